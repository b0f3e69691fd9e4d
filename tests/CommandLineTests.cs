/*
 * Runs the command-line exe end to end under mono as a separate process with shell-style
 * arguments, then checks its printed Russian messages and the files or simulated printer state it
 * leaves behind. Each test opens a PrinterScope whose lambda seeds the simulated printer before
 * the first run. Change alters that state between runs, and State is read afterwards. ExeFile
 * gives each test a unique XML name, which the exe writes beside its own assembly, and deletes
 * that file on dispose. Round-trip tests run a read command first, change the printer, then run
 * the matching write or load command.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Custom.Fiscal.RUSProtocolTEST.CommandLine;
using Xunit;

namespace Custom.Fiscal.RUSProtocolTEST.Tests
{
    /// <summary>
    /// The exe started with arguments, as from a shell, against the simulated printer of the test.
    /// </summary>
    public class CommandLineTests
    {
        /// <summary>
        /// Folder of the assembly holding CommandLineFrontEnd; the tests expect the exe to place a
        /// bare file name here, not in the temp working directory.
        /// </summary>
        private static readonly string ExeFolder = Path.GetDirectoryName(typeof(CommandLineFrontEnd).Assembly.Location);

        /// <summary>Runs the exe with args; returns what it printed (stdout and stderr).</summary>
        private static string RunExe(params string[] args)
        {
            // Only the assembly path is quoted and the arguments are joined with single spaces, so
            // each argument passed in must be free of spaces.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + typeof(CommandLineFrontEnd).Assembly.Location + "\" " + string.Join(" ", args))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                StandardOutputEncoding = Encoding.UTF8,
                WorkingDirectory = Path.GetTempPath()
            };
            using (Process process = Process.Start(start))
            {
                // Stderr is drained asynchronously while stdout is read synchronously, so a full
                // stderr pipe cannot stall the child while stdout is being read.
                var error = process.StandardError.ReadToEndAsync();
                string output = process.StandardOutput.ReadToEnd();
                // Waits at most 60 seconds; on timeout the process is killed and whatever output
                // was already read is still returned.
                if (!process.WaitForExit(60000))
                {
                    process.Kill();
                }
                // All of stdout comes before all of stderr, so the order of messages across the
                // two streams is not kept.
                return output + error.Result;
            }
        }

        /// <summary>A file name beside the exe, deleted after the test.</summary>
        private sealed class ExeFile : IDisposable
        {
            /// <summary>
            /// The GUID in "N" format is 32 hex digits with no hyphens, giving each test its own
            /// name.
            /// </summary>
            public readonly string Name = "test-" + Guid.NewGuid().ToString("N") + ".xml";
            public string Path => System.IO.Path.Combine(ExeFolder, Name);
            /// <summary>
            /// File.Delete does not throw for an absent file, so disposal also works when the exe
            /// wrote nothing.
            /// </summary>
            public void Dispose() => File.Delete(Path);
        }

        [Fact]
        public void ReadRegistrationWritesTheRegistrationFileWithTags1274And1275()
        {
            // Only tags 1274 and 1275 are seeded here; the INN asserted below is not set in this
            // test, so it comes from the simulated printer's own state.
            using (PrinterScope printer = new PrinterScope(p => { p.Registration.PropOfRegReport = "Реквизит"; p.Registration.DataOfRegReport = "0A1F"; }))
            using (ExeFile file = new ExeFile())
            {
                string output = RunExe("ReadRegistration", "--file", file.Name, "--point", "127.0.0.1");

                Assert.Contains("Регистрационные данные сохранены в файл", output);
                string text = File.ReadAllText(file.Path);
                Assert.Contains("<UserINN>7701234567</UserINN>", text);
                Assert.Contains("<AddPropOfReg_tag1274>Реквизит</AddPropOfReg_tag1274>", text);
                Assert.Contains("<AddDataOfReg_tag1275>0A1F</AddDataOfReg_tag1275>", text);
            }
        }

        [Fact]
        public void WriteRegistrationGivesThePrinterTheFilesData()
        {
            using (PrinterScope printer = new PrinterScope(p => { p.Registration.PropOfRegReport = "Реквизит"; p.Registration.DataOfRegReport = "0A1F"; p.Registration.LightIncome = true; p.Registration.BankSubAgent = true; p.Registration.Agent = true; }))
            using (ExeFile file = new ExeFile())
            {
                RunExe("ReadRegistration", "--file", file.Name, "--point", "127.0.0.1");
                // Registration is reset to defaults after the read, so the checks below can pass
                // only if WriteRegistration carried the file's values back to the printer.
                printer.Change(p =>
                {
                    p.Registration = null;
                    p.FillDefaults();
                });

                string output = RunExe("WriteRegistration", "--file", file.Name, "--point", "127.0.0.1");

                Assert.Contains("Файл успешно прочитан", output);
                var registration = printer.State.Registration;
                Assert.Equal("Реквизит", registration.PropOfRegReport);
                Assert.Equal("0A1F", registration.DataOfRegReport);
                Assert.True(registration.LightIncome);
                Assert.True(registration.BankSubAgent);
                Assert.True(registration.Agent);
            }
        }

        [Fact]
        public void ReadAllSettingsWritesEverySectionBesideTheExe()
        {
            using (PrinterScope printer = new PrinterScope())
            using (ExeFile file = new ExeFile())
            {
                string output = RunExe("ReadAllSettings", "--file", file.Name, "--point", "127.0.0.1", "--fw", "50200");

                Assert.Contains("Подключена ККТ: Q3X-F :: 5.02.00", output);
                // Splitting on "... ОК" gives one more piece than there are matches, so 13 means
                // thirteen sections were reported done.
                Assert.Equal(13, output.Split(new[] { "... ОК" }, StringSplitOptions.None).Length - 1);
                SettingsParam settings = new XmlSettingsLoad(File.ReadAllText(file.Path)).serializationResult.SettingsParam;
                Assert.Equal("ООО \"РОМАШКА\"", settings.Header[0].Header);
                Assert.Equal("СПАСИБО ЗА ПОКУПКУ!", settings.Footer[0].Footer);
                Assert.Equal(new[] { 8, 20 }, new[] { settings.Operators.Length, settings.Departments.Length });
                Assert.Equal("НАЛИЧНЫМИ", settings.PaymentSettings[0].Description);
                // Checks that each of the eight remaining sections was read back from the file.
                Assert.All(new object[] { settings.PrinterParams, settings.OFDParameters, settings.ETHParameters, settings.TicketConfigurations, settings.USBProfile, settings.CommunicationParams, settings.GeneralSettings, settings.FontSettings }, Assert.NotNull);
            }
        }

        [Fact]
        public void LoadSettingsRestoresEachPrinterOfTheList()
        {
            // The first footer row has style 0 and font 2: its font must come from the font column.
            using (PrinterScope printer = new PrinterScope(p => { p.Footer[0].LayoutType = 0; p.Footer[0].Font = 2; }))
            using (ExeFile file = new ExeFile())
            {
                RunExe("ReadAllSettings", "--file", file.Name, "--point", "127.0.0.1", "--fw", "50200");
                printer.Change(p =>
                {
                    p.Header[0].Text = "ДРУГАЯ ШАПКА";
                    p.Operators[1].Description = "ДРУГОЙ КАССИР";
                    p.Footer[0].Font = 0;
                });
                // Each line is tab-separated and both lines name the same address with different
                // DAY values, so LoadSettings applies the file twice to the same printer.
                string list = Path.Combine(printer.Folder, "list.txt");
                File.WriteAllLines(list, new[]
                {
                    "Model: Q3X-F\tFW: 5.02.00\tSN: 0000000000123456\tMD5: 0\tCON: 127.0.0.1\tDAY: 1",
                    "Model: Q3X-F\tFW: 5.02.00\tSN: 0000000000123456\tMD5: 0\tCON: 127.0.0.1\tDAY: 2"
                });

                string output = RunExe("LoadSettings", "--file", file.Name, "--list", list, "--fw", "50200");

                // Three pieces mean the header message printed twice, once for each line of the
                // list.
                Assert.Equal(3, output.Split(new[] { "Заголовки обновлены" }, StringSplitOptions.None).Length);
                // Header, operator 2 and footer font were changed after the read, so these values
                // show that the file's contents were restored.
                Assert.Equal("ООО \"РОМАШКА\"", printer.State.Header[0].Text);
                Assert.Equal("КАССИР 2", printer.State.Operators[1].Description);
                Assert.Equal(2, printer.State.Footer[0].Font);

                // A first operator or department that the printer refuses keeps its table from being reported updated.
                File.WriteAllText(file.Path, Regex.Replace(File.ReadAllText(file.Path), @"(<(Operators|Departments)>\s*<ID>)1<", "${1}99<"));
                output = RunExe("LoadSettings", "--file", file.Name, "--point", "127.0.0.1", "--fw", "50200");
                Assert.Contains("Заголовки обновлены", output);
                Assert.DoesNotContain("Таблицы Операторов обновлены", output);
                Assert.DoesNotContain("Таблицы Отделов обновлены", output);
            }
        }

        [Fact]
        public void LoadSettingsOfAMissingFileShowsTheFileError()
        {
            using (PrinterScope printer = new PrinterScope())
            {
                // No such file exists; the absence of "обновлены" shows that no table was reported
                // updated.
                string output = RunExe("LoadSettings", "--file", "no-such-settings.xml", "--point", "127.0.0.1");

                Assert.Contains("Ошибка открытия файла", output);
                Assert.DoesNotContain("обновлены", output);
            }
        }

        [Fact]
        public void WhereNoPrinterIsAttachedTheConnectionErrorShowsAndNoFileIsWritten()
        {
            using (PrinterScope printer = new PrinterScope())
            using (ExeFile file = new ExeFile())
            {
                foreach (string command in new[] { "ReadAllSettings", "ReadRegistration" })
                {
                    string output = RunExe(command, "--file", file.Name, "--point", "127.0.0.2");

                    Assert.Contains("Ошибка подключения", output);
                    Assert.DoesNotContain("exception", output);
                    Assert.False(File.Exists(file.Path));
                }
            }
        }

        [Fact]
        public void HelpListsTheCommands()
        {
            // Needs no PrinterScope, because help output is checked without contacting any
            // printer.
            string output = RunExe("--help");

            foreach (string command in new[] { "ReadAllSettings", "LoadSettings", "ReadRegistration", "WriteRegistration" })
            {
                Assert.Contains(command, output);
            }
        }
    }
}
