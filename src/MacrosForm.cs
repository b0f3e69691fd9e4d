/*
 * Plays macro scripts against a fiscal printer through ProtocolAPI. Each script line of hex pairs
 * becomes one manual command: its first byte is the command code and the rest are data, and each
 * response is written to the form's log box. Scripts are loaded into the rich text box from a file
 * and can be edited there. They are then either played on a BackgroundWorker for N runs with a
 * pause between runs, or streamed line by line straight from a file on the UI thread. For each
 * line, filterMacroLine sets the shared isBytesRow, then command and commandBuffer are filled from
 * the filtered text before the send. Every log writer marshals to the UI thread with Invoke and
 * trims the log box.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using Custom.Fiscal.RUSProtocolAPI;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;


namespace Custom.Fiscal.RUSProtocolTEST
{
    public partial class MacrosForm : Multilang.BaseForm
    {
        private WaitOperation wo = new WaitOperation();
        /// <summary>
        /// Recreated on every Play and null until the first one, which the Stop handler checks
        /// before cancelling.
        /// </summary>
        private BackgroundWorker playMacrosWorker;

        #region declare
        /// <summary>
        /// Data bytes of the current line. Callers clear it at the start of each line,
        /// fillBytesBuffer fills it, and it is passed to PrintByManualCommand; both the worker path
        /// and the direct file path share it.
        /// </summary>
        List<byte> commandBuffer = new List<byte>();
        /// <summary>
        /// Command code parsed from the first two hex characters of the current line.
        /// </summary>
        byte command;
        /// <summary>
        /// Set as a side effect of filterMacroLine, so it always describes the line filtered last;
        /// callers read it right after that call to decide whether the line is sent.
        /// </summary>
        bool isBytesRow = true;

        #endregion

        #region declare properties & delegate

        public AddListItem myDelegate;

        public delegate void AddListItem();

        /// <summary>
        /// Both this and OperatorPassword must be set by the code that opens the form before
        /// playing; a null PrinterAPI surfaces as an exception from the send call.
        /// </summary>
        public ProtocolAPI PrinterAPI { get; set; }

        public string OperatorPassword { get; set; }

        /// <summary>
        /// Appends one line to the log box from any thread: the text is built first, then Invoke
        /// runs the update on the UI thread and blocks the caller until it is done.
        /// </summary>
        public void LogMessage(string value)
        {
            string txt = string.Empty;
            txt += value;
            txt += Environment.NewLine;

            textBoxMacrosLog.Invoke(new MethodInvoker(() =>
            {
                // Past 200000 characters the whole log is dropped before the new line is added.
                if (textBoxMacrosLog.Text.Length > 200000)
                {
                    textBoxMacrosLog.Clear();
                }

                if (textBoxMacrosLog.Lines.Length > 2000)
                {
                    int linesCount = Math.Min(20000, textBoxMacrosLog.Lines.Length - 1);
                    var curTxt = new string[linesCount];
                    Array.Copy(textBoxMacrosLog.Lines, 1, curTxt, 0, linesCount);
                    textBoxMacrosLog.Lines = curTxt;
                }

                textBoxMacrosLog.AppendText(txt);
                textBoxMacrosLog.ScrollToCaret();
            }));
        }

        /// <summary>
        /// Same append and line trim as LogMessage, but into the macro editor box and without the
        /// character-count reset.
        /// </summary>
        public void MacrosToTextBox(string value)
        {
            string txt = string.Empty;
            txt += value;
            txt += Environment.NewLine;

            richTextBoxMacros.Invoke(new MethodInvoker(() =>
            {
                if (richTextBoxMacros.Lines.Length > 2000)
                {
                    int linesCount = Math.Min(20000, richTextBoxMacros.Lines.Length - 1);
                    var curTxt = new string[linesCount];
                    Array.Copy(richTextBoxMacros.Lines, 1, curTxt, 0, linesCount);
                    richTextBoxMacros.Lines = curTxt;
                }

                richTextBoxMacros.AppendText(txt);
                richTextBoxMacros.ScrollToCaret();
            }));
        }

        #endregion

        #region declare varibles
        /// <summary>
        /// Raw bytes of the file last opened with Load file; cleared at each load.
        /// </summary>
        private List<byte> macrosFileBytes = new List<byte>();
        /// <summary>
        /// Text lines of the file last loaded; cleared at each load.
        /// </summary>
        private List<string> macrosFileStrings = new List<string>();
        /// <summary>
        /// Snapshot of the editor lines taken on the UI thread when Play starts, so the worker
        /// reads this list instead of the control.
        /// </summary>
        private List<string> macrosFileStrings2 = new List<string>();
        /// <summary>
        /// Receives the lines of the hex dump at each load; it is not cleared between loads, so
        /// entries accumulate.
        /// </summary>
        private List<string> lines = new List<string>();



        #endregion


        #region event handlers

        public MacrosForm()
        {
            InitializeComponent();
        }


        private void buttonExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Reads the chosen file twice: as raw bytes for the byte count and hex dump, and as text
        /// lines for the line count. It then loads the same file as plain text into the editor,
        /// which is what Play reads.
        /// </summary>
        private void buttonLoadFile_Click(object sender, EventArgs e)
        {
            macrosFileBytes.Clear();
            macrosFileStrings.Clear();
            macrosFileStrings2.Clear();

            OpenFileDialog fileBrowserDialog = new OpenFileDialog();
            fileBrowserDialog.Filter = "rxm files (*.rxm)|*.rxm| rx2 files (*.rx2)|*.rx2| txt files (*.txt)|*.txt| All files (*.*)|*.*";
            fileBrowserDialog.Title = "Select a macros File";
            fileBrowserDialog.RestoreDirectory = true;

            if (fileBrowserDialog.ShowDialog() == DialogResult.OK)
            {

                macrosFileBytes.AddRange(File.ReadAllBytes(fileBrowserDialog.FileName));
                LogMessage(String.Format("Load file completed! Read {0} Byte(s)", macrosFileBytes.Count));

                byte[] bytes = macrosFileBytes.ToArray();
                string hexDump = ByteArrayToString(bytes);
                // The :x specifier has no effect on a string argument, so this logs the same
                // lowercase dump as hexDump, for example BB:010aff for bytes 01 0A FF.
                LogMessage(String.Format("BB:{0:x}", ByteArrayToString(bytes)));

               


                macrosFileStrings.AddRange(File.ReadAllLines(fileBrowserDialog.FileName));
                LogMessage(String.Format("Load file completed! Read {0} line(s)", macrosFileStrings.Count));
                richTextBoxMacros.LoadFile(fileBrowserDialog.FileName, RichTextBoxStreamType.PlainText);

                // The dump has no line breaks, so this reader yields a single line for a non-empty
                // file and nothing for an empty one.
                if (!string.IsNullOrEmpty(hexDump))
                {
                    using (StringReader reader = new StringReader(hexDump))
                    {
                        string line = string.Empty;
                        do
                        {
                            line = reader.ReadLine();
                            if (line != null)
                            {
                                lines.Add(line);
                            }

                        } while (line != null);
                    }
                }
            }
        }

        /// <summary>
        /// Splits on LF or CRLF: "a\r\nb\nc" gives a, b, c, and a trailing newline yields a final
        /// empty element.
        /// </summary>
        public static string[] splitLines(string input)
        {
            System.Text.RegularExpressions.Regex newLine = new System.Text.RegularExpressions.Regex("\r?\n");
            return newLine.Split(input);
        }

        /// <summary>
        /// Two lowercase hex digits per byte with no separators: {0x01, 0xAB} becomes "01ab", and
        /// an empty array gives an empty string.
        /// </summary>
        public static string ByteArrayToString(byte[] byteArray)
        {
            StringBuilder builder = new StringBuilder(byteArray.Length * 2);
            foreach (byte data in byteArray)
            {
                builder.AppendFormat("{0:x2}", data);
            }
            return builder.ToString();
        }

        #endregion

        #region play macros

        /// <summary>
        /// int.Parse throws on empty or non-numeric text in the N and ms boxes, before any worker
        /// is created.
        /// </summary>
        private void buttonPlayMacros_Click(object sender, EventArgs e)
        {
            int count = int.Parse(macrosCount.Text);
            int delay = int.Parse(macrosDelay.Text);
            DoMacros(count, delay, checkBoxStopOnError.Checked);
        }

        /// <summary>
        /// Builds a new BackgroundWorker that plays the editor lines count times. It disables every
        /// button except Stop while it runs and re-enables them when the worker completes. The
        /// worker never touches controls directly: labels, message boxes and the log are reached
        /// through Invoke, and progress through ReportProgress.
        /// </summary>
        private void DoMacros(int count, int delay, bool stopOnError)
        {
            int rowCounter = 0;
            macrosFileStrings2.Clear();
            playMacrosWorker = new BackgroundWorker();
            playMacrosWorker.WorkerSupportsCancellation = true;
            playMacrosWorker.WorkerReportsProgress = true;


            // Line count and contents are read here on the UI thread, so edits made in the editor
            // during playback do not reach the worker.
            int numberOfString = richTextBoxMacros.Lines.Count();
            macrosFileStrings2.AddRange(richTextBoxMacros.Lines);
            playMacrosWorker.DoWork += new DoWorkEventHandler(
                delegate (object o, DoWorkEventArgs args)
                {
                    playMacrosWorker.ReportProgress(0);
                    bool macrosError = false;
                    for (int run = 0; run < count; run++)
                    {
                        // Invoke waits until the label is updated, so run is read before the loop
                        // advances it; the second of three runs shows Run: 2 / 3.
                        this.Invoke(new MethodInvoker(() =>
                        { currentMacrosCount.Text = string.Format("Run: {0} / {1}", run + 1, count); }));

                        // Cancellation and errors are checked only between runs and between lines,
                        // so a send already under way or a #DELAY sleep finishes before Stop takes
                        // effect.
                        if (playMacrosWorker.CancellationPending || macrosError)
                        {
                            break;
                        }

                        for (int i = 0; i < numberOfString; i++)
                        {
                            if (playMacrosWorker.CancellationPending || macrosError)
                            {
                                break;
                            }

                            // Adds 50 ms per line, so a 100-line script takes at least 5 s per run
                            // even with instant device replies.
                            System.Threading.Thread.Sleep(50);//Arbritary work
                            // Progress restarts each run: line i=4 of 10 gives (5/10)*100 = 50,
                            // and the last line gives 100.
                            int percentProgress = (int)((float)(i + 1) / (float)numberOfString * 100);
                            playMacrosWorker.ReportProgress(percentProgress);

                            rowCounter++;
                            commandBuffer.Clear();
                            string line = macrosFileStrings2[i];
                            // Must run before isBytesRow is read below, since it sets that field
                            // for this line.
                            string lineToSend = filterMacroLine(line);


                            // A #DELAY(n) line sleeps n seconds on the worker: "#DELAY(5)" strips
                            // to "5" and sleeps 5000 ms. The same line then filters to an empty
                            // string, so nothing is sent for it.
                            if (Regex.IsMatch(line, "#DELAY"))
                            {
                                int delaySec = int.Parse(line.Replace("#DELAY", string.Empty).Replace("(", string.Empty).Replace(")", string.Empty));
                                LogResponse("DELAY (sec): ", delaySec.ToString());
                                Thread.Sleep(delaySec * 1000);
                            }

                            // Comment-only and blank lines filter to an empty string, which passes
                            // this check and is then skipped by isBytesRow. An odd count of hex
                            // digits shows the row and stops playback of every remaining run.
                            if (lineToSend.Length % 2 != 0)
                            {
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    using (new DialogCenteringService(this))
                                    {
                                        MessageBox.Show("String of bytes not valid at row: " + rowCounter.ToString(), "Error", MessageBoxButtons.OK);
                                    }
                                }));
                                macrosError = true;
                                break;
                            }

                            // Only the first two characters were checked as hex. A later non-hex
                            // pair makes byte.Parse in fillBytesBuffer throw outside the try
                            // below, which ends the worker.
                            if (isBytesRow)
                            {
                                // For example, "010AFF" gives command 0x01 and data bytes 0x0A,
                                // 0xFF.
                                command = byte.Parse(lineToSend.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                                fillBytesBuffer(lineToSend.Substring(2, lineToSend.Length - 2));

                                APIBaseResponse commandResponse = null;
                                // The try covers only the send. A failure there, including a null
                                // PrinterAPI, is shown in a message box and stops playback instead
                                // of ending the worker with an error.
                                try
                                {
                                    commandResponse = PrinterAPI.PrintByManualCommand(this.OperatorPassword, command, commandBuffer);
                                }
                                catch (Exception ex)
                                {
                                    this.Invoke(new MethodInvoker(() =>
                                    {
                                        using (new DialogCenteringService(this))
                                        {
                                            MessageBox.Show("Exception while sending command: " + ex.Message, "Macro error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                    }));
                                    macrosError = true;
                                    break;
                                }
                                // A null response is logged as NULL and does not stop playback,
                                // even with Stop on Error checked.
                                LogResponse(command.ToString("X"), commandResponse);

                                // With Stop on Error, any non-zero ErrorCode stops all remaining
                                // lines and runs; unchecked, errors are only logged.
                                if (stopOnError && commandResponse != null && commandResponse.ErrorCode != 0)
                                {
                                    this.Invoke(new MethodInvoker(() =>
                                    {
                                        using (new DialogCenteringService(this))
                                        {
                                            string description = string.IsNullOrEmpty(commandResponse.ErrorDescription) ? "[NULL]" : commandResponse.ErrorDescription;

                                            MessageBox.Show(string.Format("Command \"0x{0:X2}\" returned error.\r\nCode: {1}\r\nDescription: {2}",
                                                    command, commandResponse.ErrorCode, description),
                                                "Macro error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                    }));
                                    macrosError = true;
                                    break;
                                }
                            }
                        }
                        // The inner break only leaves the line loop, so this second check is
                        // needed to leave the run loop as well.
                        if (macrosError)
                        {
                            break;
                        }

                        // The pause comes only between runs: count 3 with delay 1000 sleeps twice,
                        // 2 s in total, and a delay of 0 or less never sleeps.
                        if (run < count - 1 && delay > 0)
                        {
                            Thread.Sleep(delay);
                        }
                    }
                });
            //disable other buttons while thread working

            buttonLoadFile.Enabled = false;
            // Stop stays enabled so playback can be cancelled; every other button stays disabled
            // until the completion handler below.
            buttonPlayMacros.Enabled = false;
            buttonClearMacros.Enabled = false;
            buttonSaveMacros.Enabled = false;

            buttonClearMacrosLog.Enabled = false;
            buttonSaveMacrosLog.Enabled = false;

            buttonExit.Enabled = false;

            playMacrosWorker.RunWorkerCompleted += delegate (object o, RunWorkerCompletedEventArgs args)
            {
                // For a worker started from the UI thread this handler runs on that thread, so the
                // dialog and button updates below need no Invoke.
                playMacrosWorker.Dispose();

                // A line that the worker could not read, such as "#DELAY(x)", ended the playback.
                if (args.Error != null)
                {
                    using (new DialogCenteringService(this))
                    {
                        MessageBox.Show("Exception while playing macros: " + args.Error.Message, "Macro error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                //enable buttons after work is completed
                buttonLoadFile.Enabled = true;
                buttonPlayMacros.Enabled = true;
                buttonClearMacros.Enabled = true;
                buttonSaveMacros.Enabled = true;

                buttonClearMacrosLog.Enabled = true;
                buttonSaveMacrosLog.Enabled = true;

                buttonExit.Enabled = true;
            };
            playMacrosWorker.RunWorkerAsync();

            playMacrosWorker.ProgressChanged += delegate (object o, ProgressChangedEventArgs args)
            {
                //This will be done on main thread only, can be safely used
                labelPercent.Text = args.ProgressPercentage.ToString();
                // The bar keeps its default 0 to 100 range, which matches the percentages the
                // worker reports.
                progressBarMacros.Value = args.ProgressPercentage;
            };
        }


        /// <summary>
        /// CancelAsync only sets a flag the worker polls. If the worker is still busy, the buttons
        /// come back in its completion handler; if it has already finished, they are re-enabled
        /// here directly.
        /// </summary>
        private void buttonStopMacros_Click(object sender, EventArgs e)
        {
            if (playMacrosWorker == null)
            {
                return;
            }

            playMacrosWorker.WorkerSupportsCancellation = true;
            playMacrosWorker.CancelAsync();

            if (!playMacrosWorker.IsBusy)
            {
                //enable buttons after work is completed
                buttonLoadFile.Enabled = true;
                buttonPlayMacros.Enabled = true;
                buttonClearMacros.Enabled = true;
                buttonSaveMacros.Enabled = true;

                buttonClearMacrosLog.Enabled = true;
                buttonSaveMacrosLog.Enabled = true;

                buttonExit.Enabled = true;
            }
        }
        /// <summary>
        /// Appends each pair of hex digits to commandBuffer without clearing it first, so callers
        /// clear it per line: "0AFF" adds 0x0A, then 0xFF. Callers pass an even-length string
        /// because they reject odd-length lines, and an empty string adds nothing.
        /// </summary>
        private void fillBytesBuffer(string str)
        {
            byte curByte;
            for (int i = 0; i < str.Length; i += 2)
            {
                curByte = byte.Parse(str.Substring(i, 2), System.Globalization.NumberStyles.HexNumber);
                commandBuffer.Add(curByte);
            }
        }

        /// <summary>
        /// Cuts the line at the first ';', or at the first '#' when there is no ';'. It removes
        /// spaces, CRLF and square brackets, then sets isBytesRow from whether the first two
        /// remaining characters are hex. "[01 0A FF] ; print" becomes "010AFF" with isBytesRow
        /// true, while "#DELAY(5)" becomes "" with isBytesRow false.
        /// </summary>
        private string filterMacroLine(string line)
        {
            int curPos = 0;

            // ';' is checked first, so a line holding both markers is cut only at ';'.
            if (line.Contains(';'))
            {
                curPos = line.IndexOf(';');
                line = line.Substring(0, curPos);
            }
            else if (line.Contains('#'))
            {
                curPos = line.IndexOf('#');
                line = line.Substring(0, curPos);

            }

            line = line.Replace(" ", "");
            line = line.Replace("\r\n", "");
            line = line.Replace("[", "");
            line = line.Replace("]", "");

            // Fewer than two characters left means there is nothing to send.
            if (line.Length >= 2)
            {
                isBytesRow = checkHexStr(line.Substring(0, 2)) ? true : false;
            }
            else
            {
                isBytesRow = false;
            }

            return line;
        }

        /// <summary>
        /// True only for an even-length string made entirely of ASCII 0-9, A-F or a-f: "0A" is
        /// true, "0G" false, and the empty string false because the loop never sets the result.
        /// </summary>
        private bool checkHexStr(string value)
        {
            byte[] valueInBytes = Encoding.ASCII.GetBytes(value);
            bool retResult = false;
            if (value.Length % 2 == 0)
            {
                for (int i = 0; i < valueInBytes.Length; i++)
                {
                    if ((valueInBytes[i] >= 0x30 && valueInBytes[i] <= 0x39) || (valueInBytes[i] >= 0x41 && valueInBytes[i] <= 0x46) || (valueInBytes[i] >= 0x61 && valueInBytes[i] <= 0x66))
                    {
                        retResult = true;
                    }
                    else
                    {
                        retResult = false;
                        break;
                    }
                }
            }
            else
            {
                retResult = false;
            }

            return retResult;
        }

        /// <summary>
        /// True when the length is a multiple of 8 and every character is '0' or '1'. The loop
        /// keeps going after a mismatch, but the result stays false. "01010101" is true, "0101"
        /// false, and the empty string true.
        /// </summary>
        private bool checkBinaryStr(string value)
        {
            bool retResult = true;
            byte[] valueInBytes = Encoding.ASCII.GetBytes(value);

            if (value.Length % 8 != 0)
            {
                retResult = false;
            }

            for (int i = 0; i < valueInBytes.Length; i++)
            {
                if (valueInBytes[i] < 0x30 || valueInBytes[i] > 0x31)
                {
                    retResult = false;
                }
            }

            return retResult;
        }

        /// <summary>
        /// Bit i of the array sets bit i of the result, so index 0 is the least significant bit:
        /// true, false, true gives 5. Indices 8 to 31 add nothing, since (byte)(1 &lt;&lt; i) is 0
        /// for them.
        /// </summary>
        private byte ConvertToByte(BitArray bits)
        {
            byte res = 0;
            for (byte i = 0; i < bits.Count; i++)
            {
                if (bits[i])
                {
                    res |= (byte)(1 << i);
                }
            }
            return res;
        }

        #endregion

        #region LOGING
        /// <summary>
        /// Builds one log line: timestamp, the command code in hex, then the localized caption with
        /// error code and description. It adds the operator code and then the other public
        /// properties of the response, read by reflection.
        /// </summary>
        public void LogResponse(string commandEco, APIBaseResponse response)
        {
            string txt = string.Empty;
            if (response != null)
            {
                // Day/month/year with 24-hour time and milliseconds.
                txt += DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss.fff");
                txt += " -> ";

                txt += commandEco;
                txt += " -> ";

                txt += Multilang.Re6Cache.Current.GetTextElement("SHT_Info6");
                txt += String.Format(": {0} - {1}", response.ErrorCode, string.IsNullOrEmpty(response.ErrorDescription) ? "[NULL]" : response.ErrorDescription);
                txt += " -> ";

                txt += String.Format("[{0}]:{1} ", Multilang.Re6Cache.Current.GetTextElement("SHT_ParamDescr24"), response.OperatorCode);

                Dictionary<string, object> dictResp = DictionaryFromType(response);

                // More than three entries means the response has values beyond the three already
                // printed, and those three are skipped below by a case-insensitive name match.
                if (dictResp.Count > 3)
                {
                    //print other parameters
                    txt += " -> ";
                    for (int i = 0; i < dictResp.Count; i++)
                    {
                        string key = dictResp.ElementAt(i).Key == null ? "[NULL]" : dictResp.ElementAt(i).Key;
                        string val = "[NULL]";

                        if (dictResp.ElementAt(i).Value != null)
                        {
                            if (dictResp.ElementAt(i).Value.GetType().IsArray)
                            {
                                Type typ = ((Array)dictResp.ElementAt(i).Value).GetType();
                                val = String.Empty;
                                for (int ar = 0; ar < ((Array)dictResp.ElementAt(i).Value).Length; ar++)
                                {
                                    // Byte arrays print as two-digit uppercase hex, so {0x0A,
                                    // 0xFF} becomes "0A FF ". Other arrays use each element's
                                    // ToString, each followed by a space.
                                    if ((typ == typeof(byte[])) || (typ == typeof(Byte[])))
                                    {
                                        val += String.Format("{0} ", ((Byte)((Array)dictResp.ElementAt(i).Value).GetValue(ar)).ToString("X2"));
                                    }
                                    else
                                    {
                                        val += String.Format("{0} ", ((Array)dictResp.ElementAt(i).Value).GetValue(ar).ToString());
                                    }
                                }
                            }
                            else
                            {
                                val = (dictResp.ElementAt(i).Value).ToString();
                            }
                        }

                        if ((string.Compare(key, "ErrorCode", true) != 0) && (string.Compare(key, "ErrorDescription", true) != 0) && (string.Compare(key, "OperatorCode", true) != 0))
                        {
                            txt += String.Format("[{0}]:{1} ", key, val);
                        }
                    }
                }
            }
            else
            {
                // A null response is logged as just NULL, with no timestamp or command code.
                txt += "NULL";
            }


            txt += Environment.NewLine;

            textBoxMacrosLog.Invoke(new MethodInvoker(() =>
            {
                if (textBoxMacrosLog.Text.Length > 200000)
                {
                    textBoxMacrosLog.Clear();
                }

                if (textBoxMacrosLog.Lines.Length > 2000)
                {
                    int linesCount = Math.Min(20000, textBoxMacrosLog.Lines.Length - 1);
                    var curTxt = new string[linesCount];
                    Array.Copy(textBoxMacrosLog.Lines, 1, curTxt, 0, linesCount);
                    textBoxMacrosLog.Lines = curTxt;
                }

                textBoxMacrosLog.AppendText(txt);
                textBoxMacrosLog.ScrollToCaret();
            }));
        }

        /// <summary>
        /// Logs the timestamp, the given text and the localized caption, with no response values.
        /// </summary>
        public void LogResponse(string commandEco)
        {
            string txt = string.Empty;



            txt += DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss.fff");
            txt += " -> ";

            txt += commandEco;
            txt += " -> ";

            txt += Multilang.Re6Cache.Current.GetTextElement("SHT_Info6");
            txt += " -> ";


            txt += Environment.NewLine;

            textBoxMacrosLog.Invoke(new MethodInvoker(() =>
            {
                if (textBoxMacrosLog.Text.Length > 200000)
                {
                    textBoxMacrosLog.Clear();
                }

                if (textBoxMacrosLog.Lines.Length > 2000)
                {
                    int linesCount = Math.Min(20000, textBoxMacrosLog.Lines.Length - 1);
                    var curTxt = new string[linesCount];
                    Array.Copy(textBoxMacrosLog.Lines, 1, curTxt, 0, linesCount);
                    textBoxMacrosLog.Lines = curTxt;
                }

                textBoxMacrosLog.AppendText(txt);
                textBoxMacrosLog.ScrollToCaret();
            }));
        }

        /// <summary>
        /// Works like the one-argument form but appends text right after commandEco; playback uses
        /// it for delays, giving "... -&gt; DELAY (sec): 5 -&gt; ...".
        /// </summary>
        public void LogResponse(string commandEco, string text)
        {
            string txt = string.Empty;



            txt += DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss.fff");
            txt += " -> ";

            txt += commandEco;
            txt += text;
            txt += " -> ";

            txt += Multilang.Re6Cache.Current.GetTextElement("SHT_Info6");
            txt += " -> ";

            txt += Environment.NewLine;

            textBoxMacrosLog.Invoke(new MethodInvoker(() =>
            {
                if (textBoxMacrosLog.Text.Length > 200000)
                {
                    textBoxMacrosLog.Clear();
                }

                if (textBoxMacrosLog.Lines.Length > 2000)
                {
                    int linesCount = Math.Min(20000, textBoxMacrosLog.Lines.Length - 1);
                    var curTxt = new string[linesCount];
                    Array.Copy(textBoxMacrosLog.Lines, 1, curTxt, 0, linesCount);
                    textBoxMacrosLog.Lines = curTxt;
                }

                textBoxMacrosLog.AppendText(txt);
                textBoxMacrosLog.ScrollToCaret();
            }));
        }

        /// <summary>
        /// Maps each public property name to its current value via reflection. A null input gives
        /// an empty dictionary, and an exception from a property getter propagates out of the
        /// logging call.
        /// </summary>
        private Dictionary<string, object> DictionaryFromType(object atype)
        {
            if (atype == null)
            {
                return new Dictionary<string, object>();
            }
            Type t = atype.GetType();
            PropertyInfo[] props = t.GetProperties();
            Dictionary<string, object> retDict = new Dictionary<string, object>();
            foreach (var prp in props)
            {
                object value = prp.GetValue(atype, new object[] { });
                retDict.Add(prp.Name, value);
            }
            return retDict;
        }


        /// <summary>
        /// Behaves like LogMessage: appends the text as given, without a timestamp.
        /// </summary>
        public void LogMessageReport(string value)
        {
            string txt = string.Empty;
            txt += value;
            txt += Environment.NewLine;

            textBoxMacrosLog.Invoke(new MethodInvoker(() =>
            {
                if (textBoxMacrosLog.Text.Length > 200000)
                {
                    textBoxMacrosLog.Clear();
                }

                if (textBoxMacrosLog.Lines.Length > 2000)
                {
                    int linesCount = Math.Min(20000, textBoxMacrosLog.Lines.Length - 1);
                    var curTxt = new string[linesCount];
                    Array.Copy(textBoxMacrosLog.Lines, 1, curTxt, 0, linesCount);
                    textBoxMacrosLog.Lines = curTxt;
                }

                textBoxMacrosLog.AppendText(txt);
                textBoxMacrosLog.ScrollToCaret();
            }));
        }

        /// <summary>
        /// Logs the timestamp, the text and only the response's error code. A null response appends
        /// NULL directly after the text, with no separator.
        /// </summary>
        public void LogMessageReport(string value, APIBaseResponse response)
        {
            string txt = string.Empty;

            txt += DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss.fff");
            txt += " -> ";

            txt += value;
            if (response != null)
            {
                txt += " -> ";

                txt += Multilang.Re6Cache.Current.GetTextElement("SHT_Info6");
                txt += String.Format(": {0}", response.ErrorCode);
            }
            else
            {
                txt += "NULL";
            }


            txt += Environment.NewLine;

            textBoxMacrosLog.Invoke(new MethodInvoker(() =>
            {
                if (textBoxMacrosLog.Text.Length > 200000)
                {
                    textBoxMacrosLog.Clear();
                }

                if (textBoxMacrosLog.Lines.Length > 2000)
                {
                    int linesCount = Math.Min(20000, textBoxMacrosLog.Lines.Length - 1);
                    var curTxt = new string[linesCount];
                    Array.Copy(textBoxMacrosLog.Lines, 1, curTxt, 0, linesCount);
                    textBoxMacrosLog.Lines = curTxt;
                }

                textBoxMacrosLog.AppendText(txt);
                textBoxMacrosLog.ScrollToCaret();
            }));
        }


        #endregion


        private void buttonClearMacros_Click(object sender, EventArgs e)
        {
            // Empties what Play will send; the file lists filled by Load file are unaffected.
            richTextBoxMacros.Clear();
        }

        private void buttonClearMacrosLog_Click(object sender, EventArgs e)
        {
            textBoxMacrosLog.Clear();
        }

        // save macros
        private void buttonSaveMacros_Click(object sender, EventArgs e)
        {
            // Writes the editor text rather than the file loaded earlier, so edits made in the
            // editor are saved.
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "rxm files (*.rxm)|*.rxm| rx2 files (*.rx2)|*.rx2| txt files (*.txt)|*.txt| All files (*.*)|*.*";
            saveFileDialog1.RestoreDirectory = true;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                using (FileStream fs = (FileStream)saveFileDialog1.OpenFile())
                {
                    AddText(fs, richTextBoxMacros.Text);
                }
            }
        }

        // save log
        private void buttonSaveMacrosLog_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
            {
                saveFileDialog1.Filter = "txt files (*.txt)|*.txt| All files (*.*)|*.*";
                saveFileDialog1.RestoreDirectory = true;

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    using (FileStream fs = (FileStream)saveFileDialog1.OpenFile())
                    {
                        AddText(fs, textBoxMacrosLog.Text);
                    }
                }
            }
        }

        // save macros
        // write
        private static void AddText(FileStream fs, string value)
        {
            // GetBytes does not write a byte-order mark even though the encoding is created with
            // one enabled, so the file holds just the UTF-8 text.
            byte[] info = new UTF8Encoding(true).GetBytes(value);
            fs.Write(info, 0, info.Length);
        }

        private void MacrosForm_Load(object sender, EventArgs e)
        {
        }

        //macros from file
        private void baseButtonMacrosFromFile_Click(object sender, EventArgs e)
        {
            // Sends a file's lines straight to the printer without loading them into the editor,
            // using the same filtering and parsing as playback. It runs synchronously on the UI
            // thread, so #DELAY sleeps freeze the form. There is no progress, cancellation or Stop
            // on Error, and an exception from a send leaves the handler.
            string fileName = string.Empty;
            string line, lineToSend;
            int rowCounter = 0;

            using (OpenFileDialog fileDialog = new OpenFileDialog())
            {
                try
                {
                    fileDialog.Filter = "rx files (*.rxm2; rx2)|*.rxm2; rx2|All files (*.*)|*.*";
                    // FilterIndex is 1-based, so 2 preselects All files.
                    fileDialog.FilterIndex = 2;
                    fileDialog.RestoreDirectory = true;

                    if (fileDialog.ShowDialog() == DialogResult.OK)
                    {
                        string chosenFile = fileDialog.FileName;
                        fileName = fileDialog.SafeFileName;

                        StreamReader inputFfile = new StreamReader(chosenFile);

                        while ((line = inputFfile.ReadLine()) != null)
                        {
                            rowCounter++;
                            commandBuffer.Clear();
                            lineToSend = filterMacroLine(line);

                            if (Regex.IsMatch(line, "#DELAY"))
                            {
                                int delaySec = int.Parse(line.Replace("#DELAY", string.Empty).Replace("(", string.Empty).Replace(")", string.Empty));
                                LogResponse("DELAY (sec): ", delaySec.ToString());
                                Thread.Sleep(delaySec * 1000);
                            }

                            // An odd-length line shows the row and stops reading the file.
                            if (lineToSend.Length % 2 != 0)
                            {
                               
                                using (new DialogCenteringService(this))
                                {
                                    MessageBox.Show("String of bytes not valid at row: " + rowCounter.ToString(), "Error", MessageBoxButtons.OK); break;
                                }
                            }

                            if (isBytesRow)
                            {
                                command = byte.Parse(lineToSend.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                                fillBytesBuffer(lineToSend.Substring(2, lineToSend.Length - 2));

                                APIBaseResponse commandResponse = PrinterAPI.PrintByManualCommand(OperatorPassword, command, commandBuffer);
                                LogResponse(command.ToString("X"), commandResponse);
                            }
                        }

                        inputFfile.Close();
                    }
                }
                finally
                {
                    if (fileDialog != null)
                    {
                        fileDialog.Dispose();
                    }
                }
            }
        }
    }
}
