/*
 * Tests the LAN printer search, the program update check and the firmware update offer shown on
 * connect, each against a fresh simulated printer in its own temp folder. The update tests write
 * an XML list into the folder's update-lists directory and point the process's current directory
 * at it through WithList. The firmware test also calls FirmwareUpdateChecker.XmlCheckerFirmware
 * directly on a list file. Message box texts come back from Ui.Press, so an empty result means the
 * click showed no message.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Custom.Fiscal.RUSProtocolTEST.UpdateChecker;
using Xunit;

namespace Custom.Fiscal.RUSProtocolTEST.Tests
{
    public class LanSearchAndUpdateTests
    {
        /// <summary>
        /// Found by going four folders up from the test assembly's folder, so it depends on the
        /// build output sitting that deep below the folder that holds stubs.
        /// </summary>
        private static readonly string ShippedLists = Path.Combine(Path.GetDirectoryName(typeof(LanSearchAndUpdateTests).Assembly.Location), "..", "..", "..", "..", "stubs", "UpdateLists");

        /// <summary>
        /// Runs action in the printer's folder, where the list named as in tests/App.config
        /// (update-lists/, relative to the current folder) has the text given.
        /// </summary>
        private static void WithList(PrinterScope printer, string name, string text, Action action)
        {
            // The current directory is process-wide, so it is saved here and put back in finally;
            // a failing action then cannot leave later tests reading this printer's folder, which
            // PrinterScope deletes on dispose.
            string current = Environment.CurrentDirectory;
            Directory.CreateDirectory(Path.Combine(printer.Folder, "update-lists"));
            File.WriteAllText(Path.Combine(printer.Folder, "update-lists", name), text);
            Environment.CurrentDirectory = printer.Folder;
            try
            {
                action();
            }
            finally
            {
                Environment.CurrentDirectory = current;
            }
        }

        [Fact]
        public void SearchFindsTheLanPrinterWhoseAddressConnects()
        {
            using (PrinterScope printer = new PrinterScope())
            using (BeldaZaTestForm window = Ui.Show(new BeldaZaTestForm()))
            {
                ComboBox found = Ui.Find<ComboBox>(window, "comboBoxFoundPrinters");
                TextBox address = Ui.Find<TextBox>(window, "textBoxAddress");
                // Emptied so that any address shown afterwards can only have come from the search.
                address.Text = "";

                // With nothing answering, the search shows exactly this one message and leaves the
                // list of found printers empty.
                Assert.Equal(new[] { "No printer answered on the LAN." }, Ui.Press(window, "buttonSearchLan"));
                Assert.Empty(found.Items);

                // The responder is disposed before the list is read, so the entry it produced must
                // stay in the combo box after the printer stops answering.
                using (new LanPrinter.Responder("Q3X-F 00000001", IPAddress.Loopback))
                {
                    Assert.Empty(Ui.Press(window, "buttonSearchLan"));
                }
                // Each entry is the answering address, two spaces, then the text the printer
                // replied with; picking it also fills the address box.
                Assert.Equal("127.0.0.1  Q3X-F 00000001", found.Items.Cast<string>().Single());
                Assert.Equal("127.0.0.1", address.Text);

                Assert.Empty(Ui.Press(window, "buttonConnect"));
                Assert.True(window.PrinterAPI.PortIsOpened);
            }
        }

        [Fact]
        public void CheckForUpdatesShowsTheNewerProgramOrSaysNoneIsNewer()
        {
            using (PrinterScope printer = new PrinterScope())
            using (BeldaZaTestForm window = Ui.Show(new BeldaZaTestForm()))
            {
                WithList(printer, "app_version.xml", File.ReadAllText(Path.Combine(ShippedLists, "app_version.xml")), () =>
                {
                    string message = Ui.Press(window, "buttonCheckUpdate").Single();
                    Assert.Contains("1.1.0.0", message);
                    Assert.Contains("http://127.0.0.1:18089/RUSProtocolTEST-1.1.0.0.zip", message);
                    Assert.Contains("Search for printers on the LAN", message);
                });

                WithList(printer, "app_version.xml", "<fiscalTestApp><version>0.9.0.0</version><url>http://127.0.0.1/old.zip</url><features>Old</features></fiscalTestApp>", () =>
                {
                    Assert.Equal(new[] { "No newer version than 1.0.0.0 is available." }, Ui.Press(window, "buttonCheckUpdate"));
                });
            }
        }

        [Fact]
        public void ConnectingToOlderFirmwareShowsTheUpdateAndToTheListedOneNothing()
        {
            using (PrinterScope printer = new PrinterScope(p => p.Version = "5.01.00"))
            using (BeldaZaTestForm window = Ui.Show(new BeldaZaTestForm()))
            {
                WithList(printer, "fw_version.xml", File.ReadAllText(Path.Combine(ShippedLists, "fw_version.xml")), () =>
                {
                    // Cancel answers the update offer; the one message names the model, the
                    // printer's 5.01.00, the listed version written as 5.2.0, and the download
                    // URL.
                    string message = Ui.Press(window, "buttonConnect", DialogResult.Cancel).Single();
                    Assert.Contains("Q3X-F", message);
                    Assert.Contains("5.01.00", message);
                    Assert.Contains("5.2.0", message);
                    Assert.Contains("http://127.0.0.1:18089/Q3X-F_5.02.00.bin", message);

                    // With the simulated firmware changed to the listed version, connecting shows
                    // no message and still opens the port.
                    printer.Change(p => p.Version = "5.02.00");
                    Assert.Empty(Ui.Press(window, "buttonConnect", DialogResult.Cancel));
                    Assert.True(window.PrinterAPI.PortIsOpened);
                });
            }
        }

        [Fact]
        public void FirmwareListEntryIsTakenByModelAndWithoutVersionItsFeaturesNumberCounts()
        {
            using (PrinterScope printer = new PrinterScope())
            {
                string list = Path.Combine(printer.Folder, "fw.xml");
                // The Q3X-F entry has no version element, only features text holding 5.3; the
                // TK302 entry has a version but no URL.
                File.WriteAllText(list, "<fiscalFirmware><device model=\"Q3X-F\"><url>u</url><features>ver 5.3</features></device><device model=\"TK302\"><version>9.0</version></device></fiscalFirmware>");
                string url;
                string features;
                Version version;

                // 5.02.00 is older than the 5.3 taken from the features, so an update is reported,
                // and version stays null because the entry has no version element.
                Assert.True(FirmwareUpdateChecker.XmlCheckerFirmware("Q3X-F", "5.02.00", out url, out features, out version, list));
                Assert.Null(version);
                // 5.04.00 is newer than 5.3, so no update; a model with no entry in the list gets
                // none either.
                Assert.False(FirmwareUpdateChecker.XmlCheckerFirmware("Q3X-F", "5.04.00", out url, out features, out version, list));
                Assert.False(FirmwareUpdateChecker.XmlCheckerFirmware("VKP80III-FA", "1.00.00", out url, out features, out version, list));
            }
        }
    }
}
