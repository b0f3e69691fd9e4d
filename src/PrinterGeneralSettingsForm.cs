/*
 * Reads and writes a printer's general configuration through the ProtocolAPI held in PrinterAPI,
 * using OperatorPassword on every call. On load, and on each Refresh, the form asks the printer
 * for its model and version, enables or disables controls to suit that model, then fills the
 * controls from the stored configuration. Update asks for the model again to pick a model code,
 * gathers the current control values and sends them in one call. Results and errors are reported
 * in message boxes whose text comes from Re6Cache.
 */
using Custom.Fiscal.RUSProtocolAPI;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;
using Custom.Fiscal.RUSProtocolTEST.Multilang;
using System;
using System.Windows.Forms;

namespace Custom.Fiscal.RUSProtocolTEST
{
    public partial class PrinterGeneralSettingsForm : BaseForm
    {
        /// <summary>
        /// Must be assigned before the form loads, since the Load handler and both button handlers
        /// read PortIsOpened on it without a null check.
        /// </summary>
        public ProtocolAPI PrinterAPI { get; set; }
        public string OperatorPassword { get; set; }

        public PrinterGeneralSettingsForm()
        {
            InitializeComponent();
            // Hooked after InitializeComponent so every control exists by the time the handler
            // fills them.
            Load += new EventHandler(PrinterGeneralSettingsForm_Load);
        }

