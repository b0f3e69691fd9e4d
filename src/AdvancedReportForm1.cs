/*
 * Runs fiscal printer queries through the ProtocolAPI instance in PrinterAPI and shows the results
 * in two text boxes. Each report handler checks that the port is open and clears the upper box and
 * RxReportList. It then makes one API call with OperatorPassword and a print flag, turns the
 * returned bytes into text for the upper box, and writes a one-line summary of the response object
 * to the lower box through LogResponse. On a failed status the handler asks the device for its
 * last error, logs it and shows it in a message box. Load fills the two report-type combos and
 * stores the last document number in labelTotal, which the range reports use as their default. The
 * two "last saved" handlers read a file from device storage by opening it, getting its size,
 * reading it and closing it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Custom.Fiscal.RUSProtocolAPI;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;
using BeldaZa = Custom.Fiscal.RUSProtocolAPI.BeldaZa;
using Custom.Fiscal.RUSProtocolAPI.Enums;
using Custom.Fiscal.RUSProtocolAPI.PrinterCodePages;
using Custom.Fiscal.RUSProtocolTEST.Multilang;

namespace Custom.Fiscal.RUSProtocolTEST
{
    public partial class AdvancedReportForm1 : BaseForm
    {
        #region Fields

        /// <summary>
        /// Column names shared by both combo DataTables. The same strings become each combo's
        /// ValueMember and DisplayMember, so a table's columns and its binding must use identical
        /// names.
        /// </summary>
        const string COMBO_VALUE_MEMBER_LABEL = "Value";
        const string COMBO_DISPLAY_MEMBER_LABEL = "Description";

        #endregion

        #region Properties

        /// <summary>
        /// Must be set before the form loads, because the Load handler calls GetTicketInfo on it at
        /// once. Every button handler also uses it without a null check.
        /// </summary>
        public ProtocolAPI PrinterAPI { get; set; }

        /// <summary>
        /// Passed unchanged as the first argument to every device call made by this form.
        /// </summary>
        public string OperatorPassword { get; set; }


        #endregion

        /// <summary>
        /// Backing table for comboBoxReportType. Its Int32 "Value" column holds the number that the
        /// handlers cast to FMInfoEnum.
        /// </summary>
        private DataTable tableSetReportDocumentTypeEnum = new DataTable("FMInfoEnum");
        /// <summary>
        /// Backing table for comboBoxFDReportType. Its Int32 "Value" column holds the number cast
        /// to LastFiscalDocumentEnum for the FD-by-number report.
        /// </summary>
        private DataTable tableSetFDReportDocumentTypeEnum = new DataTable("LastFiscalDocumentEnum");
        private WaitOperation wo = new WaitOperation();
        /// <summary>
        /// Decoded text of the latest response. Each command clears it first, adds at most one
        /// entry, and then copies it line by line into textBoxCOMLog through LogMessage.
        /// </summary>
        private List<string> RxReportList = new List<string>();

        /// <summary>
        /// Only builds the controls here. Everything that needs PrinterAPI or OperatorPassword
        /// waits for Load, so the caller can set those properties after construction and before
        /// showing the form.
        /// </summary>
        public AdvancedReportForm1()
        {
            InitializeComponent();

            // Load fires when the form is first shown, which is after the caller has had a chance
            // to assign the properties.
            Load += AdvancedReportForm1_Load;
        }

        /// <summary>
        /// Binds both combos and then reads the last fiscal document number from the device.
        /// Binding comes first so that SelectedValue is an int before any button can be clicked.
        /// </summary>
        private void AdvancedReportForm1_Load(object sender, EventArgs e)
        {
            //Initialization
            SetFMDocumentType(comboBoxReportType);
            SetFDDocumentType(comboBoxFDReportType);

            // This call needs an open port and a non-null PrinterAPI. It is the only device call
            // made without checking PortIsOpened.
            BeldaZa.APITicketInfoResponse responseTicket = PrinterAPI.GetTicketInfo(OperatorPassword);
            // labelTotal doubles as the default range. When both range boxes hold 0, the range
            // reports parse this text into both ends, so it must stay a plain integer.
            labelTotal.Text = responseTicket.LastFDDocumentNumber.ToString();
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            // The designer turns off the form's control box, so this button is the intended way to
            // close the window.
            Close();
        }

        /// <summary>
        /// Sends a fixed raw command frame through SendRxCommandToPrinter. It shows only the
        /// decoded reply in the upper box and makes no entry in the lower log.
        /// </summary>
        private void buttonEcrInfo_X01_Click(object sender, EventArgs e)
        {
            if (PrinterAPI.PortIsOpened)
            {
                // Both the list and the box are cleared so that only this command's reply is
                // shown.
                RxReportList.Clear();
                textBoxCOMLog.Clear();

                // The frame is sent byte for byte. The Print check box chooses between this frame
                // and the second fixed frame below; no other input changes it.
                byte[] data = { 0x11, 0x11, 0x12, 0x30, 0x30, 0x35, 0x30, 0x30, 0x30, 0x37, 0x32, 0x30, 0x30, 0x30, 0x31, 0x1E, 0x31, 0x32, 0x45, 0x1F };

                if (checkBoxReportPrint.Checked)
                    data = new byte[] { 0x11, 0x11, 0x12, 0x30, 0x30, 0x35, 0x30, 0x30, 0x30, 0x37, 0x32, 0x30, 0x30, 0x30, 0x31, 0x1E, 0x30, 0x32, 0x46, 0x1F };

                // The response status is not checked here; the handler goes straight on to reading
                // Value.
                BeldaZa.APICommandResultToPC response = PrinterAPI.SendRxCommandToPrinter(OperatorPassword, data);
                string msg = string.Empty;
                int i = response.Value.Length;
                // All bytes except the last are turned into a string. For example, a 12-byte Value
                // decodes its first 11 bytes. A zero-length Value gives Take(-1), which yields an
                // empty string.
                RxReportList.Add(CustomEncoding.GetUnicodeStringFromBytes(response.Value.Skip(0).Take(i - 1).ToArray()));

                // RxReportList holds at most one entry at this point, so this loop writes the
                // whole decoded reply as one LogMessage call.
                for (int cnt = 0; cnt < RxReportList.Count(); cnt++)
                {
                    LogMessage(RxReportList[cnt]);
                }
            }
            else
            {
                using (new DialogCenteringService(this))
                {
                    MessageBox.Show(
                    this,
                    Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"),
                    Re6Cache.Current.GetTextElement("TitleError"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Requests FM information of the type chosen in comboBoxReportType. This is the only info
        /// handler that wraps the decoding in try/catch, so a failure while reading Value shows a
        /// message box instead of propagating.
        /// </summary>
        private void buttonFMInfo_X83_Click(object sender, EventArgs e)
        {
            if (PrinterAPI.PortIsOpened)
            {
                RxReportList.Clear();
                textBoxCOMLog.Clear();

                // Starts at 1 and becomes 0 when the Print box is ticked, so 0 is the value sent
                // for a ticked box.
                int print = 1;                      // Печатать или нет
                // SelectedValue is the boxed Int32 from the "Value" column, for example 2 for the
                // third row, and it is cast directly to the enum.
                FMInfoEnum infoType = (FMInfoEnum)comboBoxReportType.SelectedValue;

                if (checkBoxReportPrint.Checked)
                {
                    print = 0;
                }

                // The info type chosen in the combo and the print flag are both passed to the
                // device here.
                BeldaZa.APIAdvancedResponse response = PrinterAPI.GetFMInfo(OperatorPassword, print, infoType);

                string msg = string.Empty;

                // Only the EcrIsReadyToContinue status counts as success. Any other code goes to
                // the last-error query below.
                if (response.ErrorCode == (byte)HardwareErrorsEnum.EcrIsReadyToContinue)
                {
                    // Any exception while reading or decoding Value, such as a null Value, lands
                    // in the catch below.
                    try
                    {
                        int i = response.Value.Length;
                        RxReportList.Add(CustomEncoding.GetUnicodeStringFromBytes(response.Value.Skip(0).Take(i - 1).ToArray()));
                        LogResponse("FM Info:", response);
                    }
                    catch
                    {
                        // Nothing is added to RxReportList on this path, so the loop after the
                        // if/else writes nothing to the upper box.
                        using (new DialogCenteringService(this))
                        {
                            msg = "No Data Recieved";
                            MessageBox.Show(this,
                                msg,
                                Re6Cache.Current.GetTextElement("TitleError"),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    // On a non-success status the device is asked for its last error. That
                    // response, not the original one, goes to the lower log and the message box.
                    BeldaZa.APILastErrorResponse response1 = PrinterAPI.GetLastError(OperatorPassword);
                    LogResponse("FM Info:", response1);
                    // The message is built from the last-error response's own code and description
                    // fields, not from the failed response.
                    string bf = "Error." + "\nError code: " + response1.LastErrorCode.ToString() + "\nError Description: " + response1.LastErrorDescription;
                    using (new DialogCenteringService(this))
                    {
                        MessageBox.Show(this,
                                     bf,
                                            Re6Cache.Current.GetTextElement("TitleError"),
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Error);
                    }
                }

                for (int cnt = 0; cnt < RxReportList.Count(); cnt++)
                {
                    LogMessage(RxReportList[cnt]);
                }
            }
            else
            {
                using (new DialogCenteringService(this))
                {
                    MessageBox.Show(
                    this,
                    Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"),
                    Re6Cache.Current.GetTextElement("TitleError"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Resets only the upper box and its backing list. The lower box has its own clear button.
        /// </summary>
        private void buttonClearLog_Click(object sender, EventArgs e)
        {
            RxReportList.Clear();
            textBoxCOMLog.Clear();
        }

        /// <summary>
        /// Appends one block of text to textBoxCOMLog. Invoke runs the delegate on the control's UI
        /// thread and blocks until it has finished, so the lines after it see the appended text.
        /// </summary>
        public void LogMessage(string value)
        {
            string txt = string.Empty;

            txt += value;
            txt += Environment.NewLine;

            // Invoke needs the text box handle to exist. Calls made before the form is shown would
            // throw.
            textBoxCOMLog.Invoke(new MethodInvoker(delegate
            {
                // check line limit...
                if (textBoxCOMLog.Lines.Length > 200)
                {
                    // make a new temporary list
                    string[] lines = new string[200];
                    // copy all but the first line...
                    Array.Copy(textBoxCOMLog.Lines, 1, lines, 0, 200);

                    // assign back to text box
                    textBoxCOMLog.Lines = lines;
                }

                //add new line at the end
                textBoxCOMLog.AppendText(txt);
                textBoxCOMLog.ScrollToCaret();
            }));
            // After the append, the caret returns to position 0 and the box scrolls back to the
            // top. A long report therefore stays readable from its start rather than its end.
            textBoxCOMLog.SelectionStart = 0;
            textBoxCOMLog.ScrollToCaret();
        }

        /// <summary>
        /// Writes the whole upper box to a .txt file the user picks. SaveFileDialog.OpenFile
        /// creates the file or replaces an existing one, so earlier content is lost.
        /// </summary>
        private void buttonSaveToFile_Click(object sender, EventArgs e)
        {
            // The dialog is not disposed after use.
            SaveFileDialog sav = new SaveFileDialog();
            sav.Filter = "txt (*.txt)|*.txt";
            sav.RestoreDirectory = true;

            if (sav.ShowDialog() == DialogResult.OK)
            {
                // The using block closes the stream once the text is written, even if the write
                // throws.
                using (FileStream fs = (FileStream)sav.OpenFile())
                {
                    // Add text to the file.
                    AddText(fs, textBoxCOMLog.Text);
                }
            }
        }

        /// <summary>
        /// Writes the string's UTF-8 bytes to the stream at its current position.
        /// </summary>
        private static void AddText(FileStream fs, string value)
        {
            // GetBytes returns only the encoded text. The byte-order mark enabled by the
            // constructor flag comes from GetPreamble, which is never written, so the file has no
            // mark.
            byte[] info = new UTF8Encoding(true).GetBytes(value);
            fs.Write(info, 0, info.Length);
        }

        //Создаёт DataSource в ComboBox
        private void SetFMDocumentType(object obj)
        {
            // Adds the two columns to the field table and then three rows whose values 0, 1 and 2
            // carry localized captions. The last lines bind the combo, setting DisplayMember and
            // ValueMember before DataSource so the binding uses those columns from the start. Call
            // it only once per form: a second call would add duplicate column names and throw.
            DataColumn valueColumn = new DataColumn();
            valueColumn.DataType = System.Type.GetType("System.Int32");
            valueColumn.ColumnName = COMBO_VALUE_MEMBER_LABEL;

            // The table is a field, so the columns persist for the form's lifetime.
            tableSetReportDocumentTypeEnum.Columns.Add(valueColumn);

            DataColumn descriptionColumn = new DataColumn();
            descriptionColumn.DataType = System.Type.GetType("System.String");
            descriptionColumn.ColumnName = COMBO_DISPLAY_MEMBER_LABEL;

            tableSetReportDocumentTypeEnum.Columns.Add(descriptionColumn);

            // Row order sets the dropdown order. The first row (value 0) is selected by default
            // after binding.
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

        //Создаёт DataSource в ComboBox
        private void SetFDDocumentType(object obj)
        {
            // Builds the same Value/Description layout for the FD report combo with two rows: 0
            // for the short report and 1 for the full report, both captioned from the localized
            // text cache. The same call-once rule holds, since the columns go into a field table.
            DataColumn valueColumn = new DataColumn();
            valueColumn.DataType = System.Type.GetType("System.Int32");
            valueColumn.ColumnName = COMBO_VALUE_MEMBER_LABEL;

            tableSetFDReportDocumentTypeEnum.Columns.Add(valueColumn);

            DataColumn descriptionColumn = new DataColumn();
            descriptionColumn.DataType = System.Type.GetType("System.String");
            descriptionColumn.ColumnName = COMBO_DISPLAY_MEMBER_LABEL;

            tableSetFDReportDocumentTypeEnum.Columns.Add(descriptionColumn);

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
        /// ECR info request. It follows the same open-port check, status test and last-error path
        /// as the FM info handler, but without try/catch around decoding.
        /// </summary>
        private void buttonEcrInfo_701_Click(object sender, EventArgs e)
        {
            if (PrinterAPI.PortIsOpened)
            {
                RxReportList.Clear();
                textBoxCOMLog.Clear();

                // The combo value is read here but is not passed to GetECRInfo; only the print
                // flag is sent.
                int print = 1;                      // Печатать или нет
                FMInfoEnum infoType = (FMInfoEnum)comboBoxReportType.SelectedValue;

                if (checkBoxReportPrint.Checked)
                {
                    print = 0;
                }

                // The device call takes only the password and the print flag.
                BeldaZa.APIAdvancedResponse response = PrinterAPI.GetECRInfo(OperatorPassword, print);

                string msg = string.Empty;

                if (response.ErrorCode == (byte)HardwareErrorsEnum.EcrIsReadyToContinue)
                {
                    // Value is used without a null check on the success path.
                    int i = response.Value.Length;
                    RxReportList.Add(CustomEncoding.GetUnicodeStringFromBytes(response.Value.Skip(0).Take(i - 1).ToArray()));
                    LogResponse("ECR Info:", response);
                }
                else
                {
                    BeldaZa.APILastErrorResponse response1 = PrinterAPI.GetLastError(OperatorPassword);
                    LogResponse("ECR Info:", response1);
                    string bf = "Error." + "\nError code: " + response1.LastErrorCode.ToString() + "\nError Description: " + response1.LastErrorDescription;
                    using (new DialogCenteringService(this))
                    {
                        MessageBox.Show(this,
                                     bf,
                                            Re6Cache.Current.GetTextElement("TitleError"),
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Error);
                    }
                }

                for (int cnt = 0; cnt < RxReportList.Count(); cnt++)
                {
                    LogMessage(RxReportList[cnt]);
                }
            }
            else
            {
                using (new DialogCenteringService(this))
                {
                    MessageBox.Show(
                    this,
                    Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"),
                    Re6Cache.Current.GetTextElement("TitleError"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Requests fiscal documents by number range. The range comes from the upper pair of boxes
        /// and the report type from comboBoxFDReportType, and nothing is sent if either box fails
        /// to parse.
        /// </summary>
        private void buttonFMReport_784_Click(object sender, EventArgs e)
        {
            if (PrinterAPI.PortIsOpened)
            {
                bool isCorrect = true;

                RxReportList.Clear();
                textBoxCOMLog.Clear();

                int print = 1;                      // Печатать или нет
                int firstTicket = 0;                // Первый документ (0 - не включать)
                int lastTicket = 0;                 // Последний - включительно (если указано 0, но указан первый, то включительно до последнего документа)

                // A failed parse sets firstTicket to 0 and marks the input invalid. The
                // zero-default step below still runs, but the request is skipped because isCorrect
                // is false.
                if (!int.TryParse(textBoxFirstTicket.Text, out firstTicket))
                    isCorrect = false;

                if (!int.TryParse(textBoxLastTicket.Text, out lastTicket))
                    isCorrect = false;

                // The combo value is 0 for the short report and 1 for the full report, cast to
                // LastFiscalDocumentEnum.
                LastFiscalDocumentEnum reportType = (LastFiscalDocumentEnum)comboBoxFDReportType.SelectedValue;

                if (checkBoxReportPrint.Checked)
                    print = 0;

                // Both 0 means one document: the last one. For example, with labelTotal showing
                // "1234", the range becomes 1234..1234. If labelTotal does not parse, both ends
                // stay 0.
                if ((firstTicket == 0) && (lastTicket == 0)) // Если ничего не поставил, то склейка от последнего до последнего
                {
                    int.TryParse(labelTotal.Text, out firstTicket);
                    int.TryParse(labelTotal.Text, out lastTicket);
                }

                // Only the parse results decide validity. Range order and sign are left for the
                // device to handle; the boxes accept up to six characters.
                if (isCorrect)
                {
                    // The range, print flag and report type all go to the device in one call.
                    BeldaZa.APIAdvancedResponse response = PrinterAPI.GetFDbyNumber(OperatorPassword, print, firstTicket, lastTicket, reportType);

                    string msg = string.Empty;

                    if (response.ErrorCode == (byte)HardwareErrorsEnum.EcrIsReadyToContinue)
                    {
                        // A success status can still come back with no data. That case is logged
                        // with a hint to check the numbers instead of being decoded.
                        if (response.Value != null)
                        {
                            int i = response.Value.Length;
                            RxReportList.Add(CustomEncoding.GetUnicodeStringFromBytes(response.Value.Skip(0).Take(i - 1).ToArray()));
                            LogResponse("ECR Report:", response);
                        }
                        else
                        {
                            // Nothing is added to RxReportList here, so the upper box stays empty
                            // for this request.
                            LogResponse("ECR Report: Please check document number(s)", response);
                        }
                    }
                    else
                    {
                        BeldaZa.APILastErrorResponse response1 = PrinterAPI.GetLastError(OperatorPassword);
                        LogResponse("ECR Report:", response1);
                        string bf = "Error." + "\nError code: " + response1.LastErrorCode.ToString() + "\nError Description: " + response1.LastErrorDescription;
                        using (new DialogCenteringService(this))
                        {
                            MessageBox.Show(this,
                                         bf,
                                                Re6Cache.Current.GetTextElement("TitleError"),
                                         MessageBoxButtons.OK,
                                         MessageBoxIcon.Error);
                        }
                    }

                    for (int cnt = 0; cnt < RxReportList.Count(); cnt++)
                    {
                        LogMessage(RxReportList[cnt]);
                    }
                }
                else
                {
                    using (new DialogCenteringService(this))
                    {
                        MessageBox.Show(
                        this,
                        Re6Cache.Current.GetTextElement("E_INCORRECT_FORMAT"),
                        Re6Cache.Current.GetTextElement("TitleError"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                using (new DialogCenteringService(this))
                {
                    MessageBox.Show(
                    this,
                    Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"),
                    Re6Cache.Current.GetTextElement("TitleError"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Requests OFD confirmation data for a document range. It uses the second pair of range
        /// boxes, has no report-type selector, and applies the same parse, default and error rules
        /// as the FD report.
        /// </summary>
        private void buttonOFDReport_787_Click(object sender, EventArgs e)
        {
            if (PrinterAPI.PortIsOpened)
            {
                bool isCorrect = true;

                RxReportList.Clear();
                textBoxCOMLog.Clear();

                int print = 1;                      // Печатать или нет
                int firstTicket = 0;                // Первый документ (0 - не включать)
                int lastTicket = 0;                 // Последний - включительно (если указано 0, но указан первый, то включительно до последнего документа)

                // These are the _conf boxes in the lower panel, not the boxes used by the FD
                // report.
                if (!int.TryParse(textBoxFirstTicket_conf.Text, out firstTicket))
                    isCorrect = false;

                if (!int.TryParse(textBoxLastTicket_conf.Text, out lastTicket))
                    isCorrect = false;

                if (checkBoxReportPrint.Checked)
                    print = 0;

                // Both 0 again defaults to the single last document taken from labelTotal.
                if ((firstTicket == 0) && (lastTicket == 0)) // Если ничего не поставил, то склейка от последнего до последнего
                {
                    int.TryParse(labelTotal.Text, out firstTicket);
                    int.TryParse(labelTotal.Text, out lastTicket);
                }

                if (isCorrect)
                {
                    // The call takes the print flag and the two range ends only.
                    BeldaZa.APIAdvancedResponse response = PrinterAPI.GetOFDConfirmation(OperatorPassword, print, firstTicket, lastTicket);

                    string msg = string.Empty;

                    if (response.ErrorCode == (byte)HardwareErrorsEnum.EcrIsReadyToContinue)
                    {
                        int i = response.Value.Length;
                        RxReportList.Add(CustomEncoding.GetUnicodeStringFromBytes(response.Value.Skip(0).Take(i - 1).ToArray()));
                        LogResponse("OFD Report:", response);
                    }
                    else
                    {
                        BeldaZa.APILastErrorResponse response1 = PrinterAPI.GetLastError(OperatorPassword);
                        LogResponse("OFD Report:", response1);
                        string bf = "Error." + "\nError code: " + response1.LastErrorCode.ToString() + "\nError Description: " + response1.LastErrorDescription;
                        using (new DialogCenteringService(this))
                        {
                            MessageBox.Show(this,
                                         bf,
                                                Re6Cache.Current.GetTextElement("TitleError"),
                                         MessageBoxButtons.OK,
                                         MessageBoxIcon.Error);
                        }
                    }

                    for (int cnt = 0; cnt < RxReportList.Count(); cnt++)
                    {
                        LogMessage(RxReportList[cnt]);
                    }
                }
                else
                {
                    using (new DialogCenteringService(this))
                    {
                        MessageBox.Show(
                        this,
                        Re6Cache.Current.GetTextElement("E_INCORRECT_FORMAT"),
                        Re6Cache.Current.GetTextElement("TitleError"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                using (new DialogCenteringService(this))
                {
                    MessageBox.Show(
                    this,
                    Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"),
                    Re6Cache.Current.GetTextElement("TitleError"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Reads the device file at a fixed path and shows its text. Success here means ErrorCode
        /// 0, unlike the report handlers, which compare against EcrIsReadyToContinue.
        /// </summary>
        private void buttonLastSavedFD_Click(object sender, EventArgs e)
        {
            RxReportList.Clear();
            textBoxCOMLog.Clear();

            // The path names a file on the device and is passed to FileOpen as it is; it is not a
            // local path.
            string path = "nor:\\tck.spl";

            string caption = "tck";
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "TCK (*.spl)|*.spl";
            sfd.Title = caption;
            sfd.RestoreDirectory = true;

            // Read mode with a final argument of 0. The size and read calls that follow take no
            // path, so they act on whichever file this call opened.
            BeldaZa.APIBaseResponse response1 = PrinterAPI.FileOpen(OperatorPassword, path, FileOpenModeEnum.ReadFile, 0);

            // The file size is queried only after a successful open.
            if (response1.ErrorCode == (byte)0)
            {
                // The size fixes how many bytes the single read requests.
                BeldaZa.APIFileGetSizeResponse responseFS = PrinterAPI.FileGetSize(OperatorPassword);

                if (responseFS.ErrorCode == (byte)0)
                {
                    long FileSizea;
                    FileSizea = responseFS.Size;

                    // The whole file is read in one call. The long size is cast to int for the
                    // API.
                    BeldaZa.APIFileReadResponse response2 = PrinterAPI.FileRead(OperatorPassword, (int)FileSizea);

                    // As with the reports, the last byte is dropped before decoding.
                    RxReportList.Add(CustomEncoding.GetUnicodeStringFromBytes(response2.Value.Skip(0).Take(response2.Value.Length - 1).ToArray()));
                    LogResponse("Get Last Saved FD:", response2);

                    for (int cnt = 0; cnt < RxReportList.Count(); cnt++)
                    {
                        LogMessage(RxReportList[cnt]);
                    }

                    // The file is closed only on this fully successful path, after its contents
                    // are logged.
                    PrinterAPI.FileClose(OperatorPassword);
                }
                else
                {
                    // The message box shows the size response's own ErrorCode and
                    // ErrorDescription; no last-error query is made here.
                    LogResponse("Get Last Saved FD:", responseFS);
                    string bf = "Error." + "\nError code: " + responseFS.ErrorCode.ToString() + "\nError Description: " + responseFS.ErrorDescription;
                    using (new DialogCenteringService(this))
                    {
                        MessageBox.Show(this,
                                     bf,
                                            Re6Cache.Current.GetTextElement("TitleError"),
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                LogResponse("Get Last Saved FD:", response1);
                string bf = "Error." + "\nError code: " + response1.ErrorCode.ToString() + "\nError Description: " + response1.ErrorDescription;
                using (new DialogCenteringService(this))
                {
                    MessageBox.Show(this,
                                 bf,
                                        Re6Cache.Current.GetTextElement("TitleError"),
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Same open, size, read and close sequence as the .spl handler, applied to a text file at
        /// a different device path.
        /// </summary>
        private void baseButton2_Click(object sender, EventArgs e)
        {
            RxReportList.Clear();
            textBoxCOMLog.Clear();

            // This device path is the only input that differs from the .spl handler.
            string path = "nor:\\tck.txt";

            string caption = "tck";
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "TXT (*.txt)|*.txt";
            sfd.Title = caption;
            sfd.RestoreDirectory = true;

            BeldaZa.APIBaseResponse response1 = PrinterAPI.FileOpen(OperatorPassword, path, FileOpenModeEnum.ReadFile, 0);

            if (response1.ErrorCode == (byte)0)
            {
                BeldaZa.APIFileGetSizeResponse responseFS = PrinterAPI.FileGetSize(OperatorPassword);

                if (responseFS.ErrorCode == (byte)0)
                {
                    long FileSizea;
                    FileSizea = responseFS.Size;

                    BeldaZa.APIFileReadResponse response2 = PrinterAPI.FileRead(OperatorPassword, (int)FileSizea);

                    RxReportList.Add(CustomEncoding.GetUnicodeStringFromBytes(response2.Value.Skip(0).Take(response2.Value.Length - 1).ToArray()));
                    LogResponse("Get Last Saved FD:", response2);

                    for (int cnt = 0; cnt < RxReportList.Count(); cnt++)
                    {
                        LogMessage(RxReportList[cnt]);
                    }

                    PrinterAPI.FileClose(OperatorPassword);
                }
                else
                {
                    LogResponse("File getSize", responseFS);
                    string bf = "Error." + "\nError code: " + responseFS.ErrorCode.ToString() + "\nError Description: " + responseFS.ErrorDescription;
                    using (new DialogCenteringService(this))
                    {
                        MessageBox.Show(this,
                                     bf,
                                            Re6Cache.Current.GetTextElement("TitleError"),
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                LogResponse("Get Last Saved FD:", response1);
                string bf = "Error." + "\nError code: " + response1.ErrorCode.ToString() + "\nError Description: " + response1.ErrorDescription;
                using (new DialogCenteringService(this))
                {
                    MessageBox.Show(this,
                                 bf,
                                        Re6Cache.Current.GetTextElement("TitleError"),
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Writes one line to the lower box. The line holds a timestamp, the given command label,
        /// the error code and description, the operator code, and then every other public property
        /// of the response, found by reflection. A null response logs just "NULL".
        /// </summary>
        public void LogResponse(string commandEco, BeldaZa.APIBaseResponse response)
        {
            string txt = string.Empty;

            if (response != null)
            {
                // The timestamp has millisecond precision and uses day/month/year order.
                txt += System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss.fff");
                txt += " -> ";
                txt += commandEco;
                txt += " -> ";
                txt += Re6Cache.Current.GetTextElement("SHT_Info6");
                txt += string.Format(": {0} - {1}", response.ErrorCode, string.IsNullOrEmpty(response.ErrorDescription) ? "[NULL]" : response.ErrorDescription);
                txt += " -> ";
                txt += string.Format("[{0}]:{1} ", Re6Cache.Current.GetTextElement("SHT_ParamDescr24"), response.OperatorCode);

                // The dictionary holds every public property of the runtime type, so derived
                // responses such as file reads also list their extra fields.
                var typeProperties = DictionaryFromType(response);

                // Responses with three or fewer properties stop after the header, and no extra
                // arrow is appended.
                if (typeProperties.Count > 3)
                {
                    txt += " -> ";

                    for (int i = 0; i < typeProperties.Count; i++)
                    {
                        // Property values that are null print as [NULL].
                        var key = typeProperties.ElementAt(i).Key == null ? "[NULL]" : typeProperties.ElementAt(i).Key;
                        var value = "[NULL]";
                        if (typeProperties.ElementAt(i).Value != null)
                        {
                            // Arrays are expanded element by element rather than printed as their
                            // type name.
                            if (typeProperties.ElementAt(i).Value.GetType().IsArray)
                            {
                                Type arrValue = ((Array)typeProperties.ElementAt(i).Value).GetType();
                                value = string.Empty;

                                for (int j = 0; j < ((Array)typeProperties.ElementAt(i).Value).Length; j++)
                                {
                                    // Byte arrays print as two-digit hex, each followed by a
                                    // space. For example, {10, 255} becomes "0A FF ". Other arrays
                                    // use each element's ToString.
                                    if (arrValue == typeof(byte[]) || arrValue == typeof(byte[]))
                                        value += String.Format("{0} ", ((byte)((Array)typeProperties.ElementAt(i).Value).GetValue(j)).ToString("X2"));
                                    else
                                        value += String.Format("{0} ", ((Array)typeProperties.ElementAt(i).Value).GetValue(j).ToString());
                                }
                            }
                            else
                            {
                                value = typeProperties.ElementAt(i).Value.ToString();
                            }
                        }
                        // These three properties already appear in the header, so the
                        // case-insensitive compare skips them here.
                        if (string.Compare(key, "ErrorCode", true) != 0 && string.Compare(key, "ErrorDescription", true) != 0 && string.Compare(key, "OperatorCode", true) != 0)
                            txt += string.Format("[{0}]:{1} ", key, value);
                    }
                }
            }
            else
            {
                // The null case still adds a newline and goes through the same UI-thread append
                // below.
                txt += "NULL";
            }

            txt += Environment.NewLine;

            // Same 200-line cap and append as LogMessage, but the box stays scrolled to the new
            // text instead of jumping back to the top.
            textBoxAdvRepLog.Invoke(new MethodInvoker(delegate
            {
                // check line limit...
                if (textBoxAdvRepLog.Lines.Length > 200)
                {
                    // make a new temporary list
                    string[] lines = new string[200];
                    // copy all but the first line...
                    Array.Copy(textBoxAdvRepLog.Lines, 1, lines, 0, 200);

                    // assign back to text box
                    textBoxAdvRepLog.Lines = lines;
                }

                //add new line at the end
                textBoxAdvRepLog.AppendText(txt);
                textBoxAdvRepLog.ScrollToCaret();
            }));
        }

        /// <summary>
        /// Maps each public property name of the object to its current value. A null object gives
        /// an empty dictionary, which LogResponse's count test then treats as nothing to list.
        /// </summary>
        private Dictionary<string, object> DictionaryFromType(object atype)
        {
            if (atype == null) return new Dictionary<string, object>();
            // GetProperties with no arguments returns the public properties, including inherited
            // ones, and each is read through its getter.
            System.Reflection.PropertyInfo[] properties = atype.GetType().GetProperties();
            Dictionary<string, object> dict = new Dictionary<string, object>();
            foreach (System.Reflection.PropertyInfo prop in properties)
            {
                object value = prop.GetValue(atype, null);
                dict.Add(prop.Name, value);
            }

            return dict;
        }


        /// <summary>
        /// Appends raw text to the lower box with no timestamp. It uses the same 200-line cap and
        /// scrolls to the new text.
        /// </summary>
        public void LogMessageReport(string value)
        {
            string txt = string.Empty;

            txt += value;
            txt += Environment.NewLine;

            textBoxAdvRepLog.Invoke(new MethodInvoker(delegate
            {
                // check line limit...
                if (textBoxAdvRepLog.Lines.Length > 200)
                {
                    // make a new temporary list
                    string[] lines = new string[200];
                    // copy all but the first line...
                    Array.Copy(textBoxAdvRepLog.Lines, 1, lines, 0, 200);

                    // assign back to text box
                    textBoxAdvRepLog.Lines = lines;
                }

                //add new line at the end
                textBoxAdvRepLog.AppendText(txt);
                textBoxAdvRepLog.ScrollToCaret();
            }));
        }

        /// <summary>
        /// A short form of LogResponse: a timestamp, the given text and only the error code. When
        /// the response is null, "NULL" is appended straight after the text with no separator.
        /// </summary>
        public void LogMessageReport(string value, BeldaZa.APIBaseResponse response)
        {
            string txt = string.Empty;

            txt += System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss.fff");
            txt += " -> ";
            txt += value;
            if (response != null)
            {
                txt += " -> ";
                txt += Re6Cache.Current.GetTextElement("SHT_Info6");
                // Unlike LogResponse, no description, operator code or extra properties are
                // included.
                txt += string.Format(": {0}", response.ErrorCode);
            }
            else txt += "NULL";

            txt += Environment.NewLine;

            textBoxAdvRepLog.Invoke(new MethodInvoker(delegate
            {
                // check line limit...
                if (textBoxAdvRepLog.Lines.Length > 200)
                {
                    // make a new temporary list
                    string[] lines = new string[200];
                    // copy all but the first line...
                    Array.Copy(textBoxAdvRepLog.Lines, 1, lines, 0, 200);

                    // assign back to text box
                    textBoxAdvRepLog.Lines = lines;
                }

                //add new line at the end
                textBoxAdvRepLog.AppendText(txt);
                textBoxAdvRepLog.ScrollToCaret();
            }));
        }

        /// <summary>
        /// Clears only the lower box. The upper box and RxReportList are left as they are.
        /// </summary>
        private void buttonClearAdvancedLog_Click(object sender, EventArgs e)
        {
            textBoxAdvRepLog.Clear();
        }

        /// <summary>
        /// Same flow as the 701 handler, but it calls the image-free ECR info request. The combo
        /// value read below is not passed to the device.
        /// </summary>
        private void buttonEcrInfo_709_Click(object sender, EventArgs e)
        {
            if (PrinterAPI.PortIsOpened)
            {
                RxReportList.Clear();
                textBoxCOMLog.Clear();

                int print = 1;                      // Печатать или нет
                FMInfoEnum infoType = (FMInfoEnum)comboBoxReportType.SelectedValue;

                if (checkBoxReportPrint.Checked)
                {
                    print = 0;
                }

                // Only the password and the print flag are sent. Success decoding and the
                // last-error handling match the 701 handler.
                BeldaZa.APIAdvancedResponse response = PrinterAPI.GetECRInfoNoImg(OperatorPassword, print);

                string msg = string.Empty;

                if (response.ErrorCode == (byte)HardwareErrorsEnum.EcrIsReadyToContinue)
                {
                    int i = response.Value.Length;
                    RxReportList.Add(CustomEncoding.GetUnicodeStringFromBytes(response.Value.Skip(0).Take(i - 1).ToArray()));
                    LogResponse("ECR Info:", response);
                }
                else
                {
                    BeldaZa.APILastErrorResponse response1 = PrinterAPI.GetLastError(OperatorPassword);
                    LogResponse("ECR Info:", response1);
                    string bf = "Error." + "\nError code: " + response1.LastErrorCode.ToString() + "\nError Description: " + response1.LastErrorDescription;
                    using (new DialogCenteringService(this))
                    {
                        MessageBox.Show(this,
                                     bf,
                                            Re6Cache.Current.GetTextElement("TitleError"),
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Error);
                    }
                }

                for (int cnt = 0; cnt < RxReportList.Count(); cnt++)
                {
                    LogMessage(RxReportList[cnt]);
                }
            }
            else
            {
                using (new DialogCenteringService(this))
                {
                    MessageBox.Show(
                    this,
                    Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"),
                    Re6Cache.Current.GetTextElement("TitleError"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                }
            }
        }

        private void buttonShiftReport_X85_Click(object sender, EventArgs e)
        {
        }

        private void baseButton1_Click(object sender, EventArgs e)
        {
        }
    }
}
