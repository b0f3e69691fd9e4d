// Stand-in for the printer-driver library's response types (namespace BeldaZa).
namespace Custom.Fiscal.RUSProtocolAPI.BeldaZa
{
    public class APIGetTK302PaperConfigurationResponse : APIBaseResponse
    {
        public bool CutterEnabled { get; set; }
        public int PaperWidth { get; set; }
        public int CharsInch { get; set; }
        public int PrintDensity { get; set; }
        public int Speed { get; set; }
    }
}
