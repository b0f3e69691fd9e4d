// Stand-in for the printer-driver library's enums (namespace Enums): the USB profile.
namespace Custom.Fiscal.RUSProtocolAPI.Enums
{
    public enum UsbProfileEnum
    {
        VirtualCom = 0,
        PrinterClass = 1
    }
}
