/*
 * Copies the settings held in a loaded settings file back onto an open fiscal printer, one group
 * at a time, and then shows the outcome of each group. updateSettingsFromFile first pairs each
 * checkbox with its file section to decide which groups qualify. It then builds a BackgroundWorker
 * whose DoWork lambda sends the qualifying groups through PrinterAPI calls in a fixed order. The
 * worker thread sets the write* fields, and the RunWorkerCompleted handler reads them on the UI
 * thread to fill a ResultForm. The wait dialog wo stays up while the worker runs and is closed
 * only after the results dialog is dismissed.
 */
namespace Custom.Fiscal.RUSProtocolTEST
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Windows.Forms;
    using Custom.Fiscal.RUSProtocolAPI;
    using Custom.Fiscal.RUSProtocolAPI.BeldaZa;
    using Custom.Fiscal.RUSProtocolAPI.Enums;
    using Custom.Fiscal.RUSProtocolTEST.Multilang;

    public partial class SaveSettingsToFileForm : BaseForm
    {
        /// <summary>
        /// Flags are reset on every run so that the result form only reports what this run wrote.
        /// Each group is written only when its checkbox is ticked and the loaded file holds that
        /// section. Everything is then sent from one BackgroundWorker. The port must already be
        /// open, otherwise only an error box is shown.
        /// </summary>
        private void updateSettingsFromFile()
        {
            // There is one local flag for each of the thirteen groups. The DoWork lambda below
            // captures them, and nothing changes them after the lambda is built. The worker
            // therefore acts on the selection made here, even if the user changes a checkbox while
            // it runs.
            bool doHeader = false;
            bool doFooter = false;
            bool doOperators = false;
            bool doPrinterParams = false;
            bool doOFD = false;
            bool doETH = false;
            bool doTicket = false;
            bool doDepts = false;
            bool doUSB = false;
            bool doCommunication = false;
            bool doTKRS232 = false;
            bool doTKPaper = false;
            bool doLogo = false;
            // isSet turns true as soon as any single group qualifies. After the thirteen checks it
            // decides between starting the worker and showing one of the two selection messages at
            // the end of the method.
            bool isSet = false;

            // These fields are read by RunWorkerCompleted after the worker ends. A value left over
            // from an earlier run would show up as "complete" here, so each one is cleared before
            // the worker starts.
            this.writeHeader = false;
            this.writeFooter = false;
            this.writeOperators = false;
            this.writePrinterParams = false;
            this.writeOFDParams = false;
            this.writeETHParams = false;
            this.writeTicketConf = false;
            this.writeDepartmens = false;
            this.writeUSB = false;
            this.writeCommunnicationParams = false;
            this.writeTK302rs232Settings = false;
            this.writeTK302PaperSettings = false;
            this.writeLogo = false;

            // Nothing is queued unless the port is open. The else branch at the end of the method
            // shows E_PORT_NOT_OPENED instead.
            if (PrinterAPI.PortIsOpened)
            {
                // A group counts as selected only if it is ticked and the file has a non-null
                // section for it. A ticked box whose section is null leaves isSet false for that
                // group.
                if (this.checkBoxHeader.Checked && this.xmlLoaded.serializationResult.SettingsParam.Header != null)
                {
                    // The header flag and isSet are set together. The same two-step pattern
                    // repeats for every group below, so a new group needs both assignments.
                    doHeader = true;
                    isSet = true;
                }

                // The thirteen checks are independent, so any mix of groups can be chosen. The
                // worker still runs the chosen groups in its own fixed step order, not in the
                // order of these checks or of the checkboxes on the form.
                if (this.checkBoxFooter.Checked && this.xmlLoaded.serializationResult.SettingsParam.Footer != null)
                {
                    doFooter = true;
                    isSet = true;
                }

                // Only the existence of the Operators section is tested here. Its length is first
                // used inside the worker, where each OperatorTable row index picks an entry in
                // this array.
                if (this.checkBoxOperators.Checked && this.xmlLoaded.serializationResult.SettingsParam.Operators != null)
                {
                    doOperators = true;
                    isSet = true;
                }

                // A non-null but empty PrinterParams array passes this test. The worker reads only
                // element 0, and reading it from an empty array throws inside DoWork.
                if (this.checkBoxPrinterParameters.Checked && this.xmlLoaded.serializationResult.SettingsParam.PrinterParams != null)
                {
                    doPrinterParams = true;
                    isSet = true;
                }

                // The OFD step also reads the first row of the form's OFDParametersTable and calls
                // GetConfigurationOFDValue. That table must hold at least one row when the worker
                // reaches the step, even though it is not checked here.
                if (this.checkBoxOFDParameters.Checked && this.xmlLoaded.serializationResult.SettingsParam.OFDParameters != null)
                {
                    doOFD = true;
                    isSet = true;
                }

                // The Ethernet address fields are checked for format inside the worker, not here.
                // At this point only the presence of the ETHParameters section is required.
                if (this.checkBoxEthernetParameters.Checked && this.xmlLoaded.serializationResult.SettingsParam.ETHParameters != null)
                {
                    doETH = true;
                    isSet = true;
                }

                // A ticked ticket box qualifies here for any model. For a model containing "302",
                // the worker then sends nothing for this group and leaves its flag false.
                if (this.checkBoxTicketConfiguration.Checked && this.xmlLoaded.serializationResult.SettingsParam.TicketConfigurations != null)
                {
                    doTicket = true;
                    isSet = true;
                }

                // As with operators, the count that drives the worker's loop comes from
                // DepartmentsTable on the form. Here only the file's Departments section is
                // checked to be non-null.
                if (this.checkBoxDepartments.Checked && this.xmlLoaded.serializationResult.SettingsParam.Departments != null)
                {
                    doDepts = true;
                    isSet = true;
                }

                // The USB section is read differently by model inside the worker. "302" models use
                // USBClass and USBAddress, and other models use USBProfile, so the file needs the
                // fields that match the connected model.
                if (this.checkBoxUSBProfile.Checked && this.xmlLoaded.serializationResult.SettingsParam.USBProfile != null)
                {
                    doUSB = true;
                    isSet = true;
                }

                // The CommunicationParams section is required only to be non-null here. The worker
                // then reads entry 0 of it for four enums, two ints and three booleans.
                if (this.checkBoxCommunicationParameters.Checked && this.xmlLoaded.serializationResult.SettingsParam.CommunicationParams != null)
                {
                    doCommunication = true;
                    isSet = true;
                }

                // Neither this check nor the worker step tests the model for the TK302 RS-232
                // group. It is sent whenever the box is ticked and the section exists.
                if (this.checkBoxTK302rs232.Checked && this.xmlLoaded.serializationResult.SettingsParam.TK302RS232Settings != null)
                {
                    doTKRS232 = true;
                    isSet = true;
                }

                // The TK302 paper group has no model test either. Whether it ends up reported as
                // unsupported depends on the checkbox's Enabled state in the completed handler.
                if (this.checkBoxTK302Paper.Checked && this.xmlLoaded.serializationResult.SettingsParam.TK302PaperSettings != null)
                {
                    doTKPaper = true;
                    isSet = true;
                }

                // Logos need more than this section. Each entry names a file that must exist under
                // LOG_PATH, and those files are opened only inside the worker.
                if (this.checkBoxLogo.Checked && this.xmlLoaded.serializationResult.SettingsParam.Logos != null)
                {
                    doLogo = true;
                    isSet = true;
                }

                // isSet is true when at least one group passed both checks. Only then is a worker
                // built and started.
                if (isSet)
                {
                    // A new worker is built on every call. This keeps the handlers of an earlier
                    // run from firing again on this one.
                    this.backgroundWorker = new BackgroundWorker();
                    this.backgroundWorker.WorkerSupportsCancellation = true;
                    // BackgroundWorker.ReportProgress throws InvalidOperationException when
                    // WorkerReportsProgress is false, and every step below calls it. This property
                    // must therefore stay true.
                    this.backgroundWorker.WorkerReportsProgress = true;
                    // ProgressChanged is raised on the thread that started the worker, here the UI
                    // thread. The worker sets currentstep just before each step's
                    // ReportProgress(0), so the new step name is already in place when that
                    // progress event is handled.
                    this.backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(this.BackgroundWorker_ProgressChanged);
                    // The lambda runs on a pool thread and reads form state, namely xmlLoaded,
                    // FWVersion, OperatorPassword, OperatorTable, DepartmentsTable,
                    // OFDParametersTable and imgBytes, while it sets the write* fields. An
                    // exception ends the remaining steps, and BackgroundWorker passes it to
                    // RunWorkerCompleted. That handler does not read ea.Error, so groups not yet
                    // reached keep their cleared false flags, and ticked ones show TitleError.
                    this.backgroundWorker.DoWork += new DoWorkEventHandler(
                        (snd, ea) =>
                    {
                        // The model string picks the command variant for several groups below. It
                        // is tested by substring, so any model that contains "302" takes the TK302
                        // branches.
                        string model = this.xmlLoaded.serializationResult.SettingsParam.Model;

                        //Txt header;
                        if (doHeader)
                        {
                            // Every step follows the same start: it sets currentstep and then
                            // reports 0, so the progress bar restarts at zero whenever a new group
                            // begins.
                            this.currentstep = "1/13: Header";
                            this.backgroundWorker.ReportProgress(0);
                            // 40130 is the firmware number at which the header format changes. Up
                            // to and including it, rows carry only style and text through
                            // SetHeaderConfiguration. Above it, SetHeaderConfiguration_V2 is used,
                            // and rows can also carry a font.
                            if (this.FWVersion <= 40130)
                            {
                                // Row order is kept as it is: header entry i in the file becomes
                                // row i of the array sent to the printer.
                                List<APITkRow> rows = new List<APITkRow>();
                                // The loop runs over the printer's row capacity, not over the
                                // file's row count. The file must therefore hold at least
                                // CapHeaderTableRowCount header rows. Style must parse as an int,
                                // or int.Parse throws inside the worker.
                                for (int i = 0; i < PrinterAPI.CapHeaderTableRowCount; i++)
                                {
                                    // Header[i].Header is passed as the row text unchanged. This
                                    // code makes no check on its length or content.
                                    rows.Add(new APITkRow { LayoutType = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Header[i].Style), Text = this.xmlLoaded.serializationResult.SettingsParam.Header[i].Header });
                                    // This uses integer division. With 6 rows, (1/6)*100 is 0 for
                                    // rows 1 to 5 and (6/6)*100 is 100 on the last row, so the bar
                                    // jumps from 0 to 100.
                                    this.backgroundWorker.ReportProgress(((i + 1) / PrinterAPI.CapHeaderTableRowCount) * 100);
                                }

                                var resp = PrinterAPI.SetHeaderConfiguration(this.OperatorPassword, rows.ToArray());
                                // This success test recurs for every group. A group succeeds only
                                // when the response is non-null and its ErrorCode is 0, and any
                                // other outcome leaves the flag false.
                                if (resp != null && resp.ErrorCode == 0)
                                {
                                    this.writeHeader = true;
                                }
                                else
                                {
                                    this.writeHeader = false;
                                }
                            }
                            else
                            {
                                // This V2 branch uses the same row count as the first branch and
                                // differs only in how each row's font is filled in.
                                List<APITkRow> rows = new List<APITkRow>();
                                for (int i = 0; i < PrinterAPI.CapHeaderTableRowCount; i++)
                                {
                                    // font is derived per row from that row's own Font text, so
                                    // one row's value never carries over to the next.
                                    int font;
                                    // An empty or missing Font counts as font 0.
                                    if (string.IsNullOrEmpty(this.xmlLoaded.serializationResult.SettingsParam.Header[i].Font))
                                    {
                                        font = 0;
                                    }
                                    else
                                    {
                                        font = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Header[i].Font);
                                    }

                                    // data is used only for the Length test below. The row itself
                                    // still reads its text straight from the file entry.
                                    string data = this.xmlLoaded.serializationResult.SettingsParam.Header[i].Header;

                                    // A row with font 0 and some text is sent without a Font
                                    // value. Every other row, including an empty one, is sent with
                                    // the parsed font. Data must not be null here, because .Length
                                    // is read on it.
                                    if (font == 0 && data.Length > 0)
                                    {
                                        // Example: Font "" with Header "SHOP" gives font 0 and
                                        // length 4, so this row has no Font set. Font "2" with
                                        // "SHOP" takes the else branch and sets Font 2. Font ""
                                        // with Header "" also takes the else branch and sets Font
                                        // 0.
                                        rows.Add(new APITkRow { LayoutType = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Header[i].Style), Text = this.xmlLoaded.serializationResult.SettingsParam.Header[i].Header });
                                    }
                                    else
                                    {
                                        if (string.IsNullOrEmpty(this.xmlLoaded.serializationResult.SettingsParam.Header[i].Font))
                                        {
                                            font = 0;
                                        }
                                        else
                                        {
                                            font = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Header[i].Font);
                                        }

                                        // In this branch Font is always set explicitly, to 0 for
                                        // an empty font text or to the parsed value otherwise.
                                        rows.Add(new APITkRow { LayoutType = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Header[i].Style), Font = font, Text = this.xmlLoaded.serializationResult.SettingsParam.Header[i].Header });
                                    }

                                    this.backgroundWorker.ReportProgress(((i + 1) / PrinterAPI.CapHeaderTableRowCount) * 100);
                                }

                                // The V2 call is the one that carries the per-row Font field.
                                var resp = PrinterAPI.SetHeaderConfiguration_V2(this.OperatorPassword, rows.ToArray());
                                if (resp != null && resp.ErrorCode == 0)
                                {
                                    this.writeHeader = true;
                                }
                                else
                                {
                                    this.writeHeader = false;
                                }
                            }
                        }

                        //Txt footer;
                        if (doFooter)
                        {
                            this.currentstep = "2/13: Footer";
                            this.backgroundWorker.ReportProgress(0);
                            // The footer uses the same firmware split and the same row count as
                            // the header, CapHeaderTableRowCount. The file must therefore hold at
                            // least that many footer rows.
                            if (this.FWVersion <= 40130)
                            {
                                // Footer rows are built like header rows: Style is parsed as the
                                // layout and Footer[i].Footer is the text. Footer entry i becomes
                                // row i.
                                List<APITkRow> rows = new List<APITkRow>();
                                for (int i = 0; i < PrinterAPI.CapHeaderTableRowCount; i++)
                                {
                                    rows.Add(new APITkRow { LayoutType = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Footer[i].Style), Text = this.xmlLoaded.serializationResult.SettingsParam.Footer[i].Footer });
                                    this.backgroundWorker.ReportProgress(((i + 1) / PrinterAPI.CapHeaderTableRowCount) * 100);
                                }

                                // The whole footer table is sent in one call, and writeFooter
                                // reflects only this single response.
                                var resp = PrinterAPI.SetFooterConfiguration(this.OperatorPassword, rows.ToArray());
                                if (resp != null && resp.ErrorCode == 0)
                                {
                                    this.writeFooter = true;
                                }
                                else
                                {
                                    this.writeFooter = false;
                                }
                            }
                            else
                            {
                                // The V2 footer branch repeats the header's font handling. The
                                // per-row Font field is sent only through
                                // SetFooterConfiguration_V2.
                                List<APITkRow> rows = new List<APITkRow>();
                                for (int i = 0; i < PrinterAPI.CapHeaderTableRowCount; i++)
                                {
                                    int font;
                                    if (string.IsNullOrEmpty(this.xmlLoaded.serializationResult.SettingsParam.Footer[i].Font))
                                    {
                                        font = 0;
                                    }
                                    else
                                    {
                                        font = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Footer[i].Font);
                                    }

                                    // Footer text must be non-null here, because .Length is read
                                    // on it in the test below.
                                    string data = this.xmlLoaded.serializationResult.SettingsParam.Footer[i].Footer;

                                    // Same rule as the header: a row with font 0 and some text
                                    // goes without a Font value, and any other row carries the
                                    // parsed font.
                                    if (font == 0 && data.Length > 0)
                                    {
                                        rows.Add(new APITkRow { LayoutType = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Footer[i].Style), Text = this.xmlLoaded.serializationResult.SettingsParam.Footer[i].Footer });
                                    }
                                    else
                                    {
                                        if (string.IsNullOrEmpty(this.xmlLoaded.serializationResult.SettingsParam.Footer[i].Font))
                                        {
                                            font = 0;
                                        }
                                        else
                                        {
                                            font = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Footer[i].Font);
                                        }

                                        // The explicit Font value is set here, including 0 for a
                                        // row with empty text, just as for the header.
                                        rows.Add(new APITkRow { LayoutType = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Footer[i].Style), Font = font, Text = this.xmlLoaded.serializationResult.SettingsParam.Footer[i].Footer });
                                    }

                                    this.backgroundWorker.ReportProgress(((i + 1) / PrinterAPI.CapHeaderTableRowCount) * 100);
                                }

                                // Only rows built in the loop above are sent. A parse error in any
                                // row throws before this call, so then no footer is written at
                                // all.
                                var resp = PrinterAPI.SetFooterConfiguration_V2(this.OperatorPassword, rows.ToArray());
                                if (resp != null && resp.ErrorCode == 0)
                                {
                                    this.writeFooter = true;
                                }
                                else
                                {
                                    this.writeFooter = false;
                                }
                            }
                        }

                        //Operators table;
                        if (doOperators)
                        {
                            // The step label says 4/13, the same number as the printer parameters
                            // step that follows.
                            this.currentstep = "4/13: Operators";
                            // The operators step writes the printer table one row per call. The
                            // other table-style group, departments, works the same way.
                            this.backgroundWorker.ReportProgress(0);
                            // The row count comes from OperatorTable, not from the file's
                            // Operators array. Each row index is also used to index the file data,
                            // so the file must have at least as many operators as the table has
                            // rows.
                            for (int row = 0; row < this.OperatorTable.Rows.Count; row++)
                            {
                                // A parse error or any other exception fails only this row, and
                                // the loop goes on to the next one. writeOperators is true only
                                // when every row was written.
                                try
                                {
                                    // Every permission field below must parse as an int. One bad
                                    // value sends that row to the catch block and skips writing it
                                    // to the printer.
                                    int operatorID = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Operators[row].ID.ToString());
                                    // A new APIOperator is built for every row, so no permission
                                    // value from an earlier row can leak into this one.
                                    APIOperator oprtrParams = new APIOperator();
                                    oprtrParams.Description = this.xmlLoaded.serializationResult.SettingsParam.Operators[row].Description;
                                    oprtrParams.Code = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Operators[row].Code);
                                    oprtrParams.TinCashier = this.xmlLoaded.serializationResult.SettingsParam.Operators[row].TinCashier;
                                    oprtrParams.Department = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Operators[row].Department);
                                    oprtrParams.DiscMarkup = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Operators[row].DiscMarkup);
                                    oprtrParams.Macro = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Operators[row].Macro);
                                    // The row's Password field is stored in the operator record.
                                    // The call itself is made with this.OperatorPassword, which is
                                    // a separate value taken from the form.
                                    oprtrParams.Password = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Operators[row].Password);
                                    oprtrParams.Payment = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Operators[row].Payment);
                                    oprtrParams.Program = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Operators[row].Program);
                                    oprtrParams.ProgrammingMode = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Operators[row].ProgrammingMode);
                                    oprtrParams.ReadingMode = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Operators[row].ReadingMode);
                                    oprtrParams.Refunds = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Operators[row].Refunds);
                                    oprtrParams.RegisteringMode = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Operators[row].RegisteringMode);
                                    oprtrParams.OperatorReport = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Operators[row].OperatorReport);
                                    oprtrParams.SubtotalDiscMarkup = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Operators[row].SubtotalDiscMarkup);
                                    oprtrParams.Temporary = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Operators[row].Temporary);
                                    oprtrParams.Void = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Operators[row].Void);
                                    oprtrParams.WriteOffs = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Operators[row].WriteOffs);
                                    oprtrParams.OperatorZeroset = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Operators[row].OperatorZeroset);
                                    oprtrParams.FiscalZerosetting = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Operators[row].FiscalZerosetting);
                                    oprtrParams.ZerosettingMode = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Operators[row].ZerosettingMode);

                                    // operatorID, taken from the file entry rather than the loop
                                    // index, selects which printer table row is written. The
                                    // file's ID values therefore decide where each entry lands.
                                    var resp = PrinterAPI.SetOperatorTableRow(this.OperatorPassword, operatorID, oprtrParams);
                                    if (resp != null && resp.ErrorCode == 0)
                                    {
                                        // Trace with three rows. If row 0 succeeds, the flag is
                                        // true. If row 1 then fails, it becomes false. If row 2
                                        // then succeeds, row is not 0 and the flag is false, so it
                                        // stays false. If all three succeed, the flag turns true
                                        // at row 0 and stays true.
                                        this.writeOperators = row == 0 || this.writeOperators;
                                    }
                                    else
                                    {
                                        this.writeOperators = false;
                                    }
                                }
                                catch (Exception)
                                {
                                    // A row that throws sets the group flag false. By the rule in
                                    // the success branch, later successful rows cannot set it back
                                    // to true.
                                    this.writeOperators = false;
                                }

                                // Integer division again: the bar shows 0 until the last row, then
                                // 100.
                                this.backgroundWorker.ReportProgress(((row + 1) / this.OperatorTable.Rows.Count) * 100);
                            }
                        }

                        //Printer parameters;
                        if (doPrinterParams)
                        {
                            this.currentstep = "4/13: Printer Parameters";
                            this.backgroundWorker.ReportProgress(0);
                            // Only the first PrinterParams entry is used. Every numeric field
                            // except TicketFormat2 must parse, or the worker throws.
                            int printEnergy = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].PrintEnergy);
                            // PrintSpeed, BottomLineFeed and InterlineCompression are parsed the
                            // same way as PrintEnergy. InterlineCompression is passed as the
                            // line-spacing argument.
                            int printSpeed = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].PrintSpeed);
                            int bottomFeed = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].BottomLineFeed);
                            int lineSpacing = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].InterlineCompression);
                            // TicketFormat is parsed as uint, so a negative number or text above
                            // uint.MaxValue throws inside the worker.
                            uint ticketFormat = uint.Parse(this.xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormat);
                            // ticketFormat2 starts at 0. It stays 0 when no flag is true, or when
                            // the TicketFormat2 text fails to parse.
                            uint ticketFormat2 = 0;
                            // TicketFormat2 is optional; text that does not parse leaves it 0
                            // through TryParse. Where the file has none, as the files this program
                            // writes, it is built from the four flags written beside it, bits 0 to
                            // 3 as the printer reported them.
                            PrinterParamsXML printerParamsXml = this.xmlLoaded.serializationResult.SettingsParam.PrinterParams[0];
                            if (printerParamsXml.TicketFormat2 == null)
                            {
                                // The array order fixes the bit positions: element 0 becomes bit
                                // 0, element 1 bit 1, element 2 bit 2 and element 3 bit 3.
                                // Reordering this array changes the value sent.
                                string[] ticketFormat2Flags = { printerParamsXml.TicketFormat2NoTag_1291, printerParamsXml.TicketFormat2NoTag_RUB, printerParamsXml.TicketFormat2YesTag_1013, printerParamsXml.TicketFormat2NoTag_1084 };
                                for (int bit = 0; bit < ticketFormat2Flags.Length; bit++)
                                {
                                    bool flag;
                                    if (bool.TryParse(ticketFormat2Flags[bit], out flag) && flag)
                                    {
                                        // Example: the flags "True", "false", "TRUE" and "x" set
                                        // bits 0 and 2, so ticketFormat2 = 1 | 4 = 5.
                                        // bool.TryParse ignores case, and "x" fails to parse, so
                                        // it counts as false.
                                        ticketFormat2 |= 1u << bit;
                                    }
                                }
                            }
                            else
                            {
                                // When the TicketFormat2 text is present it decides the value
                                // alone. The four flag fields are then not read at all.
                                uint.TryParse(printerParamsXml.TicketFormat2, out ticketFormat2);
                            }
                            // CutterEnabled is parsed as an int here, while the TK302 paper step
                            // parses its own CutterEnabled field as a bool.
                            int cutterEnabled = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].CutterEnabled);

                            // Enum.Parse takes either the enum member name or a numeric string. An
                            // unknown name throws.
                            DirectoryConfigurationEnum directory = (DirectoryConfigurationEnum)System.Enum.Parse(typeof(DirectoryConfigurationEnum), this.xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].DirectoryConfiguration);
                            // DirectoryConfiguration, FilenameConfiguration and FilenameExtension
                            // are all parsed before the model branch. Each must therefore be valid
                            // text for every model, including models whose overload is chosen
                            // later.
                            FilenameConfigurationEnum filename = (FilenameConfigurationEnum)System.Enum.Parse(typeof(FilenameConfigurationEnum), this.xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].FilenameConfiguration);
                            FilenameExtensionEnum extensionFile = (FilenameExtensionEnum)System.Enum.Parse(typeof(FilenameExtensionEnum), this.xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].FilenameExtension);

                            APIBaseResponse resp = null;
                            // Which overload runs depends on the model. Q3X and any model not
                            // matched below send both ticket formats and the cutter flag. VKP
                            // omits the cutter flag. Models containing "302" omit TicketFormat2.
                            // The tests run in this order, so a model string matching more than
                            // one takes the first branch.
                            if (model.Contains("Q3X"))
                            {
                                resp = PrinterAPI.SetPrinterParameters(this.OperatorPassword, printEnergy, printSpeed, bottomFeed, lineSpacing, ticketFormat, ticketFormat2, cutterEnabled, directory, filename, extensionFile);
                            }
                            else if (model.Contains("VKP"))
                            {
                                // cutterEnabled is parsed before this branch. Its text must
                                // therefore be a valid int even for VKP models, which do not send
                                // it.
                                resp = PrinterAPI.SetPrinterParameters(this.OperatorPassword, printEnergy, printSpeed, bottomFeed, lineSpacing, ticketFormat, ticketFormat2, directory, filename, extensionFile);
                            }
                            else if (model.Contains("302"))
                            {
                                // For "302" models the value built for ticketFormat2 is not sent,
                                // so the file's four TicketFormat2 flags have no effect on this
                                // path.
                                resp = PrinterAPI.SetPrinterParameters(this.OperatorPassword, printEnergy, printSpeed, bottomFeed, lineSpacing, ticketFormat, cutterEnabled, directory, filename, extensionFile);
                            }
                            else
                            {
                                resp = PrinterAPI.SetPrinterParameters(this.OperatorPassword, printEnergy, printSpeed, bottomFeed, lineSpacing, ticketFormat, ticketFormat2, cutterEnabled, directory, filename, extensionFile);
                            }

                            // Progress goes to 100 after the call returns, whether or not the
                            // printer accepted the values.
                            this.backgroundWorker.ReportProgress(100);
                            if (resp != null && resp.ErrorCode == 0)
                            {
                                this.writePrinterParams = true;
                            }
                            else
                            {
                                this.writePrinterParams = false;
                            }
                        }

                        //OFD parameters;
                        if (doOFD)
                        {
                            this.currentstep = "5/13: OFD";
                            this.backgroundWorker.ReportProgress(0);
                            // doAction decides whether SetOFDConfiguration is called, and only the
                            // port check below can clear it.
                            bool doAction = true;
                            // The OFD enums and timers come from the file's first OFDParameters
                            // entry.
                            FDOChannelEnum fdoChannel = (FDOChannelEnum)System.Enum.Parse(typeof(FDOChannelEnum), this.xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].FDOChannel);
                            // The file's TimerC value is passed in the timerSIM position of
                            // SetOFDConfiguration. TimerFN and TimerACK keep matching names.
                            int timerFN = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].TimerFN);
                            int timerSIM = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].TimerC);
                            int timerACK = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].TimerACK);
                            // The configuration word is built by GetConfigurationOFDValue, not
                            // read directly from the file data here.
                            uint configuration = this.GetConfigurationOFDValue();

                            // The IP and port come from the first row of OFDParametersTable on the
                            // form, not from the file. The port must fit a ushort (0 to 65535);
                            // otherwise the write is skipped and "Incorrect OFD format" is shown.
                            string ip = this.OFDParametersTable.Rows[0].ItemArray[0].ToString();
                            // port starts at 0. TryParse also writes 0 on failure, but the send is
                            // skipped in that case.
                            ushort port = 0;
                            // Example: "5555" parses and the send goes ahead. "70000" is too large
                            // for a ushort and "abc" is not a number, so both clear doAction. A
                            // DBNull cell gives "" through ToString, which also fails.
                            if (!ushort.TryParse(this.OFDParametersTable.Rows[0].ItemArray[1].ToString(), out port))
                            {
                                doAction = false;
                            }

                            // The OISM and ASOKP site URLs are passed as strings with no format
                            // check in this code. A missing value reaches the API call as null.
                            string OISMWebSiteUrl = this.xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].OISMWebSiteUrl;
                            // These site ports use ushort.Parse, so an empty value or one above
                            // 65535 throws. The bad port checked above does not throw.
                            ushort OISMWebSitePort = ushort.Parse(this.xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].OISMWebSitePort);
                            int OISMTimeout = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].OISMTimeout);
                            int notifyTimeout = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].NotifyTimeout);
                            string ASOKPWebSiteUrl = this.xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].ASOKPWebSiteUrl;
                            ushort ASOKPWebSitePort = ushort.Parse(this.xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].ASOKPWebSitePort);
                            int ASOKPTimeout = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].ASOKPTimeout);
                            int ASOKPTimeout2 = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].ASOKPTimeout2);

                            if (doAction)
                            {
                                // Both branches make the same SetOFDConfiguration call with the
                                // same arguments. The model test does not change what is sent.
                                if (model.Contains("FUSION") || model.Contains("VKP"))
                                {
                                    // The argument order passes notifyTimeout before OISMTimeout,
                                    // while the ASOKP pair follows in declared order. Any change
                                    // here must follow the parameter list of SetOFDConfiguration.
                                    APIBaseResponse resp = PrinterAPI.SetOFDConfiguration(
                                        this.OperatorPassword,
                                        ip,
                                        port,
                                        timerFN,
                                        timerSIM,
                                        timerACK,
                                        configuration,
                                        OISMWebSiteUrl,
                                        OISMWebSitePort,
                                        notifyTimeout,
                                        OISMTimeout,
                                        ASOKPWebSiteUrl,
                                        ASOKPWebSitePort,
                                        ASOKPTimeout,
                                        ASOKPTimeout2);

                                    this.backgroundWorker.ReportProgress(100);
                                    if (resp != null && resp.ErrorCode == 0)
                                    {
                                        this.writeOFDParams = true;
                                    }
                                    else
                                    {
                                        this.writeOFDParams = false;
                                    }
                                }
                                else
                                {
                                    APIBaseResponse resp = PrinterAPI.SetOFDConfiguration(
                                        this.OperatorPassword,
                                        ip,
                                        port,
                                        timerFN,
                                        timerSIM,
                                        timerACK,
                                        configuration,
                                        OISMWebSiteUrl,
                                        OISMWebSitePort,
                                        notifyTimeout,
                                        OISMTimeout,
                                        ASOKPWebSiteUrl,
                                        ASOKPWebSitePort,
                                        ASOKPTimeout,
                                        ASOKPTimeout2);

                                    this.backgroundWorker.ReportProgress(100);
                                    if (resp != null && resp.ErrorCode == 0)
                                    {
                                        this.writeOFDParams = true;
                                    }
                                    else
                                    {
                                        this.writeOFDParams = false;
                                    }
                                }
                            }
                            else
                            {
                                // The MessageBox is shown from the worker thread.
                                // DialogCenteringService wraps it so the box is placed relative to
                                // this form.
                                using (var centering = new DialogCenteringService(this))
                                {
                                    MessageBox.Show("Incorrect OFD format");
                                }

                                // The flag is cleared here as well. The ticked OFD box is
                                // therefore reported as TitleError in the result form.
                                this.writeOFDParams = false;
                            }
                        }

                        //ETH parameteres;
                        if (doETH)
                        {
                            this.currentstep = "6/13: Ethernet parameters";
                            this.backgroundWorker.ReportProgress(0);
                            // Models containing "302" use the TK302 Ethernet command. It also
                            // carries a printer name and a second DNS address.
                            if (System.Text.RegularExpressions.Regex.IsMatch(model, "302"))
                            {
                                // Regex.IsMatch with the literal pattern "302" has no special
                                // characters. It matches the same models as model.Contains("302")
                                // in the printer parameters step.
                                bool doAction = true;

                                // Each TryParse below writes its out value even on failure, so
                                // these initial values matter only until the matching parse runs.
                                int port = 0;
                                IPAddress ip = null;
                                IPAddress netmask = null;
                                IPAddress gateway = null;
                                IPAddress dns = null;
                                IPAddress dns2 = null;
                                // name starts empty and is replaced by PrinterName whenever that
                                // field is non-null.
                                string name = "";

                                // DHCPEnabled must be "True" or "False" in any case. bool.Parse
                                // throws on anything else, and this line runs before the format
                                // checks below.
                                bool dhcp = bool.Parse(this.xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].DHCPEnabled);
                                // Each failed parse clears doAction, but the checks go on. In this
                                // way all fields are tested, and one format error message is shown
                                // at the end instead of the first failure stopping the checks.
                                if (!int.TryParse(this.xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].Port, out port))
                                {
                                    doAction = false;
                                }

                                // IPAddress.TryParse accepts IPv4 and IPv6 text and returns false
                                // for null or empty input. A short form such as "10.1" is accepted
                                // and read as 10.0.0.1.
                                if (!IPAddress.TryParse(this.xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].IPAddress, out ip))
                                {
                                    doAction = false;
                                }

                                if (!IPAddress.TryParse(this.xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].NetMask, out netmask))
                                {
                                    doAction = false;
                                }

                                if (!IPAddress.TryParse(this.xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].Gateway, out gateway))
                                {
                                    doAction = false;
                                }

                                if (!IPAddress.TryParse(this.xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].DNS, out dns))
                                {
                                    doAction = false;
                                }

                                // For "302" models a second DNS address is required. An empty DNS2
                                // fails TryParse and blocks the whole Ethernet write, even when
                                // every other field is valid.
                                if (!IPAddress.TryParse(this.xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].DNS2, out dns2))
                                {
                                    doAction = false;
                                }

                                // A null printer name blocks the write. An empty name is allowed
                                // and sent as it is.
                                if (this.xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].PrinterName == null)
                                {
                                    doAction = false;
                                }
                                else
                                {
                                    // An empty PrinterName is passed as it is, so the printer
                                    // receives an empty name.
                                    name = this.xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].PrinterName;
                                }

                                if (doAction)
                                {
                                    // port here is any int that parses. No 0 to 65535 range check
                                    // is made before this call, unlike the OFD port.
                                    APIBaseResponse resp = PrinterAPI.SetTK302EthernetConfiguration(this.OperatorPassword, dhcp, name, ip, netmask, gateway, dns, dns2, port);
                                    this.backgroundWorker.ReportProgress(100);
                                    if (resp != null && resp.ErrorCode == 0)
                                    {
                                        this.writeETHParams = true;
                                    }
                                    else
                                    {
                                        this.writeETHParams = false;
                                    }
                                }
                                else
                                {
                                    using (var centering = new DialogCenteringService(this))
                                    {
                                        MessageBox.Show("Incorrect ETH format");
                                    }

                                    this.writeETHParams = false;
                                }
                            }
                            else
                            {
                                // Models other than 302 take only one DNS address and no name.
                                bool doAction = true;

                                // The non-"302" path collects one fewer address and no name. It
                                // otherwise follows the same collect-all-failures pattern as the
                                // branch above.
                                int port = 0;
                                IPAddress ip = null;
                                IPAddress netmask = null;
                                IPAddress gateway = null;
                                IPAddress dns = null;
                                bool dhcp = bool.Parse(this.xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].DHCPEnabled);
                                if (!int.TryParse(this.xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].Port, out port))
                                {
                                    doAction = false;
                                }

                                if (!IPAddress.TryParse(this.xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].IPAddress, out ip))
                                {
                                    doAction = false;
                                }

                                if (!IPAddress.TryParse(this.xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].NetMask, out netmask))
                                {
                                    doAction = false;
                                }

                                if (!IPAddress.TryParse(this.xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].Gateway, out gateway))
                                {
                                    doAction = false;
                                }

                                // Only DNS is checked on this path. DNS2 and PrinterName in the
                                // file are neither read nor required.
                                if (!IPAddress.TryParse(this.xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].DNS, out dns))
                                {
                                    doAction = false;
                                }

                                if (doAction)
                                {
                                    // SetEthernetConfiguration takes dhcp, the four addresses and
                                    // the port, with no name and no second DNS.
                                    APIBaseResponse resp = PrinterAPI.SetEthernetConfiguration(this.OperatorPassword, dhcp, ip, netmask, gateway, dns, port);
                                    this.backgroundWorker.ReportProgress(100);
                                    if (resp != null && resp.ErrorCode == 0)
                                    {
                                        this.writeETHParams = true;
                                    }
                                    else
                                    {
                                        this.writeETHParams = false;
                                    }
                                }
                                else
                                {
                                    using (var centering = new DialogCenteringService(this))
                                    {
                                        MessageBox.Show("Incorrect ETH format");
                                    }

                                    this.writeETHParams = false;
                                }
                            }
                        }

                        //Ticket configurations;
                        if (doTicket)
                        {
                            this.currentstep = "7/13: Ticket config";
                            this.backgroundWorker.ReportProgress(0);
                            // Models containing "302" never send ticket configuration. The flag
                            // stays false, so the result form shows an error or E_UNSUPPORTED,
                            // depending on the checkbox state.
                            if (System.Text.RegularExpressions.Regex.IsMatch(model, "302"))
                            {
                                // For "302" models the ticket fields below are not parsed, so
                                // their text in the file is never checked.
                                this.writeTicketConf = false;
                            }
                            else
                            {
                                // All thirteen ticket flags must be valid bool text, or the worker
                                // throws before anything is sent.
                                bool asyncPrint = bool.Parse(this.xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].AsyncPrint);
                                bool cancelledDoc = bool.Parse(this.xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].CancelledDocPrint);
                                bool nonFiscTckMode = bool.Parse(this.xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].NotFiscTicketHeader);
                                bool pluCode = bool.Parse(this.xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].PrintPluCode);
                                bool printSubtotal = bool.Parse(this.xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].PrintSubtotal);
                                bool printNumberOfPieces = bool.Parse(this.xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].PrintNumPieces);
                                bool printOnlyIfNotZero = bool.Parse(this.xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].PrintOnlyIfNotZero);
                                bool periodicalPrint = bool.Parse(this.xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].PrintPeriodical);
                                bool printOperator = bool.Parse(this.xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].PrintOperator);
                                // PrintUnitQty from the file is passed as showUnitsAndNotCode, and
                                // TicketCopy as printTckCopy. The other flags keep names close to
                                // their file fields.
                                bool showUnitsAndNotCode = bool.Parse(this.xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].PrintUnitQty);
                                bool printTckCopy = bool.Parse(this.xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].TicketCopy);
                                bool printDetailVAT = bool.Parse(this.xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].PrintDetailVat);
                                bool saveTckBmp = bool.Parse(this.xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].SaveTicketBmp);

                                // The thirteen boolean values are positional. Their order in this
                                // call must match the parameter order of
                                // SetTicketConfigurationParameters, because the compiler cannot
                                // catch a swap between two bools.
                                APIBaseResponse resp = PrinterAPI.SetTicketConfigurationParameters(
                                    this.OperatorPassword,
                                    asyncPrint,
                                    cancelledDoc,
                                    nonFiscTckMode,
                                    pluCode,
                                    printSubtotal,
                                    printNumberOfPieces,
                                    printOnlyIfNotZero,
                                    periodicalPrint,
                                    printOperator,
                                    showUnitsAndNotCode,
                                    printTckCopy,
                                    printDetailVAT,
                                    saveTckBmp);
                                this.backgroundWorker.ReportProgress(100);
                                if (resp != null && resp.ErrorCode == 0)
                                {
                                    this.writeTicketConf = true;
                                }
                                else
                                {
                                    this.writeTicketConf = false;
                                }
                            }
                        }

                        //Departments configurations;
                        if (doDepts)
                        {
                            this.currentstep = "8/13: Departments";
                            this.backgroundWorker.ReportProgress(0);
                            // The loop count comes from DepartmentsTable while the data comes from
                            // the file's Departments array. The file must have at least as many
                            // entries as the table has rows.
                            for (int row = 0; row < this.DepartmentsTable.Rows.Count; row++)
                            {
                                // Unlike the operators step, a failing department row shows a
                                // message box with the exception text, and the loop then goes on
                                // to the next row.
                                try
                                {
                                    // Price, MinAmount, MaxAmount and Price1 are parsed as long.
                                    // The other numeric fields are parsed as int.
                                    int departmentID = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Departments[row].DepartmentID.ToString());
                                    // A fresh APIDepartment is built for every row, so no field
                                    // from the previous row remains.
                                    APIDepartment departmentParams = new APIDepartment();

                                    departmentParams.Description = this.xmlLoaded.serializationResult.SettingsParam.Departments[row].Description;
                                    // Example: a Price of "3000000000" is larger than int.MaxValue
                                    // but fits in a long, so it parses here. The same text in an
                                    // int field such as VatCode would throw.
                                    departmentParams.Price = long.Parse(this.xmlLoaded.serializationResult.SettingsParam.Departments[row].Price);
                                    departmentParams.VatCode = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Departments[row].VatCode);
                                    departmentParams.SingleItemReceipt = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Departments[row].SingleItemReceipt);
                                    departmentParams.WriteOffsOperatorType = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Departments[row].WriteOffsOperatorType);
                                    departmentParams.VoidOperatorType = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Departments[row].VoidOperatorType);
                                    departmentParams.DiscMarkupOperatorType = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Departments[row].DiscMarkupOperatorType);
                                    departmentParams.DepartmentOperatorType = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Departments[row].DepartmentOperatorType);
                                    departmentParams.MinAmount = long.Parse(this.xmlLoaded.serializationResult.SettingsParam.Departments[row].MinAmount);
                                    departmentParams.MaxAmount = long.Parse(this.xmlLoaded.serializationResult.SettingsParam.Departments[row].MaxAmount);
                                    departmentParams.DiscMarkupMode = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Departments[row].DiscMarkupMode);
                                    departmentParams.Macro = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Departments[row].Macro);
                                    departmentParams.Price1 = long.Parse(this.xmlLoaded.serializationResult.SettingsParam.Departments[row].Price1);
                                    departmentParams.DepartmentGroup = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.Departments[row].DepartmentGroup);

                                    // departmentID comes from the file entry rather than from row.
                                    // The file's IDs therefore choose which printer table rows are
                                    // written.
                                    var resp = PrinterAPI.SetDepartmentTableRow(this.OperatorPassword, departmentID, departmentParams);
                                    // Progress is reported before the response is checked, so the
                                    // bar advances for failed rows as well.
                                    this.backgroundWorker.ReportProgress(((row + 1) / this.DepartmentsTable.Rows.Count) * 100);
                                    if (resp != null && resp.ErrorCode == 0)
                                    {
                                        // A row that failed before keeps the group failed.
                                        this.writeDepartmens = row == 0 || this.writeDepartmens;
                                    }
                                    else
                                    {
                                        this.writeDepartmens = false;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    using (var centering = new DialogCenteringService(this))
                                    {
                                        // MessageBox.Show blocks this worker thread until the user
                                        // closes the box. The remaining rows, and every later
                                        // step, wait for that click.
                                        MessageBox.Show(ex.Message, Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }

                                    this.writeDepartmens = false;
                                }
                            }
                        }

                        //USB configurations;
                        if (doUSB)
                        {
                            this.currentstep = "9/13: USB Profile";
                            this.backgroundWorker.ReportProgress(0);
                            // The "302" test runs first. Other models go on to the PortIsOpened
                            // check in the else-if below.
                            if (System.Text.RegularExpressions.Regex.IsMatch(model, "302"))
                            {
                                // doAction is set to 1 and never changed, so the else branch below
                                // is never reached.
                                int doAction = 1;
                                // TK302 models send a USB class and address. Other models send a
                                // single USB profile enum.
                                TK302UsbClassEnum usbClass = (TK302UsbClassEnum)Enum.Parse(typeof(TK302UsbClassEnum), this.xmlLoaded.serializationResult.SettingsParam.USBProfile[0].USBClass);
                                // USBClass and USBAddress are parsed before the doAction test.
                                // Text that fails to parse throws and ends the worker there.
                                int usbAddress = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.USBProfile[0].USBAddress);

                                if (doAction != 0)
                                {
                                    // The address is passed before the class in this call, the
                                    // reverse of the order in which they were read above.
                                    APIBaseResponse resp = PrinterAPI.SetTK302USBConfiguration(this.OperatorPassword, usbAddress, usbClass);
                                    this.backgroundWorker.ReportProgress(100);
                                    if (resp != null && resp.ErrorCode == 0)
                                    {
                                        this.writeUSB = true;
                                    }
                                    else
                                    {
                                        this.writeUSB = false;
                                    }
                                }
                                else
                                {
                                    using (var centering = new DialogCenteringService(this))
                                    {
                                        MessageBox.Show("Incorrect format: TK302-FB USB Profile Settings");
                                    }

                                    this.writeUSB = false;
                                }
                            }
                            else if (PrinterAPI.PortIsOpened)
                            {
                                // For models other than 302, the port must still be open when the
                                // worker reaches this step. If it has closed since the start, the
                                // step sends nothing and writeUSB stays false.
                                int doAction = 1;
                                UsbProfileEnum usbProfile = (UsbProfileEnum)Enum.Parse(typeof(UsbProfileEnum), this.xmlLoaded.serializationResult.SettingsParam.USBProfile[0].USBProfile);

                                if (doAction != 0)
                                {
                                    APIBaseResponse resp = PrinterAPI.SetUSBProfileConfiguration(this.OperatorPassword, usbProfile);
                                    this.backgroundWorker.ReportProgress(100);
                                    if (resp != null && resp.ErrorCode == 0)
                                    {
                                        this.writeUSB = true;
                                    }
                                    else
                                    {
                                        this.writeUSB = false;
                                    }
                                }
                                else
                                {
                                    using (var centering = new DialogCenteringService(this))
                                    {
                                        MessageBox.Show("Incorrect format: USB Profile Settings");
                                    }

                                    this.writeUSB = false;
                                }
                            }
                        }

                        //Communication parameters;
                        if (doCommunication)
                        {
                            this.currentstep = "10/13: Communication Params";
                            this.backgroundWorker.ReportProgress(0);
                            // The two branches parse the same fields and make the same
                            // SetCommunicationConfiguration call. The "302" test does not change
                            // what is sent.
                            if (System.Text.RegularExpressions.Regex.IsMatch(model, "302"))
                            {
                                int doAction = 1;
                                // Protocol, Handshake, PCChannel and PaperMissing are all
                                // required. A null value makes Enum.Parse throw
                                // ArgumentNullException, which ends the worker.
                                ProtocolEnum protocol = (ProtocolEnum)Enum.Parse(typeof(ProtocolEnum), this.xmlLoaded.serializationResult.SettingsParam.CommunicationParams[0].Protocol);
                                HandshakeEnum handShaking = (HandshakeEnum)Enum.Parse(typeof(HandshakeEnum), this.xmlLoaded.serializationResult.SettingsParam.CommunicationParams[0].Handshake);
                                PCChannelTypeEnum pcChannel = (PCChannelTypeEnum)Enum.Parse(typeof(PCChannelTypeEnum), this.xmlLoaded.serializationResult.SettingsParam.CommunicationParams[0].PCChannel);
                                PaperMissingEnum paperMissing = (PaperMissingEnum)Enum.Parse(typeof(PaperMissingEnum), this.xmlLoaded.serializationResult.SettingsParam.CommunicationParams[0].PaperMissing);

                                // Baud rate and bit number are passed as plain ints. This code
                                // does not check their range.
                                int configBaudrate = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.CommunicationParams[0].Baudrate);
                                int configBitNumber = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.CommunicationParams[0].BitNumber);
                                // TXFooter, TXEcho and DisplayLine must each be "True" or "False",
                                // in any letter case, for bool.Parse to accept them.
                                bool configTXFooter = bool.Parse(this.xmlLoaded.serializationResult.SettingsParam.CommunicationParams[0].TXFooter);
                                bool configTXEcho = bool.Parse(this.xmlLoaded.serializationResult.SettingsParam.CommunicationParams[0].TXEcho);
                                bool configDisplayLine = bool.Parse(this.xmlLoaded.serializationResult.SettingsParam.CommunicationParams[0].DisplayLine);

                                if (doAction != 0)
                                {
                                    // handShaking is passed after the two TX flags, and pcChannel
                                    // and paperMissing come last. This order differs from the
                                    // order of the parses above and must match the API's parameter
                                    // list.
                                    APIBaseResponse resp = PrinterAPI.SetCommunicationConfiguration(this.OperatorPassword, protocol, configBaudrate, configBitNumber, configTXFooter, configTXEcho, handShaking, configDisplayLine, pcChannel, paperMissing);

                                    this.backgroundWorker.ReportProgress(100);
                                    if (resp != null && resp.ErrorCode == 0)
                                    {
                                        this.writeCommunnicationParams = true;
                                    }
                                    else
                                    {
                                        this.writeCommunnicationParams = false;
                                    }
                                }
                                else
                                {
                                    using (var centering = new DialogCenteringService(this))
                                    {
                                        MessageBox.Show("Incorrect format: Communication Parameters");
                                    }

                                    this.writeCommunnicationParams = false;
                                }
                            }
                            else
                            {
                                // This branch reads exactly the same fields as the "302" branch,
                                // so a file valid for one model family is valid for the other.
                                int doAction = 1;
                                ProtocolEnum protocol = (ProtocolEnum)Enum.Parse(typeof(ProtocolEnum), this.xmlLoaded.serializationResult.SettingsParam.CommunicationParams[0].Protocol);
                                HandshakeEnum handShaking = (HandshakeEnum)Enum.Parse(typeof(HandshakeEnum), this.xmlLoaded.serializationResult.SettingsParam.CommunicationParams[0].Handshake);
                                PCChannelTypeEnum pcChannel = (PCChannelTypeEnum)Enum.Parse(typeof(PCChannelTypeEnum), this.xmlLoaded.serializationResult.SettingsParam.CommunicationParams[0].PCChannel);
                                PaperMissingEnum paperMissing = (PaperMissingEnum)Enum.Parse(typeof(PaperMissingEnum), this.xmlLoaded.serializationResult.SettingsParam.CommunicationParams[0].PaperMissing);

                                int configBaudrate = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.CommunicationParams[0].Baudrate);
                                int configBitNumber = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.CommunicationParams[0].BitNumber);
                                bool configTXFooter = bool.Parse(this.xmlLoaded.serializationResult.SettingsParam.CommunicationParams[0].TXFooter);
                                bool configTXEcho = bool.Parse(this.xmlLoaded.serializationResult.SettingsParam.CommunicationParams[0].TXEcho);
                                bool configDisplayLine = bool.Parse(this.xmlLoaded.serializationResult.SettingsParam.CommunicationParams[0].DisplayLine);

                                if (doAction != 0)
                                {
                                    APIBaseResponse resp = PrinterAPI.SetCommunicationConfiguration(this.OperatorPassword, protocol, configBaudrate, configBitNumber, configTXFooter, configTXEcho, handShaking, configDisplayLine, pcChannel, paperMissing);

                                    this.backgroundWorker.ReportProgress(100);
                                    if (resp != null && resp.ErrorCode == 0)
                                    {
                                        this.writeCommunnicationParams = true;
                                    }
                                    else
                                    {
                                        this.writeCommunnicationParams = false;
                                    }
                                }
                                else
                                {
                                    using (var centering = new DialogCenteringService(this))
                                    {
                                        MessageBox.Show("Incorrect format: Communication Parameters");
                                    }

                                    this.writeCommunnicationParams = false;
                                }
                            }
                        }

                        //TK302FB RS-232 Params;
                        if (doTKRS232)
                        {
                            this.currentstep = "11/13: TK302 RS232 Params";
                            this.backgroundWorker.ReportProgress(0);
                            // This group is not gated by model. Its checkbox being enabled is what
                            // limits it in the result form, where a disabled box shows
                            // E_UNSUPPORTED.
                            int doAction = 1;
                            // Handshaking is parsed into TK302HandshakeEnum. The other four fields
                            // are plain ints with no range check in this code.
                            TK302HandshakeEnum handshakeTypeTk302 = (TK302HandshakeEnum)Enum.Parse(typeof(TK302HandshakeEnum), this.xmlLoaded.serializationResult.SettingsParam.TK302RS232Settings[0].Handshaking);
                            int baudRateTk302 = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.TK302RS232Settings[0].BaudRate);
                            int bitNumberTk302 = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.TK302RS232Settings[0].BitNumber);
                            // Parity and BusyCondition are passed as ints, BusyCondition under the
                            // name stateTK302 as the last argument.
                            int parityTk302 = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.TK302RS232Settings[0].Parity);
                            int stateTK302 = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.TK302RS232Settings[0].BusyCondition);
                            if (doAction != 0)
                            {
                                // The arguments go in this order: baud rate, bit number, parity,
                                // handshake type and then state. Note that this does not match the
                                // order of the parses above.
                                APIBaseResponse resp = PrinterAPI.SetTK302RS232Configuration(this.OperatorPassword, baudRateTk302, bitNumberTk302, parityTk302, handshakeTypeTk302, stateTK302);

                                this.backgroundWorker.ReportProgress(100);
                                if (resp != null && resp.ErrorCode == 0)
                                {
                                    this.writeTK302rs232Settings = true;
                                }
                                else
                                {
                                    this.writeTK302rs232Settings = false;
                                }
                            }
                            else
                            {
                                using (var centering = new DialogCenteringService(this))
                                {
                                    MessageBox.Show("Incorrect format: TK302 RS232 Config");
                                }

                                this.writeTK302rs232Settings = false;
                            }
                        }

                        //TK302FB Paper Settings;
                        if (doTKPaper)
                        {
                            this.currentstep = "12/13: TK302 Paper Settings";
                            this.backgroundWorker.ReportProgress(0);
                            int doAction = 1;
                            // The file's CutterEnabled field is sent as the auto-skip flag, and
                            // PaperWidth as the margin. The field names in the file and the API
                            // parameters differ.
                            bool autoSkipTK302 = bool.Parse(this.xmlLoaded.serializationResult.SettingsParam.TK302PaperSettings[0].CutterEnabled);
                            // The mapping from the file is PaperWidth to margin, CharsInch to
                            // charsPerLine, PrintDensity to printDensity and SpeedQuality to
                            // printQuality.
                            int marginTK302 = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.TK302PaperSettings[0].PaperWidth);
                            int charsPerLineTK302 = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.TK302PaperSettings[0].CharsInch);
                            int printDensityTK302 = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.TK302PaperSettings[0].PrintDensity);
                            int printQualityTK302 = int.Parse(this.xmlLoaded.serializationResult.SettingsParam.TK302PaperSettings[0].SpeedQuality);
                            if (doAction != 0)
                            {
                                // All five TK302 paper values go in one call, so
                                // writeTK302PaperSettings reflects that single response.
                                APIBaseResponse resp = PrinterAPI.SetTK302PaperConfiguration(this.OperatorPassword, autoSkipTK302, marginTK302, charsPerLineTK302, printDensityTK302, printQualityTK302);

                                this.backgroundWorker.ReportProgress(100);
                                if (resp != null && resp.ErrorCode == 0)
                                {
                                    this.writeTK302PaperSettings = true;
                                }
                                else
                                {
                                    this.writeTK302PaperSettings = false;
                                }
                            }
                            else
                            {
                                using (var centering = new DialogCenteringService(this))
                                {
                                    MessageBox.Show("Incorrect format: TK302-FB Paper Settings");
                                }
                            }
                        }

                        //Logos;
                        if (doLogo)
                        {
                            this.currentstep = "13/13: Save Logos";
                            this.backgroundWorker.ReportProgress(0);
                            // Logos are written one at a time, each through an open, write and
                            // close sequence on the printer.
                            for (int numLogo = 0; numLogo < this.xmlLoaded.serializationResult.SettingsParam.Logos.Count(); numLogo++)
                            {
                                // imgBytes is cleared before each logo, so each one is written
                                // with its own bytes only.
                                this.imgBytes.Clear();
                                // The step label is replaced for each logo with a 0-based index,
                                // so the first logo shows as "№ 0". The label changes here without
                                // a ReportProgress(0) call.
                                this.currentstep = "13/13: Logo № " + numLogo.ToString();
                                // LogoName serves two purposes. It is the file name under
                                // LOG_PATH, and, with the "nor:" prefix, the file name on the
                                // printer.
                                string path = this.xmlLoaded.serializationResult.SettingsParam.Logos[numLogo].LogoName;
                                // The file's LogoSize is replaced below by the actual length of
                                // the file on disk, and that length is the size passed to
                                // FileOpen.
                                int bytesNumber = this.xmlLoaded.serializationResult.SettingsParam.Logos[numLogo].LogoSize;

                                // Logo files are read from the LOG_PATH folder, under the name
                                // stored in the file. A missing file throws and ends the worker.
                                FileStream fileReaded = File.Open(GlobalConfiguration.LOG_PATH + "\\" + path, FileMode.Open, FileAccess.Read);

                                // Disposing the StreamReader at the end of this block also closes
                                // fileReaded. The bytes themselves are read from fileReaded
                                // directly, one at a time.
                                using (var reader = new StreamReader(fileReaded))
                                {
                                    // The cast to int limits logo files to int.MaxValue bytes.
                                    bytesNumber = (int)fileReaded.Length;
                                    // The loop reads one byte per pass for the file's length taken
                                    // just above, so imgBytes ends up with one entry per byte of
                                    // the file.
                                    for (int i = 0; i < bytesNumber; i++)
                                    {
                                        this.imgBytes.Add((byte)fileReaded.ReadByte());

                                        this.backgroundWorker.ReportProgress(((i + 1) / bytesNumber) * 100);
                                    }
                                }

                                // The printer file name is the stored logo name with the "nor:"
                                // prefix. FileClose is called only when the open succeeded.
                                APIBaseResponse respOpen = PrinterAPI.FileOpen(this.OperatorPassword, "nor:" + path, FileOpenModeEnum.FileOpenModeWrite, bytesNumber);
                                // respOpen is used without a null check, unlike the other
                                // responses.
                                if (respOpen.ErrorCode == 0)
                                {
                                    // The logo's bytes are written in one call.
                                    APIBaseResponse respWrite = PrinterAPI.FileWrite(this.OperatorPassword, this.imgBytes);
                                    // writeLogo follows the same rule as the table steps. Logo 0
                                    // sets it, later successes only keep it, and any failure
                                    // clears it for the rest of the run.
                                    if (respWrite != null && respWrite.ErrorCode == 0)
                                    {
                                        // A logo that failed before keeps the group failed.
                                        this.writeLogo = numLogo == 0 || this.writeLogo;
                                    }
                                    else
                                    {
                                        this.writeLogo = false;
                                    }

                                    // FileClose runs after the write whatever its result, so a
                                    // failed write still closes the printer file before the next
                                    // logo is opened. Its response is not checked and does not
                                    // affect writeLogo.
                                    PrinterAPI.FileClose(this.OperatorPassword);
                                }
                                else
                                {
                                    // A failed open skips both the write and the close for this
                                    // logo, and the loop goes on to the next logo.
                                    this.writeLogo = false;
                                }
                            }
                        }
                    });

                    // RunWorkerCompleted is raised on the UI thread, so reading checkboxes and
                    // showing forms from here is allowed.
                    this.backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(
                        (snd, ea) =>
                        {
                            // There are thirteen status strings, one for each group, in the same
                            // order as the ResultForm properties set at the end of this handler.
                            string hrd, ftr, ops, plt, ofd, eth, tkt, dpt, usb, com, r32, pp, lgs;
                            // Every status is filled in by one of the branches below. The empty
                            // string is only an initial value.
                            hrd = ftr = ops = plt = ofd = eth = tkt = dpt = usb = com = r32 = pp = lgs = ""; //Empty string

                            // Each group maps to UPD_COMPLETE when its write flag is set, to
                            // IGNORED when its box was not ticked, and otherwise to TitleError. A
                            // ticked group whose file section was null also shows TitleError.
                            if (this.writeHeader)
                            {
                                hrd = Multilang.Re6Cache.Current.GetTextElement("UPD_COMPLETE").ToString();
                            }
                            else
                            {
                                // Checked is read at completion time, not at the moment the run
                                // started. A box the user changed during the run is reported by
                                // its new state.
                                if (!this.checkBoxHeader.Checked)
                                {
                                    hrd = Multilang.Re6Cache.Current.GetTextElement("IGNORED").ToString();
                                }
                                else
                                {
                                    // This branch covers several cases: a ticked box whose file
                                    // section was null, a send that failed, and a step never
                                    // reached because the worker threw.
                                    hrd = Multilang.Re6Cache.Current.GetTextElement("TitleError").ToString();
                                }
                            }

                            if (this.writeFooter)
                            {
                                ftr = Multilang.Re6Cache.Current.GetTextElement("UPD_COMPLETE").ToString();
                            }
                            else
                            {
                                if (!this.checkBoxFooter.Checked)
                                {
                                    ftr = Multilang.Re6Cache.Current.GetTextElement("IGNORED").ToString();
                                }
                                else
                                {
                                    ftr = Multilang.Re6Cache.Current.GetTextElement("TitleError").ToString();
                                }
                            }

                            if (this.writeOperators)
                            {
                                ops = Multilang.Re6Cache.Current.GetTextElement("UPD_COMPLETE").ToString();
                            }
                            else
                            {
                                if (!this.checkBoxOperators.Checked)
                                {
                                    ops = Multilang.Re6Cache.Current.GetTextElement("IGNORED").ToString();
                                }
                                else
                                {
                                    ops = Multilang.Re6Cache.Current.GetTextElement("TitleError").ToString();
                                }
                            }

                            if (this.writePrinterParams)
                            {
                                plt = Multilang.Re6Cache.Current.GetTextElement("UPD_COMPLETE").ToString();
                            }
                            else
                            {
                                if (!this.checkBoxPrinterParameters.Checked)
                                {
                                    plt = Multilang.Re6Cache.Current.GetTextElement("IGNORED").ToString();
                                }
                                else
                                {
                                    plt = Multilang.Re6Cache.Current.GetTextElement("TitleError").ToString();
                                }
                            }

                            if (this.writeOFDParams)
                            {
                                ofd = Multilang.Re6Cache.Current.GetTextElement("UPD_COMPLETE").ToString();
                            }
                            else
                            {
                                if (!this.checkBoxOFDParameters.Checked)
                                {
                                    ofd = Multilang.Re6Cache.Current.GetTextElement("IGNORED").ToString();
                                }
                                else
                                {
                                    ofd = Multilang.Re6Cache.Current.GetTextElement("TitleError").ToString();
                                }
                            }

                            if (this.writeETHParams)
                            {
                                eth = Multilang.Re6Cache.Current.GetTextElement("UPD_COMPLETE").ToString();
                            }
                            else
                            {
                                if (!this.checkBoxEthernetParameters.Checked)
                                {
                                    eth = Multilang.Re6Cache.Current.GetTextElement("IGNORED").ToString();
                                }
                                else
                                {
                                    eth = Multilang.Re6Cache.Current.GetTextElement("TitleError").ToString();
                                }
                            }

                            if (this.writeTicketConf)
                            {
                                tkt = Multilang.Re6Cache.Current.GetTextElement("UPD_COMPLETE").ToString();
                            }
                            else
                            {
                                // Ticket, TK302 RS232 and TK302 paper also check Enabled first. A
                                // disabled box reports E_UNSUPPORTED even if it is ticked.
                                if (!this.checkBoxTicketConfiguration.Enabled)
                                {
                                    tkt = Multilang.Re6Cache.Current.GetTextElement("E_UNSUPPORTED").ToString();
                                }
                                else if (!this.checkBoxTicketConfiguration.Checked)
                                {
                                    tkt = Multilang.Re6Cache.Current.GetTextElement("IGNORED").ToString();
                                }
                                else
                                {
                                    tkt = Multilang.Re6Cache.Current.GetTextElement("TitleError").ToString();
                                }
                            }

                            if (this.writeDepartmens)
                            {
                                dpt = Multilang.Re6Cache.Current.GetTextElement("UPD_COMPLETE").ToString();
                            }
                            else
                            {
                                if (!this.checkBoxDepartments.Checked)
                                {
                                    dpt = Multilang.Re6Cache.Current.GetTextElement("IGNORED").ToString();
                                }
                                else
                                {
                                    dpt = Multilang.Re6Cache.Current.GetTextElement("TitleError").ToString();
                                }
                            }

                            if (this.writeUSB)
                            {
                                usb = Multilang.Re6Cache.Current.GetTextElement("UPD_COMPLETE").ToString();
                            }
                            else
                            {
                                if (!this.checkBoxUSBProfile.Checked)
                                {
                                    usb = Multilang.Re6Cache.Current.GetTextElement("IGNORED").ToString();
                                }
                                else
                                {
                                    usb = Multilang.Re6Cache.Current.GetTextElement("TitleError").ToString();
                                }
                            }

                            if (this.writeCommunnicationParams)
                            {
                                com = Multilang.Re6Cache.Current.GetTextElement("UPD_COMPLETE").ToString();
                            }
                            else
                            {
                                if (!this.checkBoxCommunicationParameters.Checked)
                                {
                                    com = Multilang.Re6Cache.Current.GetTextElement("IGNORED").ToString();
                                }
                                else
                                {
                                    com = Multilang.Re6Cache.Current.GetTextElement("TitleError").ToString();
                                }
                            }

                            if (this.writeTK302rs232Settings)
                            {
                                r32 = Multilang.Re6Cache.Current.GetTextElement("UPD_COMPLETE").ToString();
                            }
                            else
                            {
                                if (!this.checkBoxTK302rs232.Enabled)
                                {
                                    r32 = Multilang.Re6Cache.Current.GetTextElement("E_UNSUPPORTED").ToString();
                                }
                                else if (!this.checkBoxTK302rs232.Checked)
                                {
                                    r32 = Multilang.Re6Cache.Current.GetTextElement("IGNORED").ToString();
                                }
                                else
                                {
                                    r32 = Multilang.Re6Cache.Current.GetTextElement("TitleError").ToString();
                                }
                            }

                            if (this.writeTK302PaperSettings)
                            {
                                pp = Multilang.Re6Cache.Current.GetTextElement("UPD_COMPLETE").ToString();
                            }
                            else
                            {
                                if (!this.checkBoxTK302Paper.Enabled)
                                {
                                    pp = Multilang.Re6Cache.Current.GetTextElement("E_UNSUPPORTED").ToString();
                                }
                                else if (!this.checkBoxTK302Paper.Checked)
                                {
                                    pp = Multilang.Re6Cache.Current.GetTextElement("IGNORED").ToString();
                                }
                                else
                                {
                                    pp = Multilang.Re6Cache.Current.GetTextElement("TitleError").ToString();
                                }
                            }

                            if (this.writeLogo)
                            {
                                lgs = Multilang.Re6Cache.Current.GetTextElement("UPD_COMPLETE").ToString();
                            }
                            else
                            {
                                if (!this.checkBoxLogo.Checked)
                                {
                                    lgs = Multilang.Re6Cache.Current.GetTextElement("IGNORED").ToString();
                                }
                                else
                                {
                                    lgs = Multilang.Re6Cache.Current.GetTextElement("TitleError").ToString();
                                }
                            }

                            // ResultForm receives the thirteen strings through properties before
                            // it is shown. Those properties have no link back to the write flags.
                            ResultForm updateResultForm = new ResultForm();
                            updateResultForm.Header = hrd;
                            updateResultForm.Footer = ftr;
                            updateResultForm.Operators = ops;
                            updateResultForm.PrinterParams = plt;
                            updateResultForm.OFD = ofd;
                            updateResultForm.ETH = eth;
                            updateResultForm.Ticket = tkt;
                            updateResultForm.Depts = dpt;
                            updateResultForm.USB = usb;
                            updateResultForm.Comm = com;
                            updateResultForm.RS232 = r32;
                            updateResultForm.Paper = pp;
                            updateResultForm.Logo = lgs;

                            // The result dialog is modal, so the wait dialog stays open until the
                            // user closes the results.
                            updateResultForm.ShowDialog();

                            // The wait dialog is closed and disposed only after the results are
                            // dismissed. Then focus returns to this form.
                            this.wo.CloseDialog();
                            this.wo.DisposeDialog();
                            // Focus is given back to this form only after both the results dialog
                            // and the wait dialog are gone.
                            this.Focus();
                        });

                    // The worker is started before the wait dialog is shown. Show with an owner
                    // does not block, so the worker runs while the dialog is displayed.
                    this.backgroundWorker.RunWorkerAsync();
                    this.wo.Show(this);
                }
                else
                {
                    // This branch is reached when no group qualified. If nothing at all was
                    // ticked, a warning asks the user to select parameters. If some box was ticked
                    // but its file section was null, an incorrect-parameters error is shown
                    // instead.
                    if (!isSet && !this.checkBoxFooter.Checked && !this.checkBoxHeader.Checked && !this.checkBoxDepartments.Checked && !this.checkBoxCommunicationParameters.Checked && !this.checkBoxEthernetParameters.Checked && !this.checkBoxLogo.Checked && !this.checkBoxOFDParameters.Checked && !this.checkBoxOperators.Checked && !this.checkBoxOperators.Checked && !this.checkBoxPrinterParameters.Checked && !this.checkBoxTicketConfiguration.Checked && !this.checkBoxTK302Paper.Checked && !this.checkBoxTK302rs232.Checked && !this.checkBoxUSBProfile.Checked)
                    {
                        using (var centering = new DialogCenteringService(this))
                        {
                            MessageBox.Show(Multilang.Re6Cache.Current.GetTextElement("E_NO_SELECTED_PARAMS"), Multilang.Re6Cache.Current.GetTextElement("TitleWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        // Example: Header ticked but the Header section null leaves isSet false.
                        // The all-unticked test above then fails, so E_INCORRECT_PARAMS is shown
                        // and no worker starts.
                        using (var centering = new DialogCenteringService(this))
                        {
                            MessageBox.Show(Multilang.Re6Cache.Current.GetTextElement("E_INCORRECT_PARAMS"), Multilang.Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            else
            {
                // On this path nothing is sent, and the write flags keep the false values cleared
                // at the top of the method.
                using (var centering = new DialogCenteringService(this))
                {
                    MessageBox.Show(Multilang.Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"), Multilang.Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
