// Stand-in for the printer-driver library's Ethernet configuration answer (namespace BeldaZa).
using System.Net;

namespace Custom.Fiscal.RUSProtocolAPI.BeldaZa
{
    public class APIGetEthernetConfigurationResponse : APIBaseResponse
    {
        public bool DHCPEnabled { get; set; }
        public IPAddress IPAddress { get; set; }
        public IPAddress NetMask { get; set; }
        public IPAddress Gateway { get; set; }
        public IPAddress DNS { get; set; }
        public int Port { get; set; }
        public string MACAddress { get; set; }
    }
}
