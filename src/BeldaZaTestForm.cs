/*
 * Runs a test window for one fiscal printer. The user picks a serial port or Ethernet, or fills
 * the address from a LAN search, and connects through a single ProtocolAPI instance; a successful
 * connect reads the printer's model, firmware and serial number into the form. Most dialog buttons
 * open a modal form that gets that same API object and the operator password, plus the model, the
 * numeric firmware version or fiscal memory identity where the dialog needs them. Two static
 * objects hold printer identity and marking code data for the whole run, and the check box sets a
 * program-wide flag.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Custom.Fiscal.RUSProtocolAPI;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;
using Custom.Fiscal.RUSProtocolAPI.Enums;
using Custom.Fiscal.RUSProtocolTEST.Multilang;

namespace Custom.Fiscal.RUSProtocolTEST
{
    /// <summary>
    /// The main window: connects to one printer over a serial port or Ethernet and opens the
    /// dialogs, each with the printer and its identity set.
    /// </summary>
    public partial class BeldaZaTestForm : BaseForm
    {
        #region Tipi

        /// <summary>The connected printer's model and firmware.</summary>
        public class ECRInfoData
        {
            /// <summary>
            /// Both strings start empty rather than null, so code reading ECRInfo before any
            /// connect gets "" and not null.
            /// </summary>
            public string Model = "";
            public string FW = "";
        }

        /// <summary>The marking code data that the FFD 1.2 form keeps while the program runs.</summary>
        public class MKDataSet
        {
            public bool SubdividedMKGoods_tag1291;
            public bool hasBranchOfpaymentSubject_tag1260;
            public bool MKCodeNoOism;
            public int MKCodeType_tag2100;
            public int MKCodeLength;
            public int CodeField91Position;
            public int CodeField92Position;
            public int CodeType;
            public int CodeMeasureType_tag2108;
            public int planedStatus_2003;
            public string MKCode_tag2000 = "";
            public string FOIV_tag1262 = "";
            public string NumberOfDocReason_tag1264 = "";
            public string ValueOfBrunchProperty_tag1265 = "";
            public long Numerator_tag1293;
            public long Denominator_tag1294;
            /// <summary>
            /// Set once, when the static MKData below is first created, not each time the FFD 1.2
            /// form opens.
            /// </summary>
            public DateTime DateOfDocReason_tag1263 = DateTime.Now;
        }

        #endregion

        #region Variabili di stato

        /// <summary>
        /// Static, so every instance of this form shares one ECRInfo and one MKData, and their
        /// values outlive any single dialog.
        /// </summary>
        public static ECRInfoData ECRInfo = new ECRInfoData();
        public static MKDataSet MKData = new MKDataSet();

        /// <summary>How long the LAN search waits for printers to answer.</summary>
        private const int LAN_SEARCH_WAIT_MS = 1000;

        #endregion

        #region Proprietà

        /// <summary>
        /// Created once with the form and never replaced; every dialog receives this same object,
        /// so they all talk over the one connection opened here.
        /// </summary>
        public ProtocolAPI PrinterAPI { get; } = new ProtocolAPI();

        /// <summary>
        /// Read from the text box at the moment of each call, untrimmed, so an edit takes effect
        /// for the next dialog opened without reconnecting.
        /// </summary>
        public string OperatorPassword
        {
            get { return textBoxPassword.Text; }
        }

        /// <summary>The connected printer's model, trimmed.</summary>
        public string PrinterModel { get; private set; } = "";

        /// <summary>The firmware as the number of its digits: "5.02.00" gives 50200.</summary>
        public int FWVersion { get; private set; }

        #endregion

        #region Costruttori

        public BeldaZaTestForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Connessione

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            // Any open connection is closed first, so each click opens a fresh one from the
            // settings now on screen.
            if (PrinterAPI.PortIsOpened)
            {
                PrinterAPI.CloseConnection();
            }

            if (radioButtonEthernet.Checked)
            {
                int port;
                // A port that is not a whole number stops here, after the old connection was
                // already closed, so the window ends up disconnected.
                if (!int.TryParse(textBoxTcpPort.Text.Trim(), out port))
                {
                    ShowDisconnected();
                    using (new DialogCenteringService(this))
                    {
                        MessageBox.Show(this, Re6Cache.Current.GetTextElement("E_INCORRECT_FORMAT"), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return;
                }
                PrinterAPI.ComunicationType = ComunicationTypeEnum.Ethernet;
                // The order is port first, then address; the API reads the parameters by position.
                PrinterAPI.ComunicationParams = new object[] { port, textBoxAddress.Text.Trim() };
            }
            else
            {
                PrinterAPI.ComunicationType = ComunicationTypeEnum.Serial;
                // Fixed settings passed by position; only the port name comes from the form,
                // trimmed and upper-cased, so " com3 " becomes "COM3".
                PrinterAPI.ComunicationParams = new object[] { 57600, 8, RJCP.IO.Ports.Handshake.None, RJCP.IO.Ports.Parity.None, textBoxSerialPort.Text.Trim().ToUpper(), RJCP.IO.Ports.StopBits.One, false, false };
            }

            // On failure the API's own code and description are shown, and neither the identity
            // read nor the update check runs.
            APIBaseResponse response = PrinterAPI.OpenConnection();
            if (response.ErrorCode != ErrorCode.NoError)
            {
                ShowDisconnected();
                using (new DialogCenteringService(this))
                {
                    MessageBox.Show(this, $"Code {response.ErrorCode}: {response.ErrorDescription}", Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return;
            }

            ReadPrinterInfo();
            // Runs only after a successful open and after ReadPrinterInfo, so when that read
            // succeeded, the form's model and firmware are already current when it is handed this
            // form.
            UpdateChecker.FirmwareUpdateChecker.CheckAndNotifyIfNewer(this);
        }

        private void buttonDisconnect_Click(object sender, EventArgs e)
        {
            // Only the label is reset; PrinterModel, FWVersion and ECRInfo keep the last printer's
            // values.
            PrinterAPI.CloseConnection();
            ShowDisconnected();
        }

        /// <summary>
        /// Reads the connected printer's identity into the label, ECRInfo, PrinterModel and FWVersion.
        /// </summary>
        private void ReadPrinterInfo()
        {
            APIPrinterInfoResponse info = PrinterAPI.GetPrinterInfo(OperatorPassword);
            // On a failed read nothing is changed, so the label keeps its text and the fields keep
            // the previous printer's values.
            if (info == null || info.ErrorCode != ErrorCode.NoError)
            {
                return;
            }
            PrinterModel = info.Model.Trim();
            ECRInfo.Model = PrinterModel;
            ECRInfo.FW = info.Version.Trim();
            int fw;
            // Dots are removed before parsing, so "1.10" gives 110; any other non-digit, such as
            // in "1.10b", makes the parse fail and FWVersion becomes 0.
            FWVersion = int.TryParse(ECRInfo.FW.Replace(".", ""), out fw) ? fw : 0;
            labelPrinterInfo.Text = $"{PrinterModel}  FW {ECRInfo.FW}  SN {info.SerialNumber.Trim()}";
        }

        private void ShowDisconnected()
        {
            // Only the label changes; the stored identity is left as it was.
            labelPrinterInfo.Text = "Not connected";
        }

        #endregion

        #region Dialoghi

        private void buttonAccessLevel_Click(object sender, EventArgs e)
        {
            // The one dialog opened without the printer or the password.
            using (AccessLevelForm form = new AccessLevelForm())
            {
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Sends the LAN search query, waits for the answers and offers the printers found; the
        /// first one becomes the Ethernet address.
        /// </summary>
        private void buttonSearchLan_Click(object sender, EventArgs e)
        {
            // Cleared first, so results from an earlier search vanish even when this search cannot
            // start.
            comboBoxFoundPrinters.Items.Clear();
            Utils.EthernetLocator locator;
            try
            {
                // Failing to create the locator raises a SocketException, which is shown and ends
                // the search.
                locator = new Utils.EthernetLocator();
            }
            catch (System.Net.Sockets.SocketException ex)
            {
                using (new DialogCenteringService(this))
                {
                    MessageBox.Show(this, ex.Message, Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return;
            }

            Cursor = Cursors.WaitCursor;
            locator.Start();
            locator.Send("");
            // Blocks the UI thread for the whole wait; answers arriving after Stop are not read.
            System.Threading.Thread.Sleep(LAN_SEARCH_WAIT_MS);
            locator.Stop();
            Cursor = Cursors.Default;

            // The collected answers are split on CRLF, and a null text is treated as no answers.
            foreach (string line in (locator.text ?? "").Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Only lines shaped "<IP><X>Y" count: X becomes group 1 and Y group 2, so
                // "<IP><X>Y" is listed as "X  Y"; other lines are skipped.
                System.Text.RegularExpressions.Match found = System.Text.RegularExpressions.Regex.Match(line, @"^<IP><([^>]*)>(.*)$");
                if (found.Success)
                {
                    comboBoxFoundPrinters.Items.Add(found.Groups[1].Value + "  " + found.Groups[2].Value);
                }
            }

            if (comboBoxFoundPrinters.Items.Count == 0)
            {
                using (new DialogCenteringService(this))
                {
                    MessageBox.Show(this, "No printer answered on the LAN.", Re6Cache.Current.GetTextElement("TitleInfo"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return;
            }
            // Ethernet mode is selected before the first entry, and setting SelectedIndex raises
            // SelectedIndexChanged, which copies that entry's address into the address box.
            radioButtonEthernet.Checked = true;
            comboBoxFoundPrinters.SelectedIndex = 0;
        }

        /// <summary>The printer picked from those found: its address goes to the Ethernet address.</summary>
        private void comboBoxFoundPrinters_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the items sets the index to -1 and raises this event, which must not touch
            // the address.
            if (comboBoxFoundPrinters.SelectedIndex < 0)
            {
                return;
            }
            string item = (string)comboBoxFoundPrinters.SelectedItem;
            // Every item holds two spaces after the address, so IndexOf always finds one; the
            // address is everything before the first space, and an empty X gives an empty address.
            textBoxAddress.Text = item.Substring(0, item.IndexOf(' '));
        }

        private void buttonCheckUpdate_Click(object sender, EventArgs e)
        {
            string url;
            string features;
            Version newVersion;
            string text;
            // When true the out values describe the newer release; when false they are not used
            // and the running assembly's version is shown instead.
            if (UpdateChecker.UpdateChecker.XmlChecker(out url, out features, out newVersion))
            {
                text = $"A newer version is available: {newVersion}\n{url}\n\n{features}";
            }
            else
            {
                text = $"No newer version than {typeof(BeldaZaTestForm).Assembly.GetName().Version} is available.";
            }
            using (new DialogCenteringService(this))
            {
                MessageBox.Show(this, text, Re6Cache.Current.GetTextElement("TitleInfo"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void buttonAdvancedReport_Click(object sender, EventArgs e)
        {
            using (AdvancedReportForm1 form = new AdvancedReportForm1())
            {
                // The dialog gets the shared API object and is disposed by the using block as soon
                // as ShowDialog returns.
                form.PrinterAPI = PrinterAPI;
                form.OperatorPassword = OperatorPassword;
                form.ShowDialog(this);
            }
        }

        private void buttonDeleteFiscalMemories_Click(object sender, EventArgs e)
        {
            using (DeleteFiscalMemories form = new DeleteFiscalMemories())
            {
                form.PrinterAPI = PrinterAPI;
                form.OperatorPassword = OperatorPassword;
                // FWVersion is 0 until an identity read succeeds, so the dialog also gets 0 when
                // no printer was read.
                form.FWVersion = FWVersion;
                form.ShowDialog(this);
            }
        }

        private void buttonMacros_Click(object sender, EventArgs e)
        {
            using (MacrosForm form = new MacrosForm())
            {
                form.PrinterAPI = PrinterAPI;
                form.OperatorPassword = OperatorPassword;
                form.ShowDialog(this);
            }
        }

        private void buttonFFD12MK_Click(object sender, EventArgs e)
        {
            using (FFD12MKForm form = new FFD12MKForm())
            {
                form.PrinterAPI = PrinterAPI;
                form.OperatorPassword = OperatorPassword;
                // Only the measure type from the shared marking code data is handed over.
                form.MCMeasure_2108Value = MKData.CodeMeasureType_tag2108;
                form.ShowDialog(this);
            }
        }

        private void buttonMCConfirmation_Click(object sender, EventArgs e)
        {
            using (MCConfirmationForm form = new MCConfirmationForm())
            {
                form.PrinterAPI = PrinterAPI;
                form.OperatorPassword = OperatorPassword;
                form.ShowDialog(this);
            }
        }

        private void buttonNotificationReading_Click(object sender, EventArgs e)
        {
            string fmNumber;
            string ecrRegNumber;
            int ffdNumber;
            // The identity is read afresh on every click, before the dialog opens, so it matches
            // the printer connected at that moment.
            ReadFiscalMemoryIdentity(out fmNumber, out ecrRegNumber, out ffdNumber);
            using (NotificationReadingForm form = new NotificationReadingForm())
            {
                form.PrinterAPI = PrinterAPI;
                form.OperatorPassword = OperatorPassword;
                form.FMNumber = fmNumber;
                form.ECRRegNumber = ecrRegNumber;
                form.FFDNumber = ffdNumber;
                form.ShowDialog(this);
            }
        }

        private void buttonGenericCommandToFM_Click(object sender, EventArgs e)
        {
            using (GenericCommandToFMForm form = new GenericCommandToFMForm())
            {
                form.PrinterAPI = PrinterAPI;
                form.OperatorPassword = OperatorPassword;
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// The fiscal memory's number (command 31h), the printer's registration number and the FFD
        /// version (command 43h). Empty and 0 while the port is closed or the fiscal memory fails.
        /// </summary>
        private void ReadFiscalMemoryIdentity(out string fmNumber, out string ecrRegNumber, out int ffdNumber)
        {
            fmNumber = "";
            ecrRegNumber = "";
            ffdNumber = 0;
            // The defaults set just above are what the caller gets while no port is open.
            if (!PrinterAPI.PortIsOpened)
            {
                return;
            }
            // The two commands are sent independently: a failed 31h leaves the number empty but
            // the 43h request is still sent.
            APIFMResponse numberResponse = PrinterAPI.FMGenericCommand(OperatorPassword, 1, 1, true, false, 300, new List<byte> { 0x31 });
            if (numberResponse.ErrorCode == ErrorCode.NoError)
            {
                fmNumber = Encoding.ASCII.GetString(numberResponse.FMData).Trim();
            }
            APIFMResponse registrationResponse = PrinterAPI.FMGenericCommand(OperatorPassword, 1, 1, true, false, 300, new List<byte> { 0x43 });
            // The answer must hold at least 21 bytes: bytes 0 to 19 are the registration number as
            // ASCII, trimmed, and byte 20 is the FFD number.
            if (registrationResponse.ErrorCode == ErrorCode.NoError && registrationResponse.FMData.Length > 20)
            {
                ecrRegNumber = Encoding.ASCII.GetString(registrationResponse.FMData, 0, 20).Trim();
                ffdNumber = registrationResponse.FMData[20];
            }
        }

        private void buttonOFDParams_Click(object sender, EventArgs e)
        {
            using (OFDParamsForm form = new OFDParamsForm())
            {
                form.PrinterAPI = PrinterAPI;
                form.OperatorPassword = OperatorPassword;
                // PrinterModel and FWVersion come from the last successful identity read, or ""
                // and 0 if there was none.
                form.PrinterModel = PrinterModel;
                form.PrinterFW = FWVersion;
                form.ShowDialog(this);
            }
        }

        private void buttonServerSettings_Click(object sender, EventArgs e)
        {
            using (ServerSettingsForm form = new ServerSettingsForm())
            {
                form.PrinterAPI = PrinterAPI;
                form.OperatorPassword = OperatorPassword;
                form.ShowDialog(this);
            }
        }

        private void buttonTK302IP_Click(object sender, EventArgs e)
        {
            using (TK302IPParametersForm form = new TK302IPParametersForm())
            {
                form.PrinterAPI = PrinterAPI;
                form.OperatorPassword = OperatorPassword;
                form.ShowDialog(this);
            }
        }

        private void buttonTK302Paper_Click(object sender, EventArgs e)
        {
            using (TK302PaperSettingsForm form = new TK302PaperSettingsForm())
            {
                form.PrinterAPI = PrinterAPI;
                form.OperatorPassword = OperatorPassword;
                form.ShowDialog(this);
            }
        }

        private void buttonTK302RS232_Click(object sender, EventArgs e)
        {
            using (TK302RS232ParametersForm form = new TK302RS232ParametersForm())
            {
                form.PrinterAPI = PrinterAPI;
                form.OperatorPassword = OperatorPassword;
                form.ShowDialog(this);
            }
        }

        private void buttonTK302USB_Click(object sender, EventArgs e)
        {
            using (TK302USBParametersForm form = new TK302USBParametersForm())
            {
                form.PrinterAPI = PrinterAPI;
                form.OperatorPassword = OperatorPassword;
                form.ShowDialog(this);
            }
        }

        private void buttonVKPEjector_Click(object sender, EventArgs e)
        {
            using (VKPEjectorConfigurationForm form = new VKPEjectorConfigurationForm())
            {
                form.PrinterAPI = PrinterAPI;
                form.OperatorPassword = OperatorPassword;
                form.ShowDialog(this);
            }
        }

        private void buttonVKPEjectorV2_Click(object sender, EventArgs e)
        {
            using (VKPEjectorConfigurationForm_V2 form = new VKPEjectorConfigurationForm_V2())
            {
                form.PrinterAPI = PrinterAPI;
                form.OperatorPassword = OperatorPassword;
                form.ShowDialog(this);
            }
        }

        private void buttonPrinterParams_Click(object sender, EventArgs e)
        {
            using (PrinterParamsForm form = new PrinterParamsForm())
            {
                form.PrinterAPI = PrinterAPI;
                form.OperatorPassword = OperatorPassword;
                // The same model and firmware values given to the OFD and font dialogs go here.
                form.FWVersion = FWVersion;
                form.PrinterModel = PrinterModel;
                form.ShowDialog(this);
            }
        }

        private void buttonPrinterGeneralSettings_Click(object sender, EventArgs e)
        {
            using (PrinterGeneralSettingsForm form = new PrinterGeneralSettingsForm())
            {
                form.PrinterAPI = PrinterAPI;
                form.OperatorPassword = OperatorPassword;
                form.ShowDialog(this);
            }
        }

        private void buttonFontSettings_Click(object sender, EventArgs e)
        {
            using (FontSettingsForm form = new FontSettingsForm())
            {
                form.PrinterAPI = PrinterAPI;
                form.OperatorPassword = OperatorPassword;
                form.PrinterModel = PrinterModel;
                form.PrinterFW = FWVersion;
                form.ShowDialog(this);
            }
        }

        private void buttonPaymentSettings_Click(object sender, EventArgs e)
        {
            using (PaymentSettingsForm form = new PaymentSettingsForm())
            {
                form.PrinterAPI = PrinterAPI;
                form.OperatorPassword = OperatorPassword;
                form.FWVersion = FWVersion;
                form.ShowDialog(this);
            }
        }

        private void buttonDeptTable_Click(object sender, EventArgs e)
        {
            using (DeptTableForm form = new DeptTableForm())
            {
                form.PrinterAPI = PrinterAPI;
                form.OperatorPassword = OperatorPassword;
                // The extra-columns choice is not passed here; it travels through the program-wide
                // setting set by the check box.
                form.ShowDialog(this);
            }
        }

        /// <summary>Checked: the department table shows its extra columns.</summary>
        private void checkBoxDepartmentParamsVisible_CheckedChanged(object sender, EventArgs e)
        {
            // Stored in a program-wide setting as soon as the box changes, not when the department
            // dialog is opened.
            GlobalConfiguration.SetDepartmentParamsVisible = checkBoxDepartmentParamsVisible.Checked;
        }

        private void buttonSaveSettings_Click(object sender, EventArgs e)
        {
            using (SaveSettingsToFileForm form = new SaveSettingsToFileForm())
            {
                form.PrinterAPI = PrinterAPI;
                form.OperatorPassword = OperatorPassword;
                form.FWVersion = FWVersion;
                // The model goes to the save dialog under the name ECRModel.
                form.ECRModel = PrinterModel;
                form.ShowDialog(this);
            }
        }

        #endregion
    }
}
