/*
 * Copies fiscal registration settings between a cash register and an XML file over a serial or
 * Ethernet link, driven from the command line. ReadRegistration connects to one device, reads its
 * model, firmware and serial number plus its current registration, and hands all of it with the
 * target file name to XmlRegDataSave. WriteRegistration reads an XML file that sits beside the
 * executable, parses it once with XmlRegDataLoad, and calls updateRegFromFile either once per
 * entry of a device list or once for the given connection point. updateRegFromFile starts from the
 * registration the device reports, overwrites each field the file supplies, turns hex report data
 * into bytes with fillBytesBuffer, and sends the result through RegistrationOpen. All calls go
 * through one static ProtocolAPI whose connection parameters are set again before each
 * OpenConnection.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Security.Permissions;
using System.Xml;
using System.IO;
using System.Xml.XPath;
using System.Reflection;
using Custom.Fiscal.RUSProtocolAPI;
using Custom.Fiscal.RUSProtocolAPI.Comunication;
using Custom.Fiscal.RUSProtocolAPI.Enums;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;
using System.Text.RegularExpressions;

namespace Custom.Fiscal.RUSProtocolTEST
{
    /// <summary>
    /// Command-line front end for saving and restoring registration data. Each public method sets
    /// the shared API's connection parameters itself before opening a link, so an instance needs no
    /// setup beyond construction.
    /// </summary>
    public class CommandLineSaveRegistration
    {
        /// <summary>
        /// Static, so every instance and every call share one API object. Its ComunicationParams
        /// are overwritten before each OpenConnection, which lets one run talk to several devices
        /// in turn.
        /// </summary>
        private static ProtocolAPI PrinterAPI = new ProtocolAPI();
        SerialPortParams rs232Params;
        EthernetPortParams ethernetParams;
        XmlSettingsLoad xmlLoaded;
        XmlRegDataLoad xmlRegDataLoaded;
        private List<string> StringList = new List<string>();
        /// <summary>
        /// Model, firmware version and serial number as GetPrinterInfo reports them, with
        /// surrounding whitespace trimmed. ReadRegistration prints them and stores them in the
        /// saved file.
        /// </summary>
        private string CurrentPrinterModel = "";
        private string CurrentFWVersion = "";
        private string CurrentSerialNumber = "";
        /// <summary>
        /// Bytes decoded from the file's hex DataOfRegReport text. fillBytesBuffer fills it,
        /// RegistrationOpen receives it, and it is cleared before filling so one device's bytes are
        /// not sent to the next.
        /// </summary>
        private List<byte> addDataBuffer = new List<byte>();

        public CommandLineSaveRegistration()
        {
        }

        /// <summary>
        /// Both public methods set this to the same fixed operator password at their start, and
        /// every protocol call in the class passes it.
        /// </summary>
        public string OperatorPassword { get; set; }
        public int FWVersion { get; set; }
        public string ECRModel { get; set; }

        public XmlDocument doc = null;
        public XmlElement root = null;
        public XmlElement id = null;


        /// <summary>
        /// Reads the current registration from one device and saves it to filename. It builds link
        /// parameters from connection and conpoint, opens the link, and queries the device's
        /// identity. It then reads the registration and passes every field to XmlRegDataSave.
        /// Failures to connect, read or save are reported on the console only.
        /// </summary>
        public void ReadRegistration(string filename, string conpoint, CommandLine.Connection.SupportedConnection connection)
        {
            OperatorPassword = "999999";
            StringList.Clear();

            // Any connection value other than COM takes the Ethernet branch.
            if (connection == CommandLine.Connection.SupportedConnection.COM)
            {
                // Fixed serial settings are 57600 baud, 8 data bits, no parity, one stop bit and
                // no handshake, with DTR and RTS off. The port name is upper-cased, so com3
                // becomes COM3.
                rs232Params = new SerialPortParams()
                {
                    BaudRate = 57600,
                    DataBits = 8,
                    HandshakeProp = RJCP.IO.Ports.Handshake.None,
                    Parity = RJCP.IO.Ports.Parity.None,
                    PortName = conpoint.ToUpper(),
                    StopBits = RJCP.IO.Ports.StopBits.One,
                    Dtr = false,
                    Rts = false
                };
                // ComunicationParams is a positional array: baud, data bits, handshake, parity,
                // name, stop bits, DTR, RTS. updateRegFromFile builds it in the same order, so the
                // two must stay in step if it changes.
                PrinterAPI.ComunicationParams = new object[] { rs232Params.BaudRate, rs232Params.DataBits, rs232Params.HandshakeProp, rs232Params.Parity, rs232Params.PortName, rs232Params.StopBits, rs232Params.Dtr, rs232Params.Rts };
            }
            else
            {
                PrinterAPI.ComunicationType = ComunicationTypeEnum.Ethernet;

                // A null or empty conpoint falls back to a fixed default address. Any other value
                // is used as given, with no format check.
                string tmpconnect = "192.168.0.1";
                if (!string.IsNullOrEmpty(conpoint)) { tmpconnect = conpoint; }

                try
                {
                    ethernetParams = new EthernetPortParams()
                    {
                        Address = tmpconnect,
                        Port = 9100
                    };
                    // Ethernet parameters go in as port first, then address, with the port fixed
                    // at 9100.
                    PrinterAPI.ComunicationParams = new object[] { ethernetParams.Port, ethernetParams.Address };
                }
                catch { }
            }

            Console.WriteLine("Подключаемся к ККТ...");
            // A non-zero ErrorCode means the link did not open, so the method prints a message and
            // stops before any device query.
            APIBaseResponse openConRes = PrinterAPI.OpenConnection();
            if (openConRes.ErrorCode != 0)
            {
                Console.WriteLine("Ошибка подключения");
                return;
            }
            // Identity is read before the registration so that model, firmware and serial number
            // can be shown on screen and written into the file along with it.
            APIPrinterInfoResponse getPrintInfo = PrinterAPI.GetPrinterInfo(OperatorPassword);
            CurrentPrinterModel = getPrintInfo.Model.Trim();
            CurrentFWVersion = getPrintInfo.Version.Trim();
            CurrentSerialNumber = getPrintInfo.SerialNumber.Trim();
            if (openConRes != null)
            {
                if (openConRes.ErrorCode == 0)
                {
                    Console.WriteLine("Подключена ККТ: " + CurrentPrinterModel + " :: " + CurrentFWVersion + " :: " + CurrentSerialNumber + " ");
                }
            }
            Console.WriteLine("Считываем регистрационные данные...");
            APIGetRegistrationDataResponse getRegData = PrinterAPI.GetRegistrationData(OperatorPassword);

            // A null response and a response with a non-zero ErrorCode print different messages.
            // In neither case is a file written.
            if (getRegData != null)
            {
                if (getRegData.ErrorCode == 0)
                {
                    // A missing or empty report payload is stored as an empty string, so the saver
                    // always receives a string for it.
                    if (string.IsNullOrEmpty(getRegData.DataOfRegReport)) { getRegData.DataOfRegReport = ""; }
                    // Every registration field is handed over together with the target file name.
                    // Enum values are turned into their names with ToString, and WriteRegistration
                    // later reads those names back with Enum.Parse.
                    XmlRegDataSave regSave = new XmlRegDataSave(CurrentPrinterModel,
                        CurrentFWVersion,
                        CurrentSerialNumber,
                        getRegData.FFDVersion.ToString(),
                        getRegData.RegistrationType.ToString(),
                        getRegData.RegistrationReason.ToString(),
                        getRegData.PaymentAddress,
                        getRegData.PlaceOfPayment,
                        getRegData.User,
                        getRegData.UserInn,
                        getRegData.EcrRegNumber,
                        getRegData.Cashier,
                        getRegData.OfflineMode,
                        getRegData.TaxAuthWebsite,
                        getRegData.Fdo,
                        getRegData.OfdInn,
                        getRegData.CheckSenderEmail,
                        getRegData.AutomaticNumber,
                        getRegData.AutomaticMode,
                        getRegData.UseInAutoDev,
                        getRegData.Encoding,
                        getRegData.ServHumanSph,
                        getRegData.StrictAccForm,
                        getRegData.Wm05,
                        getRegData.ExisableGoodsSelling,
                        getRegData.Gambling,
                        getRegData.Lottery,
                        getRegData.Attorney,
                        getRegData.BankAgent,
                        getRegData.BankSubAgent,
                        getRegData.PayingAgent,
                        getRegData.PayingSubAgent,
                        getRegData.CommissionAgent,
                        getRegData.Agent,
                        getRegData.Traditional,
                        getRegData.LightIncome,
                        getRegData.LightIncomeNoExp,
                        getRegData.SingleTax,
                        getRegData.AgriculturalTax,
                        getRegData.PatentTaxSys,
                        getRegData.EnableMK,
                        getRegData.PawnShop,
                        getRegData.Insurance,
                        getRegData.Vending,
                        getRegData.HoReCa,
                        getRegData.Wholesale,

                        getRegData.PropOfRegReport, 
                        getRegData.DataOfRegReport,
                        filename
                        );

                    // Success is judged only by whether the saver ended up with a non-null
                    // document. No exception from the saver is caught here.
                    if (regSave.doc != null)
                    {
                        Console.WriteLine("Регистрационные данные сохранены в файл: " + filename);
                    }
                    else
                    {
                        Console.WriteLine("Ошибка ошибка записи в файл...");
                    }

                }
                else
                {
                    // Prints the device's numeric error code and its description together.
                    Console.WriteLine(String.Format("Ошибка чтения регистрационных данных: ErrorCode {0} :: {1}", getRegData.ErrorCode, getRegData.ErrorDescription));
                }
            }
            else
            {
                Console.WriteLine("Не удалось считать регистрационные данные...");
            }
        }

        /// <summary>
        /// Restores registration data from an XML file onto one or more devices. The file is read
        /// whole and parsed once, and the same parsed data is applied to every device. That means
        /// each entry of ecr when the list is non-empty, or else the single conpoint. A file that
        /// cannot be opened ends the process; a file that fails to parse only prints a red error.
        /// </summary>
        public void WriteRegistration(string filename, string conpoint, CommandLine.Connection.SupportedConnection connection, List<string> ecr)
        {
            OperatorPassword = "999999";
            string xmlString = string.Empty;
            // filename is resolved against the folder of the running assembly, not the working
            // directory: with the program in folder X, reg.xml becomes X\reg.xml. The name is
            // always appended after a backslash.
            string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + filename;

            FileStream fs = null;
            try
            {
                // The file is opened read-only. If the open fails, the method prints the path and
                // ends the process at once with exit code 0.
                fs = new FileStream(path, FileMode.Open, FileAccess.Read);
            }
            catch
            {
                Console.WriteLine("Ошибка открытия файла: " + path);
                Console.WriteLine("\r\nНажмите 'Enter' для продолжения...");
                Environment.Exit(0);
            }

            if (fs != null)
            {
                // Disposing the reader also closes the underlying FileStream.
                using (StreamReader reader = new StreamReader(fs))
                {
                    // The current platform's line breaks are stripped, so XmlRegDataLoad gets the
                    // XML as one line. Breaks inside text values are removed as well.
                    xmlString = reader.ReadToEnd().Replace(Environment.NewLine, "");
                }
            }
            else
            {
                Console.WriteLine("Ошибка открытия файла: " + path);
                Console.WriteLine("\r\nНажмите 'Enter' для продолжения...");
                Environment.Exit(0);
            }

            // Parsed once here and reused unchanged for every device below.
            XmlRegDataLoad xmlLoaded = new XmlRegDataLoad(xmlString);

            if (xmlLoaded.loadRegDataOk == true)
            {
                Console.WriteLine("***");
                Console.WriteLine("Файл успешно прочитан");

                // An ecr list with at least one entry switches to batch mode. The conpoint
                // argument is then replaced by each entry's CON value.
                if (ecr != null && ecr.Count != 0)
                {
                    foreach (var item in ecr)
                    {
                        // Entries hold tab-separated fields in a fixed order: Model, FW, SN, MD5,
                        // CON, DAY. Each field is a label, a colon, one whitespace character and a
                        // run of non-space characters. For example, an entry whose CON field reads
                        // COM4 yields COM4; the other groups are matched but not read.
                        Match MyMatch = Regex.Match(item, @"^(?:Model:\s)(?<Model>\S+)(?:\tFW:\s)(?<FW>\S+)(?:\tSN:\s)(?<SN>\S+)(?:\tMD5:\s)(?<MD5>\S+)(?:\tCON:\s)(?<CON>\S+)(?:\tDAY:\s)(?<DAY>\S+)");

                        // For an entry that does not match, the group's value is an empty string.
                        // On Ethernet, updateRegFromFile then falls back to its default address.
                        Group mGroupCON = MyMatch.Groups["CON"];
                        string mCON = mGroupCON.ToString();

                        conpoint = mCON;
                        
                        
                        Console.WriteLine("");
                        Console.WriteLine("************");
                        Console.WriteLine("Обновляем ККТ: " + item);

                        // Devices are updated one after another. Each call opens its own link and,
                        // once the port is open, closes it after sending.
                        updateRegFromFile(conpoint, connection, xmlLoaded);
                    }

                }
                else
                {
                    Console.WriteLine("");
                    Console.WriteLine("************");
                    Console.WriteLine("Обновляем ККТ: " + conpoint);

                    updateRegFromFile(conpoint, connection, xmlLoaded);

                }

                return;
            }
            else
            {
                // Red text marks a parse failure, and ResetColor restores the console colours
                // afterwards.
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine("***");
                Console.WriteLine("Ошибка чтения файла настроек");
                Console.ResetColor();
            }
        }

        /// <summary>
        /// Applies the parsed file to one device. It first reads the device's current registration,
        /// so any field the file leaves null keeps the device's value, while each present field
        /// overwrites it. The merged set and the decoded report bytes then go to RegistrationOpen,
        /// and the link is closed. If the port did not open, only a message is printed.
        /// </summary>
        private void updateRegFromFile(string conpoint, CommandLine.Connection.SupportedConnection connection, XmlRegDataLoad xmlLoaded)
        {
            // Same link setup as in ReadRegistration, except the serial port name is used as
            // given, without upper-casing.
            if (connection == CommandLine.Connection.SupportedConnection.COM)
            {
                rs232Params = new SerialPortParams()
                {
                    BaudRate = 57600,
                    DataBits = 8,
                    HandshakeProp = RJCP.IO.Ports.Handshake.None,
                    Parity = RJCP.IO.Ports.Parity.None,
                    PortName = conpoint,
                    StopBits = RJCP.IO.Ports.StopBits.One,
                    Dtr = false,
                    Rts = false
                };
                PrinterAPI.ComunicationParams = new object[] { rs232Params.BaudRate, rs232Params.DataBits, rs232Params.HandshakeProp, rs232Params.Parity, rs232Params.PortName, rs232Params.StopBits, rs232Params.Dtr, rs232Params.Rts };
            }
            else
            {
                PrinterAPI.ComunicationType = ComunicationTypeEnum.Ethernet;

                string tmpconnect = "192.168.0.1";
                if (!string.IsNullOrEmpty(conpoint)) { tmpconnect = conpoint; }

                try
                {
                    ethernetParams = new EthernetPortParams()
                    {
                        Address = tmpconnect,
                        Port = 9100
                    };
                    PrinterAPI.ComunicationParams = new object[] { ethernetParams.Port, ethernetParams.Address };
                }
                catch { }
            }

            // The return value is not read here; PortIsOpened decides below whether to continue.
            PrinterAPI.OpenConnection();

            // When the port is not open, nothing is read from or written to the device.
            if (PrinterAPI.PortIsOpened)
            {

                // The device's own reading is the base record. With RegistrationParam null, it is
                // sent back as read, with an empty report byte buffer.
                APIGetRegistrationDataResponse resTAX = PrinterAPI.GetRegistrationData(OperatorPassword);
                //Парсим XML файл...

                if (xmlLoaded.serializationResult.RegistrationParam != null)
                {
                    // Enum.Parse accepts a member name or a numeric string, with case-sensitive
                    // matching. An unknown name throws ArgumentException, which is not caught here
                    // and ends the remaining steps.
                    if (xmlLoaded.serializationResult.RegistrationParam.FFDVersion != null)
                        resTAX.FFDVersion = (FFDVersionEnum)Enum.Parse(typeof(FFDVersionEnum), xmlLoaded.serializationResult.RegistrationParam.FFDVersion);

                    // String fields are copied as they are. An empty string in the file still
                    // counts as present and overwrites the device value.
                    if (xmlLoaded.serializationResult.RegistrationParam.PaymentAddress != null)
                        resTAX.PaymentAddress = xmlLoaded.serializationResult.RegistrationParam.PaymentAddress;

                    if (xmlLoaded.serializationResult.RegistrationParam.PlaceOfPayment != null)
                        resTAX.PlaceOfPayment = xmlLoaded.serializationResult.RegistrationParam.PlaceOfPayment;

                    if (xmlLoaded.serializationResult.RegistrationParam.User != null)
                        resTAX.User = xmlLoaded.serializationResult.RegistrationParam.User;

                    // The file's UserINN becomes UserInn.
                    if (xmlLoaded.serializationResult.RegistrationParam.UserINN != null)
                        resTAX.UserInn = xmlLoaded.serializationResult.RegistrationParam.UserINN;

                    // The file's RegistrationNumber becomes EcrRegNumber.
                    if (xmlLoaded.serializationResult.RegistrationParam.RegistrationNumber != null)
                        resTAX.EcrRegNumber = xmlLoaded.serializationResult.RegistrationParam.RegistrationNumber;

                    // Flags use Convert.ToBoolean on strings, which accepts True or False in any
                    // letter case with surrounding whitespace. Anything else, such as 1 or yes,
                    // throws FormatException.
                    if (xmlLoaded.serializationResult.RegistrationParam.OfflineMode != null)
                        resTAX.OfflineMode = Convert.ToBoolean(xmlLoaded.serializationResult.RegistrationParam.OfflineMode);

                    // TaxSite maps to TaxAuthWebsite, OFDName to Fdo and OFDINN to OfdInn.
                    if (xmlLoaded.serializationResult.RegistrationParam.TaxSite != null)
                        resTAX.TaxAuthWebsite = xmlLoaded.serializationResult.RegistrationParam.TaxSite;

                    if (xmlLoaded.serializationResult.RegistrationParam.OFDName != null)
                        resTAX.Fdo = xmlLoaded.serializationResult.RegistrationParam.OFDName;

                    if (xmlLoaded.serializationResult.RegistrationParam.OFDINN != null)
                        resTAX.OfdInn = xmlLoaded.serializationResult.RegistrationParam.OFDINN;

                    if (xmlLoaded.serializationResult.RegistrationParam.CheckSenderEmail != null)
                        resTAX.CheckSenderEmail = xmlLoaded.serializationResult.RegistrationParam.CheckSenderEmail;

                    // AutomatNumber is a string copied into AutomaticNumber. AutomaticMode below
                    // is a flag.
                    if (xmlLoaded.serializationResult.RegistrationParam.AutomatNumber != null)
                        resTAX.AutomaticNumber = xmlLoaded.serializationResult.RegistrationParam.AutomatNumber;

                    if (xmlLoaded.serializationResult.RegistrationParam.AutomaticMode != null)
                        resTAX.AutomaticMode = Convert.ToBoolean(xmlLoaded.serializationResult.RegistrationParam.AutomaticMode);

                    if (xmlLoaded.serializationResult.RegistrationParam.Encoding != null)
                        resTAX.Encoding = Convert.ToBoolean(xmlLoaded.serializationResult.RegistrationParam.Encoding);

                    // XML and API names differ here: Services maps to ServHumanSph, BSO to
                    // StrictAccForm, InternetMode to Wm05 and UseInAutomat to UseInAutoDev.
                    if (xmlLoaded.serializationResult.RegistrationParam.Services != null)
                        resTAX.ServHumanSph = Convert.ToBoolean(xmlLoaded.serializationResult.RegistrationParam.Services);
                    if (xmlLoaded.serializationResult.RegistrationParam.BSO != null)
                        resTAX.StrictAccForm = Convert.ToBoolean(xmlLoaded.serializationResult.RegistrationParam.BSO);
                    if (xmlLoaded.serializationResult.RegistrationParam.InternetMode != null)
                        resTAX.Wm05 = Convert.ToBoolean(xmlLoaded.serializationResult.RegistrationParam.InternetMode);
                    if (xmlLoaded.serializationResult.RegistrationParam.UseInAutomat != null)
                        resTAX.UseInAutoDev = Convert.ToBoolean(xmlLoaded.serializationResult.RegistrationParam.UseInAutomat);

                    if (xmlLoaded.serializationResult.RegistrationParam.Excisable != null)
                        resTAX.ExisableGoodsSelling = Convert.ToBoolean(xmlLoaded.serializationResult.RegistrationParam.Excisable);

                    if (xmlLoaded.serializationResult.RegistrationParam.Gambling != null)
                        resTAX.Gambling = Convert.ToBoolean(xmlLoaded.serializationResult.RegistrationParam.Gambling);

                    if (xmlLoaded.serializationResult.RegistrationParam.Lottery != null)
                        resTAX.Lottery = Convert.ToBoolean(xmlLoaded.serializationResult.RegistrationParam.Lottery);

                    // The agent flags are merged by the same null-checked rule as the other flags.
                    if (xmlLoaded.serializationResult.RegistrationParam.Attorney != null)
                        resTAX.Attorney = Convert.ToBoolean(xmlLoaded.serializationResult.RegistrationParam.Attorney);

                    if (xmlLoaded.serializationResult.RegistrationParam.BankAgent != null)
                        resTAX.BankAgent = Convert.ToBoolean(xmlLoaded.serializationResult.RegistrationParam.BankAgent);

                    if (xmlLoaded.serializationResult.RegistrationParam.BankSubAgent != null)
                        resTAX.BankSubAgent = Convert.ToBoolean(xmlLoaded.serializationResult.RegistrationParam.BankSubAgent);

                    if (xmlLoaded.serializationResult.RegistrationParam.PayingAgent != null)
                        resTAX.PayingAgent = Convert.ToBoolean(xmlLoaded.serializationResult.RegistrationParam.PayingAgent);

                    if (xmlLoaded.serializationResult.RegistrationParam.PayingSubAgent != null)
                        resTAX.PayingSubAgent = Convert.ToBoolean(xmlLoaded.serializationResult.RegistrationParam.PayingSubAgent);

                    if (xmlLoaded.serializationResult.RegistrationParam.CommissionAgent != null)
                        resTAX.CommissionAgent = Convert.ToBoolean(xmlLoaded.serializationResult.RegistrationParam.CommissionAgent);

                    if (xmlLoaded.serializationResult.RegistrationParam.Agent != null)
                        resTAX.Agent = Convert.ToBoolean(xmlLoaded.serializationResult.RegistrationParam.Agent);

                    // The tax-system flags TaxTraditional, TaxLightIncome, TaxLightNoExp,
                    // TaxSingle, TaxAgricultural and TaxPatent map onto Traditional, LightIncome,
                    // LightIncomeNoExp, SingleTax, AgriculturalTax and PatentTaxSys.
                    if (xmlLoaded.serializationResult.RegistrationParam.TaxTraditional != null)
                        resTAX.Traditional = Convert.ToBoolean(xmlLoaded.serializationResult.RegistrationParam.TaxTraditional);

                    if (xmlLoaded.serializationResult.RegistrationParam.TaxLightIncome != null)
                        resTAX.LightIncome = Convert.ToBoolean(xmlLoaded.serializationResult.RegistrationParam.TaxLightIncome);

                    if (xmlLoaded.serializationResult.RegistrationParam.TaxLightNoExp != null)
                        resTAX.LightIncomeNoExp = Convert.ToBoolean(xmlLoaded.serializationResult.RegistrationParam.TaxLightNoExp);

                    if (xmlLoaded.serializationResult.RegistrationParam.TaxSingle != null)
                        resTAX.SingleTax = Convert.ToBoolean(xmlLoaded.serializationResult.RegistrationParam.TaxSingle);

                    if (xmlLoaded.serializationResult.RegistrationParam.TaxAgricultural != null)
                        resTAX.AgriculturalTax = Convert.ToBoolean(xmlLoaded.serializationResult.RegistrationParam.TaxAgricultural);

                    if (xmlLoaded.serializationResult.RegistrationParam.TaxPatent != null)
                        resTAX.PatentTaxSys = Convert.ToBoolean(xmlLoaded.serializationResult.RegistrationParam.TaxPatent);

                    if (xmlLoaded.serializationResult.RegistrationParam.EnableMK != null)
                        resTAX.EnableMK = Convert.ToBoolean(xmlLoaded.serializationResult.RegistrationParam.EnableMK);

                    if (xmlLoaded.serializationResult.RegistrationParam.PawnShop != null)
                        resTAX.PawnShop = Convert.ToBoolean(xmlLoaded.serializationResult.RegistrationParam.PawnShop);

                    if (xmlLoaded.serializationResult.RegistrationParam.Insurance != null)
                        resTAX.Insurance = Convert.ToBoolean(xmlLoaded.serializationResult.RegistrationParam.Insurance);

                    if (xmlLoaded.serializationResult.RegistrationParam.Vending != null)
                        resTAX.Vending = Convert.ToBoolean(xmlLoaded.serializationResult.RegistrationParam.Vending);

                    if (xmlLoaded.serializationResult.RegistrationParam.Horeca != null)
                        resTAX.HoReCa = Convert.ToBoolean(xmlLoaded.serializationResult.RegistrationParam.Horeca);

                    if (xmlLoaded.serializationResult.RegistrationParam.Wholesale != null)
                        resTAX.Wholesale = Convert.ToBoolean(xmlLoaded.serializationResult.RegistrationParam.Wholesale);


                    // RegistrationType and RegistrationReason follow the same Enum.Parse rule as
                    // FFDVersion.
                    if (xmlLoaded.serializationResult.RegistrationParam.RegistrationType != null)
                        resTAX.RegistrationType = (RegistrationTypeEnum)Enum.Parse(typeof(RegistrationTypeEnum), xmlLoaded.serializationResult.RegistrationParam.RegistrationType);

                    if (xmlLoaded.serializationResult.RegistrationParam.RegistrationReason != null)
                        resTAX.RegistrationReason = (RegistrationReasonEnum)Enum.Parse(typeof(RegistrationReasonEnum), xmlLoaded.serializationResult.RegistrationParam.RegistrationReason);


                    // The file's CashierName becomes Cashier.
                    if (xmlLoaded.serializationResult.RegistrationParam.CashierName != null)
                        resTAX.Cashier = xmlLoaded.serializationResult.RegistrationParam.CashierName;

                    // PropOfRegReport is copied as a string. DataOfRegReport is stored on resTAX,
                    // but it reaches the device only as the bytes decoded below.
                    if (xmlLoaded.serializationResult.RegistrationParam.PropOfRegReport != null)
                        resTAX.PropOfRegReport = xmlLoaded.serializationResult.RegistrationParam.PropOfRegReport;

                    if (xmlLoaded.serializationResult.RegistrationParam.DataOfRegReport != null)
                        resTAX.DataOfRegReport = xmlLoaded.serializationResult.RegistrationParam.DataOfRegReport;

                }

                // Cleared first so bytes left from an earlier device cannot be sent again. It
                // stays empty when the file has no report data.
                addDataBuffer.Clear();
                if (xmlLoaded.serializationResult.RegistrationParam != null && !string.IsNullOrEmpty(xmlLoaded.serializationResult.RegistrationParam.DataOfRegReport))
                {
                    // The hex text is decoded from the file, not from resTAX, so the report bytes
                    // sent come only from the file.
                    fillBytesBuffer(xmlLoaded.serializationResult.RegistrationParam.DataOfRegReport);
                }

                // Attorney, BankAgent, BankSubAgent, PayingAgent, PayingSubAgent, CommissionAgent
                // and Agent are sent as the register's reading gives them, overwritten by the
                // file where it holds them.
                PrinterAPI.RegistrationOpen(OperatorPassword, true, true,
                    resTAX.FFDVersion, resTAX.RegistrationType, resTAX.RegistrationReason,
                    resTAX.PaymentAddress, resTAX.PlaceOfPayment,
                    resTAX.User, resTAX.UserInn, resTAX.EcrRegNumber, resTAX.Cashier,
                    resTAX.Encoding, resTAX.OfflineMode,
                    resTAX.TaxAuthWebsite, resTAX.Fdo, resTAX.OfdInn, resTAX.CheckSenderEmail,
                    resTAX.AutomaticMode, resTAX.AutomaticNumber,
                    resTAX.ServHumanSph, resTAX.StrictAccForm, resTAX.Wm05, resTAX.UseInAutoDev, resTAX.ExisableGoodsSelling, resTAX.Gambling, resTAX.Lottery, resTAX.Attorney, resTAX.BankAgent, resTAX.BankSubAgent, resTAX.PayingAgent, resTAX.PayingSubAgent, resTAX.CommissionAgent, resTAX.Agent,
                    resTAX.Traditional, resTAX.LightIncome, resTAX.LightIncomeNoExp, resTAX.SingleTax, resTAX.AgriculturalTax, resTAX.PatentTaxSys, resTAX.EnableMK, resTAX.PawnShop, resTAX.Insurance,
                    resTAX.PropOfRegReport,
                    addDataBuffer
                    );

                // Emptied again after the send, so the shared buffer holds nothing between
                // devices.
                addDataBuffer.Clear();

                // Closes this device's link before WriteRegistration moves to the next entry.
                PrinterAPI.CloseConnection();

                return;
            }
            else
            {
                Console.WriteLine("port not opened");
            }
        }


        /// <summary>
        /// Decodes a hex string two characters at a time and appends each byte to addDataBuffer;
        /// for example, 0A1F adds 0x0A, then 0x1F. Upper- and lower-case letters are both accepted.
        /// The length must be even: an odd length makes the last Substring throw after the earlier
        /// bytes were already appended. A pair that is not hex throws FormatException.
        /// </summary>
        private void fillBytesBuffer(string str)
        {
            byte item;
            for (int i = 0; i < str.Length; i += 2)
            {
                item = byte.Parse(str.Substring(i, 2), System.Globalization.NumberStyles.HexNumber);
                addDataBuffer.Add(item);
            }
        }
    }
}
