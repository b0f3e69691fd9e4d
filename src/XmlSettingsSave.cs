/*
 * Writes a snapshot of a device's settings to an XML file on disk. The constructor creates an
 * empty XmlDocument and a detached root element, then calls deserializeElements. That method
 * appends one settings element holding model, serial, firmware version and a timestamp, followed
 * by one child element per selected section, each filled from fixed column positions of the
 * matching DataTable. The root is attached to the document and saved only after the tree is built,
 * so an exception while reading a table leaves no file written. Several sections change shape when
 * the model string contains "302".
 */
using Custom.Fiscal.RUSProtocolTEST.XML;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace Custom.Fiscal.RUSProtocolTEST
{
    /// <summary>
    /// All building happens inside the constructor through the shared doc and root fields. Every
    /// element is created with doc.CreateElement because XmlDocument rejects appending nodes that
    /// belong to a different document.
    /// </summary>
    public class XmlSettingsSave
    {
        /// <summary>
        /// Receives every element and stays reachable after construction, so a caller can inspect
        /// the same tree that was written to the file.
        /// </summary>
        public XmlDocument doc;
        /// <summary>
        /// Top-level element, named by XmlConst.xmlRoot. It is filled while still detached and
        /// becomes the document element only when the constructor appends it after
        /// deserializeElements returns.
        /// </summary>
        public XmlElement root;
        public XmlElement id;
        private Object obj;

        private int canvasCounter = 0;
        private int rectangleCounter = 0;
        private int imageCounter = 0;
        private int barcodeCounter = 0;
        private int txtboxCounter = 0;

        /// <summary>
        /// Builds and saves the whole file in one call. Each bool decides whether its paired
        /// DataTable is read. When a flag is false that table is never touched and may be null.
        /// When it is true, the table must be non-null and hold the rows and columns that
        /// deserializeElements indexes, or the constructor throws before anything is saved.
        /// fileName goes straight to XmlDocument.Save, which creates the file or overwrites an
        /// existing one at that path.
        /// </summary>
        public XmlSettingsSave(string model, string serial, string version, bool header, System.Data.DataTable HeaderTable, bool footer, System.Data.DataTable FooterTable, bool operators, System.Data.DataTable OperatorsTable,
            bool printerparams, System.Data.DataTable PrinterParamsTable, bool ofdparams, System.Data.DataTable OFDParamsTable, bool ethparams, System.Data.DataTable ETHParamsTable,
            bool ticketconf, System.Data.DataTable TicketConfTable, bool departments, System.Data.DataTable DepartmentsTable, bool usbprofile, System.Data.DataTable USBProfileTable,
            bool communicationparams, System.Data.DataTable CommunicationParamsTable, bool tk302rs232, System.Data.DataTable TK302rs232Table, bool tk302Paper, System.Data.DataTable TK302PaperSettingsTable, bool logos, System.Data.DataTable LogosTable, string fileName)
        {
            // A fresh document per instance, so two saves never share nodes or state.
            doc = new XmlDocument();
            // Creating the root only ties it to doc; it is not yet part of the tree. This lets
            // deserializeElements attach children before the document receives its single document
            // element.
            root = doc.CreateElement(XmlConst.xmlRoot);
            string ecrmodel = model;
            string ecrversion = version;
            string ecrserial = serial;

            // The boolean result is not inspected here. When model is null the method returns
            // false without adding anything, and the constructor still saves a file whose root
            // element is empty.
            deserializeElements(ecrmodel, ecrserial, ecrversion, header, HeaderTable, footer, FooterTable, operators, OperatorsTable, printerparams,
                PrinterParamsTable, ofdparams, OFDParamsTable, ethparams, ETHParamsTable, ticketconf, TicketConfTable,
                departments, DepartmentsTable, usbprofile, USBProfileTable, communicationparams, CommunicationParamsTable, tk302rs232, TK302rs232Table, tk302Paper, TK302PaperSettingsTable, logos, LogosTable);

            // Attaches the finished root as the document element. XmlDocument permits only one
            // document element, and this append runs once per instance.
            doc.AppendChild(root);

            char[] symbolsToReplace = new char[] { '.', ' ', ':' };
            string timestring = DateTime.Now.ToString().Replace(':', '.').Replace(' ', '_');
            // Writes the tree to fileName. IO failures such as a missing directory or denied
            // access surface as exceptions thrown out of the constructor.
            doc.Save(fileName);
        }

        /// <summary>
        /// Builds one settings element under root and fills it in a fixed order: identity fields,
        /// header, footer, operators, printer parameters, OFD parameters, ETH parameters, ticket
        /// configuration, departments, USB profile, communication parameters, the two TK302
        /// sections, then logos. Each section is written only when its flag is true. Cells are read
        /// by position through ItemArray and converted with ToString, so a DBNull cell becomes an
        /// empty element. Returns false only for a null model; problems in the tables surface as
        /// exceptions rather than as a false result.
        /// </summary>
        private bool deserializeElements(string ecrmodel, string ecrserial, string ecrversion, bool header, System.Data.DataTable HeaderTable, bool footer, System.Data.DataTable FooterTable, bool operators, System.Data.DataTable OperatorsTable,
            bool printerparams, System.Data.DataTable PrinterParamsTable, bool ofdparams, System.Data.DataTable OFDParamsTable, bool ethparams, System.Data.DataTable ETHParamsTable, bool ticketconf, System.Data.DataTable TicketConfTable,
            bool departments, System.Data.DataTable DepartmentsTable, bool usbprofile, System.Data.DataTable USBProfileTable, bool communicationparams, System.Data.DataTable CommunicationParamsTable,
            bool tk302rs232, System.Data.DataTable TK302rs232Table, bool tk302Paper, System.Data.DataTable TK302PaperSettingsTable, bool logos, System.Data.DataTable LogosTable)
        {
            // Only the model is null-checked. The "302" tests below pass it to Regex.IsMatch,
            // which throws ArgumentNullException on null input. This check runs before any element
            // is created, so a false return leaves root with no children.
            if (ecrmodel == null)
            {
                return false;
            }

            // Every section below is appended to this one element. The file therefore has a single
            // settings node, with the identity fields first and the sections after them.
            XmlElement settingsParamElem = doc.CreateElement(XmlConst.xmlNodeSettingsParam);

            // The identity fields are written unconditionally and before any section. Even with
            // every flag false, the file still holds Model, Serial, FWVersion and DateTime.
            XmlElement ECRModelElem = doc.CreateElement("Model");
            // ToString on a string returns that string. Serial and version get the same call, so a
            // null serial or version throws NullReferenceException even though the model check has
            // passed.
            ECRModelElem.InnerText = ecrmodel.ToString();
            settingsParamElem.AppendChild(ECRModelElem);

            XmlElement ECRSerialElem = doc.CreateElement("Serial");
            ECRSerialElem.InnerText = ecrserial.ToString();
            settingsParamElem.AppendChild(ECRSerialElem);

            XmlElement ECRFWElem = doc.CreateElement("FWVersion");
            ECRFWElem.InnerText = ecrversion.ToString();
            settingsParamElem.AppendChild(ECRFWElem);

            // Records local time at the moment of saving, in the current culture's default format.
            // A reader parsing this text back must assume the same regional settings.
            XmlElement ECRDateTimeElem = doc.CreateElement("DateTime");
            ECRDateTimeElem.InnerText = DateTime.Now.ToString();
            settingsParamElem.AppendChild(ECRDateTimeElem);

            // Appended to root before its children are added. Later AppendChild calls on
            // settingsParamElem still appear in the saved file, because root holds this same
            // element rather than a copy.
            root.AppendChild(settingsParamElem);

            // Header lines become repeated sibling elements, one per row. Each has ID, Style, Font
            // and HeaderText children taken from columns 0 to 3.
            if (header == true)
            {
                // The bound is fixed at 9, not HeaderTable.Rows.Count. A table with fewer than 9
                // rows throws IndexOutOfRangeException on the first missing row, and rows past
                // index 8 are never written. For example, a 12-row table yields exactly 9 header
                // elements.
                for (int row = 0; row < 9; row++)
                {
                    XmlElement headerElem = doc.CreateElement(XmlConst.xmlNodeHeader);

                    XmlElement idElem = doc.CreateElement("ID");
                    // Column position, not column name, selects each value. Reordering the table's
                    // columns changes what lands in each element without raising any error.
                    idElem.InnerText = HeaderTable.Rows[row].ItemArray[0].ToString();
                    headerElem.AppendChild(idElem);

                    XmlElement styleElem = doc.CreateElement("Style");
                    styleElem.InnerText = HeaderTable.Rows[row].ItemArray[1].ToString();
                    headerElem.AppendChild(styleElem);

                    XmlElement fontElem = doc.CreateElement("Font");
                    fontElem.InnerText = HeaderTable.Rows[row].ItemArray[2].ToString();
                    headerElem.AppendChild(fontElem);

                    XmlElement textElem = doc.CreateElement("HeaderText");
                    textElem.InnerText = HeaderTable.Rows[row].ItemArray[3].ToString();
                    headerElem.AppendChild(textElem);


                    // Each row's element is appended as soon as it is finished, so header elements
                    // appear in table row order.
                    settingsParamElem.AppendChild(headerElem);
                }
            }


            // The footer has the same shape as the header, with FooterText taking column 3.
            if (footer == true)
            {
                // Same fixed bound of 9 as the header: fewer rows throw, and extra rows are
                // dropped.
                for (int row = 0; row < 9; row++)
                {
                    XmlElement footerElem = doc.CreateElement(XmlConst.xmlNodeFooter);

                    XmlElement idElem = doc.CreateElement("ID");
                    idElem.InnerText = FooterTable.Rows[row].ItemArray[0].ToString();
                    footerElem.AppendChild(idElem);

                    XmlElement styleElem = doc.CreateElement("Style");
                    styleElem.InnerText = FooterTable.Rows[row].ItemArray[1].ToString();
                    footerElem.AppendChild(styleElem);

                    XmlElement fontElem = doc.CreateElement("Font");
                    fontElem.InnerText = FooterTable.Rows[row].ItemArray[2].ToString();
                    footerElem.AppendChild(fontElem);

                    XmlElement textElem = doc.CreateElement("FooterText");
                    textElem.InnerText = FooterTable.Rows[row].ItemArray[3].ToString();
                    footerElem.AppendChild(textElem);


                    settingsParamElem.AppendChild(footerElem);
                }
            }

            // Unlike header and footer, operators use the table's actual row count. An empty table
            // writes no operator elements, and any number of rows is accepted.
            if (operators == true)
            {
                for (int row = 0; row < OperatorsTable.Rows.Count; row++)
                {

                    // Each operator row needs at least 22 columns (indexes 0 to 21). A narrower
                    // row throws IndexOutOfRangeException from ItemArray at the first missing
                    // index, which aborts the whole save.
                    XmlElement operatorsElem = doc.CreateElement(XmlConst.xmlNodeOperators);

                    XmlElement IDElem = doc.CreateElement("ID");
                    IDElem.InnerText = OperatorsTable.Rows[row].ItemArray[0].ToString();
                    operatorsElem.AppendChild(IDElem);

                    XmlElement DescriptionElem = doc.CreateElement("Description");
                    DescriptionElem.InnerText = OperatorsTable.Rows[row].ItemArray[1].ToString();
                    operatorsElem.AppendChild(DescriptionElem);

                    XmlElement CodeElem = doc.CreateElement("Code");
                    CodeElem.InnerText = OperatorsTable.Rows[row].ItemArray[2].ToString();
                    operatorsElem.AppendChild(CodeElem);

                    XmlElement TinElem = doc.CreateElement("TinCashier");
                    TinElem.InnerText = OperatorsTable.Rows[row].ItemArray[3].ToString();
                    operatorsElem.AppendChild(TinElem);

                    XmlElement DepartmentElem = doc.CreateElement("Department");
                    DepartmentElem.InnerText = OperatorsTable.Rows[row].ItemArray[4].ToString();
                    operatorsElem.AppendChild(DepartmentElem);

                    XmlElement DiscMarkupElem = doc.CreateElement("DiscMarkup");
                    DiscMarkupElem.InnerText = OperatorsTable.Rows[row].ItemArray[5].ToString();
                    operatorsElem.AppendChild(DiscMarkupElem);

                    XmlElement MacroElem = doc.CreateElement("Macro");
                    MacroElem.InnerText = OperatorsTable.Rows[row].ItemArray[6].ToString();
                    operatorsElem.AppendChild(MacroElem);

                    XmlElement PasswordElem = doc.CreateElement("Password");
                    PasswordElem.InnerText = OperatorsTable.Rows[row].ItemArray[7].ToString();
                    operatorsElem.AppendChild(PasswordElem);

                    XmlElement PaymentElem = doc.CreateElement("Payment");
                    PaymentElem.InnerText = OperatorsTable.Rows[row].ItemArray[8].ToString();
                    operatorsElem.AppendChild(PaymentElem);

                    XmlElement ProgramElem = doc.CreateElement("Program");
                    ProgramElem.InnerText = OperatorsTable.Rows[row].ItemArray[9].ToString();
                    operatorsElem.AppendChild(ProgramElem);

                    XmlElement ProgrammingModeElem = doc.CreateElement("ProgrammingMode");
                    ProgrammingModeElem.InnerText = OperatorsTable.Rows[row].ItemArray[10].ToString();
                    operatorsElem.AppendChild(ProgrammingModeElem);

                    XmlElement ReadingModeElem = doc.CreateElement("ReadingMode");
                    ReadingModeElem.InnerText = OperatorsTable.Rows[row].ItemArray[11].ToString();
                    operatorsElem.AppendChild(ReadingModeElem);

                    XmlElement RefundsElem = doc.CreateElement("Refunds");
                    RefundsElem.InnerText = OperatorsTable.Rows[row].ItemArray[12].ToString();
                    operatorsElem.AppendChild(RefundsElem);

                    XmlElement RegisteringModeElem = doc.CreateElement("RegisteringMode");
                    RegisteringModeElem.InnerText = OperatorsTable.Rows[row].ItemArray[13].ToString();
                    operatorsElem.AppendChild(RegisteringModeElem);

                    XmlElement OperatorReportElem = doc.CreateElement("OperatorReport");
                    OperatorReportElem.InnerText = OperatorsTable.Rows[row].ItemArray[14].ToString();
                    operatorsElem.AppendChild(OperatorReportElem);

                    XmlElement SubtotalElem = doc.CreateElement("SubtotalDiscMarkup");
                    SubtotalElem.InnerText = OperatorsTable.Rows[row].ItemArray[15].ToString();
                    operatorsElem.AppendChild(SubtotalElem);

                    XmlElement TemporaryElem = doc.CreateElement("Temporary");
                    TemporaryElem.InnerText = OperatorsTable.Rows[row].ItemArray[16].ToString();
                    operatorsElem.AppendChild(TemporaryElem);

                    XmlElement VoidElem = doc.CreateElement("Void");
                    VoidElem.InnerText = OperatorsTable.Rows[row].ItemArray[17].ToString();
                    operatorsElem.AppendChild(VoidElem);

                    XmlElement WriteOffsElem = doc.CreateElement("WriteOffs");
                    WriteOffsElem.InnerText = OperatorsTable.Rows[row].ItemArray[18].ToString();
                    operatorsElem.AppendChild(WriteOffsElem);

                    XmlElement OperatorZerosetElem = doc.CreateElement("OperatorZeroset");
                    OperatorZerosetElem.InnerText = OperatorsTable.Rows[row].ItemArray[19].ToString();
                    operatorsElem.AppendChild(OperatorZerosetElem);

                    XmlElement FiscalZerosettingElem = doc.CreateElement("FiscalZerosetting");
                    FiscalZerosettingElem.InnerText = OperatorsTable.Rows[row].ItemArray[20].ToString();
                    operatorsElem.AppendChild(FiscalZerosettingElem);

                    XmlElement ZerosettingModeElem = doc.CreateElement("ZerosettingMode");
                    ZerosettingModeElem.InnerText = OperatorsTable.Rows[row].ItemArray[21].ToString();
                    operatorsElem.AppendChild(ZerosettingModeElem);

                    // One operator element per row is added directly under the settings element,
                    // so all operators form a contiguous run in table order.
                    settingsParamElem.AppendChild(operatorsElem);
                }
            }

            // Printer parameters are a single record. Only row 0 is read, further rows are
            // ignored, and an empty table throws IndexOutOfRangeException.
            if (printerparams == true)
            {
                // This section needs 44 columns (indexes 0 to 43). Element names and column
                // indexes advance together, so inserting a column into the table means shifting
                // every later index here too.
                XmlElement printerparamsElem = doc.CreateElement(XmlConst.xmlNodePrinterParams);

                XmlElement printEnergyElem = doc.CreateElement("PrintEnergy");
                // Cells go through ToString with default formatting. A true bool becomes the text
                // True, and a double uses the current culture's decimal separator.
                printEnergyElem.InnerText = PrinterParamsTable.Rows[0].ItemArray[0].ToString();
                printerparamsElem.AppendChild(printEnergyElem);

                XmlElement printSpeedElem = doc.CreateElement("PrintSpeed");
                printSpeedElem.InnerText = PrinterParamsTable.Rows[0].ItemArray[1].ToString();
                printerparamsElem.AppendChild(printSpeedElem);

                XmlElement bottomLineFeedElem = doc.CreateElement("BottomLineFeed");
                bottomLineFeedElem.InnerText = PrinterParamsTable.Rows[0].ItemArray[2].ToString();
                printerparamsElem.AppendChild(bottomLineFeedElem);

                XmlElement interlineCompressionElem = doc.CreateElement("InterlineCompression");
                interlineCompressionElem.InnerText = PrinterParamsTable.Rows[0].ItemArray[3].ToString();
                printerparamsElem.AppendChild(interlineCompressionElem);

                XmlElement cutterEnabledElem = doc.CreateElement("CutterEnabled");
                cutterEnabledElem.InnerText = PrinterParamsTable.Rows[0].ItemArray[4].ToString();
                printerparamsElem.AppendChild(cutterEnabledElem);

                XmlElement suppressSaleLineNumberElem = doc.CreateElement("TicketFormatSuppressSaleLineNumber");
                suppressSaleLineNumberElem.InnerText = PrinterParamsTable.Rows[0].ItemArray[5].ToString();
                printerparamsElem.AppendChild(suppressSaleLineNumberElem);

                XmlElement alwaysSuppressSaleLineElem = doc.CreateElement("TicketFormatAlwaysSuppressSaleLine");
                alwaysSuppressSaleLineElem.InnerText = PrinterParamsTable.Rows[0].ItemArray[6].ToString();
                printerparamsElem.AppendChild(alwaysSuppressSaleLineElem);

                XmlElement suppressFiscalLogoElem = doc.CreateElement("TicketFormatSuppressFiscalLogo");
                suppressFiscalLogoElem.InnerText = PrinterParamsTable.Rows[0].ItemArray[7].ToString();
                printerparamsElem.AppendChild(suppressFiscalLogoElem);

                XmlElement QRCodeMixedElem = doc.CreateElement("TicketFormatQRCodeMixed");
                QRCodeMixedElem.InnerText = PrinterParamsTable.Rows[0].ItemArray[8].ToString();
                printerparamsElem.AppendChild(QRCodeMixedElem);

                XmlElement compactSaleLineElem = doc.CreateElement("TicketFormatCompactSaleLine");
                compactSaleLineElem.InnerText = PrinterParamsTable.Rows[0].ItemArray[9].ToString();
                printerparamsElem.AppendChild(compactSaleLineElem);

                // The digits in these element names belong to the names and are copied verbatim
                // into the XML. A reader must match each name exactly.
                XmlElement noTag_1212Elem = doc.CreateElement("TicketFormatNoTag_1212");
                noTag_1212Elem.InnerText = PrinterParamsTable.Rows[0].ItemArray[10].ToString();
                printerparamsElem.AppendChild(noTag_1212Elem);

                XmlElement noTag_1214Elem = doc.CreateElement("TicketFormatNoTag_1214");
                noTag_1214Elem.InnerText = PrinterParamsTable.Rows[0].ItemArray[11].ToString();
                printerparamsElem.AppendChild(noTag_1214Elem);

                XmlElement noTag_1162Elem = doc.CreateElement("TicketFormatNoTag_1162");
                noTag_1162Elem.InnerText = PrinterParamsTable.Rows[0].ItemArray[12].ToString();
                printerparamsElem.AppendChild(noTag_1162Elem);

                XmlElement noTag_1191Elem = doc.CreateElement("TicketFormatNoTag_1191");
                noTag_1191Elem.InnerText = PrinterParamsTable.Rows[0].ItemArray[13].ToString();
                printerparamsElem.AppendChild(noTag_1191Elem);

                XmlElement noTag_1222Elem = doc.CreateElement("TicketFormatNoTag_1222");
                noTag_1222Elem.InnerText = PrinterParamsTable.Rows[0].ItemArray[14].ToString();
                printerparamsElem.AppendChild(noTag_1222Elem);

                XmlElement noTag_1223Elem = doc.CreateElement("TicketFormatNoTag_1223");
                noTag_1223Elem.InnerText = PrinterParamsTable.Rows[0].ItemArray[15].ToString();
                printerparamsElem.AppendChild(noTag_1223Elem);

                XmlElement noTag_1224Elem = doc.CreateElement("TicketFormatNoTag_1224");
                noTag_1224Elem.InnerText = PrinterParamsTable.Rows[0].ItemArray[16].ToString();
                printerparamsElem.AppendChild(noTag_1224Elem);

                XmlElement noTag_1226Elem = doc.CreateElement("TicketFormatNoTag_1226");
                noTag_1226Elem.InnerText = PrinterParamsTable.Rows[0].ItemArray[17].ToString();
                printerparamsElem.AppendChild(noTag_1226Elem);

                XmlElement noTag_1229Elem = doc.CreateElement("TicketFormatNoTag_1229");
                noTag_1229Elem.InnerText = PrinterParamsTable.Rows[0].ItemArray[18].ToString();
                printerparamsElem.AppendChild(noTag_1229Elem);

                XmlElement noTag_1192Elem = doc.CreateElement("TicketFormatNoTag_1192");
                noTag_1192Elem.InnerText = PrinterParamsTable.Rows[0].ItemArray[19].ToString();
                printerparamsElem.AppendChild(noTag_1192Elem);

                // Only the string passed to CreateElement reaches the file; the variable name has
                // no effect. Here that string is TicketFormatSuppressHeaderEnd.
                XmlElement suppressHeader2Elem = doc.CreateElement("TicketFormatSuppressHeaderEnd");
                suppressHeader2Elem.InnerText = PrinterParamsTable.Rows[0].ItemArray[20].ToString();
                printerparamsElem.AppendChild(suppressHeader2Elem);

                XmlElement suppressBodyAllElem = doc.CreateElement("TicketFormatSuppressBodyAll");
                suppressBodyAllElem.InnerText = PrinterParamsTable.Rows[0].ItemArray[21].ToString();
                printerparamsElem.AppendChild(suppressBodyAllElem);

                XmlElement suppressBodyElem = doc.CreateElement("TicketFormatSuppressBody");
                suppressBodyElem.InnerText = PrinterParamsTable.Rows[0].ItemArray[22].ToString();
                printerparamsElem.AppendChild(suppressBodyElem);

                XmlElement suppressSaleLine2Elem = doc.CreateElement("TicketFormatSuppressSaleLine2");
                suppressSaleLine2Elem.InnerText = PrinterParamsTable.Rows[0].ItemArray[23].ToString();
                printerparamsElem.AppendChild(suppressSaleLine2Elem);

                XmlElement suppressEndElem = doc.CreateElement("TicketFormatSuppressEnd");
                suppressEndElem.InnerText = PrinterParamsTable.Rows[0].ItemArray[24].ToString();
                printerparamsElem.AppendChild(suppressEndElem);

                XmlElement suppressEndQRElem = doc.CreateElement("TicketFormatSuppressEndQR");
                suppressEndQRElem.InnerText = PrinterParamsTable.Rows[0].ItemArray[25].ToString();
                printerparamsElem.AppendChild(suppressEndQRElem);

                XmlElement fontTypeBit22Elem = doc.CreateElement("TicketFormatFontTypeBit22");
                fontTypeBit22Elem.InnerText = PrinterParamsTable.Rows[0].ItemArray[26].ToString();
                printerparamsElem.AppendChild(fontTypeBit22Elem);

                XmlElement fontTypeBit23Elem = doc.CreateElement("TicketFormatFontTypeBit23");
                fontTypeBit23Elem.InnerText = PrinterParamsTable.Rows[0].ItemArray[27].ToString();
                printerparamsElem.AppendChild(fontTypeBit23Elem);

                XmlElement fontTypeBit24Elem = doc.CreateElement("TicketFormatFontTypeBit24");
                fontTypeBit24Elem.InnerText = PrinterParamsTable.Rows[0].ItemArray[28].ToString();
                printerparamsElem.AppendChild(fontTypeBit24Elem);

                XmlElement printVATBit25Elem = doc.CreateElement("TicketFormatPrintVATBit25");
                printVATBit25Elem.InnerText = PrinterParamsTable.Rows[0].ItemArray[29].ToString();
                printerparamsElem.AppendChild(printVATBit25Elem);

                XmlElement noTag_1038Elem = doc.CreateElement("TicketFormatNoTag_1038");
                noTag_1038Elem.InnerText = PrinterParamsTable.Rows[0].ItemArray[30].ToString();
                printerparamsElem.AppendChild(noTag_1038Elem);

                XmlElement noTag_1042Elem = doc.CreateElement("TicketFormatNoTag_1042");
                noTag_1042Elem.InnerText = PrinterParamsTable.Rows[0].ItemArray[31].ToString();
                printerparamsElem.AppendChild(noTag_1042Elem);

                XmlElement noTag_1055Elem = doc.CreateElement("TicketFormatNoTag_1055");
                noTag_1055Elem.InnerText = PrinterParamsTable.Rows[0].ItemArray[32].ToString();
                printerparamsElem.AppendChild(noTag_1055Elem);

                XmlElement noTag_1060Elem = doc.CreateElement("TicketFormatNoTag_1060");
                noTag_1060Elem.InnerText = PrinterParamsTable.Rows[0].ItemArray[33].ToString();
                printerparamsElem.AppendChild(noTag_1060Elem);

                XmlElement noTag_1008Elem = doc.CreateElement("TicketFormatNoTag_1008");
                noTag_1008Elem.InnerText = PrinterParamsTable.Rows[0].ItemArray[34].ToString();
                printerparamsElem.AppendChild(noTag_1008Elem);

                // From here the names use the TicketFormat2 prefix but still read consecutive
                // columns of the same row 0.
                XmlElement ticketFormat2NoTag_1291Elem = doc.CreateElement("TicketFormat2NoTag_1291");
                ticketFormat2NoTag_1291Elem.InnerText = PrinterParamsTable.Rows[0].ItemArray[35].ToString();
                printerparamsElem.AppendChild(ticketFormat2NoTag_1291Elem);

                XmlElement ticketFormat2NoTag_RUBElem = doc.CreateElement("TicketFormat2NoTag_RUB");
                ticketFormat2NoTag_RUBElem.InnerText = PrinterParamsTable.Rows[0].ItemArray[36].ToString();
                printerparamsElem.AppendChild(ticketFormat2NoTag_RUBElem);

                XmlElement ticketFormat2YesTag_1013Elem = doc.CreateElement("TicketFormat2YesTag_1013");
                ticketFormat2YesTag_1013Elem.InnerText = PrinterParamsTable.Rows[0].ItemArray[37].ToString();
                printerparamsElem.AppendChild(ticketFormat2YesTag_1013Elem);

                XmlElement ticketFormat2NoTag_1084Elem = doc.CreateElement("TicketFormat2NoTag_1084");
                ticketFormat2NoTag_1084Elem.InnerText = PrinterParamsTable.Rows[0].ItemArray[38].ToString();
                printerparamsElem.AppendChild(ticketFormat2NoTag_1084Elem);

                // Columns 39 to 43 hold the print mode, directory, file name, extension and ticket
                // format values. Like every other cell, they are copied as text with no
                // conversion.
                XmlElement modeOfPrintElem = doc.CreateElement("ModeOfPrint");
                modeOfPrintElem.InnerText = PrinterParamsTable.Rows[0].ItemArray[39].ToString();
                printerparamsElem.AppendChild(modeOfPrintElem);

                XmlElement directoryConfigurationElem = doc.CreateElement("DirectoryConfiguration");
                directoryConfigurationElem.InnerText = PrinterParamsTable.Rows[0].ItemArray[40].ToString();
                printerparamsElem.AppendChild(directoryConfigurationElem);

                XmlElement filenameConfigurationElem = doc.CreateElement("FilenameConfiguration");
                filenameConfigurationElem.InnerText = PrinterParamsTable.Rows[0].ItemArray[41].ToString();
                printerparamsElem.AppendChild(filenameConfigurationElem);

                XmlElement filenameExtensionElem = doc.CreateElement("FilenameExtension");
                filenameExtensionElem.InnerText = PrinterParamsTable.Rows[0].ItemArray[42].ToString();
                printerparamsElem.AppendChild(filenameExtensionElem);

                XmlElement ticketFormatElem = doc.CreateElement("TicketFormat");
                ticketFormatElem.InnerText = PrinterParamsTable.Rows[0].ItemArray[43].ToString();
                printerparamsElem.AppendChild(ticketFormatElem);


                // Appended only after all 44 children exist. If a column is missing, the exception
                // stops the whole save, so this section never appears half-built in a written
                // file.
                settingsParamElem.AppendChild(printerparamsElem);
            }
            // OFD parameters are also a single record from row 0 and need 25 columns (indexes 0 to
            // 24).
            if (ofdparams == true)
            {
                XmlElement ofdparamsElem = doc.CreateElement(XmlConst.xmlNodeOFDParameters);

                XmlElement fdoWebSiteUrlElem = doc.CreateElement("FDOWebSiteUrl");
                // Each URL and its port are separate elements from adjacent columns, here 0 and 1.
                // The same pairing repeats for OISM at columns 3 and 4 and ASOKP at columns 7 and
                // 8.
                fdoWebSiteUrlElem.InnerText = OFDParamsTable.Rows[0].ItemArray[0].ToString();
                ofdparamsElem.AppendChild(fdoWebSiteUrlElem);

                XmlElement fdoWebSitePortElem = doc.CreateElement("FDOWebSitePort");
                fdoWebSitePortElem.InnerText = OFDParamsTable.Rows[0].ItemArray[1].ToString();
                ofdparamsElem.AppendChild(fdoWebSitePortElem);

                XmlElement fdoChannelElem = doc.CreateElement("FDOChannel");
                fdoChannelElem.InnerText = OFDParamsTable.Rows[0].ItemArray[2].ToString();
                ofdparamsElem.AppendChild(fdoChannelElem);

                XmlElement oismWebsiteUrlElem = doc.CreateElement("OISMWebSiteUrl");
                oismWebsiteUrlElem.InnerText = OFDParamsTable.Rows[0].ItemArray[3].ToString();
                ofdparamsElem.AppendChild(oismWebsiteUrlElem);

                XmlElement oismWebsitePortElem = doc.CreateElement("OISMWebSitePort");
                oismWebsitePortElem.InnerText = OFDParamsTable.Rows[0].ItemArray[4].ToString();
                ofdparamsElem.AppendChild(oismWebsitePortElem);

                XmlElement notifyTimeoutElem = doc.CreateElement("NotifyTimeout");
                notifyTimeoutElem.InnerText = OFDParamsTable.Rows[0].ItemArray[5].ToString();
                ofdparamsElem.AppendChild(notifyTimeoutElem);

                XmlElement oismTimeoutElem = doc.CreateElement("OISMTimeout");
                oismTimeoutElem.InnerText = OFDParamsTable.Rows[0].ItemArray[6].ToString();
                ofdparamsElem.AppendChild(oismTimeoutElem);

                XmlElement asokpWebSiteUrlElem = doc.CreateElement("ASOKPWebSiteUrl");
                asokpWebSiteUrlElem.InnerText = OFDParamsTable.Rows[0].ItemArray[7].ToString();
                ofdparamsElem.AppendChild(asokpWebSiteUrlElem);

                XmlElement asokpWebSitePortElem = doc.CreateElement("ASOKPWebSitePort");
                asokpWebSitePortElem.InnerText = OFDParamsTable.Rows[0].ItemArray[8].ToString();
                ofdparamsElem.AppendChild(asokpWebSitePortElem);

                XmlElement asokpTimeoutElem = doc.CreateElement("ASOKPTimeout");
                asokpTimeoutElem.InnerText = OFDParamsTable.Rows[0].ItemArray[9].ToString();
                ofdparamsElem.AppendChild(asokpTimeoutElem);

                XmlElement asokpTimeout2Elem = doc.CreateElement("ASOKPTimeout2");
                asokpTimeout2Elem.InnerText = OFDParamsTable.Rows[0].ItemArray[10].ToString();
                ofdparamsElem.AppendChild(asokpTimeout2Elem);

                XmlElement ofdBitConfigurationElem = doc.CreateElement("OFDBitConfiguration");
                ofdBitConfigurationElem.InnerText = OFDParamsTable.Rows[0].ItemArray[11].ToString();
                ofdparamsElem.AppendChild(ofdBitConfigurationElem);

                XmlElement timerFNElem = doc.CreateElement("TimerFN");
                timerFNElem.InnerText = OFDParamsTable.Rows[0].ItemArray[12].ToString();
                ofdparamsElem.AppendChild(timerFNElem);

                XmlElement timerCElem = doc.CreateElement("TimerC");
                timerCElem.InnerText = OFDParamsTable.Rows[0].ItemArray[13].ToString();
                ofdparamsElem.AppendChild(timerCElem);

                XmlElement timerACKElem = doc.CreateElement("TimerACK");
                timerACKElem.InnerText = OFDParamsTable.Rows[0].ItemArray[14].ToString();
                ofdparamsElem.AppendChild(timerACKElem);

                XmlElement txOnDayCloseElem = doc.CreateElement("TxOnDayClose");
                txOnDayCloseElem.InnerText = OFDParamsTable.Rows[0].ItemArray[15].ToString();
                ofdparamsElem.AppendChild(txOnDayCloseElem);

                XmlElement txIfAnyTimerElem = doc.CreateElement("TxIfAnyTimer");
                txIfAnyTimerElem.InnerText = OFDParamsTable.Rows[0].ItemArray[16].ToString();
                ofdparamsElem.AppendChild(txIfAnyTimerElem);

                XmlElement printReportElem = doc.CreateElement("PrintReport");
                printReportElem.InnerText = OFDParamsTable.Rows[0].ItemArray[17].ToString();
                ofdparamsElem.AppendChild(printReportElem);

                // The six numbered subcause elements and newDocSubcauseOther occupy columns 18 to
                // 24 and begin with a lowercase letter. XML names are case-sensitive, so a reader
                // must use these exact spellings.
                XmlElement newDocSubcause1Elem = doc.CreateElement("newDocSubcause1");
                newDocSubcause1Elem.InnerText = OFDParamsTable.Rows[0].ItemArray[18].ToString();
                ofdparamsElem.AppendChild(newDocSubcause1Elem);

                XmlElement newDocSubcause2Elem = doc.CreateElement("newDocSubcause2");
                newDocSubcause2Elem.InnerText = OFDParamsTable.Rows[0].ItemArray[19].ToString();
                ofdparamsElem.AppendChild(newDocSubcause2Elem);

                XmlElement newDocSubcause3Elem = doc.CreateElement("newDocSubcause3");
                newDocSubcause3Elem.InnerText = OFDParamsTable.Rows[0].ItemArray[20].ToString();
                ofdparamsElem.AppendChild(newDocSubcause3Elem);

                XmlElement newDocSubcause4Elem = doc.CreateElement("newDocSubcause4");
                newDocSubcause4Elem.InnerText = OFDParamsTable.Rows[0].ItemArray[21].ToString();
                ofdparamsElem.AppendChild(newDocSubcause4Elem);

                XmlElement newDocSubcause5Elem = doc.CreateElement("newDocSubcause5");
                newDocSubcause5Elem.InnerText = OFDParamsTable.Rows[0].ItemArray[22].ToString();
                ofdparamsElem.AppendChild(newDocSubcause5Elem);

                XmlElement newDocSubcause6Elem = doc.CreateElement("newDocSubcause6");
                newDocSubcause6Elem.InnerText = OFDParamsTable.Rows[0].ItemArray[23].ToString();
                ofdparamsElem.AppendChild(newDocSubcause6Elem);

                XmlElement newDocSubcauseOtherElem = doc.CreateElement("newDocSubcauseOther");
                newDocSubcauseOtherElem.InnerText = OFDParamsTable.Rows[0].ItemArray[24].ToString();
                ofdparamsElem.AppendChild(newDocSubcauseOtherElem);

                settingsParamElem.AppendChild(ofdparamsElem);
            }
            // The ETH section's layout depends on the model. Both branches write the same section
            // element name but read different column sets from row 0.
            if (ethparams == true)
            {
                // A pattern of plain digits makes Regex.IsMatch a substring test. Any model text
                // containing 302 anywhere takes this branch, including text containing 3021. The
                // same test also selects the ticket configuration and USB profile layouts.
                if (System.Text.RegularExpressions.Regex.IsMatch(ecrmodel, "302"))
                {
                    // This layout reads 9 columns (0 to 8) and includes DNS2 and PrinterName,
                    // which the other branch does not write.
                    XmlElement ethparamsElem = doc.CreateElement(XmlConst.xmlNodeETHParameters);

                    XmlElement DHCPEnabledElem = doc.CreateElement("DHCPEnabled");
                    DHCPEnabledElem.InnerText = ETHParamsTable.Rows[0].ItemArray[0].ToString();
                    ethparamsElem.AppendChild(DHCPEnabledElem);

                    XmlElement IPAddressElem = doc.CreateElement("IPAddress");
                    IPAddressElem.InnerText = ETHParamsTable.Rows[0].ItemArray[1].ToString();
                    ethparamsElem.AppendChild(IPAddressElem);

                    XmlElement NetMaskElem = doc.CreateElement("NetMask");
                    NetMaskElem.InnerText = ETHParamsTable.Rows[0].ItemArray[2].ToString();
                    ethparamsElem.AppendChild(NetMaskElem);

                    XmlElement GatewayElem = doc.CreateElement("Gateway");
                    GatewayElem.InnerText = ETHParamsTable.Rows[0].ItemArray[3].ToString();
                    ethparamsElem.AppendChild(GatewayElem);

                    XmlElement DNSElem = doc.CreateElement("DNS");
                    DNSElem.InnerText = ETHParamsTable.Rows[0].ItemArray[4].ToString();
                    ethparamsElem.AppendChild(DNSElem);

                    XmlElement DNS2Elem = doc.CreateElement("DNS2");
                    DNS2Elem.InnerText = ETHParamsTable.Rows[0].ItemArray[5].ToString();
                    ethparamsElem.AppendChild(DNS2Elem);

                    // In this layout Port comes from column 6 because DNS2 occupies column 5.
                    XmlElement PortElem = doc.CreateElement("Port");
                    PortElem.InnerText = ETHParamsTable.Rows[0].ItemArray[6].ToString();
                    ethparamsElem.AppendChild(PortElem);

                    XmlElement MACAddressElem = doc.CreateElement("MACAddress");
                    MACAddressElem.InnerText = ETHParamsTable.Rows[0].ItemArray[7].ToString();
                    ethparamsElem.AppendChild(MACAddressElem);

                    XmlElement PrinterNameElem = doc.CreateElement("PrinterName");
                    PrinterNameElem.InnerText = ETHParamsTable.Rows[0].ItemArray[8].ToString();
                    ethparamsElem.AppendChild(PrinterNameElem);

                    settingsParamElem.AppendChild(ethparamsElem);
                }
                else
                {
                    // This layout reads only 7 columns (0 to 6) and has no DNS2 or PrinterName, so
                    // Port comes from column 5 and MACAddress from column 6. A table shaped for
                    // the other branch would place its DNS2 value under Port here without any
                    // error.
                    XmlElement ethparamsElem = doc.CreateElement(XmlConst.xmlNodeETHParameters);

                    XmlElement DHCPEnabledElem = doc.CreateElement("DHCPEnabled");
                    DHCPEnabledElem.InnerText = ETHParamsTable.Rows[0].ItemArray[0].ToString();
                    ethparamsElem.AppendChild(DHCPEnabledElem);

                    XmlElement IPAddressElem = doc.CreateElement("IPAddress");
                    IPAddressElem.InnerText = ETHParamsTable.Rows[0].ItemArray[1].ToString();
                    ethparamsElem.AppendChild(IPAddressElem);

                    XmlElement NetMaskElem = doc.CreateElement("NetMask");
                    NetMaskElem.InnerText = ETHParamsTable.Rows[0].ItemArray[2].ToString();
                    ethparamsElem.AppendChild(NetMaskElem);

                    XmlElement GatewayElem = doc.CreateElement("Gateway");
                    GatewayElem.InnerText = ETHParamsTable.Rows[0].ItemArray[3].ToString();
                    ethparamsElem.AppendChild(GatewayElem);

                    XmlElement DNSElem = doc.CreateElement("DNS");
                    DNSElem.InnerText = ETHParamsTable.Rows[0].ItemArray[4].ToString();
                    ethparamsElem.AppendChild(DNSElem);

                    XmlElement PortElem = doc.CreateElement("Port");
                    PortElem.InnerText = ETHParamsTable.Rows[0].ItemArray[5].ToString();
                    ethparamsElem.AppendChild(PortElem);

                    XmlElement MACAddressElem = doc.CreateElement("MACAddress");
                    MACAddressElem.InnerText = ETHParamsTable.Rows[0].ItemArray[6].ToString();
                    ethparamsElem.AppendChild(MACAddressElem);

                    settingsParamElem.AppendChild(ethparamsElem);
                }
            }
            // Ticket configuration is also split by the "302" substring test on the model.
            if (ticketconf == true)
            {
                if (System.Text.RegularExpressions.Regex.IsMatch(ecrmodel, "302"))
                {
                    // For matching models the section is written as an empty element and
                    // TicketConfTable is never read. In that case the table may be empty or null
                    // even while the flag is true.
                    XmlElement ticketconfigurationsElem = doc.CreateElement(XmlConst.xmlNodeTicketConfigurations);

                    settingsParamElem.AppendChild(ticketconfigurationsElem);
                }
                else
                {
                    // Other models need row 0 with 13 columns (indexes 0 to 12), running from
                    // AsyncPrint to SaveTicketBmp.
                    XmlElement ticketconfigurationsElem = doc.CreateElement(XmlConst.xmlNodeTicketConfigurations);

                    XmlElement asyncPrintElem = doc.CreateElement("AsyncPrint");
                    asyncPrintElem.InnerText = TicketConfTable.Rows[0].ItemArray[0].ToString();
                    ticketconfigurationsElem.AppendChild(asyncPrintElem);

                    XmlElement cancelledDocPrintElem = doc.CreateElement("CancelledDocPrint");
                    cancelledDocPrintElem.InnerText = TicketConfTable.Rows[0].ItemArray[1].ToString();
                    ticketconfigurationsElem.AppendChild(cancelledDocPrintElem);

                    XmlElement notFiscTicketHeaderElem = doc.CreateElement("NotFiscTicketHeader");
                    notFiscTicketHeaderElem.InnerText = TicketConfTable.Rows[0].ItemArray[2].ToString();
                    ticketconfigurationsElem.AppendChild(notFiscTicketHeaderElem);

                    XmlElement printPluCodeElem = doc.CreateElement("PrintPluCode");
                    printPluCodeElem.InnerText = TicketConfTable.Rows[0].ItemArray[3].ToString();
                    ticketconfigurationsElem.AppendChild(printPluCodeElem);

                    XmlElement printSubtotalElem = doc.CreateElement("PrintSubtotal");
                    printSubtotalElem.InnerText = TicketConfTable.Rows[0].ItemArray[4].ToString();
                    ticketconfigurationsElem.AppendChild(printSubtotalElem);

                    XmlElement printNumPiecesElem = doc.CreateElement("PrintNumPieces");
                    printNumPiecesElem.InnerText = TicketConfTable.Rows[0].ItemArray[5].ToString();
                    ticketconfigurationsElem.AppendChild(printNumPiecesElem);

                    XmlElement printOnlyIfNotZeroElem = doc.CreateElement("PrintOnlyIfNotZero");
                    printOnlyIfNotZeroElem.InnerText = TicketConfTable.Rows[0].ItemArray[6].ToString();
                    ticketconfigurationsElem.AppendChild(printOnlyIfNotZeroElem);

                    XmlElement printPeriodicalElem = doc.CreateElement("PrintPeriodical");
                    printPeriodicalElem.InnerText = TicketConfTable.Rows[0].ItemArray[7].ToString();
                    ticketconfigurationsElem.AppendChild(printPeriodicalElem);

                    XmlElement printOperatorElem = doc.CreateElement("PrintOperator");
                    printOperatorElem.InnerText = TicketConfTable.Rows[0].ItemArray[8].ToString();
                    ticketconfigurationsElem.AppendChild(printOperatorElem);

                    XmlElement printUnitQtyElem = doc.CreateElement("PrintUnitQty");
                    printUnitQtyElem.InnerText = TicketConfTable.Rows[0].ItemArray[9].ToString();
                    ticketconfigurationsElem.AppendChild(printUnitQtyElem);

                    XmlElement ticketCopyElem = doc.CreateElement("TicketCopy");
                    ticketCopyElem.InnerText = TicketConfTable.Rows[0].ItemArray[10].ToString();
                    ticketconfigurationsElem.AppendChild(ticketCopyElem);

                    XmlElement printDetailVatElem = doc.CreateElement("PrintDetailVat");
                    printDetailVatElem.InnerText = TicketConfTable.Rows[0].ItemArray[11].ToString();
                    ticketconfigurationsElem.AppendChild(printDetailVatElem);

                    XmlElement saveTicketBmpElem = doc.CreateElement("SaveTicketBmp");
                    saveTicketBmpElem.InnerText = TicketConfTable.Rows[0].ItemArray[12].ToString();
                    ticketconfigurationsElem.AppendChild(saveTicketBmpElem);

                    settingsParamElem.AppendChild(ticketconfigurationsElem);
                }
            }
            // Like operators, departments iterate over every row, so zero rows yields no
            // department elements.
            if (departments == true)
            {
                for (int row = 0; row < DepartmentsTable.Rows.Count; row++)
                {
                    // Each row needs 15 columns (indexes 0 to 14). Price and Price1 come from
                    // separate columns, 2 and 13.
                    XmlElement departmentsParamsElem = doc.CreateElement(XmlConst.xmlNodeDepartments);

                    XmlElement IDElem = doc.CreateElement("ID");
                    IDElem.InnerText = DepartmentsTable.Rows[row].ItemArray[0].ToString();
                    departmentsParamsElem.AppendChild(IDElem);

                    XmlElement DescriptionElem = doc.CreateElement("Description");
                    DescriptionElem.InnerText = DepartmentsTable.Rows[row].ItemArray[1].ToString();
                    departmentsParamsElem.AppendChild(DescriptionElem);

                    XmlElement PriceElem = doc.CreateElement("Price");
                    PriceElem.InnerText = DepartmentsTable.Rows[row].ItemArray[2].ToString();
                    departmentsParamsElem.AppendChild(PriceElem);

                    XmlElement VatCodeElem = doc.CreateElement("VatCode");
                    VatCodeElem.InnerText = DepartmentsTable.Rows[row].ItemArray[3].ToString();
                    departmentsParamsElem.AppendChild(VatCodeElem);

                    XmlElement SingleItemReceiptElem = doc.CreateElement("SingleItemReceipt");
                    SingleItemReceiptElem.InnerText = DepartmentsTable.Rows[row].ItemArray[4].ToString();
                    departmentsParamsElem.AppendChild(SingleItemReceiptElem);

                    XmlElement WriteOffsOperatorTypeElem = doc.CreateElement("WriteOffsOperatorType");
                    WriteOffsOperatorTypeElem.InnerText = DepartmentsTable.Rows[row].ItemArray[5].ToString();
                    departmentsParamsElem.AppendChild(WriteOffsOperatorTypeElem);

                    XmlElement VoidOperatorTypeElem = doc.CreateElement("VoidOperatorType");
                    VoidOperatorTypeElem.InnerText = DepartmentsTable.Rows[row].ItemArray[6].ToString();
                    departmentsParamsElem.AppendChild(VoidOperatorTypeElem);

                    XmlElement DiscMarkupOperatorTypeElem = doc.CreateElement("DiscMarkupOperatorType");
                    DiscMarkupOperatorTypeElem.InnerText = DepartmentsTable.Rows[row].ItemArray[7].ToString();
                    departmentsParamsElem.AppendChild(DiscMarkupOperatorTypeElem);

                    XmlElement DepartmentOperatorTypeElem = doc.CreateElement("DepartmentOperatorType");
                    DepartmentOperatorTypeElem.InnerText = DepartmentsTable.Rows[row].ItemArray[8].ToString();
                    departmentsParamsElem.AppendChild(DepartmentOperatorTypeElem);

                    XmlElement MinAmountElem = doc.CreateElement("MinAmount");
                    MinAmountElem.InnerText = DepartmentsTable.Rows[row].ItemArray[9].ToString();
                    departmentsParamsElem.AppendChild(MinAmountElem);

                    XmlElement MaxAmountElem = doc.CreateElement("MaxAmount");
                    MaxAmountElem.InnerText = DepartmentsTable.Rows[row].ItemArray[10].ToString();
                    departmentsParamsElem.AppendChild(MaxAmountElem);

                    XmlElement DiscMarkupModeElem = doc.CreateElement("DiscMarkupMode");
                    DiscMarkupModeElem.InnerText = DepartmentsTable.Rows[row].ItemArray[11].ToString();
                    departmentsParamsElem.AppendChild(DiscMarkupModeElem);

                    XmlElement MacroElem = doc.CreateElement("Macro");
                    MacroElem.InnerText = DepartmentsTable.Rows[row].ItemArray[12].ToString();
                    departmentsParamsElem.AppendChild(MacroElem);

                    XmlElement Price1Elem = doc.CreateElement("Price1");
                    Price1Elem.InnerText = DepartmentsTable.Rows[row].ItemArray[13].ToString();
                    departmentsParamsElem.AppendChild(Price1Elem);

                    XmlElement DepartmentGroupElem = doc.CreateElement("DepartmentGroup");
                    DepartmentGroupElem.InnerText = DepartmentsTable.Rows[row].ItemArray[14].ToString();
                    departmentsParamsElem.AppendChild(DepartmentGroupElem);

                    // Appended per row, so departments keep table order. Their position among the
                    // other sections is fixed by where this block sits in the method, whichever
                    // flags are set.
                    settingsParamElem.AppendChild(departmentsParamsElem);
                }
            }
            // The USB profile section also depends on the "302" test and reads the table
            // differently in each branch.
            if (usbprofile == true)
            {
                if (System.Text.RegularExpressions.Regex.IsMatch(ecrmodel, "302"))
                {
                    XmlElement usbprofileParamsElem = doc.CreateElement(XmlConst.xmlNodeUSBProfile);

                    // This branch reads column 0 of two rows: the address from row 0 and the class
                    // from row 1. The table is therefore laid out vertically and must have at
                    // least two rows, or the next read throws IndexOutOfRangeException.
                    XmlElement usbaddressElem = doc.CreateElement("USBAddress");
                    usbaddressElem.InnerText = USBProfileTable.Rows[0].ItemArray[0].ToString();
                    usbprofileParamsElem.AppendChild(usbaddressElem);

                    XmlElement usbclassElem = doc.CreateElement("USBClass");
                    usbclassElem.InnerText = USBProfileTable.Rows[1].ItemArray[0].ToString();
                    usbprofileParamsElem.AppendChild(usbclassElem);

                    settingsParamElem.AppendChild(usbprofileParamsElem);
                }
                else
                {
                    // Other models write a single USBProfile value from row 0, column 0; all other
                    // rows and columns are ignored.
                    XmlElement usbprofileParamsElem = doc.CreateElement(XmlConst.xmlNodeUSBProfile);

                    XmlElement usbprofileElem = doc.CreateElement("USBProfile");
                    usbprofileElem.InnerText = USBProfileTable.Rows[0].ItemArray[0].ToString();
                    usbprofileParamsElem.AppendChild(usbprofileElem);

                    settingsParamElem.AppendChild(usbprofileParamsElem);
                }
            }
            // Communication parameters are one record from row 0 with 9 columns; the element name
            // string and column index together decide what is written.
            if (communicationparams == true)
            {
                XmlElement communicationparamsElem = doc.CreateElement(XmlConst.xmlNodeCommunicationParams);

                XmlElement ProtocolElem = doc.CreateElement("Protocol");
                ProtocolElem.InnerText = CommunicationParamsTable.Rows[0].ItemArray[0].ToString();
                communicationparamsElem.AppendChild(ProtocolElem);

                // Written as Baudrate here but as BaudRate in the TK302 RS232 section. XML names
                // are case-sensitive, so a reader sees these as two different element names.
                XmlElement BaudrateElem = doc.CreateElement("Baudrate");
                BaudrateElem.InnerText = CommunicationParamsTable.Rows[0].ItemArray[1].ToString();
                communicationparamsElem.AppendChild(BaudrateElem);

                XmlElement BitNumberElem = doc.CreateElement("BitNumber");
                BitNumberElem.InnerText = CommunicationParamsTable.Rows[0].ItemArray[2].ToString();
                communicationparamsElem.AppendChild(BitNumberElem);

                XmlElement TXFooterElem = doc.CreateElement("TXFooter");
                TXFooterElem.InnerText = CommunicationParamsTable.Rows[0].ItemArray[3].ToString();
                communicationparamsElem.AppendChild(TXFooterElem);

                XmlElement TXEchoElem = doc.CreateElement("TXEcho");
                TXEchoElem.InnerText = CommunicationParamsTable.Rows[0].ItemArray[4].ToString();
                communicationparamsElem.AppendChild(TXEchoElem);

                XmlElement HandshakeElem = doc.CreateElement("Handshake");
                HandshakeElem.InnerText = CommunicationParamsTable.Rows[0].ItemArray[5].ToString();
                communicationparamsElem.AppendChild(HandshakeElem);

                XmlElement DisplayLineElem = doc.CreateElement("DisplayLine");
                DisplayLineElem.InnerText = CommunicationParamsTable.Rows[0].ItemArray[6].ToString();
                communicationparamsElem.AppendChild(DisplayLineElem);

                XmlElement PCChannelElem = doc.CreateElement("PCChannel");
                PCChannelElem.InnerText = CommunicationParamsTable.Rows[0].ItemArray[7].ToString();
                communicationparamsElem.AppendChild(PCChannelElem);

                XmlElement PaperMissingElem = doc.CreateElement("PaperMissing");
                PaperMissingElem.InnerText = CommunicationParamsTable.Rows[0].ItemArray[8].ToString();
                communicationparamsElem.AppendChild(PaperMissingElem);

                settingsParamElem.AppendChild(communicationparamsElem);
            }
            // TK302 RS232 settings are not gated on the model string. The flag alone decides, and
            // row 0 must hold 5 columns (indexes 0 to 4).
            if (tk302rs232 == true)
            {
                XmlElement tk302rs323Elem = doc.CreateElement(XmlConst.xmlNodeTK302RS232Settings);

                XmlElement baudrateElem = doc.CreateElement("BaudRate");
                baudrateElem.InnerText = TK302rs232Table.Rows[0].ItemArray[0].ToString();
                tk302rs323Elem.AppendChild(baudrateElem);

                XmlElement bitnumberElem = doc.CreateElement("BitNumber");
                bitnumberElem.InnerText = TK302rs232Table.Rows[0].ItemArray[1].ToString();
                tk302rs323Elem.AppendChild(bitnumberElem);

                XmlElement parityndElem = doc.CreateElement("Parity");
                parityndElem.InnerText = TK302rs232Table.Rows[0].ItemArray[2].ToString();
                tk302rs323Elem.AppendChild(parityndElem);

                XmlElement handshakingElem = doc.CreateElement("Handshaking");
                handshakingElem.InnerText = TK302rs232Table.Rows[0].ItemArray[3].ToString();
                tk302rs323Elem.AppendChild(handshakingElem);

                XmlElement busyConditionElem = doc.CreateElement("BusyCondition");
                busyConditionElem.InnerText = TK302rs232Table.Rows[0].ItemArray[4].ToString();
                tk302rs323Elem.AppendChild(busyConditionElem);

                settingsParamElem.AppendChild(tk302rs323Elem);
            }

            // Paper settings likewise depend only on their flag. They read 5 columns from row 0,
            // CutterEnabled through CharsInch.
            if (tk302Paper == true)
            {
                XmlElement tk302PSElem = doc.CreateElement(XmlConst.xmlNodeTK302PaperSettings);

                // CutterEnabled is also written in the printer parameters section, from that
                // section's own table. When both flags are set, the file carries two CutterEnabled
                // elements under different parent sections.
                XmlElement cutterEnabledElem = doc.CreateElement("CutterEnabled");
                cutterEnabledElem.InnerText = TK302PaperSettingsTable.Rows[0].ItemArray[0].ToString();
                tk302PSElem.AppendChild(cutterEnabledElem);

                XmlElement paperWidthElem = doc.CreateElement("PaperWidth");
                paperWidthElem.InnerText = TK302PaperSettingsTable.Rows[0].ItemArray[1].ToString();
                tk302PSElem.AppendChild(paperWidthElem);

                XmlElement speedQualityElem = doc.CreateElement("SpeedQuality");
                speedQualityElem.InnerText = TK302PaperSettingsTable.Rows[0].ItemArray[2].ToString();
                tk302PSElem.AppendChild(speedQualityElem);

                XmlElement printDensityElem = doc.CreateElement("PrintDensity");
                printDensityElem.InnerText = TK302PaperSettingsTable.Rows[0].ItemArray[3].ToString();
                tk302PSElem.AppendChild(printDensityElem);

                XmlElement charsInchElem = doc.CreateElement("CharsInch");
                charsInchElem.InnerText = TK302PaperSettingsTable.Rows[0].ItemArray[4].ToString();
                tk302PSElem.AppendChild(charsInchElem);

                settingsParamElem.AppendChild(tk302PSElem);
            }

            // Logos iterate over all rows, each needing 2 columns for name and size; an empty
            // table writes nothing.
            if (logos == true)
            {
                for (int row = 0; row < LogosTable.Rows.Count; row++)
                {

                    XmlElement logosParamsElem = doc.CreateElement(XmlConst.xmlNodeLogos);

                    XmlElement logoNameElem = doc.CreateElement("LogoName");
                    logoNameElem.InnerText = LogosTable.Rows[row].ItemArray[0].ToString();
                    logosParamsElem.AppendChild(logoNameElem);

                    XmlElement logoSizeElem = doc.CreateElement("LogoSize");
                    logoSizeElem.InnerText = LogosTable.Rows[row].ItemArray[1].ToString();
                    logosParamsElem.AppendChild(logoSizeElem);

                    // Each logo becomes its own element under the settings element, in table row
                    // order and after every other section.
                    settingsParamElem.AppendChild(logosParamsElem);
                }
            }

            // Reached whenever the model was non-null and no table access threw. A true result
            // does not mean any section was written, since every flag may be false.
            return true;
        }
    }
}
