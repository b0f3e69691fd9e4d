/*
 * Checks the main window opened without connecting: connecting over Ethernet or a serial port to a
 * simulated printer, the error when nothing answers at an address, and the access level set by
 * password in a separate dialog. Connecting puts the printer's model, version and serial number
 * into the info label, the window's numeric firmware version and the static ECRInfo. The access
 * level and the Admin password are application settings that outlive a test, so the test that
 * changes the password restores it in finally.
 */
using System.Windows.Forms;
using Custom.Fiscal.RUSProtocolTEST.AppSettings;
using Xunit;

namespace Custom.Fiscal.RUSProtocolTEST.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void EthernetConnectShowsThePrinterAndDisconnectClosesThePort()
        {
            // The scope sets the simulated printer's identity before connecting; the version
            // 4.01.40 becomes the number 40140 once its dots are dropped.
            using (PrinterScope printer = new PrinterScope(p => { p.Model = "VKP80III-FA"; p.Version = "4.01.40"; p.SerialNumber = "1234567890"; }))
            using (BeldaZaTestForm window = Ui.Show(new BeldaZaTestForm()))
            {
                // The form's default address reaches the simulator; the next test types another
                // address so that connecting fails.
                Ui.Click(window, "buttonConnect");

                Assert.True(window.PrinterAPI.PortIsOpened);
                string label = Ui.Find<Label>(window, "labelPrinterInfo").Text;
                Assert.Contains("VKP80III-FA", label);
                Assert.Contains("4.01.40", label);
                Assert.Contains("1234567890", label);
                Assert.Equal(40140, window.FWVersion);
                Assert.Equal("VKP80III-FA", BeldaZaTestForm.ECRInfo.Model);

                Ui.Click(window, "buttonDisconnect");
                Assert.False(window.PrinterAPI.PortIsOpened);
            }
        }

        [Fact]
        public void ConnectWhereNoPrinterIsAttachedShowsTheErrorAndLeavesThePortClosed()
        {
            using (PrinterScope printer = new PrinterScope())
            using (BeldaZaTestForm window = Ui.Show(new BeldaZaTestForm()))
            {
                // The simulator does not listen at this address, so connecting shows one message
                // naming it and the port stays closed.
                Ui.Find<TextBox>(window, "textBoxAddress").Text = "127.0.0.2";

                var messages = Ui.Press(window, "buttonConnect");

                Assert.False(window.PrinterAPI.PortIsOpened);
                Assert.Single(messages);
                Assert.Contains("127.0.0.2", messages[0]);
            }
        }

        [Fact]
        public void SerialConnectOnCom1()
        {
            using (PrinterScope printer = new PrinterScope())
            using (BeldaZaTestForm window = Ui.Show(new BeldaZaTestForm()))
            {
                // The lower-case port name com1 is accepted.
                Ui.Find<RadioButton>(window, "radioButtonSerial").Checked = true;
                Ui.Find<TextBox>(window, "textBoxSerialPort").Text = "com1";

                Ui.Click(window, "buttonConnect");

                Assert.True(window.PrinterAPI.PortIsOpened);
            }
        }

        [Fact]
        public void AccessLevelPasswordsSetServiceAdminOrUser()
        {
            using (PrinterScope printer = new PrinterScope())
            using (BeldaZaTestForm window = Ui.Show(new BeldaZaTestForm()))
            {
                // Each entry gives a password, the level the label then shows, and how many
                // messages confirming produces. A wrong password shows one message and sets the
                // level to User, even straight after Admin.
                foreach (var entry in new[] { ("123123", "Service", 0), ("147896325", "Admin", 0), ("000", "User", 1) })
                {
                    Ui.WithDialog<AccessLevelForm>(window, "buttonAccessLevel", form =>
                    {
                        Ui.Find<TextBox>(form, "textBoxEnterPassword").Text = entry.Item1;
                        var messages = Ui.Press(form, "buttonConfirmPassword");
                        Assert.Equal(entry.Item3, messages.Count);
                        if (entry.Item3 == 1)
                        {
                            Assert.Equal("Incorrect password", messages[0]);
                        }
                    });
                    // The level is read from a fresh opening, so the label reflects the stored
                    // level rather than the dialog that set it.
                    Ui.WithDialog<AccessLevelForm>(window, "buttonAccessLevel", form =>
                    {
                        Assert.Equal(entry.Item2, Ui.Find<Label>(form, "labelACL").Text);
                    });
                }

                // The Admin password is the setting's: once it is changed, the old one is refused.
                AppSettings.AppSettings.SetAppSetting("AdminPassword", "24680");
                // finally puts the default Admin password back, so later tests and later runs see
                // it.
                try
                {
                    Ui.WithDialog<AccessLevelForm>(window, "buttonAccessLevel", form =>
                    {
                        Ui.Find<TextBox>(form, "textBoxEnterPassword").Text = "147896325";
                        Assert.Equal(new[] { "Incorrect password" }, Ui.Press(form, "buttonConfirmPassword"));
                        Ui.Find<TextBox>(form, "textBoxEnterPassword").Text = "24680";
                        Assert.Empty(Ui.Press(form, "buttonConfirmPassword"));
                    });
                    // The accepted level is stored in the UserLevel setting.
                    Assert.Equal("Admin", AppSettings.AppSettings.GetAppSetting("UserLevel"));
                }
                finally
                {
                    AppSettings.AppSettings.SetAppSetting("AdminPassword", "147896325");
                }
            }
        }
    }
}
