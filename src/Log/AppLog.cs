using System;
using System.IO;

namespace Custom.Fiscal.RUSProtocolTEST.Log
{
    /// <summary>
    /// The program's log file, RUSProtocolTEST.log in GlobalConfiguration.LOG_PATH.
    /// </summary>
    public static class AppLog
    {
        #region Variabili di stato

        private const string LOG_FILE_NAME = "RUSProtocolTEST.log";
        private static readonly object logLock = new object();

        #endregion

        #region Metodi pubblici

        /// <summary>
        /// Appends the time, the message and the stack trace of ex to the log file. A failure to
        /// write is swallowed: logging never stops the caller.
        /// </summary>
        public static void LogMessageOnFile(Exception ex)
        {
            try
            {
                lock (logLock)
                {
                    File.AppendAllText(Path.Combine(GlobalConfiguration.LOG_PATH, LOG_FILE_NAME),
                        DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss.fff") + " " + ex + Environment.NewLine);
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
