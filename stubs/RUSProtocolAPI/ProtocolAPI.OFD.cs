// Stand-in for the printer-driver library: the OFD server configuration (operator server, channel,
// timers, option word, marking-service and third sites).
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;
using Custom.Fiscal.RUSProtocolAPI.Enums;

namespace Custom.Fiscal.RUSProtocolAPI
{
    public partial class ProtocolAPI
    {
        public APIGetOFDConfigurationResponse GetOFDConfiguration(string operatorPassword)
        {
            return Run<APIGetOFDConfigurationResponse>(printer =>
            {
                SimulatedPrinter.OFDState ofd = printer.OFD;
                return new APIGetOFDConfigurationResponse
                {
                    FDOWebSiteUrl = ofd.Url,
                    FDOWebSitePort = ofd.Port,
                    FDOChannel = ofd.Channel,
                    OISMWebSiteUlr = ofd.OismSite,
                    OISMWebSitePort = ofd.OismPort,
                    OISMWebSiteTimeout1 = ofd.OismTimeout1,
                    OISMWebSiteTimeout2 = ofd.OismTimeout2,
                    Web3SiteUlr = ofd.Web3Site,
                    Web3SitePort = ofd.Web3Port,
                    Web3SiteTimeout1 = ofd.Web3Timeout1,
                    Web3SiteTimeout2 = ofd.Web3Timeout2,
                    OFDBitConfiguration = ofd.OptionWord,
                    TimerFN = ofd.TimerFN,
                    TimerC = ofd.TimerC,
                    TimerACK = ofd.TimerACK,
                    TxOnDayClose = ofd.Bit(0),
                    TxIfAnyTimer = ofd.Bit(1),
                    PrintReport = ofd.Bit(2),
                    newDocSubcause1 = ofd.Bit(3),
                    newDocSubcause2 = ofd.Bit(4),
                    newDocSubcause3 = ofd.Bit(5),
                    newDocSubcause4 = ofd.Bit(6),
                    newDocSubcause5 = ofd.Bit(7),
                    newDocSubcause6 = ofd.Bit(8),
                    newDocSubcauseOther = ofd.Bit(9)
                };
            });
        }

        /// <summary>Models without a channel choice, firmware without the marking-service and third sites.</summary>
        public APIBaseResponse SetOFDConfiguration(string operatorPassword, string url, ushort port, int timerFN, int timerC, int timerACK, uint configurationOFD)
        {
            return SetOFD(ofd => ofd.SetServer(url, port, timerFN, timerC, timerACK, configurationOFD));
        }

        public APIBaseResponse SetOFDConfiguration(string operatorPassword, string url, ushort port, FDOChannelEnum channel, int timerFN, int timerC, int timerACK, uint configurationOFD)
        {
            return SetOFD(ofd =>
            {
                ofd.SetServer(url, port, timerFN, timerC, timerACK, configurationOFD);
                ofd.Channel = channel;
            });
        }

        public APIBaseResponse SetOFDConfiguration(string operatorPassword, string url, ushort port, int timerFN, int timerC, int timerACK, uint configurationOFD,
            string oismSite, ushort oismPort, int oismTimeout1, int oismTimeout2, string web3Site, ushort web3Port, int web3Timeout1, int web3Timeout2)
        {
            return SetOFD(ofd =>
            {
                ofd.SetServer(url, port, timerFN, timerC, timerACK, configurationOFD);
                ofd.SetSites(oismSite, oismPort, oismTimeout1, oismTimeout2, web3Site, web3Port, web3Timeout1, web3Timeout2);
            });
        }

        public APIBaseResponse SetOFDConfiguration(string operatorPassword, string url, ushort port, FDOChannelEnum channel, int timerFN, int timerC, int timerACK, uint configurationOFD,
            string oismSite, ushort oismPort, int oismTimeout1, int oismTimeout2, string web3Site, ushort web3Port, int web3Timeout1, int web3Timeout2)
        {
            return SetOFD(ofd =>
            {
                ofd.SetServer(url, port, timerFN, timerC, timerACK, configurationOFD);
                ofd.Channel = channel;
                ofd.SetSites(oismSite, oismPort, oismTimeout1, oismTimeout2, web3Site, web3Port, web3Timeout1, web3Timeout2);
            });
        }

        /// <summary>The printer refuses timers outside 0..60 (FN), 0..3600 (C) and 0..300 (ACK) and an option word above bit 9.</summary>
        private APIBaseResponse SetOFD(System.Action<SimulatedPrinter.OFDState> change)
        {
            return Run<APIBaseResponse>(printer =>
            {
                SimulatedPrinter.OFDState ofd = printer.OFD;
                change(ofd);
                if (ofd.TimerFN < 0 || ofd.TimerFN > 60 || ofd.TimerC < 0 || ofd.TimerC > 3600 || ofd.TimerACK < 0 || ofd.TimerACK > 300 || ofd.OptionWord > 1023)
                {
                    return Error<APIBaseResponse>(ERR_OUT_OF_RANGE, "OFD timer or option word out of range");
                }
                return new APIBaseResponse(ErrorCode.NoError);
            });
        }
    }

    public partial class SimulatedPrinter
    {
        public class OFDState
        {
            public string Url = "ofd.example";
            public ushort Port = 7777;
            public FDOChannelEnum Channel = FDOChannelEnum.Ethernet;
            public int TimerFN = 60;
            public int TimerC = 300;
            public int TimerACK = 60;
            /// <summary>Bit 0 TxOnDayClose, 1 TxIfAnyTimer, 2 PrintReport, 3..8 newDocSubcause1..6, 9 newDocSubcauseOther.</summary>
            public uint OptionWord = 1;
            public string OismSite = "oism.example";
            public ushort OismPort = 7790;
            public int OismTimeout1 = 30;
            public int OismTimeout2 = 60;
            public string Web3Site = "";
            public ushort Web3Port;
            public int Web3Timeout1;
            public int Web3Timeout2;

            public bool Bit(int n)
            {
                return (OptionWord & (1u << n)) != 0;
            }

            public void SetServer(string url, ushort port, int timerFN, int timerC, int timerACK, uint optionWord)
            {
                Url = url;
                Port = port;
                TimerFN = timerFN;
                TimerC = timerC;
                TimerACK = timerACK;
                OptionWord = optionWord;
            }

            public void SetSites(string oismSite, ushort oismPort, int oismTimeout1, int oismTimeout2, string web3Site, ushort web3Port, int web3Timeout1, int web3Timeout2)
            {
                OismSite = oismSite;
                OismPort = oismPort;
                OismTimeout1 = oismTimeout1;
                OismTimeout2 = oismTimeout2;
                Web3Site = web3Site;
                Web3Port = web3Port;
                Web3Timeout1 = web3Timeout1;
                Web3Timeout2 = web3Timeout2;
            }
        }

        public OFDState OFD;

        private void DefaultsOFD()
        {
            OFD = OFD ?? new OFDState();
        }
    }
}
