// Stand-in for the printer-driver library's response and item types of the printer settings:
// printer parameters (ticket format), general configuration, fonts, payments and departments.
namespace Custom.Fiscal.RUSProtocolAPI.BeldaZa
{
    /// <summary>The printer parameters; the ticket format words are also given bit by bit.</summary>
    public class APIGetPrinterParamsResponse : APIBaseResponse
    {
        public int PrintEnergy { get; set; }
        public int PrintSpeed { get; set; }
        public int BottomLineFeed { get; set; }
        public int InterlineCompression { get; set; }
        public int CutterEnabled { get; set; }

        /// <summary>The whole ticket format word.</summary>
        public uint TicketFormat { get; set; }
        /// <summary>Bits 0..1 of the ticket format word as a number 0..3.</summary>
        public int ModeOfPrint { get; set; }

        public bool TicketFormatSuppressSaleLineNumber_bit0 { get; set; }
        public bool TicketFormatAlwaysSuppressSaleLine_bit1 { get; set; }
        public bool TicketFormatSuppressFiscalLogo { get; set; }
        public bool TicketFormatQRCodeMixed { get; set; }
        public bool TicketFormatCompactSaleLine { get; set; }
        public bool TicketFormatNoTag_1212 { get; set; }
        public bool TicketFormatNoTag_1214 { get; set; }
        public bool TicketFormatNoTag_1162 { get; set; }
        public bool TicketFormatNoTag_1191 { get; set; }
        public bool TicketFormatNoTag_1222 { get; set; }
        public bool TicketFormatNoTag_1223 { get; set; }
        public bool TicketFormatNoTag_1224 { get; set; }
        public bool TicketFormatNoTag_1226 { get; set; }
        public bool TicketFormatNoTag_1229 { get; set; }
        public bool TicketFormatNoTag_1192 { get; set; }
        public bool TicketFormatSuppressHeaderEnd { get; set; }
        public bool TicketFormatSuppressBodyAll { get; set; }
        public bool TicketFormatSuppressBody { get; set; }
        public bool TicketFormatSuppressSaleLine2 { get; set; }
        public bool TicketFormatSuppressEnd { get; set; }
        public bool TicketFormatSuppressEndQR { get; set; }
        public bool TicketFormatFontTypeBit22 { get; set; }
        public bool TicketFormatFontTypeBit23 { get; set; }
        public bool TicketFormatFontTypeBit24 { get; set; }
        public bool TicketFormatPrintVATBit25 { get; set; }
        public bool TicketFormatNoTag_1038 { get; set; }
        public bool TicketFormatNoTag_1042 { get; set; }
        public bool TicketFormatNoTag_1055 { get; set; }
        public bool TicketFormatNoTag_1060 { get; set; }
        public bool TicketFormatNoTag_1008 { get; set; }

        public bool TicketFormat2NoTag_1291 { get; set; }
        public bool TicketFormat2_NoRub { get; set; }
        public bool TicketFormat2_tag1013 { get; set; }
        public bool TicketFormat2_tag1084 { get; set; }

        public int DirectoryConfiguration { get; set; }
        public int FilenameConfiguration { get; set; }
        public int FilenameExtension { get; set; }
    }

    public class APIGetGeneralConfigurationResponse : APIBaseResponse
    {
        /// <summary>0 = 24V, 1 = 12V, 2 = 6V.</summary>
        public int CashDrawerVoltage { get; set; }
        public int MandatorySubtotal { get; set; }
        public int NegativeCashDrawer { get; set; }
        /// <summary>0 = AUTO, 1 = FORCE FPU, 2 = FORCE LOCAL, 3 = FORCE VOID.</summary>
        public int FPUMode { get; set; }
        public int ExtraInfo { get; set; }
        public int DisplayBacklight { get; set; }
        public int DisplayContrast { get; set; }
    }

    /// <summary>
    /// The font of each of the five text groups: the raw word (size code in bits 16..18, half
    /// height in bit 22), the size code alone, and the half height flag.
    /// </summary>
    public class APIGetECRFontSettings : APIBaseResponse
    {
        public uint FontSizeGroup1 { get; set; }
        public uint FontSizeGroup2 { get; set; }
        public uint FontSizeGroup3 { get; set; }
        public uint FontSizeGroup4 { get; set; }
        public uint FontSizeGroup5 { get; set; }
        public int FontSize1 { get; set; }
        public int FontSize2 { get; set; }
        public int FontSize3 { get; set; }
        public int FontSize4 { get; set; }
        public int FontSize5 { get; set; }
        public bool FontSizeGroup1HalfHeight { get; set; }
        public bool FontSizeGroup2HalfHeight { get; set; }
        public bool FontSizeGroup3HalfHeight { get; set; }
        public bool FontSizeGroup4HalfHeight { get; set; }
        public bool FontSizeGroup5HalfHeight { get; set; }
    }

    /// <summary>One row of the payment table.</summary>
    public class APIPayment
    {
        public int Enabled { get; set; }
        public string Description { get; set; } = "";
        public int NoCash { get; set; }
        public int OpenCashDrawer { get; set; }
        public int MandatorySubTotal { get; set; }
        public int MandatoryAmount { get; set; }
        public int ChangeForbidden { get; set; }
        public int DrawerOnlyPOS { get; set; }
        public int ReservedToOperator { get; set; }
        public int MaxAmount { get; set; }
        public int Amount { get; set; }
        public int PaymentIndexRedirection { get; set; }
    }

    public class APIGetPaymentTableRowResponse : APIBaseResponse
    {
        public APIPayment Item { get; set; }
    }

    /// <summary>One row of the department table.</summary>
    public class APIDepartment
    {
        public string Description { get; set; } = "";
        public long Price { get; set; }
        public int VatCode { get; set; }
        public int SingleItemReceipt { get; set; }
        public int WriteOffsOperatorType { get; set; }
        public int VoidOperatorType { get; set; }
        public int DiscMarkupOperatorType { get; set; }
        public int DepartmentOperatorType { get; set; }
        public long MinAmount { get; set; }
        public long MaxAmount { get; set; }
        public int DiscMarkupMode { get; set; }
        public int Macro { get; set; }
        public long Price1 { get; set; }
        public int DepartmentGroup { get; set; }
    }

    public class APIGetDepartmentTableRowResponse : APIBaseResponse
    {
        public APIDepartment Item { get; set; }
    }
}
