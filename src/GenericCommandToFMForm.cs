/*
 * Lets a user type a hex byte string, sends it through `PrinterAPI.FMGenericCommand` with the
 * chosen format, retry count, log flag, semaphore flag and timeout, and appends a one-line summary
 * of the reply to the response box. Clicking Send strips separators from the typed text, checks it
 * with `checkHexStr`, turns it into bytes in `addDataBuffer` with `fillBytesBuffer`, makes the
 * call, and passes the result to `LogResponse`. `LogResponse` and `responseToTexbox` both read the
 * reply's public properties through `DictionaryFromType` and both cap their target box at 200
 * lines. `PrinterAPI` and `OperatorPassword` must be set before the first send.
 */
using Custom.Fiscal.RUSProtocolAPI;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;
using Custom.Fiscal.RUSProtocolTEST.Multilang;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Custom.Fiscal.RUSProtocolTEST
{
    public partial class GenericCommandToFMForm : BaseForm
    {
        /// <summary>
        /// Must be assigned before Send is clicked, because `buttonSendCommand_Click` calls it with
        /// no null check.
        /// </summary>
        public ProtocolAPI PrinterAPI { get; set; }

        /// <summary>
        /// Passed unchanged as the first argument of every `FMGenericCommand` call.
        /// </summary>
        public string OperatorPassword { get; set; }

        /// <summary>
        /// Holds the bytes of the current request. It is shared across sends and cleared at the
        /// start of each one, so a rejected input leaves it empty rather than holding the previous
        /// command.
        /// </summary>
        private List<Byte> addDataBuffer = new List<Byte>();

        public GenericCommandToFMForm()
        {
            InitializeComponent();
        }

        private void GenericCommandToFMForm_Load(object sender, EventArgs e)
        {
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            textBoxFMResponse.Clear();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Resets retry to 1, the lowest value the designer allows. It empties the timeout box
        /// instead of restoring the designer's "300", so the next send parses an empty string and
        /// uses a timeout of 0.
        /// </summary>
        private void buttonClearCommandData_Click(object sender, EventArgs e)
        {
            textBoxFMCommandCommandToSend.Clear();
            numericUpDownRetry.Value = 1;
            textBoxFMCommandTimeout.Clear();
        }

        /// <summary>
        /// Builds and sends one request. The timeout is parsed, the command text is cleaned and
        /// validated, the format comes from the radio buttons, and the reply is written to the
        /// response box. An invalid hex string shows an error and returns before anything is sent.
        /// </summary>
        private void buttonSendCommand_Click(object sender, EventArgs e)
        {
            int type = 0;
            int timeOut = 0;
            // `TryParse` leaves `timeOut` at 0 when the box is empty or not a number. The box's
            // MaxLength of 5 keeps a typed value at or below 99999.
            int.TryParse(textBoxFMCommandTimeout.Text, out timeOut);
            // The buffer is cleared before validation, so an early return on bad input leaves no
            // stale bytes from the previous send.
            addDataBuffer.Clear();
            if (textBoxFMCommandCommandToSend.TextLength > 0)
            {
                // Removes semicolons, commas, square brackets and spaces, so "[0A, 1B]" becomes
                // "0A1B". Tabs and line breaks are not removed, so input split over lines in this
                // multiline box fails the hex check.
                Regex re = new Regex(@"[;,\]\[ ]");
                string cmdBytes = re.Replace(textBoxFMCommandCommandToSend.Text.ToString(), string.Empty);
                // If the text held only separators, for example "[ ]", the cleaned string is empty
                // and `checkHexStr` returns false, so the error box is shown.
                if (!(checkHexStr(cmdBytes)))
                {
                    using (new DialogCenteringService(this))
                    {
                        MessageBox.Show(this, Re6Cache.Current.GetTextElement("E_WRONG_DATA_1275"), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return;
                }
                else
                {
                    fillBytesBuffer(cmdBytes);
                }
            } else {
                // An empty command box still sends the request, with an empty data buffer.
                addDataBuffer.Clear();
            }
            // The two radio buttons share one panel, so only one can be checked. Full Packet maps
            // to type 0 and Command + Data Field maps to type 1. If neither were checked, type
            // would stay 0.
            if (radioButtonFullPacket.Checked) type = 0;
            if (radioButtonOnlyCommand.Checked) type = 1;
            // Retry comes from the spinner, limited to 1 through 10. The call runs on the UI
            // thread, so the form does not respond until it returns.
            APIFMResponse fmgenericResponse = PrinterAPI.FMGenericCommand(
                OperatorPassword, 
                type, 
                (int)numericUpDownRetry.Value,
                checkBoxLog.Checked,
                checkBoxSemaphore.Checked,
                timeOut, 
                addDataBuffer);
            // The label "FMGenericCommand" is written into the log line as-is, not looked up in
            // the translation cache.
            LogResponse("FMGenericCommand", fmgenericResponse);
        }

        /// <summary>
        /// Returns true only for a non-empty, even-length string made up of 0-9, A-F or a-f.
        /// `fillBytesBuffer` depends on this, since it reads the text two characters at a time.
        /// </summary>
        private bool checkHexStr(string value)
        {
            // `Encoding.ASCII` turns any non-ASCII character into '?', which fails the digit and
            // letter range test below.
            byte[] val = Encoding.ASCII.GetBytes(value);
            bool ret = false;
            // An odd length is rejected at once, since it cannot form whole bytes. An empty string
            // passes this test but never enters the loop, so `ret` stays false.
            if (value.Length % 2 == 0) {
                for (int i = 0; i < val.Length; i++) { 
                    // `ret` is set true on every valid character, and the first invalid one sets
                    // it false and stops the loop. The result is true only if all characters were
                    // checked and passed.
                    if((val[i] >= '0' && val[i] <= '9') || (val[i] >= 'A' && val[i] <= 'F') || (val[i] >= 'a' && val[i] <= 'f')) {
                        ret = true;
                    } else {
                        ret = false;
                        break;
                    }
                }
            } else ret = false;
            return ret;
        }

        /// <summary>
        /// Appends one byte per pair of hex characters to `addDataBuffer`. For example, "0a1B" adds
        /// 0x0A and then 0x1B. It relies on `checkHexStr` having already confirmed an even length
        /// and valid digits.
        /// </summary>
        private void fillBytesBuffer(string str)
        {
            byte cmdByte;
            for (int i = 0; i < str.Length; i = i + 2)
            {
                // `HexNumber` accepts both letter cases, so "ff" and "FF" both give 255.
                cmdByte = byte.Parse(str.Substring(i, 2), System.Globalization.NumberStyles.HexNumber);
                addDataBuffer.Add(cmdByte);
            }
        }

        /// <summary>
        /// Replaces the given box's text with a readable, translated dump of every public property
        /// of `response`. Known status fields have their numeric codes turned into translated
        /// names, and the error and operator fields are left out. A null response writes "NULL".
        /// </summary>
        public void responseToTexbox(TextBox textBox, string commandEcho, APIBaseResponse response)
        {
            string outputString = string.Empty;
            // The box is cleared before the text is built, so each call shows only this response.
            textBox.Clear();
            if (response != null)
            {
                outputString += Re6Cache.Current.GetTextElement(commandEcho) + ":";
                outputString += Environment.NewLine;
                // Property names become keys and current property values become values. The base
                // fields ErrorCode, ErrorDescription and OperatorCode are among them and are
                // filtered out below.
                Dictionary<string, object> result = DictionaryFromType(response);
                // A response with three or fewer public properties prints only the translated
                // command name, with no field lines.
                if (result.Count > 3)
                {
                    outputString += Environment.NewLine;
                    for (int i = 0; i < result.Count; i++)
                    {
                        string valKey = result.ElementAt(i).Key == null ? "[NULL]" : result.ElementAt(i).Key;
                        string valValue = "[NULL]";
                        if (result.ElementAt(i).Value != null)
                        {
                            // Arrays are printed element by element, each followed by a space.
                            // Byte arrays use two-digit uppercase hex, so {10, 255} prints as "0A
                            // FF ". Other arrays use each element's `ToString`.
                            if (result.ElementAt(i).Value.GetType().IsArray)
                            {
                                var type = ((Array)result.ElementAt(i).Value).GetType();
                                valValue = string.Empty;
                                for (var j = 0; j < ((Array)result.ElementAt(i).Value).Length; j++)
                                {
                                    if (type == typeof(byte[]) || type == typeof(Byte[])) valValue += string.Format("{0} ", ((Byte)((Array)result.ElementAt(i).Value).GetValue(j)).ToString("X2"));
                                    else valValue += string.Format("{0} ", ((Array)result.ElementAt(i).Value).GetValue(j).ToString());
                                }
                            }
                            else valValue = result.ElementAt(i).Value.ToString();
                        }
                        // Key comparisons ignore case, so the spelling of names such as
                        // "FMShiftStatuS" does not affect matching.
                        if (string.Compare(valKey, "ErrorCode", true) != 0 &&
                            string.Compare(valKey, "ErrorDescription", true) != 0 &&
                            string.Compare(valKey, "OperatorCode", true) != 0)
                        {
                            // Each block like this one maps a numeric status code, compared as its
                            // string form, to a translation key, and prints the translated key
                            // name with that text. For example, FMStateOfLife "3" becomes the
                            // translation of "FiscalState". A value with no case leaves `tmps`
                            // empty.
                            if (string.Compare(valKey, "FMStateOfLife", true) == 0)
                            {
                                string tmps = string.Empty;
                                switch (valValue)
                                {
                                    case "1": tmps = "ReadyToFiscal"; break;
                                    case "3": tmps = "FiscalState"; break;
                                    case "7": tmps = "FDTransfer"; break;
                                    case "15": tmps = "Archive"; break;
                                }
                                outputString += string.Format("{0}:\t{1} ", Re6Cache.Current.GetTextElement(valKey), Re6Cache.Current.GetTextElement(tmps)) + Environment.NewLine;
                            }
                            else if (string.Compare(valKey, "FMRecentDocument", true) == 0)
                            {
                                string tmps = string.Empty;
                                switch (valValue)
                                {
                                    case "0": tmps = "NoOpenedDocument"; break;
                                    case "1": tmps = "RegReport"; break;
                                    case "2": tmps = "OpenDayReport"; break;
                                    case "4": tmps = "SalesCheck"; break;
                                    case "8": tmps = "CloseDayReport"; break;
                                    case "16": tmps = "FMCloseReport"; break;
                                    case "17": tmps = "StrictAccForm"; break;
                                    case "18": tmps = "RegFMChangeReport"; break;
                                    case "19": tmps = "RegParamChangeReport"; break;
                                    case "20": tmps = "CorrectionCheck"; break;
                                    case "21": tmps = "CorrectionStrictAccForm"; break;
                                    case "23": tmps = "RegPaymentState"; break;
                                }
                                outputString += string.Format("{0}:\t{1} ", Re6Cache.Current.GetTextElement(valKey), Re6Cache.Current.GetTextElement(tmps)) + Environment.NewLine;
                            }
                            else if (string.Compare(valKey, "FMShiftStatuS", true) == 0)
                            {
                                string tmps = string.Empty;
                                switch (valValue)
                                {
                                    case "0": tmps = "DayClose"; break;
                                    case "1": tmps = "DayOpen"; break;
                                }
                                outputString += string.Format("{0}:\t{1} ", Re6Cache.Current.GetTextElement(valKey), Re6Cache.Current.GetTextElement(tmps)) + Environment.NewLine;
                            }
                            else if (string.Compare(valKey, "FMCurrentFFD", true) == 0)
                            {
                                string tmps = string.Empty;
                                switch (valValue)
                                {
                                    case "0": tmps = "NotRegistered"; break;
                                    case "1": tmps = "FFD10"; break;
                                    case "3": tmps = "FFD110"; break;
                                    case "4": tmps = "FFD120"; break;
                                }
                                outputString += string.Format("{0}:\t{1} ", Re6Cache.Current.GetTextElement(valKey), Re6Cache.Current.GetTextElement(tmps)) + Environment.NewLine;
                            }
                            else if (string.Compare(valKey, "FMPossibleFFD", true) == 0)
                            {
                                string tmps = string.Empty;
                                switch (valValue)
                                {
                                    case "3": tmps = "FFD110"; break;
                                    case "4": tmps = "FFD120"; break;
                                }
                                outputString += string.Format("{0}:\t{1} ", Re6Cache.Current.GetTextElement(valKey), Re6Cache.Current.GetTextElement(tmps)) + Environment.NewLine;
                            }
                            else if (string.Compare(valKey, "FMDocumentData", true) == 0)
                            {
                                string tmps = string.Empty;
                                switch (valValue)
                                {
                                    case "0": tmps = "NoData"; break;
                                    case "1": tmps = "DataReceived"; break;
                                }
                                outputString += string.Format("{0}:\t{1} ", Re6Cache.Current.GetTextElement(valKey), Re6Cache.Current.GetTextElement(tmps)) + Environment.NewLine;
                            }
                            else if (string.Compare(valKey, "FMType", true) == 0)
                            {
                                string tmps = string.Empty;
                                switch (valValue)
                                {
                                    case "0": tmps = "DebugFM"; break;
                                    case "1": tmps = "RealFM"; break;
                                }
                                outputString += string.Format("{0}:\t{1} ", Re6Cache.Current.GetTextElement(valKey), Re6Cache.Current.GetTextElement(tmps)) + Environment.NewLine;
                            }
                            else if (string.Compare(valKey, "TicketType", true) == 0)
                            {
                                string tmps = string.Empty;
                                switch (valValue)
                                {
                                    case "0": tmps = "NoTicketOpen"; break;
                                    case "1": tmps = "SaleTicketOpen"; break;
                                    case "2": tmps = "SaleReturnTicketOpen"; break;
                                    case "3": tmps = "PurchaseTicketOpen"; break;
                                    case "4": tmps = "PurchaseReturnTicketOpen"; break;
                                }
                                outputString += string.Format("{0}:\t{1} ", Re6Cache.Current.GetTextElement(valKey), Re6Cache.Current.GetTextElement(tmps)) + Environment.NewLine;
                            }
                            else if (string.Compare(valKey, "ReasonOfdRefusal", true) == 0)
                            {
                                string tmps = string.Empty;
                                switch (valValue)
                                {
                                    case "0": tmps = "None"; break;
                                    case "1": tmps = "InvalidFiscalSign"; break;
                                    case "2": tmps = "InvalidAcknowledgeFormat"; break;
                                    case "3": tmps = "InvalidFDNumber"; break;
                                    case "4": tmps = "InvalidFNNumber"; break;
                                    case "5": tmps = "InvalidCRC"; break;
                                    case "6": tmps = "InvalidFDOTIN"; break;
                                }
                                outputString += string.Format("{0}:\t{1} ", Re6Cache.Current.GetTextElement(valKey), Re6Cache.Current.GetTextElement(tmps)) + Environment.NewLine;
                            }
                            else if (string.Compare(valKey, "Status", true) == 0)
                            {
                                string tmps = string.Empty;
                                switch (valValue)
                                {
                                    case "0": tmps = "DayClose"; break;
                                    case "1": tmps = "DayOpen"; break;
                                    case "2": tmps = "Expired"; break;
                                }
                                outputString += string.Format("{0}:\t{1} ", Re6Cache.Current.GetTextElement(valKey), Re6Cache.Current.GetTextElement(tmps)) + Environment.NewLine;
                            }
                            else if (string.Compare(valKey, "State", true) == 0)
                            {
                                string tmps = string.Empty;
                                switch (valValue)
                                {
                                    case "0": tmps = "NotRegistered"; break;
                                    case "1": tmps = "Registered"; break;
                                }
                                outputString += string.Format("{0}:\t{1} ", Re6Cache.Current.GetTextElement(valKey), Re6Cache.Current.GetTextElement(tmps)) + Environment.NewLine;
                            }
                            else if (string.Compare(valKey, "RegistrationProtocolVersion", true) == 0)
                            {
                                string tmps = string.Empty;
                                switch (valValue)
                                {
                                    case "FFD110": tmps = "FFD110"; break;
                                    case "FFD105": tmps = "FFD105"; break;
                                    case "FFD120": tmps = "FFD120"; break;
                                }
                                outputString += string.Format("{0}:\t{1} ", Re6Cache.Current.GetTextElement(valKey), Re6Cache.Current.GetTextElement(tmps)) + Environment.NewLine;
                            }
                            else if (string.Compare(valKey, "FMSessionState", true) == 0)
                            {
                                string tmps = string.Empty;
                                switch (valValue)
                                {
                                    case "0": tmps = "DayClose"; break;
                                    case "1": tmps = "DayOpen"; break;
                                    case "2": tmps = "Expired"; break;
                                }
                                outputString += string.Format("{0}:\t{1} ", Re6Cache.Current.GetTextElement(valKey), Re6Cache.Current.GetTextElement(tmps)) + Environment.NewLine;
                            }
                            else if (string.Compare(valKey, "FMStateOfExchange", true) == 0)
                            {
                                string tmps = string.Empty;
                                switch (valValue)
                                {
                                    case "0": tmps = "NoMessages"; break;
                                    case "1": tmps = "ReadingMessage"; break;
                                }
                                outputString += string.Format("{0}:\t{1} ", Re6Cache.Current.GetTextElement(valKey), Re6Cache.Current.GetTextElement(tmps)) + Environment.NewLine;
                            }
                            else if (string.Compare(valKey, "FMStateOfMCVerification", true) == 0)
                            {
                                string tmps = string.Empty;
                                switch (valValue)
                                {
                                    case "0": tmps = "TableMCVerificationOverflowed"; break;
                                    case "1": tmps = "NoMC"; break;
                                    case "2": tmps = "MCSentInB1h"; break;
                                    case "3": tmps = "RequestMCformedInB5h"; break;
                                    case "4": tmps = "MCStatusSentInB5h"; break;
                                }
                                outputString += string.Format("{0}:\t{1} ", Re6Cache.Current.GetTextElement(valKey), Re6Cache.Current.GetTextElement(tmps)) + Environment.NewLine;
                            }
                            else if (string.Compare(valKey, "FMStateOfMCRealization", true) == 0)
                            {
                                string tmps = string.Empty;
                                switch (valValue)
                                {
                                    case "0": tmps = "NotificationNotFormed"; break;
                                    case "1": tmps = "NotificationStarted"; break;
                                    case "2": tmps = "NotificationBlocked"; break;
                                }
                                outputString += string.Format("{0}:\t{1} ", Re6Cache.Current.GetTextElement(valKey), Re6Cache.Current.GetTextElement(tmps)) + Environment.NewLine;
                            }
                            else if (string.Compare(valKey, "FMWarningOfStorageForMC", true) == 0)
                            {
                                string tmps = string.Empty;
                                switch (valValue)
                                {
                                    case "0": tmps = "<50%"; break;
                                    case "1": tmps = "50%-80%"; break;
                                    case "2": tmps = "80%-90%"; break;
                                    case "3": tmps = ">90%"; break;
                                    case "4": tmps = "FilledCompletely"; break;
                                }
                                outputString += string.Format("{0}:\t{1} ", Re6Cache.Current.GetTextElement(valKey), Re6Cache.Current.GetTextElement(tmps)) + Environment.NewLine;
                            }
                            else if (string.Compare(valKey, "FMStateOfMCNotificationsTransmission", true) == 0)
                            {
                                string tmps = string.Empty;
                                switch (valValue)
                                {
                                    case "0": tmps = "NoExchange"; break;
                                    case "1": tmps = "ReadingStarted"; break;
                                    case "2": tmps = "Waiting"; break;
                                }
                                outputString += string.Format("{0}:\t{1} ", Re6Cache.Current.GetTextElement(valKey), Re6Cache.Current.GetTextElement(tmps)) + Environment.NewLine;
                            }
                            else if (string.Compare(valValue, "True", true) == 0)
                            {
                                // Boolean values are printed through the translation cache, so the
                                // text for "True" and "False" follows the current language.
                                outputString += string.Format("{0}:\t{1} ", Re6Cache.Current.GetTextElement(valKey), Re6Cache.Current.GetTextElement(valValue)) + Environment.NewLine;
                            }
                            else if (string.Compare(valValue, "False", true) == 0)
                            {
                                outputString += string.Format("{0}:\t{1} ", Re6Cache.Current.GetTextElement(valKey), Re6Cache.Current.GetTextElement(valValue)) + Environment.NewLine;
                            }
                            else
                            {
                                // Any other value is printed as its raw string; only the key is
                                // translated.
                                outputString += string.Format("{0}:\t{1} ", Re6Cache.Current.GetTextElement(valKey), valValue) + Environment.NewLine;
                            }
                        }
                    }
                }
            }
            else outputString += "NULL";
            outputString += Environment.NewLine;
            outputString += Environment.NewLine;
            // `Invoke` runs the append on the box's UI thread and waits for it to finish. It
            // requires the box's window handle to exist.
            textBox.Invoke((MethodInvoker)(() =>
            {
                // When the box has more than 200 lines, it keeps the 200 lines that follow the
                // first and drops the rest before appending. Copying 200 entries from index 1 is
                // in range because the length is at least 201.
                if (textBox.Lines.Length > 200)
                {
                    string[] buff = new string[200];
                    Array.Copy(textBox.Lines, 1, buff, 0, 200);
                    textBox.Lines = buff;
                }
                textBox.AppendText(outputString);
                textBox.ScrollToCaret();
            }));
            // These run after the synchronous `Invoke` returns, so they undo its scroll to the end
            // and leave the view at the top of the text.
            textBox.SelectionStart = 0;
            textBox.ScrollToCaret();
        }

        /// <summary>
        /// Appends one summary line per call to the form's response box. The line holds a
        /// timestamp, the command label, the error code and description, the operator code, and
        /// then every other property as "[Key]:Value" with untranslated keys. A null response
        /// appends just "NULL", with no timestamp.
        /// </summary>
        public void LogResponse(string commandEco, APIBaseResponse response)
        {
            string outputString = string.Empty;
            if (response != null)
            {
                // Local time, formatted as day/month/year and 24-hour time with milliseconds.
                outputString += DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss.fff");
                outputString += " -> ";
                outputString += commandEco;
                outputString += " -> ";
                outputString += Re6Cache.Current.GetTextElement("SHT_Info6");
                // An empty or null description is shown as "[NULL]" so the field is never blank.
                outputString += string.Format(": {0} - {1}", response.ErrorCode, string.IsNullOrEmpty(response.ErrorDescription) ? "[NULL]" : response.ErrorDescription);
                outputString += " -> ";
                outputString += string.Format("[{0}]:{1} ", Re6Cache.Current.GetTextElement("SHT_ParamDescr24"), response.OperatorCode);

                // Uses the same property walk and array formatting as `responseToTexbox`, but
                // prints everything on the single log line.
                Dictionary<string, object> result = DictionaryFromType(response);
                // With three or fewer properties only the error and operator part is written,
                // because those three names are skipped in the loop below anyway.
                if (result.Count > 3)
                {
                    outputString += " -> ";
                    for (int i = 0; i < result.Count; i++)
                    {
                        string valKey = result.ElementAt(i).Key == null ? "[NULL]" : result.ElementAt(i).Key;
                        string valValue = "[NULL]";
                        if (result.ElementAt(i).Value != null)
                        {
                            if (result.ElementAt(i).Value.GetType().IsArray)
                            {
                                var type = ((Array)result.ElementAt(i).Value).GetType();
                                valValue = string.Empty;
                                for (var j = 0; j < ((Array)result.ElementAt(i).Value).Length; j++)
                                {
                                    if (type == typeof(byte[]) || type == typeof(Byte[])) valValue += string.Format("{0} ", ((Byte)((Array)result.ElementAt(i).Value).GetValue(j)).ToString("X2"));
                                    else valValue += string.Format("{0} ", ((Array)result.ElementAt(i).Value).GetValue(j).ToString());
                                }
                            }
                            else valValue = result.ElementAt(i).Value.ToString();
                        }
                        if (string.Compare(valKey, "ErrorCode", true) != 0 &&
                            string.Compare(valKey, "ErrorDescription", true) != 0 &&
                            string.Compare(valKey, "OperatorCode", true) != 0)
                        {
                            outputString += string.Format("[{0}]:{1} ", valKey, valValue);
                        }
                    }
                }
            }
            else outputString += "NULL";
            outputString += Environment.NewLine;
            // Unlike `responseToTexbox`, this appends without clearing, so earlier sends stay
            // visible, subject to the 200-line cap.
            textBoxFMResponse.Invoke((MethodInvoker)(() =>
            {
                if (textBoxFMResponse.Lines.Length > 200)
                {
                    string[] buff = new string[200];
                    Array.Copy(textBoxFMResponse.Lines, 1, buff, 0, 200);
                    textBoxFMResponse.Lines = buff;
                }
                textBoxFMResponse.AppendText(outputString);
                textBoxFMResponse.ScrollToCaret();
            }));
        }

        /// <summary>
        /// Maps each public property name of the object's runtime type to its current value. A null
        /// input gives an empty dictionary, so callers can read `Count` safely.
        /// </summary>
        private Dictionary<string, object> DictionaryFromType(object atype)
        {
            if (atype == null) return new Dictionary<string, object>();
            Type t = atype.GetType();
            // `GetProperties()` with no flags returns the type's public instance and static
            // properties, including inherited ones such as the base response fields.
            PropertyInfo[] props = t.GetProperties();
            Dictionary<string, object> dict = new Dictionary<string, object>();
            foreach (PropertyInfo prp in props)
            {
                // Reads each property through reflection with an empty index argument list.
                // Whatever a getter throws propagates to the caller.
                object value = prp.GetValue(atype, new object[] { });
                dict.Add(prp.Name, value);
            }
            return dict;
        }
    }
}
