/*
 * Partial form that holds the state for reading printer settings and writing them to a file. The
 * caller sets the printer API, operator password, firmware version and model through properties.
 * Named DataTables, per-section read and write flags, a string buffer and an image byte buffer are
 * kept as fields. The constructor builds the controls and subscribes a Load handler. When the form
 * loads with the port open, that handler enables either the TK302-specific checkboxes or the
 * receipt-configuration checkbox, depending on whether the model string contains "302".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Custom.Fiscal.RUSProtocolAPI;


namespace Custom.Fiscal.RUSProtocolTEST
{
    public partial class SaveSettingsToFileForm : Multilang.BaseForm
    {
        /// <summary>
        /// The Load handler reads PortIsOpened from this object, so it must be assigned before the
        /// form is first shown or a NullReferenceException is thrown.
        /// </summary>
        public ProtocolAPI PrinterAPI { get; set; }

        public string OperatorPassword { get; set; }

        public int FWVersion { get; set; }

        /// <summary>
        /// Matched against "302" in the Load handler when the port is open; a null value there
        /// makes Regex.IsMatch throw ArgumentNullException, so set it before showing the form.
        /// </summary>
        public string ECRModel { get; set; }

        private XmlSettingsLoad xmlLoaded;

        private BackgroundWorker backgroundWorker;

        //Список полей, записываемых в файл

        private DataTable HeaderTable = new DataTable("HeaderData");
        private DataTable FooterTable = new DataTable("FooterData");
        private DataTable OperatorTable = new DataTable("OperatorData");
        private DataTable PrinterParamsTable = new DataTable("PrinterParamsData");
        private DataTable OFDParametersTable = new DataTable("OFDParametersData");
        private DataTable EthernetParametersTable = new DataTable("EthernetParametersData");
        private DataTable TicketConfigurationTable = new DataTable("TicketConfigurationData");
        private DataTable DepartmentsTable = new DataTable("DepartmentsData");
        private DataTable USBProfileTable = new DataTable("USBProfileData");
        private DataTable CommunicationParametersTable = new DataTable("CommunicationParametersData");
        private DataTable TK302rs232SettingsTable = new DataTable("TK302rs232SettingsData");
        private DataTable TK302PaperSettingsTable = new DataTable("TK302PaperSettingsData");
        private DataTable LogoTable = new DataTable("LogoData");
        /// <summary>
        /// Unlike the other tables, this table's name matches the field name instead of ending in
        /// "Data".
        /// </summary>
        private DataTable CommonTable = new DataTable("CommonTable");


        //Флаги, устанавливаются, если нужно читать данные из принтера
        private bool loadHeader;
        private bool loadFooter;
        private bool loadOperators;
        private bool loadPrinterParams;
        private bool loadOFDParams;
        private bool loadETHParams;
        private bool loadTicketConf;
        private bool loadDepartmens;
        private bool loadUSB;
        private bool loadCommunnicationParams;
        private bool loadTK302rs232Settings;
        private bool loadTK302PaperSettings;
        private bool loadLogo;

        private bool loadOk;

        //Флаги, устанавливаются, если нужно записывать данные в файл 
        private bool writeHeader;

        private bool writeFooter;

        private bool writeOperators;

        private bool writePrinterParams;

        private bool writeOFDParams;

        private bool writeETHParams;

        private bool writeTicketConf;

        private bool writeDepartmens;

        private bool writeUSB;

        private bool writeCommunnicationParams;

        private bool writeTK302rs232Settings;

        private bool writeTK302PaperSettings;

        private bool writeLogo;

        //Модель, варсия прошивки и серийный номер принтера, с которого считывались данные.
        private string CurrentPrinterModel = "";
        private string CurrentFWVersion = "";
        private string CurrentSerialNumber = "";

        //Название текущего шага операции
        private string currentstep = "";

        //Строковый буфер для передачи через API
        private List<String> StringList = new List<String>();

        //Буфер Байт для картинки
        List<Byte> imgBytes = new List<byte>();

        //Объект для окна ожидания
        WaitOperation wo = new WaitOperation();

        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSaveSettingsForm;
        private Multilang.BaseButton buttonRefresh;
        private Multilang.BaseButton buttonSaveToFile;
        private Multilang.BaseButton buttonExit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Multilang.BaseButton buttonUpdate;
        private Multilang.BaseButton buttonLoadFromFile;
        private Multilang.BaseCheckBox checkBoxTicketConfiguration;
        private Multilang.BaseCheckBox checkBoxEthernetParameters;
        private Multilang.BaseCheckBox checkBoxOFDParameters;
        private Multilang.BaseCheckBox checkBoxPrinterParameters;
        private Multilang.BaseCheckBox checkBoxOperators;
        private Multilang.BaseCheckBox checkBoxFooter;
        private Multilang.BaseCheckBox checkBoxHeader;
        private Multilang.BaseCheckBox checkBoxLogo;
        private System.Windows.Forms.TextBox textBoxData;
        private Multilang.BaseCheckBox checkBoxCommunicationParameters;
        private Multilang.BaseCheckBox checkBoxUSBProfile;
        private Multilang.BaseCheckBox checkBoxDepartments;
        private Multilang.BaseCheckBox checkBoxSelectAll;
        private Multilang.BaseCheckBox checkBoxTK302Paper;
        private Multilang.BaseCheckBox checkBoxTK302rs232;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtons;
        private Multilang.BaseButton baseButtonClear;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSaveProgress;
        private System.Windows.Forms.ProgressBar progressBarSaveSettings;
        private Multilang.BaseLabel labelSaveStep;

        /// <summary>
        /// Конструктор окна чтения параметров из принтера и запись в файл
        /// </summary>
        public SaveSettingsToFileForm()
        {
            // Must run before anything touches the checkboxes, since the Load handler changes
            // controls that are created here.
            InitializeComponent();

            // Subscribing here instead of acting in the constructor lets the caller set PrinterAPI
            // and ECRModel after construction, because Load runs only when the form is first
            // displayed.
            this.Load += SaveSettingsToFileForm_Load;
        }

        private void SaveSettingsToFileForm_Load(object sender, EventArgs e)
        {
            // With the port closed, no Enabled state is changed, so every checkbox keeps the state
            // set up by InitializeComponent.
            if (PrinterAPI.PortIsOpened)
            {
                //для ТК302 недоступна запись конфигурации чеков
                if (System.Text.RegularExpressions.Regex.IsMatch(ECRModel, "302"))
                {
                    // TK302 paper and RS-232 settings become selectable, while receipt
                    // configuration is switched off for this model.
                    checkBoxTK302Paper.Enabled = true;
                    checkBoxTK302rs232.Enabled = true;
                    checkBoxTicketConfiguration.Enabled = false;
                }
                else
                {
                    // This branch exactly inverts the one above, so after loading with an open
                    // port the TK302 options and receipt configuration are never enabled at the
                    // same time.
                    checkBoxTK302Paper.Enabled = false;
                    checkBoxTK302rs232.Enabled = false;
                    checkBoxTicketConfiguration.Enabled = true;
                }
            }
        }
    }
}
