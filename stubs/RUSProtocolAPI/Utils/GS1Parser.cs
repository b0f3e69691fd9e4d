// Stand-in for the printer-driver library's GS1 parser: splits a GS1 element string (as a
// DataMatrix marking code holds it) into its application identifiers. The table of identifiers is
// written from the GS1 General Specifications, as far as marking codes use them.
using System;
using System.Collections.Generic;

namespace Custom.Fiscal.RUSProtocolAPI.Utils
{
    public static class GS1Parser
    {
        /// <summary>The group separator (FNC1 in the data) that ends a field of variable length.</summary>
        public const char GroupSeparator = '\u001D';

        /// <summary>One GS1 application identifier and the form of its data.</summary>
        public class AII
        {
            public AII(string ai, string description, bool fixedLength, int length, bool numeric)
            {
                AI = ai;
                Description = description;
                FixedLength = fixedLength;
                Length = length;
                Numeric = numeric;
            }

            public string AI { get; }
            public string Description { get; }

            /// <summary>The data has exactly Length characters; otherwise at most Length, ended by GS.</summary>
            public bool FixedLength { get; }
            public int Length { get; }
            public bool Numeric { get; }

            public override string ToString()
            {
                return AI;
            }
        }

        /// <summary>One field found in a code: its identifier, data and the index of the identifier.</summary>
        public class Element
        {
            public AII AI;
            public string Value;
            public int Position;
        }

        private static readonly Dictionary<string, AII> table = BuildTable();

        private static Dictionary<string, AII> BuildTable()
        {
            var result = new Dictionary<string, AII>();
            Action<string, string, bool, int, bool> add = (ai, text, fix, len, num) => result[ai] = new AII(ai, text, fix, len, num);

            add("00", "SSCC", true, 18, true);
            add("01", "GTIN", true, 14, true);
            add("02", "CONTENT", true, 14, true);
            add("10", "BATCH/LOT", false, 20, false);
            add("11", "PROD DATE", true, 6, true);
            add("12", "DUE DATE", true, 6, true);
            add("13", "PACK DATE", true, 6, true);
            add("15", "BEST BEFORE", true, 6, true);
            add("16", "SELL BY", true, 6, true);
            add("17", "USE BY", true, 6, true);
            add("20", "VARIANT", true, 2, true);
            add("21", "SERIAL", false, 20, false);
            add("22", "CPV", false, 20, false);
            add("240", "ADDITIONAL ID", false, 30, false);
            add("241", "CUST. PART No.", false, 30, false);
            add("30", "VAR. COUNT", false, 8, true);
            add("37", "COUNT", false, 8, true);
            // Trade measures 310n..316n: six digits, n is the position of the decimal point.
            for (int family = 310; family <= 316; family++)
            {
                for (int n = 0; n <= 5; n++)
                {
                    add(family.ToString() + n, "MEASURE", true, 6, true);
                }
            }
            for (int n = 0; n <= 9; n++)
            {
                add("390" + n, "AMOUNT", false, 15, true);
                add("392" + n, "PRICE", false, 15, true);
            }
            add("7003", "EXPIRY TIME", true, 10, true);
            add("8005", "PRICE PER UNIT", true, 6, true);
            // Company internal information; marking codes carry the verification key (91), the
            // crypto signature (92) and the crypto tail (93) here.
            add("91", "INTERNAL 91", false, 90, false);
            add("92", "INTERNAL 92", false, 90, false);
            add("93", "INTERNAL 93", false, 90, false);
            for (int n = 94; n <= 99; n++)
            {
                add(n.ToString(), "INTERNAL " + n, false, 90, false);
            }
            return result;
        }

        /// <summary>
        /// The identifiers of the code with their data. A code that breaks off (an unknown
        /// identifier, a fixed field too short or not numeric) throws a FormatException when
        /// <paramref name="throwException"/> is set; otherwise what was read before it is returned.
        /// </summary>
        public static Dictionary<AII, string> Parse(string data, bool throwException)
        {
            var result = new Dictionary<AII, string>();
            bool complete;
            foreach (Element element in ParseElements(data, throwException, out complete))
            {
                result[element.AI] = element.Value;
            }
            return result;
        }

        /// <summary>
        /// The fields of the code in their order, each with the index of its identifier;
        /// <paramref name="complete"/> tells whether the whole code was read.
        /// </summary>
        public static List<Element> ParseElements(string data, bool throwException, out bool complete)
        {
            complete = false;
            var elements = new List<Element>();
            string code = data ?? "";
            int pos = 0;
            // A symbology identifier (]d2 DataMatrix, ]C1 GS1-128, ]Q3 QR) or a leading FNC1 is no data.
            if (code.StartsWith("]d2") || code.StartsWith("]C1") || code.StartsWith("]Q3"))
            {
                pos = 3;
            }

            while (pos < code.Length)
            {
                if (code[pos] == GroupSeparator)
                {
                    pos++;
                    continue;
                }

                AII ai = null;
                for (int len = 2; len <= 4 && pos + len <= code.Length; len++)
                {
                    if (table.TryGetValue(code.Substring(pos, len), out ai))
                    {
                        break;
                    }
                }
                if (ai == null)
                {
                    return Fail(elements, throwException, "Unknown application identifier at " + pos);
                }

                int start = pos + ai.AI.Length;
                string value;
                if (ai.FixedLength)
                {
                    if (start + ai.Length > code.Length)
                    {
                        return Fail(elements, throwException, "AI " + ai.AI + " needs " + ai.Length + " characters");
                    }
                    value = code.Substring(start, ai.Length);
                }
                else
                {
                    int end = code.IndexOf(GroupSeparator, start);
                    if (end < 0)
                    {
                        end = code.Length;
                    }
                    value = code.Substring(start, Math.Min(end - start, ai.Length));
                }

                if (value.Length == 0 || (ai.Numeric && !IsDigits(value)))
                {
                    return Fail(elements, throwException, "AI " + ai.AI + " has wrong data");
                }

                elements.Add(new Element { AI = ai, Value = value, Position = pos });
                pos = start + value.Length;
            }
            complete = true;
            return elements;
        }

        private static List<Element> Fail(List<Element> elements, bool throwException, string message)
        {
            if (throwException)
            {
                throw new FormatException(message);
            }
            return elements;
        }

        private static bool IsDigits(string text)
        {
            foreach (char c in text)
            {
                if (c < '0' || c > '9')
                {
                    return false;
                }
            }
            return true;
        }
    }
}
