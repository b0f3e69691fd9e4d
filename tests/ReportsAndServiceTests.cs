/*
 * Exercises the advanced report dialog, the fiscal memory deletion dialog and the macro editor
 * against a simulated printer that holds six documents, checking both the dialogs' boxes and the
 * simulator's counters. Each test, and each deletion case, opens its own PrinterScope and
 * connected window, so every one starts from the same printer state. Macro playback disables the
 * Play button while it runs, so tests wait for the button to be enabled again before reading
 * results. Ui.Answering collects the messages raised during that wait.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Custom.Fiscal.RUSProtocolAPI;
using Xunit;

namespace Custom.Fiscal.RUSProtocolTEST.Tests
{
    /// <summary>Reports, the deletion of the fiscal memories and macros, opened from the main window.</summary>
    public class ReportsAndServiceTests
    {
        #region Helpers

        /// <summary>
        /// Looks the control up as Control, so the same helper serves text boxes, labels and rich
        /// text boxes.
        /// </summary>
        private static string Text(Control form, string name)
        {
            return Ui.Find<Control>(form, name).Text;
        }

        private static void Type(Control form, string name, string text)
        {
            Ui.Find<Control>(form, name).Text = text;
        }

        /// <summary>Plays the editor's macro and waits until the playback has ended.</summary>
        private static void Play(MacrosForm form)
        {
            Ui.Click(form, "buttonPlayMacros");
            // Play disables its own button for the length of the run, and its return to enabled
            // marks the end.
            Ui.WaitUntil(() => Ui.Find<Button>(form, "buttonPlayMacros").Enabled);
        }

        #endregion

        #region Reports

        [Fact]
        public void ReportsFillTheTextAndTheLogAndPrintTickedPrintsThem()
        {
            using (PrinterScope printer = new PrinterScope())
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                Ui.WithDialog<AdvancedReportForm1>(window, "buttonAdvancedReport", form =>
                {
                    // The total of 6 is the simulator's document count, the same six the deletion
                    // tests find in each memory.
                    Assert.Equal("6", Text(form, "labelTotal"));

                    // ECR info lists the simulated device's details, including a 16-digit number
                    // and a bitmap file name.
                    Ui.Click(form, "buttonEcrInfo_701");
                    Assert.Contains("0000000000123456", Text(form, "textBoxCOMLog"));
                    Assert.Contains("bico001.bmp", Text(form, "textBoxCOMLog"));

                    ComboBox types = Ui.Find<ComboBox>(form, "comboBoxReportType");
                    string[] titles = { "СОСТОЯНИЕ ФН", "ИТОГИ РЕГИСТРАЦИИ", "СОСТОЯНИЕ ОБМЕНА С ОФД" };
                    // Combo index i selects the report whose title must start the text box, so the
                    // titles follow the combo's order.
                    for (int i = 0; i < titles.Length; i++)
                    {
                        types.SelectedIndex = i;
                        Ui.Click(form, "buttonFMInfo_X83");
                        Assert.StartsWith(titles[i], Text(form, "textBoxCOMLog"));
                    }

                    // The range 2..4 is inclusive, giving one line per document, each starting
                    // with its number.
                    Type(form, "textBoxFirstTicket", "2");
                    Type(form, "textBoxLastTicket", "4");
                    Ui.Click(form, "buttonFMReport_784");
                    string[] lines = Ui.Find<TextBox>(form, "textBoxCOMLog").Lines.Where(l => l.Length > 0).ToArray();
                    Assert.Equal(new[] { "2", "3", "4" }, lines.Select(l => l.Trim().Split(' ')[0]));

                    // Only the first number is set; the report includes document 6 with its
                    // not-confirmed status.
                    Type(form, "textBoxFirstTicket_conf", "5");
                    Ui.Click(form, "buttonOFDReport_787");
                    Assert.Contains("ФД 6", Text(form, "textBoxCOMLog"));
                    Assert.Contains("НЕ ПОДТВЕРЖДЕН", Text(form, "textBoxCOMLog"));

                    // Every report appends one heading to the log per press, so the three FM info
                    // presses give three lines.
                    string log = Text(form, "textBoxAdvRepLog");
                    Assert.Contains("ECR Info:", log);
                    Assert.Equal(3, log.Split('\n').Count(l => l.Contains("FM Info:")));
                    Assert.Contains("ECR Report:", log);
                    Assert.Contains("OFD Report:", log);

                    // With Print ticked, the report goes to the printer instead of the box, and
                    // the simulator counts exactly one printed report.
                    Ui.Find<CheckBox>(form, "checkBoxReportPrint").Checked = true;
                    Ui.Click(form, "buttonEcrInfo_701");
                    Assert.Equal("", Text(form, "textBoxCOMLog").Trim());
                });
                Assert.Equal(1, printer.State.PrintedReports);
            }
        }

        [Fact]
        public void RangeReportsRejectNumbersThatAreNotNumbersAndRangesWithoutDocuments()
        {
            using (PrinterScope printer = new PrinterScope())
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                Ui.WithDialog<AdvancedReportForm1>(window, "buttonAdvancedReport", form =>
                {
                    // A number that does not parse shows Incorrect format and writes nothing to
                    // the log, for either range report.
                    Type(form, "textBoxFirstTicket", "x2");
                    Assert.Equal(new[] { "Incorrect format" }, Ui.Press(form, "buttonFMReport_784"));
                    Type(form, "textBoxLastTicket_conf", "1a");
                    Assert.Equal(new[] { "Incorrect format" }, Ui.Press(form, "buttonOFDReport_787"));
                    Assert.Equal("", Text(form, "textBoxAdvRepLog"));

                    // 7..9 lies past the six documents. The FM report writes its complaint to the
                    // log, while the OFD report shows it as a message and leaves the text box
                    // empty.
                    Type(form, "textBoxFirstTicket", "7");
                    Type(form, "textBoxLastTicket", "9");
                    Ui.Click(form, "buttonFMReport_784");
                    Assert.Contains("Please check document number(s)", Text(form, "textBoxAdvRepLog"));

                    Type(form, "textBoxFirstTicket_conf", "7");
                    Type(form, "textBoxLastTicket_conf", "9");
                    var messages = Ui.Press(form, "buttonOFDReport_787");
                    Assert.Contains("No fiscal document in 7..9", Assert.Single(messages));
                    Assert.Equal("", Text(form, "textBoxCOMLog"));
                });
            }
        }

        [Fact]
        public void LastSavedFdIsReadFromTheDeviceSavedToAFileAndCleared()
        {
            using (PrinterScope printer = new PrinterScope())
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                string file = Path.Combine(printer.Folder, "report.txt");
                Ui.WithDialog<AdvancedReportForm1>(window, "buttonAdvancedReport", form =>
                {
                    // After baseButton2 the box holds the closing-shift document numbered 6. It
                    // must equal the first read line by line once trailing whitespace is dropped.
                    Ui.Click(form, "buttonLastSavedFD");
                    string spool = Text(form, "textBoxCOMLog");
                    Ui.Click(form, "baseButton2");
                    string text = Text(form, "textBoxCOMLog");
                    Assert.Contains("ЗАКРЫТИЕ СМЕНЫ", text);
                    Assert.Contains("ФД                      6", text);
                    Assert.Equal(text.Split('\n').Select(l => l.TrimEnd()), spool.Split('\n').Select(l => l.TrimEnd()));
                    Assert.Contains("Get Last Saved FD:", Text(form, "textBoxAdvRepLog"));

                    // The saved file holds the box's text as UTF-8 bytes with no byte order mark,
                    // since GetBytes adds none.
                    Ui.ChoosingFile(() => Ui.Click(form, "buttonSaveToFile"), file);
                    Assert.Equal(Encoding.UTF8.GetBytes(text), File.ReadAllBytes(file));

                    Ui.Click(form, "buttonClearLog");
                    Assert.Equal("", Text(form, "textBoxCOMLog"));
                });
            }
        }

        #endregion

        #region Delete fiscal memories

        [Fact]
        public void EachDeleteButtonDeletesItsTypeAfterConfirming()
        {
            // FM and Internal are the documents left in each memory, and Saved says whether
            // tck.txt is still on the device. buttonAction3 removes tck.txt even though Keep is
            // ticked.
            var cases = new[]
            {
                new { Button = "buttonAction1", Keep = true, FM = 0, Internal = 6, Saved = true },
                new { Button = "buttonAction2", Keep = false, FM = 0, Internal = 0, Saved = false },
                new { Button = "buttonAction3", Keep = true, FM = 0, Internal = 0, Saved = false },
                new { Button = "buttonAction4", Keep = true, FM = 6, Internal = 0, Saved = true }
            };
            foreach (var c in cases)
            {
                using (PrinterScope printer = new PrinterScope())
                using (BeldaZaTestForm window = Ui.ConnectedWindow())
                {
                    Ui.WithDialog<DeleteFiscalMemories>(window, "buttonDeleteFiscalMemories", form =>
                    {
                        // On this firmware the keep-data box is enabled. The Yes answer goes to
                        // the confirmation, which is followed by the completion message.
                        Assert.True(Ui.Find<CheckBox>(form, "checkBoxSaveData").Enabled);
                        Ui.Find<CheckBox>(form, "checkBoxSaveData").Checked = c.Keep;
                        var messages = Ui.Press(form, c.Button, DialogResult.Yes);
                        Assert.Equal(new[] { "Do you confirm the operation?", "Update completed" }, messages);
                    });
                    SimulatedPrinter state = printer.State;
                    Assert.Equal(c.FM, state.FMDocuments.Length);
                    Assert.Equal(c.Internal, state.InternalFMDocuments.Length);
                    // Whatever the button and the keep setting, the registration number is
                    // cleared.
                    Assert.Equal("", state.Registration.EcrRegNumber);
                    Assert.Equal(c.Saved, state.FindDeviceFile("tck.txt") != null);
                }
            }
        }

        [Fact]
        public void OldFirmwareDeletesWithoutKeepingSavedDataAndNoOrAClosedPortDeleteNothing()
        {
            // Firmware 4.01.30 is below the 4.01.40 used elsewhere, and the dialog disables
            // keeping data for it.
            using (PrinterScope printer = new PrinterScope(p => p.Version = "4.01.30"))
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                Ui.WithDialog<DeleteFiscalMemories>(window, "buttonDeleteFiscalMemories", form =>
                {
                    Assert.False(Ui.Find<CheckBox>(form, "checkBoxSaveData").Enabled);
                    // Answering No leaves just the confirmation message and all six documents.
                    Assert.Single(Ui.Press(form, "buttonAction1", DialogResult.No));
                    Assert.Equal(6, printer.State.FMDocuments.Length);

                    // Yes deletes them, and with keeping disabled no tck.spl is left.
                    Ui.Press(form, "buttonAction1", DialogResult.Yes);
                    Assert.Empty(printer.State.FMDocuments);
                    Assert.Null(printer.State.FindDeviceFile("tck.spl"));

                    // With the port closed under the open dialog, the action stops at Port not
                    // opened even after Yes, and the internal memory keeps its six documents.
                    window.PrinterAPI.CloseConnection();
                    Assert.Equal(new[] { "Port not opened" }, Ui.Press(form, "buttonAction2", DialogResult.Yes));
                    Assert.Equal(6, printer.State.InternalFMDocuments.Length);
                });
            }
        }

        #endregion

        #region Macros

        [Fact]
        public void MacroLoadedFromAFilePlaysTwiceWithADelay()
        {
            using (PrinterScope printer = new PrinterScope())
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                string file = Path.Combine(printer.Folder, "macro.rxm");
                // Four lines: two bare commands (the second with a comment after the semicolon), a
                // command with data bytes, and a one-second delay; the log reports reading 4
                // lines.
                File.WriteAllText(file, "01\r\n02 ; last FD number\r\n10 48 65 6C 6C 6F\r\n#DELAY(1)\r\n");
                Ui.WithDialog<MacrosForm>(window, "buttonMacros", form =>
                {
                    Ui.ChoosingFile(() => Ui.Click(form, "buttonLoadFile"), file);
                    Assert.StartsWith("01", Text(form, "richTextBoxMacros"));
                    // Two runs with 100 in the delay box; each run also waits on its own
                    // #DELAY(1), so the whole play takes at least 2 seconds.
                    Type(form, "macrosCount", "2");
                    Type(form, "macrosDelay", "100");
                    Stopwatch watch = Stopwatch.StartNew();
                    Play(form);

                    Assert.True(watch.Elapsed.TotalSeconds >= 2);
                    string log = Text(form, "textBoxMacrosLog");
                    Assert.Contains("Read 4 line(s)", log);
                    // Every command's result appears once per run, so twice in all.
                    Assert.Equal(2, log.Split('\n').Count(l => l.Contains(" -> 1 -> Result: 0") && l.Contains("[Value]:51 33 58 2D 46")));
                    Assert.Equal(2, log.Split('\n').Count(l => l.Contains(" -> 2 -> Result: 0") && l.Contains("[Value]:36 00")));
                    Assert.Equal(2, log.Split('\n').Count(l => l.Contains(" -> 10 -> Result: 0")));
                    Assert.Equal(2, log.Split('\n').Count(l => l.Contains("DELAY (sec): 1")));
                    // After the last run the bar is full and the counter reads 2 of 2; the two
                    // printed lines match the two runs.
                    Assert.Equal(100, Ui.Find<ProgressBar>(form, "progressBarMacros").Value);
                    Assert.Equal("Run: 2 / 2", Text(form, "currentMacrosCount"));
                });
                Assert.Equal(2, printer.State.PrintedLines);
            }
        }

        [Fact]
        public void StopEndsARun()
        {
            using (PrinterScope printer = new PrinterScope())
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                Ui.WithDialog<MacrosForm>(window, "buttonMacros", form =>
                {
                    // Command 12 alone, repeated 100 times; waiting for its first log line makes
                    // sure a run has started before Stop.
                    Type(form, "richTextBoxMacros", "12");
                    Type(form, "macrosCount", "100");
                    Type(form, "macrosDelay", "50");
                    Ui.Click(form, "buttonPlayMacros");
                    Ui.WaitUntil(() => Text(form, "textBoxMacrosLog").Contains(" -> 12 -> "));
                    Ui.Click(form, "buttonStopMacros");
                    Ui.WaitUntil(() => Ui.Find<Button>(form, "buttonPlayMacros").Enabled);
                    // Stop ends the loop early, so the counter never reaches 100. The paper cuts
                    // count the runs of 12: at least one and fewer than 100.
                    Assert.NotEqual("Run: 100 / 100", Text(form, "currentMacrosCount"));
                });
                Assert.InRange(printer.State.PaperCuts, 1, 99);
            }
        }

        [Fact]
        public void StopOnErrorOrAnUnreadableLineStopsThePlaybackWithItsMessage()
        {
            using (PrinterScope printer = new PrinterScope())
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                Ui.WithDialog<MacrosForm>(window, "buttonMacros", form =>
                {
                    // The unreadable #x line does not stop playback. 7F is an unknown command that
                    // fails with code 5, and with Stop on error ticked that ends the run before
                    // 02.
                    Type(form, "richTextBoxMacros", "01\n#x\n7F 01\n02");
                    Ui.Find<CheckBox>(form, "checkBoxStopOnError").Checked = true;
                    var messages = Ui.Answering(() => Play(form));
                    Assert.Equal("Command \"0x7F\" returned error.\r\nCode: 5\r\nDescription: Unknown command 0x7F", Assert.Single(messages));
                    Assert.Contains(" -> 7F -> Result: 5 - Unknown command 0x7F", Text(form, "textBoxMacrosLog"));
                    Assert.DoesNotContain(" -> 2 -> ", Text(form, "textBoxMacrosLog"));

                    // Unticked, the error is only logged, no message appears, and 02 runs.
                    Ui.Find<CheckBox>(form, "checkBoxStopOnError").Checked = false;
                    Assert.Empty(Ui.Answering(() => Play(form)));
                    Assert.Contains(" -> 2 -> Result: 0", Text(form, "textBoxMacrosLog"));

                    // A delay that is no number ends the playback with its message, whatever the setting.
                    Type(form, "richTextBoxMacros", "#DELAY(x)\n12");
                    // The delay fails before 12 runs, so no paper is cut.
                    Assert.StartsWith("Exception while playing macros: ", Assert.Single(Ui.Answering(() => Play(form))));
                    Assert.Equal(0, printer.State.PaperCuts);
                });
            }
        }

        [Fact]
        public void SavedMacroRunsFromAFile()
        {
            using (PrinterScope printer = new PrinterScope())
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                string file = Path.Combine(printer.Folder, "saved.rxm");
                Ui.WithDialog<MacrosForm>(window, "buttonMacros", form =>
                {
                    // Mixes a command with data, a bracketed command and an unknown one, all to be
                    // run from the file.
                    Type(form, "richTextBoxMacros", "11 03\n[12]\n7F");
                    Ui.ChoosingFile(() => Ui.Click(form, "buttonSaveMacros"), file);
                    // Saving writes the editor text as UTF-8 with no byte order mark.
                    Assert.Equal(Encoding.UTF8.GetBytes(Text(form, "richTextBoxMacros")), File.ReadAllBytes(file));

                    // Clearing the editor first shows that the file, not the editor, supplies the
                    // commands.
                    Ui.Click(form, "buttonClearMacros");
                    Ui.ChoosingFile(() => Ui.Click(form, "baseButtonMacrosFromFile"), file);
                    string log = Text(form, "textBoxMacrosLog");
                    Assert.Contains(" -> 11 -> Result: 0", log);
                    Assert.Contains(" -> 12 -> Result: 0", log);
                    Assert.Contains(" -> 7F -> Result: 5 - Unknown command 0x7F", log);
                });
                // 11 03 feeds three lines and 12 cuts once; 7F fails with code 5.
                Assert.Equal(3, printer.State.FedLines);
                Assert.Equal(1, printer.State.PaperCuts);
            }
        }

        #endregion
    }
}
