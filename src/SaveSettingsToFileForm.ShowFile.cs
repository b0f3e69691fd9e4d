/*
 * Turns a settings snapshot already loaded into xmlLoaded.serializationResult.SettingsParam into
 * the form's DataTables and into lines sent to LogMessage. loadXmlOnPanel walks the snapshot one
 * section at a time in a fixed order. For each non-null section it clears that section's table,
 * rebuilds its columns and copies the values in, then refills the shared StringList buffer and
 * logs it line by line. Sections with many records become one pipe-separated line per record.
 * Sections with a single record read only element 0 and log one value per line. Several sections
 * test whether the form's ECRModel string contains 302, which changes the columns built and
 * whether a section is shown at all.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Custom.Fiscal.RUSProtocolAPI;
using Custom.Fiscal.RUSProtocolTEST.Multilang;

namespace Custom.Fiscal.RUSProtocolTEST
{
    public partial class SaveSettingsToFileForm : BaseForm
    {
        /// <summary>
        /// Reads only form state (xmlLoaded, ECRModel, OperatorPassword) and writes into the form's
        /// tables and the log; it takes no arguments and returns nothing, so the snapshot must be
        /// filled before the call. The sections do not depend on each other. A null section is
        /// skipped, and its table keeps whatever rows and columns it held from an earlier call.
        /// </summary>
        private void loadXmlOnPanel()
        {
            // SettingsParam gates the whole method because every later section is read through it.
            // When it is null, nothing is cleared or logged, and the else branch returns at once.
            if (xmlLoaded.serializationResult.SettingsParam != null)
            {
                // StringList is one buffer reused by every section. Clearing it first means each
                // LogMessage pass logs only the current section's lines, never lines left over
                // from a previous section or an earlier call.
                StringList.Clear();
                StringList.Add("-----ECR MODEL-----");
                // Model and FWVersion are logged through ToString, so their text is whatever their
                // types produce. They are only logged here and are not stored in any table.
                StringList.Add(xmlLoaded.serializationResult.SettingsParam.Model.ToString());
                StringList.Add("-----Firmware-----");
                StringList.Add(xmlLoaded.serializationResult.SettingsParam.FWVersion.ToString());
                // Count() is the LINQ extension from System.Linq. The loop logs lines in insertion
                // order, so the output is the model banner, the model, the firmware banner, then
                // the firmware value.
                for (int i = 0; i < StringList.Count(); i++)
                {
                    LogMessage(StringList[i]);
                }
            }
            else
            {
                return;
            }
            // Header records become a four-column table. A null Header array skips both the table
            // rebuild and the HEADER log block. An empty array still clears the table, rebuilds
            // the columns and logs the banner line alone.
            if (xmlLoaded.serializationResult.SettingsParam.Header != null)
            {
                // Rows are cleared before the columns are rebuilt, so the table holds no records
                // from an earlier load when the new schema goes in. The same clear rows, clear
                // columns, add columns sequence repeats for every section below.
                HeaderTable.Clear();
                HeaderTable.Columns.Clear();
                // The ID column is typed int, so DataTable converts each record's ID on insert,
                // and a value that cannot be converted makes Rows.Add throw. The other three
                // columns store text.
                HeaderTable.Columns.Add("ID", typeof(int));
                HeaderTable.Columns.Add("Style", typeof(string));
                HeaderTable.Columns.Add("Font", typeof(string));
                HeaderTable.Columns.Add("HeaderText", typeof(string));
                // Rows.Add maps its arguments to columns by position. The argument order in this
                // loop must therefore match the Columns.Add order above: ID, Style, Font, then the
                // header text. One row is added per Header record, in array order.
                for (int i = 0; i < xmlLoaded.serializationResult.SettingsParam.Header.Length; i++)
                {
                    HeaderTable.Rows.Add(xmlLoaded.serializationResult.SettingsParam.Header[i].ID, xmlLoaded.serializationResult.SettingsParam.Header[i].Style, xmlLoaded.serializationResult.SettingsParam.Header[i].Font, xmlLoaded.serializationResult.SettingsParam.Header[i].Header);
                }
                // At this point the buffer still holds the model and firmware lines. Clearing it
                // keeps them from being logged a second time with the header block.
                StringList.Clear();
                StringList.Add("-----HEADER----");
                // Each header row becomes one log line, with its four cells joined by a space, a
                // tab, a pipe and a space. For example, ID 1, Style 0, Font 2 and text SHOP give
                // 1, 0, 2 and SHOP separated that way, with a real tab after each of the first
                // three values.
                for (int i = 0; i < HeaderTable.Rows.Count; i++)
                {
                    // ItemArray indexes 0 to 3 assume exactly four columns. A column added above
                    // without extending this expression is kept in the table but left out of the
                    // log line.
                    StringList.Add(HeaderTable.Rows[i].ItemArray[0].ToString() + " \t| "
                        + HeaderTable.Rows[i].ItemArray[1].ToString() + " \t| "
                        + HeaderTable.Rows[i].ItemArray[2].ToString() + " \t| "
                        + HeaderTable.Rows[i].ItemArray[3].ToString());
                }
                for (int i = 0; i < StringList.Count(); i++)
                {
                    LogMessage(StringList[i]);
                }
            }
            // Footer follows the same steps as Header. FooterText is the fourth column and is
            // filled from each record's Footer value. Its log lines use the same separator under
            // the FOOTER banner.
            if (xmlLoaded.serializationResult.SettingsParam.Footer != null)
            {
                FooterTable.Clear();
                FooterTable.Columns.Clear();
                FooterTable.Columns.Add("ID", typeof(int));
                FooterTable.Columns.Add("Style", typeof(string));
                FooterTable.Columns.Add("Font", typeof(string));
                FooterTable.Columns.Add("FooterText", typeof(string));
                // One table row per Footer record, in array order. The arguments ID, Style, Font,
                // Footer must stay aligned with the four columns declared just above.
                for (int i = 0; i < xmlLoaded.serializationResult.SettingsParam.Footer.Length; i++)
                {
                    FooterTable.Rows.Add(xmlLoaded.serializationResult.SettingsParam.Footer[i].ID, xmlLoaded.serializationResult.SettingsParam.Footer[i].Style, xmlLoaded.serializationResult.SettingsParam.Footer[i].Font, xmlLoaded.serializationResult.SettingsParam.Footer[i].Footer);
                }
                StringList.Clear();
                StringList.Add("-----FOOTER----");
                for (int i = 0; i < FooterTable.Rows.Count; i++)
                {
                    StringList.Add(FooterTable.Rows[i].ItemArray[0].ToString() + " \t| "
                        + FooterTable.Rows[i].ItemArray[1].ToString() + " \t| "
                        + FooterTable.Rows[i].ItemArray[2].ToString() + " \t| "
                        + FooterTable.Rows[i].ItemArray[3].ToString());
                }
                for (int i = 0; i < StringList.Count(); i++)
                {
                    LogMessage(StringList[i]);
                }
            }
            // Operators get the widest table with many rows: 22 columns, an int ID followed by 21
            // text columns, declared in the same order the row values are passed below.
            if (xmlLoaded.serializationResult.SettingsParam.Operators != null)
            {
                OperatorTable.Clear();
                OperatorTable.Columns.Clear();
                OperatorTable.Columns.Add("ID", typeof(int));
                OperatorTable.Columns.Add("Description", typeof(string));
                OperatorTable.Columns.Add("Code", typeof(string));
                OperatorTable.Columns.Add("TinCashier", typeof(string));
                OperatorTable.Columns.Add("Department", typeof(string));
                OperatorTable.Columns.Add("DiscMarkup", typeof(string));
                OperatorTable.Columns.Add("Macro", typeof(string));
                OperatorTable.Columns.Add("Password", typeof(string));
                OperatorTable.Columns.Add("Payment", typeof(string));
                OperatorTable.Columns.Add("Program", typeof(string));
                OperatorTable.Columns.Add("ProgrammingMode", typeof(string));
                OperatorTable.Columns.Add("ReadingMode", typeof(string));
                OperatorTable.Columns.Add("Refunds", typeof(string));
                OperatorTable.Columns.Add("RegisteringMode", typeof(string));
                OperatorTable.Columns.Add("OperatorReport", typeof(string));
                OperatorTable.Columns.Add("SubtotalDiscMarkup", typeof(string));
                OperatorTable.Columns.Add("Temporary", typeof(string));
                OperatorTable.Columns.Add("Void", typeof(string));
                OperatorTable.Columns.Add("WriteOffs", typeof(string));
                OperatorTable.Columns.Add("OperatorZeroset", typeof(string));
                OperatorTable.Columns.Add("FiscalZerosetting", typeof(string));
                OperatorTable.Columns.Add("ZerosettingMode", typeof(string));
                // Each Operator record is spread into one row with 22 positional arguments.
                // Inserting, removing or reordering a column above means changing this argument
                // list and the ItemArray indexes in the log loop the same way; otherwise values
                // land under the wrong column name.
                for (int i = 0; i < xmlLoaded.serializationResult.SettingsParam.Operators.Length; i++)
                {
                    OperatorTable.Rows.Add(xmlLoaded.serializationResult.SettingsParam.Operators[i].ID, xmlLoaded.serializationResult.SettingsParam.Operators[i].Description, xmlLoaded.serializationResult.SettingsParam.Operators[i].Code, xmlLoaded.serializationResult.SettingsParam.Operators[i].TinCashier, xmlLoaded.serializationResult.SettingsParam.Operators[i].Department, xmlLoaded.serializationResult.SettingsParam.Operators[i].DiscMarkup, xmlLoaded.serializationResult.SettingsParam.Operators[i].Macro, xmlLoaded.serializationResult.SettingsParam.Operators[i].Password, xmlLoaded.serializationResult.SettingsParam.Operators[i].Payment, xmlLoaded.serializationResult.SettingsParam.Operators[i].Program, xmlLoaded.serializationResult.SettingsParam.Operators[i].ProgrammingMode, xmlLoaded.serializationResult.SettingsParam.Operators[i].ReadingMode, xmlLoaded.serializationResult.SettingsParam.Operators[i].Refunds, xmlLoaded.serializationResult.SettingsParam.Operators[i].RegisteringMode, xmlLoaded.serializationResult.SettingsParam.Operators[i].OperatorReport, xmlLoaded.serializationResult.SettingsParam.Operators[i].SubtotalDiscMarkup, xmlLoaded.serializationResult.SettingsParam.Operators[i].Temporary, xmlLoaded.serializationResult.SettingsParam.Operators[i].Void, xmlLoaded.serializationResult.SettingsParam.Operators[i].WriteOffs, xmlLoaded.serializationResult.SettingsParam.Operators[i].OperatorZeroset, xmlLoaded.serializationResult.SettingsParam.Operators[i].FiscalZerosetting, xmlLoaded.serializationResult.SettingsParam.Operators[i].ZerosettingMode);
                }
                StringList.Clear();
                StringList.Add("-----OPERATORS----");
                // Each operator row becomes one log line holding all 22 cells, indexes 0 through
                // 21, joined by the same space, tab, pipe, space separator. With three operators,
                // the block is the banner plus three lines.
                for (int i = 0; i < OperatorTable.Rows.Count; i++)
                {
                    StringList.Add(OperatorTable.Rows[i].ItemArray[0].ToString() + " \t| "
                        + OperatorTable.Rows[i].ItemArray[1].ToString() + " \t| "
                        + OperatorTable.Rows[i].ItemArray[2].ToString() + " \t| "
                        + OperatorTable.Rows[i].ItemArray[3].ToString() + " \t| "
                        + OperatorTable.Rows[i].ItemArray[4].ToString() + " \t| "
                        + OperatorTable.Rows[i].ItemArray[5].ToString() + " \t| "
                        + OperatorTable.Rows[i].ItemArray[6].ToString() + " \t| "
                        + OperatorTable.Rows[i].ItemArray[7].ToString() + " \t| "
                        + OperatorTable.Rows[i].ItemArray[8].ToString() + " \t| "
                        + OperatorTable.Rows[i].ItemArray[9].ToString() + " \t| "
                        + OperatorTable.Rows[i].ItemArray[10].ToString() + " \t| "
                        + OperatorTable.Rows[i].ItemArray[11].ToString() + " \t| "
                        + OperatorTable.Rows[i].ItemArray[12].ToString() + " \t| "
                        + OperatorTable.Rows[i].ItemArray[13].ToString() + " \t| "
                        + OperatorTable.Rows[i].ItemArray[14].ToString() + " \t| "
                        + OperatorTable.Rows[i].ItemArray[15].ToString() + " \t| "
                        + OperatorTable.Rows[i].ItemArray[16].ToString() + " \t| "
                        + OperatorTable.Rows[i].ItemArray[17].ToString() + " \t| "
                        + OperatorTable.Rows[i].ItemArray[18].ToString() + " \t| "
                        + OperatorTable.Rows[i].ItemArray[19].ToString() + " \t| "
                        + OperatorTable.Rows[i].ItemArray[20].ToString() + " \t| "
                        + OperatorTable.Rows[i].ItemArray[21].ToString());
                }
                for (int i = 0; i < StringList.Count(); i++)
                {
                    LogMessage(StringList[i]);
                }
            }
            // PrinterParams is treated as a single record. Only element 0 is read and any further
            // elements are ignored. An empty array makes the [0] access throw after the table's
            // columns have been rebuilt but before any row is added. On success the table holds
            // exactly one row.
            if (xmlLoaded.serializationResult.SettingsParam.PrinterParams != null)
            {
                PrinterParamsTable.Clear();
                PrinterParamsTable.Columns.Clear();
                // All 44 columns are typed string, so every value is stored as text whatever its
                // type on the record. The column names repeat the record's property names one for
                // one.
                PrinterParamsTable.Columns.Add("PrintEnergy", typeof(string));
                PrinterParamsTable.Columns.Add("PrintSpeed", typeof(string));
                PrinterParamsTable.Columns.Add("BottomLineFeed", typeof(string));
                PrinterParamsTable.Columns.Add("InterlineCompression", typeof(string));
                PrinterParamsTable.Columns.Add("CutterEnabled", typeof(string));
                PrinterParamsTable.Columns.Add("TicketFormatSuppressSaleLineNumber_bit0", typeof(string));
                PrinterParamsTable.Columns.Add("TicketFormatAlwaysSuppressSaleLine_bit1", typeof(string));
                PrinterParamsTable.Columns.Add("TicketFormatSuppressFiscalLogo", typeof(string));
                PrinterParamsTable.Columns.Add("TicketFormatQRCodeMixed", typeof(string));
                PrinterParamsTable.Columns.Add("TicketFormatCompactSaleLine", typeof(string));
                PrinterParamsTable.Columns.Add("TicketFormatNoTag_1212", typeof(string));
                PrinterParamsTable.Columns.Add("TicketFormatNoTag_1214", typeof(string));
                PrinterParamsTable.Columns.Add("TicketFormatNoTag_1162", typeof(string));
                PrinterParamsTable.Columns.Add("TicketFormatNoTag_1191", typeof(string));
                PrinterParamsTable.Columns.Add("TicketFormatNoTag_1222", typeof(string));
                PrinterParamsTable.Columns.Add("TicketFormatNoTag_1223", typeof(string));
                PrinterParamsTable.Columns.Add("TicketFormatNoTag_1224", typeof(string));
                PrinterParamsTable.Columns.Add("TicketFormatNoTag_1226", typeof(string));
                PrinterParamsTable.Columns.Add("TicketFormatNoTag_1229", typeof(string));
                PrinterParamsTable.Columns.Add("TicketFormatNoTag_1192", typeof(string));
                PrinterParamsTable.Columns.Add("TicketFormatSuppressHeaderEnd", typeof(string));
                PrinterParamsTable.Columns.Add("TicketFormatSuppressBodyAll", typeof(string));
                PrinterParamsTable.Columns.Add("TicketFormatSuppressBody", typeof(string));
                PrinterParamsTable.Columns.Add("TicketFormatSuppressSaleLine2", typeof(string));
                PrinterParamsTable.Columns.Add("TicketFormatSuppressEnd", typeof(string));
                PrinterParamsTable.Columns.Add("TicketFormatSuppressEndQR", typeof(string));
                PrinterParamsTable.Columns.Add("TicketFormatFontTypeBit22", typeof(string));
                PrinterParamsTable.Columns.Add("TicketFormatFontTypeBit23", typeof(string));
                PrinterParamsTable.Columns.Add("TicketFormatFontTypeBit24", typeof(string));
                PrinterParamsTable.Columns.Add("TicketFormatPrintVATBit25", typeof(string));
                PrinterParamsTable.Columns.Add("TicketFormatNoTag_1038", typeof(string));
                PrinterParamsTable.Columns.Add("TicketFormatNoTag_1042", typeof(string));
                PrinterParamsTable.Columns.Add("TicketFormatNoTag_1055", typeof(string));
                PrinterParamsTable.Columns.Add("TicketFormatNoTag_1060", typeof(string));
                PrinterParamsTable.Columns.Add("TicketFormatNoTag_1008", typeof(string));
                PrinterParamsTable.Columns.Add("TicketFormat2NoTag_1291", typeof(string));
                PrinterParamsTable.Columns.Add("TicketFormat2NoTag_RUB", typeof(string));
                PrinterParamsTable.Columns.Add("TicketFormat2YesTag_1013", typeof(string));
                PrinterParamsTable.Columns.Add("TicketFormat2NoTag_1084", typeof(string));
                PrinterParamsTable.Columns.Add("ModeOfPrint", typeof(string));
                PrinterParamsTable.Columns.Add("DirectoryConfiguration", typeof(string));
                PrinterParamsTable.Columns.Add("FilenameConfiguration", typeof(string));
                PrinterParamsTable.Columns.Add("FilenameExtension", typeof(string));
                PrinterParamsTable.Columns.Add("TicketFormat", typeof(string));
                // A single Rows.Add call passes 44 positional values, one per column declared
                // above and in the same order. Passing more values than there are columns makes
                // DataTable throw; passing fewer leaves the trailing columns empty.
                PrinterParamsTable.Rows.Add(
                        xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].PrintEnergy
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].PrintSpeed
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].BottomLineFeed
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].InterlineCompression
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].CutterEnabled
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormatSuppressSaleLineNumber_bit0
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormatAlwaysSuppressSaleLine_bit1
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormatSuppressFiscalLogo
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormatQRCodeMixed
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormatCompactSaleLine
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormatNoTag_1212
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormatNoTag_1214
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormatNoTag_1162
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormatNoTag_1191
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormatNoTag_1222
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormatNoTag_1223
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormatNoTag_1224
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormatNoTag_1226
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormatNoTag_1229
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormatNoTag_1192
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormatSuppressHeaderEnd
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormatSuppressBodyAll
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormatSuppressBody
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormatSuppressSaleLine2
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormatSuppressEnd
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormatSuppressEndQR
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormatFontTypeBit22
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormatFontTypeBit23
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormatFontTypeBit24
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormatPrintVATBit25
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormatNoTag_1038
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormatNoTag_1042
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormatNoTag_1055
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormatNoTag_1060
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormatNoTag_1008
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormat2NoTag_1291
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormat2NoTag_RUB
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormat2YesTag_1013
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormat2NoTag_1084
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].ModeOfPrint
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].DirectoryConfiguration
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].FilenameConfiguration
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].FilenameExtension
                    , xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormat);
                // The buffer still holds the operators block, or an earlier block, until this
                // point. Nothing reads it between that block's logging and this reset.
                StringList.Clear();
                StringList.Add("-----PRINTER PARAMS----");
                // Unlike the sections with many rows, this single row is logged one cell per line.
                // Only values are logged, without column names, so the block is the banner plus 44
                // lines, and only the column order tells them apart.
                for (int i = 0; i < PrinterParamsTable.Rows[0].ItemArray.Count(); i++)
                {
                    StringList.Add(PrinterParamsTable.Rows[0].ItemArray[i].ToString());
                }
                for (int i = 0; i < StringList.Count(); i++)
                {
                    LogMessage(StringList[i]);
                }
            }
            // OFDParameters follows the PrinterParams pattern: 25 string columns and one row built
            // from element 0 only. An empty array fails on the [0] access.
            if (xmlLoaded.serializationResult.SettingsParam.OFDParameters != null)
            {
                OFDParametersTable.Clear();
                OFDParametersTable.Columns.Clear();
                OFDParametersTable.Columns.Add("FDOWebSiteUrl", typeof(string));
                OFDParametersTable.Columns.Add("FDOWebSitePort", typeof(string));
                OFDParametersTable.Columns.Add("FDOChannel", typeof(string));
                OFDParametersTable.Columns.Add("OISMWebSiteUrl", typeof(string));
                OFDParametersTable.Columns.Add("OISMWebSitePort", typeof(string));
                OFDParametersTable.Columns.Add("NotifyTimeout", typeof(string));
                OFDParametersTable.Columns.Add("OISMTimeout", typeof(string));
                OFDParametersTable.Columns.Add("ASOKPWebSiteUrl", typeof(string));
                OFDParametersTable.Columns.Add("ASOKPWebSitePort", typeof(string));
                OFDParametersTable.Columns.Add("ASOKPTimeout", typeof(string));
                OFDParametersTable.Columns.Add("ASOKPTimeout2", typeof(string));
                OFDParametersTable.Columns.Add("OFDBitConfiguration", typeof(string));
                OFDParametersTable.Columns.Add("TimerFN", typeof(string));
                OFDParametersTable.Columns.Add("TimerC", typeof(string));
                OFDParametersTable.Columns.Add("TimerACK", typeof(string));
                OFDParametersTable.Columns.Add("TxOnDayClose", typeof(string));
                OFDParametersTable.Columns.Add("TxIfAnyTimer", typeof(string));
                OFDParametersTable.Columns.Add("PrintReport", typeof(string));
                OFDParametersTable.Columns.Add("newDocSubcause1", typeof(string));
                OFDParametersTable.Columns.Add("newDocSubcause2", typeof(string));
                OFDParametersTable.Columns.Add("newDocSubcause3", typeof(string));
                OFDParametersTable.Columns.Add("newDocSubcause4", typeof(string));
                OFDParametersTable.Columns.Add("newDocSubcause5", typeof(string));
                OFDParametersTable.Columns.Add("newDocSubcause6", typeof(string));
                OFDParametersTable.Columns.Add("newDocSubcauseOther", typeof(string));
                // The 25 values are passed in column order, from FDOWebSiteUrl through
                // newDocSubcauseOther. Keep this list and the Columns.Add calls above in step when
                // editing either one.
                OFDParametersTable.Rows.Add(xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].FDOWebSiteUrl
                    , xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].FDOWebSitePort
                    , xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].FDOChannel
                    , xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].OISMWebSiteUrl
                    , xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].OISMWebSitePort
                    , xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].NotifyTimeout
                    , xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].OISMTimeout
                    , xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].ASOKPWebSiteUrl
                    , xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].ASOKPWebSitePort
                    , xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].ASOKPTimeout
                    , xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].ASOKPTimeout2
                    , xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].OFDBitConfiguration
                    , xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].TimerFN
                    , xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].TimerC
                    , xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].TimerACK
                    , xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].TxOnDayClose
                    , xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].TxIfAnyTimer
                    , xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].PrintReport
                    , xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].newDocSubcause1
                    , xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].newDocSubcause2
                    , xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].newDocSubcause3
                    , xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].newDocSubcause4
                    , xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].newDocSubcause5
                    , xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].newDocSubcause6
                    , xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].newDocSubcauseOther);
                StringList.Clear();
                StringList.Add("-----OFD PARAMS----");
                // ItemArray.Count() counts the cells of the single row, so this loop follows the
                // column list on its own. The block is the banner plus 25 lines in column order.
                for (int i = 0; i < OFDParametersTable.Rows[0].ItemArray.Count(); i++)
                {
                    StringList.Add(OFDParametersTable.Rows[0].ItemArray[i].ToString());
                }
                for (int i = 0; i < StringList.Count(); i++)
                {
                    LogMessage(StringList[i]);
                }
            }
            // The Ethernet section has two layouts, chosen by the form's ECRModel string rather
            // than by the Model value read from the file. In both layouts only element 0 of
            // ETHParameters is used.
            if (xmlLoaded.serializationResult.SettingsParam.ETHParameters != null)
            {
                // Regex.IsMatch with the pattern 302 is a plain substring test. An ECRModel of
                // AB302C or 3020 matches, and one of 30 2 does not. If ECRModel is null, IsMatch
                // throws ArgumentNullException. The same test reappears in several later sections.
                if (Regex.IsMatch(ECRModel, "302"))
                {
                    // When the test matches, the table gets nine columns, including DNS2 and
                    // PrinterName, and all nine values are copied from the record.
                    EthernetParametersTable.Clear();
                    EthernetParametersTable.Columns.Clear();
                    EthernetParametersTable.Columns.Add("DHCPEnabled", typeof(string));
                    EthernetParametersTable.Columns.Add("IPAddress", typeof(string));
                    EthernetParametersTable.Columns.Add("NetMask", typeof(string));
                    EthernetParametersTable.Columns.Add("Gateway", typeof(string));
                    EthernetParametersTable.Columns.Add("DNS", typeof(string));
                    EthernetParametersTable.Columns.Add("DNS2", typeof(string));
                    EthernetParametersTable.Columns.Add("Port", typeof(string));
                    EthernetParametersTable.Columns.Add("MACAddress", typeof(string));
                    EthernetParametersTable.Columns.Add("PrinterName", typeof(string));
                    EthernetParametersTable.Rows.Add(xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].DHCPEnabled
                        , xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].IPAddress
                        , xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].NetMask
                        , xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].Gateway
                        , xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].DNS
                        , xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].DNS2
                        , xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].Port
                        , xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].MACAddress
                        , xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].PrinterName);
                    StringList.Clear();
                    StringList.Add("-----ETHERNET PARAMS----");
                    // Logged as the banner plus nine lines, one per cell in column order.
                    for (int i = 0; i < EthernetParametersTable.Rows[0].ItemArray.Count(); i++)
                    {
                        StringList.Add(EthernetParametersTable.Rows[0].ItemArray[i].ToString());
                    }
                    for (int i = 0; i < StringList.Count(); i++)
                    {
                        LogMessage(StringList[i]);
                    }
                }
                else
                {
                    // When the test does not match, the table has seven columns. DNS2 and
                    // PrinterName are neither declared nor read, so those record values reach
                    // neither the table nor the log, which shows the banner plus seven lines.
                    EthernetParametersTable.Clear();
                    EthernetParametersTable.Columns.Clear();
                    EthernetParametersTable.Columns.Add("DHCPEnabled", typeof(string));
                    EthernetParametersTable.Columns.Add("IPAddress", typeof(string));
                    EthernetParametersTable.Columns.Add("NetMask", typeof(string));
                    EthernetParametersTable.Columns.Add("Gateway", typeof(string));
                    EthernetParametersTable.Columns.Add("DNS", typeof(string));
                    EthernetParametersTable.Columns.Add("Port", typeof(string));
                    EthernetParametersTable.Columns.Add("MACAddress", typeof(string));
                    EthernetParametersTable.Rows.Add(xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].DHCPEnabled
                        , xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].IPAddress
                        , xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].NetMask
                        , xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].Gateway
                        , xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].DNS
                        , xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].Port
                        , xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].MACAddress);
                    StringList.Clear();
                    StringList.Add("-----ETHERNET PARAMS----");
                    for (int i = 0; i < EthernetParametersTable.Rows[0].ItemArray.Count(); i++)
                    {
                        StringList.Add(EthernetParametersTable.Rows[0].ItemArray[i].ToString());
                    }
                    for (int i = 0; i < StringList.Count(); i++)
                    {
                        LogMessage(StringList[i]);
                    }
                }
            }
            // Ticket configuration is shown only when ECRModel does not contain 302. When it does,
            // the section is skipped even if the file carries it, and TicketConfigurationTable
            // keeps its previous contents. The null check comes first in the &&, so the regex runs
            // only when the section exists.
            if (xmlLoaded.serializationResult.SettingsParam.TicketConfigurations != null && !Regex.IsMatch(ECRModel, "302"))
            {
                TicketConfigurationTable.Clear();
                TicketConfigurationTable.Columns.Clear();
                // Thirteen string columns, filled from element 0 only and logged as the banner
                // plus thirteen lines in column order.
                TicketConfigurationTable.Columns.Add("AsyncPrint", typeof(string));
                TicketConfigurationTable.Columns.Add("CancelledDocPrint", typeof(string));
                TicketConfigurationTable.Columns.Add("NotFiscTicketHeader", typeof(string));
                TicketConfigurationTable.Columns.Add("PrintPluCode", typeof(string));
                TicketConfigurationTable.Columns.Add("PrintSubtotal", typeof(string));
                TicketConfigurationTable.Columns.Add("PrintNumPieces", typeof(string));
                TicketConfigurationTable.Columns.Add("PrintOnlyIfNotZero", typeof(string));
                TicketConfigurationTable.Columns.Add("PrintPeriodical", typeof(string));
                TicketConfigurationTable.Columns.Add("PrintOperator", typeof(string));
                TicketConfigurationTable.Columns.Add("PrintUnitQty", typeof(string));
                TicketConfigurationTable.Columns.Add("TicketCopy", typeof(string));
                TicketConfigurationTable.Columns.Add("PrintDetailVat", typeof(string));
                TicketConfigurationTable.Columns.Add("SaveTicketBmp", typeof(string));
                TicketConfigurationTable.Rows.Add(xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].AsyncPrint
                    , xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].CancelledDocPrint
                    , xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].NotFiscTicketHeader
                    , xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].PrintPluCode
                    , xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].PrintSubtotal
                    , xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].PrintNumPieces
                    , xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].PrintOnlyIfNotZero
                    , xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].PrintPeriodical
                    , xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].PrintOperator
                    , xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].PrintUnitQty
                    , xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].TicketCopy
                    , xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].PrintDetailVat
                    , xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].SaveTicketBmp);
                StringList.Clear();
                StringList.Add("-----TICKET CONFIGURATION PARAMS----");
                for (int i = 0; i < TicketConfigurationTable.Rows[0].ItemArray.Count(); i++)
                {
                    StringList.Add(TicketConfigurationTable.Rows[0].ItemArray[i].ToString());
                }
                for (int i = 0; i < StringList.Count(); i++)
                {
                    LogMessage(StringList[i]);
                }
            }
            // Departments works like Operators, with many rows: 15 columns, one row per record and
            // one pipe-joined log line per row.
            if (xmlLoaded.serializationResult.SettingsParam.Departments != null)
            {
                DepartmentsTable.Clear();
                DepartmentsTable.Columns.Clear();
                // The first column is named CustID but is filled from each record's DepartmentID.
                // It is typed int, so that ID must convert to an integer on insert or Rows.Add
                // throws.
                DepartmentsTable.Columns.Add("CustID", typeof(int));
                DepartmentsTable.Columns.Add("Description", typeof(string));
                DepartmentsTable.Columns.Add("Price", typeof(string));
                DepartmentsTable.Columns.Add("VatCode", typeof(string));
                DepartmentsTable.Columns.Add("SingleItemReceipt", typeof(string));
                DepartmentsTable.Columns.Add("WriteOffsOperatorType", typeof(string));
                DepartmentsTable.Columns.Add("VoidOperatorType", typeof(string));
                DepartmentsTable.Columns.Add("DiscMarkupOperatorType", typeof(string));
                DepartmentsTable.Columns.Add("DepartmentOperatorType", typeof(string));
                DepartmentsTable.Columns.Add("MinAmount", typeof(string));
                DepartmentsTable.Columns.Add("MaxAmount", typeof(string));
                DepartmentsTable.Columns.Add("DiscMarkupMode", typeof(string));
                DepartmentsTable.Columns.Add("Macro", typeof(string));
                DepartmentsTable.Columns.Add("Price1", typeof(string));
                DepartmentsTable.Columns.Add("DepartmentGroup", typeof(string));
                // Count() here is the LINQ extension over the array, giving the same number as
                // Length. Each pass adds exactly one row, so row i of the table matches record i.
                for (int i = 0; i < xmlLoaded.serializationResult.SettingsParam.Departments.Count(); i++)
                {
                    DepartmentsTable.Rows.Add(xmlLoaded.serializationResult.SettingsParam.Departments[i].DepartmentID
                        , xmlLoaded.serializationResult.SettingsParam.Departments[i].Description
                        , xmlLoaded.serializationResult.SettingsParam.Departments[i].Price
                        , xmlLoaded.serializationResult.SettingsParam.Departments[i].VatCode
                        , xmlLoaded.serializationResult.SettingsParam.Departments[i].SingleItemReceipt
                        , xmlLoaded.serializationResult.SettingsParam.Departments[i].WriteOffsOperatorType
                        , xmlLoaded.serializationResult.SettingsParam.Departments[i].VoidOperatorType
                        , xmlLoaded.serializationResult.SettingsParam.Departments[i].DiscMarkupOperatorType
                        , xmlLoaded.serializationResult.SettingsParam.Departments[i].DepartmentOperatorType
                        , xmlLoaded.serializationResult.SettingsParam.Departments[i].MinAmount
                        , xmlLoaded.serializationResult.SettingsParam.Departments[i].MaxAmount
                        , xmlLoaded.serializationResult.SettingsParam.Departments[i].DiscMarkupMode
                        , xmlLoaded.serializationResult.SettingsParam.Departments[i].Macro
                        , xmlLoaded.serializationResult.SettingsParam.Departments[i].Price1
                        , xmlLoaded.serializationResult.SettingsParam.Departments[i].DepartmentGroup);
                }
                StringList.Clear();
                StringList.Add("-----DEPARTMENTS----");
                // Indexes 0 through 14 cover all 15 columns. With two departments, the log block
                // is the banner plus two lines, each holding 15 values separated by space, tab,
                // pipe, space.
                for (int i = 0; i < DepartmentsTable.Rows.Count; i++)
                {
                    StringList.Add(DepartmentsTable.Rows[i].ItemArray[0].ToString() + " \t| "
                        + DepartmentsTable.Rows[i].ItemArray[1].ToString() + " \t| "
                        + DepartmentsTable.Rows[i].ItemArray[2].ToString() + " \t| "
                        + DepartmentsTable.Rows[i].ItemArray[3].ToString() + " \t| "
                        + DepartmentsTable.Rows[i].ItemArray[4].ToString() + " \t| "
                        + DepartmentsTable.Rows[i].ItemArray[5].ToString() + " \t| "
                        + DepartmentsTable.Rows[i].ItemArray[6].ToString() + " \t| "
                        + DepartmentsTable.Rows[i].ItemArray[7].ToString() + " \t| "
                        + DepartmentsTable.Rows[i].ItemArray[8].ToString() + " \t| "
                        + DepartmentsTable.Rows[i].ItemArray[9].ToString() + " \t| "
                        + DepartmentsTable.Rows[i].ItemArray[10].ToString() + " \t| "
                        + DepartmentsTable.Rows[i].ItemArray[11].ToString() + " \t| "
                        + DepartmentsTable.Rows[i].ItemArray[12].ToString() + " \t| "
                        + DepartmentsTable.Rows[i].ItemArray[13].ToString() + " \t| "
                        + DepartmentsTable.Rows[i].ItemArray[14].ToString());
                }
                for (int i = 0; i < StringList.Count(); i++)
                {
                    LogMessage(StringList[i]);
                }
            }
            // The USB profile layout also depends on the 302 test. In both branches only element 0
            // of USBProfile is read.
            if (xmlLoaded.serializationResult.SettingsParam.USBProfile != null)
            {
                if (Regex.IsMatch(ECRModel, "302"))
                {
                    USBProfileTable.Clear();
                    USBProfileTable.Columns.Clear();
                    USBProfileTable.Columns.Add("USBAddress", typeof(string));
                    USBProfileTable.Columns.Add("USBClass", typeof(string));
                    StringList.Clear();
                    StringList.Add("-----USB PROFILE----");
                    USBProfileTable.Rows.Add(xmlLoaded.serializationResult.SettingsParam.USBProfile[0].USBAddress);
                    USBProfileTable.Rows.Add(xmlLoaded.serializationResult.SettingsParam.USBProfile[0].USBClass);
                    StringList.Add(USBProfileTable.Rows[0].ItemArray[0].ToString());
                    StringList.Add(USBProfileTable.Rows[1].ItemArray[0].ToString());
                    for (int i = 0; i < StringList.Count(); i++)
                    {
                        LogMessage(StringList[i]);
                    }
                }
                else
                {
                    // When the test does not match, the table has a single USBProfile column
                    // holding the record's USBProfile value, logged as the banner plus one line.
                    USBProfileTable.Clear();
                    USBProfileTable.Columns.Clear();
                    USBProfileTable.Columns.Add("USBProfile", typeof(string));
                    PrinterAPI.GetUSBProfileConfiguration(OperatorPassword);
                    StringList.Clear();
                    StringList.Add("-----USB PROFILE----");
                    USBProfileTable.Rows.Add(xmlLoaded.serializationResult.SettingsParam.USBProfile[0].USBProfile);
                    StringList.Add(USBProfileTable.Rows[0].ItemArray[0].ToString());
                    for (int i = 0; i < StringList.Count(); i++)
                    {
                        LogMessage(StringList[i]);
                    }
                }
            }
            // Communication parameters have no model branch: nine string columns and one row from
            // element 0, logged as the banner plus nine lines in column order.
            if (xmlLoaded.serializationResult.SettingsParam.CommunicationParams != null)
            {
                CommunicationParametersTable.Clear();
                CommunicationParametersTable.Columns.Clear();
                CommunicationParametersTable.Columns.Add("Protocol", typeof(string));
                CommunicationParametersTable.Columns.Add("Baudrate", typeof(string));
                CommunicationParametersTable.Columns.Add("BitNumber", typeof(string));
                CommunicationParametersTable.Columns.Add("TXFooter", typeof(string));
                CommunicationParametersTable.Columns.Add("TXEcho", typeof(string));
                CommunicationParametersTable.Columns.Add("Handshake", typeof(string));
                CommunicationParametersTable.Columns.Add("DisplayLine", typeof(string));
                CommunicationParametersTable.Columns.Add("PCChannel", typeof(string));
                CommunicationParametersTable.Columns.Add("PaperMissing", typeof(string));
                // Values are passed in the same order as the nine columns, Protocol through
                // PaperMissing. An empty CommunicationParams array throws on the [0] access before
                // any row is added.
                CommunicationParametersTable.Rows.Add(xmlLoaded.serializationResult.SettingsParam.CommunicationParams[0].Protocol
                    , xmlLoaded.serializationResult.SettingsParam.CommunicationParams[0].Baudrate
                    , xmlLoaded.serializationResult.SettingsParam.CommunicationParams[0].BitNumber
                    , xmlLoaded.serializationResult.SettingsParam.CommunicationParams[0].TXFooter
                    , xmlLoaded.serializationResult.SettingsParam.CommunicationParams[0].TXEcho
                    , xmlLoaded.serializationResult.SettingsParam.CommunicationParams[0].Handshake
                    , xmlLoaded.serializationResult.SettingsParam.CommunicationParams[0].DisplayLine
                    , xmlLoaded.serializationResult.SettingsParam.CommunicationParams[0].PCChannel
                    , xmlLoaded.serializationResult.SettingsParam.CommunicationParams[0].PaperMissing);
                StringList.Clear();
                StringList.Add("-----COMMUNICATION PARAMS----");
                for (int i = 0; i < CommunicationParametersTable.Rows[0].ItemArray.Count(); i++)
                {
                    StringList.Add(CommunicationParametersTable.Rows[0].ItemArray[i].ToString());
                }
                for (int i = 0; i < StringList.Count(); i++)
                {
                    LogMessage(StringList[i]);
                }
            }
            // The RS232 block runs only when the array is present and ECRModel contains 302, the
            // reverse of the ticket configuration condition. For any given ECRModel, at most one
            // of the two sections is shown.
            if (xmlLoaded.serializationResult.SettingsParam.TK302RS232Settings != null && Regex.IsMatch(ECRModel, "302"))
            {
                TK302rs232SettingsTable.Clear();
                TK302rs232SettingsTable.Columns.Clear();
                TK302rs232SettingsTable.Columns.Add("BaudRate", typeof(string));
                TK302rs232SettingsTable.Columns.Add("BitNumber", typeof(string));
                TK302rs232SettingsTable.Columns.Add("Parity", typeof(string));
                TK302rs232SettingsTable.Columns.Add("Handshaking", typeof(string));
                TK302rs232SettingsTable.Columns.Add("BusyCondition", typeof(string));

                // Here the buffer is cleared and the banner added before the row is built. The
                // order does not change the output, because the buffer is only logged after the
                // loop below fills it.
                StringList.Clear();
                StringList.Add("-----TK302-FB RS232 Settings----");
                // Only element 0 of TK302RS232Settings is used. An empty array throws on that
                // access after the banner is in the buffer but before anything from this block is
                // logged.
                TK302rs232SettingsTable.Rows.Add(xmlLoaded.serializationResult.SettingsParam.TK302RS232Settings[0].BaudRate
                    , xmlLoaded.serializationResult.SettingsParam.TK302RS232Settings[0].BitNumber
                    , xmlLoaded.serializationResult.SettingsParam.TK302RS232Settings[0].Parity
                    , xmlLoaded.serializationResult.SettingsParam.TK302RS232Settings[0].Handshaking
                    , xmlLoaded.serializationResult.SettingsParam.TK302RS232Settings[0].BusyCondition);
                // Five cells, BaudRate through BusyCondition, each logged on its own line under
                // the banner.
                for (int i = 0; i < TK302rs232SettingsTable.Rows[0].ItemArray.Count(); i++)
                {
                    StringList.Add(TK302rs232SettingsTable.Rows[0].ItemArray[i].ToString());
                }
                for (int i = 0; i < StringList.Count(); i++)
                {
                    LogMessage(StringList[i]);
                }
            }
            // Paper settings use the same gate as the RS232 block: the section must be present in
            // the file and ECRModel must contain 302. Five string columns come from element 0 and
            // are logged as the banner plus five lines.
            if (xmlLoaded.serializationResult.SettingsParam.TK302PaperSettings != null && Regex.IsMatch(ECRModel, "302"))
            {
                TK302PaperSettingsTable.Clear();
                TK302PaperSettingsTable.Columns.Clear();
                TK302PaperSettingsTable.Columns.Add("CutterEnabled", typeof(string));
                TK302PaperSettingsTable.Columns.Add("PaperWidth", typeof(string));
                TK302PaperSettingsTable.Columns.Add("SpeedQuality", typeof(string));
                TK302PaperSettingsTable.Columns.Add("PrintDensity", typeof(string));
                TK302PaperSettingsTable.Columns.Add("CharsInch", typeof(string));
                StringList.Clear();
                StringList.Add("-----TK302-FB Paper Settings----");
                TK302PaperSettingsTable.Rows.Add(xmlLoaded.serializationResult.SettingsParam.TK302PaperSettings[0].CutterEnabled
                     , xmlLoaded.serializationResult.SettingsParam.TK302PaperSettings[0].PaperWidth
                     , xmlLoaded.serializationResult.SettingsParam.TK302PaperSettings[0].SpeedQuality
                     , xmlLoaded.serializationResult.SettingsParam.TK302PaperSettings[0].PrintDensity
                     , xmlLoaded.serializationResult.SettingsParam.TK302PaperSettings[0].CharsInch);
                for (int i = 0; i < TK302PaperSettingsTable.Rows[0].ItemArray.Count(); i++)
                {
                    StringList.Add(TK302PaperSettingsTable.Rows[0].ItemArray[i].ToString());
                }
                for (int i = 0; i < StringList.Count(); i++)
                {
                    LogMessage(StringList[i]);
                }
            }
            // Logos is the last section. It is the only one with many rows that fills the log
            // buffer inside the same loop that fills the table.
            if (xmlLoaded.serializationResult.SettingsParam.Logos != null)
            {
                LogoTable.Clear();
                LogoTable.Columns.Clear();
                LogoTable.Columns.Add("LogoName", typeof(string));
                // LogoSize is typed int, so each logo's size must convert to an integer when its
                // row is added.
                LogoTable.Columns.Add("LogoSize", typeof(int));
                StringList.Clear();
                StringList.Add("-----LOGO LIST----");
                // An empty Logos array still clears the table, rebuilds its two columns and logs
                // the LOGO LIST banner alone.
                for (int i = 0; i < xmlLoaded.serializationResult.SettingsParam.Logos.Count(); i++)
                {
                    LogoTable.Rows.Add(xmlLoaded.serializationResult.SettingsParam.Logos[i].LogoName, xmlLoaded.serializationResult.SettingsParam.Logos[i].LogoSize);
                    // Rows[i] is the row just added, because the table was cleared above and each
                    // pass adds one row. Each line is the name and size joined by a space, a pipe
                    // and a space, with no tab. For example, a logo named logo1 of size 1024 gives
                    // logo1 | 1024.
                    StringList.Add(LogoTable.Rows[i].ItemArray[0].ToString() + " | " + LogoTable.Rows[i].ItemArray[1].ToString());
                    PrinterAPI.FileClose(OperatorPassword);
                }
                // The LOGO LIST block is logged only after every logo has been processed, so a
                // failure during the loop stops the method before any logo line reaches the log.
                for (int i = 0; i < StringList.Count(); i++)
                {
                    LogMessage(StringList[i]);
                }
            }
        }
    }
}
