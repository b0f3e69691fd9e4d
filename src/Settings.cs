/*
 * Defines plain data classes whose public fields, and one property, are bound by XmlSerializer
 * attributes to named XML child elements. Instances can therefore be written to and read from XML
 * without any hand-written parsing. The classes hold no logic, so values pass through unchanged.
 * Almost every setting is kept as a string, so no format or range is checked at this level. Only
 * OfdSettings names its own root element or holds other objects (an array of OfdDataXML); every
 * other class is a flat record of scalar elements.
 */
using System;
using System.Xml.Serialization;

namespace Custom.Fiscal.RUSProtocolTEST
{
    /// <summary>
    /// XmlSerializer ignores the Serializable attribute and works only from public members and
    /// their XmlElement names. With no XmlRoot, an instance serialized directly gets a root element
    /// named after the class, here FooterXML.
    /// </summary>
    [Serializable]
    public class FooterXML
    {
        /// <summary>
        /// The int is parsed from the element text on read. A missing element leaves 0, and text
        /// that is not a whole number makes deserialization throw.
        /// </summary>
        [XmlElement("ID")]
        public int ID;
        [XmlElement("Style")]
        public string Style;
        [XmlElement("Font")]
        public string Font;
        /// <summary>
        /// The field is called Footer but the element is FooterText, so code and XML name the same
        /// value differently; a file using a Footer element leaves this field null.
        /// </summary>
        [XmlElement("FooterText")]
        public string Footer;
    }

    /// <summary>
    /// Same shape as FooterXML: an int ID read from an ID element, followed only by string fields.
    /// A string field stays null when its element is absent, and a null field is left out when
    /// written.
    /// </summary>
    [Serializable]
    public class OperatorsXML
    {
        /// <summary>
        /// The ID element name is shared with FooterXML, DepartmentsXML and OfdDataXML, though the
        /// C# field names differ between those classes.
        /// </summary>
        [XmlElement("ID")]
        public int ID;
        [XmlElement("Description")]
        public string Description;
        [XmlElement("Code")]
        public string Code;
        [XmlElement("TinCashier")]
        public string TinCashier;
        [XmlElement("Department")]
        public string Department;
        [XmlElement("DiscMarkup")]
        public string DiscMarkup;
        [XmlElement("Macro")]
        public string Macro;
        [XmlElement("Password")]
        public string Password;
        [XmlElement("Payment")]
        public string Payment;
        [XmlElement("Program")]
        public string Program;
        [XmlElement("ProgrammingMode")]
        public string ProgrammingMode;
        [XmlElement("ReadingMode")]
        public string ReadingMode;
        [XmlElement("Refunds")]
        public string Refunds;
        [XmlElement("RegisteringMode")]
        public string RegisteringMode;
        [XmlElement("OperatorReport")]
        public string OperatorReport;
        [XmlElement("SubtotalDiscMarkup")]
        public string SubtotalDiscMarkup;
        [XmlElement("Temporary")]
        public string Temporary;
        [XmlElement("Void")]
        public string Void;
        [XmlElement("WriteOffs")]
        public string WriteOffs;
        [XmlElement("OperatorZeroset")]
        public string OperatorZeroset;
        [XmlElement("FiscalZerosetting")]
        public string FiscalZerosetting;
        [XmlElement("ZerosettingMode")]
        public string ZerosettingMode;

    }

