/*
 * Writes a cash-register configuration, made of a model, serial and firmware version plus thirteen
 * DataTables, to an XML file in one step. The constructor creates an XmlDocument and its root
 * element and passes every input to deserializeElements. That method builds one settings element
 * holding the identity fields, a timestamp and one group per non-empty table, reading each table's
 * cells by column position. The constructor then attaches the root to the document and saves it to
 * the given path. All work happens during construction, and the public doc and root fields let the
 * caller inspect the finished tree afterwards.
 */
using System;
using System.CommandLine;
using System.Xml;
using System.Data;
using Custom.Fiscal.RUSProtocolTEST.XML;
using Custom.Fiscal.RUSProtocolAPI;

namespace Custom.Fiscal.RUSProtocolTEST
{
	/// <summary>
	/// Each instance holds one configuration export, built and written to disk by its constructor,
	/// so creating the object is the whole operation and no further method has to be called.
	/// </summary>
	public class CommandLineSaveToFile
	{
		/// <summary>
		/// Document that owns every element created below; elements must come from this same
		/// XmlDocument to be appended into its tree.
		/// </summary>
		public XmlDocument doc;
		/// <summary>
		/// Top-level element; it receives the settings element and is attached to doc only after
		/// all sections have been filled in.
		/// </summary>
		public XmlElement root;
		public XmlElement id;

		private Object obj;
		int canvasCounter;
		int rectangleCounter;
		int imageCounter;
		int barcodeCounter;
		int txtboxCounter;

		/// <summary>
		/// Builds the XML tree from the arguments and saves it to fileName before returning. The
		/// tables are passed straight through to deserializeElements in the same order, so their
		/// meaning follows from their position in this list, not from their contents. Any exception
		/// thrown while reading a table or writing the file leaves the constructor and no instance
		/// is returned.
		/// </summary>
		public CommandLineSaveToFile
			(
			string model,
			string serial,
			string version,
			DataTable HeaderTable,
			DataTable FooterTable,
			DataTable OperatorsTable,
			DataTable PrinterParamsTable,
			DataTable OFDParamsTable,
			DataTable ETHParamsTable,
			DataTable TicketConfTable,
			DataTable DepartmentsTable,
			DataTable USBProfileTable,
			DataTable CommunicationParamsTable,
			DataTable GeneralSettingsTable,
			DataTable FontSettingsTable,
			DataTable PaymentTable,
			string fileName
			)
		{
			// A fresh document per instance, so two exports never share elements or state.
			doc = new XmlDocument();
			// The root is created here but stays detached until the fill step has finished;
			// deserializeElements appends to it through the field.
			root = doc.CreateElement(XmlConst.xmlRoot);

			// The three identity strings are handed on unchanged; only the model is checked for
			// null later on.
			String deserializemodel = model;
			String deserializeversion = version;
			String deserializeserial = serial;

			// The Boolean result is not checked here. When model is null nothing is appended, and
			// the constructor still goes on to save a file holding only the empty root element.
			deserializeElements(
				deserializemodel,
				deserializeserial,
				deserializeversion,
				HeaderTable,
				FooterTable,
				OperatorsTable,
				PrinterParamsTable,
				OFDParamsTable,
				ETHParamsTable,
				TicketConfTable,
				DepartmentsTable,
				USBProfileTable,
				CommunicationParamsTable,
				GeneralSettingsTable,
				FontSettingsTable,
				PaymentTable);

			// Save writes the children of the document, so the root must be appended here to
			// appear in the file at all; doing it after the fill means the tree is complete when
			// it is attached.
			doc.AppendChild(root);
			
			// XmlDocument.Save with a path replaces an existing file of that name; I/O failures
			// such as a missing directory propagate out of the constructor.
			doc.Save(fileName);
		}

