/*
 * Turns the program's arguments into one of four commands, each of which passes its option values
 * to a new settings or registration worker. The option objects are built once and added to several
 * commands, so --file, --connection, --point, --list and --fw are defined the same way for every
 * command that takes them. When --list is given, its file is first reduced to its non-empty lines.
 * The exit code comes from System.CommandLine's Invoke.
 */
using System;
using System.Collections.Generic;
using System.CommandLine;
using System.IO;
using System.Linq;

namespace Custom.Fiscal.RUSProtocolTEST.CommandLine
{
    /// <summary>
    /// The command line of the exe: reads and writes settings and registration files without the
    /// window. Each command hands its options to CommandLineSaveSettings or CommandLineSaveRegistration.
    /// </summary>
    public static class CommandLineFrontEnd
    {
        #region Metodi pubblici

        /// <summary>
        /// Parses args into one of the commands and runs it; returns the exit code (parse errors
        /// give 1 and print the usage).
        /// </summary>
        public static int Run(string[] args)
        {
            // IsRequired makes the parser reject any command that lacks --file, before any handler
            // runs.
            Option<string> fileOption = new Option<string>(new[] { "--file", "-f" }, "The file's name, in the program's folder.") { IsRequired = true };
            // Without --connection, the default factory gives ETH. COM and USB_RS232COM are the
            // same enum value (0), so either name parses to that value.
            Option<Connection.SupportedConnection> connectionOption = new Option<Connection.SupportedConnection>(new[] { "--connection", "-c" }, () => Connection.SupportedConnection.ETH, "ETH for Ethernet (TCP port 9100), COM or USB_RS232COM for the serial port (57600 8N1).");
            Option<string> pointOption = new Option<string>(new[] { "--point", "-p" }, "Where the printer is attached: its IP address (Ethernet; without it 192.168.0.1) or port name such as COM1 (serial).");
            // ExistingOnly makes parsing fail on a path that does not exist, so ReadList gets
            // either an existing file or null.
            Option<FileInfo> listOption = new Option<FileInfo>(new[] { "--list", "-l" }, "A file listing the printers to update, one a line: \"Model: M<TAB>FW: F<TAB>SN: S<TAB>MD5: H<TAB>CON: address<TAB>DAY: D\". It replaces --point.").ExistingOnly();

            // This option has no default factory, so a missing --fw binds as 0 and stays below the
            // 40130 threshold.
            Option<int> fwOption = new Option<int>("--fw", "The printer's firmware as the number of its digits (5.02.00 gives 50200). Above 40130 header and footer are read and written with a font per row.");

            Command readAllSettings = new Command("ReadAllSettings", "Read the printer's settings into a file in the program's folder.");
            readAllSettings.AddOption(fileOption);
            readAllSettings.AddOption(connectionOption);
            readAllSettings.AddOption(pointOption);
            readAllSettings.AddOption(fwOption);
            // SetHandler binds the lambda's parameters by position to the options listed after it.
            // Reordering either list without the other would swap values between parameters of the
            // same type.
            readAllSettings.SetHandler((string file, Connection.SupportedConnection connection, string point, int fw) =>
            {
                // A new worker is created for each run, so FWVersion must be set in the
                // initializer before ReadAllSettings reads it.
                new CommandLineSaveSettings { FWVersion = fw }.ReadAllSettings(file, point, connection);
            }, fileOption, connectionOption, pointOption, fwOption);

            Command loadSettings = new Command("LoadSettings", "Write the settings of a file in the program's folder into the printer (or into each printer of the list).");
            loadSettings.AddOption(fileOption);
            loadSettings.AddOption(connectionOption);
            loadSettings.AddOption(pointOption);
            loadSettings.AddOption(listOption);
            loadSettings.AddOption(fwOption);
            loadSettings.SetHandler((string file, Connection.SupportedConnection connection, string point, FileInfo list, int fw) =>
            {
                // When --list is absent, ReadList returns null, and that null is passed on as the
                // list argument.
                new CommandLineSaveSettings { FWVersion = fw }.LoadSettings(file, point, connection, ReadList(list));
            }, fileOption, connectionOption, pointOption, listOption, fwOption);

            Command readRegistration = new Command("ReadRegistration", "Save the printer's registration data to a file.");
            readRegistration.AddOption(fileOption);
            readRegistration.AddOption(connectionOption);
            readRegistration.AddOption(pointOption);
            // Only one printer is read: this command does not take --list.
            readRegistration.SetHandler((string file, Connection.SupportedConnection connection, string point) =>
            {
                // ReadRegistration writes its file name as given (in the current folder),
                // WriteRegistration reads it from the program's folder: the name is put there.
                new CommandLineSaveRegistration().ReadRegistration(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), point, connection);
            }, fileOption, connectionOption, pointOption);

            Command writeRegistration = new Command("WriteRegistration", "Register the printer (or each printer of the list) again with the data of a registration file.");
            writeRegistration.AddOption(fileOption);
            writeRegistration.AddOption(connectionOption);
            writeRegistration.AddOption(pointOption);
            writeRegistration.AddOption(listOption);
            writeRegistration.SetHandler((string file, Connection.SupportedConnection connection, string point, FileInfo list) =>
            {
                new CommandLineSaveRegistration().WriteRegistration(file, point, connection, ReadList(list));
            }, fileOption, connectionOption, pointOption, listOption);

            RootCommand root = new RootCommand("RUSProtocolTEST: without arguments the window opens; with a command, settings and registration files are read and written from the command line.");
            root.AddCommand(readAllSettings);
            root.AddCommand(loadSettings);
            root.AddCommand(readRegistration);
            root.AddCommand(writeRegistration);
            // Invoke parses the arguments, runs the handler of the matched command and returns the
            // exit code. These handlers return nothing, so a handler that completes gives 0.
            return root.Invoke(args);
        }

        #endregion

        #region Metodi privati

        /// <summary>The list file's non-empty lines, or null without a list.</summary>
        private static List<string> ReadList(FileInfo list)
        {
            // An omitted --list arrives here as null.
            if (list == null)
            {
                return null;
            }
            // The Trim test drops blank and whitespace-only lines, but the lines it keeps are not
            // trimmed. For example, "  \t" is dropped, while " Model: X" is kept with its leading
            // space.
            return File.ReadAllLines(list.FullName).Where(line => line.Trim().Length > 0).ToList();
        }

        #endregion
    }
}
