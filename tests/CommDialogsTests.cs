/*
 * Tests that drive the printer configuration dialogs (OFD, remote server, TK302 Ethernet, paper,
 * RS232 and USB, and both VKP ejector forms) against a simulated printer. Each test opens a
 * PrinterScope, which is sometimes given a lambda that seeds the simulated state first, and then a
 * window. It opens one dialog through its button, edits the controls and presses a button, and
 * asserts the texts that are shown. Once the dialog lambda has returned, the test reads
 * printer.State to check what was written and how many reboots were counted. The error tests check
 * that a refused input leaves the seeded state as it was.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Custom.Fiscal.RUSProtocolAPI;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;
using Custom.Fiscal.RUSProtocolAPI.Enums;
using Xunit;

namespace Custom.Fiscal.RUSProtocolTEST.Tests
{
    /// <summary>
    /// The OFD, remote server, TK302 and VKP ejector dialogs, opened from the main window connected
    /// to the simulated printer.
    /// </summary>
    public class CommDialogsTests
    {
        /// <summary>
        /// Two operator entries under an OfdSettings root. The second entry has an empty server
        /// host, which the list-file test relies on when it expects the IP address to appear in the
        /// URL box.
        /// </summary>
        private const string OfdList =
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<OfdSettings>\r\n" +
            "  <OfdData><ID>1</ID><OfdShortName>Alpha</OfdShortName><OfdFullName>Alpha OFD LLC</OfdFullName>" +
            "<OfdServerHost>ofd.alpha.example</OfdServerHost><OfdServerIP>10.0.0.1</OfdServerIP><OfdServerPort>7001</OfdServerPort></OfdData>\r\n" +
            "  <OfdData><ID>2</ID><OfdShortName>Beta</OfdShortName><OfdFullName>Beta OFD JSC</OfdFullName>" +
            "<OfdServerHost></OfdServerHost><OfdServerIP>10.0.0.2</OfdServerIP><OfdServerPort>7002</OfdServerPort></OfdData>\r\n" +
            "</OfdSettings>\r\n";

        #region Each dialog's update and refresh

        /// <summary>
        /// Round trip: values typed into the OFD dialog must reach the simulated OFD state, and a
        /// second dialog must show them again, so both the write path and the read path are
        /// covered.
        /// </summary>
        [Fact]
        public void OfdParametersAreStoredAndShownWhenReopened()
        {
            using (PrinterScope printer = new PrinterScope())
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                Ui.WithDialog<OFDParamsForm>(window, "buttonOFDParams", form =>
                {
                    // Before any edit, the URL box must already hold the simulated printer's
                    // starting URL, so opening the dialog reads the printer.
                    Assert.Equal("ofd.example", Ui.Find<TextBox>(form, "textBoxWebSiteUrl").Text);
                    Ui.Find<TextBox>(form, "textBoxWebSiteUrl").Text = "ofd.new.example";
                    Ui.Find<TextBox>(form, "textBoxWebSitePort").Text = "21101";
                    Ui.Find<NumericUpDown>(form, "numericTimerC").Value = 600;
                    Ui.Find<CheckBox>(form, "checkBoxOFDBit2").Checked = true;
                    Ui.Find<CheckBox>(form, "checkBoxOFDBit9").Checked = true;
                    Ui.Find<TextBox>(form, "textBoxOismSite").Text = "oism.new.example";

                    // Exactly one text, UPDATE_OK, is expected; any further message or error text
                    // makes the array comparison fail.
                    Assert.Equal(new[] { Ui.Text("UPDATE_OK") }, Ui.Press(form, "buttonUpdate"));
                });

                SimulatedPrinter.OFDState ofd = printer.State.OFD;
                Assert.Equal("ofd.new.example", ofd.Url);
                Assert.Equal(21101, ofd.Port);
                Assert.Equal(600, ofd.TimerC);
                // Bit 2 gives 4 and bit 9 gives 512 from the two ticked boxes. Bit 0 (value 1) is
                // expected as well, although this test ticks nothing for it.
                Assert.Equal(1u + 4u + 512u, ofd.OptionWord);
                Assert.Equal("oism.new.example", ofd.OismSite);
                // The dialog is created again here, so the asserted values can only come from the
                // printer and not from controls left over from the first form.
                Ui.WithDialog<OFDParamsForm>(window, "buttonOFDParams", form =>
                {
                    Assert.Equal("ofd.new.example", Ui.Find<TextBox>(form, "textBoxWebSiteUrl").Text);
                    Assert.Equal("21101", Ui.Find<TextBox>(form, "textBoxWebSitePort").Text);
                    Assert.Equal(600, Ui.Find<NumericUpDown>(form, "numericTimerC").Value);
                    Assert.True(Ui.Find<CheckBox>(form, "checkBoxOFDBit9").Checked);
                });
            }
        }

        /// <summary>
        /// Loading an operator list from XML fills the combo box; choosing an entry then copies its
        /// name, address and port into the boxes.
        /// </summary>
        [Fact]
        public void OfdListFileFillsTheChosenOperator()
        {
            using (PrinterScope printer = new PrinterScope())
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                // The list is written into the scope's folder, and the same path answers the file
                // dialog.
                string list = Path.Combine(printer.Folder, "ofd.xml");
                File.WriteAllText(list, OfdList);

                Ui.WithDialog<OFDParamsForm>(window, "buttonOFDParams", form =>
                {
                    var messages = Ui.ChoosingFile(() => Ui.Click(form, "buttonLoadOfdXml"), list);

                    // Loading gives one combined text: LoadFileOk, then ". ", then
                    // Check_OFD_Settings.
                    Assert.Equal(new[] { Ui.Text("LoadFileOk") + ". " + Ui.Text("Check_OFD_Settings") }, messages);
                    ComboBox operators = Ui.Find<ComboBox>(form, "comboBoxOFD");
                    // The combo box lists the short names in file order, so index 1 is the second
                    // entry.
                    Assert.Equal(new object[] { "Alpha", "Beta" }, operators.Items.Cast<object>().ToArray());
                    operators.SelectedIndex = 1;
                    Assert.Equal("Beta OFD JSC", Ui.Find<TextBox>(form, "textBoxOFDName").Text);
                    // The chosen entry has an empty host, so the URL box is expected to hold its
                    // IP address.
                    Assert.Equal("10.0.0.2", Ui.Find<TextBox>(form, "textBoxWebSiteUrl").Text);
                    Assert.Equal("7002", Ui.Find<TextBox>(form, "textBoxWebSitePort").Text);
                });
            }
        }

        /// <summary>
        /// Remote server round trip: the update writes every field, and a refresh must restore a
        /// box that was cleared.
        /// </summary>
        [Fact]
        public void RemoteServerSettingsAreStoredAndRefreshed()
        {
            using (PrinterScope printer = new PrinterScope())
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                Ui.WithDialog<ServerSettingsForm>(window, "buttonServerSettings", form =>
                {
                    // Time zone value 3 is read from the printer when the dialog opens.
                    Assert.Equal(3, Ui.Find<ComboBox>(form, "comboBoxTimeZone").SelectedValue);
                    Ui.Find<ComboBox>(form, "comboBoxServerChannel").SelectedValue = 2;
                    Ui.Find<ComboBox>(form, "comboBoxTimeZone").SelectedValue = 7;
                    Ui.Find<ComboBox>(form, "comboBoxOperation").SelectedValue = 1;
                    Ui.Find<TextBox>(form, "textBoxServerAddress").Text = "monitor.example";
                    Ui.Find<TextBox>(form, "textBoxServerUser").Text = "service";
                    Ui.Find<TextBox>(form, "textBoxServerPassword").Text = "secret";
                    Ui.Find<TextBox>(form, "textBoxServerGroup").Text = "shop-12";
                    Ui.Find<NumericUpDown>(form, "numericTimeEventPeriod").Value = 120;
                    Ui.Find<NumericUpDown>(form, "numericFileAttempts").Value = 9;
                    Ui.Find<CheckBox>(form, "checkBoxTimeEvent_b3").Checked = true;
                    Ui.Find<CheckBox>(form, "checkBoxPaperJam_b16").Checked = true;
                    Ui.Find<CheckBox>(form, "checkBoxACLSettings_b2").Checked = true;
                    Ui.Find<CheckBox>(form, "checkBoxLOGJson_b2").Checked = true;

                    Assert.Equal(new[] { Ui.Text("UPDATE_OK") }, Ui.Press(form, "buttonUpdate"));

                    // The address is cleared and then refreshed. It must come back with the stored
                    // value, which shows that refresh reads from the printer instead of keeping
                    // the typed text. Time zone 7 confirms the earlier update.
                    Ui.Find<TextBox>(form, "textBoxServerAddress").Text = "";
                    Ui.Click(form, "buttonRefresh");
                    Assert.Equal("monitor.example", Ui.Find<TextBox>(form, "textBoxServerAddress").Text);
                    Assert.Equal(7, Ui.Find<ComboBox>(form, "comboBoxTimeZone").SelectedValue);
                });

                SimulatedPrinter.RemoteServerState server = printer.State.RemoteServer;
                // Combo value 2 maps to FileOnly, 7 to UTC7 and 1 to DeleteRamLog.
                Assert.Equal(ServerChannelEnum.FileOnly, server.Channel);
                Assert.Equal(ServerTimeZoneEnum.UTC7, server.TimeZone);
                Assert.Equal(ServerOperationEnum.DeleteRamLog, server.Operation);
                Assert.Equal(new[] { "service", "secret", "shop-12" }, new[] { server.UserName, server.UserPassword, server.Group });
                Assert.Equal(120u, server.TimeEventPeriod);
                Assert.Equal(9, server.FileAttempts);
                // Each checkbox suffix names a bit. _b3 gives 1 << 3 = 8 and _b16 gives 1 << 16 =
                // 65536; in the next line _b2 gives 4.
                Assert.Equal(8u, server.Events);
                Assert.Equal(65536u, server.InternalEvents);
                Assert.Equal(4u, server.ACL);
                // 4 comes from LOGJson_b2; bit 0 (value 1) is expected set although this test
                // ticks no box for it.
                Assert.Equal(1u + 4u, server.Log);
            }
        }

        /// <summary>
        /// After a successful Ethernet update, the printer must be rebooted exactly once.
        /// </summary>
        [Fact]
        public void TK302EthernetIsWrittenThenThePrinterReboots()
        {
            using (PrinterScope printer = new PrinterScope())
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                Ui.WithDialog<TK302IPParametersForm>(window, "buttonTK302IP", form =>
                {
                    // The MAC box shows the simulated printer's MAC on open and is not edited.
                    Assert.Equal("02:00:00:00:30:02", Ui.Find<TextBox>(form, "textBoxMAC").Text);
                    Ui.Find<CheckBox>(form, "checkBoxDHCPEnabled").Checked = true;
                    Ui.Find<TextBox>(form, "textBoxPrinterName").Text = "Kassa-3";
                    Ui.Find<TextBox>(form, "textBoxIpAddress").Text = "10.1.2.30";
                    Ui.Find<TextBox>(form, "textBoxGateway").Text = "10.1.2.1";
                    Ui.Find<TextBox>(form, "textBoxPort").Text = "9101";

                    Assert.Equal(new[] { Ui.Text("UPDATE_OK") }, Ui.Press(form, "buttonUpdate"));
                });

                SimulatedPrinter state = printer.State;
                Assert.True(state.TK302Ethernet.DHCPEnabled);
                Assert.Equal(new[] { "Kassa-3", "10.1.2.30", "10.1.2.1" }, new[] { state.TK302Ethernet.PrinterName, state.TK302Ethernet.IPAddress, state.TK302Ethernet.Gateway });
                Assert.Equal(9101, state.TK302Ethernet.Port);
                // The reboot count is exactly 1, so one update causes one reboot.
                Assert.Equal(1, state.RebootCount);
            }
        }

        [Fact]
        public void TK302PaperIsWrittenThenThePrinterReboots()
        {
            // The seeded paper width code 12 must show as 58mm.
            using (PrinterScope printer = new PrinterScope(p => p.TK302Paper.PaperWidth = 12))
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                Ui.WithDialog<TK302PaperSettingsForm>(window, "buttonTK302Paper", form =>
                {
                    Assert.Equal("58mm", Ui.Find<ComboBox>(form, "comboBoxTK302PaperWidth").Text);
                    Ui.Find<ComboBox>(form, "comboBoxTK302PaperWidth").SelectedItem = "66mm";
                    Ui.Find<ComboBox>(form, "comboBoxTK302Speed").SelectedItem = "High Speed";
                    Ui.Find<ComboBox>(form, "comboBoxTK302PrintDensity").SelectedItem = "+25%";
                    Ui.Find<ComboBox>(form, "comboBoxTK302CharsInch").SelectedItem = "A=20 B=25 cpi";
                    Ui.Find<CheckBox>(form, "checkBoxTK302CutterEnabled").Checked = false;

                    Assert.Equal(new[] { Ui.Text("UPDATE_OK") }, Ui.Press(form, "buttonUpdate"));
                });

                SimulatedPrinter state = printer.State;
                // 66mm gives 8, High Speed gives 2, +25% gives 4 and A=20 B=25 cpi gives 2, in the
                // order width, speed, density, chars.
                Assert.Equal(new[] { 8, 2, 4, 2 }, new[] { state.TK302Paper.PaperWidth, state.TK302Paper.Speed, state.TK302Paper.PrintDensity, state.TK302Paper.CharsInch });
                Assert.False(state.TK302Paper.CutterEnabled);
                Assert.Equal(1, state.RebootCount);
            }
        }

        [Fact]
        public void TK302RS232IsWrittenThenThePrinterReboots()
        {
            // The seeded speed code 6 shows as 38400; choosing 115200 must store code 8.
            using (PrinterScope printer = new PrinterScope(p => p.TK302RS232.Baudrate = 6))
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                Ui.WithDialog<TK302RS232ParametersForm>(window, "buttonTK302RS232", form =>
                {
                    Assert.Equal("38400", Ui.Find<ComboBox>(form, "comboBoxBaudrate").Text);
                    Ui.Find<ComboBox>(form, "comboBoxBaudrate").SelectedItem = "115200";
                    Ui.Find<ComboBox>(form, "comboBoxBitNumber").SelectedItem = "7";
                    Ui.Find<ComboBox>(form, "comboBoxParity").SelectedItem = "Even";
                    // The handshake list holds enum values, while the other combo boxes here are
                    // selected by their text.
                    Ui.Find<ComboBox>(form, "comboBoxHandshaking").SelectedItem = TK302HandshakeEnum.XON_XOFF;
                    // The busy item is selected by the exact text the form lists, spelling
                    // included.
                    Ui.Find<ComboBox>(form, "comboBoxBusyCondition").SelectedItem = "Offilne/RxFull";

                    Assert.Equal(new[] { Ui.Text("UPDATE_OK") }, Ui.Press(form, "buttonRS232Update"));
                });

                SimulatedPrinter.TK302RS232State rs232 = printer.State.TK302RS232;
                // Data bits 7 gives DataLength 1, Even gives Parity 1, and the chosen busy item
                // gives BusyCondition 1.
                Assert.Equal(new[] { 8, 1, 1, 1 }, new[] { rs232.Baudrate, rs232.DataLength, rs232.Parity, rs232.BusyCondition });
                Assert.Equal(TK302HandshakeEnum.XON_XOFF, rs232.Handshake);
                Assert.Equal(1, printer.State.RebootCount);
            }
        }

        [Fact]
        public void TK302USBIsWrittenThenThePrinterReboots()
        {
            // The seeded SingleCOM class shows as SelectedValue 1; choosing value 3 must store
            // MassStorage.
            using (PrinterScope printer = new PrinterScope(p => p.TK302USB.UsbClass = TK302UsbClassEnum.SingleCOM))
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                Ui.WithDialog<TK302USBParametersForm>(window, "buttonTK302USB", form =>
                {
                    Assert.Equal(1, Ui.Find<ComboBox>(form, "comboBoxUSBClass").SelectedValue);
                    Ui.Find<ComboBox>(form, "comboBoxUSBClass").SelectedValue = 3;
                    Ui.Find<NumericUpDown>(form, "numericUSBAddress").Value = 4;

                    Assert.Equal(new[] { Ui.Text("UPDATE_OK") }, Ui.Press(form, "buttonUSBUpdate"));
                });

                Assert.Equal(TK302UsbClassEnum.MassStorage, printer.State.TK302USB.UsbClass);
                Assert.Equal(4, printer.State.TK302USB.UsbAddress);
                Assert.Equal(1, printer.State.RebootCount);
            }
        }

        [Fact]
        public void VkpEjectorConfigurationIsWrittenThenThePrinterReboots()
        {
            // The model is seeded so that the dialog's connected-printer label can be checked
            // against it.
            using (PrinterScope printer = new PrinterScope(p => p.Model = "VKP80III-FA"))
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                Ui.WithDialog<VKPEjectorConfigurationForm>(window, "buttonVKPEjector", form =>
                {
                    Assert.Equal("VKP80III-FA", Ui.Find<Label>(form, "labelConnectedPrinter").Text);
                    Ui.Find<ComboBox>(form, "comboBoxTicketMode").Text = "LoopAway";
                    Ui.Find<ComboBox>(form, "comboBoxDirection").Text = "Backward";
                    Ui.Find<CheckBox>(form, "checkBoxPresentation").Checked = false;
                    Ui.Find<CheckBox>(form, "checkBoxEjection").Checked = true;

                    Assert.Equal(new[] { Ui.Text("UPDATE_OK") }, Ui.Press(form, "buttonUpdate"));
                });

                SimulatedPrinter.EjectorState ejector = printer.State.Ejector;
                // LoopAway gives ticket mode 3 and Backward gives direction 1.
                Assert.Equal(new[] { 3, 1 }, new[] { ejector.TicketMode, ejector.Direction });
                Assert.Equal(new[] { false, true }, new[] { ejector.Presentation, ejector.Ejection });
                Assert.Equal(1, printer.State.RebootCount);
            }
        }

        /// <summary>
        /// The table form lists five rows and saves only the row whose button is pressed, without a
        /// reboot.
        /// </summary>
        [Fact]
        public void VkpEjectorTableListsEveryRowAndSavesOne()
        {
            using (PrinterScope printer = new PrinterScope(p => p.EjectorTable[3].Ejection = 99))
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                Ui.WithDialog<VKPEjectorConfigurationForm_V2>(window, "buttonVKPEjectorV2", form =>
                {
                    DataGridView grid = Ui.Find<DataGridView>(form, "dataGridViewEjector");
                    // Grid row i shows EjectorTable[i], and its ColumnIndex is i + 1. The seeded
                    // value 99 in EjectorTable[3] therefore appears in grid row 3, whose index
                    // column reads 4.
                    Assert.Equal(new object[] { 1, 2, 3, 4, 5 }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ColumnIndex"].Value).ToArray());
                    Assert.Equal(99, grid["ColumnEjection", 3].Value);

                    // The cells take text, which the form must turn into numbers before it writes
                    // row 1.
                    grid["ColumnTicketMode", 1].Value = "3";
                    grid["ColumnPresentation", 1].Value = "50";
                    Assert.Equal(new[] { Ui.Text("UPDATE_OK") }, Ui.PressCell(grid, "ColumnUpdate", 1));
                });

                APIEjector row = printer.State.EjectorTable[1];
                // Ejection 30 and Direction 0 are values the test did not edit. They are expected
                // unchanged, and the reboot count of 0 contrasts with the single ejector form.
                Assert.Equal(new[] { 3, 50, 30, 0 }, new[] { row.TicketMode, row.Presentation, row.Ejection, row.Direction });
                Assert.Equal(0, printer.State.RebootCount);
            }
        }

        /// <summary>
        /// The window is shown without being connected, so every dialog must report that the port
        /// is not open.
        /// </summary>
        [Fact]
        public void EveryDialogRefreshedWithThePortClosedSaysSo()
        {
            using (PrinterScope printer = new PrinterScope())
            using (BeldaZaTestForm window = Ui.Show(new BeldaZaTestForm()))
            {
                // Each dialog answers with this one text alone. The button pressed differs: some
                // dialogs are refreshed and others are updated.
                string[] closed = { Ui.Text("E_PORT_NOT_OPENED") };
                Ui.WithDialog<OFDParamsForm>(window, "buttonOFDParams", form => Assert.Equal(closed, Ui.Press(form, "buttonRefresh")));
                Ui.WithDialog<ServerSettingsForm>(window, "buttonServerSettings", form => Assert.Equal(closed, Ui.Press(form, "buttonRefresh")));
                Ui.WithDialog<TK302IPParametersForm>(window, "buttonTK302IP", form => Assert.Equal(closed, Ui.Press(form, "buttonUpdate")));
                Ui.WithDialog<TK302PaperSettingsForm>(window, "buttonTK302Paper", form => Assert.Equal(closed, Ui.Press(form, "buttonRefresh")));
                Ui.WithDialog<TK302RS232ParametersForm>(window, "buttonTK302RS232", form => Assert.Equal(closed, Ui.Press(form, "buttonRS232Update")));
                Ui.WithDialog<TK302USBParametersForm>(window, "buttonTK302USB", form => Assert.Equal(closed, Ui.Press(form, "buttonUSBRefresh")));
                Ui.WithDialog<VKPEjectorConfigurationForm>(window, "buttonVKPEjector", form => Assert.Equal(closed, Ui.Press(form, "buttonUpdate")));
                Ui.WithDialog<VKPEjectorConfigurationForm_V2>(window, "buttonVKPEjectorV2", form => Assert.Equal(closed, Ui.Press(form, "buttonRefresh")));
            }
        }

        #endregion

        #region Rules and error paths

        /// <summary>
        /// A port that does not parse must stop the update before anything reaches the printer.
        /// </summary>
        [Fact]
        public void OfdPortThatIsNotANumberStoresNothing()
        {
            using (PrinterScope printer = new PrinterScope())
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                Ui.WithDialog<OFDParamsForm>(window, "buttonOFDParams", form =>
                {
                    Ui.Find<TextBox>(form, "textBoxWebSiteUrl").Text = "ofd.new.example";
                    Ui.Find<TextBox>(form, "textBoxWebSitePort").Text = "21x01";

                    Assert.Equal(new[] { Ui.Text("E_INCORRECT_FORMAT") }, Ui.Press(form, "buttonUpdate"));
                });

                // The URL typed together with the bad port was not stored, so the port check comes
                // before any write.
                Assert.Equal("ofd.example", printer.State.OFD.Url);
            }
        }

        [Fact]
        public void OfdOnOldFirmwareAndAChannellessModelSendsOnlyTheServerAndTimers()
        {
            // Old firmware version, a model without channel choice and a GPRS channel are seeded
            // together.
            using (PrinterScope printer = new PrinterScope(p => { p.Version = "4.01.40"; p.Model = "VKP80III-FA"; p.OFD.Channel = FDOChannelEnum.GPRS; }))
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                Ui.WithDialog<OFDParamsForm>(window, "buttonOFDParams", form =>
                {
                    // On this firmware and model, the OISM site, the second timeout and the
                    // channel controls are disabled.
                    Assert.False(Ui.Find<TextBox>(form, "textBoxOismSite").Enabled);
                    Assert.False(Ui.Find<TextBox>(form, "textBoxWeb3Timeout2").Enabled);
                    Assert.False(Ui.Find<ComboBox>(form, "comboBoxChannel").Enabled);
                    // The disabled controls are still edited, so the assertions below show that
                    // the update itself leaves them out.
                    Ui.Find<TextBox>(form, "textBoxWebSiteUrl").Text = "ofd.new.example";
                    Ui.Find<TextBox>(form, "textBoxOismSite").Text = "oism.new.example";
                    Ui.Find<ComboBox>(form, "comboBoxChannel").SelectedItem = FDOChannelEnum.Ethernet;

                    Assert.Equal(new[] { Ui.Text("UPDATE_OK") }, Ui.Press(form, "buttonUpdate"));
                });

                SimulatedPrinter.OFDState ofd = printer.State.OFD;
                Assert.Equal("ofd.new.example", ofd.Url);
                // The OISM site keeps its starting value and the channel stays GPRS; only the URL
                // changed.
                Assert.Equal("oism.example", ofd.OismSite);
                Assert.Equal(FDOChannelEnum.GPRS, ofd.Channel);
            }
        }

        /// <summary>
        /// A file whose root is Settings instead of OfdSettings must be rejected even though it
        /// holds OfdData.
        /// </summary>
        [Fact]
        public void OfdListFileOfAnotherKindIsALoadError()
        {
            using (PrinterScope printer = new PrinterScope())
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                string other = Path.Combine(printer.Folder, "settings.xml");
                File.WriteAllText(other, "<?xml version=\"1.0\"?>\r\n<Settings><OfdData><ID>1</ID></OfdData></Settings>\r\n");

                Ui.WithDialog<OFDParamsForm>(window, "buttonOFDParams", form =>
                {
                    // Only LoadFileError is shown, and the operator list stays empty.
                    Assert.Equal(new[] { Ui.Text("LoadFileError") }, Ui.ChoosingFile(() => Ui.Click(form, "buttonLoadOfdXml"), other));
                    Assert.Empty(Ui.Find<ComboBox>(form, "comboBoxOFD").Items);
                });
            }
        }

        /// <summary>
        /// The last octet, 300, is above the IPv4 limit of 255, so the address must not parse.
        /// </summary>
        [Fact]
        public void TK302EthernetAddressThatDoesNotParseStoresNothing()
        {
            using (PrinterScope printer = new PrinterScope())
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                Ui.WithDialog<TK302IPParametersForm>(window, "buttonTK302IP", form =>
                {
                    Ui.Find<TextBox>(form, "textBoxIpAddress").Text = "10.1.2.300";

                    Assert.Equal(new[] { Ui.Text("E_INCORRECT_FORMAT") }, Ui.Press(form, "buttonUpdate"));
                });

                // The IP address keeps its starting value and no reboot is counted, so a failed
                // update writes nothing.
                Assert.Equal("127.0.0.1", printer.State.TK302Ethernet.IPAddress);
                Assert.Equal(0, printer.State.RebootCount);
            }
        }

        [Fact]
        public void TK302RS232WithNoListedSpeedStoresNothing()
        {
            // Speed code 3 is in no list item, so the refresh selects no speed.
            using (PrinterScope printer = new PrinterScope(p => p.TK302RS232.Baudrate = 3))
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                Ui.WithDialog<TK302RS232ParametersForm>(window, "buttonTK302RS232", form =>
                {
                    Assert.Equal(new[] { Ui.Text("E_INCORRECT_FORMAT") }, Ui.Press(form, "buttonRS232Update"));
                });

                // Speed code 3 stays as seeded and no reboot happens.
                Assert.Equal(3, printer.State.TK302RS232.Baudrate);
                Assert.Equal(0, printer.State.RebootCount);
            }
        }

        /// <summary>
        /// Ticket mode 7 is refused by the printer with an out-of-range code, and a word in the
        /// cell is refused as well.
        /// </summary>
        [Fact]
        public void VkpEjectorRowOutOfRangeIsRefusedAndATextIsNotANumber()
        {
            using (PrinterScope printer = new PrinterScope())
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                Ui.WithDialog<VKPEjectorConfigurationForm_V2>(window, "buttonVKPEjectorV2", form =>
                {
                    DataGridView grid = Ui.Find<DataGridView>(form, "dataGridViewEjector");
                    grid["ColumnTicketMode", 0].Value = "7";
                    var refused = Ui.PressCell(grid, "ColumnUpdate", 0);
                    Assert.Single(refused);
                    // The refusal text begins with "Code ", the ERR_OUT_OF_RANGE value and a
                    // colon.
                    Assert.StartsWith("Code " + ProtocolAPI.ERR_OUT_OF_RANGE + ":", refused[0]);

                    // A value that is not a number gives exactly one message; its text is not
                    // checked.
                    grid["ColumnTicketMode", 0].Value = "two";
                    Assert.Single(Ui.PressCell(grid, "ColumnUpdate", 0));
                });

                // Row 0 keeps ticket mode 1, so neither refused save wrote to the table.
                Assert.Equal(1, printer.State.EjectorTable[0].TicketMode);
            }
        }

        #endregion
    }
}
