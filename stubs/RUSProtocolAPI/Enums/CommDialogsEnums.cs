// Stand-in for the printer-driver library's enums (namespace Enums) of the OFD, remote server and
// TK302 communication settings.
namespace Custom.Fiscal.RUSProtocolAPI.Enums
{
    /// <summary>The channel over which the printer reaches the OFD server.</summary>
    public enum FDOChannelEnum
    {
        Ethernet = 0,
        GPRS = 1
    }

    public enum ServerChannelEnum
    {
        Disabled = 0,
        OFDChannel = 1,
        FileOnly = 2
    }

    /// <summary>The value is the offset from UTC in hours.</summary>
    public enum ServerTimeZoneEnum
    {
        UTC2 = 2,
        UTC3 = 3,
        UTC4 = 4,
        UTC5 = 5,
        UTC6 = 6,
        UTC7 = 7,
        UTC8 = 8,
        UTC9 = 9,
        UTC10 = 10,
        UTC11 = 11,
        UTC12 = 12
    }

    public enum ServerOperationEnum
    {
        NoOperation = 0,
        DeleteRamLog = 1,
        DeleteActions = 2
    }

    public enum TK302HandshakeEnum
    {
        None = 0,
        XON_XOFF = 1
    }

    public enum TK302UsbClassEnum
    {
        Printer = 0,
        SingleCOM = 1,
        DoubleCOM = 2,
        MassStorage = 3
    }
}
