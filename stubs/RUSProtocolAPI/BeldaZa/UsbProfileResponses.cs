// Stand-in for the printer-driver library's USB profile answer (namespace BeldaZa).
using Custom.Fiscal.RUSProtocolAPI.Enums;

namespace Custom.Fiscal.RUSProtocolAPI.BeldaZa
{
    public class APIGetUSBProfileConfigurationResponse : APIBaseResponse
    {
        public UsbProfileEnum Profile { get; set; }
    }
}
