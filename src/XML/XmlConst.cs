/*
 * Holds element names for a printer settings XML document. EcrSettings is the root, the next names
 * label the device identity and a settings element, and the rest name settings sections. The
 * fields are public static and not readonly, so any code can reassign a name at run time and
 * change what later readers and writers use.
 */
namespace Custom.Fiscal.RUSProtocolTEST.XML
{
    public class XmlConst
    {
        public static string xmlRoot = "EcrSettings";
        public static string xmlNodeModel = "Model";
        public static string xmlNodeSerialNumber = "Serial";
        public static string xmlNodeFWVersion = "FWVersion";
        public static string xmlNodeSettingsParam = "SettingsParam";


        public static string xmlNodeHeader = "Header";
        public static string xmlNodeFooter = "Footer";
        public static string xmlNodeOperators = "Operators";
        public static string xmlNodePrinterParams = "PrinterParams";
        public static string xmlNodeOFDParameters = "OFDParameters";
        public static string xmlNodeETHParameters = "ETHParameters";
        public static string xmlNodeTicketConfigurations = "TicketConfigurations";
        public static string xmlNodeDepartments = "Departments";
        public static string xmlNodeUSBProfile = "USBProfile";
        public static string xmlNodeCommunicationParams = "CommunicationParams";
        public static string xmlNodeTK302RS232Settings = "TK302RS232Settings";

        /// <summary>
        /// This value equals XmlGeneralSettings.xmlRoot, so the section element and its own root
        /// name agree.
        /// </summary>
        public static string xmlNodeGeneralSettings = "GeneralSettings";
        public static string xmlNodeFontSettings = "FontSettings";
        public static string xmlNodePaymentSettings = "PaymentSettings";
        public static string xmlNodeTK302PaperSettings = "TK302PaperSettings";
        public static string xmlNodeLogos = "Logos";
    }
}
