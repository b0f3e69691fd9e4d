using System;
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
            public DateTime DateOfDocReason_tag1263 = DateTime.Now;
        }

        #endregion

        #region Variabili di stato

        public static ECRInfoData ECRInfo = new ECRInfoData();
        public static MKDataSet MKData = new MKDataSet();

        private const int ETHERNET_PORT = 9100;

        #endregion

        #region Proprietà

        public ProtocolAPI PrinterAPI { get; } = new ProtocolAPI();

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
            if (PrinterAPI.PortIsOpened)
            {
                PrinterAPI.CloseConnection();
            }

            if (radioButtonEthernet.Checked)
            {
                int port;
                if (!int.TryParse(textBoxTcpPort.Text.Trim(), out port))
                {
                    using (new DialogCenteringService(this))
                    {
                        MessageBox.Show(this, Re6Cache.Current.GetTextElement("E_INCORRECT_FORMAT"), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return;
                }
                PrinterAPI.ComunicationType = ComunicationTypeEnum.Ethernet;
                PrinterAPI.ComunicationParams = new object[] { port, textBoxAddress.Text.Trim() };
            }
            else
            {
                PrinterAPI.ComunicationType = ComunicationTypeEnum.Serial;
                PrinterAPI.ComunicationParams = new object[] { 57600, 8, RJCP.IO.Ports.Handshake.None, RJCP.IO.Ports.Parity.None, textBoxSerialPort.Text.Trim().ToUpper(), RJCP.IO.Ports.StopBits.One, false, false };
            }

            APIBaseResponse response = PrinterAPI.OpenConnection();
            if (response.ErrorCode != 0)
            {
                ShowDisconnected();
                using (new DialogCenteringService(this))
                {
                    MessageBox.Show(this, $"Code {response.ErrorCode}: {response.ErrorDescription}", Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return;
            }

            ReadPrinterInfo();
        }

        private void buttonDisconnect_Click(object sender, EventArgs e)
        {
            PrinterAPI.CloseConnection();
            ShowDisconnected();
        }

        /// <summary>
        /// Reads the connected printer's identity into the label, ECRInfo, PrinterModel and FWVersion.
        /// </summary>
        private void ReadPrinterInfo()
        {
            APIPrinterInfoResponse info = PrinterAPI.GetPrinterInfo(OperatorPassword);
            if (info == null || info.ErrorCode != 0)
            {
                return;
            }
            PrinterModel = info.Model.Trim();
            ECRInfo.Model = PrinterModel;
            ECRInfo.FW = info.Version.Trim();
            int fw;
            FWVersion = int.TryParse(ECRInfo.FW.Replace(".", ""), out fw) ? fw : 0;
            labelPrinterInfo.Text = $"{PrinterModel}  FW {ECRInfo.FW}  SN {info.SerialNumber.Trim()}";
        }

        private void ShowDisconnected()
        {
            labelPrinterInfo.Text = "Not connected";
        }

        #endregion

        #region Dialoghi

        private void buttonAccessLevel_Click(object sender, EventArgs e)
        {
            using (AccessLevelForm form = new AccessLevelForm())
            {
                form.ShowDialog(this);
            }
        }

        private void buttonPrinterParams_Click(object sender, EventArgs e)
        {
            using (PrinterParamsForm form = new PrinterParamsForm())
            {
                form.PrinterAPI = PrinterAPI;
                form.OperatorPassword = OperatorPassword;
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
                form.ShowDialog(this);
            }
        }

        /// <summary>Checked: the department table shows its extra columns.</summary>
        private void checkBoxDepartmentParamsVisible_CheckedChanged(object sender, EventArgs e)
        {
            GlobalConfiguration.SetDepartmentParamsVisible = checkBoxDepartmentParamsVisible.Checked;
        }

        #endregion
    }
}
