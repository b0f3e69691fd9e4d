/*
 * Holds element names for the font settings section: a root name plus, for each of five font size
 * groups, one name for the size and one for its half-height variant. Like the other name holders,
 * these are mutable statics.
 */
namespace Custom.Fiscal.RUSProtocolTEST.XML
{
    public class XmlFontSettings
    {


        public static string xmlRoot = "FontSettingsSettings";
        public static string xmlFontSizeGroup1 = "FontSizeGroup1";
        public static string xmlFontSizeGroup1HalfHeight = "FontSizeGroup1HalfHeight";
        public static string xmlFontSizeGroup2 = "FontSizeGroup2";
        public static string xmlFontSizeGroup2HalfHeight = "FontSizeGroup2HalfHeight";
        public static string xmlFontSizeGroup3 = "FontSizeGroup3";
        public static string xmlFontSizeGroup3HalfHeight = "FontSizeGroup3HalfHeight";
        public static string xmlFontSizeGroup4 = "FontSizeGroup4";
        public static string xmlFontSizeGroup4HalfHeight = "FontSizeGroup4HalfHeight";
        public static string xmlFontSizeGroup5 = "FontSizeGroup5";
        public static string xmlFontSizeGroup5HalfHeight = "FontSizeGroup5HalfHeight";
    }
}
