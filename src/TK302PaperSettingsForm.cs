/*
 * Reads and writes a printer's paper configuration (cutter, paper width, characters per inch,
 * print density and speed) through PrinterAPI and shows it in the designer's drop-down lists and
 * check box. The printer exchanges small integer codes, while the lists hold display text, so each
 * setting has a Get helper that maps the selected text to its code and a Set helper that maps a
 * code back to text. Refresh, also run on Load when the port is open, fills the controls from the
 * printer through the Set helpers. Update gathers codes through the Get helpers, writes them and
 * then reboots the printer. PrinterAPI and OperatorPassword must be assigned before the form is
 * shown.
 */
using Custom.Fiscal.RUSProtocolAPI;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;
using Custom.Fiscal.RUSProtocolTEST.Multilang;
using System;
using System.Windows.Forms;

namespace Custom.Fiscal.RUSProtocolTEST
{
    public partial class TK302PaperSettingsForm : BaseForm
    {
        /// <summary>
        /// Must be set before the form loads: the Load handler and both button handlers read
        /// PortIsOpened on it with no null check.
        /// </summary>
        public ProtocolAPI PrinterAPI
        {
            get;
            set;
        }

        /// <summary>
        /// Passed unchanged to every read, write and reboot request made through PrinterAPI.
        /// </summary>
        public string OperatorPassword
        {
            get;
            set;
        }

        public Int32 FWVersion
        {
            get;
            set;
        }

        System.Data.DataTable tableTK302PaperWidthEnum = new System.Data.DataTable("TK302PaperWidthEnum");

        private const string COMBO_VALUE_MEMBER_LABEL = "Value";

        private const string COMBO_DISPLAY_MEMBER_LABEL = "Description";

        /// <summary>
        /// The Load handler is attached here rather than reading the printer in the constructor, so
        /// the first read happens only once the form is shown, after the caller has assigned
        /// PrinterAPI and OperatorPassword.
        /// </summary>
        public TK302PaperSettingsForm()
        {
            InitializeComponent();
            this.Load += new EventHandler(TK302PaperSettingsForm_Load);
        }

