using System;
using System.Windows.Forms;

namespace Custom.Fiscal.RUSProtocolTEST
{
    internal static class Program
    {
        /// <summary>
        /// Without arguments the main window runs; with arguments, the command line.
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new BeldaZaTestForm());
                return 0;
            }
            return CommandLine.CommandLineFrontEnd.Run(args);
        }
    }
}
