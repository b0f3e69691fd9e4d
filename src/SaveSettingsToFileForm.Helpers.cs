/*
 * Helpers for the form that applies settings loaded from an XML file. It packs the file's OFD
 * switches into a bit mask, checks that the connected device's model and firmware match the file,
 * and shows transfer progress on a progress bar. It also handles the Exit and Clear buttons and
 * disposes the designer components. Every check reads
 * `xmlLoaded.serializationResult.SettingsParam`, so the file must be loaded before these helpers
 * are called.
 */
using Custom.Fiscal.RUSProtocolTEST.Multilang;
using System;
using System.Windows.Forms;
using Custom.Fiscal.RUSProtocolAPI;

namespace Custom.Fiscal.RUSProtocolTEST
{
    public partial class SaveSettingsToFileForm : BaseForm
    {
        /// <summary>
        /// Builds the OFD configuration word from the first `OFDParameters` entry. Each flag string
        /// goes through `bool.Parse`, so it must read "true" or "false" in any case; a null flag
        /// throws `ArgumentNullException` and any other text throws `FormatException`. Each true
        /// flag adds its own distinct bit, so `+=` acts like OR. For example, `TxOnDayClose` and
        /// `PrintReport` true with the rest false gives 1 + 4 = 5.
        /// </summary>
        private uint GetConfigurationOFDValue()
        {
            const uint TxOnDayClose = (1 << 0);
            const uint TxIfAnyTimer = (1 << 1);
            const uint PrintReport = (1 << 2);
            const uint newDocSubcause1 = (1 << 3);
            const uint newDocSubcause2 = (1 << 4);
            const uint newDocSubcause3 = (1 << 5);
            const uint newDocSubcause4 = (1 << 6);
            const uint newDocSubcause5 = (1 << 7);
            const uint newDocSubcause6 = (1 << 8);
            const uint newDocSubcauseOther = (1 << 9);
            var ConfigurationFlags = 0U;
            if (bool.Parse(this.xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].TxOnDayClose))
            {
                ConfigurationFlags += TxOnDayClose;
            }

            if (bool.Parse(this.xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].TxIfAnyTimer))
            {
                ConfigurationFlags += TxIfAnyTimer;
            }

            if (bool.Parse(this.xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].PrintReport))
            {
                ConfigurationFlags += PrintReport;
            }

            if (bool.Parse(this.xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].newDocSubcause1))
            {
                ConfigurationFlags += newDocSubcause1;
            }

            if (bool.Parse(this.xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].newDocSubcause2))
            {
                ConfigurationFlags += newDocSubcause2;
            }

            if (bool.Parse(this.xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].newDocSubcause3))
            {
                ConfigurationFlags += newDocSubcause3;

            }

            if (bool.Parse(this.xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].newDocSubcause4))
            {
                ConfigurationFlags += newDocSubcause4;
            }

            if (bool.Parse(this.xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].newDocSubcause5))
            {
                ConfigurationFlags += newDocSubcause5;
            }

            if (bool.Parse(this.xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].newDocSubcause6))
            {
                ConfigurationFlags += newDocSubcause6;
            }

            if (bool.Parse(this.xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].newDocSubcauseOther))
            {
                ConfigurationFlags += newDocSubcauseOther;
            }

            return ConfigurationFlags;

        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// True only when the device's `ECRModel` equals the `Model` stored in the loaded file.
        /// </summary>
        private bool checkModel()
        {
            if (this.ECRModel != this.xmlLoaded.serializationResult.SettingsParam.Model)
            {
                return false;
            }

            return true;
        }

        private bool checkFW()
        {
            // Strips the dots from the file's version string before comparing it with the device's
            // `FWVersion`, so "1.2.3" becomes 123. A string that is still not a whole number after
            // this throws from `int.Parse`.
            if (this.FWVersion != int.Parse(this.xmlLoaded.serializationResult.SettingsParam.FWVersion.Replace(".", String.Empty)))
            {
                return false;
            }

            return true;
        }

        private void baseButtonClear_Click(object sender, EventArgs e)
        {
            textBoxData.Clear();
        }

        private void ProgressStream_UpdateProgress(
        object sender, ProgressEventArgs e)
        {
            System.Console.WriteLine(
        string.Format(
        "Progress is {0}%", e.Progress * 100f));
            // `e.Progress` is treated as a fraction, and the cast truncates it to a whole percent:
            // 0.456 becomes 45. The result must lie within the bar's `Minimum` and `Maximum`.
            progressBarSaveSettings.Value = (int) (e.Progress * 100d);
        }

        protected override void Dispose(bool disposing)
        {
            // Managed `components` are released only on an explicit `Dispose` call (`disposing`
            // true), not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
