/*
 * Reads a printer's configuration in the background when the refresh button is clicked, and fills
 * one DataTable for each section the user ticked. Each section's values are also written as text
 * lines through LogMessage. The click handler builds a fresh BackgroundWorker and attaches two
 * lambdas: a DoWork body that queries PrinterAPI section by section in a fixed order, and a
 * completion handler that reports success or failure. All sections share StringList as a scratch
 * buffer, which each one clears, fills with a heading and its rows, then logs. Each section that
 * succeeds sets its own load flag and loadOk, and the completion handler checks loadOk.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Configuration;
using System.IO;
using System.Text.RegularExpressions;
using System.ComponentModel;
using Custom.Fiscal.RUSProtocolAPI;
using Custom.Fiscal.RUSProtocolAPI.Enums;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;

using Custom.Fiscal.RUSProtocolTEST.Multilang;
using System.Management;

namespace Custom.Fiscal.RUSProtocolTEST
{
	public partial class SaveSettingsToFileForm : BaseForm
    {
        /// <summary>
        /// Touches the device only when PrinterAPI.PortIsOpened is true; otherwise it clears the
        /// output and shows an error box. When the port is open, the work is queued on a new
        /// background worker, and the method returns as soon as the worker has started.
        /// </summary>
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // Both buffers are emptied before the port test, so even a refused refresh leaves no
            // output from an earlier run on screen or in the list.
            StringList.Clear();
            textBoxData.Clear();
            // The port state is tested only here, before the worker starts; nothing inside the
            // DoWork body tests it again.
            if (PrinterAPI.PortIsOpened == true)
            {
                // A new worker on each click means the handlers attached below belong to an object
                // that has never run. Handlers attached on an earlier click stay on that click's
                // worker and are not raised again by this one.
                backgroundWorker = new BackgroundWorker();
                // Set false before any section runs; each successful section sets it back to true.
                // After the run it is true when at least one ticked section loaded, and if no box
                // is ticked at all it stays false, so the completion handler shows the read error.
                this.loadOk = false;
                backgroundWorker.WorkerSupportsCancellation = true;
                // ReportProgress is called throughout the DoWork body, and BackgroundWorker throws
                // InvalidOperationException from it unless this property is true, so it must be
                // set before RunWorkerAsync.
                backgroundWorker.WorkerReportsProgress = true;
                // BackgroundWorker raises ProgressChanged through the synchronization context of
                // the thread that called RunWorkerAsync, so with the WinForms context the handler
                // runs on the UI thread.
                backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(BackgroundWorker_ProgressChanged);
                // The body runs on a thread-pool thread and walks thirteen sections in a fixed
                // order, from header through logos, each guarded by its checkbox. A failed request
                // only shows a message box and leaves that section's flags unchanged; the next
                // section still runs. An exception anywhere ends the body and reaches
                // RunWorkerCompleted as ea.Error.
                backgroundWorker.DoWork += new DoWorkEventHandler((snd, ea) =>
                {
                    // загружаем модель принтера
                    APIPrinterInfoResponse result;
                    // The request takes the operator password. If it returns null, or Model,
                    // Version or SerialNumber is null, the Trim calls below throw, and the run
                    // ends through the ea.Error path before any section is read.
                    result = PrinterAPI.GetPrinterInfo(this.OperatorPassword);
                    // Trim removes padding around the returned text. The paper settings section
                    // later matches "302" against this trimmed model.
                    CurrentPrinterModel = result.Model.Trim();
                    // CurrentFWVersion keeps the version as text for logging. The header, footer
                    // and printer parameter branches below compare the separate FWVersion field,
                    // not this string.
                    CurrentFWVersion = result.Version.Trim();
                    CurrentSerialNumber = result.SerialNumber.Trim();

                    // The list is cleared again inside the worker, so the identity block starts at
                    // index 0 before it is logged.
                    this.StringList.Clear();
                    // The identity block is four lines: a heading and the model, then a heading
                    // and the firmware text. The serial number is stored in CurrentSerialNumber
                    // but is not added to the list.
                    StringList.Add("-----ECR MODEL-----");
                    StringList.Add(CurrentPrinterModel.ToString());

                    StringList.Add("-----Firmware-----");
                    StringList.Add(CurrentFWVersion.ToString());

                    // Each line of StringList goes to LogMessage in order. Every section below
                    // repeats this list-then-log pattern and clears the list first; without the
                    // clear, lines from earlier sections would be logged a second time.
                    for (int i = 0; i < StringList.Count(); i++)
                    {
                        LogMessage(StringList[i]);
                    }

                    // HEADER
                    if (checkBoxHeader.Checked)
                    {

                        // The header request depends on FWVersion: values up to and including
                        // 40130 use GetHeaderConfiguration, and larger values use
                        // GetHeaderConfiguration_V2. For example, 40130 takes this branch and
                        // 40131 takes the other one. Both branches build the same four columns.
                        if (this.FWVersion <= 40130)
                        {
                            // Clear removes the rows and Columns.Clear removes the schema, so a
                            // second refresh rebuilds the table instead of appending to rows or
                            // columns left by the previous run.
                            this.HeaderTable.Clear();
                            this.HeaderTable.Columns.Clear();
                            // ID is the only Int32 column and holds the 1-based row position
                            // written below. Style, Font and HeaderText are string columns.
                            this.HeaderTable.Columns.Add("ID", typeof(Int32));
                            this.HeaderTable.Columns.Add("Style", typeof(string));
                            this.HeaderTable.Columns.Add("Font", typeof(string));
                            this.HeaderTable.Columns.Add("HeaderText", typeof(string));
                            // currentstep names the section being read, in the form "step/13:
                            // name". It is set before the device request, so it names this section
                            // while the call is in progress.
                            currentstep = "1/13: Header";
                            APIGetHeaderConfigurationResponse HeaderRows;
                            // A null response and a nonzero ErrorCode are both treated as failure
                            // by the test below.
                            HeaderRows = PrinterAPI.GetHeaderConfiguration(this.OperatorPassword);

                            // On failure the table keeps its new columns but has no rows, and this
                            // section changes neither loadHeader nor loadOk.
                            if (HeaderRows != null && HeaderRows.ErrorCode == 0)
                            {
                                // With an empty Rows array nothing is added, but the section still
                                // counts as loaded and logs only its heading.
                                for (int i = 0; i < HeaderRows.Rows.Length; i++)
                                {
                                    // Rows go in at the same index they have in HeaderRows.Rows,
                                    // because the table was cleared just above. The listing loop
                                    // below relies on this when it reads HeaderTable.Rows[i] for
                                    // each i of the response. The Font slot is null in this
                                    // branch, so the row holds DBNull there.
                                    this.HeaderTable.Rows.Add(new object[] { (i + 1), HeaderRows.Rows[i].LayoutType, null, HeaderRows.Rows[i].Text,  });
                                    this.backgroundWorker.ReportProgress(((i + 1) / HeaderRows.Rows.Length) * 100);

                                }

                                // Clearing drops the identity lines, which were already logged, so
                                // the header block starts with its own heading.
                                this.StringList.Clear();
                                this.StringList.Add("-----HEADER----");
                                for (int i = 0; i < HeaderRows.Rows.Length; i++)
                                {
                                    // Each line joins the four columns with " \t| ". For example,
                                    // a row with ID 1, style S, no font and text Hello gives "1
                                    // \t| S \t|  \t| Hello", because DBNull in the Font column
                                    // prints as an empty string.
                                    this.StringList.Add(this.HeaderTable.Rows[i].ItemArray[0].ToString() + " \t| " + this.HeaderTable.Rows[i].ItemArray[1].ToString() + " \t| " + this.HeaderTable.Rows[i].ItemArray[2].ToString() + " \t| " + this.HeaderTable.Rows[i].ItemArray[3].ToString());
                                }

                                for (int i = 0; i < StringList.Count(); i++)
                                {
                                    LogMessage(StringList[i]);
                                }

                                // loadHeader marks that HeaderTable holds data from this run.
                                // loadOk marks that at least one section has succeeded.
                                this.loadHeader = true;
                                this.loadOk = true;
                            }
                            else
                            {
                                // MessageBox.Show blocks the calling thread until the box is
                                // dismissed. Because it is called inside the DoWork body, the
                                // worker waits here before moving on to the next section.
                                using (new DialogCenteringService(this))
                                {
                                    MessageBox.Show("CapHeaderTableRowCount error", Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                        else // V.2
                        {
                            // Same schema as the other branch. It is built in both places because
                            // only one branch runs per refresh.
                            this.HeaderTable.Clear();
                            this.HeaderTable.Columns.Clear();
                            this.HeaderTable.Columns.Add("ID", typeof(Int32));
                            this.HeaderTable.Columns.Add("Style", typeof(string));
                            this.HeaderTable.Columns.Add("Font", typeof(string));
                            this.HeaderTable.Columns.Add("HeaderText", typeof(string));
                            currentstep = "1/13: Header";
                            APIGetHeaderConfigurationResponse HeaderRows;
                            // The V2 request is the header source that fills Font. Apart from
                            // that, its rows are handled exactly like those of the first branch.
                            HeaderRows = PrinterAPI.GetHeaderConfiguration_V2(this.OperatorPassword);

                            if (HeaderRows != null && HeaderRows.ErrorCode == 0)
                            {
                                for (int i = 0; i < HeaderRows.Rows.Length; i++)
                                {
                                    // Here the Font slot carries Rows[i].Font, so the third field
                                    // of each logged header line shows the font instead of being
                                    // empty.
                                    this.HeaderTable.Rows.Add(new object[] { (i + 1), HeaderRows.Rows[i].LayoutType, HeaderRows.Rows[i].Font, HeaderRows.Rows[i].Text, });
                                    this.backgroundWorker.ReportProgress(((i + 1) / HeaderRows.Rows.Length) * 100);

                                }

                                this.StringList.Clear();
                                this.StringList.Add("-----HEADER----");
                                for (int i = 0; i < HeaderRows.Rows.Length; i++)
                                {
                                    this.StringList.Add(this.HeaderTable.Rows[i].ItemArray[0].ToString() + " \t| " + this.HeaderTable.Rows[i].ItemArray[1].ToString() + " \t| " + this.HeaderTable.Rows[i].ItemArray[2].ToString() + " \t| " + this.HeaderTable.Rows[i].ItemArray[3].ToString());
                                }

                                for (int i = 0; i < StringList.Count(); i++)
                                {
                                    LogMessage(StringList[i]);
                                }

                                this.loadHeader = true;
                                this.loadOk = true;
                            }
                            else
                            {
                                // The text matches the other branch, so the box does not show
                                // which of the two header requests failed.
                                using (new DialogCenteringService(this))
                                {
                                    MessageBox.Show("CapHeaderTableRowCount error", Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                    }

                    // FOOTER
                    if (checkBoxFooter.Checked)
                    {
                        // Follows the header's pattern: FWVersion up to 40130 uses
                        // GetFooterConfiguration without a font, and larger values use
                        // GetFooterConfiguration_V2 with one. Both responses have the header
                        // response type, so footer rows carry the same fields as header rows.
                        if (this.FWVersion <= 40130)
                        {
                            this.FooterTable.Clear();
                            this.FooterTable.Columns.Clear();
                            this.FooterTable.Columns.Add("ID", typeof(Int32));
                            this.FooterTable.Columns.Add("Style", typeof(string));
                            this.FooterTable.Columns.Add("Font", typeof(string));
                            // The fourth column is named HeaderText in FooterTable as well, so
                            // code that reads footer columns by name must use that name.
                            this.FooterTable.Columns.Add("HeaderText", typeof(string));
                            currentstep = "2/13: Footer";
                            APIGetHeaderConfigurationResponse FooterRows;
                            // A null response or a nonzero ErrorCode sends the section to the
                            // message box, with no footer flags set.
                            FooterRows = PrinterAPI.GetFooterConfiguration(this.OperatorPassword);

                            if (FooterRows != null && FooterRows.ErrorCode == 0)
                            {
                                for (int i = 0; i < FooterRows.Rows.Length; i++)
                                {
                                    // Row index matches the response index because the table was
                                    // just cleared. The null Font slot prints as an empty field in
                                    // the footer listing.
                                    this.FooterTable.Rows.Add(new object[] { (i + 1), FooterRows.Rows[i].LayoutType, null, FooterRows.Rows[i].Text, });
                                    this.backgroundWorker.ReportProgress(((i + 1) / FooterRows.Rows.Length) * 100);

                                }

                                // Footer lines are built from FooterTable with the same " \t| "
                                // joining as header lines. The heading replaces whatever block was
                                // logged before.
                                this.StringList.Clear();
                                this.StringList.Add("-----FOOTER----");
                                for (int i = 0; i < FooterRows.Rows.Length; i++)
                                {
                                    this.StringList.Add(this.FooterTable.Rows[i].ItemArray[0].ToString() + " \t| " + this.FooterTable.Rows[i].ItemArray[1].ToString() + " \t| " + this.FooterTable.Rows[i].ItemArray[2].ToString() + " \t| " + this.FooterTable.Rows[i].ItemArray[3].ToString());
                                }

                                for (int i = 0; i < StringList.Count(); i++)
                                {
                                    LogMessage(StringList[i]);
                                }

                                // Only loadFooter and loadOk change here; loadHeader keeps
                                // whatever the header section set.
                                this.loadFooter = true;
                                this.loadOk = true;
                            }
                            else
                            {
                                // Both footer branches show the same literal text, so the box does
                                // not show which request failed.
                                using (new DialogCenteringService(this))
                                {
                                    MessageBox.Show("CapFooterTableRowCount error", Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                        else // V.2
                        {

                            // Rebuilt with the same four columns as the first footer branch,
                            // including the HeaderText name for the text column.
                            this.FooterTable.Clear();
                            this.FooterTable.Columns.Clear();
                            this.FooterTable.Columns.Add("ID", typeof(Int32));
                            this.FooterTable.Columns.Add("Style", typeof(string));
                            this.FooterTable.Columns.Add("Font", typeof(string));
                            this.FooterTable.Columns.Add("HeaderText", typeof(string));
                            currentstep = "2/13: Footer";
                            APIGetHeaderConfigurationResponse FooterRows;
                            FooterRows = PrinterAPI.GetFooterConfiguration_V2(this.OperatorPassword);

                            if (FooterRows != null && FooterRows.ErrorCode == 0)
                            {
                                for (int i = 0; i < FooterRows.Rows.Length; i++)
                                {
                                    // This branch fills Font from each returned row, so the third
                                    // field of each logged footer line is that font.
                                    this.FooterTable.Rows.Add(new object[] { (i + 1), FooterRows.Rows[i].LayoutType, FooterRows.Rows[i].Font, FooterRows.Rows[i].Text, });
                                    this.backgroundWorker.ReportProgress(((i + 1) / FooterRows.Rows.Length) * 100);

                                }

                                this.StringList.Clear();
                                this.StringList.Add("-----FOOTER----");
                                for (int i = 0; i < FooterRows.Rows.Length; i++)
                                {
                                    this.StringList.Add(this.FooterTable.Rows[i].ItemArray[0].ToString() + " \t| " + this.FooterTable.Rows[i].ItemArray[1].ToString() + " \t| " + this.FooterTable.Rows[i].ItemArray[2].ToString() + " \t| " + this.FooterTable.Rows[i].ItemArray[3].ToString());
                                }

                                for (int i = 0; i < StringList.Count(); i++)
                                {
                                    LogMessage(StringList[i]);
                                }

                                this.loadFooter = true;
                                this.loadOk = true;
                            }
                            else
                            {
                                using (new DialogCenteringService(this))
                                {
                                    MessageBox.Show("CapFooterTableRowCount error", Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                    }

                    // OPERATORS
                    if (checkBoxOperators.Checked)
                    {
                        // The operator table has one Int32 ID column and twenty-two string
                        // columns. The last column, cmdSave, receives a localized text rather than
                        // a device value.
                        this.OperatorTable.Clear();
                        this.OperatorTable.Columns.Clear();
                        this.OperatorTable.Columns.Add("ID", typeof(Int32));
                        this.OperatorTable.Columns.Add("Description", typeof(string));
                        this.OperatorTable.Columns.Add("Code", typeof(string));
                        this.OperatorTable.Columns.Add("TinCashier", typeof(string));
                        this.OperatorTable.Columns.Add("Department", typeof(string));
                        this.OperatorTable.Columns.Add("DiscMarkup", typeof(string));
                        this.OperatorTable.Columns.Add("Macro", typeof(string));
                        this.OperatorTable.Columns.Add("Password", typeof(string));
                        this.OperatorTable.Columns.Add("Payment", typeof(string));
                        this.OperatorTable.Columns.Add("Program", typeof(string));
                        this.OperatorTable.Columns.Add("ProgrammingMode", typeof(string));
                        this.OperatorTable.Columns.Add("ReadingMode", typeof(string));
                        this.OperatorTable.Columns.Add("Refunds", typeof(string));
                        this.OperatorTable.Columns.Add("RegisteringMode", typeof(string));
                        this.OperatorTable.Columns.Add("OperatorReport", typeof(string));
                        this.OperatorTable.Columns.Add("SubtotalDiscMarkup", typeof(string));
                        this.OperatorTable.Columns.Add("Temporary", typeof(string));
                        this.OperatorTable.Columns.Add("Void", typeof(string));
                        this.OperatorTable.Columns.Add("WriteOffs", typeof(string));
                        this.OperatorTable.Columns.Add("OperatorZeroset", typeof(string));
                        this.OperatorTable.Columns.Add("FiscalZerosetting", typeof(string));
                        this.OperatorTable.Columns.Add("ZerosettingMode", typeof(string));
                        this.OperatorTable.Columns.Add("cmdSave", typeof(string));
                        currentstep = "3/13: Operators";
                        APIGetOperatorTableRowResponse res = PrinterAPI.GetOperatorTableRow(this.OperatorPassword, 0);
                        // Rows are requested by 1-based index from 1 through
                        // CapOperatorTableRowCount inclusive. A count of 4 requests rows 1, 2, 3
                        // and 4; a count of 0 requests none, and the table stays empty but is
                        // still logged and flagged.
                        for (int i = 1; i <= PrinterAPI.CapOperatorTableRowCount; i++)
                        {
                            res = PrinterAPI.GetOperatorTableRow(this.OperatorPassword, i);
                            if ((res != null) && (res.ErrorCode == 0))
                            {
                                // The ID column takes the device index i, so IDs match the numbers
                                // used in the requests. Values fill columns by position, so this
                                // list must keep the order of the Columns.Add calls above: the
                                // index, twenty-one item fields, then the localized cmdSave text.
                                OperatorTable.Rows.Add(new object[] { i, res.Item.Description, res.Item.Code, res.Item.TinCashier, res.Item.Department, res.Item.DiscMarkup, res.Item.Macro, res.Item.Password, res.Item.Payment, res.Item.Program, res.Item.ProgrammingMode, res.Item.ReadingMode, res.Item.Refunds, res.Item.RegisteringMode, res.Item.OperatorReport, res.Item.SubtotalDiscMarkup, res.Item.Temporary, res.Item.Void, res.Item.WriteOffs, res.Item.OperatorZeroset, res.Item.FiscalZerosetting, res.Item.ZerosettingMode, Re6Cache.Current.GetTextElement("CMD_SAVE") });
                                this.backgroundWorker.ReportProgress(((i + 1) / PrinterAPI.CapOperatorTableRowCount) * 100);
                            }
                            else
                            {
                                // The first failing row shows a box and ends the scan through
                                // break. Rows already read stay in the table and are still listed
                                // and logged below.
                                using (new DialogCenteringService(this))
                                {
                                    MessageBox.Show("CapOperatorTableRowCount error", Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                break;
                            }

                        }

                        // Listing walks OperatorTable.Rows rather than the request count, so after
                        // an early break only the rows actually read are printed.
                        this.StringList.Clear();
                        this.StringList.Add("-----OPERATORS----");
                        for (int r = 0; r < OperatorTable.Rows.Count; r++)
                        {
                            // The line joins ItemArray indexes 0 through 21 with " \t| ". The
                            // cmdSave text at index 22 is left out of the log.
                            this.StringList.Add(OperatorTable.Rows[r].ItemArray[0].ToString() + " \t| " + OperatorTable.Rows[r].ItemArray[1].ToString() + " \t| " + OperatorTable.Rows[r].ItemArray[2].ToString() + " \t| " + OperatorTable.Rows[r].ItemArray[3].ToString() + " \t| " + OperatorTable.Rows[r].ItemArray[4].ToString()
                                + " \t| " + OperatorTable.Rows[r].ItemArray[5].ToString() + " \t| " + OperatorTable.Rows[r].ItemArray[6].ToString() + " \t| " + OperatorTable.Rows[r].ItemArray[7].ToString() + " \t| " + OperatorTable.Rows[r].ItemArray[8].ToString() + " \t| " + OperatorTable.Rows[r].ItemArray[9].ToString() + " \t| " + OperatorTable.Rows[r].ItemArray[10].ToString()
                                + " \t| " + OperatorTable.Rows[r].ItemArray[11].ToString() + " \t| " + OperatorTable.Rows[r].ItemArray[12].ToString() + " \t| " + OperatorTable.Rows[r].ItemArray[13].ToString() + " \t| " + OperatorTable.Rows[r].ItemArray[14].ToString() + " \t| " + OperatorTable.Rows[r].ItemArray[15].ToString() + " \t| " + OperatorTable.Rows[r].ItemArray[16].ToString()
                                + " \t| " + OperatorTable.Rows[r].ItemArray[17].ToString() + " \t| " + OperatorTable.Rows[r].ItemArray[18].ToString() + " \t| " + OperatorTable.Rows[r].ItemArray[19].ToString() + " \t| " + OperatorTable.Rows[r].ItemArray[20].ToString() + " \t| " + OperatorTable.Rows[r].ItemArray[21].ToString());
                        }

                        for (int i = 0; i < StringList.Count(); i++)
                        {
                            LogMessage(StringList[i]);
                        }

                        // These flags are set both after a full scan and after a scan stopped at a
                        // failing row.
                        this.loadOperators = true;
                        this.loadOk = true;

                    }

                    // PRINTER PARAMS
                    if (checkBoxPrinterParameters.Checked)
                    {


                            // The printer parameter table holds a single row. Its values are
                            // matched to columns by position, so the order of the Columns.Add
                            // calls here must match the value list passed to Rows.Add below.
                            this.PrinterParamsTable.Clear();
                            this.PrinterParamsTable.Columns.Clear();
                            this.PrinterParamsTable.Columns.Add("PrintEnergy", typeof(string));
                            this.PrinterParamsTable.Columns.Add("PrintSpeed", typeof(string));
                            this.PrinterParamsTable.Columns.Add("BottomLineFeed", typeof(string));
                            this.PrinterParamsTable.Columns.Add("InterlineCompression", typeof(string));
                            this.PrinterParamsTable.Columns.Add("CutterEnabled", typeof(string));
                            this.PrinterParamsTable.Columns.Add("TicketFormatSuppressSaleLineNumber_bit0", typeof(string));
                            this.PrinterParamsTable.Columns.Add("TicketFormatAlwaysSuppressSaleLine_bit1", typeof(string));
                            this.PrinterParamsTable.Columns.Add("TicketFormatSuppressFiscalLogo", typeof(string));
                            this.PrinterParamsTable.Columns.Add("TicketFormatQRCodeMixed", typeof(string));
                            this.PrinterParamsTable.Columns.Add("TicketFormatCompactSaleLine", typeof(string));
                            this.PrinterParamsTable.Columns.Add("TicketFormatNoTag_1212", typeof(string));
                            this.PrinterParamsTable.Columns.Add("TicketFormatNoTag_1214", typeof(string));
                            this.PrinterParamsTable.Columns.Add("TicketFormatNoTag_1162", typeof(string));
                            this.PrinterParamsTable.Columns.Add("TicketFormatNoTag_1191", typeof(string));
                            this.PrinterParamsTable.Columns.Add("TicketFormatNoTag_1222", typeof(string));
                            this.PrinterParamsTable.Columns.Add("TicketFormatNoTag_1223", typeof(string));
                            this.PrinterParamsTable.Columns.Add("TicketFormatNoTag_1224", typeof(string));
                            this.PrinterParamsTable.Columns.Add("TicketFormatNoTag_1226", typeof(string));
                            this.PrinterParamsTable.Columns.Add("TicketFormatNoTag_1229", typeof(string));
                            this.PrinterParamsTable.Columns.Add("TicketFormatNoTag_1192", typeof(string));
                            this.PrinterParamsTable.Columns.Add("TicketFormatSuppressHeaderEnd", typeof(string));
                            this.PrinterParamsTable.Columns.Add("TicketFormatSuppressBodyAll", typeof(string));
                            this.PrinterParamsTable.Columns.Add("TicketFormatSuppressBody", typeof(string));
                            this.PrinterParamsTable.Columns.Add("TicketFormatSuppressSaleLine2", typeof(string));
                            this.PrinterParamsTable.Columns.Add("TicketFormatSuppressEnd", typeof(string));
                            this.PrinterParamsTable.Columns.Add("TicketFormatSuppressEndQR", typeof(string));
                            this.PrinterParamsTable.Columns.Add("TicketFormatFontTypeBit22", typeof(string));
                            this.PrinterParamsTable.Columns.Add("TicketFormatFontTypeBit23", typeof(string));
                            this.PrinterParamsTable.Columns.Add("TicketFormatFontTypeBit24", typeof(string));
                            this.PrinterParamsTable.Columns.Add("TicketFormatPrintVATBit25", typeof(string));
                            this.PrinterParamsTable.Columns.Add("TicketFormatNoTag_1038", typeof(string));
                            this.PrinterParamsTable.Columns.Add("TicketFormatNoTag_1042", typeof(string));
                            this.PrinterParamsTable.Columns.Add("TicketFormatNoTag_1055", typeof(string));
                            this.PrinterParamsTable.Columns.Add("TicketFormatNoTag_1060", typeof(string));
                            this.PrinterParamsTable.Columns.Add("TicketFormatNoTag_1008", typeof(string));
                            this.PrinterParamsTable.Columns.Add("TicketFormat2NoTag_1291", typeof(string));
                            this.PrinterParamsTable.Columns.Add("TicketFormat2NoTag_RUB", typeof(string));
                            this.PrinterParamsTable.Columns.Add("TicketFormat2YesTag_1013", typeof(string));
                            this.PrinterParamsTable.Columns.Add("TicketFormat2NoTag_1084", typeof(string));
                            this.PrinterParamsTable.Columns.Add("ModeOfPrint", typeof(string));
                            this.PrinterParamsTable.Columns.Add("DirectoryConfiguration", typeof(string));
                            this.PrinterParamsTable.Columns.Add("FilenameConfiguration", typeof(string));
                            this.PrinterParamsTable.Columns.Add("FilenameExtension", typeof(string));
                            this.PrinterParamsTable.Columns.Add("TicketFormat", typeof(string));
                            currentstep = "4/13: Printer Params";
                            APIGetPrinterParamsResponse res = PrinterAPI.GetPrinterParameters(this.OperatorPassword);

                        // The argument passed to GetPrinterParameters depends on FWVersion: below
                        // 50200 it is 18, and from 50200 upward it is 17. For example, 50199 sends
                        // 18 and 50200 sends 17.
                        if (this.FWVersion < 50200)
                        {
                            res = PrinterAPI.GetPrinterParameters(this.OperatorPassword, 18);
                        }
                        else
                        {
                            res = PrinterAPI.GetPrinterParameters(this.OperatorPassword, 17);
                        }

                        // A row is added only for a non-null response with ErrorCode 0, so the
                        // Rows[0] reads below never run against an empty table.
                        if (res != null && res.ErrorCode == 0)
                        {
                                // Some column names differ from the fields that fill them:
                                // TicketFormat2NoTag_RUB takes TicketFormat2_NoRub,
                                // TicketFormat2YesTag_1013 takes TicketFormat2_tag1013, and
                                // TicketFormat2NoTag_1084 takes TicketFormat2_tag1084.
                                // DataRowCollection.Add throws ArgumentException when the value
                                // list is longer than the column list.
                                this.PrinterParamsTable.Rows.Add(new object[] {
                                    res.PrintEnergy,
                                    res.PrintSpeed,
                                    res.BottomLineFeed,
                                    res.InterlineCompression,
                                    res.CutterEnabled,
                                    res.TicketFormatSuppressSaleLineNumber_bit0,
                                    res.TicketFormatAlwaysSuppressSaleLine_bit1,
                                    res.TicketFormatSuppressFiscalLogo,
                                    res.TicketFormatQRCodeMixed,
                                    res.TicketFormatCompactSaleLine,

                                    res.TicketFormatNoTag_1212,
                                    res.TicketFormatNoTag_1214,
                                    res.TicketFormatNoTag_1162,
                                    res.TicketFormatNoTag_1191,
                                    res.TicketFormatNoTag_1222,
                                    res.TicketFormatNoTag_1223,
                                    res.TicketFormatNoTag_1224,
                                    res.TicketFormatNoTag_1226,
                                    res.TicketFormatNoTag_1229,
                                    res.TicketFormatNoTag_1192,

                                    res.TicketFormatSuppressHeaderEnd,
                                    res.TicketFormatSuppressBodyAll,
                                    res.TicketFormatSuppressBody,
                                    res.TicketFormatSuppressSaleLine2,
                                    res.TicketFormatSuppressEnd,
                                    res.TicketFormatSuppressEndQR,

                                    res.TicketFormatFontTypeBit22,
                                    res.TicketFormatFontTypeBit23,
                                    res.TicketFormatFontTypeBit24,
                                    res.TicketFormatPrintVATBit25,

                                    res.TicketFormatNoTag_1038,
                                    res.TicketFormatNoTag_1042,
                                    res.TicketFormatNoTag_1055,
                                    res.TicketFormatNoTag_1060,
                                    res.TicketFormatNoTag_1008,

                                    res.TicketFormat2NoTag_1291,
                                    res.TicketFormat2_NoRub,
                                    res.TicketFormat2_tag1013,
                                    res.TicketFormat2_tag1084,
                                    res.ModeOfPrint,
                                    res.DirectoryConfiguration,
                                    res.FilenameConfiguration,
                                    res.FilenameExtension,
                                    res.TicketFormat });

                                // The previous section's lines were already logged, so clearing
                                // here loses nothing.
                                StringList.Clear();
                                StringList.Add("-----PRINTER PARAMS----");

                                // Each column value goes on its own line without its column name,
                                // so the log shows the values in column order only.
                                for (int i = 0; i < PrinterParamsTable.Rows[0].ItemArray.Count(); i++)
                                {
                                    StringList.Add(PrinterParamsTable.Rows[0].ItemArray[i].ToString());

                                }

                                // The heading at index 0 is logged along with the values.
                                for (int i = 0; i < StringList.Count(); i++)
                                {
                                    LogMessage(StringList[i]);
                                    this.backgroundWorker.ReportProgress(((i + 1) / StringList.Count()) * 100);
                                }

                                // Set only inside the success branch; a failed request leaves
                                // loadPrinterParams as it was.
                                this.loadPrinterParams = true;
                                this.loadOk = true;


                        }
                        else
                            {
                                // Shown inside the worker, so the remaining sections wait until
                                // the box is closed.
                                using (new DialogCenteringService(this))
                                {
                                    MessageBox.Show("GetPrinterParameters error", Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                     }

                        // OFD PARAMS
                        if (checkBoxOFDParameters.Checked)
                        {
                            // The OFD table gets a single row of settings, rebuilt from an empty
                            // schema and logged one value per line, like the printer parameters.
                            this.OFDParametersTable.Clear();
                            this.OFDParametersTable.Columns.Clear();
                            this.OFDParametersTable.Columns.Add("FDOWebSiteUrl", typeof(string));
                            this.OFDParametersTable.Columns.Add("FDOWebSitePort", typeof(string));
                            this.OFDParametersTable.Columns.Add("FDOChannel", typeof(string));
                            this.OFDParametersTable.Columns.Add("OISMWebSiteUrl", typeof(string));
                            this.OFDParametersTable.Columns.Add("OISMWebSitePort", typeof(string));
                            this.OFDParametersTable.Columns.Add("NotifyTimeout", typeof(string));
                            this.OFDParametersTable.Columns.Add("OISMTimeout", typeof(string));
                            this.OFDParametersTable.Columns.Add("ASOKPWebSiteUrl", typeof(string));
                            this.OFDParametersTable.Columns.Add("ASOKPWebSitePort", typeof(string));
                            this.OFDParametersTable.Columns.Add("ASOKPTimeout", typeof(string));
                            this.OFDParametersTable.Columns.Add("ASOKPTimeout2", typeof(string));
                            this.OFDParametersTable.Columns.Add("OFDBitConfiguration", typeof(string));
                            this.OFDParametersTable.Columns.Add("TimerFN", typeof(string));
                            this.OFDParametersTable.Columns.Add("TimerC", typeof(string));
                            this.OFDParametersTable.Columns.Add("TimerACK", typeof(string));
                            this.OFDParametersTable.Columns.Add("TxOnDayClose", typeof(string));
                            this.OFDParametersTable.Columns.Add("TxIfAnyTimer", typeof(string));
                            this.OFDParametersTable.Columns.Add("PrintReport", typeof(string));
                            this.OFDParametersTable.Columns.Add("newDocSubcause1", typeof(string));
                            this.OFDParametersTable.Columns.Add("newDocSubcause2", typeof(string));
                            this.OFDParametersTable.Columns.Add("newDocSubcause3", typeof(string));
                            this.OFDParametersTable.Columns.Add("newDocSubcause4", typeof(string));
                            this.OFDParametersTable.Columns.Add("newDocSubcause5", typeof(string));
                            this.OFDParametersTable.Columns.Add("newDocSubcause6", typeof(string));
                            this.OFDParametersTable.Columns.Add("newDocSubcauseOther", typeof(string));
                            currentstep = "5/13: OFD";
                            // A null response or a nonzero ErrorCode skips the row and the flags
                            // and shows the box below.
                            APIGetOFDConfigurationResponse res = PrinterAPI.GetOFDConfiguration(this.OperatorPassword);
                            if (res != null && res.ErrorCode == 0)
                            {
                                // Values are matched to columns by position. The two OISMWebSite
                                // timeouts fill NotifyTimeout and OISMTimeout, and the four
                                // Web3Site values fill the four ASOKP columns, in that order.
                                this.OFDParametersTable.Rows.Add(new object[] {
                                    res.FDOWebSiteUrl,
                                    res.FDOWebSitePort,
                                    res.FDOChannel,
                                    res.OISMWebSiteUlr,
                                    res.OISMWebSitePort,
                                    res.OISMWebSiteTimeout1,
                                    res.OISMWebSiteTimeout2,
                                    res.Web3SiteUlr, res.Web3SitePort,
                                    res.Web3SiteTimeout1,
                                    res.Web3SiteTimeout2,
                                    res.OFDBitConfiguration,
                                    res.TimerFN,
                                    res.TimerC,
                                    res.TimerACK,
                                    res.TxOnDayClose,
                                    res.TxIfAnyTimer,
                                    res.PrintReport,
                                    res.newDocSubcause1,
                                    res.newDocSubcause2,
                                    res.newDocSubcause3,
                                    res.newDocSubcause4,
                                    res.newDocSubcause5,
                                    res.newDocSubcause6,
                                    res.newDocSubcauseOther
                                });
                                StringList.Clear();
                                StringList.Add("-----OFD PARAMS----");


                                // Rows[0] exists here because the row was added just above in the
                                // same branch.
                                for (int i = 0; i < OFDParametersTable.Rows[0].ItemArray.Count(); i++)
                                {
                                    StringList.Add(OFDParametersTable.Rows[0].ItemArray[i].ToString());

                                }

                                for (int i = 0; i < StringList.Count(); i++)
                                {
                                    LogMessage(StringList[i]);
                                    this.backgroundWorker.ReportProgress(((i + 1) / StringList.Count()) * 100);
                                }

                                // loadOFDParams is set only after both the row and the log lines
                                // are written.
                                this.loadOFDParams = true;
                                this.loadOk = true;


                            }
                            else
                            {
                                using (new DialogCenteringService(this))
                                {
                                    MessageBox.Show("GetOFDConfiguration error", Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }

                        // ETHERNET PARAMS
                        if (checkBoxEthernetParameters.Checked)
                        {
                            // The Ethernet schema and request depend on the ECRModel field, not on
                            // CurrentPrinterModel read at the start. When ECRModel contains "302"
                            // anywhere, the longer form with a second DNS server and a printer
                            // name is read; otherwise the shorter form is read. Regex.IsMatch
                            // searches the whole string, so both "A302" and "3021" match.
                            if (Regex.IsMatch(this.ECRModel, "302"))
                            {
                                // Nine columns in this branch, matching the nine values added on
                                // success.
                                this.EthernetParametersTable.Clear();
                                this.EthernetParametersTable.Columns.Clear();
                                this.EthernetParametersTable.Columns.Add("DHCPEnabled", typeof(string));
                                this.EthernetParametersTable.Columns.Add("IPAddress", typeof(string));
                                this.EthernetParametersTable.Columns.Add("NetMask", typeof(string));
                                this.EthernetParametersTable.Columns.Add("Gateway", typeof(string));
                                this.EthernetParametersTable.Columns.Add("DNS", typeof(string));
                                this.EthernetParametersTable.Columns.Add("DNS2", typeof(string));
                                this.EthernetParametersTable.Columns.Add("Port", typeof(string));
                                this.EthernetParametersTable.Columns.Add("MACAddress", typeof(string));
                                this.EthernetParametersTable.Columns.Add("PrinterName", typeof(string));
                                currentstep = "6/13: ETH";
                                // The model-specific request has its own response type, whose
                                // fields are named DNS1 and printerName.
                                APIGetTK302EthernetConfigurationResponse res = PrinterAPI.GetTK302EthernetConfiguration(this.OperatorPassword);
                                if (res != null && res.ErrorCode == 0)
                                {
                                    // DNS1 fills the column named DNS by position, and printerName
                                    // fills PrinterName.
                                    this.EthernetParametersTable.Rows.Add(new object[] {
                                    res.DHCPEnabled,
                                    res.IPAddress,
                                    res.NetMask,
                                    res.Gateway,
                                    res.DNS1,
                                    res.DNS2,
                                    res.Port,
                                    res.MACAddress,
                                    res.printerName });

                                    StringList.Clear();
                                    StringList.Add("-----ETHERNET PARAMS----");


                                    for (int i = 0; i < EthernetParametersTable.Rows[0].ItemArray.Count(); i++)
                                    {
                                        StringList.Add(EthernetParametersTable.Rows[0].ItemArray[i].ToString());

                                    }

                                    for (int i = 0; i < StringList.Count(); i++)
                                    {
                                        LogMessage(StringList[i]);
                                        this.backgroundWorker.ReportProgress(((i + 1) / StringList.Count()) * 100);
                                    }

                                    this.loadETHParams = true;
                                    this.loadOk = true;

                                }
                                else
                                {
                                    using (new DialogCenteringService(this))
                                    {
                                        MessageBox.Show("GetEthernetConfiguration error", Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }
                            }
                            else
                            {
                                // This schema has seven columns and drops DNS2 and PrinterName.
                                // Code that reads EthernetParametersTable must not assume those
                                // two columns exist.
                                this.EthernetParametersTable.Clear();
                                this.EthernetParametersTable.Columns.Clear();
                                this.EthernetParametersTable.Columns.Add("DHCPEnabled", typeof(string));
                                this.EthernetParametersTable.Columns.Add("IPAddress", typeof(string));
                                this.EthernetParametersTable.Columns.Add("NetMask", typeof(string));
                                this.EthernetParametersTable.Columns.Add("Gateway", typeof(string));
                                this.EthernetParametersTable.Columns.Add("DNS", typeof(string));
                                this.EthernetParametersTable.Columns.Add("Port", typeof(string));
                                this.EthernetParametersTable.Columns.Add("MACAddress", typeof(string));
                                currentstep = "6/13: ETH";
                                // The general request returns a single DNS field, which fills the
                                // DNS column.
                                APIGetEthernetConfigurationResponse res = PrinterAPI.GetEthernetConfiguration(this.OperatorPassword);
                                if (res != null && res.ErrorCode == 0)
                                {
                                    this.EthernetParametersTable.Rows.Add(new object[] {
                                    res.DHCPEnabled,
                                    res.IPAddress,
                                    res.NetMask,
                                    res.Gateway,
                                    res.DNS,
                                    res.Port,
                                    res.MACAddress });

                                    StringList.Clear();
                                    StringList.Add("-----ETHERNET PARAMS----");


                                    for (int i = 0; i < EthernetParametersTable.Rows[0].ItemArray.Count(); i++)
                                    {
                                        StringList.Add(EthernetParametersTable.Rows[0].ItemArray[i].ToString());

                                    }

                                    for (int i = 0; i < StringList.Count(); i++)
                                    {
                                        LogMessage(StringList[i]);
                                        this.backgroundWorker.ReportProgress(((i + 1) / StringList.Count()) * 100);
                                    }

                                    // Both branches set the same flags, so loadETHParams alone
                                    // does not show which schema the table has.
                                    this.loadETHParams = true;
                                    this.loadOk = true;
                                }
                                else
                                {
                                    using (new DialogCenteringService(this))
                                    {
                                        MessageBox.Show("GetEthernetConfiguration error", Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }
                            }



                        }




                        // TICKET CONFIGURATION
                        if (checkBoxTicketConfiguration.Checked)
                        {

                            // BEGIN NOT APPLICABLE FOR TK-302
                            if (!Regex.IsMatch(this.ECRModel, "302"))
                            {
                                // Reached only when ECRModel has no "302" in it. For matching
                                // models the ticked box has no effect, and loadTicketConf keeps
                                // its value.
                                this.TicketConfigurationTable.Clear();
                                this.TicketConfigurationTable.Columns.Clear();
                                this.TicketConfigurationTable.Columns.Add("AsyncPrint", typeof(string));
                                this.TicketConfigurationTable.Columns.Add("CancelledDocPrint", typeof(string));
                                this.TicketConfigurationTable.Columns.Add("NotFiscTicketHeader", typeof(string));
                                this.TicketConfigurationTable.Columns.Add("PrintPluCode", typeof(string));
                                this.TicketConfigurationTable.Columns.Add("PrintSubtotal", typeof(string));
                                this.TicketConfigurationTable.Columns.Add("PrintNumPieces", typeof(string));
                                this.TicketConfigurationTable.Columns.Add("PrintOnlyIfNotZero", typeof(string));
                                this.TicketConfigurationTable.Columns.Add("PrintPeriodical", typeof(string));
                                this.TicketConfigurationTable.Columns.Add("PrintOperator", typeof(string));
                                this.TicketConfigurationTable.Columns.Add("PrintUnitQty", typeof(string));
                                this.TicketConfigurationTable.Columns.Add("TicketCopy", typeof(string));
                                this.TicketConfigurationTable.Columns.Add("PrintDetailVat", typeof(string));
                                this.TicketConfigurationTable.Columns.Add("SaveTicketBmp", typeof(string));
                                currentstep = "7/13: Ticket Conf";
                                // A null response or a nonzero ErrorCode leads to the box below,
                                // with the table left empty.
                                APIGetTicketConfigurationParamsResponse res = PrinterAPI.GetTicketConfigurationParameters(this.OperatorPassword);

                                if (res != null && res.ErrorCode == 0)
                                {
                                    // Thirteen values in column order make up a single row.
                                    this.TicketConfigurationTable.Rows.Add(new object[] {
                                    res.AsyncPrint,
                                    res.CancelledDocPrint,
                                    res.NotFiscTicketHeader,
                                    res.PrintPluCode,
                                    res.PrintSubtotal,
                                    res.PrintNumPieces,
                                    res.PrintOnlyIfNotZero,
                                    res.PrintPeriodical,
                                    res.PrintOperator,
                                    res.PrintUnitQty,
                                    res.TicketCopy,
                                    res.PrintDetailVat,
                                    res.SaveTicketBmp
                                });

                                    StringList.Clear();
                                    StringList.Add("-----TICKET CONFIGURATION PARAMS----");


                                    for (int i = 0; i < TicketConfigurationTable.Rows[0].ItemArray.Count(); i++)
                                    {
                                        StringList.Add(TicketConfigurationTable.Rows[0].ItemArray[i].ToString());

                                    }

                                    for (int i = 0; i < StringList.Count(); i++)
                                    {
                                        LogMessage(StringList[i]);
                                        this.backgroundWorker.ReportProgress(((i + 1) / StringList.Count()) * 100);
                                    }

                                    // Set only when the request succeeded; the "302" skip above
                                    // does not reach this line.
                                    this.loadTicketConf = true;
                                    this.loadOk = true;


                                }
                                else
                                {
                                    using (new DialogCenteringService(this))
                                    {
                                        MessageBox.Show("GetTicketConfigurationParameters error", Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }
                            }
                            // END NOT APPLICABLE FOR TK-302

                        }



                        // DEPARTMENTS
                        if (checkBoxDepartments.Checked)
                        {

                            // Department rows use CustID as their Int32 key column. Like the
                            // operator ID, it holds the device index of the row.
                            this.DepartmentsTable.Clear();
                            this.DepartmentsTable.Columns.Clear();
                            this.DepartmentsTable.Columns.Add("CustID", typeof(Int32));
                            this.DepartmentsTable.Columns.Add("Description", typeof(string));
                            this.DepartmentsTable.Columns.Add("Price", typeof(string));
                            this.DepartmentsTable.Columns.Add("VatCode", typeof(string));
                            this.DepartmentsTable.Columns.Add("SingleItemReceipt", typeof(string));
                            this.DepartmentsTable.Columns.Add("WriteOffsOperatorType", typeof(string));
                            this.DepartmentsTable.Columns.Add("VoidOperatorType", typeof(string));
                            this.DepartmentsTable.Columns.Add("DiscMarkupOperatorType", typeof(string));
                            this.DepartmentsTable.Columns.Add("DepartmentOperatorType", typeof(string));
                            this.DepartmentsTable.Columns.Add("MinAmount", typeof(string));
                            this.DepartmentsTable.Columns.Add("MaxAmount", typeof(string));
                            this.DepartmentsTable.Columns.Add("DiscMarkupMode", typeof(string));
                            this.DepartmentsTable.Columns.Add("Macro", typeof(string));
                            this.DepartmentsTable.Columns.Add("Price1", typeof(string));
                            this.DepartmentsTable.Columns.Add("DepartmentGroup", typeof(string));
                            currentstep = "8/13: Departments";
                            APIGetDepartmentTableRowResponse res = PrinterAPI.GetDepartmentTableRow(this.OperatorPassword, 0);
                            // Same 1-based scan as the operators, from 1 through
                            // CapDepartmentTableRowCount inclusive. A count of 0 leaves the table
                            // empty but still logs the heading and sets the flags.
                            for (int i = 1; i <= PrinterAPI.CapDepartmentTableRowCount; i++)
                            {
                                res = PrinterAPI.GetDepartmentTableRow(this.OperatorPassword, i);
                                if ((res != null) && (res.ErrorCode == 0))
                                {
                                    // Fifteen values, the index plus fourteen item fields, filling
                                    // the fifteen columns in order.
                                    DepartmentsTable.Rows.Add(new object[] { i, res.Item.Description, res.Item.Price, res.Item.VatCode, res.Item.SingleItemReceipt, res.Item.WriteOffsOperatorType, res.Item.VoidOperatorType, res.Item.DiscMarkupOperatorType, res.Item.DepartmentOperatorType, res.Item.MinAmount, res.Item.MaxAmount, res.Item.DiscMarkupMode, res.Item.Macro, res.Item.Price1, res.Item.DepartmentGroup });
                                    this.backgroundWorker.ReportProgress(((i + 1) / PrinterAPI.CapDepartmentTableRowCount) * 100);
                                }
                                else
                                {
                                    using (new DialogCenteringService(this))
                                    {
                                        MessageBox.Show("CapDepartmentTableRowCount error", Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    // The scan stops at the first failing index; departments read
                                    // before it stay in the table and are logged and flagged as
                                    // after a full scan.
                                    break;
                                }

                            }

                            this.StringList.Clear();
                            this.StringList.Add("-----DEPARTMENTS----");
                            for (int r = 0; r < DepartmentsTable.Rows.Count; r++)
                            {
                                // All fifteen columns appear in each log line, joined with " \t|
                                // ".
                                this.StringList.Add(DepartmentsTable.Rows[r].ItemArray[0].ToString() + " \t| " + DepartmentsTable.Rows[r].ItemArray[1].ToString() + " \t| " + DepartmentsTable.Rows[r].ItemArray[2].ToString() + " \t| " + DepartmentsTable.Rows[r].ItemArray[3].ToString() + " \t| " + DepartmentsTable.Rows[r].ItemArray[4].ToString()
                                    + " \t| " + DepartmentsTable.Rows[r].ItemArray[5].ToString() + " \t| " + DepartmentsTable.Rows[r].ItemArray[6].ToString() + " \t| " + DepartmentsTable.Rows[r].ItemArray[7].ToString() + " \t| " + DepartmentsTable.Rows[r].ItemArray[8].ToString() + " \t| " + DepartmentsTable.Rows[r].ItemArray[9].ToString() + " \t| " + DepartmentsTable.Rows[r].ItemArray[10].ToString()
                                    + " \t| " + DepartmentsTable.Rows[r].ItemArray[11].ToString() + " \t| " + DepartmentsTable.Rows[r].ItemArray[12].ToString() + " \t| " + DepartmentsTable.Rows[r].ItemArray[13].ToString() + " \t| " + DepartmentsTable.Rows[r].ItemArray[14].ToString());
                            }

                            for (int i = 0; i < StringList.Count(); i++)
                            {
                                LogMessage(StringList[i]);
                            }

                            this.loadDepartmens = true;
                            this.loadOk = true;

                        }
                        // TK 302 USB PROFILE

                        if (checkBoxUSBProfile.Checked)
                        {
                            // The USB schema depends on whether ECRModel contains "302". That form
                            // has two columns, and its two values are stored in two separate rows.
                            if (Regex.IsMatch(this.ECRModel, "302"))
                            {

                                this.USBProfileTable.Clear();
                                this.USBProfileTable.Columns.Clear();
                                this.USBProfileTable.Columns.Add("USBAddress", typeof(string));
                                this.USBProfileTable.Columns.Add("USBClass", typeof(string));
                                // The list is cleared and headed before the request. On failure
                                // the heading stays in StringList without being logged, until the
                                // next section clears it.
                                this.StringList.Clear();
                                StringList.Add("-----USB PROFILE----");
                                currentstep = "9/13: USB";
                                // A null response or a nonzero ErrorCode goes to the box below,
                                // with no USB flags set.
                                APIGetTK302USBConfigurationResponse res = PrinterAPI.GetTK302USBConfiguration(this.OperatorPassword);
                                if (res != null && res.ErrorCode == 0)
                                {
                                    // Each Rows.Add passes one value, which fills the first
                                    // column, USBAddress, and leaves USBClass as DBNull. Row 0
                                    // therefore holds the address and row 1 the class, both in
                                    // column 0.
                                    this.USBProfileTable.Rows.Add(new object[] { res.UsbAddress });
                                    this.USBProfileTable.Rows.Add(new object[] { res.UsbClass });
                                    // Reads column 0 of both rows, matching how the two values
                                    // were stored above.
                                    StringList.Add(USBProfileTable.Rows[0].ItemArray[0].ToString());
                                    StringList.Add(USBProfileTable.Rows[1].ItemArray[0].ToString());

                                    for (int i = 0; i < StringList.Count(); i++)
                                    {
                                        LogMessage(StringList[i]);
                                        this.backgroundWorker.ReportProgress(((i + 1) / StringList.Count()) * 100);
                                    }

                                    this.loadUSB = true;
                                    this.loadOk = true;
                                }
                                else
                                {
                                    using (new DialogCenteringService(this))
                                    {
                                        MessageBox.Show("GetCommunicationConfiguration error", Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }
                            }
                            else
                            {
                                // For other models the table has a single USBProfile column and at
                                // most one row.
                                this.USBProfileTable.Clear();
                                this.USBProfileTable.Columns.Clear();
                                this.USBProfileTable.Columns.Add("USBProfile", typeof(string));
                                currentstep = "9/13: USB";
                                APIGetUSBProfileConfigurationResponse res = PrinterAPI.GetUSBProfileConfiguration(this.OperatorPassword);

                                // Here too the heading is added before the result is checked.
                                this.StringList.Clear();
                                StringList.Add("-----USB PROFILE----");

                                if (res != null && res.ErrorCode == 0)
                                {
                                    this.USBProfileTable.Rows.Add(new object[] { res.Profile });
                                    StringList.Add(USBProfileTable.Rows[0].ItemArray[0].ToString());

                                    // This branch logs its lines without reporting progress.
                                    for (int i = 0; i < StringList.Count(); i++)
                                    {
                                        LogMessage(StringList[i]);
                                    }

                                    this.loadUSB = true;
                                    this.loadOk = true;
                                }
                                else
                                {
                                    using (new DialogCenteringService(this))
                                    {
                                        MessageBox.Show("GetUSBProfileConfiguration error", Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }
                            }
                        }

                        // COMMUNICATION PARAMS
                        if (checkBoxCommunicationParameters.Checked)
                        {
                            // Communication settings form a single row of nine values, matched to
                            // the nine columns by position and logged one per line.
                            this.CommunicationParametersTable.Clear();
                            this.CommunicationParametersTable.Columns.Clear();
                            this.CommunicationParametersTable.Columns.Add("Protocol", typeof(string));
                            this.CommunicationParametersTable.Columns.Add("Baudrate", typeof(string));
                            this.CommunicationParametersTable.Columns.Add("BitNumber", typeof(string));
                            this.CommunicationParametersTable.Columns.Add("TXFooter", typeof(string));
                            this.CommunicationParametersTable.Columns.Add("TXEcho", typeof(string));
                            this.CommunicationParametersTable.Columns.Add("Handshake", typeof(string));
                            this.CommunicationParametersTable.Columns.Add("DisplayLine", typeof(string));
                            this.CommunicationParametersTable.Columns.Add("PCChannel", typeof(string));
                            this.CommunicationParametersTable.Columns.Add("PaperMissing", typeof(string));
                            currentstep = "10/13: Communications";
                            // A null response or a nonzero ErrorCode skips the row and the flags.
                            APIGetCommunicationConfigurationResponse res = PrinterAPI.GetCommunicationConfiguration(this.OperatorPassword);
                            if (res != null && res.ErrorCode == 0)
                            {
                                this.CommunicationParametersTable.Rows.Add(new object[] {
                                    res.Protocol,
                                    res.Baudrate,
                                    res.BitNumber,
                                    res.TXFooter,
                                    res.TXEcho,
                                    res.Handshake,
                                    res.DisplayLine,
                                    res.PCChannel,
                                    res.PaperMissing
                                });
                                StringList.Clear();
                                StringList.Add("-----COMMUNICATION PARAMS----");


                                // Each value goes on its own line after the heading, in column
                                // order.
                                for (int i = 0; i < CommunicationParametersTable.Rows[0].ItemArray.Count(); i++)
                                {
                                    StringList.Add(CommunicationParametersTable.Rows[0].ItemArray[i].ToString());

                                }

                                for (int i = 0; i < StringList.Count(); i++)
                                {
                                    LogMessage(StringList[i]);
                                    this.backgroundWorker.ReportProgress(((i + 1) / StringList.Count()) * 100);
                                }

                                this.loadCommunnicationParams = true;
                                this.loadOk = true;


                            }
                            else
                            {
                                using (new DialogCenteringService(this))
                                {
                                    MessageBox.Show("GetCommunicationConfiguration error", Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                        // TK 302 RS232 SETTINGS
                        if (checkBoxTK302rs232.Checked)
                        {
                            // The RS232 section applies only when ECRModel contains "302". Values
                            // fill columns by position, so DataLength lands in BitNumber and
                            // Handshake in Handshaking.
                            if (Regex.IsMatch(this.ECRModel, "302"))
                            {

                                this.TK302rs232SettingsTable.Clear();
                                this.TK302rs232SettingsTable.Columns.Clear();
                                this.TK302rs232SettingsTable.Columns.Add("BaudRate", typeof(string));
                                this.TK302rs232SettingsTable.Columns.Add("BitNumber", typeof(string));
                                this.TK302rs232SettingsTable.Columns.Add("Parity", typeof(string));
                                this.TK302rs232SettingsTable.Columns.Add("Handshaking", typeof(string));
                                this.TK302rs232SettingsTable.Columns.Add("BusyCondition", typeof(string));
                                currentstep = "11/13: RS232";
                                APIGetTK302RS232ConfigurationResponse res = PrinterAPI.GetTK302RS232Configuration(this.OperatorPassword);
                                if (res != null && res.ErrorCode == 0)
                                {
                                    this.TK302rs232SettingsTable.Rows.Add(new object[] {
                                    res.Baudrate,
                                    res.DataLength,
                                    res.Parity,
                                    res.Handshake,
                                    res.BusyCondition });
                                    this.StringList.Clear();
                                    this.StringList.Add("-----TK302 RS232 Settings----");
                                    // A single row, listed one value per line after the heading.
                                    for (int i = 0; i < this.TK302rs232SettingsTable.Rows[0].ItemArray.Count(); i++)
                                    {
                                        this.StringList.Add(this.TK302rs232SettingsTable.Rows[0].ItemArray[i].ToString());
                                    }

                                    for (int i = 0; i < this.StringList.Count(); i++)
                                    {
                                        LogMessage(this.StringList[i]);
                                        this.backgroundWorker.ReportProgress(((i + 1) / this.StringList.Count()) * 100);
                                    }

                                    this.loadTK302rs232Settings = true;
                                    this.loadOk = true;


                                }
                                else
                                {
                                    using (new DialogCenteringService(this))
                                    {
                                        MessageBox.Show("Get TK302 RS232 Configuration error", Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }

                            }
                        else
                            {
                                // For other models the flag is set to false, so a true value from
                                // an earlier refresh does not carry over. The table itself is not
                                // cleared here.
                                this.loadTK302rs232Settings = false;
                            }

                        }


                        // TK 302 PAPER SETTINGS
                        if (checkBoxTK302Paper.Checked)
                        {
                            // Matches on CurrentPrinterModel, the trimmed model read from
                            // GetPrinterInfo at the start of this run.
                            if (Regex.IsMatch(this.CurrentPrinterModel, "302"))
                            {

                                this.TK302PaperSettingsTable.Clear();
                                this.TK302PaperSettingsTable.Columns.Clear();
                                this.TK302PaperSettingsTable.Columns.Add("CutterEnabled", typeof(string));
                                this.TK302PaperSettingsTable.Columns.Add("PaperWidth", typeof(string));
                                this.TK302PaperSettingsTable.Columns.Add("SpeedQuality", typeof(string));
                                this.TK302PaperSettingsTable.Columns.Add("PrintDensity", typeof(string));
                                this.TK302PaperSettingsTable.Columns.Add("CharsInch", typeof(string));
                                currentstep = "12/13: Paper Settings";
                                APIGetTK302PaperConfigurationResponse res = PrinterAPI.GetTK302PaperConfiguration(this.OperatorPassword);
                                if (res != null && res.ErrorCode == 0)
                                {
                                    // Values fill the five columns by position, so Speed lands in
                                    // SpeedQuality.
                                    this.TK302PaperSettingsTable.Rows.Add(new object[] {
                                    res.CutterEnabled,
                                    res.PaperWidth,
                                    res.Speed,
                                    res.PrintDensity,
                                    res.CharsInch });
                                    // Clearing removes the previous section's lines, which were
                                    // already logged.
                                    this.StringList.Clear();
                                    this.StringList.Add("-----TK302 RS232 Paper Settings-----");
                                    for (int i = 0; i < this.TK302PaperSettingsTable.Rows[0].ItemArray.Count(); i++)
                                    {
                                        this.StringList.Add(this.TK302PaperSettingsTable.Rows[0].ItemArray[i].ToString());
                                    }

                                    for (int i = 0; i < this.StringList.Count(); i++)
                                    {
                                        LogMessage(this.StringList[i]);
                                        this.backgroundWorker.ReportProgress(((i + 1) / this.StringList.Count()) * 100);
                                    }

                                    this.loadTK302PaperSettings = true;
                                    this.loadOk = true;


                                }
                                else
                                {
                                    using (new DialogCenteringService(this))
                                    {
                                        MessageBox.Show("Get TK302 Paper Settings error", Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }
                            }
                            else
                            {
                                // For other models the flag is cleared without clearing the table,
                                // as in the RS232 section.
                                this.loadTK302PaperSettings = false;
                            }

                        }



                        // Logos are handled in two passes over files on the device. The first pass
                        // probes the names bico001.bmp to bico025.bmp and records each one that
                        // opens, with its size. The second pass reopens each recorded file, reads
                        // it and writes a copy under GlobalConfiguration.LOG_PATH.
                        if (checkBoxLogo.Checked) //LOGO
                        {

                            // LogoSize is an Int32 column, so the later (int) cast of its value
                            // unboxes directly.
                            this.LogoTable.Clear();
                            this.LogoTable.Columns.Clear();
                            this.LogoTable.Columns.Add("LogoName", typeof(string));
                            this.LogoTable.Columns.Add("LogoSize", typeof(Int32));
                            this.StringList.Clear();
                            this.StringList.Add("-----LOGO LIST----");
                            string logoname = "file001.bmp";
                            // cnt counts the logos found so far and is the LogoTable row index of
                            // the next one. It differs from i once a name fails to open: if
                            // bico001.bmp is missing and bico002.bmp exists, the latter is stored
                            // at row 0 while i is 2.
                            int cnt = 0;
                            this.currentstep = "13/13: Read Logos";

                            // Progress starts from zero at the beginning of the logo step.
                            backgroundWorker.ReportProgress(0);

                            //READ NV Logos
                            for (int i = 1; i < 26; i++)
                            {
                                backgroundWorker.ReportProgress((i + 1) / 26 * 100);

                                // Names are zero-padded to three digits: i = 7 gives "bico007.bmp"
                                // and i = 12 gives "bico012.bmp". The loop runs i from 1 to 25, so
                                // no three-digit i occurs.
                                if (i < 10)
                                {
                                    logoname = "bico00" + i.ToString() + ".bmp";
                                }
                                else
                                {
                                    logoname = "bico0" + i.ToString() + ".bmp";
                                }

                                // Opening in read mode serves as the existence test. A null result
                                // or a nonzero ErrorCode skips that name without a message.
                                APIBaseResponse openedfile = PrinterAPI.FileOpen(this.OperatorPassword, logoname, FileOpenModeEnum.FILE_OPEN_READ, 0);
                                if ((openedfile != null) && (openedfile.ErrorCode == 0))
                                {

                                    // FileGetSize receives no file name; it is called right after
                                    // the open and before FileClose.
                                    APIFileGetSizeResponse gcRes = PrinterAPI.FileGetSize(this.OperatorPassword);
                                    int filesize = gcRes.Size;
                                    // The size stored here is later used as the read length in the
                                    // save pass.
                                    LogoTable.Rows.Add(new object[] { logoname, gcRes.Size });
                                    // Each found logo adds one "name | size" line, read back from
                                    // the row just added at index cnt.
                                    StringList.Add(LogoTable.Rows[cnt].ItemArray[0].ToString() + " | " + LogoTable.Rows[cnt].ItemArray[1].ToString());

                                    // Each probed file is closed before the next FileOpen, so only
                                    // one probe file is open at a time.
                                    PrinterAPI.FileClose(this.OperatorPassword);

                                    cnt++;
                                }
                            }
                            PrinterAPI.FileClose(this.OperatorPassword);

                            // Logging happens after the probe loop, so the block holds the heading
                            // plus one line per logo found.
                            for (int i = 0; i < StringList.Count(); i++)
                            {
                                LogMessage(StringList[i]);

                            }
                            // The step text switches for the save pass, which uses only the names
                            // recorded above.
                            this.currentstep = "13/13: Save Logos";
                            //SAVE NV LOGOS TO FILES
                            for (int i = 0; i < LogoTable.Rows.Count; i++)
                            {
                                // The name comes from the table built in the probe pass, so only
                                // logos found there are opened again.
                                APIBaseResponse openedfile = PrinterAPI.FileOpen(this.OperatorPassword, this.LogoTable.Rows[i].ItemArray[0].ToString(), FileOpenModeEnum.FILE_OPEN_READ, 0);
                                string filename = this.LogoTable.Rows[i].ItemArray[0].ToString();
                                // When the reopen fails, this logo is skipped without a message
                                // and the loop goes on to the next row.
                                if (openedfile.ErrorCode == 0)
                                {
                                    APIFileGetSizeResponse gcRes = PrinterAPI.FileGetSize(this.OperatorPassword);
                                    if (gcRes.ErrorCode == 0)
                                    {
                                        int filesize = gcRes.Size;
                                        // The read length is the size recorded in the probe pass,
                                        // taken from the LogoSize column with an (int) unboxing
                                        // cast.
                                        APIFileReadResponse readRes = PrinterAPI.FileRead(this.OperatorPassword, (int)this.LogoTable.Rows[i].ItemArray[1]);
                                        if (readRes.ErrorCode == 0)
                                        {
                                            // File.Create overwrites an existing file of the same
                                            // name, so each refresh replaces earlier copies. The
                                            // path joins LOG_PATH and the device file name with a
                                            // backslash, and all bytes of readRes.Value are
                                            // written.
                                            FileStream fs = File.Create(GlobalConfiguration.LOG_PATH + "\\" + filename);
                                            fs.Write(readRes.Value, 0, readRes.Value.Length);
                                            fs.Close();
                                        }
                                        else
                                        {
                                            using (new DialogCenteringService(this))
                                            {
                                                // A failed read shows a localized message, and the
                                                // loop continues with the next logo.
                                                MessageBox.Show(Re6Cache.Current.GetTextElement("E_SAVE_LOGO"), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                            }
                                        }

                                        PrinterAPI.FileClose(this.OperatorPassword);
                                    }
                                }
                                this.backgroundWorker.ReportProgress(((i + 1) / LogoTable.Rows.Count) * 100);

                            }
                            // Set after the save pass whatever the number of files found or saved,
                            // so a device with no matching logos still counts as loaded.
                            this.loadLogo = true;
                            this.loadOk = true;
                        }
                        // end logoupload

                }


                );



                // Runs after the DoWork body returns or throws; the RunWorkerAsync call comes
                // later, so the handler is attached before the run starts. It shows one of two
                // localized messages, then closes the dialog that was shown alongside the worker.
                backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler((snd, ea) =>
                {
                    // loadOk is reset at the start of each click, so only this run's sections
                    // count. An exception in the worker is reported as a failure.
                    if (this.loadOk && ea.Error == null)
                    {
                        // Reached only when some section set loadOk and the body finished without
                        // an exception.
                        using (new DialogCenteringService(this))
                        {
                            MessageBox.Show(Re6Cache.Current.GetTextElement("LOAD_DATA_OK"), Re6Cache.Current.GetTextElement("E_SUCCESS"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                    }
                    else
                    {
                        // Covers an exception in the body, a run in which every ticked section
                        // failed, and a run with nothing ticked.
                        using (new DialogCenteringService(this))
                        {
                            MessageBox.Show(Re6Cache.Current.GetTextElement("E_READ_ECR_DATA"), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                    }
                    // CloseDialog is called before DisposeDialog on wo, and focus then returns to
                    // the form.
                    this.wo.CloseDialog();
                    this.wo.DisposeDialog();
                    this.Focus();
                }
                );

                // RunWorkerAsync returns at once and the body starts on another thread, so the
                // line after it runs while the device is being read.
                backgroundWorker.RunWorkerAsync();
                // wo.Show(this) is called after the worker has started. The completion handler
                // above calls CloseDialog and DisposeDialog on the same object.
                this.wo.Show(this);
            }
            else
            {
                // On the closed-port path nothing is read, no worker is created, and no load flag
                // changes.
                using (new DialogCenteringService(this))
                {
                    MessageBox.Show(Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }
    }
}