    /// <summary>
    /// Holds print settings, many single ticket-format options and the whole TicketFormat and
    /// TicketFormat2 strings. The class stores each of these independently and derives none of them
    /// from another, so any agreement between the single options and the whole values depends on
    /// the code that fills them.
    /// </summary>
    [Serializable]
    public class PrinterParamsXML
    {
        [XmlElement("PrintSpeed")]
        public string PrintSpeed;
        [XmlElement("PrintEnergy")]
        public string PrintEnergy;
        [XmlElement("BottomLineFeed")]
        public string BottomLineFeed;
        [XmlElement("InterlineCompression")]
        public string InterlineCompression;
        [XmlElement("CutterEnabled")]
        public string CutterEnabled;
        /// <summary>
        /// The fields carry the bit numbers, the elements (as the writers write them) do not;
        /// renaming an element decides whether existing files still load.
        /// </summary>
        [XmlElement("TicketFormatSuppressSaleLineNumber")]
        public string TicketFormatSuppressSaleLineNumber_bit0;
        [XmlElement("TicketFormatAlwaysSuppressSaleLine")]
        public string TicketFormatAlwaysSuppressSaleLine_bit1;
        [XmlElement("TicketFormatSuppressFiscalLogo")]
        public string TicketFormatSuppressFiscalLogo;
        [XmlElement("TicketFormatQRCodeMixed")]
        public string TicketFormatQRCodeMixed;
        [XmlElement("TicketFormatCompactSaleLine")]
        public string TicketFormatCompactSaleLine;
        [XmlElement("TicketFormatNoTag_1212")]
        public string TicketFormatNoTag_1212;
        [XmlElement("TicketFormatNoTag_1214")]
        public string TicketFormatNoTag_1214;
        [XmlElement("TicketFormatNoTag_1162")]
        public string TicketFormatNoTag_1162;
        [XmlElement("TicketFormatNoTag_1191")]
        public string TicketFormatNoTag_1191;
        [XmlElement("TicketFormatNoTag_1222")]
        public string TicketFormatNoTag_1222;
        [XmlElement("TicketFormatNoTag_1223")]
        public string TicketFormatNoTag_1223;
        [XmlElement("TicketFormatNoTag_1224")]
        public string TicketFormatNoTag_1224;
        [XmlElement("TicketFormatNoTag_1226")]
        public string TicketFormatNoTag_1226;
        [XmlElement("TicketFormatNoTag_1229")]
        public string TicketFormatNoTag_1229;
        [XmlElement("TicketFormatNoTag_1192")]
        public string TicketFormatNoTag_1192;
        [XmlElement("TicketFormatSuppressHeaderEnd")]
        public string TicketFormatSuppressHeaderEnd;
        [XmlElement("TicketFormatSuppressBodyAll")]
        public string TicketFormatSuppressBodyAll;
        [XmlElement("TicketFormatSuppressBody")]
        public string TicketFormatSuppressBody;
        [XmlElement("TicketFormatSuppressSaleLine2")]
        public string TicketFormatSuppressSaleLine2;
        [XmlElement("TicketFormatSuppressEnd")]
        public string TicketFormatSuppressEnd;
        [XmlElement("TicketFormatSuppressEndQR")]
        public string TicketFormatSuppressEndQR;
        /// <summary>
        /// These three font-type elements are separate strings; the class does not combine them
        /// into one value.
        /// </summary>
        [XmlElement("TicketFormatFontTypeBit22")]
        public string TicketFormatFontTypeBit22;
        [XmlElement("TicketFormatFontTypeBit23")]
        public string TicketFormatFontTypeBit23;
        [XmlElement("TicketFormatFontTypeBit24")]
        public string TicketFormatFontTypeBit24;
        [XmlElement("TicketFormatPrintVATBit25")]
        public string TicketFormatPrintVATBit25;
        [XmlElement("TicketFormatNoTag_1038")]
        public string TicketFormatNoTag_1038;
        [XmlElement("TicketFormatNoTag_1042")]
        public string TicketFormatNoTag_1042;
        [XmlElement("TicketFormatNoTag_1055")]
        public string TicketFormatNoTag_1055;
        [XmlElement("TicketFormatNoTag_1060")]
        public string TicketFormatNoTag_1060;
        [XmlElement("TicketFormatNoTag_1008")]
        public string TicketFormatNoTag_1008;
        /// <summary>
        /// The TicketFormat2-prefixed elements are ordinary string fields, not parts of the
        /// TicketFormat2 field declared below.
        /// </summary>
        [XmlElement("TicketFormat2NoTag_1291")]
        public string TicketFormat2NoTag_1291;
        [XmlElement("TicketFormat2NoTag_RUB")]
        public string TicketFormat2NoTag_RUB;
        [XmlElement("TicketFormat2YesTag_1013")]
        public string TicketFormat2YesTag_1013;
        [XmlElement("TicketFormat2NoTag_1084")]
        public string TicketFormat2NoTag_1084;
        [XmlElement("ModeOfPrint")]
        public string ModeOfPrint;
        /// <summary>
        /// Directory, file name and extension are three separate strings. The class does not join
        /// them into a path or add separators.
        /// </summary>
        [XmlElement("DirectoryConfiguration")]
        public string DirectoryConfiguration;
        [XmlElement("FilenameConfiguration")]
        public string FilenameConfiguration;
        [XmlElement("FilenameExtension")]
        public string FilenameExtension;
        [XmlElement("TicketFormat")]
        public string TicketFormat;
        [XmlElement("TicketFormat2")]
        public string TicketFormat2;
    }

