using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Custom.Fiscal.RUSProtocolTEST.CommandLine;
using Xunit;

namespace Custom.Fiscal.RUSProtocolTEST.Tests
{
    /// <summary>
    /// The exe started with arguments, as from a shell, against the simulated printer of the test.
    /// </summary>
    public class CommandLineTests
    {
        private static readonly string ExeFolder = Path.GetDirectoryName(typeof(CommandLineFrontEnd).Assembly.Location);

        /// <summary>Runs the exe with args; returns what it printed (stdout and stderr).</summary>
        private static string RunExe(params string[] args)
        {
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
                var error = process.StandardError.ReadToEndAsync();
                string output = process.StandardOutput.ReadToEnd();
                if (!process.WaitForExit(60000))
                {
                    process.Kill();
                }
                return output + error.Result;
            }
        }

        /// <summary>A file name beside the exe, deleted after the test.</summary>
        private sealed class ExeFile : IDisposable
        {
            public readonly string Name = "test-" + Guid.NewGuid().ToString("N") + ".xml";
            public string Path => System.IO.Path.Combine(ExeFolder, Name);
            public void Dispose() => File.Delete(Path);
        }

        [Fact]
        public void ReadRegistrationWritesTheRegistrationFileWithTags1274And1275()
        {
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
            using (PrinterScope printer = new PrinterScope(p => { p.Registration.PropOfRegReport = "Реквизит"; p.Registration.DataOfRegReport = "0A1F"; p.Registration.LightIncome = true; }))
            using (ExeFile file = new ExeFile())
            {
                RunExe("ReadRegistration", "--file", file.Name, "--point", "127.0.0.1");
                var changed = printer.State;
                changed.Registration = null;
                changed.FillDefaults();
                changed.Save();

                string output = RunExe("WriteRegistration", "--file", file.Name, "--point", "127.0.0.1");

                Assert.Contains("Файл успешно прочитан", output);
                var registration = printer.State.Registration;
                Assert.Equal("Реквизит", registration.PropOfRegReport);
                Assert.Equal("0A1F", registration.DataOfRegReport);
                Assert.True(registration.LightIncome);
            }
        }

        [Fact]
        public void ReadRegistrationWhereNoPrinterIsAttachedWritesNoFile()
        {
            using (PrinterScope printer = new PrinterScope())
            using (ExeFile file = new ExeFile())
            {
                string output = RunExe("ReadRegistration", "--file", file.Name, "--point", "127.0.0.2");

                Assert.Contains("Ошибка подключения", output);
                Assert.DoesNotContain("exception", output);
                Assert.False(File.Exists(file.Path));
            }
        }

        [Fact]
        public void HelpListsTheCommands()
        {
            string output = RunExe("--help");

            foreach (string command in new[] { "ReadRegistration", "WriteRegistration" })
            {
                Assert.Contains(command, output);
            }
        }
    }
}
