using System;
using System.IO;

namespace Custom.Fiscal.RUSProtocolTEST
{
    /// <summary>
    /// Settings of the whole program, read by the forms and by the command line.
    /// </summary>
    public static class GlobalConfiguration
    {
        #region Variabili di stato

        private static string logPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");

        #endregion

        #region Proprietà

        /// <summary>
        /// The language of the texts: "RU" looks for the Russian language file first. Read when
        /// Re6Cache is first built.
        /// </summary>
        public static string SelectedLanguage = "";

        /// <summary>
        /// The folder of the log file and of the logos read from the printer; created when asked for.
        /// </summary>
        public static string LOG_PATH
        {
            get
            {
                Directory.CreateDirectory(logPath);
                return logPath;
            }
            set { logPath = value; }
        }

        /// <summary>
        /// Shows the extra columns of the department table (prices, limits, operator types).
        /// </summary>
        public static bool SetDepartmentParamsVisible = false;

        #endregion

        #region Sezioni lette dalla riga di comando

        public static bool ReadHeader = true;
        public static bool ReadFooter = true;
        public static bool ReadOperators = true;
        public static bool ReadPrinterParams = true;
        public static bool ReadOFDParams = true;
        public static bool ReadETHParams = true;
        public static bool ReadTicketConfig = true;
        public static bool ReadDepartments = true;
        public static bool ReadUSBProfile = true;
        public static bool ReadCommunicationParams = true;
        public static bool ReadGeneralSettings = true;
        public static bool ReadFontSettings = true;
        public static bool ReadPaymentSettings = true;

        #endregion
    }
}