        private void PrinterGeneralSettingsForm_Load(object sender, EventArgs e)
        {
            if (PrinterAPI.PortIsOpened)
            {
                // Calls the button's handler directly. The open-port check beforehand
                // means no "port not opened" box appears when the form loads.
                buttonRefresh_Click(buttonRefresh, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The selected index itself is the value sent to the printer, so item order matters: 0 is
        /// 24V, 1 is 12V, 2 is 6V. With nothing selected this is -1.
        /// </summary>
        private int GetComboCashDrawerVoltage()
        {
            return comboBoxDrawerVoltage.SelectedIndex;
        }

        /// <summary>
        /// As with the drawer voltage, the index is the value: 0 AUTO, 1 FORCE FPU, 2 FORCE LOCAL,
        /// 3 FORCE VOID.
        /// </summary>
        private int GetComboFpuMode()
        {
            return comboBoxFpuMode.SelectedIndex;
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            if (PrinterAPI.PortIsOpened)
            {
                APIPrinterInfoResponse resultInfo = PrinterAPI.GetPrinterInfo(OperatorPassword);
                labelConnectedPrinter.Text = resultInfo.Model.Trim();
                // The pattern has no anchors, so "Q3X" anywhere in the model matches. Q3X is
                // tested first, so a model containing both names takes this branch. If no branch
                // matches, the controls keep their previous enabled state.
                if (System.Text.RegularExpressions.Regex.IsMatch(resultInfo.Model.Trim(), "Q3X"))
                {
                    comboBoxDrawerVoltage.Enabled = true;
                    numericBacklight.Enabled = false;
                    numericContrast.Enabled = false;
                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(resultInfo.Model.Trim(), "FUSION"))
                {
                    comboBoxDrawerVoltage.Enabled = false;
                    numericBacklight.Enabled = true;
                    numericContrast.Enabled = true;
                }
                else if (resultInfo.Model.Contains("VKP")) //VKP
                {
                    comboBoxDrawerVoltage.Enabled = false;
                    numericBacklight.Enabled = false;
                    numericContrast.Enabled = false;
                }
                // Matches "23" or "24" anywhere in the version, so both "1.24" and "230" disable
                // the checkbox. Nothing in this form enables it again.
                if (System.Text.RegularExpressions.Regex.IsMatch(resultInfo.Version.Trim(), "24") ||
                    System.Text.RegularExpressions.Regex.IsMatch(resultInfo.Version.Trim(), "23"))
                {
                    checkBoxNegativeDrawer.Enabled = false;
                }

                APIGetGeneralConfigurationResponse resultGetConfig = PrinterAPI.GetPrinterGeneralConfiguration(OperatorPassword);
                // Controls are only overwritten when the read succeeds, so on failure they keep
                // whatever they showed before.
                if (resultGetConfig != null && resultGetConfig.ErrorCode == 0)
                {
                    // The device value is used directly as the item index, so it must be 0 to 2,
                    // matching the three voltage items.
                    comboBoxDrawerVoltage.SelectedIndex = resultGetConfig.CashDrawerVoltage;
                    // Values other than 0 or 1 leave the checkbox as it was. The same holds for
                    // the negative drawer switch below.
                    switch (resultGetConfig.MandatorySubtotal)
                    {
                        case 0:
                            checkBoxMandatorySubtotal.Checked = false;
                            break;
                        case 1:
                            checkBoxMandatorySubtotal.Checked = true;
                            break;
                    }

                    switch (resultGetConfig.NegativeCashDrawer)
                    {
                        case 0:
                            checkBoxNegativeDrawer.Checked = false;
                            break;
                        case 1:
                            checkBoxNegativeDrawer.Checked = true;
                            break;
                    }
                    comboBoxFpuMode.SelectedIndex = resultGetConfig.FPUMode;
                    // NumericUpDown rejects values outside its range: 0 to 255 here, 0 to 9 for
                    // contrast, and the default 0 to 100 for backlight.
                    numericExtraInfo.Value = resultGetConfig.ExtraInfo;
                    numericBacklight.Value = resultGetConfig.DisplayBacklight;
                    numericContrast.Value = resultGetConfig.DisplayContrast;
                }
                else
                {
                    using (new DialogCenteringService(this))
                    {
                        MessageBox.Show("GetGeneralSettings error", Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                using (new DialogCenteringService(this))
                {
                    MessageBox.Show(
                        Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"),
                        Re6Cache.Current.GetTextElement("TitleError"),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            if (PrinterAPI.PortIsOpened)
            {
                APIPrinterInfoResponse resultInfo = PrinterAPI.GetPrinterInfo(OperatorPassword);
                // These are separate ifs, not an else-if chain, so the last match wins: a model
                // containing both "Q3X" and "VKP" gets 5. A model matching none keeps the default
                // 1.
                int printerModel = 1;
                if (System.Text.RegularExpressions.Regex.IsMatch(resultInfo.Model.Trim(), "Q3X"))
                    printerModel = 1;
                if (System.Text.RegularExpressions.Regex.IsMatch(resultInfo.Model.Trim(), "FUSION"))
                    printerModel = 2;
                if (System.Text.RegularExpressions.Regex.IsMatch(resultInfo.Model.Trim(), "VKP"))
                    printerModel = 5; //VKP
                int mandatorySubtotal = checkBoxMandatorySubtotal.Checked ? 1 : 0;
                int negativeDrawer = checkBoxNegativeDrawer.Checked ? 1 : 0;
                int drawerVoltage = GetComboCashDrawerVoltage();
                int fpuMode = GetComboFpuMode();
                // The controls have no decimal places, so the cast to int loses no fraction.
                int extraInfo = (int)numericExtraInfo.Value;
                int backlight = (int)numericBacklight.Value;
                int contrast = (int)numericContrast.Value;



                // Every setting is sent together, so a control left at a stale value is written
                // back to the printer as well.
                APIBaseResponse result = PrinterAPI.SetPrinterGeneralConfiguration(OperatorPassword, printerModel, mandatorySubtotal, negativeDrawer, drawerVoltage, fpuMode, extraInfo, backlight, contrast);
                if (result != null && result.ErrorCode == 0)
                {
                    using (new DialogCenteringService(this))
                    {
                        MessageBox.Show(Re6Cache.Current.GetTextElement("UPDATE_OK"), Re6Cache.Current.GetTextElement("TitleInfo"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    using (new DialogCenteringService(this))
                    {
                        // A null result shows the generic E_UPDATE text. Otherwise the printer's
                        // own error is shown, for example "Code 5: " followed by its description.
                        MessageBox.Show(result == null ? Re6Cache.Current.GetTextElement("E_UPDATE") : string.Format("Code {0}: {1}", result.ErrorCode, result.ErrorDescription), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                // Same message as in Refresh, shown when the port is closed and nothing is sent.
                using (new DialogCenteringService(this))
                {
                    MessageBox.Show(
                        Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"),
                        Re6Cache.Current.GetTextElement("TitleError"),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

    }
}
