// Stand-in for the printer-driver library's header and footer types (namespace BeldaZa).
namespace Custom.Fiscal.RUSProtocolAPI.BeldaZa
{
    /// <summary>One row of the header or footer table.</summary>
    public class APITkRow
    {
        public int LayoutType { get; set; }
        /// <summary>Only the second command version carries it.</summary>
        public int Font { get; set; }
        public string Text { get; set; }
    }

    /// <summary>The answer of both the header and the footer reads.</summary>
    public class APIGetHeaderConfigurationResponse : APIBaseResponse
    {
        public APITkRow[] Rows { get; set; }
    }
}
