// Stand-in for the printer-driver library's communication configuration answer (namespace BeldaZa).
using Custom.Fiscal.RUSProtocolAPI.Enums;

namespace Custom.Fiscal.RUSProtocolAPI.BeldaZa
{
    public class APIGetCommunicationConfigurationResponse : APIBaseResponse
    {
        public ProtocolEnum Protocol { get; set; }
        public int Baudrate { get; set; }
        public int BitNumber { get; set; }
        public bool TXFooter { get; set; }
        public bool TXEcho { get; set; }
        public HandshakeEnum Handshake { get; set; }
        public bool DisplayLine { get; set; }
        public PCChannelTypeEnum PCChannel { get; set; }
        public PaperMissingEnum PaperMissing { get; set; }
    }
}
