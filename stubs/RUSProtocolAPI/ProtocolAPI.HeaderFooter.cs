// Stand-in for the printer-driver library: the receipt header and footer tables (first and second
// command versions; the second carries a font per row).
using System;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;

namespace Custom.Fiscal.RUSProtocolAPI
{
    public partial class ProtocolAPI
    {
        /// <summary>Rows of the header table; the footer has as many.</summary>
        public int CapHeaderTableRowCount
        {
            get { return SimulatedPrinter.HeaderRowCount; }
        }

        public APIGetHeaderConfigurationResponse GetHeaderConfiguration(string operatorPassword)
        {
            return Run(printer => ReadRows(printer.Header, false));
        }

        public APIGetHeaderConfigurationResponse GetHeaderConfiguration_V2(string operatorPassword)
        {
            return Run(printer => ReadRows(printer.Header, true));
        }

        public APIGetHeaderConfigurationResponse GetFooterConfiguration(string operatorPassword)
        {
            return Run(printer => ReadRows(printer.Footer, false));
        }

        public APIGetHeaderConfigurationResponse GetFooterConfiguration_V2(string operatorPassword)
        {
            return Run(printer => ReadRows(printer.Footer, true));
        }

        public APIBaseResponse SetHeaderConfiguration(string operatorPassword, APITkRow[] rows)
        {
            return Run(printer => WriteRows(printer.Header, rows, false));
        }

        public APIBaseResponse SetHeaderConfiguration_V2(string operatorPassword, APITkRow[] rows)
        {
            return Run(printer => WriteRows(printer.Header, rows, true));
        }

        public APIBaseResponse SetFooterConfiguration(string operatorPassword, APITkRow[] rows)
        {
            return Run(printer => WriteRows(printer.Footer, rows, false));
        }

        public APIBaseResponse SetFooterConfiguration_V2(string operatorPassword, APITkRow[] rows)
        {
            return Run(printer => WriteRows(printer.Footer, rows, true));
        }

        /// <summary>The first command version has no font: its rows answer font 0.</summary>
        private static APIGetHeaderConfigurationResponse ReadRows(SimulatedPrinter.TextRowState[] table, bool withFont)
        {
            APITkRow[] rows = new APITkRow[table.Length];
            for (int i = 0; i < table.Length; i++)
            {
                rows[i] = new APITkRow { LayoutType = table[i].LayoutType, Font = withFont ? table[i].Font : 0, Text = table[i].Text };
            }
            return new APIGetHeaderConfigurationResponse { Rows = rows };
        }

        /// <summary>Writes the given rows from the first one on; the first command version sets the font back to 0.</summary>
        private static APIBaseResponse WriteRows(SimulatedPrinter.TextRowState[] table, APITkRow[] rows, bool withFont)
        {
            if (rows == null || rows.Length > table.Length)
            {
                return RowError<APIBaseResponse>(rows == null ? 0 : rows.Length, table.Length);
            }
            for (int i = 0; i < rows.Length; i++)
            {
                if (rows[i] == null || rows[i].Text == null)
                {
                    return Error<APIBaseResponse>(ERR_BAD_PARAMETER, "Row " + (i + 1) + " has no text");
                }
                table[i] = new SimulatedPrinter.TextRowState { LayoutType = rows[i].LayoutType, Font = withFont ? rows[i].Font : 0, Text = rows[i].Text };
            }
            return new APIBaseResponse(ErrorCode.NoError);
        }
    }

    public partial class SimulatedPrinter
    {
        public const int HeaderRowCount = 9;

        public class TextRowState
        {
            public int LayoutType;
            public int Font;
            public string Text = "";
        }

        public TextRowState[] Header;
        public TextRowState[] Footer;

        private void DefaultsHeaderFooter()
        {
            Header = Header ?? TextRows("ООО \"РОМАШКА\"", "г. Москва, ул. Тверская, д. 1", "ИНН 7701234567");
            Footer = Footer ?? TextRows("СПАСИБО ЗА ПОКУПКУ!");
        }

        private static TextRowState[] TextRows(params string[] texts)
        {
            TextRowState[] rows = new TextRowState[HeaderRowCount];
            for (int i = 0; i < rows.Length; i++)
            {
                rows[i] = new TextRowState { LayoutType = i < texts.Length ? 1 : 0, Text = i < texts.Length ? texts[i] : "" };
            }
            return rows;
        }
    }
}
