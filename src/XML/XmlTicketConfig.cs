/*
 * Holds element names for the ticket configuration section, rooted at TicketConfig, covering print
 * options such as asynchronous printing, subtotal, PLU and detailed VAT. The field
 * xmlNodePrintNomOfPieces holds the value PrintNumOfPieces, and that value is what appears in XML.
 */
namespace Custom.Fiscal.RUSProtocolTEST.XML
{
    public class XmlTicketConfig
    {


        public static string xmlRoot = "TicketConfig";
        public static string xmlNodeAsyncPrint = "AsyncPrint";
        public static string xmlNodeNonFiscalHeader = "NonFiscalHeader";
        public static string xmlNodeCanceledDocPrint = "CanceledDocPrint";
        public static string xmlNodePrintOnlyNonZero = "PrintOnlyNonZero";
        public static string xmlNodePrintOperator = "PrintOperator";
        public static string xmlNodeGroupSimilarItems = "GroupSimilarItems";
        public static string xmlNodeSaveTicketBMP = "SaveTicketBMP";
        public static string xmlNodePrintSubtotal = "PrintSubtotal";
        public static string xmlNodePrintPLU = "PrintPLU";
        public static string xmlNodePrintNomOfPieces = "PrintNumOfPieces";
        public static string xmlNodePrintPeriodical = "PrintPeriodical";
        public static string xmlNodePrintQty = "PrintQty";
        public static string xmlNodePrintDetailVAT = "PrintDetailVAT";
    }
}
