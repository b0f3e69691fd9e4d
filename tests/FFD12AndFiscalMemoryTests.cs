/*
 * Drives the marking-code, MC confirmation, notification reading and generic fiscal memory dialogs
 * against a simulated printer, and checks both the dialogs' boxes and the simulator's state. Every
 * test opens a PrinterScope and a connected main window, then opens the dialog from a main-window
 * button. WithMarkingForm also types a code into the code box before it hands the form to the
 * test. The list Ui.Press returns holds the messages the press raised, so an empty list means none
 * appeared. BeldaZaTestForm.MKData is a static store shared across openings and tests, so the save
 * test resets it before it starts.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Custom.Fiscal.RUSProtocolAPI;
using Force.Crc32;
using Xunit;

namespace Custom.Fiscal.RUSProtocolTEST.Tests
{
    /// <summary>
    /// Marking codes (FFD 1.2), MC confirmation, notification reading and generic commands to the
    /// fiscal memory, each opened from the connected main window.
    /// </summary>
    public class FFD12AndFiscalMemoryTests
    {
        // 01 GTIN 21 serial (13) <GS> 91 key <GS> 92 crypto tail (44), typed with the escaped separator.
        private const string Gtin = "04606203090013";
        private const string Serial = "5aBcDeFgHiJkL";
        private const string FmTail = "pU3KGCUwux1tEyze1iN7LtkeP3IfyxlxF0SU1gEAAAAA";
        /// <summary>
        /// Differs from FmTail only in its last six characters; it is used for the code typed
        /// without separators.
        /// </summary>
        private const string OismTail = "pU3KGCUwux1tEyze1iN7LtkeP3IfyxlxF0SU1gGYYifk";
        /// <summary>
        /// Each separator is typed as the six-character escape text, which the form turns into one
        /// GS character. That is why the parsed length is 85 and not 95, and why the saved code
        /// holds real GS characters.
        /// </summary>
        private const string Code = "01" + Gtin + "21" + Serial + "\\u001d91EE06\\u001d92" + FmTail;

        /// <summary>
        /// Types the code into the code box first, so every body starts from a filled form.
        /// </summary>
        private static void WithMarkingForm(BeldaZaTestForm window, string code, Action<FFD12MKForm> inside)
        {
            Ui.WithDialog<FFD12MKForm>(window, "buttonFFD12MK", form =>
            {
                Ui.Find<TextBox>(form, "textBoxMKCode_tag2000").Text = code;
                inside(form);
            });
        }

        [Fact]
        public void CheckMkAndTheParserReadAGs1CodeWithA44CharacterTail()
        {
            using (new PrinterScope())
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                WithMarkingForm(window, Code, form =>
                {
                    TextBox result = Ui.Find<TextBox>(form, "textBoxCalcResult");

                    // Check MC writes one line per application identifier found; 01, 21, 91 and 92
                    // give the count of 4.
                    Ui.Click(form, "buttonCheckMC");
                    Assert.Contains("AI Found: 4", result.Text);
                    Assert.Contains("AI: 21 Value: " + Serial, result.Text);
                    Assert.Contains("AI: 92 Value: " + FmTail, result.Text);

                    // The parser takes the part before the first separator as the ID for 2101 and
                    // reports positions as zero-based character indices. The 2+14+2+13 characters
                    // and one GS put "91" at 32.
                    var messages = Ui.Press(form, "buttonMKParser");
                    Assert.Equal(new[] { "KM Code parsed" }, messages);
                    Assert.Equal("01" + Gtin + "21" + Serial, Ui.Find<TextBox>(form, "textBoxMKIDtag2101").Text);
                    Assert.Equal("05", Ui.Find<TextBox>(form, "textBoxCodeType_13XX").Text);
                    // 85 = 31 characters of 01 and 21 data + GS + 91EE06 (6) + GS + 92 with the
                    // 44-character tail (46).
                    Assert.Equal("85", Ui.Find<TextBox>(form, "textBoxMKCodeLength").Text);
                    Assert.Equal("32", Ui.Find<TextBox>(form, "textBoxField91Position").Text);
                });
            }
        }

        [Fact]
        public void CheckMkOnACodeWithoutSeparatorsSaysSoAndStillReadsIt()
        {
            using (new PrinterScope())
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                // Same GTIN and serial, but without separators and with the OISM tail; the parser
                // refuses it as a KM code, yet the check result still lists the GTIN.
                WithMarkingForm(window, "01" + Gtin + "21" + Serial + "91EE0692" + OismTail, form =>
                {
                    var messages = Ui.Press(form, "buttonMKParser");

                    Assert.Equal(new[] { "Code withot <GS>, not KM Code" }, messages);
                    // The tail's last 4 bytes are the CRC-32 of its first 28: checked by the marking system only.
                    Assert.Equal(3, Ui.Find<ComboBox>(form, "comboBoxMKCodeType_tag2100").SelectedIndex);
                    Assert.Contains("GTIN (1): " + Gtin, Ui.Find<TextBox>(form, "textBoxCalcResult").Text);
                });
            }
        }

        [Fact]
        public void CheckKmInOismAndCheckKtReachThePrinterButNotWhileAReceiptIsOpen()
        {
            using (PrinterScope printer = new PrinterScope())
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                WithMarkingForm(window, Code, form =>
                {
                    TextBox log = Ui.Find<TextBox>(form, "textBoxLog");
                    // The OISM check succeeds and Check KT shows no message; each appends one log
                    // line, in press order.
                    Assert.Equal(new[] { Ui.Text("E_SUCCESS") }, Ui.Press(form, "buttonCheckKMinOISM"));
                    Assert.Empty(Ui.Press(form, "buttonCheckKT"));
                    Assert.Contains("CheckKM -> ", log.Lines[0]);
                    Assert.Contains("[OISMStatus_2109]:1", log.Lines[0]);
                    Assert.Contains("CheckMK -> ", log.Lines[1]);

                    // With a receipt open, the OISM check is refused without reaching the log, so
                    // the count of non-empty lines stays at 2.
                    printer.Change(p => p.FiscalReceiptInProgress = true);
                    Assert.Equal(new[] { Ui.Text("E_OPEN_TCK_PRESENT") }, Ui.Press(form, "buttonCheckKMinOISM"));
                    Assert.Equal(2, log.Lines.Count(line => line.Length > 0));
                });
            }
        }

        [Fact]
        public void CheckKtShowsThePrintersErrorWhenItRejectsTheCheck()
        {
            using (new PrinterScope())
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                WithMarkingForm(window, Code, form =>
                {
                    // A zero quantity yields exactly one message that carries the rejection text.
                    Ui.Find<TextBox>(form, "textBoxQuantity").Text = "0";

                    var messages = Ui.Press(form, "buttonCheckKT");

                    Assert.Single(messages);
                    Assert.Contains("Quantity must be above 0", messages[0]);
                });
            }
        }

        [Fact]
        public void CheckKtWithKtTickedSendsTheCodeAsEnteredNotTheLastParsedOne()
        {
            // Codes whose GTIN check digit is wrong: the marking system reports them, and each awaits confirmation.
            string code = "0104606203090014" + "21" + Serial + "\\u001d91EE06\\u001d92" + FmTail;
            using (PrinterScope printer = new PrinterScope())
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                WithMarkingForm(window, Code, form =>
                {
                    // Parsing first fills the form from Code, then the box is overwritten; the
                    // pending code shows which of the two Check KT sends.
                    Ui.Press(form, "buttonMKParser");
                    Ui.Find<TextBox>(form, "textBoxMKCode_tag2000").Text = code;
                    Ui.Find<CheckBox>(form, "checkBoxKT").Checked = true;
                    Assert.Empty(Ui.Press(form, "buttonCheckKT"));
                });
                // Each typed escape appears in the simulator's pending code as <1D>.
                Assert.Equal(code.Replace("\\u001d", "<1D>"), printer.State.Marking.PendingCode);

                // The v2 form is built directly with the window's API and an operator password
                // instead of being opened from a button. With KT ticked and type index 0, the 13
                // digits in the first box are sent unchanged.
                using (FFD12MKv2Form form = Ui.Show(new FFD12MKv2Form { PrinterAPI = window.PrinterAPI, OperatorPassword = "999999" }))
                {
                    Ui.Find<TextBox>(form, "textBox_MK1").Text = "4606203090014";
                    Ui.Find<ComboBox>(form, "comboBoxMKCodeType_tag2100").SelectedIndex = 0;
                    Ui.Find<CheckBox>(form, "checkBoxKT").Checked = true;
                    Assert.Empty(Ui.Press(form, "buttonCheckKT"));
                }
                Assert.Equal("4606203090014", printer.State.Marking.PendingCode);
            }
        }

        [Fact]
        public void SaveKeepsTheMkDataForTheNextOpeningAndClearEmptiesIt()
        {
            using (new PrinterScope())
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                // MKData is static on the main window class, so it is replaced first to keep saved
                // data from earlier tests out of this one.
                BeldaZaTestForm.MKData = new BeldaZaTestForm.MKDataSet();
                WithMarkingForm(window, Code, form =>
                {
                    Ui.Press(form, "buttonMKParser");
                    Ui.Click(form, "buttonSave");
                });

                // A second opening starts from the saved data: the code with real GS characters,
                // type index 4, and the 92 position of 39 (32 + 2 + 4 + 1).
                Ui.WithDialog<FFD12MKForm>(window, "buttonFFD12MK", form =>
                {
                    Assert.Equal(Code.Replace("\\u001d", "\u001D"), Ui.Find<TextBox>(form, "textBoxMKCode_tag2000").Text);
                    Assert.Equal(4, Ui.Find<ComboBox>(form, "comboBoxMKCodeType_tag2100").SelectedIndex);
                    Assert.Equal("39", Ui.Find<TextBox>(form, "textBoxField92Position").Text);

                    // Clear empties the box and also the static store, which is checked after the
                    // dialog closes.
                    Ui.Click(form, "buttonClearMKData");
                    Assert.Equal("", Ui.Find<TextBox>(form, "textBoxMKCode_tag2000").Text);
                });
                Assert.Equal("", BeldaZaTestForm.MKData.MKCode_tag2000);
            }
        }

        [Fact]
        public void McConfirmationButtonsSendTheirChoice()
        {
            using (PrinterScope printer = new PrinterScope())
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                // Each button is paired with the decision name the simulator records for it.
                foreach (var entry in new[] { ("buttonConfirmMC", "ConfirmMCForDiscrepancyResolution"), ("buttonCencelItem", "CancelGoodsCodeInReceipt"), ("buttonCancelTCK", "CancelGoodsCode") })
                {
                    // A code is put back in waiting before every press, because each decision
                    // clears it, as the last assertion in the loop checks.
                    printer.Change(p => p.Marking.PendingCode = "0104606203090014215aBcDeFgHiJkL");
                    Ui.WithDialog<MCConfirmationForm>(window, "buttonMCConfirmation", form =>
                    {
                        Assert.Equal(new[] { Ui.Text("UPD_COMPLETE") }, Ui.Press(form, entry.Item1));
                    });
                    Assert.Equal(entry.Item2, printer.State.Marking.LastDecision);
                    Assert.Equal("", printer.State.Marking.PendingCode);
                }
            }
        }

        [Fact]
        public void McConfirmationButtonsWithNoCodeAwaitingShowNothingAndKeepTheDialogOpen()
        {
            using (PrinterScope printer = new PrinterScope())
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                // A fresh simulator has no code pending, so each button shows nothing, keeps the
                // dialog open and records no decision.
                Ui.WithDialog<MCConfirmationForm>(window, "buttonMCConfirmation", form =>
                {
                    foreach (string button in new[] { "buttonConfirmMC", "buttonCencelItem", "buttonCancelTCK" })
                    {
                        Assert.Empty(Ui.Press(form, button));
                        Assert.True(form.Visible);
                    }
                });
                Assert.Equal("", printer.State.Marking.LastDecision);
            }
        }

        [Fact]
        public void NotificationReadingWritesTheQueueToAFileAndEmptiesIt()
        {
            // The form changes the process's current directory, which every test shares, so it is
            // saved here and restored in finally even when an assertion fails.
            string startDirectory = Directory.GetCurrentDirectory();
            try
            {
                using (PrinterScope printer = new PrinterScope())
                using (BeldaZaTestForm window = Ui.ConnectedWindow())
                {
                    // From here on, relative paths resolve from the scope's folder.
                    Directory.SetCurrentDirectory(printer.Folder);
                    string[] logs = null;
                    Ui.WithDialog<NotificationReadingForm>(window, "buttonNotificationReading", form =>
                    {
                        // Before any read, the dialog shows the simulator's queue size of 3.
                        Assert.Equal("3", Ui.Find<TextBox>(form, "textBoxNumbersOfNotifications").Text);

                        Assert.Equal(new[] { Ui.Text("E_SUCCESS") }, Ui.Press(form, "buttonReadNotify"));
                        // Both log boxes are kept so the file's first reply can be checked against
                        // them after the dialog closes.
                        logs = new[] { Ui.Find<TextBox>(form, "textBoxNotificatoinLog").Text, Ui.Find<TextBox>(form, "textBoxNotificationReady").Text };
                        // The first read emptied the queue, so a second read returns the
                        // no-notification code.
                        Assert.Equal(new[] { Ui.Text("E_NO_NOTIFY_FOR_READ") }, Ui.Press(form, "buttonReadNotify"));
                    });
                    Assert.Empty(printer.State.MCNotifications);

                    // The form writes into the Notifications folder and leaves the process there.
                    Assert.Equal("Notifications", Path.GetFileName(Directory.GetCurrentDirectory()));
                    // The file name carries the values 1 and 3, which also appear at offsets 359
                    // and 363.
                    byte[] file = File.ReadAllBytes("Notification-1_3.crpt");
                    // Header fields sit at fixed offsets: a 20-byte space-padded ASCII field at
                    // 322, a 16-byte one at 342, one byte at 358, then three 32-bit integers read
                    // with BitConverter at 359, 363 and 367.
                    Assert.Equal("0000000001012345", System.Text.Encoding.ASCII.GetString(file, 322, 20).Trim());
                    Assert.Equal("9999078900012345", System.Text.Encoding.ASCII.GetString(file, 342, 16));
                    Assert.Equal((byte)'4', file[358]);
                    Assert.Equal(new uint[] { 1, 3, 3 }, new[] { 359, 363, 367 }.Select(i => BitConverter.ToUInt32(file, i)));
                    byte[] records = file.Skip(375).ToArray();
                    // The CRC-32 stored at 371 covers bytes 0 to 370 and every record from 375,
                    // skipping its own four bytes.
                    Assert.Equal(Crc32Algorithm.Compute(file.Take(371).Concat(records).ToArray()), BitConverter.ToUInt32(file, 371));
                    int count = 0;
                    // Each record is a 2-byte value (210 in every one), a 2-byte body length and
                    // the body, so the next record starts 4 + length bytes on; the walk must find
                    // 3 records.
                    for (int i = 0; i < records.Length; i += 4 + BitConverter.ToUInt16(records, i + 2), count++)
                    {
                        Assert.Equal(210, BitConverter.ToUInt16(records, i));
                    }
                    Assert.Equal(3, count);
                    // Both logs show each reply whole: the first body and the byte after it.
                    string firstReply = string.Concat(records.Skip(4).Take(BitConverter.ToUInt16(records, 2)).Select(b => b.ToString("X2") + " ")) + "00 ";
                    Assert.All(logs, log => Assert.Contains(firstReply, log));
                }
            }
            finally
            {
                Directory.SetCurrentDirectory(startDirectory);
            }
        }

        [Fact]
        public void GenericCommandToFmSendsHexAndRejectsOtherText()
        {
            using (new PrinterScope())
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                Ui.WithDialog<GenericCommandToFMForm>(window, "buttonGenericCommandToFM", form =>
                {
                    TextBox command = Ui.Find<TextBox>(form, "textBoxFMCommandCommandToSend");
                    TextBox log = Ui.Find<TextBox>(form, "textBoxFMResponse");

                    // Bracketed, comma-separated hex bytes are accepted, and the reply's data
                    // appears in the response box.
                    command.Text = "[D3, 01]";
                    Ui.Click(form, "buttonSendCommand");
                    Assert.Contains("[FMData]:00 03", log.Text);

                    // Text that is not hex is refused with a message, and the response box is left
                    // as it was.
                    command.Text = "XYZ1";
                    string before = log.Text;
                    Assert.Equal(new[] { Ui.Text("E_WRONG_DATA_1275") }, Ui.Press(form, "buttonSendCommand"));
                    Assert.Equal(before, log.Text);
                });
            }
        }
    }
}
