// Stand-in for the printer-driver library's enums (namespace Enums): the link to the PC.
namespace Custom.Fiscal.RUSProtocolAPI.Enums
{
    public enum ProtocolEnum
    {
        Standard = 0,
        Extended = 1
    }

    public enum HandshakeEnum
    {
        None = 0,
        XonXoff = 1,
        Hardware = 2
    }

    public enum PCChannelTypeEnum
    {
        RS232 = 0,
        USB = 1,
        Ethernet = 2
    }

    public enum PaperMissingEnum
    {
        StopPrinting = 0,
        IgnoreSensor = 1
    }
}
