// Stand-in for the printer-driver library's connection parameter holders (namespace Comunication).
using RJCP.IO.Ports;

namespace Custom.Fiscal.RUSProtocolAPI.Comunication
{
    public class SerialPortParams
    {
        public int BaudRate { get; set; }
        public int DataBits { get; set; }
        public Handshake HandshakeProp { get; set; }
        public Parity Parity { get; set; }
        public string PortName { get; set; }
        public StopBits StopBits { get; set; }
        public bool Dtr { get; set; }
        public bool Rts { get; set; }
    }

    public class EthernetPortParams
    {
        public string Address { get; set; }
        public int Port { get; set; }
    }
}
