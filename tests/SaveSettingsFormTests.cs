/*
 * Drives the Save Settings dialog against a simulated printer: loading groups from the device,
 * saving them to an XML file, loading that file back and writing it to the device. Each test opens
 * a PrinterScope and then one or more connected windows through WithForm. Run clicks a dialog
 * button and answers the message boxes and file dialog that follow. ResultOf closes the result
 * window an update opens and reads it. The device-writing tests check printer.State after the
 * dialog has closed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Custom.Fiscal.RUSProtocolTEST.Tests
{
    /// <summary>
    /// The Save Settings dialog, opened from the main window connected to the simulated printer.
    /// </summary>
    public class SaveSettingsFormTests
    {
        /// <summary>
        /// Yields every descendant of root depth-first, each control before its children but never
        /// root itself, so checkboxes nested inside group boxes are still found.
        /// </summary>
        private static IEnumerable<Control> All(Control root) => root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        /// <summary>Opens the window, connects and runs inside on the dialog its button opens.</summary>
        private static void WithForm(Action<SaveSettingsToFileForm> inside)
        {
            // The using block disposes the connected window even when inside throws, so a failing
            // test leaves no window open.
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                Ui.WithDialog(window, "buttonSaveSettings", inside);
            }
        }

        /// <summary>
        /// Clicks buttonName, answers the message boxes, types path (where given) into the file dialog
        /// that opens, and pumps until the wait window of a background run is gone; returns the boxes' texts.
        /// </summary>
        private static List<string> Run(SaveSettingsToFileForm form, string buttonName, string path = null)
        {
            // Waiting until no owned form is visible keeps Run from returning while a background
            // load or save is still going, so the caller's next assertion sees its outcome.
            Action run = () =>
            {
                Ui.Click(form, buttonName);
                Ui.WaitUntil(() => !form.OwnedForms.Any(f => f.Visible));
            };
            // Callers compare the returned texts with one-element arrays, which asserts that
            // exactly one message box appeared and what it said.
            return path == null ? Ui.Answering(run) : Ui.ChoosingFile(run, path);
        }

        /// <summary>Runs action and returns the groups' states shown by the ResultForm it opens.</summary>
        private static Dictionary<string, string> ResultOf(Action action)
        {
            Dictionary<string, string> result = null;
            // This is the Windows Forms timer, so Tick runs on the UI thread while action's modal
            // run pumps messages; each 20 ms tick can read and close a ResultForm that would
            // otherwise block action.
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                ResultForm shown = Application.OpenForms.OfType<ResultForm>().FirstOrDefault(f => f.Visible);
                if (shown != null)
                {
                    // Only public string properties declared on ResultForm itself are read, which
                    // leaves out inherited ones such as Text; keys are property names like
                    // "Header" or "USB". Closing the form lets action return.
                    result = typeof(ResultForm).GetProperties().Where(p => p.DeclaringType == typeof(ResultForm) && p.PropertyType == typeof(string)).ToDictionary(p => p.Name, p => (string)p.GetValue(shown));
                    shown.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Disposing stops the timer even when action throws, so a stray tick cannot close
                // a form from a later step.
                timer.Dispose();
            }
            // If no ResultForm became visible during action, result is still null and the test
            // fails here.
            Assert.NotNull(result);
            return result;
        }

        private static void SelectAll(SaveSettingsToFileForm form)
        {
            Ui.Find<CheckBox>(form, "checkBoxSelectAll").Checked = true;
        }

        /// <summary>Selects every group but untick, loads them from the printer and saves them to path.</summary>
        private static void LoadFromDeviceAndSave(SaveSettingsToFileForm form, string path, string untick = null)
        {
            SelectAll(form);
            if (untick != null)
            {
                // The unticked group is left out of both the load and the save that follow.
                Ui.Find<CheckBox>(form, untick).Checked = false;
            }
            // The load runs first, so the dialog holds device data when the save runs; each step
            // must show exactly one box with its success text.
            Assert.Equal(new[] { Ui.Text("LOAD_DATA_OK") }, Run(form, "buttonRefresh"));
            Assert.Equal(new[] { Ui.Text("E_SUCCESS") }, Run(form, "buttonSaveToFile", path));
        }

        [Fact]
        public void LoadFromDeviceLogsEveryGroupAndKeepsTheLogos()
        {
            using (PrinterScope printer = new PrinterScope())
            {
                WithForm(form =>
                {
                    SelectAll(form);

                    Assert.Equal(new[] { Ui.Text("LOAD_DATA_OK") }, Run(form, "buttonRefresh"));

                    string log = Ui.Find<TextBox>(form, "textBoxData").Text;
                    // Eleven group headings, each written to the log after five dashes.
                    foreach (string group in new[] { "HEADER", "FOOTER", "OPERATORS", "PRINTER PARAMS", "OFD", "ETHERNET PARAMS", "TICKET CONFIGURATION PARAMS", "DEPARTMENTS", "USB PROFILE", "COMMUNICATION PARAMS", "LOGO LIST" })
                    {
                        Assert.Contains("-----" + group, log);
                    }
                    Assert.Contains("ООО \"РОМАШКА\"", log);
                    foreach (string logo in new[] { "bico001.bmp", "bico002.bmp" })
                    {
                        // Each logo read from the device is written into
                        // GlobalConfiguration.LOG_PATH, byte for byte equal to the device file.
                        Assert.Equal(printer.State.FindDeviceFile(logo).Data, File.ReadAllBytes(Path.Combine(GlobalConfiguration.LOG_PATH, logo)));
                    }

                    // A second load with no group ticked reads nothing, whatever the first one read.
                    Ui.Find<CheckBox>(form, "checkBoxSelectAll").Checked = false;
                    Assert.Equal(new[] { Ui.Text("E_READ_ECR_DATA") }, Run(form, "buttonRefresh"));
                });
            }
        }

        [Fact]
        public void SaveToFileWritesThePrinterAndEveryTickedGroup()
        {
            using (PrinterScope printer = new PrinterScope())
            {
                string path = Path.Combine(printer.Folder, "settings.xml");
                // The ticket configuration group is unticked here, which is why
                // TicketConfigurations is expected to be null below.
                WithForm(form => LoadFromDeviceAndSave(form, path, "checkBoxTicketConfiguration"));

                XmlSettingsLoad file = new XmlSettingsLoad(File.ReadAllText(path));
                SettingsParam settings = file.serializationResult.SettingsParam;
                // The file records the printer's model, firmware version and serial alongside the
                // groups.
                Assert.Equal(new[] { "Q3X-F", "5.02.00", "0000000000123456" }, new[] { settings.Model, settings.FWVersion, settings.Serial });
                Assert.Equal(9, settings.Header.Length);
                Assert.Equal(9, settings.Footer.Length);
                Assert.Equal(printer.State.Operators.Length, settings.Operators.Length);
                Assert.Equal(printer.State.Departments.Length, settings.Departments.Length);
                Assert.Equal(2, settings.Logos.Length);
                Assert.NotNull(settings.PrinterParams[0].TicketFormatSuppressSaleLineNumber_bit0);
                Assert.All(new object[] { settings.PrinterParams, settings.OFDParameters, settings.ETHParameters, settings.USBProfile, settings.CommunicationParams }, Assert.NotNull);
                Assert.Null(settings.TicketConfigurations);
            }
        }

        [Fact]
        public void LoadFromFileShowsTheFilesGroups()
        {
            using (PrinterScope printer = new PrinterScope())
            {
                string path = Path.Combine(printer.Folder, "settings.xml");
                WithForm(form => LoadFromDeviceAndSave(form, path));
                // The file is edited so that the next load can only show this text if it reads the
                // file, not the printer.
                File.WriteAllText(path, File.ReadAllText(path).Replace("СПАСИБО ЗА ПОКУПКУ!", "ДО СВИДАНИЯ"));

                WithForm(form =>
                {
                    // This expected text is a literal rather than a Ui.Text lookup.
                    Assert.Equal(new[] { "Load File OK" }, Run(form, "buttonLoadFromFile", path));

                    string log = Ui.Find<TextBox>(form, "textBoxData").Text;
                    Assert.Contains("ДО СВИДАНИЯ", log);
                    Assert.Contains("bico002.bmp", log);
                });
            }
        }

        [Fact]
        public void SaveToDeviceRestoresThePrinterAndShowsEachGroup()
        {
            // Ticket format 2 bits 0, 2 and 3 reach the file as four flags only.
            using (PrinterScope printer = new PrinterScope(p => p.PrinterParams.TicketFormat2 = 0b1101))
            {
                string path = Path.Combine(printer.Folder, "settings.xml");
                WithForm(form => LoadFromDeviceAndSave(form, path));
                // The device logo is kept so it can be compared once the update has restored it.
                byte[] logo = printer.State.FindDeviceFile("bico002.bmp").Data;
                // The device is changed after the file was saved, so the update has values to put
                // back.
                printer.Change(p =>
                {
                    p.Header[0].Text = "ДРУГАЯ ШАПКА";
                    p.Departments[0].Description = "ДРУГОЙ ОТДЕЛ";
                    p.PrinterParams.TicketFormat2 = 0;
                    p.OFD.OismTimeout1 = 1;
                    p.OFD.OismTimeout2 = 2;
                });

                WithForm(form =>
                {
                    SelectAll(form);
                    // USB is unticked so it reports IGNORED. The paper group reports
                    // E_UNSUPPORTED; its checkbox is disabled, as the last test shows.
                    Ui.Find<CheckBox>(form, "checkBoxUSBProfile").Checked = false;
                    Run(form, "buttonLoadFromFile", path);

                    Dictionary<string, string> result = ResultOf(() => Run(form, "buttonUpdate"));

                    Assert.All(new[] { "Header", "Footer", "Operators", "PrinterParams", "OFD", "ETH", "Ticket", "Depts", "Comm", "Logo" }, group => Assert.Equal(Ui.Text("UPD_COMPLETE"), result[group]));
                    Assert.Equal(Ui.Text("IGNORED"), result["USB"]);
                    Assert.Equal(Ui.Text("E_UNSUPPORTED"), result["Paper"]);

                    // A second run reports only what it wrote: Comm, unticked now, is ignored, and a
                    // first operator, department or logo that the printer refuses fails its group.
                    Ui.Find<CheckBox>(form, "checkBoxCommunicationParameters").Checked = false;
                    // ${1} keeps the captured opening tags and whitespace, so "<Operators>\n
                    // <ID>1<" becomes "<Operators>\n  <ID>99<". Only an ID of exactly 1 followed
                    // by "<" matches, so 10 or 11 stay as they were.
                    File.WriteAllText(path, Regex.Replace(File.ReadAllText(path), @"(<(Operators|Departments)>\s*<ID>)1<", "${1}99<"));
                    string logoFolder = GlobalConfiguration.LOG_PATH;
                    byte[] firstLogo = File.ReadAllBytes(Path.Combine(logoFolder, "bico001.bmp"));
                    // The original bytes are kept in firstLogo so the file can be restored; the
                    // empty file makes the logo group fail.
                    File.WriteAllBytes(Path.Combine(logoFolder, "bico001.bmp"), new byte[0]);
                    // The file is loaded again so the dialog takes the rewritten IDs.
                    Run(form, "buttonLoadFromFile", path);

                    result = ResultOf(() => Run(form, "buttonUpdate"));

                    Assert.Equal(Ui.Text("IGNORED"), result["Comm"]);
                    Assert.All(new[] { "Operators", "Depts", "Logo" }, group => Assert.Equal(Ui.Text("TitleError"), result[group]));

                    // So does a last logo that the printer refuses to open.
                    File.WriteAllBytes(Path.Combine(logoFolder, "bico001.bmp"), firstLogo);
                    // The third update runs without reloading the file; between the second and
                    // third runs only the two logo files change.
                    File.WriteAllBytes(Path.Combine(logoFolder, "bico002.bmp"), new byte[0]);
                    Assert.Equal(Ui.Text("TitleError"), ResultOf(() => Run(form, "buttonUpdate"))["Logo"]);
                });

                // Each value changed on the device is back as saved: the header and department
                // text, the logo bytes, TicketFormat2 as 0b1101 (13) and the OISM timeouts as 30
                // and 60.
                Assert.Equal("ООО \"РОМАШКА\"", printer.State.Header[0].Text);
                Assert.Equal("ОТДЕЛ 1", printer.State.Departments[0].Description);
                Assert.Equal(logo, printer.State.FindDeviceFile("bico002.bmp").Data);
                Assert.Equal(0b1101u, printer.State.PrinterParams.TicketFormat2);
                Assert.Equal(new[] { 30, 60 }, new[] { printer.State.OFD.OismTimeout1, printer.State.OFD.OismTimeout2 });
            }
        }

        [Fact]
        public void SaveToDeviceRefusesAFileOfAnotherModel()
        {
            using (PrinterScope printer = new PrinterScope())
            {
                string path = Path.Combine(printer.Folder, "settings.xml");
                WithForm(form => LoadFromDeviceAndSave(form, path));
                // The footer is changed as well, so any write that got past the model check would
                // show up in the check below.
                File.WriteAllText(path, File.ReadAllText(path).Replace("<Model>Q3X-F</Model>", "<Model>VKP80III-FA</Model>").Replace("СПАСИБО ЗА ПОКУПКУ!", "ДО СВИДАНИЯ"));

                WithForm(form =>
                {
                    SelectAll(form);
                    Run(form, "buttonLoadFromFile", path);

                    // The update stops after a single box naming the model mismatch; no result
                    // window is expected.
                    Assert.Equal(new[] { Ui.Text("E_MODELS_NOT_MATCH") }, Run(form, "buttonUpdate"));
                });

                // The footer still has its original text, so nothing from the file was written.
                Assert.Equal("СПАСИБО ЗА ПОКУПКУ!", printer.State.Footer[0].Text);
            }
        }

        [Fact]
        public void SelectAllTicksAndUnticksEveryEnabledGroup()
        {
            using (PrinterScope printer = new PrinterScope())
            {
                WithForm(form =>
                {
                    // Thirteen group checkboxes, found anywhere in the control tree, with only the
                    // select-all box left out.
                    CheckBox[] groups = All(form).OfType<CheckBox>().Where(c => c.Name != "checkBoxSelectAll").ToArray();
                    Assert.Equal(13, groups.Length);

                    SelectAll(form);
                    // Select all ticks the enabled groups and leaves the disabled ones unticked,
                    // so each box's Checked matches its Enabled.
                    Assert.All(groups, c => Assert.Equal(c.Enabled, c.Checked));
                    Assert.False(Ui.Find<CheckBox>(form, "checkBoxTK302Paper").Enabled);

                    Ui.Find<CheckBox>(form, "checkBoxSelectAll").Checked = false;
                    // Unticking select all clears every group, including those it had ticked.
                    Assert.All(groups, c => Assert.False(c.Checked));
                });
            }
        }
    }
}
