// Stand-in for the printer-driver library's marking code parser (FFD 1.2): reads a scanned code
// into its fields, its goods code type (tags 1300..1309) and its marking code type (tag 2100).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Force.Crc32;

namespace Custom.Fiscal.RUSProtocolAPI.Utils
{
    public static class MKParser
    {
        /// <summary>An offset of a field that the code does not have.</summary>
        public const int NoOffset = 255;

        /// <summary>The fields of one parsed code.</summary>
        public class MKStructure
        {
            /// <summary>The code as tag 2000 sends it: with its GS separators, without a symbology identifier.</summary>
            public string MKCode2000 = "";
            /// <summary>The kind of code in words: EAN-13, GS1.M, KMK...</summary>
            public string MKCodeIs = "Unknown";
            /// <summary>Goods code type, tags 1300..1309 (1300 not recognised).</summary>
            public int MKCodeType = 1300;
            public string gtin = "";
            public string serial = "";
            public string price = "";
            public string ai91 = "";
            public string ai92 = "";
            public string ai93 = "";
            /// <summary>Goods identifier, tag 2101: 01 + GTIN + 21 + serial.</summary>
            public string MKtag2101 = "";
            /// <summary>Index of the identifier 91, 92, 93 in MKCode2000; 255 where it is missing.</summary>
            public int offset91 = NoOffset;
            public int offset92 = NoOffset;
            public int offset93 = NoOffset;
            /// <summary>Marking code type, tag 2100 (0..5).</summary>
            public int MKtype2100;
        }

        /// <summary>The last parsed code.</summary>
        public static MKStructure MK = new MKStructure();

        /// <summary>
        /// Parses the code into <see cref="MK"/>. With <paramref name="hasGS"/> the fields are split
        /// at the separator <paramref name="gs"/> (also written as the text \u001d); without it the
        /// code is recognised by its length and layout. Returns whether the code was recognised.
        /// </summary>
        public static bool ParseMK(string code, bool hasGS, byte gs)
        {
            string separator = ((char)gs).ToString();
            string text = (code ?? "").Replace("\\u001d", separator).Replace("\\u001D", separator).Replace("\r", "").Replace("\n", "");
            if (text.StartsWith("]d2") || text.StartsWith("]C1") || text.StartsWith("]Q3"))
            {
                text = text.Substring(3);
            }
            text = text.TrimStart((char)gs);
            if (gs != GS1Parser.GroupSeparator)
            {
                text = text.Replace(separator, GS1Parser.GroupSeparator.ToString());
            }

            MKStructure mk = new MKStructure { MKCode2000 = text };
            bool recognised = hasGS ? ReadGS1(text, mk) : ReadWithoutGS(text, mk);
            MK = mk;
            return recognised;
        }

        /// <summary>A GS1 code with separators: 01 and 21 must be there and the whole code must read.</summary>
        private static bool ReadGS1(string text, MKStructure mk)
        {
            bool complete;
            List<GS1Parser.Element> elements = GS1Parser.ParseElements(text, false, out complete);
            foreach (GS1Parser.Element element in elements)
            {
                switch (element.AI.AI)
                {
                    case "01": mk.gtin = element.Value; break;
                    case "21": mk.serial = element.Value; break;
                    case "8005": mk.price = element.Value; break;
                    case "91": mk.ai91 = element.Value; mk.offset91 = element.Position; break;
                    case "92": mk.ai92 = element.Value; mk.offset92 = element.Position; break;
                    case "93": mk.ai93 = element.Value; mk.offset93 = element.Position; break;
                }
            }
            if (mk.gtin.Length == 0)
            {
                return false;
            }
            Classify(mk);
            return complete && mk.serial.Length > 0;
        }

