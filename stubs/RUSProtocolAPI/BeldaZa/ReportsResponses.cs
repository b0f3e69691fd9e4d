// Stand-in for the printer-driver library's response types (namespace BeldaZa) of reports,
// raw commands and device files.
namespace Custom.Fiscal.RUSProtocolAPI.BeldaZa
{
    public class APITicketInfoResponse : APIBaseResponse
    {
        public int LastFDDocumentNumber { get; set; }
    }

    /// <summary>A report or a command's answer: text in the printer's code page and one trailing byte.</summary>
    public class APIAdvancedResponse : APIBaseResponse
    {
        public byte[] Value { get; set; }
    }

    /// <summary>The answer to a raw RX-protocol frame.</summary>
    public class APICommandResultToPC : APIBaseResponse
    {
        public byte[] Value { get; set; }
    }

    public class APIFileGetSizeResponse : APIBaseResponse
    {
        public int Size { get; set; }
    }

    public class APIFileReadResponse : APIBaseResponse
    {
        public byte[] Value { get; set; }
    }
}