        /// <summary>
        /// Reuses the Refresh handler for the first read; when the port is closed it does nothing,
        /// so the port-not-opened message that a Refresh click would give is not shown on opening.
        /// </summary>
        void TK302PaperSettingsForm_Load(object sender, EventArgs e)
        {
            if (PrinterAPI.PortIsOpened)
            {
                buttonRefresh_Click(buttonRefresh, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Codes follow the list order: "82mm" is 0 and each 2 mm step down adds 1, so "58mm" gives
        /// (82 - 58) / 2 = 12 and "20mm" gives 31. Empty or unknown text, as when nothing is
        /// selected, falls through to code 0 (82mm), not to the 80mm that SetComboPaperWidthValue
        /// uses as its fallback.
        /// </summary>
        private int GetComboPaperWidthValue()
        {
            int retVal = 0;

            switch (comboBoxTK302PaperWidth.Text)
            {
                case "82mm":
                    retVal = 0;
                    break;
                case "80mm":
                    retVal = 1;
                    break;
                case "78mm":
                    retVal = 2;
                    break;
                case "76mm":
                    retVal = 3;
                    break;
                case "74mm":
                    retVal = 4;
                    break;
                case "72mm":
                    retVal = 5;
                    break;
                case "70mm":
                    retVal = 6;
                    break;
                case "68mm":
                    retVal = 7;
                    break;
                case "66mm":
                    retVal = 8;
                    break;
                case "64mm":
                    retVal = 9;
                    break;
                case "62mm":
                    retVal = 10;
                    break;
                case "60mm":
                    retVal = 11;
                    break;
                case "58mm":
                    retVal = 12;
                    break;
                case "56mm":
                    retVal = 13;
                    break;
                case "54mm":
                    retVal = 14;
                    break;
                case "52mm":
                    retVal = 15;
                    break;
                case "50mm":
                    retVal = 16;
                    break;
                case "48mm":
                    retVal = 17;
                    break;
                case "46mm":
                    retVal = 18;
                    break;
                case "44mm":
                    retVal = 19;
                    break;
                case "42mm":
                    retVal = 20;
                    break;
                case "40mm":
                    retVal = 21;
                    break;
                case "38mm":
                    retVal = 22;
                    break;
                case "36mm":
                    retVal = 23;
                    break;
                case "34mm":
                    retVal = 24;
                    break;
                case "32mm":
                    retVal = 25;
                    break;
                case "30mm":
                    retVal = 26;
                    break;
                case "28mm":
                    retVal = 27;
                    break;
                case "26mm":
                    retVal = 28;
                    break;
                case "24mm":
                    retVal = 29;
                    break;
                case "22mm":
                    retVal = 30;
                    break;
                case "20mm":
                    retVal = 31;
                    break;
                default:
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Inverse of GetComboPaperWidthValue: code 12 gives "58mm", and any code outside 0 to 31
        /// gives "80mm". The returned strings must match the designer's item texts exactly, because
        /// Refresh selects an item by assigning this text to a drop-down list.
        /// </summary>
        private string SetComboPaperWidthValue(int code)
        {
            string retVal = "80mm";

            switch (code)
            {
                case 0:
                    retVal = "82mm";
                    break;
                case 1:
                    retVal = "80mm";
                    break;
                case 2:
                    retVal = "78mm";
                    break;
                case 3:
                    retVal = "76mm";
                    break;
                case 4:
                    retVal = "74mm";
                    break;
                case 5:
                    retVal = "72mm";
                    break;
                case 6:
                    retVal = "70mm";
                    break;
                case 7:
                    retVal = "68mm";
                    break;
                case 8:
                    retVal = "66mm";
                    break;
                case 9:
                    retVal = "64mm";
                    break;
                case 10:
                    retVal = "62mm";
                    break;
                case 11:
                    retVal = "60mm";
                    break;
                case 12:
                    retVal = "58mm";
                    break;
                case 13:
                    retVal = "56mm";
                    break;
                case 14:
                    retVal = "54mm";
                    break;
                case 15:
                    retVal = "52mm";
                    break;
                case 16:
                    retVal = "50mm";
                    break;
                case 17:
                    retVal = "48mm";
                    break;
                case 18:
                    retVal = "46mm";
                    break;
                case 19:
                    retVal = "44mm";
                    break;
                case 20:
                    retVal = "42mm";
                    break;
                case 21:
                    retVal = "40mm";
                    break;
                case 22:
                    retVal = "38mm";
                    break;
                case 23:
                    retVal = "36mm";
                    break;
                case 24:
                    retVal = "34mm";
                    break;
                case 25:
                    retVal = "32mm";
                    break;
                case 26:
                    retVal = "30mm";
                    break;
                case 27:
                    retVal = "28mm";
                    break;
                case 28:
                    retVal = "26mm";
                    break;
                case 29:
                    retVal = "24mm";
                    break;
                case 30:
                    retVal = "22mm";
                    break;
                case 31:
                    retVal = "20mm";
                    break;
                default:
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Three codes in list order: "High Quality" 0, "Normal" 1, "High Speed" 2. Unmatched text
        /// returns 0, whereas the reverse mapping falls back to "Normal" (1).
        /// </summary>
        private int GetComboSpeedValue()
        {
            int retVal = 0;

            switch (comboBoxTK302Speed.Text)
            {
                case "High Quality":
                    retVal = 0;
                    break;
                case "Normal":
                    retVal = 1;
                    break;
                case "High Speed":
                    retVal = 2;
                    break;
                default:
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Code 2 gives "High Speed"; a code outside 0 to 2 gives "Normal", so an unexpected value
        /// from the printer is shown as the middle setting.
        /// </summary>
        private string SetComboSpeedValue(int code)
        {
            string retVal = "Normal";

            switch (code)
            {
                case 0:
                    retVal = "High Quality";
                    break;
                case 1:
                    retVal = "Normal";
                    break;
                case 2:
                    retVal = "High Speed";
                    break;
                default:
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Five codes in list order with "0" in the middle: "-25%" 0, "-12%" 1, "0" 2, "+12%" 3,
        /// "+25%" 4. Unmatched text returns 0, which is "-25%", not the neutral "0" used as
        /// fallback by SetComboPrintDensityValue.
        /// </summary>
        private int GetComboPrintDensityValue()
        {
            int retVal = 0;

            switch (comboBoxTK302PrintDensity.Text)
            {
                case "-25%":
                    retVal = 0;
                    break;
                case "-12%":
                    retVal = 1;
                    break;
                case "0":
                    retVal = 2;
                    break;
                case "+12%":
                    retVal = 3;
                    break;
                case "+25%":
                    retVal = 4;
                    break;
                default:
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Code 3 gives "+12%"; any code outside 0 to 4 gives "0", the neutral entry with code 2.
        /// </summary>
        private string SetComboPrintDensityValue(int code)
        {
            string retVal = "0";

            switch (code)
            {
                case 0:
                    retVal = "-25%";
                    break;
                case 1:
                    retVal = "-12%";
                    break;
                case 2:
                    retVal = "0";
                    break;
                case 3:
                    retVal = "+12%";
                    break;
                case 4:
                    retVal = "+25%";
                    break;
                default:
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Three codes in list order: "A=11 B=15 cpi" 0, "A=15 B=20 cpi" 1, "A=20 B=25 cpi" 2.
        /// Unmatched text returns 0, while the reverse mapping falls back to code 1's text.
        /// </summary>
        private int GetComboCharsInchValue()
        {
            int retVal = 0;

            switch (comboBoxTK302CharsInch.Text)
            {
                case "A=11 B=15 cpi":
                    retVal = 0;
                    break;
                case "A=15 B=20 cpi":
                    retVal = 1;
                    break;
                case "A=20 B=25 cpi":
                    retVal = 2;
                    break;
                default:
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Code 0 gives "A=11 B=15 cpi"; any code outside 0 to 2 gives "A=15 B=20 cpi".
        /// </summary>
        private string SetComboCharsInchValue(int code)
        {
            string retVal = "A=15 B=20 cpi";

            switch (code)
            {
                case 0:
                    retVal = "A=11 B=15 cpi";
                    break;
                case 1:
                    retVal = "A=15 B=20 cpi";
                    break;
                case 2:
                    retVal = "A=20 B=25 cpi";
                    break;
                default:
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Closing sends nothing, so selections not written with Update are lost.
        /// </summary>
        private void buttonExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reads the configuration and pushes each returned code through its Set helper, so an
        /// out-of-range code from the printer shows that helper's fallback text instead of raising
        /// an error. A null response and a nonzero ErrorCode both give the same fixed message,
        /// without the printer's error description.
        /// </summary>
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            if (PrinterAPI.PortIsOpened)
            {
                // Only this read happens here; the controls are left untouched until the response
                // is checked below.
                var response = PrinterAPI.GetTK302PaperConfiguration(OperatorPassword);
                if (response != null)
                {
                    // The controls change only on ErrorCode 0, so after a failed read they keep
                    // the previous selections.
                    if (response.ErrorCode == 0)
                    {
                        comboBoxTK302PaperWidth.Text = SetComboPaperWidthValue(response.PaperWidth);
                        comboBoxTK302CharsInch.Text = SetComboCharsInchValue(response.CharsInch);
                        comboBoxTK302PrintDensity.Text = SetComboPrintDensityValue(response.PrintDensity);
                        comboBoxTK302Speed.Text = SetComboSpeedValue(response.Speed);
                        checkBoxTK302CutterEnabled.Checked = response.CutterEnabled;
                    }
                    else
                    {
                        using (new DialogCenteringService(this))
                            MessageBox.Show("GetCommunicationConfiguration error",
                                        Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    using (new DialogCenteringService(this))
                        MessageBox.Show("GetCommunicationConfiguration error",
                                        Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                using (new DialogCenteringService(this))
                    MessageBox.Show(Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"), Re6Cache.Current.GetTextElement("TitleError"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes all five settings in one request and, when the printer reports success, reboots
        /// it before confirming to the user. Nothing is sent when the port is closed.
        /// </summary>
        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            if (PrinterAPI.PortIsOpened)
            {
                bool flag = true;

                #region Enforce Value Range

                #region comboBoxTK302CharsInch
                Int32 auxVar = 0;
                if (!Int32.TryParse(comboBoxTK302CharsInch.Text, out auxVar))
                {
                    flag = true;
                }
                #endregion

                #endregion

                if (flag)
                {
                    // Each value comes from the control state at click time; a list with nothing
                    // selected sends code 0 for its field, e.g. an empty speed list sends 0 ("High
                    // Quality").
                    bool cutterEnabled = checkBoxTK302CutterEnabled.Checked;
                    int paperWidth = GetComboPaperWidthValue();
                    int charsInch = GetComboCharsInchValue();
                    int printDensity = GetComboPrintDensityValue();
                    int speed = GetComboSpeedValue();

                    // All four list settings are passed as plain ints by position, so swapping two
                    // arguments would send one setting's code as another's with no compile error.
                    var response = PrinterAPI.SetTK302PaperConfiguration(OperatorPassword, cutterEnabled, paperWidth, charsInch, printDensity, speed);
                    if (response != null)
                    {
                        if (response.ErrorCode == 0)
                        {
                            // Runs only after the write returned ErrorCode 0; its result is not
                            // read, so the success message below appears whatever the reboot
                            // returns.
                            PrinterAPI.PrinterReboot(OperatorPassword);

                            using (new DialogCenteringService(this))
                                MessageBox.Show(Re6Cache.Current.GetTextElement("UPDATE_OK"),
                                                    Re6Cache.Current.GetTextElement("TitleInfo"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            // Shows the printer's own code and text, e.g. ErrorCode 3 with
                            // description "X" is shown as "Code 3: X".
                            using (new DialogCenteringService(this))
                                MessageBox.Show(
                                    string.Format("Code {0}: {1}", response.ErrorCode, response.ErrorDescription),
                                                            Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        // A null response has no code or description to show, so the generic
                        // update-error text is used instead.
                        using (new DialogCenteringService(this))
                            MessageBox.Show(
                                Re6Cache.Current.GetTextElement("E_UPDATE"),
                                                    Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    using (new DialogCenteringService(this))
                        MessageBox.Show(this, Re6Cache.Current.GetTextElement("E_INCORRECT_FORMAT"),
                                                        Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // Same port-closed message as Refresh; no request is sent.
                using (new DialogCenteringService(this))
                    MessageBox.Show(Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"), Re6Cache.Current.GetTextElement("TitleError"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