    /// <summary>
    /// A flat record of server addresses, ports, timeouts, timers and new-document subcause
    /// entries. Ports and timeouts are text here, so a non-numeric value loads without error.
    /// </summary>
    [Serializable]
    public class OFDParametersXML
    {
        [XmlElement("FDOWebSiteUrl")]
        public string FDOWebSiteUrl;
        [XmlElement("FDOWebSitePort")]
        public string FDOWebSitePort;
        [XmlElement("FDOChannel")]
        public string FDOChannel;
        [XmlElement("OISMWebSiteUrl")]
        public string OISMWebSiteUrl;
        [XmlElement("OISMWebSitePort")]
        public string OISMWebSitePort;
        [XmlElement("NotifyTimeout")]
        public string NotifyTimeout;
        [XmlElement("OISMTimeout")]
        public string OISMTimeout;
        [XmlElement("ASOKPWebSiteUrl")]
        public string ASOKPWebSiteUrl;
        [XmlElement("ASOKPWebSitePort")]
        public string ASOKPWebSitePort;
        [XmlElement("ASOKPTimeout")]
        public string ASOKPTimeout;
        [XmlElement("ASOKPTimeout2")]
        public string ASOKPTimeout2;
        [XmlElement("OFDBitConfiguration")]
        public string OFDBitConfiguration;
        [XmlElement("TimerFN")]
        public string TimerFN;
        [XmlElement("TimerC")]
        public string TimerC;
        [XmlElement("TimerACK")]
        public string TimerACK;
        [XmlElement("TxOnDayClose")]
        public string TxOnDayClose;
        [XmlElement("TxIfAnyTimer")]
        public string TxIfAnyTimer;
        [XmlElement("PrintReport")]
        public string PrintReport;
        /// <summary>
        /// These element names start with a lower-case "newDoc" and XML names are case sensitive.
        /// XmlSerializer skips an element spelled NewDocSubcause1, for example, and the field stays
        /// null.
        /// </summary>
        [XmlElement("newDocSubcause1")]
        public string newDocSubcause1;
        [XmlElement("newDocSubcause2")]
        public string newDocSubcause2;
        [XmlElement("newDocSubcause3")]
        public string newDocSubcause3;
        [XmlElement("newDocSubcause4")]
        public string newDocSubcause4;
        [XmlElement("newDocSubcause5")]
        public string newDocSubcause5;
        [XmlElement("newDocSubcause6")]
        public string newDocSubcause6;
        [XmlElement("newDocSubcauseOther")]
        public string newDocSubcauseOther;
    }

