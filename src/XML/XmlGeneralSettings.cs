/*
 * Holds element names for the general settings section, whose root name equals
 * XmlConst.xmlNodeGeneralSettings. The string values are what appear in XML, so a field can be
 * renamed without touching files, but changing a value changes the element name.
 */
using System.Windows;
using System.CommandLine;
using System.CommandLine.IO;
using System.Management;
using System.Windows.Controls;

namespace Custom.Fiscal.RUSProtocolTEST.XML
{
    public class XmlGeneralSettings
    {


        public static string xmlRoot = "GeneralSettings";

        public static string xmlNodeNeedSubtotal = "NeedSubtotal";
        public static string xmlNodeNegativeCashDrawer = "NeagtiveCashDrawer";
        public static string xmlNodeCashDrawerVoltage = "CashDrawerVoltage";
        public static string xmlNodeForceFPU = "ForceFPU";
        public static string xmlNodeAdditionalInfo = "AdditionalInfo";
        public static string xmlNodeBrightness = "Brightness";
        public static string xmlNodeContrast = "Contrast";
    }
}