        /// <summary>A code without separators: by its length, or by the GS1 layouts of marking codes.</summary>
        private static bool ReadWithoutGS(string text, MKStructure mk)
        {
            if (Regex.IsMatch(text, @"^\d{8}$")) { return Simple(mk, 1301, "EAN-8", text); }
            if (Regex.IsMatch(text, @"^\d{13}$")) { return Simple(mk, 1302, "EAN-13", text); }
            if (Regex.IsMatch(text, @"^\d{14}$")) { return Simple(mk, 1303, "ITF-14", text); }
            if (Regex.IsMatch(text, @"^\S{2}-\d{6}-\S{10}$")) { return Simple(mk, 1307, "MI", ""); }

            // GS1 layouts: the tail fixes where the serial ends.
            Match match = Regex.Match(text, @"^01(\d{14})21(\S{1,20})(91)(\S{4})(92)(\S{44}|\S{88})$");
            if (!match.Success)
            {
                match = Regex.Match(text, @"^01(\d{14})21(\S{1,20})(93)(\S{4})$");
            }
            if (match.Success)
            {
                mk.gtin = match.Groups[1].Value;
                mk.serial = match.Groups[2].Value;
                if (match.Groups[3].Value == "91")
                {
                    mk.ai91 = match.Groups[4].Value;
                    mk.offset91 = match.Groups[3].Index;
                    mk.ai92 = match.Groups[6].Value;
                    mk.offset92 = match.Groups[5].Index;
                }
                else
                {
                    mk.ai93 = match.Groups[4].Value;
                    mk.offset93 = match.Groups[3].Index;
                }
                Classify(mk);
                return true;
            }

            if (text.Length == 29)
            {
                // The short code of a pack: 14 GTIN, 11 serial and 4 check characters.
                mk.gtin = text.Substring(0, 14);
                mk.serial = text.Substring(14, 11);
                mk.MKCodeType = 1306;
                mk.MKCodeIs = "KMK";
                mk.MKtype2100 = 1;
                mk.MKtag2101 = "01" + mk.gtin + "21" + mk.serial;
                return true;
            }
            if (text.Length == 68) { return Simple(mk, 1308, "EGAIS-2.0", ""); }
            if (text.Length == 150) { return Simple(mk, 1309, "EGAIS-3.0", ""); }
            return false;
        }

        private static bool Simple(MKStructure mk, int codeType, string name, string gtin)
        {
            mk.MKCodeType = codeType;
            mk.MKCodeIs = name;
            mk.gtin = gtin;
            mk.MKtype2100 = 0;
            return true;
        }

        /// <summary>Goods code type and marking code type of a GS1 code from its fields.</summary>
        private static void Classify(MKStructure mk)
        {
            if (mk.serial.Length > 0)
            {
                mk.MKtag2101 = "01" + mk.gtin + "21" + mk.serial;
            }

            if (mk.ai92.Length == 88)
            {
                Set(mk, 1305, "GS1.M", 2);
            }
            else if (mk.ai92.Length == 44)
            {
                // A 44-character tail whose last 4 bytes are the CRC-32 of its first 28 is checked by
                // the marking system only (3); any other is checked by the fiscal memory (4).
                Set(mk, 1305, "GS1.M", TailHasCrc(mk.ai92) ? 3 : 4);
            }
            else if (mk.price.Length > 0)
            {
                Set(mk, 1306, "KMK", 1);
            }
            else if (mk.ai93.Length == 4)
            {
                Set(mk, 1305, "GS1.M", 5);
            }
            else
            {
                Set(mk, 1304, "GS1.0", 0);
            }
        }

        private static void Set(MKStructure mk, int codeType, string name, int type2100)
        {
            mk.MKCodeType = codeType;
            mk.MKCodeIs = name;
            mk.MKtype2100 = type2100;
        }

        private static bool TailHasCrc(string tail)
        {
            byte[] bytes;
            try
            {
                bytes = Convert.FromBase64String(tail);
            }
            catch (FormatException)
            {
                return false;
            }
            if (bytes.Length < 32)
            {
                return false;
            }
            byte[] body = bytes.Take(28).ToArray();
            byte[] crc = bytes.Skip(bytes.Length - 4).ToArray();
            return BitConverter.GetBytes(Crc32Algorithm.Compute(body)).SequenceEqual(crc);
        }
    }
}
