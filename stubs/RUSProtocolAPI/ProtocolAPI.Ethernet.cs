// Stand-in for the printer-driver library: the Ethernet configuration of the models other than
// TK302. It is the printer's own network setting; where the simulated printer is attached for
// OpenConnection (EthernetAddress, EthernetPort) stays as it is.
using System.Net;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;

namespace Custom.Fiscal.RUSProtocolAPI
{
    public partial class ProtocolAPI
    {
        public APIGetEthernetConfigurationResponse GetEthernetConfiguration(string operatorPassword)
        {
            return Run(printer => new APIGetEthernetConfigurationResponse
            {
                DHCPEnabled = printer.Ethernet.DHCPEnabled,
                IPAddress = IPAddress.Parse(printer.Ethernet.IPAddress),
                NetMask = IPAddress.Parse(printer.Ethernet.NetMask),
                Gateway = IPAddress.Parse(printer.Ethernet.Gateway),
                DNS = IPAddress.Parse(printer.Ethernet.DNS),
                Port = printer.Ethernet.Port,
                MACAddress = printer.Ethernet.MACAddress
            });
        }

        public APIBaseResponse SetEthernetConfiguration(string operatorPassword, bool dhcpEnabled, IPAddress ipAddress, IPAddress netMask, IPAddress gateway, IPAddress dns, int port)
        {
            return Run(printer =>
            {
                if (ipAddress == null || netMask == null || gateway == null || dns == null || port < 1 || port > 65535)
                {
                    return Error<APIBaseResponse>(ERR_BAD_PARAMETER, "Incorrect Ethernet configuration");
                }
                printer.Ethernet = new SimulatedPrinter.EthernetState
                {
                    DHCPEnabled = dhcpEnabled,
                    IPAddress = ipAddress.ToString(),
                    NetMask = netMask.ToString(),
                    Gateway = gateway.ToString(),
                    DNS = dns.ToString(),
                    Port = port,
                    MACAddress = printer.Ethernet.MACAddress
                };
                return new APIBaseResponse(ErrorCode.NoError);
            });
        }
    }

    public partial class SimulatedPrinter
    {
        public class EthernetState
        {
            public bool DHCPEnabled;
            public string IPAddress = "192.168.0.1";
            public string NetMask = "255.255.255.0";
            public string Gateway = "192.168.0.254";
            public string DNS = "192.168.0.254";
            public int Port = 9100;
            /// <summary>Fixed by the factory: the set command does not change it.</summary>
            public string MACAddress = "00:0B:5A:12:34:56";
        }

        public EthernetState Ethernet;

        private void DefaultsEthernet()
        {
            Ethernet = Ethernet ?? new EthernetState();
        }
    }
}
