/*
 * A Windows Forms window that runs fiscal-printer reports through a shared ProtocolAPI instance
 * and shows their results. Each report button first checks that the port is open, then clears
 * RxReportList and the COM log. It calls one PrinterAPI method, passing a print flag taken from
 * checkBoxReportPrint, and decodes the returned bytes into a string. That string is written to
 * textBoxCOMLog through LogMessage, while LogResponse writes a one-line summary of the response
 * object to textBoxAdvRepLog. On load the two combo boxes are bound to small DataTables, and
 * labelTotal is filled with the last fiscal document number, which the range reports use as their
 * default.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Custom.Fiscal.RUSProtocolAPI;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;
using Custom.Fiscal.RUSProtocolAPI.Enums;
using Custom.Fiscal.RUSProtocolAPI.PrinterCodePages;
using Custom.Fiscal.RUSProtocolTEST.Multilang;

namespace Custom.Fiscal.RUSProtocolTEST
{
    public partial class AdvancedReportForm : BaseForm
    {
        /// <summary>
        /// Column names shared by both combo DataTables; each combo's DisplayMember and ValueMember
        /// are set to these, so renaming one without the other breaks the binding and
        /// SelectedValue.
        /// </summary>
        private const string COMBO_VALUE_MEMBER_LABEL = "Value";
        private const string COMBO_DISPLAY_MEMBER_LABEL = "Description";
        /// <summary>
        /// Backing tables for comboBoxReportType and comboBoxFDReportType; they are filled once in
        /// the Load handler and stay bound for the life of the form.
        /// </summary>
        private DataTable tableSetReportDocumentTypeEnum = new DataTable("FMInfoEnum");
        private DataTable tableSetFDReportDocumentTypeEnum = new DataTable("LastFiscalDocumentEnum");
        private WaitOperation wo = new WaitOperation();
        /// <summary>
        /// Decoded report strings for the request in progress; every report handler clears it
        /// first, so after a click it holds at most the one string from that request.
        /// </summary>
        private List<string> RxReportList = new List<string>();
        /// <summary>
        /// Must be assigned, together with OperatorPassword, before the form loads, because the
        /// Load handler calls GetTicketInfo on it straight away.
        /// </summary>
        public ProtocolAPI PrinterAPI { get; set; }

        public string OperatorPassword { get; set; }

        /// <summary>
        /// The Load handler is attached after InitializeComponent so the combo boxes and labelTotal
        /// already exist when it runs.
        /// </summary>
        public AdvancedReportForm() : base()
        {
            InitializeComponent();
            Load += AdvancedReportForm_Load;
        }

        /// <summary>
        /// Binds both combo boxes and then shows the last fiscal document number, which the range
        /// report buttons fall back to when both of their number boxes hold zero.
        /// </summary>
        private void AdvancedReportForm_Load(object sender, EventArgs e)
        {
            SetFMDocumentType(comboBoxReportType);
            SetFDDocumentType(comboBoxFDReportType);
            // The result is used without an error check; labelTotal just shows whatever
            // LastFDDocumentNumber holds as text.
            APITicketInfoResponse resTC = PrinterAPI.GetTicketInfo(this.OperatorPassword);
            labelTotal.Text = resTC.LastFDDocumentNumber.ToString();
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sends a raw command frame instead of calling a named API method, and logs the decoded
        /// reply to the COM log; it shows the port error when the port is closed.
        /// </summary>
        private void buttonEcrInfo_X01_Click(object sender, EventArgs e)
        {
            if (PrinterAPI.PortIsOpened)
            {
                RxReportList.Clear();
                textBoxCOMLog.Clear();
                // Two fixed frames that differ only near the end; the checked print box selects
                // the second one.
                byte[] datain = new byte[] { 0x11, 0x11, 0x12, 0x30, 0x30, 0x35, 0x30, 0x30, 0x30, 0x37, 0x32, 0x30, 0x30, 0x30, 0x31, 0x1E, 0x31, 0x32, 0x45, 0x1F };
                if (checkBoxReportPrint.Checked)
                {
                    //string Print 11 11 12 30 30 35 30 30 30 37 32 30 30 30 31 1E 30 32 46 1f
                    datain = new byte[] { 0x11, 0x11, 0x12, 0x30, 0x30, 0x35, 0x30, 0x30, 0x30, 0x37, 0x32, 0x30, 0x30, 0x30, 0x31, 0x1E, 0x30, 0x32, 0x46, 0x1f };
                }
                // The reply's Value bytes are decoded directly; no ErrorCode is checked on this
                // path.
                APICommandResultToPC res = PrinterAPI.SendRxCommandToPrinter(this.OperatorPassword, datain);
                string text = string.Empty;
                var size = res.Value.Length;
                // Drops the last byte before decoding: a 10-byte reply decodes bytes 0 to 8, and a
                // zero-length reply gives Take(-1), which yields an empty sequence and an empty
                // string.
                this.RxReportList.Add(CustomEncoding.GetUnicodeStringFromBytes(res.Value.Skip(0).Take(size - 1).ToArray()));
                // RxReportList was cleared above, so this loop writes the single decoded reply.
                for (int x = 0; x < RxReportList.Count(); x++)
                {
                    LogMessage(RxReportList[x]);
                }
            }
            else
            {
                using (var dialogCentering = new DialogCenteringService(this))
                {
                    MessageBox.Show(this, Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Requests fiscal memory info of the kind chosen in comboBoxReportType; on success it logs
        /// the decoded text and the response, and on failure it fetches and shows the printer's
        /// last error.
        /// </summary>
        private void buttonFMInfo_X83_Click(object sender, EventArgs e)
        {
            if (PrinterAPI.PortIsOpened)
            {
                bool value_ok = true;
            
                if (value_ok)
                {
                    RxReportList.Clear();
                    textBoxCOMLog.Clear();

                    int report_type = 1;
                    FMInfoEnum reportType;
                    // SelectedValue returns the Value column of the chosen row (0, 1 or 2 as built
                    // in SetFMDocumentType), which is unboxed straight to FMInfoEnum.
                    reportType = (FMInfoEnum)comboBoxReportType.SelectedValue;
                    // report_type starts at 1 and becomes 0 when the print box is checked; this is
                    // the same rule in every report handler here.
                    if (checkBoxReportPrint.Checked)
                    {
                        report_type = 0;
                    }
                    APIAdvancedResponse resFMINFo = PrinterAPI.GetFMInfo(this.OperatorPassword, report_type, reportType);
                    string text = string.Empty;
                    if (resFMINFo.ErrorCode == 0)
                    {
                        // Any exception while decoding or logging, for example a null Value that
                        // makes Length throw, is caught here and shown as a fixed no-data message
                        // instead of reaching the caller.
                        try
                        {
                            var size = resFMINFo.Value.Length;
                            this.RxReportList.Add(CustomEncoding.GetUnicodeStringFromBytes(resFMINFo.Value.Skip(0).Take(size - 1).ToArray()));
                            LogResponse("FM Info:", resFMINFo);
                        }
                        catch
                        {
                            using (var dialogCentering = new DialogCenteringService(this))
                            {
                                string text_No_Data = "No Data Recieved";
                                MessageBox.Show(this, text_No_Data, Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        
                    }
                    else
                    {
                        // A non-zero ErrorCode is followed by a separate GetLastError request,
                        // whose code and description go into both the advanced log and the dialog.
                        APILastErrorResponse lastError = PrinterAPI.GetLastError(this.OperatorPassword);
                        LogResponse("FM Info:", lastError);
                        string text_error = "Error." + "\nError code: " + lastError.LastErrorCode.ToString() + "\nError Description: " + lastError.LastErrorDescription;
                        using (var dialogCentering = new DialogCenteringService(this))
                        {
                            MessageBox.Show(this, text_error, Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    // Runs after both branches; on the error path RxReportList is still empty, so
                    // nothing is written to the COM log.
                    for (int x = 0; x < RxReportList.Count(); x++)
                    {
                        LogMessage(RxReportList[x]);
                    }
                }
                else
                {
                    using (var dialogCentering = new DialogCenteringService(this))
                    {
                        MessageBox.Show(this, Re6Cache.Current.GetTextElement("E_INCORRECT_FORMAT"), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                using (var dialogCentering = new DialogCenteringService(this))
                {
                    MessageBox.Show(this, Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Clears only the COM log and its backing list; the advanced log keeps its lines until
        /// buttonClearAdvancedLog is used.
        /// </summary>
        private void buttonClearLog_Click(object sender, EventArgs e)
        {
            this.RxReportList.Clear();
            this.textBoxCOMLog.Clear();
        }

        /// <summary>
        /// Appends one line to textBoxCOMLog, keeping the box near 200 lines, and then scrolls the
        /// view back to the top.
        /// </summary>
        public void LogMessage(string value)
        {
            string str = string.Empty;
            str += value;
            str += Environment.NewLine;

            Action action = () =>
            {
                if (textBoxCOMLog.Lines.Length > 200)
                {
                    string[] lines = new string[200];
                    Array.Copy(textBoxCOMLog.Lines, 1, lines, 0, 200);
                    textBoxCOMLog.Lines = lines;
                }

                textBoxCOMLog.AppendText(str);
                textBoxCOMLog.ScrollToCaret();
            };

            // Invoke runs the action on the thread that owns the text box and waits for it to
            // finish, so the box is updated before the scroll below.
            textBoxCOMLog.Invoke(action);
            // The caret is moved to the start after the append, so the view ends up at the top of
            // the log rather than at the newest line.
            textBoxCOMLog.SelectionStart = 0;
            textBoxCOMLog.ScrollToCaret();
        }

        /// <summary>
        /// Writes the current COM log text to a .txt file the user picks; nothing is written if the
        /// dialog is cancelled.
        /// </summary>
        private void buttonSaveToFile_Click(object sender, EventArgs e)
        {
            SaveFileDialog SaveFileDialog = new SaveFileDialog();
            SaveFileDialog.Filter = "txt (*.txt)|*.txt";
            SaveFileDialog.RestoreDirectory = true;
            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // OpenFile returns a Stream, which is cast to FileStream for AddText; the using
                // block closes it after the write.
                using (FileStream fs = (FileStream)SaveFileDialog.OpenFile())
                {
                    AddText(fs, this.textBoxCOMLog.Text);
                }
            }
        }

        /// <summary>
        /// Encodes the whole text as UTF-8 and writes it in one call from offset 0.
        /// </summary>
        private static void AddText(FileStream fs, string value)
        {
            byte[] info = new UTF8Encoding(true).GetBytes(value);
            fs.Write(info, 0, info.Length);
        }
        /// <summary>
        /// Builds the Value and Description columns and three rows (0, 1, 2) with localized texts,
        /// then binds the combo by setting DisplayMember, ValueMember and DataSource in that order.
        /// </summary>
        private void SetFMDocumentType(object obj)
        {
            DataColumn columnId = new DataColumn();
            columnId.DataType = System.Type.GetType("System.Int32");
            columnId.ColumnName = COMBO_VALUE_MEMBER_LABEL;
            // Adding a second column named Value to the same table throws DuplicateNameException,
            // so this method can run only once per form instance.
            tableSetReportDocumentTypeEnum.Columns.Add(columnId);
            DataColumn columnName = new DataColumn();
            columnName.DataType = System.Type.GetType("System.String");
            columnName.ColumnName = COMBO_DISPLAY_MEMBER_LABEL;
            tableSetReportDocumentTypeEnum.Columns.Add(columnName);
            // Row values 0, 1 and 2 are what the FM info handler casts to FMInfoEnum, so their
            // order and numbers must match that enum.
            DataRow row = tableSetReportDocumentTypeEnum.NewRow();
            row[COMBO_VALUE_MEMBER_LABEL] = 0;
            row[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("FMStatus");
            tableSetReportDocumentTypeEnum.Rows.Add(row);
            row = tableSetReportDocumentTypeEnum.NewRow();
            row[COMBO_VALUE_MEMBER_LABEL] = 1;
            row[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("Registration");
            tableSetReportDocumentTypeEnum.Rows.Add(row);
            row = tableSetReportDocumentTypeEnum.NewRow();
            row[COMBO_VALUE_MEMBER_LABEL] = 2;
            row[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("OFDStatus");
            tableSetReportDocumentTypeEnum.Rows.Add(row);
            ((ComboBox)obj).DisplayMember = COMBO_DISPLAY_MEMBER_LABEL;
            ((ComboBox)obj).ValueMember = COMBO_VALUE_MEMBER_LABEL;
            ((ComboBox)obj).DataSource = tableSetReportDocumentTypeEnum;
        }

        /// <summary>
        /// Same pattern as SetFMDocumentType, with two rows (0 and 1) whose values are cast to
        /// LastFiscalDocumentEnum by the fiscal document report handler; it also may run only once
        /// per instance.
        /// </summary>
        private void SetFDDocumentType(object obj)
        {
            DataColumn columnId = new DataColumn();
            columnId.DataType = System.Type.GetType("System.Int32");
            columnId.ColumnName = COMBO_VALUE_MEMBER_LABEL;
            tableSetFDReportDocumentTypeEnum.Columns.Add(columnId);
            DataColumn columnName = new DataColumn();
            columnName.DataType = System.Type.GetType("System.String");
            columnName.ColumnName = COMBO_DISPLAY_MEMBER_LABEL;
            tableSetFDReportDocumentTypeEnum.Columns.Add(columnName);
            DataRow row = tableSetFDReportDocumentTypeEnum.NewRow();
            row[COMBO_VALUE_MEMBER_LABEL] = 0;
            row[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("ShortReport");
            tableSetFDReportDocumentTypeEnum.Rows.Add(row);
            row = tableSetFDReportDocumentTypeEnum.NewRow();
            row[COMBO_VALUE_MEMBER_LABEL] = 1;
            row[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("FullReport");
            tableSetFDReportDocumentTypeEnum.Rows.Add(row);
            ((ComboBox)obj).DisplayMember = COMBO_DISPLAY_MEMBER_LABEL;
            ((ComboBox)obj).ValueMember = COMBO_VALUE_MEMBER_LABEL;
            ((ComboBox)obj).DataSource = tableSetFDReportDocumentTypeEnum;
        }
        /// <summary>
        /// Requests ECR info with GetECRInfo, using only the print flag; the reply handling matches
        /// the FM info handler but has no try/catch around decoding.
        /// </summary>
        private void buttonEcrInfo_701_Click(object sender, EventArgs e)
        {
            if (PrinterAPI.PortIsOpened)
            {
                bool value_ok = true;

                if (value_ok)
                {
                    RxReportList.Clear();
                    textBoxCOMLog.Clear();

                    int report_type = 1;
                    FMInfoEnum reportType2 = (FMInfoEnum)comboBoxReportType.SelectedValue;
                    if (checkBoxReportPrint.Checked)
                    {
                        report_type = 0;
                    }
                    // Only the password and report_type are passed; the combo value read above
                    // does not take part in this request.
                    APIAdvancedResponse resFMINFo = PrinterAPI.GetECRInfo(this.OperatorPassword, report_type);
                    string text = string.Empty;
                    if (resFMINFo.ErrorCode == 0)
                    {
                        var size = resFMINFo.Value.Length;
                        this.RxReportList.Add(CustomEncoding.GetUnicodeStringFromBytes(resFMINFo.Value.Skip(0).Take(size - 1).ToArray()));
                        LogResponse("ECR Info:", resFMINFo);
                        
                    }
                    else
                    {
                        APILastErrorResponse lastError = PrinterAPI.GetLastError(this.OperatorPassword);
                        LogResponse("ECR Info:", lastError);
                        string text_error = "Error." + "\nError code: " + lastError.LastErrorCode.ToString() + "\nError Description: " + lastError.LastErrorDescription;
                        using (var dialogCentering = new DialogCenteringService(this))
                        {
                            MessageBox.Show(this, text_error, Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    for (int x = 0; x < RxReportList.Count(); x++)
                    {
                        LogMessage(RxReportList[x]);
                    }
                }
                else
                {
                    using (var dialogCentering = new DialogCenteringService(this))
                    {
                        MessageBox.Show(this, Re6Cache.Current.GetTextElement("E_INCORRECT_FORMAT"), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                using (var dialogCentering = new DialogCenteringService(this))
                {
                    MessageBox.Show(this, Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Requests fiscal documents by number range, reading the range from the two FM ticket
        /// boxes and the detail level from comboBoxFDReportType.
        /// </summary>
        private void buttonFMReport_784_Click(object sender, EventArgs e)
        {
            if (PrinterAPI.PortIsOpened)
            {
                bool value_ok = true;

                RxReportList.Clear();
                textBoxCOMLog.Clear();

                int report_type = 1;
                int firstTicket = 0;
                // TryParse sets the out value to 0 when parsing fails, so an empty or non-numeric
                // box both clears value_ok and leaves that end of the range at 0.
                if (!int.TryParse(textBoxFirstTicket.Text, out firstTicket))
                {
                    value_ok = false;
                }
                int lastTicket = 0;
                if (!int.TryParse(textBoxLastTicket.Text, out lastTicket))
                {
                    value_ok = false;
                }
                LastFiscalDocumentEnum reportType = (LastFiscalDocumentEnum)comboBoxFDReportType.SelectedValue;
                if (checkBoxReportPrint.Checked)
                {
                    report_type = 0;
                }
                // With both boxes reading "0" and labelTotal showing "57", first and last both
                // become 57, so the request covers only the last document; if either box failed to
                // parse, value_ok is already false and the format error is shown instead.
                if (firstTicket == 0 && lastTicket == 0)
                {
                    int.TryParse(labelTotal.Text, out firstTicket);
                    int.TryParse(labelTotal.Text, out lastTicket);
                }
                // The request is sent only when both boxes parsed as integers; otherwise the
                // localized incorrect-format message is shown and the printer is not called.
                if (value_ok)
                {
                    // The range is passed as it stands; the handler does not check that
                    // firstTicket is at most lastTicket.
                    APIAdvancedResponse resFDbyNumber = PrinterAPI.GetFDbyNumber(this.OperatorPassword, report_type, firstTicket, lastTicket, reportType);
                    string text = string.Empty;
                    if (resFDbyNumber.ErrorCode == 0)
                    {
                        // A zero ErrorCode with a null Value is logged with a hint to check the
                        // numbers, and nothing is decoded or written to the COM log.
                        if (resFDbyNumber.Value != null)
                        {
                            var size = resFDbyNumber.Value.Length;
                            this.RxReportList.Add(CustomEncoding.GetUnicodeStringFromBytes(resFDbyNumber.Value.Skip(0).Take(size - 1).ToArray()));
                            LogResponse("ECR Report:", resFDbyNumber);
                        }
                        else
                        {
                            LogResponse("ECR Report: Please check document number(s)", resFDbyNumber);
                        }
                        
                    }
                    else
                    {
                        APILastErrorResponse lastError = PrinterAPI.GetLastError(this.OperatorPassword);
                        LogResponse("ECR Report:", lastError);
                        string text_error = "Error." + "\nError code: " + lastError.LastErrorCode.ToString() + "\nError Description: " + lastError.LastErrorDescription;
                        using (var dialogCentering = new DialogCenteringService(this))
                        {
                            MessageBox.Show(this, text_error, Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    for (int x = 0; x < RxReportList.Count(); x++)
                    {
                        LogMessage(RxReportList[x]);
                    }
                }
                else
                {
                    using (var dialogCentering = new DialogCenteringService(this))
                    {
                        MessageBox.Show(this, Re6Cache.Current.GetTextElement("E_INCORRECT_FORMAT"), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                using (var dialogCentering = new DialogCenteringService(this))
                {
                    MessageBox.Show(this, Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Requests OFD confirmations for a document range read from the _conf boxes; parsing, the
        /// zero-zero fallback to labelTotal and the error path follow the fiscal document handler.
        /// </summary>
        private void buttonOFDReport_787_Click(object sender, EventArgs e)
        {
            if (PrinterAPI.PortIsOpened)
            {
                bool value_ok = true;

                RxReportList.Clear();
                textBoxCOMLog.Clear();

                int report_type = 1;
                int firstTicket = 0;
                if (!int.TryParse(textBoxFirstTicket_conf.Text, out firstTicket))
                {
                    value_ok = false;
                }
                int lastTicket = 0;
                if (!int.TryParse(textBoxLastTicket_conf.Text, out lastTicket))
                {
                    value_ok = false;
                }
                if (checkBoxReportPrint.Checked)
                {
                    report_type = 0;
                }
                // Both zero means the last fiscal document is used as first and last, as traced in
                // the fiscal document handler.
                if(firstTicket == 0 && lastTicket == 0)
                {
                    int.TryParse(labelTotal.Text, out firstTicket);
                    int.TryParse(labelTotal.Text, out lastTicket);
                }
                if (value_ok)
                {
                    // Unlike the fiscal document report, Value is decoded without a null check on
                    // the success path.
                    APIAdvancedResponse resOFDConfirm = PrinterAPI.GetOFDConfirmation(this.OperatorPassword, report_type, firstTicket, lastTicket);
                    string text = string.Empty;
                    if (resOFDConfirm.ErrorCode == 0)
                    {
                        var size = resOFDConfirm.Value.Length;
                        this.RxReportList.Add(CustomEncoding.GetUnicodeStringFromBytes(resOFDConfirm.Value.Skip(0).Take(size - 1).ToArray()));
                        LogResponse("OFD Report:", resOFDConfirm);
                        
                    }
                    else
                    {
                        APILastErrorResponse lastError = PrinterAPI.GetLastError(this.OperatorPassword);
                        LogResponse("OFD Report:", lastError);
                        string text_error = "Error." + "\nError code: " + lastError.LastErrorCode.ToString() + "\nError Description: " + lastError.LastErrorDescription;
                        using (var dialogCentering = new DialogCenteringService(this))
                        {
                            MessageBox.Show(this, text_error, Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    for (int x = 0; x < RxReportList.Count(); x++)
                    {
                        LogMessage(RxReportList[x]);
                    }
                }
                else
                {
                    using (var dialogCentering = new DialogCenteringService(this))
                    {
                        MessageBox.Show(this, Re6Cache.Current.GetTextElement("E_INCORRECT_FORMAT"), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                using (var dialogCentering = new DialogCenteringService(this))
                {
                    MessageBox.Show(this, Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Reads a fixed file from the printer's file system in three steps (FileOpen in read mode,
        /// FileGetSize, FileRead of that many bytes), then decodes it into the COM log and closes
        /// the file.
        /// </summary>
        private void buttonLastSavedFD_Click(object sender, EventArgs e)
        {
            this.RxReportList.Clear();
            this.textBoxCOMLog.Clear();

            // Path string passed unchanged to the printer's FileOpen call.
            string filename = "nor:\\tck.spl";
            string PorukaZaSnimanje = "tck";
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "TCK (*.spl)|*.spl";
            saveDialog.Title = PorukaZaSnimanje;
            saveDialog.RestoreDirectory = true;

            long size = 0;
            // The last argument is passed as 0 to FileOpen; any failure here is logged and shown
            // with the response's own code and description, not through GetLastError.
            APIBaseResponse OpenFile = PrinterAPI.FileOpen(this.OperatorPassword, filename, FileOpenModeEnum.FILE_RD, 0);
            if (OpenFile.ErrorCode == 0)
            {
                // Size is read after a successful open and is then used as the exact byte count
                // for FileRead.
                APIFileGetSizeResponse getSize = PrinterAPI.FileGetSize(OperatorPassword);
                if (getSize.ErrorCode == 0)
                {
                    size = getSize.Size;
                    // The long size is cast to int for FileRead, which takes an int byte count.
                    APIFileReadResponse getFile = PrinterAPI.FileRead(OperatorPassword, (int)size);
                    // As in the other handlers, the last byte is dropped before decoding;
                    // FileRead's ErrorCode is not checked before Value is used.
                    this.RxReportList.Add(CustomEncoding.GetUnicodeStringFromBytes(getFile.Value.Skip(0).Take(getFile.Value.Length - 1).ToArray()));
                    LogResponse("Get Last Saved FD:", getFile);
                    for (int x = 0; x < RxReportList.Count(); x++)
                    {
                        LogMessage(RxReportList[x]);
                    }
                    // FileClose runs only on this success path, after the text has been logged.
                    PrinterAPI.FileClose(OperatorPassword);
                }
                else
                {
                    // A failed size query is reported from getSize itself, with its code and
                    // description in both the log and the dialog.
                    LogResponse("Get Last Saved FD:", getSize);
                    string text_error = "Error." + "\nError code: " + getSize.ErrorCode.ToString() + "\nError Description: " + getSize.ErrorDescription;
                    using (var dialogCentering = new DialogCenteringService(this))
                    {
                        MessageBox.Show(this, text_error, Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                LogResponse("Get Last Saved FD:", OpenFile);
                string text_error = "Error." + "\nError code: " + OpenFile.ErrorCode.ToString() + "\nError Description: " + OpenFile.ErrorDescription;
                using (var dialogCentering = new DialogCenteringService(this))
                {
                    MessageBox.Show(this, text_error, Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Same open, size, read, close sequence as the last saved document handler, applied to a
        /// second fixed path on the printer.
        /// </summary>
        private void baseButton2_Click(object sender, EventArgs e)
        {
            this.RxReportList.Clear();
            this.textBoxCOMLog.Clear();
            // Path passed to FileOpen in read mode, as in the .spl reader above.
            string filename = "nor:\\tck.txt";
            string PorukaZaSnimanje = "tck";
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "TXT (*.txt)|*.txt";
            saveDialog.Title = PorukaZaSnimanje;
            saveDialog.RestoreDirectory = true;

            long size = 0;
            APIBaseResponse OpenFile = PrinterAPI.FileOpen(this.OperatorPassword, filename, FileOpenModeEnum.FILE_RD, 0);
            if (OpenFile.ErrorCode == 0)
            {
                APIFileGetSizeResponse getSize = PrinterAPI.FileGetSize(OperatorPassword);
                if (getSize.ErrorCode == 0)
                {
                    size = getSize.Size;
                    APIFileReadResponse getFile = PrinterAPI.FileRead(OperatorPassword, (int)size);
                    this.RxReportList.Add(CustomEncoding.GetUnicodeStringFromBytes(getFile.Value.Skip(0).Take(getFile.Value.Length - 1).ToArray()));
                    LogResponse("Get Last Saved FD:", getFile);
                    for (int x = 0; x < RxReportList.Count(); x++)
                    {
                        LogMessage(RxReportList[x]);
                    }
                    PrinterAPI.FileClose(OperatorPassword);
                }
                else
                {
                    // Only this failure line uses its own label; success and open failures reuse
                    // the last saved document label.
                    LogResponse("File getSize", getSize);
                    string text_error = "Error." + "\nError code: " + getSize.ErrorCode.ToString() + "\nError Description: " + getSize.ErrorDescription;
                    using (var dialogCentering = new DialogCenteringService(this))
                    {
                        MessageBox.Show(this, text_error, Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                LogResponse("Get Last Saved FD:", OpenFile);
                string text_error = "Error." + "\nError code: " + OpenFile.ErrorCode.ToString() + "\nError Description: " + OpenFile.ErrorDescription;
                using (var dialogCentering = new DialogCenteringService(this))
                {
                    MessageBox.Show(this, text_error, Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Writes one timestamped summary line for any response object to textBoxAdvRepLog, adding
        /// every extra public property found by reflection, and writes "NULL" for a null response.
        /// </summary>
        public void LogResponse(string commandEco, APIBaseResponse response)
        {
            var str = string.Empty;
            if (response != null)
            {
                // Day/month/year with milliseconds, for example "05/03/2024 14:07:09.123";
                // separators can follow the current culture.
                str += DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss.fff");
                str += " -> ";
                str += commandEco;
                str += " -> ";
                str += Re6Cache.Current.GetTextElement("SHT_Info6"); ;
                // An empty or null ErrorDescription is printed as "[NULL]", so the line layout
                // stays the same either way.
                str += string.Format(": {0} - {1}", response.ErrorCode, (string.IsNullOrEmpty(response.ErrorDescription)) ? "[NULL]" : response.ErrorDescription);
                str += " -> ";
                str += string.Format("[{0}]:{1} ", Re6Cache.Current.GetTextElement("SHT_ParamDescr24"), response.OperatorCode);
                // Maps every public property name of the response's runtime type to its value, so
                // subclasses such as APIAdvancedResponse contribute their own fields.
                var dictionary = DictionaryFromType(response);

                // Extra fields are listed only when the response has more than three properties.
                if (dictionary.Count > 3)
                {
                    str += " -> ";

                    for (int index = 0; index < dictionary.Count; index++)
                    {
                        var name = (dictionary.ElementAt(index).Key == null) ? "[NULL]" : dictionary.ElementAt(index).Key;
                        var value = "[NULL]";

                        if (dictionary.ElementAt(index).Value != null)
                        {
                            // Arrays are printed element by element, each followed by a space;
                            // other non-null values use ToString, and null values stay "[NULL]".
                            if (dictionary.ElementAt(index).Value.GetType().IsArray)
                            {
                                Type type = ((Array)dictionary.ElementAt(index).Value).GetType();
                                value = string.Empty;

                                for (var x = 0; x < ((Array)dictionary.ElementAt(index).Value).Length; x++)
                                {
                                    // Byte arrays are printed as two-digit uppercase hex, so bytes
                                    // 0x1E and 0x05 become "1E 05 ".
                                    if ((type == typeof(byte[])) || (type == typeof(byte[])))
                                    {
                                        value += string.Format("{0} ", ((byte)((Array)dictionary.ElementAt(index).Value).GetValue(x)).ToString("X2"));
                                    }
                                    else
                                    {
                                        value += string.Format("{0} ", ((Array)dictionary.ElementAt(index).Value).GetValue(x).ToString());
                                    }
                                }
                            }
                            else
                            {
                                value = dictionary.ElementAt(index).Value.ToString();
                            }
                        }

                        // The name compare ignores case and skips the three fields already printed
                        // at the start of the line.
                        if ((String.Compare(name, "ErrorCode", true) != 0) && (String.Compare(name, "ErrorDescription", true) != 0) && (String.Compare(name, "OperatorCode", true) != 0))
                            str += string.Format("[{0}]:{1} ", name, value);
                    }
                }
            }
            else
            {
                // A null response adds only "NULL" and the newline, with no timestamp.
                str += "NULL";
            }

            str += Environment.NewLine;

            // Same 200-line trim as LogMessage, but this one does not scroll back to the top
            // afterwards.
            Action action = () =>
            {
                if (textBoxAdvRepLog.Lines.Length > 200)
                {
                    string[] lines = new string[200];
                    Array.Copy(textBoxAdvRepLog.Lines, 1, lines, 0, 200);
                    textBoxAdvRepLog.Lines = lines;
                }

                textBoxAdvRepLog.AppendText(str);
                textBoxAdvRepLog.ScrollToCaret();
            };

            // Invoke marshals the append to the text box's owning thread and blocks until it is
            // done.
            textBoxAdvRepLog.Invoke(action);
        }

        /// <summary>
        /// Returns an empty dictionary for null; otherwise it holds one entry per public property,
        /// keyed by name and read through reflection with an empty index array.
        /// </summary>
        private Dictionary<string, object> DictionaryFromType(Object atype)
        {
            if (atype == null) return new Dictionary<string, object>();
            PropertyInfo[] properties = atype.GetType().GetProperties();
            Dictionary<String, object> dict = new Dictionary<String, object>();

            foreach (PropertyInfo prp in properties)
            {
                object value = prp.GetValue(atype, new object[] { });
                dict.Add(prp.Name, value);
            }
            return dict;
        }

        /// <summary>
        /// Appends raw text as one line to the advanced log, with the same 200-line trim and no
        /// timestamp.
        /// </summary>
        public void LogMessageReport(string value)
        {
            string str = string.Empty;
            str += value;
            str += Environment.NewLine;

            Action action = () =>
            {
                if (textBoxAdvRepLog.Lines.Length > 200)
                {
                    string[] lines = new string[200];
                    Array.Copy(textBoxAdvRepLog.Lines, 1, lines, 0, 200);
                    textBoxAdvRepLog.Lines = lines;
                }

                textBoxAdvRepLog.AppendText(str);
                textBoxAdvRepLog.ScrollToCaret();
            };

            textBoxAdvRepLog.Invoke(action);
        }
        /// <summary>
        /// Writes a short timestamped line to the advanced log with only the localized label and
        /// error code, or "NULL" when the response is null.
        /// </summary>
        public void LogMessageReport(string value, APIBaseResponse response)
        {
            string str = string.Empty;
            str += DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss.fff");
            str += " -> ";
            str += value;
             if (response != null)
            {
                    str += " -> ";
                    str += Re6Cache.Current.GetTextElement("SHT_Info6"); ;
                    // Unlike LogResponse, neither the description, the operator code nor any other
                    // property is included.
                    str += string.Format(": {0}", response.ErrorCode);

            }
             else
            {
                str += "NULL";
            }

            str += Environment.NewLine;

            Action action = () =>
            {
                if (textBoxAdvRepLog.Lines.Length > 200)
                {
                    string[] lines = new string[200];
                    Array.Copy(textBoxAdvRepLog.Lines, 1, lines, 0, 200);
                    textBoxAdvRepLog.Lines = lines;
                }

                textBoxAdvRepLog.AppendText(str);
                textBoxAdvRepLog.ScrollToCaret();
            };

            textBoxAdvRepLog.Invoke(action);
        }
        /// <summary>
        /// Clears only the advanced log; the COM log and RxReportList are left unchanged.
        /// </summary>
        private void buttonClearAdvancedLog_Click(object sender, EventArgs e)
        {
            textBoxAdvRepLog.Clear();
        }

        /// <summary>
        /// Same flow as the ECR info handler, but it calls GetECRInfoNoImg; the logged label is the
        /// same, so the two requests look alike in the advanced log.
        /// </summary>
        private void buttonEcrInfo_709_Click(object sender, EventArgs e)
        {
            if (PrinterAPI.PortIsOpened)
            {
                bool value_ok = true;

                if (value_ok)
                {
                    RxReportList.Clear();
                    textBoxCOMLog.Clear();

                    int report_type = 1;
                    FMInfoEnum reportType2 = (FMInfoEnum)comboBoxReportType.SelectedValue;
                    if (checkBoxReportPrint.Checked)
                    {
                        report_type = 0;
                    }
                    // Only the password and print flag are sent; the combo value read above is not
                    // passed on.
                    APIAdvancedResponse resFMINFo = PrinterAPI.GetECRInfoNoImg(this.OperatorPassword, report_type);
                    string text = string.Empty;
                    if (resFMINFo.ErrorCode == 0)
                    {
                        var size = resFMINFo.Value.Length;
                        this.RxReportList.Add(CustomEncoding.GetUnicodeStringFromBytes(resFMINFo.Value.Skip(0).Take(size - 1).ToArray()));
                        LogResponse("ECR Info:", resFMINFo);

                    }
                    else
                    {
                        APILastErrorResponse lastError = PrinterAPI.GetLastError(this.OperatorPassword);
                        LogResponse("ECR Info:", lastError);
                        string text_error = "Error." + "\nError code: " + lastError.LastErrorCode.ToString() + "\nError Description: " + lastError.LastErrorDescription;
                        using (var dialogCentering = new DialogCenteringService(this))
                        {
                            MessageBox.Show(this, text_error, Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    for (int x = 0; x < RxReportList.Count(); x++)
                    {
                        LogMessage(RxReportList[x]);
                    }
                }
                else
                {
                    using (var dialogCentering = new DialogCenteringService(this))
                    {
                        MessageBox.Show(this, Re6Cache.Current.GetTextElement("E_INCORRECT_FORMAT"), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                using (var dialogCentering = new DialogCenteringService(this))
                {
                    MessageBox.Show(this, Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