    /// <summary>
    /// Address, mask, gateway, DNS and MAC values are not parsed as network types. Any text,
    /// including a malformed address, is stored and written back unchanged.
    /// </summary>
    [Serializable]
    public class ETHParametersXML
    {
        [XmlElement("DHCPEnabled")]
        public string DHCPEnabled;
        [XmlElement("IPAddress")]
        public string IPAddress;
        [XmlElement("NetMask")]
        public string NetMask;
        [XmlElement("Gateway")]
        public string Gateway;
        [XmlElement("DNS")]
        public string DNS;
        [XmlElement("DNS2")]
        public string DNS2;
        [XmlElement("Port")]
        public string Port;
        [XmlElement("MACAddress")]
        public string MACAddress;
        [XmlElement("PrinterName")]
        public string PrinterName;
    }

    /// <summary>
    /// Each ticket option is its own string element. Nothing ties one option to another, so
    /// combinations are not checked here.
    /// </summary>
    [Serializable]
    public class TicketConfigurationsXML
    {
        [XmlElement("AsyncPrint")]
        public string AsyncPrint;
        [XmlElement("CancelledDocPrint")]
        public string CancelledDocPrint;
        [XmlElement("NotFiscTicketHeader")]
        public string NotFiscTicketHeader;
        [XmlElement("PrintPluCode")]
        public string PrintPluCode;
        [XmlElement("PrintSubtotal")]
        public string PrintSubtotal;
        [XmlElement("PrintNumPieces")]
        public string PrintNumPieces;
        [XmlElement("PrintOnlyIfNotZero")]
        public string PrintOnlyIfNotZero;
        [XmlElement("PrintPeriodical")]
        public string PrintPeriodical;
        [XmlElement("PrintOperator")]
        public string PrintOperator;
        [XmlElement("PrintUnitQty")]
        public string PrintUnitQty;
        [XmlElement("TicketCopy")]
        public string TicketCopy;
        [XmlElement("PrintDetailVat")]
        public string PrintDetailVat;
        [XmlElement("SaveTicketBmp")]
        public string SaveTicketBmp;
    }

    /// <summary>
    /// A per-department record keyed by an int read from the ID element, followed by string
    /// settings.
    /// </summary>
    [Serializable]
    public class DepartmentsXML
    {
        /// <summary>
        /// The field is DepartmentID but the element is ID, matching the element name of the other
        /// ID-keyed records. A file using a DepartmentID element leaves this field at 0.
        /// </summary>
        [XmlElement("ID")]
        public int DepartmentID;
        [XmlElement("Description")]
        public string Description;
        [XmlElement("Price")]
        public string Price;
        [XmlElement("VatCode")]
        public string VatCode;
        [XmlElement("SingleItemReceipt")]
        public string SingleItemReceipt;
        [XmlElement("WriteOffsOperatorType")]
        public string WriteOffsOperatorType;
        [XmlElement("VoidOperatorType")]
        public string VoidOperatorType;
        [XmlElement("DiscMarkupOperatorType")]
        public string DiscMarkupOperatorType;
        [XmlElement("DepartmentOperatorType")]
        public string DepartmentOperatorType;
        /// <summary>
        /// MinAmount and MaxAmount are independent strings; nothing here checks that the minimum
        /// does not exceed the maximum.
        /// </summary>
        [XmlElement("MinAmount")]
        public string MinAmount;
        [XmlElement("MaxAmount")]
        public string MaxAmount;
        [XmlElement("DiscMarkupMode")]
        public string DiscMarkupMode;
        [XmlElement("Macro")]
        public string Macro;
        [XmlElement("Price1")]
        public string Price1;
        [XmlElement("DepartmentGroup")]
        public string DepartmentGroup;
    }

    /// <summary>
    /// Three string elements with no link between them; a missing element leaves its field null.
    /// </summary>
    [Serializable]
    public class USBProfileXML
    {
        [XmlElement("USBAddress")]
        public string USBAddress;
        [XmlElement("USBClass")]
        public string USBClass;
        [XmlElement("USBProfile")]
        public string USBProfile;
    }

