/*
 * Holds element names for the OFD settings section. It covers URL, port and timeout elements for
 * the Ofd, Oism and AsOkp endpoints, timer values, sending options and a group of Ignore flags.
 * Its root name OfdSettings has the same value as XmlOfdConst.xmlRoot.
 */
namespace Custom.Fiscal.RUSProtocolTEST.XML
{
    public class XmlOfdSettings
    {
        public static string xmlRoot = "OfdSettings";
        public static string xmlNodeOfdUrl = "OfdUrl";
        public static string xmlNodeOfdPort = "OfdPort";
        public static string xmlNodeOismUrl = "OismUrl";
        public static string xmlNodeOismPort = "OismPort";
        public static string xmlNodeNotifyTimeout = "NotifyTimeout";
        public static string xmlNodeOismTimeout = "OismTimeout";
        public static string xmlNodeAsOkpUrl = "AsOkpUrl";
        public static string xmlNodeAsOkpPort = "AsOkpPort";
        /// <summary>
        /// The AsOkp endpoint has two separate timeout elements, told apart only by their numeric
        /// suffix.
        /// </summary>
        public static string xmlNodeAsOkpTimeout1 = "AsOkpTimeout1";
        public static string xmlNodeAsOkpTimeout2 = "AsOkpTimeout2";
        public static string xmlNodeTimerFn = "TimerFn";
        public static string xmlNodeTimerC = "TimerC";
        public static string xmlNodeServerTimer = "ServerTimer";
        public static string xmlNodeSendOnDayClose = "SendOnDayClose";
        public static string xmlNodeForceSend = "ForceSend";
        public static string xmlNodeAdvancedReport = "AdvancedReport";
        /// <summary>
        /// The Ignore names form one group of seven sibling elements, from IgnoreFPD to
        /// IgnoreOther.
        /// </summary>
        public static string xmlNodeIgnoreFPD = "IgnoreFPD";
        public static string xmlNodeIgnoreFLK = "IgnoreFLK";
        public static string xmlNodeIgnoreFD = "IgnoreFD";
        public static string xmlNodeIgnoreFnNumber = "IgnoreFnNumber";
        public static string xmlNodeIgnoreCRC = "IgnoreCRC";
        public static string xmlNodeIgnoreINN = "IgnoreINN";
        public static string xmlNodeIgnoreOther = "IgnoreOther";
    }
}