		/// <summary>
		/// Fills root with a single settings element and returns true, or returns false only when
		/// ecrmodel is null. The serial, the version and every table must be non-null, since each
		/// is dereferenced without a check. Every section reads cells by ItemArray index, so each
		/// table's column order must match the element order written below; reordering columns
		/// silently moves values under the wrong names instead of failing. Sections appear in the
		/// file in the order of the code, from identity fields through Payment.
		/// </summary>
		private Boolean deserializeElements
			(String ecrmodel,
			String ecrserial,
			String ecrversion,
			DataTable HeaderTable,
			DataTable FooterTable,
			DataTable OperatorsTable,
			DataTable PrinterParamsTable,
			DataTable OFDParamsTable,
			DataTable ETHParamsTable,
			DataTable TicketConfTable,
			DataTable DepartmentsTable,
			DataTable USBProfileTable,
			DataTable CommunicationParamsTable,
			DataTable GeneralSettingsTable,
			DataTable FontSettingsTable,
			DataTable PaymentTable)
		{
			// The check happens before anything is created or appended, so a false result leaves
			// root without children.
			if (ecrmodel == null) return (false);
			

			// All identity fields and table sections become children of this one element, which is
			// the only child of root.
			XmlElement xmlnodeecr = doc.CreateElement(XmlConst.xmlNodeSettingsParam);
			XmlElement xmlecrmodel;

			// The same variable is reused for each identity element; every CreateElement call
			// returns a new node, and each node is appended before the variable is reassigned, so
			// nothing is overwritten.
			xmlecrmodel = doc.CreateElement("Model");
			xmlecrmodel.InnerText = ecrmodel.ToString();
			xmlnodeecr.AppendChild(xmlecrmodel);

			xmlecrmodel = doc.CreateElement("Serial");
			// Unlike the model, the serial is not checked for null, so a null serial throws here
			// after the model element has already been built.
			xmlecrmodel.InnerText = ecrserial.ToString();
			xmlnodeecr.AppendChild(xmlecrmodel);

			xmlecrmodel = doc.CreateElement("FWVersion");
			// Same as the serial: a null version throws at this point.
			xmlecrmodel.InnerText = ecrversion.ToString();
			xmlnodeecr.AppendChild(xmlecrmodel);

			XmlElement xmlecrtimed = doc.CreateElement("DateTime");
			// The export timestamp uses local time and the current culture's default format, so
			// the same moment can be written as day-first or month-first text depending on the
			// machine that runs the export.
			xmlecrtimed.InnerText = DateTime.Now.ToString();
			xmlnodeecr.AppendChild(xmlecrtimed);

			// Attaching the settings element before its sections are added is fine, because the
			// tree is live: everything appended to xmlnodeecr later still ends up under root and
			// in the saved file.
			root.AppendChild(xmlnodeecr);

			// An empty header table skips the section entirely; a non-empty one always produces
			// exactly nine header entries.
			if (HeaderTable.Rows.Count > 0)
			{
				// The count is fixed at nine rather than taken from the table, so the table needs
				// at least nine rows. With twelve rows, rows 9 to 11 are never written; with five
				// rows, reading Rows[5] throws and the whole export fails before any file is
				// saved.
				for (int i = 0; i < 9; i++)
				{
					// One element per row, all with the same name and all direct children of the
					// settings element; readers can tell them apart only by their ID child.
					XmlElement xmlnodeHeader = doc.CreateElement(XmlConst.xmlNodeHeader);
					XmlElement xmlHeader;

					xmlHeader = doc.CreateElement("ID");
					// Columns 0 to 3 map to ID, Style, Font and HeaderText in that order; a DBNull
					// cell converts to empty text rather than failing.
					xmlHeader.InnerText = (HeaderTable.Rows[i].ItemArray[0]).ToString();
					xmlnodeHeader.AppendChild(xmlHeader);

					xmlHeader = doc.CreateElement("Style");
					xmlHeader.InnerText = (HeaderTable.Rows[i].ItemArray[1]).ToString();
					xmlnodeHeader.AppendChild(xmlHeader);

					xmlHeader = doc.CreateElement("Font");
					xmlHeader.InnerText = (HeaderTable.Rows[i].ItemArray[2]).ToString();
					xmlnodeHeader.AppendChild(xmlHeader);

					xmlHeader = doc.CreateElement("HeaderText");
					xmlHeader.InnerText = (HeaderTable.Rows[i].ItemArray[3]).ToString();
					xmlnodeHeader.AppendChild(xmlHeader);

					// Each header entry is appended after all four of its children, so the entries
					// keep the row order 0 to 8.
					xmlnodeecr.AppendChild(xmlnodeHeader);
				}
			}

			// Same rule as the header: an empty table writes no footer, a non-empty one writes
			// exactly nine.
			if (FooterTable.Rows.Count > 0)
			{
				// The same fixed count of nine applies, so a footer table with fewer than nine
				// rows throws and one with more has the extra rows dropped.
				for (int i = 0; i < 9; i++)
				{
					XmlElement xmlnodeFooter = doc.CreateElement(XmlConst.xmlNodeFooter);
					XmlElement xmlFooter;

					xmlFooter = doc.CreateElement("ID");
					xmlFooter.InnerText = (FooterTable.Rows[i].ItemArray[0]).ToString();
					xmlnodeFooter.AppendChild(xmlFooter);

					xmlFooter = doc.CreateElement("Style");
					xmlFooter.InnerText = (FooterTable.Rows[i].ItemArray[1]).ToString();
					xmlnodeFooter.AppendChild(xmlFooter);

					xmlFooter = doc.CreateElement("Font");
					xmlFooter.InnerText = (FooterTable.Rows[i].ItemArray[2]).ToString();
					xmlnodeFooter.AppendChild(xmlFooter);

					// The fourth column is written as FooterText here, where the header section
					// writes HeaderText; the other three element names are the same in both
					// sections.
					xmlFooter = doc.CreateElement("FooterText");
					xmlFooter.InnerText = (FooterTable.Rows[i].ItemArray[3]).ToString();
					xmlnodeFooter.AppendChild(xmlFooter);

					xmlnodeecr.AppendChild(xmlnodeFooter);
				}
			}

			// Operators are written for every row the table has, with no fixed count.
			if (OperatorsTable.Rows.Count > 0)
			{
				// For example, a table with three rows yields three operator elements, each
				// holding twenty-two children read from columns 0 to 21.
				for (int i = 0; i < (OperatorsTable.Rows.Count); i++)
				{
					XmlElement xmlnodeOperators = doc.CreateElement(XmlConst.xmlNodeOperators);

					XmlElement xmlOperators;
					// The operator columns map by index: 0 ID, 1 Description, 2 Code, 3
					// TinCashier, 4 Department, and so on up to 21 ZerosettingMode; a table with
					// fewer than twenty-two columns throws once a missing index is read.
					xmlOperators = doc.CreateElement("ID");
					xmlOperators.InnerText = (OperatorsTable.Rows[i].ItemArray[0]).ToString();
					xmlnodeOperators.AppendChild(xmlOperators);

					xmlOperators = doc.CreateElement("Description");
					xmlOperators.InnerText = (OperatorsTable.Rows[i].ItemArray[1]).ToString();
					xmlnodeOperators.AppendChild(xmlOperators);

					xmlOperators = doc.CreateElement("Code");
					xmlOperators.InnerText = (OperatorsTable.Rows[i].ItemArray[2]).ToString();
					xmlnodeOperators.AppendChild(xmlOperators);

					xmlOperators = doc.CreateElement("TinCashier");
					xmlOperators.InnerText = (OperatorsTable.Rows[i].ItemArray[3]).ToString();
					xmlnodeOperators.AppendChild(xmlOperators);

					// Columns 4 onward are written one to one in the order of the code below, so
					// adding a column in the middle of the table shifts every later value under
					// the wrong element name.
					xmlOperators = doc.CreateElement("Department");
					xmlOperators.InnerText = (OperatorsTable.Rows[i].ItemArray[4]).ToString();
					xmlnodeOperators.AppendChild(xmlOperators);

					xmlOperators = doc.CreateElement("DiscMarkup");
					xmlOperators.InnerText = (OperatorsTable.Rows[i].ItemArray[5]).ToString();
					xmlnodeOperators.AppendChild(xmlOperators);

					xmlOperators = doc.CreateElement("Macro");
					xmlOperators.InnerText = (OperatorsTable.Rows[i].ItemArray[6]).ToString();
					xmlnodeOperators.AppendChild(xmlOperators);

					xmlOperators = doc.CreateElement("Password");
					xmlOperators.InnerText = (OperatorsTable.Rows[i].ItemArray[7]).ToString();
					xmlnodeOperators.AppendChild(xmlOperators);

					xmlOperators = doc.CreateElement("Payment");
					xmlOperators.InnerText = (OperatorsTable.Rows[i].ItemArray[8]).ToString();
					xmlnodeOperators.AppendChild(xmlOperators);

					xmlOperators = doc.CreateElement("Program");
					xmlOperators.InnerText = (OperatorsTable.Rows[i].ItemArray[9]).ToString();
					xmlnodeOperators.AppendChild(xmlOperators);

					xmlOperators = doc.CreateElement("ProgrammingMode");
					xmlOperators.InnerText = (OperatorsTable.Rows[i].ItemArray[10]).ToString();
					xmlnodeOperators.AppendChild(xmlOperators);

					xmlOperators = doc.CreateElement("ReadingMode");
					xmlOperators.InnerText = (OperatorsTable.Rows[i].ItemArray[11]).ToString();
					xmlnodeOperators.AppendChild(xmlOperators);

					xmlOperators = doc.CreateElement("Refunds");
					xmlOperators.InnerText = (OperatorsTable.Rows[i].ItemArray[12]).ToString();
					xmlnodeOperators.AppendChild(xmlOperators);

					xmlOperators = doc.CreateElement("RegisteringMode");
					xmlOperators.InnerText = (OperatorsTable.Rows[i].ItemArray[13]).ToString();
					xmlnodeOperators.AppendChild(xmlOperators);

					xmlOperators = doc.CreateElement("OperatorReport");
					xmlOperators.InnerText = (OperatorsTable.Rows[i].ItemArray[14]).ToString();
					xmlnodeOperators.AppendChild(xmlOperators);

					xmlOperators = doc.CreateElement("SubtotalDiscMarkup");
					xmlOperators.InnerText = (OperatorsTable.Rows[i].ItemArray[15]).ToString();
					xmlnodeOperators.AppendChild(xmlOperators);

					xmlOperators = doc.CreateElement("Temporary");
					xmlOperators.InnerText = (OperatorsTable.Rows[i].ItemArray[16]).ToString();
					xmlnodeOperators.AppendChild(xmlOperators);

					xmlOperators = doc.CreateElement("Void");
					xmlOperators.InnerText = (OperatorsTable.Rows[i].ItemArray[17]).ToString();
					xmlnodeOperators.AppendChild(xmlOperators);

					xmlOperators = doc.CreateElement("WriteOffs");
					xmlOperators.InnerText = (OperatorsTable.Rows[i].ItemArray[18]).ToString();
					xmlnodeOperators.AppendChild(xmlOperators);

					xmlOperators = doc.CreateElement("OperatorZeroset");
					xmlOperators.InnerText = (OperatorsTable.Rows[i].ItemArray[19]).ToString();
					xmlnodeOperators.AppendChild(xmlOperators);

					xmlOperators = doc.CreateElement("FiscalZerosetting");
					xmlOperators.InnerText = (OperatorsTable.Rows[i].ItemArray[20]).ToString();
					xmlnodeOperators.AppendChild(xmlOperators);

					xmlOperators = doc.CreateElement("ZerosettingMode");
					xmlOperators.InnerText = (OperatorsTable.Rows[i].ItemArray[21]).ToString();
					xmlnodeOperators.AppendChild(xmlOperators);

					// Each operator element is appended only after its twenty-two children, so
					// every row appears in full and in table order.
					xmlnodeecr.AppendChild(xmlnodeOperators);
				}
			}

			// Printer parameters are a single record: only row 0 is read, and any further rows are
			// ignored.
			if (PrinterParamsTable.Rows.Count > 0)
			{
				//Uno por cada elemento
				XmlElement xmlnodePrinterParamsParams = doc.CreateElement(XmlConst.xmlNodePrinterParams);
				// The group reads forty-four columns, indices 0 to 43, from PrintEnergy through
				// TicketFormat; the table must have at least that many columns, or the first
				// missing index throws.
				XmlElement xmlPrinterParams;

				xmlPrinterParams = doc.CreateElement("PrintEnergy");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[0]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("PrintSpeed");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[1]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("BottomLineFeed");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[2]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("InterlineCompression");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[3]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("CutterEnabled");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[4]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				// From here on most names start with TicketFormat or TicketFormat2; the suffixes,
				// numbers included, are part of the element names and are written verbatim.
				xmlPrinterParams = doc.CreateElement("TicketFormatSuppressSaleLineNumber");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[5]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("TicketFormatAlwaysSuppressSaleLine");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[6]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("TicketFormatSuppressFiscalLogo");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[7]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("TicketFormatQRCodeMixed");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[8]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("TicketFormatCompactSaleLine");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[9]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				// The NoTag entries take columns 10 to 19 in exactly this listed order, which is
				// not numeric order, so the table columns must follow this sequence and not a
				// sorted one.
				xmlPrinterParams = doc.CreateElement("TicketFormatNoTag_1212");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[10]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("TicketFormatNoTag_1214");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[11]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("TicketFormatNoTag_1162");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[12]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("TicketFormatNoTag_1191");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[13]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("TicketFormatNoTag_1222");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[14]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("TicketFormatNoTag_1223");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[15]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("TicketFormatNoTag_1224");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[16]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("TicketFormatNoTag_1226");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[17]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("TicketFormatNoTag_1229");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[18]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("TicketFormatNoTag_1192");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[19]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("TicketFormatSuppressHeaderEnd");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[20]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("TicketFormatSuppressBodyAll");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[21]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("TicketFormatSuppressBody");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[22]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("TicketFormatSuppressSaleLine2");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[23]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("TicketFormatSuppressEnd");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[24]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("TicketFormatSuppressEndQR");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[25]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("TicketFormatFontTypeBit22");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[26]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("TicketFormatFontTypeBit23");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[27]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("TicketFormatFontTypeBit24");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[28]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("TicketFormatPrintVATBit25");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[29]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				// A second run of NoTag entries takes columns 30 to 34, again in the listed order.
				xmlPrinterParams = doc.CreateElement("TicketFormatNoTag_1038");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[30]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("TicketFormatNoTag_1042");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[31]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("TicketFormatNoTag_1055");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[32]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("TicketFormatNoTag_1060");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[33]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("TicketFormatNoTag_1008");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[34]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("TicketFormat2NoTag_1291");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[35]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("TicketFormat2NoTag_RUB");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[36]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("TicketFormat2YesTag_1013");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[37]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("TicketFormat2NoTag_1084");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[38]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				// The last four columns, 39 to 42 and then 43, hold ModeOfPrint,
				// DirectoryConfiguration, FilenameConfiguration, FilenameExtension and
				// TicketFormat, all copied as text.
				xmlPrinterParams = doc.CreateElement("ModeOfPrint");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[39]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("DirectoryConfiguration");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[40]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("FilenameConfiguration");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[41]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("FilenameExtension");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[42]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				xmlPrinterParams = doc.CreateElement("TicketFormat");
				xmlPrinterParams.InnerText = (PrinterParamsTable.Rows[0].ItemArray[43]).ToString();
				xmlnodePrinterParamsParams.AppendChild(xmlPrinterParams);

				// The group is appended after the operator entries, so in the file it follows them
				// under the settings element.
				xmlnodeecr.AppendChild(xmlnodePrinterParamsParams);

			}

			// The OFD group is also one record from row 0, with twenty-five columns, indices 0 to
			// 24.
			if (OFDParamsTable.Rows.Count > 0)
			{
				//Uno por cada elemento
				XmlElement xmlnodeOFDParams = doc.CreateElement(XmlConst.xmlNodeOFDParameters);
				// The columns run URL, port and channel, then two more URL and port pairs with
				// their timeouts, then bit configuration, timers and flags, then six numbered
				// subcause entries and one for other; all are copied as text without validation.
				XmlElement xmlOFDParams;

				xmlOFDParams = doc.CreateElement("FDOWebSiteUrl");
				xmlOFDParams.InnerText = (OFDParamsTable.Rows[0].ItemArray[0]).ToString();
				xmlnodeOFDParams.AppendChild(xmlOFDParams);

				xmlOFDParams = doc.CreateElement("FDOWebSitePort");
				xmlOFDParams.InnerText = (OFDParamsTable.Rows[0].ItemArray[1]).ToString();
				xmlnodeOFDParams.AppendChild(xmlOFDParams);

				xmlOFDParams = doc.CreateElement("FDOChannel");
				xmlOFDParams.InnerText = (OFDParamsTable.Rows[0].ItemArray[2]).ToString();
				xmlnodeOFDParams.AppendChild(xmlOFDParams);

				xmlOFDParams = doc.CreateElement("OISMWebSiteUrl");
				xmlOFDParams.InnerText = (OFDParamsTable.Rows[0].ItemArray[3]).ToString();
				xmlnodeOFDParams.AppendChild(xmlOFDParams);

				xmlOFDParams = doc.CreateElement("OISMWebSitePort");
				xmlOFDParams.InnerText = (OFDParamsTable.Rows[0].ItemArray[4]).ToString();
				xmlnodeOFDParams.AppendChild(xmlOFDParams);

				xmlOFDParams = doc.CreateElement("NotifyTimeout");
				xmlOFDParams.InnerText = (OFDParamsTable.Rows[0].ItemArray[5]).ToString();
				xmlnodeOFDParams.AppendChild(xmlOFDParams);

				xmlOFDParams = doc.CreateElement("OISMTimeout");
				xmlOFDParams.InnerText = (OFDParamsTable.Rows[0].ItemArray[6]).ToString();
				xmlnodeOFDParams.AppendChild(xmlOFDParams);

				xmlOFDParams = doc.CreateElement("ASOKPWebSiteUrl");
				xmlOFDParams.InnerText = (OFDParamsTable.Rows[0].ItemArray[7]).ToString();
				xmlnodeOFDParams.AppendChild(xmlOFDParams);

				xmlOFDParams = doc.CreateElement("ASOKPWebSitePort");
				xmlOFDParams.InnerText = (OFDParamsTable.Rows[0].ItemArray[8]).ToString();
				xmlnodeOFDParams.AppendChild(xmlOFDParams);

				xmlOFDParams = doc.CreateElement("ASOKPTimeout");
				xmlOFDParams.InnerText = (OFDParamsTable.Rows[0].ItemArray[9]).ToString();
				xmlnodeOFDParams.AppendChild(xmlOFDParams);

				xmlOFDParams = doc.CreateElement("ASOKPTimeout2");
				xmlOFDParams.InnerText = (OFDParamsTable.Rows[0].ItemArray[10]).ToString();
				xmlnodeOFDParams.AppendChild(xmlOFDParams);

				xmlOFDParams = doc.CreateElement("OFDBitConfiguration");
				xmlOFDParams.InnerText = (OFDParamsTable.Rows[0].ItemArray[11]).ToString();
				xmlnodeOFDParams.AppendChild(xmlOFDParams);

				xmlOFDParams = doc.CreateElement("TimerFN");
				xmlOFDParams.InnerText = (OFDParamsTable.Rows[0].ItemArray[12]).ToString();
				xmlnodeOFDParams.AppendChild(xmlOFDParams);

				xmlOFDParams = doc.CreateElement("TimerC");
				xmlOFDParams.InnerText = (OFDParamsTable.Rows[0].ItemArray[13]).ToString();
				xmlnodeOFDParams.AppendChild(xmlOFDParams);

				xmlOFDParams = doc.CreateElement("TimerACK");
				xmlOFDParams.InnerText = (OFDParamsTable.Rows[0].ItemArray[14]).ToString();
				xmlnodeOFDParams.AppendChild(xmlOFDParams);

				xmlOFDParams = doc.CreateElement("TxOnDayClose");
				xmlOFDParams.InnerText = (OFDParamsTable.Rows[0].ItemArray[15]).ToString();
				xmlnodeOFDParams.AppendChild(xmlOFDParams);

				xmlOFDParams = doc.CreateElement("TxIfAnyTimer");
				xmlOFDParams.InnerText = (OFDParamsTable.Rows[0].ItemArray[16]).ToString();
				xmlnodeOFDParams.AppendChild(xmlOFDParams);

				xmlOFDParams = doc.CreateElement("PrintReport");
				xmlOFDParams.InnerText = (OFDParamsTable.Rows[0].ItemArray[17]).ToString();
				xmlnodeOFDParams.AppendChild(xmlOFDParams);

				// Columns 18 to 23 become newDocSubcause1 to newDocSubcause6, so subcause n always
				// reads column n plus 17; column 24 goes to newDocSubcauseOther.
				xmlOFDParams = doc.CreateElement("newDocSubcause1");
				xmlOFDParams.InnerText = (OFDParamsTable.Rows[0].ItemArray[18]).ToString();
				xmlnodeOFDParams.AppendChild(xmlOFDParams);

				xmlOFDParams = doc.CreateElement("newDocSubcause2");
				xmlOFDParams.InnerText = (OFDParamsTable.Rows[0].ItemArray[19]).ToString();
				xmlnodeOFDParams.AppendChild(xmlOFDParams);

				xmlOFDParams = doc.CreateElement("newDocSubcause3");
				xmlOFDParams.InnerText = (OFDParamsTable.Rows[0].ItemArray[20]).ToString();
				xmlnodeOFDParams.AppendChild(xmlOFDParams);

				xmlOFDParams = doc.CreateElement("newDocSubcause4");
				xmlOFDParams.InnerText = (OFDParamsTable.Rows[0].ItemArray[21]).ToString();
				xmlnodeOFDParams.AppendChild(xmlOFDParams);

				xmlOFDParams = doc.CreateElement("newDocSubcause5");
				xmlOFDParams.InnerText = (OFDParamsTable.Rows[0].ItemArray[22]).ToString();
				xmlnodeOFDParams.AppendChild(xmlOFDParams);

				xmlOFDParams = doc.CreateElement("newDocSubcause6");
				xmlOFDParams.InnerText = (OFDParamsTable.Rows[0].ItemArray[23]).ToString();
				xmlnodeOFDParams.AppendChild(xmlOFDParams);

				xmlOFDParams = doc.CreateElement("newDocSubcauseOther");
				xmlOFDParams.InnerText = (OFDParamsTable.Rows[0].ItemArray[24]).ToString();
				xmlnodeOFDParams.AppendChild(xmlOFDParams);

				// The OFD group follows the printer group in the file.
				xmlnodeecr.AppendChild(xmlnodeOFDParams);
			}

			// Network settings are a single record of seven columns from row 0, written in the
			// order DHCPEnabled, IPAddress, NetMask, Gateway, DNS, Port, MACAddress.
			if (ETHParamsTable.Rows.Count > 0)
			{
				//Uno por cada elemento
				XmlElement xmlnodeETHParams = doc.CreateElement(XmlConst.xmlNodeETHParameters);
				XmlElement xmlETHParams;

				xmlETHParams = doc.CreateElement("DHCPEnabled");
				// Addresses and flags are copied as whatever ToString gives for each cell; nothing
				// here parses or checks them.
				xmlETHParams.InnerText = (ETHParamsTable.Rows[0].ItemArray[0]).ToString();
				xmlnodeETHParams.AppendChild(xmlETHParams);

				xmlETHParams = doc.CreateElement("IPAddress");
				xmlETHParams.InnerText = (ETHParamsTable.Rows[0].ItemArray[1]).ToString();
				xmlnodeETHParams.AppendChild(xmlETHParams);

				xmlETHParams = doc.CreateElement("NetMask");
				xmlETHParams.InnerText = (ETHParamsTable.Rows[0].ItemArray[2]).ToString();
				xmlnodeETHParams.AppendChild(xmlETHParams);

				xmlETHParams = doc.CreateElement("Gateway");
				xmlETHParams.InnerText = (ETHParamsTable.Rows[0].ItemArray[3]).ToString();
				xmlnodeETHParams.AppendChild(xmlETHParams);

				xmlETHParams = doc.CreateElement("DNS");
				xmlETHParams.InnerText = (ETHParamsTable.Rows[0].ItemArray[4]).ToString();
				xmlnodeETHParams.AppendChild(xmlETHParams);

				xmlETHParams = doc.CreateElement("Port");
				xmlETHParams.InnerText = (ETHParamsTable.Rows[0].ItemArray[5]).ToString();
				xmlnodeETHParams.AppendChild(xmlETHParams);

				xmlETHParams = doc.CreateElement("MACAddress");
				xmlETHParams.InnerText = (ETHParamsTable.Rows[0].ItemArray[6]).ToString();
				xmlnodeETHParams.AppendChild(xmlETHParams);

				xmlnodeecr.AppendChild(xmlnodeETHParams);

			}

			// Ticket configuration is one record of thirteen columns, indices 0 to 12, taken from
			// row 0.
			if (TicketConfTable.Rows.Count > 0)
			{
				//Uno por cada elemento
				XmlElement xmlnodeTicketConfParams = doc.CreateElement(XmlConst.xmlNodeTicketConfigurations);
				XmlElement xmlnodeTicketConf;

				xmlnodeTicketConf = doc.CreateElement("AsyncPrint");
				xmlnodeTicketConf.InnerText = (TicketConfTable.Rows[0].ItemArray[0]).ToString();
				xmlnodeTicketConfParams.AppendChild(xmlnodeTicketConf);

				xmlnodeTicketConf = doc.CreateElement("CancelledDocPrint");
				xmlnodeTicketConf.InnerText = (TicketConfTable.Rows[0].ItemArray[1]).ToString();
				xmlnodeTicketConfParams.AppendChild(xmlnodeTicketConf);

				xmlnodeTicketConf = doc.CreateElement("NotFiscTicketHeader");
				xmlnodeTicketConf.InnerText = (TicketConfTable.Rows[0].ItemArray[2]).ToString();
				xmlnodeTicketConfParams.AppendChild(xmlnodeTicketConf);

				xmlnodeTicketConf = doc.CreateElement("PrintPluCode");
				xmlnodeTicketConf.InnerText = (TicketConfTable.Rows[0].ItemArray[3]).ToString();
				xmlnodeTicketConfParams.AppendChild(xmlnodeTicketConf);

				xmlnodeTicketConf = doc.CreateElement("PrintSubtotal");
				xmlnodeTicketConf.InnerText = (TicketConfTable.Rows[0].ItemArray[4]).ToString();
				xmlnodeTicketConfParams.AppendChild(xmlnodeTicketConf);

				xmlnodeTicketConf = doc.CreateElement("PrintNumPieces");
				xmlnodeTicketConf.InnerText = (TicketConfTable.Rows[0].ItemArray[5]).ToString();
				xmlnodeTicketConfParams.AppendChild(xmlnodeTicketConf);

				xmlnodeTicketConf = doc.CreateElement("PrintOnlyIfNotZero");
				xmlnodeTicketConf.InnerText = (TicketConfTable.Rows[0].ItemArray[6]).ToString();
				xmlnodeTicketConfParams.AppendChild(xmlnodeTicketConf);

				xmlnodeTicketConf = doc.CreateElement("PrintPeriodical");
				xmlnodeTicketConf.InnerText = (TicketConfTable.Rows[0].ItemArray[7]).ToString();
				xmlnodeTicketConfParams.AppendChild(xmlnodeTicketConf);

				xmlnodeTicketConf = doc.CreateElement("PrintOperator");
				xmlnodeTicketConf.InnerText = (TicketConfTable.Rows[0].ItemArray[8]).ToString();
				xmlnodeTicketConfParams.AppendChild(xmlnodeTicketConf);

				xmlnodeTicketConf = doc.CreateElement("PrintUnitQty");
				xmlnodeTicketConf.InnerText = (TicketConfTable.Rows[0].ItemArray[9]).ToString();
				xmlnodeTicketConfParams.AppendChild(xmlnodeTicketConf);

				xmlnodeTicketConf = doc.CreateElement("TicketCopy");
				xmlnodeTicketConf.InnerText = (TicketConfTable.Rows[0].ItemArray[10]).ToString();
				xmlnodeTicketConfParams.AppendChild(xmlnodeTicketConf);

				xmlnodeTicketConf = doc.CreateElement("PrintDetailVat");
				xmlnodeTicketConf.InnerText = (TicketConfTable.Rows[0].ItemArray[11]).ToString();
				xmlnodeTicketConfParams.AppendChild(xmlnodeTicketConf);

				// The last column, index 12, becomes SaveTicketBmp; a table with only twelve
				// columns throws here after the earlier elements were built.
				xmlnodeTicketConf = doc.CreateElement("SaveTicketBmp");
				xmlnodeTicketConf.InnerText = (TicketConfTable.Rows[0].ItemArray[12]).ToString();
				xmlnodeTicketConfParams.AppendChild(xmlnodeTicketConf);

				xmlnodeecr.AppendChild(xmlnodeTicketConfParams);

			}

			// Departments, like operators and payments, are written once per row with no fixed
			// count.
			if (DepartmentsTable.Rows.Count > 0)
			{
				// With four rows, for example, the section gets four department elements, each
				// holding fifteen children read from columns 0 to 14.
				for (int i = 0; i < (DepartmentsTable.Rows.Count); i++)
				{
					//Uno por cada elemento
					XmlElement xmlnodeDepartments = doc.CreateElement(XmlConst.xmlNodeDepartments);
					// Column order is ID, Description, Price, VatCode, then flags and operator
					// types, MinAmount, MaxAmount, DiscMarkupMode, Macro, Price1 and
					// DepartmentGroup at index 14.
					XmlElement xmlnodeDept;

					xmlnodeDept = doc.CreateElement("ID");
					xmlnodeDept.InnerText = (DepartmentsTable.Rows[i].ItemArray[0]).ToString();
					xmlnodeDepartments.AppendChild(xmlnodeDept);

					xmlnodeDept = doc.CreateElement("Description");
					xmlnodeDept.InnerText = (DepartmentsTable.Rows[i].ItemArray[1]).ToString();
					xmlnodeDepartments.AppendChild(xmlnodeDept);

					xmlnodeDept = doc.CreateElement("Price");
					xmlnodeDept.InnerText = (DepartmentsTable.Rows[i].ItemArray[2]).ToString();
					xmlnodeDepartments.AppendChild(xmlnodeDept);

					xmlnodeDept = doc.CreateElement("VatCode");
					xmlnodeDept.InnerText = (DepartmentsTable.Rows[i].ItemArray[3]).ToString();
					xmlnodeDepartments.AppendChild(xmlnodeDept);

					xmlnodeDept = doc.CreateElement("SingleItemReceipt");
					xmlnodeDept.InnerText = (DepartmentsTable.Rows[i].ItemArray[4]).ToString();
					xmlnodeDepartments.AppendChild(xmlnodeDept);

					xmlnodeDept = doc.CreateElement("WriteOffsOperatorType");
					xmlnodeDept.InnerText = (DepartmentsTable.Rows[i].ItemArray[5]).ToString();
					xmlnodeDepartments.AppendChild(xmlnodeDept);

					xmlnodeDept = doc.CreateElement("VoidOperatorType");
					xmlnodeDept.InnerText = (DepartmentsTable.Rows[i].ItemArray[6]).ToString();
					xmlnodeDepartments.AppendChild(xmlnodeDept);

					xmlnodeDept = doc.CreateElement("DiscMarkupOperatorType");
					xmlnodeDept.InnerText = (DepartmentsTable.Rows[i].ItemArray[7]).ToString();
					xmlnodeDepartments.AppendChild(xmlnodeDept);

					xmlnodeDept = doc.CreateElement("DepartmentOperatorType");
					xmlnodeDept.InnerText = (DepartmentsTable.Rows[i].ItemArray[8]).ToString();
					xmlnodeDepartments.AppendChild(xmlnodeDept);

					xmlnodeDept = doc.CreateElement("MinAmount");
					xmlnodeDept.InnerText = (DepartmentsTable.Rows[i].ItemArray[9]).ToString();
					xmlnodeDepartments.AppendChild(xmlnodeDept);

					xmlnodeDept = doc.CreateElement("MaxAmount");
					xmlnodeDept.InnerText = (DepartmentsTable.Rows[i].ItemArray[10]).ToString();
					xmlnodeDepartments.AppendChild(xmlnodeDept);

					xmlnodeDept = doc.CreateElement("DiscMarkupMode");
					xmlnodeDept.InnerText = (DepartmentsTable.Rows[i].ItemArray[11]).ToString();
					xmlnodeDepartments.AppendChild(xmlnodeDept);

					xmlnodeDept = doc.CreateElement("Macro");
					xmlnodeDept.InnerText = (DepartmentsTable.Rows[i].ItemArray[12]).ToString();
					xmlnodeDepartments.AppendChild(xmlnodeDept);

					xmlnodeDept = doc.CreateElement("Price1");
					xmlnodeDept.InnerText = (DepartmentsTable.Rows[i].ItemArray[13]).ToString();
					xmlnodeDepartments.AppendChild(xmlnodeDept);

					xmlnodeDept = doc.CreateElement("DepartmentGroup");
					xmlnodeDept.InnerText = (DepartmentsTable.Rows[i].ItemArray[14]).ToString();
					xmlnodeDepartments.AppendChild(xmlnodeDept);

					// Each department is appended in row order after all fifteen of its children
					// are set.
					xmlnodeecr.AppendChild(xmlnodeDepartments);
				}
			}

			// The USB group wraps a single value: column 0 of row 0.
			if (USBProfileTable.Rows.Count > 0)
			{
				//Uno por cada elemento
				XmlElement xmlnodeUSBProfileParams = doc.CreateElement(XmlConst.xmlNodeUSBProfile);
				XmlElement xmlnodeUSBProfile;

				// The inner element is named USBProfile, while the name of the wrapping group
				// comes from XmlConst.
				xmlnodeUSBProfile = doc.CreateElement("USBProfile");
				xmlnodeUSBProfile.InnerText = (USBProfileTable.Rows[0].ItemArray[0]).ToString();
				xmlnodeUSBProfileParams.AppendChild(xmlnodeUSBProfile);

				xmlnodeecr.AppendChild(xmlnodeUSBProfileParams);
			}

			// Communication parameters are one record of nine columns, indices 0 to 8, from row 0.
			if (CommunicationParamsTable.Rows.Count > 0)
			{
				//Uno por cada elemento
				XmlElement xmlnodeCommParams = doc.CreateElement(XmlConst.xmlNodeCommunicationParams);
				XmlElement xmlnodeComm;

				// The order is Protocol, Baudrate, BitNumber, TXFooter, TXEcho, Handshake,
				// DisplayLine, PCChannel, PaperMissing; all are copied as text.
				xmlnodeComm = doc.CreateElement("Protocol");
				xmlnodeComm.InnerText = (CommunicationParamsTable.Rows[0].ItemArray[0]).ToString();
				xmlnodeCommParams.AppendChild(xmlnodeComm);

				xmlnodeComm = doc.CreateElement("Baudrate");
				xmlnodeComm.InnerText = (CommunicationParamsTable.Rows[0].ItemArray[1]).ToString();
				xmlnodeCommParams.AppendChild(xmlnodeComm);

				xmlnodeComm = doc.CreateElement("BitNumber");
				xmlnodeComm.InnerText = (CommunicationParamsTable.Rows[0].ItemArray[2]).ToString();
				xmlnodeCommParams.AppendChild(xmlnodeComm);

				xmlnodeComm = doc.CreateElement("TXFooter");
				xmlnodeComm.InnerText = (CommunicationParamsTable.Rows[0].ItemArray[3]).ToString();
				xmlnodeCommParams.AppendChild(xmlnodeComm);

				xmlnodeComm = doc.CreateElement("TXEcho");
				xmlnodeComm.InnerText = (CommunicationParamsTable.Rows[0].ItemArray[4]).ToString();
				xmlnodeCommParams.AppendChild(xmlnodeComm);

				xmlnodeComm = doc.CreateElement("Handshake");
				xmlnodeComm.InnerText = (CommunicationParamsTable.Rows[0].ItemArray[5]).ToString();
				xmlnodeCommParams.AppendChild(xmlnodeComm);

				xmlnodeComm = doc.CreateElement("DisplayLine");
				xmlnodeComm.InnerText = (CommunicationParamsTable.Rows[0].ItemArray[6]).ToString();
				xmlnodeCommParams.AppendChild(xmlnodeComm);

				xmlnodeComm = doc.CreateElement("PCChannel");
				xmlnodeComm.InnerText = (CommunicationParamsTable.Rows[0].ItemArray[7]).ToString();
				xmlnodeCommParams.AppendChild(xmlnodeComm);

				xmlnodeComm = doc.CreateElement("PaperMissing");
				xmlnodeComm.InnerText = (CommunicationParamsTable.Rows[0].ItemArray[8]).ToString();
				xmlnodeCommParams.AppendChild(xmlnodeComm);

				xmlnodeecr.AppendChild(xmlnodeCommParams);
			}

			// General settings are one record of seven columns, indices 0 to 6, from row 0.
			if (GeneralSettingsTable.Rows.Count > 0)
			{
				//Uno por cada elemento
				XmlElement xmlnodegenSettingsParams = doc.CreateElement(XmlConst.xmlNodeGeneralSettings);
				XmlElement xmlnodegenSettings;

				xmlnodegenSettings = doc.CreateElement("NeedSubtotal");
				xmlnodegenSettings.InnerText = (GeneralSettingsTable.Rows[0].ItemArray[0]).ToString();
				xmlnodegenSettingsParams.AppendChild(xmlnodegenSettings);

				// The element name is spelled NeagtiveCashDrawer and is written exactly so, so any
				// reader of the file must match this spelling.
				xmlnodegenSettings = doc.CreateElement("NeagtiveCashDrawer");
				xmlnodegenSettings.InnerText = (GeneralSettingsTable.Rows[0].ItemArray[1]).ToString();
				xmlnodegenSettingsParams.AppendChild(xmlnodegenSettings);

				xmlnodegenSettings = doc.CreateElement("CashDrawerVoltage");
				xmlnodegenSettings.InnerText = (GeneralSettingsTable.Rows[0].ItemArray[2]).ToString();
				xmlnodegenSettingsParams.AppendChild(xmlnodegenSettings);

				xmlnodegenSettings = doc.CreateElement("ForceFPU");
				xmlnodegenSettings.InnerText = (GeneralSettingsTable.Rows[0].ItemArray[3]).ToString();
				xmlnodegenSettingsParams.AppendChild(xmlnodegenSettings);

				xmlnodegenSettings = doc.CreateElement("AdditionalInfo");
				xmlnodegenSettings.InnerText = (GeneralSettingsTable.Rows[0].ItemArray[4]).ToString();
				xmlnodegenSettingsParams.AppendChild(xmlnodegenSettings);

				xmlnodegenSettings = doc.CreateElement("Brightness");
				xmlnodegenSettings.InnerText = (GeneralSettingsTable.Rows[0].ItemArray[5]).ToString();
				xmlnodegenSettingsParams.AppendChild(xmlnodegenSettings);

				xmlnodegenSettings = doc.CreateElement("Contrast");
				xmlnodegenSettings.InnerText = (GeneralSettingsTable.Rows[0].ItemArray[6]).ToString();
				xmlnodegenSettingsParams.AppendChild(xmlnodegenSettings);

				xmlnodeecr.AppendChild(xmlnodegenSettingsParams);

			}

			// Font settings are one record of ten columns from row 0, holding five groups of a
			// size followed by its half-height value.
			if (FontSettingsTable.Rows.Count > 0)
			{
				//Uno por cada elemento
				XmlElement xmlnodeFontSettingsParams = doc.CreateElement(XmlConst.xmlNodeFontSettings);
				XmlElement xmlnodeFontSettings;

				// Group k reads its size from column 2k minus 2 and its half-height from column 2k
				// minus 1; for group 3 that gives columns 4 and 5, as below.
				xmlnodeFontSettings = doc.CreateElement("FontSizeGroup1");
				xmlnodeFontSettings.InnerText = (FontSettingsTable.Rows[0].ItemArray[0]).ToString();
				xmlnodeFontSettingsParams.AppendChild(xmlnodeFontSettings);

				xmlnodeFontSettings = doc.CreateElement("FontSizeGroup1HalfHeight");
				xmlnodeFontSettings.InnerText = (FontSettingsTable.Rows[0].ItemArray[1]).ToString();
				xmlnodeFontSettingsParams.AppendChild(xmlnodeFontSettings);

				xmlnodeFontSettings = doc.CreateElement("FontSizeGroup2");
				xmlnodeFontSettings.InnerText = (FontSettingsTable.Rows[0].ItemArray[2]).ToString();
				xmlnodeFontSettingsParams.AppendChild(xmlnodeFontSettings);

				xmlnodeFontSettings = doc.CreateElement("FontSizeGroup2HalfHeight");
				xmlnodeFontSettings.InnerText = (FontSettingsTable.Rows[0].ItemArray[3]).ToString();
				xmlnodeFontSettingsParams.AppendChild(xmlnodeFontSettings);

				xmlnodeFontSettings = doc.CreateElement("FontSizeGroup3");
				xmlnodeFontSettings.InnerText = (FontSettingsTable.Rows[0].ItemArray[4]).ToString();
				xmlnodeFontSettingsParams.AppendChild(xmlnodeFontSettings);

				xmlnodeFontSettings = doc.CreateElement("FontSizeGroup3HalfHeight");
				xmlnodeFontSettings.InnerText = (FontSettingsTable.Rows[0].ItemArray[5]).ToString();
				xmlnodeFontSettingsParams.AppendChild(xmlnodeFontSettings);

				xmlnodeFontSettings = doc.CreateElement("FontSizeGroup4");
				xmlnodeFontSettings.InnerText = (FontSettingsTable.Rows[0].ItemArray[6]).ToString();
				xmlnodeFontSettingsParams.AppendChild(xmlnodeFontSettings);

				xmlnodeFontSettings = doc.CreateElement("FontSizeGroup4HalfHeight");
				xmlnodeFontSettings.InnerText = (FontSettingsTable.Rows[0].ItemArray[7]).ToString();
				xmlnodeFontSettingsParams.AppendChild(xmlnodeFontSettings);

				xmlnodeFontSettings = doc.CreateElement("FontSizeGroup5");
				xmlnodeFontSettings.InnerText = (FontSettingsTable.Rows[0].ItemArray[8]).ToString();
				xmlnodeFontSettingsParams.AppendChild(xmlnodeFontSettings);

				xmlnodeFontSettings = doc.CreateElement("FontSizeGroup5HalfHeight");
				xmlnodeFontSettings.InnerText = (FontSettingsTable.Rows[0].ItemArray[9]).ToString();
				xmlnodeFontSettingsParams.AppendChild(xmlnodeFontSettings);

				// The font group is the last single-record section; only the payment entries
				// follow it.
				xmlnodeecr.AppendChild(xmlnodeFontSettingsParams);

			}

			// Payment settings are written once per row, like operators and departments.
			if (PaymentTable.Rows.Count > 0)
			{
				// A table with two rows yields two payment elements, each holding twelve children
				// from columns 0 to 11.
				for (int i = 0; i < (PaymentTable.Rows.Count); i++)
				{
					//Uno por cada elemento
					XmlElement xmlnodepayment = doc.CreateElement(XmlConst.xmlNodePaymentSettings);
					XmlElement xmlnodepaysetting;

					// Columns map in order: 0 PaymentID, 1 Enabled, 2 Description, 3 NoCash, 4
					// OpenCashDrawer, 5 Subtotal, 6 Change, 7 DrawerOnlyPOS, 8 Reserved, 9
					// MaxAmount, 10 Amount, 11 Redirection.
					xmlnodepaysetting = doc.CreateElement("PaymentID");
					xmlnodepaysetting.InnerText = (PaymentTable.Rows[i].ItemArray[0]).ToString();
					xmlnodepayment.AppendChild(xmlnodepaysetting);

					xmlnodepaysetting = doc.CreateElement("Enabled");
					xmlnodepaysetting.InnerText = (PaymentTable.Rows[i].ItemArray[1]).ToString();
					xmlnodepayment.AppendChild(xmlnodepaysetting);

					xmlnodepaysetting = doc.CreateElement("Description");
					xmlnodepaysetting.InnerText = (PaymentTable.Rows[i].ItemArray[2]).ToString();
					xmlnodepayment.AppendChild(xmlnodepaysetting);

					xmlnodepaysetting = doc.CreateElement("NoCash");
					xmlnodepaysetting.InnerText = (PaymentTable.Rows[i].ItemArray[3]).ToString();
					xmlnodepayment.AppendChild(xmlnodepaysetting);

					xmlnodepaysetting = doc.CreateElement("OpenCashDrawer");
					xmlnodepaysetting.InnerText = (PaymentTable.Rows[i].ItemArray[4]).ToString();
					xmlnodepayment.AppendChild(xmlnodepaysetting);

					xmlnodepaysetting = doc.CreateElement("Subtotal");
					xmlnodepaysetting.InnerText = (PaymentTable.Rows[i].ItemArray[5]).ToString();
					xmlnodepayment.AppendChild(xmlnodepaysetting);

					xmlnodepaysetting = doc.CreateElement("Change");
					xmlnodepaysetting.InnerText = (PaymentTable.Rows[i].ItemArray[6]).ToString();
					xmlnodepayment.AppendChild(xmlnodepaysetting);

					xmlnodepaysetting = doc.CreateElement("DrawerOnlyPOS");
					xmlnodepaysetting.InnerText = (PaymentTable.Rows[i].ItemArray[7]).ToString();
					xmlnodepayment.AppendChild(xmlnodepaysetting);

					xmlnodepaysetting = doc.CreateElement("Reserved");
					xmlnodepaysetting.InnerText = (PaymentTable.Rows[i].ItemArray[8]).ToString();
					xmlnodepayment.AppendChild(xmlnodepaysetting);

					xmlnodepaysetting = doc.CreateElement("MaxAmount");
					xmlnodepaysetting.InnerText = (PaymentTable.Rows[i].ItemArray[9]).ToString();
					xmlnodepayment.AppendChild(xmlnodepaysetting);

					xmlnodepaysetting = doc.CreateElement("Amount");
					xmlnodepaysetting.InnerText = (PaymentTable.Rows[i].ItemArray[10]).ToString();
					xmlnodepayment.AppendChild(xmlnodepaysetting);

					xmlnodepaysetting = doc.CreateElement("Redirection");
					xmlnodepaysetting.InnerText = (PaymentTable.Rows[i].ItemArray[11]).ToString();
					xmlnodepayment.AppendChild(xmlnodepaysetting);

					// Payment elements come last under the settings element, in row order.
					xmlnodeecr.AppendChild(xmlnodepayment);
				}
			}

			// True means only that the model was non-null; it does not show which sections were
			// written, because empty tables are skipped without a trace, and reading errors throw
			// instead of returning false.
			return (true);
		}
	}
}