    /// <summary>
    /// General device options, each stored as a string element.
    /// </summary>
    [Serializable]
    public class GeneralSettingsXML
    {
        [XmlElement("NeedSubtotal")]
        public string NeedSubtotal;
        /// <summary>
        /// The element name must match NeagtiveCashDrawer exactly as written; any other spelling in
        /// a file is skipped and this field stays null.
        /// </summary>
        [XmlElement("NeagtiveCashDrawer")]
        public string NeagtiveCashDrawer;
        [XmlElement("CashDrawerVoltage")]
        public string CashDrawerVoltage;
        [XmlElement("ForceFPU")]
        public string ForceFPU;
        [XmlElement("AdditionalInfo")]
        public string AdditionalInfo;
        [XmlElement("Brightness")]
        public string Brightness;
        [XmlElement("Contrast")]
        public string Contrast;
    }

    /// <summary>
    /// Five font groups, each a pair of a size element and a HalfHeight element. The pairs are
    /// separate fields, so a size can be present while its HalfHeight is null.
    /// </summary>
    [Serializable]
    public class FontSettingsXML
    {
        [XmlElement("FontSizeGroup1")]
        public string FontSizeGroup1;
        [XmlElement("FontSizeGroup1HalfHeight")]
        public string FontSizeGroup1HalfHeight;
        [XmlElement("FontSizeGroup2")]
        public string FontSizeGroup2;
        [XmlElement("FontSizeGroup2HalfHeight")]
        public string FontSizeGroup2HalfHeight;
        [XmlElement("FontSizeGroup3")]
        public string FontSizeGroup3;
        [XmlElement("FontSizeGroup3HalfHeight")]
        public string FontSizeGroup3HalfHeight;
        [XmlElement("FontSizeGroup4")]
        public string FontSizeGroup4;
        [XmlElement("FontSizeGroup4HalfHeight")]
        public string FontSizeGroup4HalfHeight;
        [XmlElement("FontSizeGroup5")]
        public string FontSizeGroup5;
        [XmlElement("FontSizeGroup5HalfHeight")]
        public string FontSizeGroup5HalfHeight;
    }

    /// <summary>
    /// A per-payment record keyed by an int. Unlike the other keyed records, its key element is
    /// named PaymentID rather than ID.
    /// </summary>
    [Serializable]
    public class PaymentSettingsXML
    {
        /// <summary>
        /// A missing PaymentID element leaves 0, the same value a real zero key would give, so the
        /// two cases cannot be told apart after loading.
        /// </summary>
        [XmlElement("PaymentID")]
        public int PaymentID;
        [XmlElement("Enabled")]
        public string Enabled;
        [XmlElement("Description")]
        public string Description;
        [XmlElement("NoCash")]
        public string NoCash;
        [XmlElement("OpenCashDrawer")]
        public string OpenCashDrawer;
        [XmlElement("Subtotal")]
        public string Subtotal;
        [XmlElement("Change")]
        public string Change;
        [XmlElement("DrawerOnlyPOS")]
        public string DrawerOnlyPOS;
        [XmlElement("Reserved")]
        public string Reserved;
        /// <summary>
        /// MaxAmount and Amount are separate strings, so no relation between them is enforced.
        /// </summary>
        [XmlElement("MaxAmount")]
        public string MaxAmount;
        [XmlElement("Amount")]
        public string Amount;
        [XmlElement("Redirection")]
        public string Redirection;
    }

    /// <summary>
    /// Communication options kept as strings.
    /// </summary>
    [Serializable]
    public class CommunicationParamsXML
    {
        [XmlElement("Protocol")]
        public string Protocol;
        /// <summary>
        /// This element is Baudrate, while TK302RS232SettingsXML uses BaudRate. Because XML names
        /// are case sensitive, the two are different elements and are not interchangeable between
        /// the classes.
        /// </summary>
        [XmlElement("Baudrate")]
        public string Baudrate;
        [XmlElement("BitNumber")]
        public string BitNumber;
        [XmlElement("TXFooter")]
        public string TXFooter;
        [XmlElement("TXEcho")]
        public string TXEcho;
        [XmlElement("Handshake")]
        public string Handshake;
        [XmlElement("DisplayLine")]
        public string DisplayLine;
        [XmlElement("PCChannel")]
        public string PCChannel;
        [XmlElement("PaperMissing")]
        public string PaperMissing;
    }

