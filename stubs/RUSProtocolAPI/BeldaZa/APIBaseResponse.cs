// Stand-in for the printer-driver library's response types (namespace BeldaZa).
namespace Custom.Fiscal.RUSProtocolAPI.BeldaZa
{
    /// <summary>
    /// Every answer of the API. Exactly three public properties: the loggers list the others of a
    /// derived response by reflection.
    /// </summary>
    public class APIBaseResponse
    {
        public APIBaseResponse()
        {
            ErrorDescription = "";
        }

        public APIBaseResponse(int errorCode)
        {
            ErrorCode = errorCode;
            ErrorDescription = errorCode == 0 ? "" : "Error " + errorCode;
        }

        public int ErrorCode { get; set; }
        public string ErrorDescription { get; set; }
        public int OperatorCode { get; set; }
    }

    /// <summary>Names of the error codes.</summary>
    public static class ErrorCode
    {
        public const int NoError = 0;
    }

    public class APIPrinterInfoResponse : APIBaseResponse
    {
        public string Model { get; set; }
        public string Version { get; set; }
        public string SerialNumber { get; set; }
    }

    public class APILastErrorResponse : APIBaseResponse
    {
        public int LastErrorCode { get; set; }
        public string LastErrorDescription { get; set; }
    }
}
