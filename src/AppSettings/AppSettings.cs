using System.Configuration;
using System.Reflection;

namespace Custom.Fiscal.RUSProtocolTEST.AppSettings
{
    /// <summary>
    /// The appSettings of the program's own .config file (RUSProtocolTEST.exe.config).
    /// </summary>
    public static class AppSettings
    {
        #region Metodi pubblici

        /// <summary>
        /// The value stored under key, or null when there is none.
        /// </summary>
        public static string GetAppSetting(string key)
        {
            KeyValueConfigurationElement element = OpenConfiguration().AppSettings.Settings[key];
            return element == null ? null : element.Value;
        }

        /// <summary>
        /// Stores value under key and writes the .config file.
        /// </summary>
        public static void SetAppSetting(string key, string value)
        {
            System.Configuration.Configuration configuration = OpenConfiguration();
            if (configuration.AppSettings.Settings[key] == null)
            {
                configuration.AppSettings.Settings.Add(key, value);
            }
            else
            {
                configuration.AppSettings.Settings[key].Value = value;
            }
            configuration.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }

        #endregion

        #region Metodi privati

        private static System.Configuration.Configuration OpenConfiguration()
        {
            return ConfigurationManager.OpenExeConfiguration(Assembly.GetExecutingAssembly().Location);
        }

        #endregion
    }
}
