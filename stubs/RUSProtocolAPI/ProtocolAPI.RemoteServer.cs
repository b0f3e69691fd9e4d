// Stand-in for the printer-driver library: the remote (monitoring) server settings.
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;
using Custom.Fiscal.RUSProtocolAPI.Enums;

namespace Custom.Fiscal.RUSProtocolAPI
{
    public partial class ProtocolAPI
    {
        public APIRemoteServerSettingsResponse GetRemoteServerSettings(string operatorPassword)
        {
            return Run<APIRemoteServerSettingsResponse>(printer =>
            {
                SimulatedPrinter.RemoteServerState s = printer.RemoteServer;
                return new APIRemoteServerSettingsResponse
                {
                    ServerChannel = (int)s.Channel,
                    ServerAddress = s.Address,
                    ServerTimeZone = (int)s.TimeZone,
                    UserName = s.UserName,
                    UserPassword = s.UserPassword,
                    TimeEventPeriod = s.TimeEventPeriod,
                    ServerOperation = (int)s.Operation,
                    Group = s.Group,
                    ACTTimeout = s.ACTTimeout,
                    ACTAttempts = s.ACTAttempts,
                    FileTimeout = s.FileTimeout,
                    FileAttempts = s.FileAttempts,
                    DailyZ_b0 = Bit(s.Events, 0),
                    PowerOn_b1 = Bit(s.Events, 1),
                    Registration_b2 = Bit(s.Events, 2),
                    Time_b3 = Bit(s.Events, 3),
                    FMClose_b4 = Bit(s.Events, 4),
                    DayOpen_b5 = Bit(s.Events, 5),
                    FMDisconnected_b0 = Bit(s.InternalEvents, 0),
                    FM3Days_b1 = Bit(s.InternalEvents, 1),
                    FM30Days_b2 = Bit(s.InternalEvents, 2),
                    FM99_b3 = Bit(s.InternalEvents, 3),
                    FMOFDTimeout_b4 = Bit(s.InternalEvents, 4),
                    FMCritical_b5 = Bit(s.InternalEvents, 5),
                    FMLogicalError_b6 = Bit(s.InternalEvents, 6),
                    FMSettingsReq_b7 = Bit(s.InternalEvents, 7),
                    FMOFDCanceled_b8 = Bit(s.InternalEvents, 8),
                    FMMessageInfo_b9 = Bit(s.InternalEvents, 9),
                    FMFFDVersionUpdReq_b10 = Bit(s.InternalEvents, 10),
                    FMAuthVerification_b11 = Bit(s.InternalEvents, 11),
                    BattLow_b12 = Bit(s.InternalEvents, 12),
                    CutterError_b13 = Bit(s.InternalEvents, 13),
                    PaperEnd_b14 = Bit(s.InternalEvents, 14),
                    PaperNearEnd_b15 = Bit(s.InternalEvents, 15),
                    PaperJam_b16 = Bit(s.InternalEvents, 16),
                    CoverOpen_b17 = Bit(s.InternalEvents, 17),
                    ACLStatus_b0 = Bit(s.ACL, 0),
                    ACLFile_b1 = Bit(s.ACL, 1),
                    ACLSettings_b2 = Bit(s.ACL, 2),
                    ACLExe1_b3 = Bit(s.ACL, 3),
                    ACLExe2_b4 = Bit(s.ACL, 4),
                    ACLExe3_b5 = Bit(s.ACL, 5),
                    LogErrors = Bit(s.Log, 0),
                    LogAll = Bit(s.Log, 1),
                    LogJson = Bit(s.Log, 2),
                    LogPrint = Bit(s.Log, 3)
                };
            });
        }

        public APIBaseResponse SetRemoteServerSettings(string operatorPassword, ServerChannelEnum channel, string address, ServerTimeZoneEnum timeZone,
            string userName, string userPassword, uint timeEventPeriod, uint events, uint internalEvents, uint acl, uint log,
            ServerOperationEnum operation, string group, int actTimeout, int actAttempts, int fileTimeout, int fileAttempts)
        {
            return Run<APIBaseResponse>(printer =>
            {
                printer.RemoteServer = new SimulatedPrinter.RemoteServerState
                {
                    Channel = channel,
                    Address = address,
                    TimeZone = timeZone,
                    UserName = userName,
                    UserPassword = userPassword,
                    TimeEventPeriod = timeEventPeriod,
                    Events = events,
                    InternalEvents = internalEvents,
                    ACL = acl,
                    Log = log,
                    Operation = operation,
                    Group = group,
                    ACTTimeout = actTimeout,
                    ACTAttempts = actAttempts,
                    FileTimeout = fileTimeout,
                    FileAttempts = fileAttempts
                };
                return new APIBaseResponse(ErrorCode.NoError);
            });
        }

        private static bool Bit(uint word, int n)
        {
            return (word & (1u << n)) != 0;
        }
    }

    public partial class SimulatedPrinter
    {
        public class RemoteServerState
        {
            public ServerChannelEnum Channel = ServerChannelEnum.Disabled;
            public string Address = "";
            public ServerTimeZoneEnum TimeZone = ServerTimeZoneEnum.UTC3;
            public string UserName = "";
            public string UserPassword = "";
            public uint TimeEventPeriod = 96;
            /// <summary>Bits 0..5: daily Z, power on, registration, time, FM close, day open.</summary>
            public uint Events;
            /// <summary>Bits 0..17: fiscal-memory and mechanism events.</summary>
            public uint InternalEvents;
            /// <summary>Bits 0..5: status, file, settings, exe 1..3.</summary>
            public uint ACL;
            /// <summary>Bits 0..3: errors, all, JSON, print.</summary>
            public uint Log = 1;
            public ServerOperationEnum Operation = ServerOperationEnum.NoOperation;
            public string Group = "";
            public int ACTTimeout = 30;
            public int ACTAttempts = 3;
            public int FileTimeout = 60;
            public int FileAttempts = 3;
        }

        public RemoteServerState RemoteServer;

        private void DefaultsRemoteServer()
        {
            RemoteServer = RemoteServer ?? new RemoteServerState();
        }
    }
}
