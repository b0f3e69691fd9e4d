// Stand-in for the printer-driver library's ticket configuration answer (namespace BeldaZa).
namespace Custom.Fiscal.RUSProtocolAPI.BeldaZa
{
    public class APIGetTicketConfigurationParamsResponse : APIBaseResponse
    {
        public bool AsyncPrint { get; set; }
        public bool CancelledDocPrint { get; set; }
        public bool NotFiscTicketHeader { get; set; }
        public bool PrintPluCode { get; set; }
        public bool PrintSubtotal { get; set; }
        public bool PrintNumPieces { get; set; }
        public bool PrintOnlyIfNotZero { get; set; }
        public bool PrintPeriodical { get; set; }
        public bool PrintOperator { get; set; }
        public bool PrintUnitQty { get; set; }
        public bool TicketCopy { get; set; }
        public bool PrintDetailVat { get; set; }
        public bool SaveTicketBmp { get; set; }
    }
}
