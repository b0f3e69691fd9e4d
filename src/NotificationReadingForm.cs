/*
 * Reads the notification queue from the fiscal device through the generic command channel and
 * saves it as a binary file. Each command builder clears and refills the shared addDataBuffer and
 * tmpData lists, sends them through PrinterAPI.FMGenericCommand and logs the reply to the Log tab.
 * The read loop runs the commands in a fixed order for each notification and appends each payload
 * to NotifyData. When the last pass is acknowledged, a fixed-width header built from the static
 * HeaderNotificationReport is written, followed by the data. A CRC32 of the header and the data is
 * stored in the header's last field.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Force.Crc32;

using Custom.Fiscal.RUSProtocolAPI;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;
using Custom.Fiscal.RUSProtocolTEST.Multilang;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Custom.Fiscal.RUSProtocolTEST
{
    public partial class NotificationReadingForm : BaseForm
    {
        /// <summary>
        /// Subfolder of the startup directory that receives the saved notification files.
        /// </summary>
        private static string dirName = "Notifications";
        /// <summary>
        /// Loop flag for the read button: set only when the device reports a current number above
        /// zero, then replaced by the result of each D401 step.
        /// </summary>
        private bool dataExist = false;
        private bool successNotifysRead = false;

        /// <summary>
        /// Outgoing request bytes, rebuilt by every command method: command bytes first, then any
        /// parameters.
        /// </summary>
        private List<byte> addDataBuffer = new List<byte>();
        /// <summary>
        /// Parameter bytes for a command, staged here so they can be appended after the command
        /// bytes.
        /// </summary>
        private List<byte> tmpData = new List<byte>();
        /// <summary>
        /// Header bytes in file order, rebuilt from HeaderNotificationReport before each save.
        /// </summary>
        private List<byte> HeaderStruct = new List<byte>();
        /// <summary>
        /// Every notification read in one button press, each as a 2-byte tag, a 2-byte length and
        /// the payload.
        /// </summary>
        private List<byte> NotifyData = new List<byte>();
        /// <summary>
        /// Header plus data, gathered only to compute the file CRC.
        /// </summary>
        private List<byte> tempDataForCRC = new List<byte>();
        private char spacechar = ' ';
        /// <summary>
        /// Length written before each payload; one less than the reply length, because the reply's
        /// last byte is not copied.
        /// </summary>
        private ushort tag_210_Length = 0;
        private ushort tag_210 = 210;
        private int numberOfNotifications = 0;
        private uint notificationLength = 0;
        /// <summary>
        /// Notification number from the last D40 reply; it later becomes the header's last number
        /// and is sent back in D6_1.
        /// </summary>
        private uint currentNotify = 0;
        private int crc = 0;

        private const string LOG_FILENAME = "Notification_";
        private const string LOG_FILEEXT = ".txt";
        /// <summary>
        /// Name of the output file, built from the first number and the number of loop passes.
        /// </summary>
        private static string fileName;
        private static string fileNameOLD;

        /// <summary>
        /// Hex text that fillBytesBuffer turns into command bytes, two characters per byte.
        /// </summary>
        private string command_D3 = "D301";
        private string command_D4_0 = "D400";
        private string command_D4_1 = "D401";
        private string command_D5 = "D50000";
        private string command_D6_0 = "D600";
        private string command_D6_1 = "D601";

        /// <summary>
        /// Captured when the class is first used, before the read button changes the current
        /// directory, so the Notifications folder is always looked up under the launch directory.
        /// </summary>
        private static string path = Directory.GetCurrentDirectory();

        /// <summary>
        /// Must be set before the form loads, because the Load handler queries the device through
        /// it.
        /// </summary>
        public ProtocolAPI PrinterAPI { get; set; }
        public string OperatorPassword { get; set; }
        public string FMNumber { get; set; }
        public string ECRRegNumber { get; set; }
        public int FFDNumber { get; set; }

        public NotificationReadingForm()
        {
            InitializeComponent();
            Load += NotificationReadingForm_Load;
        }

        /// <summary>
        /// Fills the header fields that do not change between reads, then shows the queue size and
        /// number range.
        /// </summary>
        private void NotificationReadingForm_Load(object sender, EventArgs e)
        {
            string path = Directory.GetCurrentDirectory();
            // Placeholder name, replaced by the real file name when a read is saved.
            HeaderNotificationReport.fileName = "arc_1.cprt";
            HeaderNotificationReport.softwareName = AssemblyProduct + " " + string.Format("Version {0}", AssemblyVersion);
            HeaderNotificationReport.ECRRegNumber = this.ECRRegNumber;
            HeaderNotificationReport.FMNumber = this.FMNumber;
            // Convert.ToByte throws an OverflowException for values outside 0 to 255.
            HeaderNotificationReport.FFDNumber_1209 = Convert.ToByte(this.FFDNumber);
            updateNotificationNumbers();
        }

        /// <summary>
        /// Static, so its values persist between clicks and between instances of the form; Load,
        /// updateNotificationNumbers and the read button all write into it.
        /// </summary>
        public static class HeaderNotificationReport
        {
            public static string fileName { get; set; }
            public static string softwareName { get; set; }
            public static string ECRRegNumber { get; set; }
            public static string FMNumber { get; set; }
            public static byte FFDNumber_1209 { get; set; }
            public static uint firstFDNumber { get; set; }
            public static uint lastFDNumber { get; set; }
            public static uint totalFD { get; set; }
            public static uint fileCRC { get; set; }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shows the queue size and the number range it covers. The last number is first + count −
        /// 1, so a first number of 10 with 3 waiting gives 10 to 12; with none waiting both show the
        /// first. This range is also stored in the shared header.
        /// </summary>
        private void updateNotificationNumbers()
        {
            if (PrinterAPI.PortIsOpened)
            {
                APIFMStatusMCResponse response = PrinterAPI.FMGetStatusMC(OperatorPassword) as APIFMStatusMCResponse;
                HeaderNotificationReport.totalFD = (uint)response.FMQuantityonMCNotificationsinQueue;
                textBoxNumbersOfNotifications.Text = HeaderNotificationReport.totalFD.ToString();
                // Returns 0 when the device answers with an error, which makes the range show 0.
                HeaderNotificationReport.firstFDNumber = getCurrentNonifyNumber(OperatorPassword);
                HeaderNotificationReport.lastFDNumber = HeaderNotificationReport.totalFD > 0 ? HeaderNotificationReport.firstFDNumber + HeaderNotificationReport.totalFD - 1 : HeaderNotificationReport.firstFDNumber;
                textBoxStart.Text = HeaderNotificationReport.firstFDNumber.ToString();
                textBoxFinish.Text = HeaderNotificationReport.lastFDNumber.ToString();
            }
            else
            {
                textBoxNumbersOfNotifications.Text = "Not Connected";
            }
        }

        /// <summary>
        /// Shows the queue count, and the length and number of the next notification; Command_D40
        /// also stores that number in currentNotify.
        /// </summary>
        private void buttonGetCountOfNotify_Click(object sender, EventArgs e)
        {
            if (PrinterAPI.PortIsOpened)
            {
                APIFMStatusMCResponse response = PrinterAPI.FMGetStatusMC(OperatorPassword) as APIFMStatusMCResponse;
                textBoxNumbersOfNotifications.Text = response.FMQuantityonMCNotificationsinQueue.ToString();
                notificationLength = Command_D40(OperatorPassword);
                textBoxNotificatoinData.Text = "Notifications Length: " + notificationLength.ToString()
                    + "\r\nCurrent N: " + currentNotify.ToString();
            }
            else
            {
                using (DialogCenteringService centeringService = new DialogCenteringService(this))
                {
                    MessageBox.Show(this, Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Builds the header without the CRC: 66 + 256 + 20 + 16 + 1 text bytes, then three 4-byte
        /// numbers, 371 bytes when every text fits its width.
        /// </summary>
        private void getHeaderStruct()
        {
            HeaderStruct.Clear();
            fillHeader(HeaderNotificationReport.fileName, 66, this.spacechar);
            fillHeader(HeaderNotificationReport.softwareName, 256, this.spacechar);
            fillHeader(HeaderNotificationReport.ECRRegNumber, 20, this.spacechar);
            //FMNumber
            fillHeader(HeaderNotificationReport.FMNumber, 16, this.spacechar);
            // The FFD number is written as decimal text in a one-byte slot, so a value of 10 or
            // more takes two bytes and moves the later fields.
            fillHeader(HeaderNotificationReport.FFDNumber_1209.ToString(), 1, this.spacechar);
            // The three counters are written after the text fields in the order first, last,
            // total.
            HeaderStruct.AddRange(BeldaZaProtocolParser.ConvertIntToByteArray(HeaderNotificationReport.firstFDNumber, 4));
            HeaderStruct.AddRange(BeldaZaProtocolParser.ConvertIntToByteArray(HeaderNotificationReport.lastFDNumber, 4));
            HeaderStruct.AddRange(BeldaZaProtocolParser.ConvertIntToByteArray(HeaderNotificationReport.totalFD, 4));
        }

        /// <summary>
        /// Same layout as getHeaderStruct, plus the 4-byte file CRC, giving 375 bytes; the CRC must
        /// be set in HeaderNotificationReport before this is called.
        /// </summary>
        private void updateHeaderStruct()
        {
            HeaderStruct.Clear();
            fillHeader(HeaderNotificationReport.fileName, 66, this.spacechar);
            fillHeader(HeaderNotificationReport.softwareName, 256, this.spacechar);
            fillHeader(HeaderNotificationReport.ECRRegNumber, 20, this.spacechar);
            //FMNumber
            fillHeader(HeaderNotificationReport.FMNumber, 16, this.spacechar);
            fillHeader(HeaderNotificationReport.FFDNumber_1209.ToString(), 1, this.spacechar);
            HeaderStruct.AddRange(BeldaZaProtocolParser.ConvertIntToByteArray(HeaderNotificationReport.firstFDNumber, 4));
            HeaderStruct.AddRange(BeldaZaProtocolParser.ConvertIntToByteArray(HeaderNotificationReport.lastFDNumber, 4));
            HeaderStruct.AddRange(BeldaZaProtocolParser.ConvertIntToByteArray(HeaderNotificationReport.totalFD, 4));
            HeaderStruct.AddRange(BeldaZaProtocolParser.ConvertIntToByteArray(HeaderNotificationReport.fileCRC, 4));
        }

        /// <summary>
        /// Reads notifications until the device refuses D401, then saves them with a header. The
        /// device is queried twice for the current number; the second value becomes the file's
        /// first number.
        /// </summary>
        private void buttonReadNotify_Click(object sender, EventArgs e)
        {
            if (PrinterAPI.PortIsOpened)
            {
                if (getCurrentNonifyNumber(OperatorPassword) > 0)
                {
                    dataExist = true;
                    HeaderNotificationReport.firstFDNumber = getCurrentNonifyNumber(OperatorPassword);
                }

                // Clears data from any earlier read so that the file holds only this pass.
                addDataBuffer.Clear();
                tmpData.Clear();
                NotifyData.Clear();
                successNotifysRead = false;
                uint currentPcakage = 0;

                // The count is only shown; the loop is driven by dataExist, not by this number.
                numberOfNotifications = Command_D301(OperatorPassword);
                textBoxNotificatoinData.Text = "Notifications to Read: " + numberOfNotifications.ToString();

                // Each pass runs D40 for the length and number, D5 for the data and its check
                // value, D401 to decide whether to continue, then D6_0 and D6_1 to send back the
                // number and check value.
                while (dataExist)
                {
                    notificationLength = Command_D40(OperatorPassword);
                    textBoxNotificatoinData.Text = "Notifications Length: " + notificationLength.ToString()
                        + "\r\nCurrent N: " + currentNotify.ToString();
                    // Appends the payload to NotifyData; its return value is the check value sent
                    // back in D6_1.
                    crc = Command_D5(OperatorPassword, notificationLength);
                    textBoxNotificatoinData.Text = "Notifications Length: " + notificationLength.ToString()
                        + "\r\nCurrent N: " + currentNotify.ToString()
                        + "\r\nCRC: " + crc.ToString();
                    // An error reply to D401 ends the loop after this pass finishes.
                    dataExist = Command_D401(OperatorPassword);
                    Command_D6_0(OperatorPassword);
                    // Only the last pass's D6_1 result decides whether the file is saved.
                    successNotifysRead = Command_D6_1(OperatorPassword, currentNotify, crc);
                    textBoxNotificatoinData.Text = "Notifications Length: " + notificationLength.ToString()
                        + "\r\nCurrent N: " + currentNotify.ToString()
                        + "\r\nCRC: " + crc.ToString() +
                        "\r\nResult: " + successNotifysRead.ToString();
                    // Counts loop passes; used as the total in the header and to build the file
                    // name.
                    currentPcakage++;
                    if (!dataExist) break;
                }
                // False when the loop never ran, so a device reporting number 0 leads to the "no
                // notifications" message.
                if (successNotifysRead)
                {
                    // Moves the process current directory into the Notifications folder, creating
                    // it if needed; if that fails the exception is swallowed and the file goes to
                    // whatever directory is current.
                    if (Directory.GetCurrentDirectory() == path + "\\" + dirName)
                    {
                        Directory.SetCurrentDirectory(path + "\\" + dirName);
                    }
                    else
                    {
                        try
                        {
                            if (Directory.Exists(path + "\\" + dirName))
                            {
                                Directory.SetCurrentDirectory(path + "\\" + dirName);
                            }
                            else
                            {
                                Directory.CreateDirectory(path + "\\" + dirName);
                                Directory.SetCurrentDirectory(path + "\\" + dirName);
                            }
                        }
                        catch (IOException) { }
                        catch (Exception) { }

                    }

                    int howManyNotifyEach = 0;
                    if (currentPcakage > 0) howManyNotifyEach += (int)currentPcakage;

                    // For example, a first number of 100 and 3 passes give
                    // Notification-100_102.crpt.
                    fileName = "Notification-"
                        + HeaderNotificationReport.firstFDNumber.ToString()
                        + "_"
                        + (HeaderNotificationReport.firstFDNumber + howManyNotifyEach - 1).ToString()
                        + ".crpt";
                    HeaderNotificationReport.fileName = fileName;
                    HeaderNotificationReport.totalFD = currentPcakage;
                    // The last number is the one from the final D40, not first + total − 1.
                    HeaderNotificationReport.lastFDNumber = currentNotify;
                    getHeaderStruct();
                    try
                    {
                        // An existing file with the same name is renamed to .old, replacing any
                        // earlier .old file.
                        if (File.Exists(fileName))
                        {
                            fileNameOLD = fileName + ".old";
                            if (File.Exists(fileNameOLD)) File.Delete(fileNameOLD);
                            File.Move(fileName, fileNameOLD);
                            File.Create(fileName).Dispose();
                        }

                        // The CRC is taken over the 371-byte header without the CRC field followed
                        // by all notification data.
                        tempDataForCRC.Clear();

                        for (int i = 0; i < HeaderStruct.Count; i++)
                        {
                            tempDataForCRC.Add(HeaderStruct[i]);
                        }
                        for (int i = 0; i < NotifyData.Count; i++)
                        {
                            tempDataForCRC.Add(NotifyData[i]);
                        }
                        uint aCrcValue = Crc32Algorithm.Compute(tempDataForCRC.ToArray()); //Checksum
                        HeaderNotificationReport.fileCRC = aCrcValue;
                        // Rebuilds the header with the CRC appended, so the stored CRC does not
                        // cover itself.
                        updateHeaderStruct();
                        // FileMode.Create truncates any existing file, then the header and the
                        // data are written one byte at a time.
                        using (BinaryWriter writer = new BinaryWriter(File.Open(fileName, FileMode.Create)))
                        {
                            for (int i = 0; i < HeaderStruct.Count; i++)
                            {
                                writer.Write(HeaderStruct[i]);
                            }
                            for (int i = 0; i < NotifyData.Count; i++)
                            {
                                writer.Write(NotifyData[i]);
                            }
                        }
                        using (DialogCenteringService centeringService = new DialogCenteringService(this))
                        {
                            MessageBox.Show(Re6Cache.Current.GetTextElement("E_SUCCESS"), Re6Cache.Current.GetTextElement("E_SUCCESS"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    catch (IOException)
                    {
                        // Any failure while renaming, hashing or writing shows the same generic
                        // error message.
                        using (DialogCenteringService centeringService = new DialogCenteringService(this))
                        {
                            MessageBox.Show(this, Re6Cache.Current.GetTextElement("E_GENERIC_ERROR"), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    catch (Exception)
                    {
                        using (DialogCenteringService centeringService = new DialogCenteringService(this))
                        {
                            MessageBox.Show(this, Re6Cache.Current.GetTextElement("E_GENERIC_ERROR"), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    using (DialogCenteringService centeringService = new DialogCenteringService(this))
                    {
                        MessageBox.Show(this, Re6Cache.Current.GetTextElement("E_NO_NOTIFY_FOR_READ"), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                using (DialogCenteringService centeringService = new DialogCenteringService(this))
                {
                    MessageBox.Show(this, Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Sends the notification number (4 bytes) and the check value (2 bytes) after the command
        /// bytes; returns true only when the device answers without an error.
        /// </summary>
        private bool Command_D6_1(string OperatorPassword, uint currentNotify, int crc)
        {
            addDataBuffer.Clear();
            tmpData.Clear();

            tmpData.AddRange(BeldaZaProtocolParser.ConvertIntToByteArray((long)(int)currentNotify, 4));
            tmpData.AddRange(BeldaZaProtocolParser.ConvertIntToByteArray((long)crc, 2));
            // Called after tmpData is filled but before it is appended, so the command bytes come
            // first in the request.
            fillBytesBuffer(command_D6_1);
            addDataBuffer.AddRange(tmpData);

            APIFMResponse response = PrinterAPI.FMGenericCommand(OperatorPassword, 1, 1, true, false, 300, addDataBuffer);
            bool boolianResult = false;
            LogResponse("Command_D6_1", response);

            if (response.ErrorCode == 0)
            {
                response.FMData.Skip(0).Take(2);
                response.FMData.Skip(3).Take(4);
                boolianResult = true;
            }
            return boolianResult;
        }

        /// <summary>
        /// Returns the first two reply bytes as a number, or 1 when the device answers with an
        /// error.
        /// </summary>
        private int Command_D6_0(string OperatorPassword)
        {
            addDataBuffer.Clear();
            tmpData.Clear();
            fillBytesBuffer(command_D6_0);

            APIFMResponse response = PrinterAPI.FMGenericCommand(OperatorPassword, 1, 1, true, false, 300, addDataBuffer);
            int result = 1;
            LogResponse("Command_D6_0", response);

            if (response.ErrorCode == 0)
            {
                var numberOfNotification = response.FMData.Skip(0).Take(2);
                response.FMData.Skip(3).Take(4);
                result = BitConverter.ToUInt16(numberOfNotification.ToArray(), 0);
            }
            return result;
        }


        /// <summary>
        /// Requests a notification of the given length (sent as 2 bytes) and appends it to
        /// NotifyData; returns the check value or 0 on error.
        /// </summary>
        private int Command_D5(string OperatorPassword, uint notifyLength)
        {
            addDataBuffer.Clear();
            tmpData.Clear();

            tmpData.AddRange(BeldaZaProtocolParser.ConvertIntToByteArray((long)(int)notifyLength, 2));
            fillBytesBuffer(command_D5);
            addDataBuffer.AddRange(tmpData);

            APIFMResponse response = PrinterAPI.FMGenericCommand(OperatorPassword, 1, 1, true, false, 300, addDataBuffer);
            int result = 0;
            LogResponse("Command_D5", response);
            Log2Response("Command_D5", response);

            if (response.ErrorCode == 0)
            {
                // An empty FMData gives −1 here, which Convert.ToUInt16 rejects with an
                // OverflowException.
                tag_210_Length = Convert.ToUInt16(response.FMData.Length - 1);
                // Each record is tag 210, then the length, then the bytes; for a 50-byte reply
                // that is 2 + 2 + 49 = 53 bytes appended.
                NotifyData.AddRange(BeldaZaProtocolParser.ConvertIntToByteArray((long)(int)tag_210, 2));
                NotifyData.AddRange(BeldaZaProtocolParser.ConvertIntToByteArray((long)(int)tag_210_Length, 2));
                for (int i = 0; i < (response.FMData.Length - 1); i++)
                {
                    NotifyData.Add(response.FMData[i]);
                }
                // Reply bytes 3 and 4 are read as a 16-bit value in machine byte order and used as
                // the check value.
                result = System.BitConverter.ToInt16(response.FMData.Skip(3).Take(2).ToArray<byte>(), 0);
            }
            return result;
        }

        /// <summary>
        /// Reads the next notification's length from reply bytes 1–2 and its number from bytes 3–6,
        /// storing the number in currentNotify as a side effect; returns 1 on error and leaves
        /// currentNotify unchanged.
        /// </summary>
        private uint Command_D40(string OperatorPassword)
        {
            addDataBuffer.Clear();
            tmpData.Clear();
            fillBytesBuffer(command_D4_0);

            APIFMResponse response = PrinterAPI.FMGenericCommand(OperatorPassword, 1, 1, true, false, 300, addDataBuffer);
            uint result = 1;
            LogResponse("Command_40", response);

            if (response.ErrorCode == 0)
            {
                var lengthBytes = response.FMData.Skip(1).Take(2);
                var numberBytes = response.FMData.Skip(3).Take(4);
                currentNotify = BitConverter.ToUInt32(numberBytes.ToArray(), 0);
                result = BitConverter.ToUInt16(lengthBytes.ToArray(), 0);
            }
            return result;
        }

        /// <summary>
        /// Returns true only when the device answers without an error; the read loop uses this to
        /// decide whether another pass follows.
        /// </summary>
        private bool Command_D401(string OperatorPassword)
        {
            addDataBuffer.Clear();
            tmpData.Clear();
            bool result = false;
            fillBytesBuffer(command_D4_1);

            APIFMResponse response = PrinterAPI.FMGenericCommand(OperatorPassword, 1, 1, true, false, 300, addDataBuffer);
            LogResponse("Command_40", response);

            if (response.ErrorCode == 0)
            {
                var prevNotify1 = response.FMData.Skip(1).Take(2);
                var prevNotify2 = response.FMData.Skip(3).Take(4);
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Sends the same request as Command_D40 but does not log or touch currentNotify; returns
        /// bytes 3–6 as the current number, or 0 on error.
        /// </summary>
        private uint getCurrentNonifyNumber(string operatorPassword)
        {
            addDataBuffer.Clear();
            tmpData.Clear();
            fillBytesBuffer(command_D4_0);

            APIFMResponse response = PrinterAPI.FMGenericCommand(OperatorPassword, 1, 1, true, false, 300, addDataBuffer);
            uint result = 0;

            if (response.ErrorCode == 0)
            {
                var lengthBytes = response.FMData.Skip(1).Take(2);
                var numberBytes = response.FMData.Skip(3).Take(4);
                result = BitConverter.ToUInt32(numberBytes.ToArray(), 0);
            }
            return result;
        }

        /// <summary>
        /// Returns the queue count from the first two reply bytes, or 1 on error.
        /// </summary>
        private int Command_D301(string OperatorPassword)
        {
            addDataBuffer.Clear();
            tmpData.Clear();
            fillBytesBuffer(command_D3);

            APIFMResponse response = PrinterAPI.FMGenericCommand(OperatorPassword, 1, 1, true, false, 300, addDataBuffer);
            int result = 1;
            LogResponse("Command_D301", response);

            if (response.ErrorCode == 0)
            {
                // The count arrives high byte first; for bytes 00 05, BitConverter on a
                // little-endian machine gives 0x0500 and ReverseBytes turns it into 5.
                result = ReverseBytes(BitConverter.ToUInt16(response.FMData.Skip(0).Take(2).ToArray(), 0));
            }
            return result;
        }
        /// <summary>
        /// Writes one line per reply to the Log tab: time, command label, error code and text,
        /// operator code, then every other public property of the response.
        /// </summary>
        public void LogResponse(string commandEco, APIBaseResponse response)
        {
            string logTextLine = string.Empty;
            if (response != null)
            {
                logTextLine += String.Format("{0}", System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss.fff"));
                logTextLine += " -> ";
                logTextLine += commandEco;
                logTextLine += " -> ";
                logTextLine += Custom.Fiscal.RUSProtocolTEST.Multilang.Re6Cache.Current.GetTextElement("SHT_Info6");
                logTextLine += String.Format(": {0} - {1}", response.ErrorCode, string.IsNullOrEmpty(response.ErrorDescription) ? "[NULL]" : response.ErrorDescription);
                logTextLine += " -> ";
                logTextLine += String.Format("[{0}]:{1} ", Custom.Fiscal.RUSProtocolTEST.Multilang.Re6Cache.Current.GetTextElement("SHT_ParamDescr24"), response.OperatorCode);

                Dictionary<string, object> dict = new Dictionary<string, object>();
                dict = DictionaryFromType(response);

                // With three properties or fewer only the fixed fields already written are shown.
                if (dict.Count > 3)
                {
                    logTextLine += " -> ";
                    for (int i = 0; i < dict.Count; i++)
                    {
                        string key = (dict.ElementAt(i).Key == null) ? "[NULL]" : dict.ElementAt(i).Key;
                        string value = "[NULL]";
                        if (dict.ElementAt(i).Value != null)
                        {
                            if (dict.ElementAt(i).Value.GetType().IsArray)
                            {
                                Type arrayType = dict.ElementAt(i).Value.GetType();
                                value = String.Empty;
                                for (int j = 0; j < ((Array)(dict.ElementAt(i).Value)).Length; j++)
                                {
                                    // Byte arrays are shown as two-digit hex separated by spaces,
                                    // for example 0A FF; other arrays use each element's ToString.
                                    if (arrayType == typeof(byte[]) || arrayType == typeof(byte[]))
                                    {
                                        value += String.Format("{0} ", ((byte)((Array)(dict.ElementAt(i).Value)).GetValue(j)).ToString("X2"));

                                    }
                                    else
                                    {

                                        value += String.Format("{0} ", ((Array)(dict.ElementAt(i).Value)).GetValue(j).ToString());
                                    }
                                }
                            }
                            else
                            {
                                value = dict.ElementAt(i).Value.ToString();
                            }
                        }
                        // These three are skipped because they are already at the start of the
                        // line; the match ignores case.
                        if (
                            (String.Compare(key, "ErrorCode", true) != 0)
                            && (String.Compare(key, "ErrorDescription", true) != 0)
                            && (String.Compare(key, "OperatorCode", true) != 0)
                            )
                        {
                            logTextLine += String.Format("[{0}]:{1} ", key, value);
                        }
                    }
                }
            }
            else
            {
                logTextLine += "NULL";
            }

            logTextLine += Environment.NewLine;
            // Invoke runs the update on the text box's UI thread, so these methods can be called
            // from another thread once the handle exists.
            textBoxNotificatoinLog.Invoke((MethodInvoker)(() =>
            {
                //Check Line Count of the TextBox
                if (textBoxNotificatoinLog.Lines.Length > 200)
                {
                    string[] lines = new string[200];
                    Array.Copy(textBoxNotificatoinLog.Lines, 1, lines, 0, 200);
                    textBoxNotificatoinLog.Lines = lines;
                }

                textBoxNotificatoinLog.AppendText(logTextLine);
                textBoxNotificatoinLog.ScrollToCaret();
            }));
        }
        /// <summary>
        /// Writes only the property values of a reply, without labels or time, to the Notification
        /// tab, so that tab shows the raw notification bytes.
        /// </summary>
        public void Log2Response(string commandEco, APIBaseResponse response)
        {
            string logTextLine = string.Empty;
            if (response != null)
            {
                Dictionary<string, object> dict = new Dictionary<string, object>();
                dict = DictionaryFromType(response);

                if (dict.Count > 3)
                {
                    for (int i = 0; i < dict.Count; i++)
                    {
                        string key = (dict.ElementAt(i).Key == null) ? "[NULL]" : dict.ElementAt(i).Key;
                        string value = "[NULL]";
                        if (dict.ElementAt(i).Value != null)
                        {
                            if (dict.ElementAt(i).Value.GetType().IsArray)
                            {
                                Type arrayType = dict.ElementAt(i).Value.GetType();
                                value = String.Empty;
                                for (int j = 0; j < ((Array)(dict.ElementAt(i).Value)).Length; j++)
                                {
                                    if (arrayType == typeof(byte[]) || arrayType == typeof(byte[]))
                                    {
                                        value += String.Format("{0} ", ((byte)((Array)(dict.ElementAt(i).Value)).GetValue(j)).ToString("X2"));

                                    }
                                    else
                                    {

                                        value += String.Format("{0} ", ((Array)(dict.ElementAt(i).Value)).GetValue(j).ToString());
                                    }
                                }
                            }
                            else
                            {
                                value = dict.ElementAt(i).Value.ToString();
                            }
                        }
                        if (
                            (String.Compare(key, "ErrorCode", true) != 0)
                            && (String.Compare(key, "ErrorDescription", true) != 0)
                            && (String.Compare(key, "OperatorCode", true) != 0)
                            )
                        {
                            logTextLine += String.Format("{0}", value);
                        }
                    }
                }
            }
            else
            {
                logTextLine += "NULL";
            }

            logTextLine += Environment.NewLine;
            textBoxNotificationReady.Invoke((MethodInvoker)(() =>
            {
                //Check Line Count of the TextBox
                if (textBoxNotificationReady.Lines.Length > 20000)
                {
                    // The same trimming as the Log tab, at 20000 lines.
                    string[] lines = new string[20000];
                    Array.Copy(textBoxNotificationReady.Lines, 1, lines, 0, 20000);
                    textBoxNotificationReady.Lines = lines;
                }

                textBoxNotificationReady.AppendText(logTextLine);
                textBoxNotificationReady.Text.Replace("[FMData]:", "");
                textBoxNotificationReady.ScrollToCaret();
            }));

            textBoxNotificationReady.Text.Replace("[FMData]:", "");
        }

        /// <summary>
        /// Appends a plain text line to the Log tab with the same 200-line trimming.
        /// </summary>
        public void LogMessage(string value)
        {
            string logTextLine = string.Empty;
            logTextLine += value;
            logTextLine += Environment.NewLine;
            textBoxNotificatoinLog.Invoke((MethodInvoker)(() =>
            {
                //Check Line Count of the TextBox
                if (textBoxNotificatoinLog.Lines.Length > 200)
                {
                    string[] lines = new string[200];
                    Array.Copy(textBoxNotificatoinLog.Lines, 1, lines, 0, 200);
                    textBoxNotificatoinLog.Lines = lines;
                }

                textBoxNotificatoinLog.AppendText(logTextLine);
                textBoxNotificatoinLog.ScrollToCaret();
            }));
        }

        /// <summary>
        /// Maps each public property name of the object to its current value through reflection;
        /// null gives an empty dictionary.
        /// </summary>
        private Dictionary<string, object> DictionaryFromType(object atype)
        {
            if (atype == null) return new Dictionary<string, object>();
            PropertyInfo[] props = atype.GetType().GetProperties();
            var dict = new Dictionary<string, object>();
            foreach (var prop in props)
            {
                var propValue = prop.GetValue(atype, new object[] { });
                dict.Add(prop.Name, propValue);
            }

            return dict;
        }

        /// <summary>
        /// Logs a message with a time stamp and the response's error code.
        /// </summary>
        public void LogMessage(string value, APIBaseResponse response)
        {
            string logTextLine = string.Empty;
            logTextLine += String.Format("{0}", System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss.fff"));
            logTextLine += " -> ";
            logTextLine += value;
            if (response != null)
            {
                logTextLine += " -> ";
                logTextLine += Custom.Fiscal.RUSProtocolTEST.Multilang.Re6Cache.Current.GetTextElement("SHT_Info6");
                logTextLine += String.Format(": {0}", response.ErrorCode);
            }
            else
            {
                // With no response, "NULL" is appended directly after the message, without a
                // separator.
                logTextLine += "NULL";
            }

            logTextLine += Environment.NewLine;
            textBoxNotificatoinLog.Invoke((MethodInvoker)(() =>
            {
                //Check Line Count of the TextBox
                if (textBoxNotificatoinLog.Lines.Length > 200)
                {
                    string[] lines = new string[200];
                    Array.Copy(textBoxNotificatoinLog.Lines, 1, lines, 0, 200);
                    textBoxNotificatoinLog.Lines = lines;
                }

                textBoxNotificatoinLog.AppendText(logTextLine);
                textBoxNotificatoinLog.ScrollToCaret();
            }));
        }

        /// <summary>
        /// True only for non-empty, even-length text made of 0–9, A–F or a–f; "0a1F" passes, "0G"
        /// and "ABC" fail, and an empty string returns false because the loop never sets the flag.
        /// </summary>
        private bool checkHexStr(string value)
        {
            byte[] bufferValuetmp = Encoding.ASCII.GetBytes(value);
            bool hex = false;
            if ((value.Length % 2) == 0)
            {
                for (int x = 0; x < bufferValuetmp.Length; x++)
                {
                    if (
                        ((bufferValuetmp[x] >= 48) && (bufferValuetmp[x] <= 57))
                        || ((bufferValuetmp[x] >= 65) && (bufferValuetmp[x] <= 70))
                        || ((bufferValuetmp[x] >= 97) && (bufferValuetmp[x] <= 102))
                        )
                    {
                        hex = true;
                    }
                    else
                    {
                        hex = false;
                        break;
                    }
                }
            }
            else
            {
                hex = false;
            }
            return hex;
        }

        /// <summary>
        /// Appends one byte per two hex characters to addDataBuffer, so "0A1B" adds 0x0A and 0x1B;
        /// an odd-length string makes Substring throw on the last pair.
        /// </summary>
        private void fillBytesBuffer(string str)
        {
            for (int i = 0; i < str.Length; i += 2)
            {
                byte byteVal;
                byteVal = byte.Parse(str.Substring(i, 2), System.Globalization.NumberStyles.HexNumber);
                addDataBuffer.Add(byteVal);
            }
        }

        /// <summary>
        /// Appends the ASCII bytes of the string to HeaderStruct, then pads with the filler up to
        /// the given width. Text longer than the width is added whole, and a null string makes
        /// GetBytes throw.
        /// </summary>
        private void fillHeader(string str, int length, char fillerType)
        {
            byte[] asciiBytes = Encoding.ASCII.GetBytes(str);
            for (int i = 0; i < asciiBytes.Length; i++)
            { HeaderStruct.Add(asciiBytes[i]); }
            {
                for (int i = asciiBytes.Length; i < length; i++)
                { HeaderStruct.Add(Convert.ToByte(fillerType)); }
            }

        }

        /// <summary>
        /// Reads application name
        /// </summary>
        public string AssemblyProduct
        {
            get
            {
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                // Returns an empty string when the assembly has no product attribute.
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        /// <summary>
        /// Reads application version
        /// </summary>
        public string AssemblyVersion
        {
            get
            {
                return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        /// <summary>
        /// Swaps the two bytes of a 16-bit value, so 0x1234 becomes 0x3412.
        /// </summary>
        public static ushort ReverseBytes(ushort value)
        {
            return (ushort)((value & 0xFFU) << 8 | (value & 0xFF00U) >> 8);
        }

        /// <summary>
        /// Keeps the first outputLength bytes of the 8-byte BitConverter result; on a little-endian
        /// machine these are the low-order bytes, so 210 with length 2 gives D2 00. A length above
        /// 8 makes Array.Copy throw.
        /// </summary>
        public static byte[] ConvertIntToByteArray(long value, int outputLength)
        {
            byte[] buffer = new byte[outputLength];
            Array.Copy(BitConverter.GetBytes(value), 0, buffer, 0, outputLength);
            return buffer;
        }
    }
}
