// Stand-in for the printer-driver library's response types (namespace BeldaZa) of the OFD, remote
// server, TK302 communication and ejector settings.
using Custom.Fiscal.RUSProtocolAPI.Enums;

namespace Custom.Fiscal.RUSProtocolAPI.BeldaZa
{
    public class APIGetOFDConfigurationResponse : APIBaseResponse
    {
        public string FDOWebSiteUrl { get; set; }
        public ushort FDOWebSitePort { get; set; }
        public FDOChannelEnum FDOChannel { get; set; }
        public string OISMWebSiteUlr { get; set; }
        public ushort OISMWebSitePort { get; set; }
        public int OISMWebSiteTimeout1 { get; set; }
        public int OISMWebSiteTimeout2 { get; set; }
        public string Web3SiteUlr { get; set; }
        public ushort Web3SitePort { get; set; }
        public int Web3SiteTimeout1 { get; set; }
        public int Web3SiteTimeout2 { get; set; }
        /// <summary>The option word; the ten flags below are its bits 0..9.</summary>
        public uint OFDBitConfiguration { get; set; }
        public int TimerFN { get; set; }
        public int TimerC { get; set; }
        public int TimerACK { get; set; }
        public bool TxOnDayClose { get; set; }
        public bool TxIfAnyTimer { get; set; }
        public bool PrintReport { get; set; }
        public bool newDocSubcause1 { get; set; }
        public bool newDocSubcause2 { get; set; }
        public bool newDocSubcause3 { get; set; }
        public bool newDocSubcause4 { get; set; }
        public bool newDocSubcause5 { get; set; }
        public bool newDocSubcause6 { get; set; }
        public bool newDocSubcauseOther { get; set; }
    }

    public class APIRemoteServerSettingsResponse : APIBaseResponse
    {
        /// <summary>Plain ints: the dialog selects them among the Int32 values of its bound combos.</summary>
        public int ServerChannel { get; set; }
        public string ServerAddress { get; set; }
        public int ServerTimeZone { get; set; }
        public string UserName { get; set; }
        public string UserPassword { get; set; }
        public uint TimeEventPeriod { get; set; }
        public int ServerOperation { get; set; }
        public string Group { get; set; }
        public int ACTTimeout { get; set; }
        public int ACTAttempts { get; set; }
        public int FileTimeout { get; set; }
        public int FileAttempts { get; set; }
        public bool DailyZ_b0 { get; set; }
        public bool PowerOn_b1 { get; set; }
        public bool Registration_b2 { get; set; }
        public bool Time_b3 { get; set; }
        public bool FMClose_b4 { get; set; }
        public bool DayOpen_b5 { get; set; }
        public bool FMDisconnected_b0 { get; set; }
        public bool FM3Days_b1 { get; set; }
        public bool FM30Days_b2 { get; set; }
        public bool FM99_b3 { get; set; }
        public bool FMOFDTimeout_b4 { get; set; }
        public bool FMCritical_b5 { get; set; }
        public bool FMLogicalError_b6 { get; set; }
        public bool FMSettingsReq_b7 { get; set; }
        public bool FMOFDCanceled_b8 { get; set; }
        public bool FMMessageInfo_b9 { get; set; }
        public bool FMFFDVersionUpdReq_b10 { get; set; }
        public bool FMAuthVerification_b11 { get; set; }
        public bool BattLow_b12 { get; set; }
        public bool CutterError_b13 { get; set; }
        public bool PaperEnd_b14 { get; set; }
        public bool PaperNearEnd_b15 { get; set; }
        public bool PaperJam_b16 { get; set; }
        public bool CoverOpen_b17 { get; set; }
        public bool ACLStatus_b0 { get; set; }
        public bool ACLFile_b1 { get; set; }
        public bool ACLSettings_b2 { get; set; }
        public bool ACLExe1_b3 { get; set; }
        public bool ACLExe2_b4 { get; set; }
        public bool ACLExe3_b5 { get; set; }
        public bool LogErrors { get; set; }
        public bool LogAll { get; set; }
        public bool LogJson { get; set; }
        public bool LogPrint { get; set; }
    }

    public class APIGetTK302EthernetConfigurationResponse : APIBaseResponse
    {
        public bool DHCPEnabled { get; set; }
        public string IPAddress { get; set; }
        public string NetMask { get; set; }
        public string Gateway { get; set; }
        public string DNS1 { get; set; }
        public string DNS2 { get; set; }
        public int Port { get; set; }
        public string MACAddress { get; set; }
        public string printerName { get; set; }
    }

    public class APIGetTK302RS232ConfigurationResponse : APIBaseResponse
    {
        /// <summary>Speed code: 4 is 9600 … 8 is 115200.</summary>
        public int Baudrate { get; set; }
        /// <summary>0 is 8 data bits, 1 is 7.</summary>
        public int DataLength { get; set; }
        /// <summary>0 None, 1 Even, 2 Odd.</summary>
        public int Parity { get; set; }
        public TK302HandshakeEnum Handshake { get; set; }
        /// <summary>0 RxFull, 1 Offline/RxFull.</summary>
        public int BusyCondition { get; set; }
    }

    public class APIGetTK302USBConfigurationResponse : APIBaseResponse
    {
        /// <summary>0..9, or 10 for none.</summary>
        public int UsbAddress { get; set; }
        /// <summary>A TK302UsbClassEnum value as a plain int: the dialog selects it among the Int32 values of its bound combo.</summary>
        public int UsbClass { get; set; }
    }

    public class APIGetEjectorConfigResponse : APIBaseResponse
    {
        /// <summary>0 Normal, 1 Collect, 2 FeedAway, 3 LoopAway.</summary>
        public int TicketMode { get; set; }
        public bool Presentation { get; set; }
        public bool Ejection { get; set; }
        /// <summary>0 Forward, 1 Backward.</summary>
        public int Direction { get; set; }
    }

    /// <summary>One row (one document group) of the ejector table.</summary>
    public class APIEjector
    {
        /// <summary>1, 2 or 3.</summary>
        public int TicketMode { get; set; }
        /// <summary>Presentation length in steps, 0..255.</summary>
        public int Presentation { get; set; }
        /// <summary>Ejection timeout in seconds, 0..255.</summary>
        public int Ejection { get; set; }
        /// <summary>0 or 1.</summary>
        public int Direction { get; set; }
    }

    public class APIGetEjectorTableRowResponse : APIBaseResponse
    {
        public APIEjector Item { get; set; }
    }
}
