/*
 * Holds only the OfdSettings root name, equal to XmlOfdSettings.xmlRoot.
 */
namespace Custom.Fiscal.RUSProtocolTEST.XML
{
    public class XmlOfdConst
    {
        public static string xmlRoot = "OfdSettings";
        
    }
}
