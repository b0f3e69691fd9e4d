// Stand-in for the printer-driver library's operator table types (namespace BeldaZa).
namespace Custom.Fiscal.RUSProtocolAPI.BeldaZa
{
    /// <summary>One row of the operator table; the rights are 0 (no) or 1 (yes).</summary>
    public class APIOperator
    {
        public string Description { get; set; }
        public int Code { get; set; }
        public string TinCashier { get; set; }
        public int Department { get; set; }
        public int DiscMarkup { get; set; }
        public int Macro { get; set; }
        public int Password { get; set; }
        public int Payment { get; set; }
        public int Program { get; set; }
        public int ProgrammingMode { get; set; }
        public int ReadingMode { get; set; }
        public int Refunds { get; set; }
        public int RegisteringMode { get; set; }
        public int OperatorReport { get; set; }
        public int SubtotalDiscMarkup { get; set; }
        public int Temporary { get; set; }
        public int Void { get; set; }
        public int WriteOffs { get; set; }
        public int OperatorZeroset { get; set; }
        public int FiscalZerosetting { get; set; }
        public int ZerosettingMode { get; set; }
    }

    public class APIGetOperatorTableRowResponse : APIBaseResponse
    {
        public APIOperator Item { get; set; }
    }
}
