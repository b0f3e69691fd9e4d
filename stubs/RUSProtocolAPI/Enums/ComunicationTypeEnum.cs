// Stand-in for the printer-driver library's enums (namespace Enums).
namespace Custom.Fiscal.RUSProtocolAPI.Enums
{
    public enum ComunicationTypeEnum
    {
        Serial = 0,
        Ethernet = 1
    }
}