    /// <summary>
    /// Serial-line settings as strings. Baud rate, data bits and parity are not checked against
    /// each other or against allowed values.
    /// </summary>
    [Serializable]
    public class TK302RS232SettingsXML
    {
        [XmlElement("BaudRate")]
        public string BaudRate;
        [XmlElement("BitNumber")]
        public string BitNumber;
        [XmlElement("Parity")]
        public string Parity;
        [XmlElement("Handshaking")]
        public string Handshaking;
        [XmlElement("BusyCondition")]
        public string BusyCondition;
    }

    /// <summary>
    /// Paper settings as strings. Its CutterEnabled element is a separate field from the
    /// CutterEnabled in PrinterParamsXML, and the class does not keep the two in step.
    /// </summary>
    [Serializable]
    public class TK302PaperSettingsXML
    {
        [XmlElement("CutterEnabled")]
        public string CutterEnabled;
        [XmlElement("PaperWidth")]
        public string PaperWidth;
        [XmlElement("SpeedQuality")]
        public string SpeedQuality;
        [XmlElement("PrintDensity")]
        public string PrintDensity;
        [XmlElement("CharsInch")]
        public string CharsInch;
    }

    /// <summary>
    /// Pairs a logo name with an int size.
    /// </summary>
    [Serializable]
    public class LogosXML
    {
        [XmlElement("LogoName")]
        public string LogoName;
        /// <summary>
        /// Parsed as an int on read. A missing element leaves 0 and non-numeric text makes
        /// deserialization throw.
        /// </summary>
        [XmlElement("LogoSize")]
        public int LogoSize;
    }

    /// <summary>
    /// The only class with XmlRoot, so its root element is OfdSettings whatever the class is
    /// called. It wraps a list of OFD records.
    /// </summary>
    [Serializable]
    [XmlRoot("OfdSettings")]
    public class OfdSettings
    {
        /// <summary>
        /// Because XmlElement is placed on an array, each item is written as a sibling OfdData
        /// element directly under the root, with no wrapper element. Items keep their array order
        /// when written and read. A null array writes no OfdData elements.
        /// </summary>
        [XmlElement("OfdData")]
        public OfdDataXML[] OfdData { get; set; }
    }

    /// <summary>
    /// One OFD record. It has an int key followed by name, tax number, server, timeout, email and
    /// web-address strings.
    /// </summary>
    [Serializable]
    public class OfdDataXML
    {
        /// <summary>
        /// Bound to the ID element, like the other ID-keyed records, even though the field is
        /// called OfdID.
        /// </summary>
        [XmlElement("ID")]
        public int OfdID;
        [XmlElement("OfdShortName")]
        public string OfdShortName;
        [XmlElement("OfdFullName")]
        public string OfdFullName;
        [XmlElement("OfdINN")]
        public string OfdINN;
        [XmlElement("OfdServerHost")]
        public string OfdServerHost;
        /// <summary>
        /// Host and IP are held in separate strings. The class does not choose between them or
        /// check that either is set.
        /// </summary>
        [XmlElement("OfdServerIP")]
        public string OfdServerIP;
        [XmlElement("OfdServerPort")]
        public string OfdServerPort;
        [XmlElement("OfdServerTimeout")]
        public string OfdServerTimeout;
        [XmlElement("OfdSenderEmail")]
        public string OfdSenderEmail;
        [XmlElement("OfdWWW")]
        public string OfdWWW;
    }
}
