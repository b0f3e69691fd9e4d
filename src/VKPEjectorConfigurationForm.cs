/*
 * Reads and writes an ejector configuration on a printer through PrinterAPI, which the caller must
 * set, along with OperatorPassword, before the form loads. On load, and on Refresh, the form
 * fetches the printer model and the current ticket mode, presentation, ejection and direction, and
 * shows them through the Set helpers. Update turns the controls back into codes through the Get
 * helpers, sends them, and reboots the printer only if the write succeeded. Every printer call
 * first checks that the port is open and reports failures in a centered message box.
 */
using System;
using System.Windows.Forms;

using Custom.Fiscal.RUSProtocolAPI;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;
using Custom.Fiscal.RUSProtocolTEST.Multilang;

namespace Custom.Fiscal.RUSProtocolTEST
{
    /// <summary>
    /// Share this form for VKP80III-FA config.
    /// </summary>
    public partial class VKPEjectorConfigurationForm : BaseForm
    {
        /// <summary>
        /// Read directly by the Load handler, so it must be assigned before the form is shown, or
        /// loading throws.
        /// </summary>
        public ProtocolAPI PrinterAPI { get; set; }
        public string OperatorPassword { get; set; }
        public int FWVersion { get; set; }

        public VKPEjectorConfigurationForm()
            : base()
        {
            this.InitializeComponent();
            // Hooked after InitializeComponent so the controls exist when the handler fills them.
            this.Load += new EventHandler(VKPEjectorConfigurationForm_Load);
        }

        /// <summary>
        /// Load event for the form.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void VKPEjectorConfigurationForm_Load(object sender, EventArgs e)
        {
            // Refreshes automatically only when the port is open, so opening the form with a
            // closed port shows no error until a button is pressed.
            if (this.PrinterAPI.PortIsOpened)
            {
                this.buttonRefresh_Click(this.buttonRefresh, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Maps the ticket mode combo text to its code, for example "FeedAway" to 2. Any other
        /// text, including an empty box, gives 0, the same as "Normal".
        /// </summary>
        private int GetComboBoxTicketModeValue()
        {
            int code = 0;
            switch (this.comboBoxTicketMode.Text)
            {
                case "Normal":
                    code = 0;
                    break;
                case "Collect":
                    code = 1;
                    break;
                case "FeedAway":
                    code = 2;
                    break;
                case "LoopAway":
                    code = 3;
                    break;
            }
            return code;
        }

        /// <summary>
        /// Inverse of GetComboBoxTicketModeValue. A code outside 0 to 3, such as 7, is shown as
        /// "Normal".
        /// </summary>
        private string SetComboBoxTicketModeValue(int code)
        {
            string ret = "Normal";
            switch (code)
            {
                case 0:
                    ret = "Normal";
                    break;
                case 1:
                    ret = "Collect";
                    break;
                case 2:
                    ret = "FeedAway";
                    break;
                case 3:
                    ret = "LoopAway";
                    break;
            }
            return ret;
        }
        
        /// <summary>
        /// Matches on text rather than on SelectedIndex because the combo lists "Backward" before
        /// "Forward", the reverse of the codes. Unmatched or empty text gives 0, meaning Forward.
        /// </summary>
        private int GetComboBoxDirectionValue()
        {
            int code = 0;
            switch (this.comboBoxDirection.Text)
            {
                case "Forward":
                    code = 0;
                    break;
                case "Backward":
                    code = 1;
                    break;
            }
            return code;
        }

        /// <summary>
        /// Codes other than 0 and 1 are shown as "Backward". For example, code 5 appears as
        /// Backward, and a later Update would send 1.
        /// </summary>
        private string SetComboBoxDirectionValue(int code)
        {
            string ret = "Backward";
            switch (code)
            {
                case 0:
                    ret = "Forward";
                    break;
                case 1:
                    ret = "Backward";
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Handles the Click event of the buttonExit control.
        /// Closes this dialog windows.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void buttonExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles the Click event of the buttonRefresh control.
        /// Read EJECTOR Configuration.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            if (PrinterAPI.PortIsOpened)
            {
                // connected printer
                APIPrinterInfoResponse infoResponse = PrinterAPI.GetPrinterInfo(OperatorPassword);
                // If no info comes back, the label keeps its previous text, which at first is "NOT
                // CONNECTED".
                if (infoResponse != null)
                    this.labelConnectedPrinter.Text = infoResponse.Model.Trim();

                APIGetEjectorConfigResponse resp = PrinterAPI.GetEjectorConfig(OperatorPassword);
                // On a failed read, the controls keep whatever values they already showed.
                if (resp != null && resp.ErrorCode == 0)
                {
                    this.comboBoxTicketMode.Text = SetComboBoxTicketModeValue(resp.TicketMode);
                    this.checkBoxPresentation.Checked = resp.Presentation;
                    this.checkBoxEjection.Checked = resp.Ejection;
                    this.comboBoxDirection.Text = SetComboBoxDirectionValue(resp.Direction);
                }
                else 
                {
                    using (new DialogCenteringService(this))
                        MessageBox.Show("GetEjectorConfig error", Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }                
            }
            else
            {
                using (new DialogCenteringService(this)) 
                    MessageBox.Show(Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Handles the Click event of the buttonUpdate control.
        /// Update EJECTOR Configuration.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            if (this.PrinterAPI.PortIsOpened)
            {
                bool presentation = this.checkBoxPresentation.Checked;
                bool ejection = this.checkBoxEjection.Checked;
                int ticketMode = GetComboBoxTicketModeValue();
                int direction = GetComboBoxDirectionValue();

                // The arguments go in the order password, ticket mode, presentation, ejection,
                // direction, using the codes from the Get helpers.
                APIBaseResponse resp = this.PrinterAPI.SetEjectorConfig(this.OperatorPassword, ticketMode, presentation, ejection, direction);
                if (resp != null && resp.ErrorCode == 0)
                {
                    // Reboots only after the write reports error code 0. The reboot's own result
                    // is not checked, so the success message appears either way.
                    PrinterAPI.PrinterReboot(OperatorPassword);
                    using (new DialogCenteringService(this))
                        MessageBox.Show(Re6Cache.Current.GetTextElement("UPDATE_OK"), Re6Cache.Current.GetTextElement("TitleInfo"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // A null response gets the generic update error; otherwise the printer's code
                    // and description are shown, for example "Code 3: ...".
                    using (new DialogCenteringService(this))
                        MessageBox.Show(resp == null ? Re6Cache.Current.GetTextElement("E_UPDATE") : string.Format("Code {0}: {1}", resp.ErrorCode, resp.ErrorDescription), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                using (new DialogCenteringService(this))
                    MessageBox.Show(Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
