/*
 * Lets the operator choose how the printer should handle the code its response flagged. Each
 * action button sends a different MCConfirmationEnum value through PrinterAPI.MCConfirmationForMC,
 * along with OperatorPassword. On a zero ErrorCode the form shows a translated completion message
 * and then closes; on any other code it stays open and shows nothing.
 */
using Custom.Fiscal.RUSProtocolAPI;
using Custom.Fiscal.RUSProtocolAPI.Enums;
using System;
using System.Windows.Forms;

namespace Custom.Fiscal.RUSProtocolTEST
{
    public partial class MCConfirmationForm : Multilang.BaseForm
    {
        /// <summary>
        /// Callers must set this before any action button is clicked, because the handlers use it
        /// without a null check.
        /// </summary>
        public ProtocolAPI PrinterAPI { get; set; }
        public string OperatorPassword { get; set; }
        public MCConfirmationForm()
        {
            InitializeComponent();
        }

        private void buttonConfirmMC_Click(object sender, EventArgs e)
        {
            // A nonzero ErrorCode falls through silently, leaving the form open so the operator
            // can try another option.
            if (PrinterAPI.MCConfirmationForMC(OperatorPassword, MCConfirmationEnum.ConfirmMCForDiscrepancyResolution).ErrorCode == 0)
                using (new DialogCenteringService(this))

                {
                    MessageBox.Show(Multilang.Re6Cache.Current.GetTextElement("UPD_COMPLETE"), Multilang.Re6Cache.Current.GetTextElement("TitleInfo"), MessageBoxButtons.OK);
                    // The form closes only after the operator dismisses the message box.
                    this.Close();
                }
        }

        private void buttonCencelItem_Click(object sender, EventArgs e)
        {
            // Completion is reported and the form closes only when the printer returns
            // a zero ErrorCode.
            if (PrinterAPI.MCConfirmationForMC(OperatorPassword, MCConfirmationEnum.CancelGoodsCodeInReceipt).ErrorCode == 0)
                using (new DialogCenteringService(this))

                {
                    MessageBox.Show(Multilang.Re6Cache.Current.GetTextElement("UPD_COMPLETE"), Multilang.Re6Cache.Current.GetTextElement("TitleInfo"), MessageBoxButtons.OK);
                    this.Close();
                }
        }

        private void buttonCancelTCK_Click(object sender, EventArgs e)
        {
            // As with item cancel, completion is reported only when the error code is zero.
            if (PrinterAPI.MCConfirmationForMC(OperatorPassword, MCConfirmationEnum.CancelGoodsCode).ErrorCode == 0)
                using (new DialogCenteringService(this))

                {
                    MessageBox.Show(Multilang.Re6Cache.Current.GetTextElement("UPD_COMPLETE"), Multilang.Re6Cache.Current.GetTextElement("TitleInfo"), MessageBoxButtons.OK);
                    this.Close();
                }
        }

        /// <summary>
        /// Closes the form without sending anything to the printer.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
