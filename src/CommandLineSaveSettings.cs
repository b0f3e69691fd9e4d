/*
 * Copies a fiscal register's configuration between the device and a settings file, driven from the
 * command line. ReadAllSettings opens a serial or Ethernet link through the static PrinterAPI,
 * reads each settings group switched on in GlobalConfiguration into its own DataTable, closes the
 * link and passes the tables to SaveToFile. LoadSettings reads and parses the file into xmlLoaded,
 * then calls updateSettingsFromFile once per target device; each call reconnects and sends every
 * group back with the matching setter. The tables, xmlLoaded, the status flags and the connection
 * parameter fields are instance state shared by these steps, so a write needs LoadSettings to have
 * parsed the file first.
 */
using Custom.Fiscal.RUSProtocolAPI;
using Custom.Fiscal.RUSProtocolAPI.Comunication;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;
using Custom.Fiscal.RUSProtocolAPI.Enums;
using Custom.Fiscal.RUSProtocolTEST.CommandLine;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;

namespace Custom.Fiscal.RUSProtocolTEST
{
    /// <summary>
    /// Класс для записи/загрузки настроек ПОС в файл
    /// </summary>
    public class CommandLineSaveSettings
    {
        #region Таблицы, хранящие настройки из принтера

        /// <summary>
        /// Настройки Заголовка
        /// </summary>
        private DataTable HeaderTable = new DataTable("HeaderData");

        /// <summary>
        /// Настройки Подвала
        /// </summary>
        private DataTable FooterTable = new DataTable("FooterData");

        /// <summary>
        /// Настройки Операторов
        /// </summary>
        private DataTable OperatorTable = new DataTable("OperatorData");

        /// <summary>
        /// Параметры принтера
        /// </summary>
        private DataTable PrinterParamsTable = new DataTable("PrinterParamsData");

        /// <summary>
        /// Параметры ОФД
        /// </summary>
        private DataTable OFDParametersTable = new DataTable("OFDParametersData");

        /// <summary>
        /// Параметры Ethernet
        /// </summary>
        private DataTable EthernetParametersTable = new DataTable("EthernetParametersData");

        /// <summary>
        /// Параметры конфигурации чека
        /// </summary>
        private DataTable TicketConfigurationTable = new DataTable("TicketConfigurationData");

        /// <summary>
        /// Настройки отделов
        /// </summary>
        private DataTable DepartmentsTable = new DataTable("DepartmentsData");

        /// <summary>
        /// Профиль USB
        /// </summary>
        private DataTable USBProfileTable = new DataTable("USBProfileData");

        /// <summary>
        /// Параметры ПК коннекта
        /// </summary>
        private DataTable CommunicationParametersTable = new DataTable("CommunicationParametersData");

        /// <summary>
        /// Основные настройки
        /// </summary>
        private DataTable GeneralSettingsTable = new DataTable("GeneralSettingsData");

        /// <summary>
        /// Настройки шрифтов
        /// </summary>
        private DataTable FontSettingsTable = new DataTable("FontSettingsData");

        /// <summary>
        /// Настройки оплаты
        /// </summary>
        private DataTable PaymentsTable = new DataTable("PaymentsData");

        /// <summary>
        /// Таблица с RS322 настройками принтера ТК302
        /// </summary>
        private DataTable TK302rs232SettingsTable = new DataTable("TK302rs232SettingsData");

        /// <summary>
        /// Таблица с настройками бумаги принтера ТК302
        /// </summary>
        private DataTable TK302PaperSettingsTable = new DataTable("TK302PaperSettingsData");

        /// <summary>
        /// Таблица логотипов
        /// </summary>
        private DataTable LogoTable = new DataTable("LogoData");

        /// <summary>
        /// Общая таблица параметров
        /// </summary>
        private DataTable CommonTable = new DataTable("CommonTable");

        /// <summary>
        /// API для работы с ККТ
        /// </summary>
        private static ProtocolAPI PrinterAPI = new ProtocolAPI();

        #endregion Таблицы, хранящие настройки из принтера

        #region Данные

        /// <summary>
        /// текущая модель ККТ
        /// </summary>
        private string CurrentPrinterModel = "";

        /// <summary>
        /// Текущая версия прошивки
        /// </summary>
        private string CurrentFWVersion = "";

        /// <summary>
        /// Текущий Серийный номер
        /// </summary>
        private string CurrentSerialNumber = "";

        /// <summary>
        /// пароль оператора в ККТ
        /// </summary>
        public String OperatorPassword { get; set; }

        /// <summary>
        /// Версия прошивки
        /// </summary>
        public int FWVersion { get; set; }

        /// <summary>
        /// Номер модели ККТ
        /// </summary>
        public string ECRModel { get; set; }

        /// <summary>
        /// Текущий шаг
        /// </summary>
        private string currentstep = "";

        #endregion Данные

        #region Параметры загрузки настроек с устойства в памяти
        /// <summary>
        /// Plain-text dump of what ReadAllSettings reads. Each section clears it and refills it
        /// with a dashed heading line, then one line per table row or one line per field. After a
        /// run it therefore holds only the dump of the last section that reached its dump step, not
        /// a dump of all sections together.
        /// </summary>
        private List<string> StringList = new List<string>() { };

        private List<byte> imgBytes = new List<byte>();
        #endregion Параметры загрузки настроек с устойства в памяти

        /// <summary>
        /// Значение настройки группы шрифтов
        /// </summary>
        /// <param name="font"></param>
        /// <param name="halfHeight"></param>
        /// <returns></returns>
        public static uint setGroup(int font, bool halfHeight)
        {
            // Packs one font group into the value that SetEcrFontSettings takes. Font codes 0 to 4
            // become font × 65536, which puts the code in bits 16 to 18. halfHeight adds bit 22,
            // which is 4194304. Example: font 3 with halfHeight gives 196608 + 4194304 = 4390912.
            // Any font outside 0 to 4, negative values included, leaves fontValue at 0 and so
            // encodes exactly like font 0.
            uint fontValue = 0;
            uint heightValue = 0;

            // These are separate if statements rather than else-if, but at most one can match
            // because they all test the same single value.
            if (font == 0) { fontValue = 0; }
            if (font == 1) { fontValue = 65536; }
            if (font == 2) { fontValue = 131072; }
            if (font == 3) { fontValue = 196608; }
            if (font == 4) { fontValue = 262144; }

            // Half height sets bit 22 only. The font part never goes above bit 18, so the two
            // parts cannot overlap, and adding them gives the same result as a bitwise OR.
            // Example: font 0 with halfHeight gives 4194304; font 4 without it gives 262144.
            if (halfHeight) { heightValue = 4194304; }

            // Returned as uint so updateSettingsFromFile can pass each group's result straight to
            // SetEcrFontSettings without a cast.
            return fontValue + heightValue;
        }

        #region Параметры загрузки настроек с устойства в файл

        /// <summary>
        /// Serial settings that ReadAllSettings and updateSettingsFromFile rebuild before each
        /// serial connection. The Ethernet branch does not touch this field, so it always describes
        /// the most recent serial attempt, even after a later Ethernet run.
        /// </summary>
        private SerialPortParams rs232Params;

        /// <summary>
        /// Ethernet counterpart of rs232Params, filled only on the Ethernet branch of the two
        /// connecting methods. Its Port and Address are copied into PrinterAPI.ComunicationParams
        /// in that order. The field is overwritten on every Ethernet attempt.
        /// </summary>
        private EthernetPortParams ethernetParams;

        /// <summary>
        /// Загрузка настроек с ККТ и запись в файл
        /// </summary>
        /// <param name="filename"></param>
        public void ReadAllSettings(string filename, string conpoint, CommandLine.Connection.SupportedConnection connection)
        {
            // Entry point for device-to-file export. conpoint is the serial port name or the
            // device address, depending on connection. If OpenConnection fails, the method prints
            // the error and returns before any table is touched, so SaveToFile is not reached and
            // no file is written. Otherwise every enabled section is read in turn on the same
            // connection, the link is closed, and the tables go to SaveToFile under filename.
            StringList.Clear();

            APIBaseResponse APIConnectionResponse = null;

            // Готовим параметры подключения
            if (connection == CommandLine.Connection.SupportedConnection.USB_RS232COM)
            {
                // The serial link is fixed at 57600 baud, 8 data bits, no parity, one stop bit, no
                // handshake, and DTR and RTS held low. Only the port name comes from conpoint. It
                // is upper-cased, so a command-line value of com3 becomes COM3. A null conpoint
                // would make ToUpper throw here, before any connection is attempted.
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
                // The API takes the serial settings as an untyped object array. The order here is
                // the contract: baud rate, data bits, handshake, parity, port name, stop bits,
                // DTR, RTS. Swapping two entries would still compile but would pass wrong values
                // to the connection layer.
                PrinterAPI.ComunicationParams = new object[] { rs232Params.BaudRate, rs232Params.DataBits, rs232Params.HandshakeProp, rs232Params.Parity, rs232Params.PortName, rs232Params.StopBits, rs232Params.Dtr, rs232Params.Rts };
            }
            else
            {
                string Address;

                // The Ethernet branch sets ComunicationType explicitly before filling the
                // parameters. The TCP port is fixed at 9100; only the address can be chosen from
                // the command line.
                PrinterAPI.ComunicationType = ComunicationTypeEnum.Ethernet;
                int EthernetPort = 9100;
                // This fixed default address is used whenever conpoint is null or empty, so the
                // Ethernet path always has a target even when no address was given.
                Address = "192.168.0.1";

                if (!string.IsNullOrEmpty(conpoint))
                {
                    Address = conpoint;
                }

                // Any exception while building the Ethernet parameters is caught and ignored.
                // PrinterAPI.ComunicationParams then keeps whatever value it held before, and
                // OpenConnection below runs with that value.
                try
                {
                    ethernetParams = new EthernetPortParams()
                    {
                        Address = Address,
                        Port = EthernetPort,
                    };
                    // Ethernet parameters are passed as a two-element array, port first and
                    // address second. This is the reverse of the field order in the initializer
                    // above.
                    PrinterAPI.ComunicationParams = new object[] { ethernetParams.Port, ethernetParams.Address };
                }
                catch
                {
                }
            }

            Console.WriteLine("Подключаемся к ККТ...");

            // Подключаемся к принтеру
            APIConnectionResponse = PrinterAPI.OpenConnection();

            // OpenConnection reports failure through ErrorCode rather than an exception. Any
            // non-zero code ends the method here, before the device is queried for its identity
            // and before any table or file is touched.
            if (APIConnectionResponse.ErrorCode != 0)
            {
                Console.WriteLine("Ошибка подключения к ККТ: " + APIConnectionResponse.ErrorDescription);
                return;
            }

            // Считываем Общую информацию ККТ 
            APIPrinterInfoResponse APIPrinterInfo = PrinterAPI.GetPrinterInfo("999999");

            // Обновляем инфу
            CurrentPrinterModel = APIPrinterInfo.Model.Trim();
            // Model, firmware and serial number are trimmed of surrounding whitespace. They are
            // then printed below and later passed to SaveToFile as the identity of the device the
            // file came from.
            CurrentFWVersion = APIPrinterInfo.Version.Trim();
            CurrentSerialNumber = APIPrinterInfo.SerialNumber.Trim();

            // Everything from here to the SaveToFile call runs with the connection open. Each
            // section below is independent and is gated by its own GlobalConfiguration switch. A
            // failed read only prints an error marker and lets the next section run; it does not
            // abort the export.
            if (APIConnectionResponse != null)
            {
                if (APIConnectionResponse.ErrorCode == 0)
                {
                    Console.WriteLine("Подключена ККТ: " + CurrentPrinterModel + " :: " + CurrentFWVersion + " :: " + CurrentSerialNumber + " ");

                    // The dump starts with model and firmware lines, but the first enabled section
                    // below clears StringList again before adding its own heading.
                    StringList.Clear();
                    StringList.Add("-----ECR MODEL-----");
                    StringList.Add(CurrentPrinterModel.ToString());
                    StringList.Add("-----Firmware-----");
                    StringList.Add(CurrentFWVersion.ToString());

                    #region Считываем Заголовок
                    // The header section runs only when GlobalConfiguration.ReadHeader is set.
                    // When the switch is off, HeaderTable keeps whatever it held before. On a
                    // fresh instance that is a table with no columns, and SaveToFile still
                    // receives it.
                    if (GlobalConfiguration.ReadHeader)
                    {
                        Console.Write("\r\nСчитываем заголовки...");
                        // Читаем Заголовок
                        if (FWVersion <= 40130)
                        {
                            // FWVersion chooses between two read calls. A value of 40130 or below
                            // uses GetHeaderConfiguration, which gives no font per line; higher
                            // values use GetHeaderConfiguration_V2. FWVersion is a public property
                            // left at 0 unless the caller sets it, and 0 takes this first path.
                            // Rows and columns are both cleared so the schema can be rebuilt on
                            // every run without DataTable throwing on a duplicate column name.
                            HeaderTable.Clear();
                            HeaderTable.Columns.Clear();
                            // The four columns are always added in the same order. The dump below
                            // reads them by index 0 to 3, and the write path later reads them back
                            // as Style, Font and Header fields.
                            HeaderTable.Columns.Add("ID", typeof(int));
                            HeaderTable.Columns.Add("Style", typeof(string));
                            HeaderTable.Columns.Add("Font", typeof(string));
                            HeaderTable.Columns.Add("HeaderText", typeof(string));

                            // currentstep is overwritten at the start of each section with a label
                            // naming it. It is the only record in this class of which section was
                            // last started.
                            currentstep = "1/13: Header";
                            APIGetHeaderConfigurationResponse APIHeaderConfiguration = PrinterAPI.GetHeaderConfiguration("999999");
                            // A null response and a non-zero ErrorCode are handled the same way.
                            // No rows are added, the section prints its error marker, and
                            // HeaderTable is left with its columns but no rows.
                            if (APIHeaderConfiguration != null && APIHeaderConfiguration.ErrorCode == 0)
                            {
                                // Row IDs are 1-based positions in the reply array. The first line
                                // the device returns always gets ID 1, whatever numbering the
                                // device itself uses.
                                for (int i = 0; i < APIHeaderConfiguration.Rows.Length; i++)
                                {
                                    // The old call gives no font per line, so the Font cell is
                                    // stored as null. DataTable keeps it as DBNull, whose ToString
                                    // in the dump below yields an empty string.
                                    HeaderTable.Rows.Add(new object[] {
                                    i + 1,
                                    APIHeaderConfiguration.Rows[i].LayoutType.ToString(),
                                    null,
                                    APIHeaderConfiguration.Rows[i].Text
                                });
                                }

                                // The dump loop indexes HeaderTable.Rows using the reply length.
                                // The two counts match because the table was emptied and then
                                // given exactly one row per reply entry.
                                StringList.Clear();
                                StringList.Add("-----HEADER----");
                                for (int j = 0; j < APIHeaderConfiguration.Rows.Length; j++)
                                {
                                    // Cells are joined with a space, a tab and a bar. On the old
                                    // path, a first line with layout 0 prints as 1, then 0, then
                                    // an empty font cell, then the text, each separated by that
                                    // joiner.
                                    StringList.Add(
                                        HeaderTable.Rows[j].ItemArray[0].ToString() + " \t| " +
                                        HeaderTable.Rows[j].ItemArray[1].ToString() + " \t| " +
                                        HeaderTable.Rows[j].ItemArray[2].ToString() + " \t| " +
                                        HeaderTable.Rows[j].ItemArray[3].ToString()
                                        );
                                }
                                // Once set to true, loadHeader and loadOk are not set back to
                                // false anywhere in this class. After one successful read they
                                // stay true for the rest of the object's life, including later
                                // runs where the header fails.
                                loadHeader = true;
                                loadOk = true;
                                Console.Write(" ... ОК");
                            }
                            else
                            {
                                Console.Write(" ... Ошибка !");
                            }
                        }
                        else
                        {
                            // This path uses the same schema as the old one, so the saved file has
                            // one layout for both firmware branches. Only the Font cell differs:
                            // it is filled from each reply row instead of left null.
                            HeaderTable.Clear();
                            HeaderTable.Columns.Clear();
                            HeaderTable.Columns.Add("ID", typeof(int));
                            HeaderTable.Columns.Add("Style", typeof(string));
                            HeaderTable.Columns.Add("Font", typeof(string));
                            HeaderTable.Columns.Add("HeaderText", typeof(string));

                            currentstep = "1/13: Header";
                            // The _V2 call returns a Font value for every row. That value is
                            // stored as text in column 2, next to layout and text.
                            APIGetHeaderConfigurationResponse APIHeaderConfiguration = PrinterAPI.GetHeaderConfiguration_V2("999999");
                            if (APIHeaderConfiguration != null && APIHeaderConfiguration.ErrorCode == 0)
                            {
                                for (int i = 0; i < APIHeaderConfiguration.Rows.Length; i++)
                                {
                                    HeaderTable.Rows.Add(new object[] {
                                    i + 1,
                                    APIHeaderConfiguration.Rows[i].LayoutType.ToString(),
                                    APIHeaderConfiguration.Rows[i].Font.ToString(),
                                    APIHeaderConfiguration.Rows[i].Text
                                    });
                                }

                                StringList.Clear();
                                StringList.Add("-----HEADER----");
                                for (int j = 0; j < APIHeaderConfiguration.Rows.Length; j++)
                                {
                                    StringList.Add(
                                        HeaderTable.Rows[j].ItemArray[0].ToString() + " \t| " +
                                        HeaderTable.Rows[j].ItemArray[1].ToString() + " \t| " +
                                        HeaderTable.Rows[j].ItemArray[2].ToString() + " \t| " +
                                        HeaderTable.Rows[j].ItemArray[3].ToString()
                                        );
                                }

                                loadHeader = true;
                                loadOk = true;
                                Console.Write(" ... ОК");
                            }
                            else
                            {
                                Console.Write(" ... Ошибка !");
                            }
                        }
                    }
                    #endregion Считываем Заголовок

                    #region Считываем Подвал
                    // The footer section follows the header section step for step, including the
                    // FWVersion split, the APIGetHeaderConfigurationResponse type and the column
                    // named HeaderText. Because of this, both tables share one schema.
                    if (GlobalConfiguration.ReadFooter)
                    {
                        Console.Write("\r\nСчитываем подвал чека...");
                        // Читаем Подвал
                        if (FWVersion <= 40130)
                        {
                            FooterTable.Clear();
                            FooterTable.Columns.Clear();
                            FooterTable.Columns.Add("ID", typeof(int));
                            FooterTable.Columns.Add("Style", typeof(string));
                            FooterTable.Columns.Add("Font", typeof(string));
                            FooterTable.Columns.Add("HeaderText", typeof(string));

                            currentstep = "2/13: Footer";
                            APIGetHeaderConfigurationResponse APIFooterConfiguration = PrinterAPI.GetFooterConfiguration("999999");
                            if (APIFooterConfiguration != null && APIFooterConfiguration.ErrorCode == 0)
                            {
                                for (int i = 0; i < APIFooterConfiguration.Rows.Length; i++)
                                {
                                    // As on the old header path, the Font cell is left null
                                    // because the old footer call gives no font per line.
                                    FooterTable.Rows.Add(new object[] {
                                    i + 1,
                                    APIFooterConfiguration.Rows[i].LayoutType.ToString(),
                                    null,
                                    APIFooterConfiguration.Rows[i].Text
                                });
                                }

                                StringList.Clear();
                                StringList.Add("-----FOOTER----");
                                for (int j = 0; j < APIFooterConfiguration.Rows.Length; j++)
                                {
                                    StringList.Add(
                                        FooterTable.Rows[j].ItemArray[0].ToString() + " \t| " +
                                        FooterTable.Rows[j].ItemArray[1].ToString() + " \t| " +
                                        FooterTable.Rows[j].ItemArray[2].ToString() + " \t| " +
                                        FooterTable.Rows[j].ItemArray[3].ToString()
                                        );
                                }
                                loadFooter = true;
                                loadOk = true;
                                Console.Write(" ... ОК");
                            }
                            else
                            {
                                Console.Write(" ... Ошибка !");
                            }
                        }
                        else
                        {
                            FooterTable.Clear();
                            FooterTable.Columns.Clear();
                            FooterTable.Columns.Add("ID", typeof(int));
                            FooterTable.Columns.Add("Style", typeof(string));
                            FooterTable.Columns.Add("Font", typeof(string));
                            FooterTable.Columns.Add("HeaderText", typeof(string));

                            currentstep = "2/13: Footer";
                            // GetFooterConfiguration_V2 supplies a font for each line, and it is
                            // stored in column 2 just as for the header.
                            APIGetHeaderConfigurationResponse APIFooterConfiguration = PrinterAPI.GetFooterConfiguration_V2("999999");
                            if (APIFooterConfiguration != null && APIFooterConfiguration.ErrorCode == 0)
                            {
                                for (int i = 0; i < APIFooterConfiguration.Rows.Length; i++)
                                {
                                    FooterTable.Rows.Add(new object[] {
                                    i + 1,
                                    APIFooterConfiguration.Rows[i].LayoutType.ToString(),
                                    APIFooterConfiguration.Rows[i].Font.ToString(),
                                    APIFooterConfiguration.Rows[i].Text
                                });
                                }

                                StringList.Clear();
                                StringList.Add("-----FOOTER----");
                                for (int j = 0; j < APIFooterConfiguration.Rows.Length; j++)
                                {
                                    StringList.Add(
                                        FooterTable.Rows[j].ItemArray[0].ToString() + " \t| " +
                                        FooterTable.Rows[j].ItemArray[1].ToString() + " \t| " +
                                        FooterTable.Rows[j].ItemArray[2].ToString() + " \t| " +
                                        FooterTable.Rows[j].ItemArray[3].ToString()
                                        );
                                }
                                loadFooter = true;
                                loadOk = true;
                                Console.Write(" ... ОК");
                            }
                            else
                            {
                                Console.Write(" ... Ошибка !");
                            }
                        }
                    }
                    #endregion Считываем Подвал

                    #region Считываем Операторов
                    // The operators section builds a 23-column table: the 1-based ID, the 21
                    // fields read from the device row, and a constant cmdSave column. Operator
                    // passwords are among the copied fields, so they end up in the table and in
                    // the saved file.
                    if (GlobalConfiguration.ReadOperators)
                    {
                        Console.Write("\r\nСчитываем кассиров...");
                        // Читаем Операторов
                        OperatorTable.Clear();
                        // The column order must match the value array below, which fills cells by
                        // position. A column added here without a value in the same place would
                        // shift every later value one column to the left.
                        OperatorTable.Columns.Clear();
                        OperatorTable.Columns.Add("ID", typeof(int));
                        OperatorTable.Columns.Add("Description", typeof(string));
                        OperatorTable.Columns.Add("Code", typeof(string));
                        OperatorTable.Columns.Add("TinCashier", typeof(string));
                        OperatorTable.Columns.Add("Department", typeof(string));
                        OperatorTable.Columns.Add("DiscMarkup", typeof(string));
                        OperatorTable.Columns.Add("Macro", typeof(string));
                        OperatorTable.Columns.Add("Password", typeof(string));
                        OperatorTable.Columns.Add("Payment", typeof(string));
                        OperatorTable.Columns.Add("Program", typeof(string));
                        OperatorTable.Columns.Add("ProgrammingMode", typeof(string));
                        OperatorTable.Columns.Add("ReadingMode", typeof(string));
                        OperatorTable.Columns.Add("Refunds", typeof(string));
                        OperatorTable.Columns.Add("RegisteringMode", typeof(string));
                        OperatorTable.Columns.Add("OperatorReport", typeof(string));
                        OperatorTable.Columns.Add("SubtotalDiscMarkup", typeof(string));
                        OperatorTable.Columns.Add("Temporary", typeof(string));
                        OperatorTable.Columns.Add("Void", typeof(string));
                        OperatorTable.Columns.Add("WriteOffs", typeof(string));
                        OperatorTable.Columns.Add("OperatorZeroset", typeof(string));
                        OperatorTable.Columns.Add("FiscalZerosetting", typeof(string));
                        OperatorTable.Columns.Add("ZerosettingMode", typeof(string));
                        OperatorTable.Columns.Add("cmdSave", typeof(string));

                        currentstep = "3/13: Operators";
                        // Rows are requested by 1-based index up to CapOperatorTableRowCount. The
                        // loop stops at the first null or failed reply, so the table holds only
                        // the unbroken run of rows starting at index 1. Example: if the capacity
                        // is 10 and row 4 fails, only rows 1 to 3 are kept, even if rows 5 to 10
                        // exist.
                        for (int i = 1; i <= PrinterAPI.CapOperatorTableRowCount; i++)
                        {
                            APIGetOperatorTableRowResponse APIOperators = PrinterAPI.GetOperatorTableRow("999999", i);
                            if (APIOperators != null && APIOperators.ErrorCode == 0)
                            {
                                // The 23 values map to the columns by position. The trailing
                                // constant fills cmdSave on every row.
                                OperatorTable.Rows.Add(new object[] {
                                i,
                                APIOperators.Item.Description,
                                APIOperators.Item.Code,
                                APIOperators.Item.TinCashier,
                                APIOperators.Item.Department,
                                APIOperators.Item.DiscMarkup,
                                APIOperators.Item.Macro,
                                APIOperators.Item.Password,
                                APIOperators.Item.Payment,
                                APIOperators.Item.Program,
                                APIOperators.Item.ProgrammingMode,
                                APIOperators.Item.ReadingMode,
                                APIOperators.Item.Refunds,
                                APIOperators.Item.RegisteringMode,
                                APIOperators.Item.OperatorReport,
                                APIOperators.Item.SubtotalDiscMarkup,
                                APIOperators.Item.Temporary,
                                APIOperators.Item.Void,
                                APIOperators.Item.WriteOffs,
                                APIOperators.Item.OperatorZeroset,
                                APIOperators.Item.FiscalZerosetting,
                                APIOperators.Item.ZerosettingMode,
                                "save"
                            });
                            }
                            else
                            {
                                break;
                            }
                        }

                        StringList.Clear();
                        StringList.Add("-----OPERATORS----");
                        // The dump writes cells 0 to 21 only, so the constant cmdSave cell does
                        // not appear in the text lines.
                        for (int i = 0; i < OperatorTable.Rows.Count; i++)
                        {
                            StringList.Add(
                                OperatorTable.Rows[i].ItemArray[0].ToString() + " \t| " +
                                OperatorTable.Rows[i].ItemArray[1].ToString() + " \t| " +
                                OperatorTable.Rows[i].ItemArray[2].ToString() + " \t| " +
                                OperatorTable.Rows[i].ItemArray[3].ToString() + " \t| " +
                                OperatorTable.Rows[i].ItemArray[4].ToString() + " \t| " +
                                OperatorTable.Rows[i].ItemArray[5].ToString() + " \t| " +
                                OperatorTable.Rows[i].ItemArray[6].ToString() + " \t| " +
                                OperatorTable.Rows[i].ItemArray[7].ToString() + " \t| " +
                                OperatorTable.Rows[i].ItemArray[8].ToString() + " \t| " +
                                OperatorTable.Rows[i].ItemArray[9].ToString() + " \t| " +
                                OperatorTable.Rows[i].ItemArray[10].ToString() + " \t| " +
                                OperatorTable.Rows[i].ItemArray[11].ToString() + " \t| " +
                                OperatorTable.Rows[i].ItemArray[12].ToString() + " \t| " +
                                OperatorTable.Rows[i].ItemArray[13].ToString() + " \t| " +
                                OperatorTable.Rows[i].ItemArray[14].ToString() + " \t| " +
                                OperatorTable.Rows[i].ItemArray[15].ToString() + " \t| " +
                                OperatorTable.Rows[i].ItemArray[16].ToString() + " \t| " +
                                OperatorTable.Rows[i].ItemArray[17].ToString() + " \t| " +
                                OperatorTable.Rows[i].ItemArray[18].ToString() + " \t| " +
                                OperatorTable.Rows[i].ItemArray[19].ToString() + " \t| " +
                                OperatorTable.Rows[i].ItemArray[20].ToString() + " \t| " +
                                OperatorTable.Rows[i].ItemArray[21].ToString()
                                );
                        }

                        // Unlike the single-call sections, this section sets its flags and prints
                        // OK after the loop regardless of what the individual row reads returned.
                        loadOperators = true;
                        loadOk = true;
                        Console.Write(" ... ОК");
                    }
                    else
                    {
                        Console.Write(" ... Ошибка !");
                    }
                    #endregion Считываем Операторов

                    #region Считываем параметры ККТ
                    // The printer parameter section reads one record into a single-row table. The
                    // write path sends back only part of it: the print settings, the raw
                    // TicketFormat value and the three file-naming settings.
                    if (GlobalConfiguration.ReadPrinterParams)
                    {
                        Console.Write("\r\nСчитываем параметры ККТ...");
                        // Читаем Опции печати
                        PrinterParamsTable.Clear();
                        // The schema has 44 text columns: five print settings, 34 ticket-format
                        // switches, then ModeOfPrint, DirectoryConfiguration,
                        // FilenameConfiguration, FilenameExtension and TicketFormat.
                        PrinterParamsTable.Columns.Clear();
                        PrinterParamsTable.Columns.Add("PrintEnergy", typeof(string));
                        PrinterParamsTable.Columns.Add("PrintSpeed", typeof(string));
                        PrinterParamsTable.Columns.Add("BottomLineFeed", typeof(string));
                        PrinterParamsTable.Columns.Add("InterlineCompression", typeof(string));
                        PrinterParamsTable.Columns.Add("CutterEnabled", typeof(string));

                        PrinterParamsTable.Columns.Add("TicketFormatSuppressSaleLineNumber_bit0", typeof(string));
                        PrinterParamsTable.Columns.Add("TicketFormatAlwaysSuppressSaleLine_bit1", typeof(string));
                        PrinterParamsTable.Columns.Add("TicketFormatSuppressFiscalLogo", typeof(string));
                        PrinterParamsTable.Columns.Add("TicketFormatQRCodeMixed", typeof(string));
                        PrinterParamsTable.Columns.Add("TicketFormatCompactSaleLine", typeof(string));
                        PrinterParamsTable.Columns.Add("TicketFormatNoTag_1212", typeof(string));
                        PrinterParamsTable.Columns.Add("TicketFormatNoTag_1214", typeof(string));
                        PrinterParamsTable.Columns.Add("TicketFormatNoTag_1162", typeof(string));
                        PrinterParamsTable.Columns.Add("TicketFormatNoTag_1191", typeof(string));
                        PrinterParamsTable.Columns.Add("TicketFormatNoTag_1222", typeof(string));
                        PrinterParamsTable.Columns.Add("TicketFormatNoTag_1223", typeof(string));
                        PrinterParamsTable.Columns.Add("TicketFormatNoTag_1224", typeof(string));
                        PrinterParamsTable.Columns.Add("TicketFormatNoTag_1226", typeof(string));
                        PrinterParamsTable.Columns.Add("TicketFormatNoTag_1229", typeof(string));
                        PrinterParamsTable.Columns.Add("TicketFormatNoTag_1192", typeof(string));
                        PrinterParamsTable.Columns.Add("TicketFormatSuppressHeaderEnd", typeof(string));
                        PrinterParamsTable.Columns.Add("TicketFormatSuppressBodyAll", typeof(string));
                        PrinterParamsTable.Columns.Add("TicketFormatSuppressBody", typeof(string));
                        PrinterParamsTable.Columns.Add("TicketFormatSuppressSaleLine2", typeof(string));
                        PrinterParamsTable.Columns.Add("TicketFormatSuppressEnd", typeof(string));
                        PrinterParamsTable.Columns.Add("TicketFormatSuppressEndQR", typeof(string));
                        PrinterParamsTable.Columns.Add("TicketFormatFontTypeBit22", typeof(string));
                        PrinterParamsTable.Columns.Add("TicketFormatFontTypeBit23", typeof(string));
                        PrinterParamsTable.Columns.Add("TicketFormatFontTypeBit24", typeof(string));
                        PrinterParamsTable.Columns.Add("TicketFormatPrintVATBit25", typeof(string));
                        PrinterParamsTable.Columns.Add("TicketFormatNoTag_1038", typeof(string));
                        PrinterParamsTable.Columns.Add("TicketFormatNoTag_1042", typeof(string));
                        PrinterParamsTable.Columns.Add("TicketFormatNoTag_1055", typeof(string));
                        PrinterParamsTable.Columns.Add("TicketFormatNoTag_1060", typeof(string));
                        PrinterParamsTable.Columns.Add("TicketFormatNoTag_1008", typeof(string));
                        PrinterParamsTable.Columns.Add("TicketFormat2NoTag_1291", typeof(string));
                        PrinterParamsTable.Columns.Add("TicketFormat2NoTag_RUB", typeof(string));
                        PrinterParamsTable.Columns.Add("TicketFormat2YesTag_1013", typeof(string));
                        PrinterParamsTable.Columns.Add("TicketFormat2NoTag_1084", typeof(string));

                        PrinterParamsTable.Columns.Add("ModeOfPrint", typeof(string));
                        PrinterParamsTable.Columns.Add("DirectoryConfiguration", typeof(string));
                        PrinterParamsTable.Columns.Add("FilenameConfiguration", typeof(string));
                        PrinterParamsTable.Columns.Add("FilenameExtension", typeof(string));
                        PrinterParamsTable.Columns.Add("TicketFormat", typeof(string));

                        currentstep = "4/13: Printer Params";
                        // Читаем свойства печати
                        APIGetPrinterParamsResponse APIPrinterParamsResponse = PrinterAPI.GetPrinterParameters("999999");
                        // Only this second call's response is kept and checked. It passes 17 as an
                        // extra argument to GetPrinterParameters.
                        APIPrinterParamsResponse = PrinterAPI.GetPrinterParameters("999999", 17);
                        if (APIPrinterParamsResponse != null && APIPrinterParamsResponse.ErrorCode == 0)
                        {
                            // Values are matched to columns by position, so the names do not have
                            // to agree. For example, TicketFormat2_NoRub fills
                            // TicketFormat2NoTag_RUB, and TicketFormat2_tag1013 fills
                            // TicketFormat2YesTag_1013. Passing more values than there are columns
                            // makes Rows.Add throw. Passing fewer leaves the trailing cells as
                            // DBNull.
                            PrinterParamsTable.Rows.Add(new object[] {
                            APIPrinterParamsResponse.PrintEnergy,
                            APIPrinterParamsResponse.PrintSpeed,
                            APIPrinterParamsResponse.BottomLineFeed,
                            APIPrinterParamsResponse.InterlineCompression,
                            APIPrinterParamsResponse.CutterEnabled,
                            APIPrinterParamsResponse.TicketFormatSuppressSaleLineNumber_bit0,
                            APIPrinterParamsResponse.TicketFormatAlwaysSuppressSaleLine_bit1,
                            APIPrinterParamsResponse.TicketFormatSuppressFiscalLogo,
                            APIPrinterParamsResponse.TicketFormatQRCodeMixed,
                            APIPrinterParamsResponse.TicketFormatCompactSaleLine,
                            APIPrinterParamsResponse.TicketFormatNoTag_1212,
                            APIPrinterParamsResponse.TicketFormatNoTag_1214,
                            APIPrinterParamsResponse.TicketFormatNoTag_1162,
                            APIPrinterParamsResponse.TicketFormatNoTag_1191,
                            APIPrinterParamsResponse.TicketFormatNoTag_1222,
                            APIPrinterParamsResponse.TicketFormatNoTag_1223,
                            APIPrinterParamsResponse.TicketFormatNoTag_1224,
                            APIPrinterParamsResponse.TicketFormatNoTag_1226,
                            APIPrinterParamsResponse.TicketFormatNoTag_1229,
                            APIPrinterParamsResponse.TicketFormatNoTag_1192,
                            APIPrinterParamsResponse.TicketFormatSuppressHeaderEnd,
                            APIPrinterParamsResponse.TicketFormatSuppressBodyAll,
                            APIPrinterParamsResponse.TicketFormatSuppressBody,
                            APIPrinterParamsResponse.TicketFormatSuppressSaleLine2,
                            APIPrinterParamsResponse.TicketFormatSuppressEnd,
                            APIPrinterParamsResponse.TicketFormatSuppressEndQR,
                            APIPrinterParamsResponse.TicketFormatFontTypeBit22,
                            APIPrinterParamsResponse.TicketFormatFontTypeBit23,
                            APIPrinterParamsResponse.TicketFormatFontTypeBit24,
                            APIPrinterParamsResponse.TicketFormatPrintVATBit25,
                            APIPrinterParamsResponse.TicketFormatNoTag_1038,
                            APIPrinterParamsResponse.TicketFormatNoTag_1042,
                            APIPrinterParamsResponse.TicketFormatNoTag_1055,
                            APIPrinterParamsResponse.TicketFormatNoTag_1060,
                            APIPrinterParamsResponse.TicketFormatNoTag_1008,
                            APIPrinterParamsResponse.TicketFormat2NoTag_1291,
                            APIPrinterParamsResponse.TicketFormat2_NoRub,
                            APIPrinterParamsResponse.TicketFormat2_tag1013,
                            APIPrinterParamsResponse.TicketFormat2_tag1084,
                            APIPrinterParamsResponse.ModeOfPrint,
                            APIPrinterParamsResponse.DirectoryConfiguration,
                            APIPrinterParamsResponse.FilenameConfiguration,
                            APIPrinterParamsResponse.FilenameExtension,
                            APIPrinterParamsResponse.TicketFormat,
                            });

                            StringList.Clear();
                            StringList.Add("-----PRINTER PARAMS----");
                            // Single-row sections dump one line per cell of row 0, not one line
                            // per row. Here the text therefore lists the 44 values in column order
                            // under a single heading.
                            for (int i = 0; i < PrinterParamsTable.Rows[0].ItemArray.Count(); i++)
                            {
                                StringList.Add(PrinterParamsTable.Rows[0].ItemArray[i].ToString());
                            }
                            loadPrinterParams = true;
                            loadOk = true;
                            Console.Write(" ... ОК");
                        }
                        else
                        {
                            Console.Write(" ... Ошибка !");
                        }
                    }
                    #endregion Считываем параметры ККТ

                    #region Считываем параметры ОФД
                    if (GlobalConfiguration.ReadOFDParams)
                    {
                        Console.Write("\r\nСчитываем параметры ОФД...");
                        // Читаем параметры ОФД
                        OFDParametersTable.Clear();
                        // There are 25 text columns. Several names differ from the response
                        // properties that fill them, as the positional mapping below shows.
                        OFDParametersTable.Columns.Clear();
                        OFDParametersTable.Columns.Add("FDOWebSiteUrl", typeof(string));
                        OFDParametersTable.Columns.Add("FDOWebSitePort", typeof(string));
                        OFDParametersTable.Columns.Add("FDOChannel", typeof(string));
                        OFDParametersTable.Columns.Add("OISMWebSiteUrl", typeof(string));
                        OFDParametersTable.Columns.Add("OISMWebSitePort", typeof(string));
                        OFDParametersTable.Columns.Add("NotifyTimeout", typeof(string));
                        OFDParametersTable.Columns.Add("OISMTimeout", typeof(string));
                        OFDParametersTable.Columns.Add("ASOKPWebSiteUrl", typeof(string));
                        OFDParametersTable.Columns.Add("ASOKPWebSitePort", typeof(string));
                        OFDParametersTable.Columns.Add("ASOKPTimeout", typeof(string));
                        OFDParametersTable.Columns.Add("ASOKPTimeout2", typeof(string));
                        OFDParametersTable.Columns.Add("OFDBitConfiguration", typeof(string));
                        OFDParametersTable.Columns.Add("TimerFN", typeof(string));
                        OFDParametersTable.Columns.Add("TimerC", typeof(string));
                        OFDParametersTable.Columns.Add("TimerACK", typeof(string));
                        // The ten columns from TxOnDayClose to newDocSubcauseOther each hold one
                        // flag. On writing, GetConfigurationOFDValue parses them with
                        // Boolean.Parse and packs them into bits 0 to 9 of a single number.
                        OFDParametersTable.Columns.Add("TxOnDayClose", typeof(string));
                        OFDParametersTable.Columns.Add("TxIfAnyTimer", typeof(string));
                        OFDParametersTable.Columns.Add("PrintReport", typeof(string));
                        OFDParametersTable.Columns.Add("newDocSubcause1", typeof(string));
                        OFDParametersTable.Columns.Add("newDocSubcause2", typeof(string));
                        OFDParametersTable.Columns.Add("newDocSubcause3", typeof(string));
                        OFDParametersTable.Columns.Add("newDocSubcause4", typeof(string));
                        OFDParametersTable.Columns.Add("newDocSubcause5", typeof(string));
                        OFDParametersTable.Columns.Add("newDocSubcause6", typeof(string));
                        OFDParametersTable.Columns.Add("newDocSubcauseOther", typeof(string));

                        currentstep = "5/13: OFD";
                        APIGetOFDConfigurationResponse APIOFDConfigurationResponse = PrinterAPI.GetOFDConfiguration("999999");
                        if (APIOFDConfigurationResponse != null && APIOFDConfigurationResponse.ErrorCode == 0)
                        {
                            // Because cells are filled by position, OISMWebSiteTimeout1 is stored
                            // under NotifyTimeout and OISMWebSiteTimeout2 under OISMTimeout. The
                            // Web3Site URL, port and two timeouts go under the four ASOKP columns.
                            // The write path reads values back under those column names, so this
                            // pairing has to stay stable.
                            OFDParametersTable.Rows.Add(new object[] {
                            APIOFDConfigurationResponse.FDOWebSiteUrl,
                            APIOFDConfigurationResponse.FDOWebSitePort,
                            APIOFDConfigurationResponse.FDOChannel,
                            APIOFDConfigurationResponse.OISMWebSiteUlr,
                            APIOFDConfigurationResponse.OISMWebSitePort,
                            APIOFDConfigurationResponse.OISMWebSiteTimeout1,
                            APIOFDConfigurationResponse.OISMWebSiteTimeout2,
                            APIOFDConfigurationResponse.Web3SiteUlr,
                            APIOFDConfigurationResponse.Web3SitePort,
                            APIOFDConfigurationResponse.Web3SiteTimeout1,
                            APIOFDConfigurationResponse.Web3SiteTimeout2,
                            APIOFDConfigurationResponse.OFDBitConfiguration,
                            APIOFDConfigurationResponse.TimerFN,
                            APIOFDConfigurationResponse.TimerC,
                            APIOFDConfigurationResponse.TimerACK,
                            APIOFDConfigurationResponse.TxOnDayClose,
                            APIOFDConfigurationResponse.TxIfAnyTimer,
                            APIOFDConfigurationResponse.PrintReport,
                            APIOFDConfigurationResponse.newDocSubcause1,
                            APIOFDConfigurationResponse.newDocSubcause2,
                            APIOFDConfigurationResponse.newDocSubcause3,
                            APIOFDConfigurationResponse.newDocSubcause4,
                            APIOFDConfigurationResponse.newDocSubcause5,
                            APIOFDConfigurationResponse.newDocSubcause6,
                            APIOFDConfigurationResponse.newDocSubcauseOther,
                            });

                            StringList.Clear();
                            StringList.Add("-----OFD PARAMS----");
                            for (int i = 0; i < OFDParametersTable.Rows[0].ItemArray.Count(); i++)
                            {
                                StringList.Add(OFDParametersTable.Rows[0].ItemArray[i].ToString());
                            }
                            loadOFDParams = true;
                            loadOk = true;
                            Console.Write(" ... ОК");
                        }
                        else
                        {
                            Console.Write(" ... Ошибка !");
                        }
                    }
                    #endregion Считываем параметры ОФД

                    #region Считываем параметры Ethernet
                    if (GlobalConfiguration.ReadETHParams)
                    {
                        Console.Write("\r\nСчитываем параметры Ethernet...");
                        // Читаем параметры FEthernet
                        EthernetParametersTable.Clear();
                        // Seven text columns, ending with MACAddress. The write path uses
                        // DHCPEnabled, IPAddress, NetMask, Gateway, DNS and Port, but not
                        // MACAddress.
                        EthernetParametersTable.Columns.Clear();
                        EthernetParametersTable.Columns.Add("DHCPEnabled", typeof(string));
                        EthernetParametersTable.Columns.Add("IPAddress", typeof(string));
                        EthernetParametersTable.Columns.Add("NetMask", typeof(string));
                        EthernetParametersTable.Columns.Add("Gateway", typeof(string));
                        EthernetParametersTable.Columns.Add("DNS", typeof(string));
                        EthernetParametersTable.Columns.Add("Port", typeof(string));
                        EthernetParametersTable.Columns.Add("MACAddress", typeof(string));

                        currentstep = "6/13: ETH";
                        APIGetEthernetConfigurationResponse APIEthernetConfigurationResponse = PrinterAPI.GetEthernetConfiguration("999999");
                        if (APIEthernetConfigurationResponse != null && APIEthernetConfigurationResponse.ErrorCode == 0)
                        {
                            EthernetParametersTable.Rows.Add(new object[] {
                            APIEthernetConfigurationResponse.DHCPEnabled,
                            APIEthernetConfigurationResponse.IPAddress,
                            APIEthernetConfigurationResponse.NetMask,
                            APIEthernetConfigurationResponse.Gateway,
                            APIEthernetConfigurationResponse.DNS,
                            APIEthernetConfigurationResponse.Port,
                            APIEthernetConfigurationResponse.MACAddress
                            });

                            Console.Write(" ... ОК");
                        }
                        else
                        {
                            Console.Write(" ... Ошибка !");
                        }

                        // Unlike most sections, the dump and the two flags below run whether or
                        // not the read succeeded. The Rows.Count check stops the dump from
                        // indexing a row that is not there, so after a failed read the dump holds
                        // only its heading.
                        StringList.Clear();
                        StringList.Add("-----ETHERNET PARAMS----");
                        if (EthernetParametersTable.Rows.Count > 0)
                        {
                            for (int i = 0; i < EthernetParametersTable.Rows[0].ItemArray.Count(); i++)
                            {
                                StringList.Add(EthernetParametersTable.Rows[0].ItemArray[i].ToString());
                            }
                        }
                        loadETHParams = true;
                        loadOk = true;
                    }
                    #endregion Считываем параметры Ethernet

                    #region Считываем параметры Конфигурации чека 
                    if (GlobalConfiguration.ReadTicketConfig)
                    {
                        Console.Write("\r\nСчитываем параметры чека...");
                        // Читаем Общие параметры чека
                        TicketConfigurationTable.Clear();
                        TicketConfigurationTable.Columns.Clear();
                        // There are 13 text columns, one per ticket option. The write path parses
                        // each one back with Boolean.Parse, so every stored value must read True
                        // or False, in any letter case.
                        TicketConfigurationTable.Columns.Add("AsyncPrint", typeof(string));
                        TicketConfigurationTable.Columns.Add("CancelledDocPrint", typeof(string));
                        TicketConfigurationTable.Columns.Add("NotFiscTicketHeader", typeof(string));
                        TicketConfigurationTable.Columns.Add("PrintPluCode", typeof(string));
                        TicketConfigurationTable.Columns.Add("PrintSubtotal", typeof(string));
                        TicketConfigurationTable.Columns.Add("PrintNumPieces", typeof(string));
                        TicketConfigurationTable.Columns.Add("PrintOnlyIfNotZero", typeof(string));
                        TicketConfigurationTable.Columns.Add("PrintPeriodical", typeof(string));
                        TicketConfigurationTable.Columns.Add("PrintOperator", typeof(string));
                        TicketConfigurationTable.Columns.Add("PrintUnitQty", typeof(string));
                        TicketConfigurationTable.Columns.Add("TicketCopy", typeof(string));
                        TicketConfigurationTable.Columns.Add("PrintDetailVat", typeof(string));
                        TicketConfigurationTable.Columns.Add("SaveTicketBmp", typeof(string));

                        currentstep = "7/13: Ticket Conf";
                        APIGetTicketConfigurationParamsResponse APITicketConfigurationParamsResponse = PrinterAPI.GetTicketConfigurationParameters("999999");
                        if (APITicketConfigurationParamsResponse != null && APITicketConfigurationParamsResponse.ErrorCode == 0)
                        {
                            // Добивляем строку
                            TicketConfigurationTable.Rows.Add(new object[] {
                            APITicketConfigurationParamsResponse.AsyncPrint,
                            APITicketConfigurationParamsResponse.CancelledDocPrint,
                            APITicketConfigurationParamsResponse.NotFiscTicketHeader,
                            APITicketConfigurationParamsResponse.PrintPluCode,
                            APITicketConfigurationParamsResponse.PrintSubtotal,
                            APITicketConfigurationParamsResponse.PrintNumPieces,
                            APITicketConfigurationParamsResponse.PrintOnlyIfNotZero,
                            APITicketConfigurationParamsResponse.PrintPeriodical,
                            APITicketConfigurationParamsResponse.PrintOperator,
                            APITicketConfigurationParamsResponse.PrintUnitQty,
                            APITicketConfigurationParamsResponse.TicketCopy,
                            APITicketConfigurationParamsResponse.PrintDetailVat,
                            APITicketConfigurationParamsResponse.SaveTicketBmp
                            });

                            StringList.Clear();
                            StringList.Add("-----TICKET CONFIGURATION PARAMS----");
                            for (int i = 0; i < TicketConfigurationTable.Rows[0].ItemArray.Count(); i++) { StringList.Add(TicketConfigurationTable.Rows[0].ItemArray[i].ToString()); }
                            loadTicketConf = true;
                            loadOk = true;
                            Console.Write(" ... ОК");
                        }
                        else
                        {
                            Console.Write(" ... Ошибка !");
                        }
                    }
                    #endregion Считываем параметры Конфигурации чека

                    #region Считываем параметры Отделов
                    if (GlobalConfiguration.ReadDepartments)
                    {
                        Console.Write("\r\nСчитываем настройки отделов...");
                        // Читаем настройки Отделов
                        DepartmentsTable.Clear();
                        DepartmentsTable.Columns.Clear();
                        // There are 15 columns: CustID, which holds the 1-based row index, then 14
                        // fields from the device row. Price, MinAmount, MaxAmount and Price1 are
                        // later parsed as long; the rest are parsed as Int32.
                        DepartmentsTable.Columns.Add("CustID", typeof(int));
                        DepartmentsTable.Columns.Add("Description", typeof(string));
                        DepartmentsTable.Columns.Add("Price", typeof(string));
                        DepartmentsTable.Columns.Add("VatCode", typeof(string));
                        DepartmentsTable.Columns.Add("SingleItemReceipt", typeof(string));
                        DepartmentsTable.Columns.Add("WriteOffsOperatorType", typeof(string));
                        DepartmentsTable.Columns.Add("VoidOperatorType", typeof(string));
                        DepartmentsTable.Columns.Add("DiscMarkupOperatorType", typeof(string));
                        DepartmentsTable.Columns.Add("DepartmentOperatorType", typeof(string));
                        DepartmentsTable.Columns.Add("MinAmount", typeof(string));
                        DepartmentsTable.Columns.Add("MaxAmount", typeof(string));
                        DepartmentsTable.Columns.Add("DiscMarkupMode", typeof(string));
                        DepartmentsTable.Columns.Add("Macro", typeof(string));
                        DepartmentsTable.Columns.Add("Price1", typeof(string));
                        DepartmentsTable.Columns.Add("DepartmentGroup", typeof(string));

                        currentstep = "8/13: Departments";
                        // This uses the same stop-at-first-failure loop as the operators section.
                        // The table holds departments 1 through the last index that answered with
                        // ErrorCode 0.
                        for (int i = 1; i <= PrinterAPI.CapDepartmentTableRowCount; i++)
                        {
                            APIGetDepartmentTableRowResponse APIDepartment = PrinterAPI.GetDepartmentTableRow("999999", i);
                            if (APIDepartment != null && APIDepartment.ErrorCode == 0)
                            {
                                DepartmentsTable.Rows.Add(new object[] {
                                    i,
                                    APIDepartment.Item.Description,
                                    APIDepartment.Item.Price,
                                    APIDepartment.Item.VatCode,
                                    APIDepartment.Item.SingleItemReceipt,
                                    APIDepartment.Item.WriteOffsOperatorType,
                                    APIDepartment.Item.VoidOperatorType,
                                    APIDepartment.Item.DiscMarkupOperatorType,
                                    APIDepartment.Item.DepartmentOperatorType,
                                    APIDepartment.Item.MinAmount,
                                    APIDepartment.Item.MaxAmount,
                                    APIDepartment.Item.DiscMarkupMode,
                                    APIDepartment.Item.Macro,
                                    APIDepartment.Item.Price1,
                                    APIDepartment.Item.DepartmentGroup
                            });
                            }
                            else
                            {
                                break;
                            }
                        }

                        StringList.Clear();
                        StringList.Add("-----DEPARTMENTS----");
                        // The department dump writes all 15 cells of each row, joined the same way
                        // as the operator lines.
                        for (int i = 0; i < DepartmentsTable.Rows.Count; i++)
                        {
                            StringList.Add(
                                DepartmentsTable.Rows[i].ItemArray[0].ToString() + " \t| " +
                                DepartmentsTable.Rows[i].ItemArray[1].ToString() + " \t| " +
                                DepartmentsTable.Rows[i].ItemArray[2].ToString() + " \t| " +
                                DepartmentsTable.Rows[i].ItemArray[3].ToString() + " \t| " +
                                DepartmentsTable.Rows[i].ItemArray[4].ToString() + " \t| " +
                                DepartmentsTable.Rows[i].ItemArray[5].ToString() + " \t| " +
                                DepartmentsTable.Rows[i].ItemArray[6].ToString() + " \t| " +
                                DepartmentsTable.Rows[i].ItemArray[7].ToString() + " \t| " +
                                DepartmentsTable.Rows[i].ItemArray[8].ToString() + " \t| " +
                                DepartmentsTable.Rows[i].ItemArray[9].ToString() + " \t| " +
                                DepartmentsTable.Rows[i].ItemArray[10].ToString() + " \t| " +
                                DepartmentsTable.Rows[i].ItemArray[11].ToString() + " \t| " +
                                DepartmentsTable.Rows[i].ItemArray[12].ToString() + " \t| " +
                                DepartmentsTable.Rows[i].ItemArray[13].ToString() + " \t| " +
                                DepartmentsTable.Rows[i].ItemArray[14].ToString()
                                );
                        }
                        loadDepartmens = true;
                        loadOk = true;
                        Console.Write(" ... ОК");
                    }
                    else
                    {
                        Console.Write(" ... Ошибка !");
                    }
                    #endregion Считываем параметры Отделов

                    #region Считываем параметры USB
                    if (GlobalConfiguration.ReadUSBProfile)
                    {
                        Console.Write("\r\nСчитываем настройки USB...");
                        // считываем параметры профиля USB
                        USBProfileTable.Clear();
                        USBProfileTable.Columns.Clear();
                        USBProfileTable.Columns.Add("USBProfile", typeof(string));

                        currentstep = "9/13: USB";
                        APIGetUSBProfileConfigurationResponse APIGetUSBProfileConfiguration = PrinterAPI.GetUSBProfileConfiguration("999999");
                        // StringList is cleared and given its heading before the reply is checked.
                        // A failed USB read therefore still replaces the previous section's dump,
                        // leaving only the heading.
                        StringList.Clear();
                        StringList.Add("-----USB PROFILE----");
                        if (APIGetUSBProfileConfiguration != null && APIGetUSBProfileConfiguration.ErrorCode == 0)
                        {
                            USBProfileTable.Rows.Add(new object[] {
                                APIGetUSBProfileConfiguration.Profile
                        });

                            StringList.Add(USBProfileTable.Rows[0].ItemArray[0].ToString());
                            loadUSB = true;
                            loadOk = true;
                            Console.Write(" ... ОК");
                        }
                        else
                        {
                            Console.Write(" ... Ошибка !");
                        }
                    }
                    #endregion Считываем параметры USB

                    #region Считываем параметры соединения с ПК
                    if (GlobalConfiguration.ReadCommunicationParams)
                    {
                        Console.Write("\r\nСчитываем настройки подключения...");
                        // считываем параметры соединения с ПК
                        CommunicationParametersTable.Clear();
                        CommunicationParametersTable.Columns.Clear();
                        // Nine columns. On writing, Protocol, Handshake, PCChannel and
                        // PaperMissing are turned back into enums with Enum.Parse. Baudrate and
                        // BitNumber become Int32, and TXFooter, TXEcho and DisplayLine become
                        // Boolean.
                        CommunicationParametersTable.Columns.Add("Protocol", typeof(string));
                        CommunicationParametersTable.Columns.Add("Baudrate", typeof(string));
                        CommunicationParametersTable.Columns.Add("BitNumber", typeof(string));
                        CommunicationParametersTable.Columns.Add("TXFooter", typeof(string));
                        CommunicationParametersTable.Columns.Add("TXEcho", typeof(string));
                        CommunicationParametersTable.Columns.Add("Handshake", typeof(string));
                        CommunicationParametersTable.Columns.Add("DisplayLine", typeof(string));
                        CommunicationParametersTable.Columns.Add("PCChannel", typeof(string));
                        CommunicationParametersTable.Columns.Add("PaperMissing", typeof(string));

                        currentstep = "10/13: Communications";
                        APIGetCommunicationConfigurationResponse APIGetCommunicationParams = PrinterAPI.GetCommunicationConfiguration("999999");
                        if (APIGetCommunicationParams != null && APIGetCommunicationParams.ErrorCode == 0)
                        {
                            CommunicationParametersTable.Rows.Add(new object[] {
                                APIGetCommunicationParams.Protocol,
                                APIGetCommunicationParams.Baudrate,
                                APIGetCommunicationParams.BitNumber,
                                APIGetCommunicationParams.TXFooter,
                                APIGetCommunicationParams.TXEcho,
                                APIGetCommunicationParams.Handshake,
                                APIGetCommunicationParams.DisplayLine,
                                APIGetCommunicationParams.PCChannel,
                                APIGetCommunicationParams.PaperMissing
                        });

                            StringList.Clear();
                            StringList.Add("-----COMMUNICATION PARAMS----");
                            for (int i = 0; i < CommunicationParametersTable.Rows[0].ItemArray.Count(); i++) { StringList.Add(CommunicationParametersTable.Rows[0].ItemArray[i].ToString()); }
                            loadCommunnicationParams = true;
                            loadOk = true;
                            Console.Write(" ... ОК");
                        }
                        else
                        {
                            Console.Write(" ... Ошибка !");
                        }
                    }
                    #endregion Считываем параметры соединения с ПК

                    #region Считываем Общие настройки
                    if (GlobalConfiguration.ReadGeneralSettings)
                    {
                        Console.Write("\r\nСчитываем основные настройки...");
                        // считываем параметры общих настроек
                        GeneralSettingsTable.Clear();
                        GeneralSettingsTable.Columns.Clear();
                        // The seven column names differ from the properties that fill them.
                        // MandatorySubtotal fills Subtotal, FPUMode fills FPU, ExtraInfo fills
                        // AdditionalInfo, DisplayBacklight fills Brightness and DisplayContrast
                        // fills Contrast. The pairing is by position only.
                        GeneralSettingsTable.Columns.Add("Subtotal", typeof(string));
                        GeneralSettingsTable.Columns.Add("NegaticeCashDrawer", typeof(string));
                        GeneralSettingsTable.Columns.Add("CashDrawerVoltage", typeof(string));
                        GeneralSettingsTable.Columns.Add("FPU", typeof(string));
                        GeneralSettingsTable.Columns.Add("AdditionalInfo", typeof(string));
                        GeneralSettingsTable.Columns.Add("Brightness", typeof(string));
                        GeneralSettingsTable.Columns.Add("Contrast", typeof(string));

                        // This section, the font section and the payment section do not update
                        // currentstep. While they run, it keeps the communications label set by
                        // the previous section.
                        APIGetGeneralConfigurationResponse APIGetGeneralSettings = PrinterAPI.GetPrinterGeneralConfiguration("999999");
                        if (APIGetGeneralSettings != null && APIGetGeneralSettings.ErrorCode == 0)
                        {
                            GeneralSettingsTable.Rows.Add(new object[] {
                                APIGetGeneralSettings.MandatorySubtotal,
                                APIGetGeneralSettings.NegativeCashDrawer,
                                APIGetGeneralSettings.CashDrawerVoltage,
                                APIGetGeneralSettings.FPUMode,
                                APIGetGeneralSettings.ExtraInfo,
                                APIGetGeneralSettings.DisplayBacklight,
                                APIGetGeneralSettings.DisplayContrast
                        });

                            StringList.Clear();
                            StringList.Add("-----GENERAL SETTINGS----");
                            for (int i = 0; i < GeneralSettingsTable.Rows[0].ItemArray.Count(); i++) { StringList.Add(GeneralSettingsTable.Rows[0].ItemArray[i].ToString()); }
                            loadGeneralSettings = true;
                            loadOk = true;
                            Console.Write(" ... ОК");
                        }
                        else
                        {
                            Console.Write(" ... Ошибка !");
                        }
                    }
                    #endregion Считываем Общие настройки

                    #region Считываем настройки шрифтов
                    if (GlobalConfiguration.ReadFontSettings)
                    {
                        Console.Write("\r\nСчитываем настройки шрифтов...");
                        // считываем параметры шрифтов
                        FontSettingsTable.Clear();
                        FontSettingsTable.Columns.Clear();
                        FontSettingsTable.Columns.Add("FontSizeGroup1", typeof(string));
                        FontSettingsTable.Columns.Add("FontSizeGroup1HalfHeight", typeof(string));
                        FontSettingsTable.Columns.Add("FontSizeGroup2", typeof(string));
                        FontSettingsTable.Columns.Add("FontSizeGroup2HalfHeight", typeof(string));
                        FontSettingsTable.Columns.Add("FontSizeGroup3", typeof(string));
                        FontSettingsTable.Columns.Add("FontSizeGroup3HalfHeight", typeof(string));
                        FontSettingsTable.Columns.Add("FontSizeGroup4", typeof(string));
                        FontSettingsTable.Columns.Add("FontSizeGroup4HalfHeight", typeof(string));
                        FontSettingsTable.Columns.Add("FontSizeGroup5", typeof(string));
                        FontSettingsTable.Columns.Add("FontSizeGroup5HalfHeight", typeof(string));

                        // The five sizes and five half-height flags are stored unpacked, one
                        // column each. The write path combines each size with its flag through
                        // setGroup.
                        APIGetECRFontSettings APIGetFontSettings = PrinterAPI.GetEcrFontSettings("999999");
                        if (APIGetFontSettings != null && APIGetFontSettings.ErrorCode == 0)
                        {
                            FontSettingsTable.Rows.Add(new object[] {
                                APIGetFontSettings.FontSize1,
                                APIGetFontSettings.FontSizeGroup1HalfHeight,
                                APIGetFontSettings.FontSize2,
                                APIGetFontSettings.FontSizeGroup2HalfHeight,
                                APIGetFontSettings.FontSize3,
                                APIGetFontSettings.FontSizeGroup3HalfHeight,
                                APIGetFontSettings.FontSize4,
                                APIGetFontSettings.FontSizeGroup4HalfHeight,
                                APIGetFontSettings.FontSize5,
                                APIGetFontSettings.FontSizeGroup5HalfHeight
                        });

                            StringList.Clear();
                            StringList.Add("-----FONT SETTINGS----");
                            for (int i = 0; i < FontSettingsTable.Rows[0].ItemArray.Count(); i++) { StringList.Add(FontSettingsTable.Rows[0].ItemArray[i].ToString()); }
                            loadGeneralSettings = true;
                            loadOk = true;
                            Console.Write(" ... ОК");
                        }
                        else
                        {
                            Console.Write(" ... Ошибка !");
                        }
                    }
                    #endregion Считываем настройки шрифтов

                    #region Считываем настройки Оплаты
                    if (GlobalConfiguration.ReadPaymentSettings)
                    {
                        Console.Write("\r\nСчитываем настройки оплаты...");
                        // Читаем настройки Оплаты
                        PaymentsTable.Clear();
                        PaymentsTable.Columns.Clear();
                        // Twelve columns: PaymentID plus 11 device fields. Several columns take
                        // differently named properties: MandatorySubTotal into Subtotal,
                        // ChangeForbidden into Change, ReservedToOperator into Reserved, and
                        // PaymentIndexRedirection into Redirection.
                        PaymentsTable.Columns.Add("PaymentID", typeof(int));
                        PaymentsTable.Columns.Add("Enabled", typeof(string));
                        PaymentsTable.Columns.Add("Description", typeof(string));
                        PaymentsTable.Columns.Add("NoCash", typeof(string));
                        PaymentsTable.Columns.Add("OpenCashDrawer", typeof(string));
                        PaymentsTable.Columns.Add("Subtotal", typeof(string));
                        PaymentsTable.Columns.Add("Change", typeof(string));
                        PaymentsTable.Columns.Add("DrawerOnlyPOS", typeof(string));
                        PaymentsTable.Columns.Add("Reserved", typeof(string));
                        PaymentsTable.Columns.Add("MaxAmount", typeof(string));
                        PaymentsTable.Columns.Add("Amount", typeof(string));
                        PaymentsTable.Columns.Add("Redirection", typeof(string));

                        // This uses the same stop-at-first-failure loop as operators and
                        // departments, but rows come from GetPaymenytTableRow_v2, indexed from 1
                        // up to CapPaymentTableRowCount.
                        for (int i = 1; i <= PrinterAPI.CapPaymentTableRowCount; i++)
                        {
                            APIGetPaymentTableRowResponse APIPayment = PrinterAPI.GetPaymenytTableRow_v2("999999", i);
                            if (APIPayment != null && APIPayment.ErrorCode == 0)
                            {
                                PaymentsTable.Rows.Add(new object[] {
                                i,
                                APIPayment.Item.Enabled,
                                APIPayment.Item.Description,
                                APIPayment.Item.NoCash,
                                APIPayment.Item.OpenCashDrawer,
                                APIPayment.Item.MandatorySubTotal,
                                APIPayment.Item.ChangeForbidden,
                                APIPayment.Item.DrawerOnlyPOS,
                                APIPayment.Item.ReservedToOperator,
                                APIPayment.Item.MaxAmount,
                                APIPayment.Item.Amount,
                                APIPayment.Item.PaymentIndexRedirection
                            });
                            }
                            else
                            {
                                break;
                            }
                        }

                        StringList.Clear();
                        StringList.Add("-----PAYMENTS SETTINGS----");
                        for (int i = 0; i < PaymentsTable.Rows.Count; i++)
                        {
                            StringList.Add(
                                PaymentsTable.Rows[i].ItemArray[0].ToString() + " \t| " +
                                PaymentsTable.Rows[i].ItemArray[1].ToString() + " \t| " +
                                PaymentsTable.Rows[i].ItemArray[2].ToString() + " \t| " +
                                PaymentsTable.Rows[i].ItemArray[3].ToString() + " \t| " +
                                PaymentsTable.Rows[i].ItemArray[4].ToString() + " \t| " +
                                PaymentsTable.Rows[i].ItemArray[5].ToString() + " \t| " +
                                PaymentsTable.Rows[i].ItemArray[6].ToString() + " \t| " +
                                PaymentsTable.Rows[i].ItemArray[7].ToString() + " \t| " +
                                PaymentsTable.Rows[i].ItemArray[8].ToString() + " \t| " +
                                PaymentsTable.Rows[i].ItemArray[9].ToString() + " \t| " +
                                PaymentsTable.Rows[i].ItemArray[10].ToString() + " \t| " +
                                PaymentsTable.Rows[i].ItemArray[11].ToString()
                                );
                        }
                        loadPayments = true;
                        loadOk = true;
                        Console.Write(" ... ОК");
                    }
                    else
                    {
                        Console.Write(" ... Ошибка !");
                    }
                    #endregion Считываем настройки Оплаты

                    // The connection is closed before the file is written, so an exception from
                    // SaveToFile is raised with the device link already released.
                    PrinterAPI.CloseConnection();

                    // сохраняем в файл
                    SaveToFile(filename);

                    return;
                }
                else
                {
                    Console.WriteLine("Ошибка подключения к ККТ: " + APIConnectionResponse.ErrorDescription);
                }
            }
        }

        /// <summary>
        /// Builds the target path from the running assembly's directory, a backslash and filename,
        /// so a plain file name lands next to the executable. It then passes the model, serial
        /// number and firmware, in that order, plus 13 settings tables to CommandLineSaveToFile.
        /// Tables for sections skipped in this run are passed as they stand. The created object is
        /// held only in a local variable.
        /// </summary>
        public void SaveToFile(string filename)
        {
            /// путь к файлам данных с настройками
            string SettingsPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + @"\" + filename;

            // Запись в файл
            CommandLineSaveToFile WriteSettings = new CommandLineSaveToFile(
                CurrentPrinterModel,
                CurrentSerialNumber,
                CurrentFWVersion,
                HeaderTable,
                FooterTable,
                OperatorTable,
                PrinterParamsTable,
                OFDParametersTable,
                EthernetParametersTable,
                TicketConfigurationTable,
                DepartmentsTable,
                USBProfileTable,
                CommunicationParametersTable,
                GeneralSettingsTable,
                FontSettingsTable,
                PaymentsTable,
                SettingsPath
                );
        }

        #endregion Параметры загрузки настроек с устойства в файл

        #region Параметры загрузки настроек в устойство из файла 

        /// <summary>
        /// The parsed settings file, assigned by LoadSettings. updateSettingsFromFile and
        /// GetConfigurationOFDValue both read it without a null check. That works only because
        /// LoadSettings is the sole caller of updateSettingsFromFile and assigns this field first.
        /// </summary>
        private XmlSettingsLoad xmlLoaded;

        /// <summary>
        /// Read-side status flags, raised by ReadAllSettings when a section is read. Nothing in
        /// this class sets them back to false.
        /// </summary>
        private bool loadHeader = false;
        private bool loadFooter = false;
        private bool loadOperators = false;
        private bool loadPrinterParams = false;
        private bool loadOFDParams = false;
        private bool loadETHParams = false;
        private bool loadTicketConf = false;
        private bool loadDepartmens = false;
        private bool loadPayments = false;
        private bool loadUSB = false;
        private bool loadCommunnicationParams = false;
        private bool loadTK302rs232Settings = false;
        private bool loadTK302PaperSettings = false;
        private bool loadLogo = false;
        /// <summary>
        /// loadOk becomes true as soon as any single section succeeds. It means at least one
        /// section was read, not that all were.
        /// </summary>
        private bool loadOk = false;
        private bool loadGeneralSettings = false;

        // Флаги статуса записи данных из файла
        private bool writeHeader = false;
        /// <summary>
        /// Write-side status flags, set per section from the device's reply during
        /// updateSettingsFromFile. writeUSB also decides whether the device is rebooted at the end
        /// of that method.
        /// </summary>
        private bool writeFooter = false;
        private bool writeOperators = false;
        private bool writePrinterParams = false;
        private bool writeOFDParams = false;
        private bool writeETHParams = false;
        private bool writeTicketConf = false;
        private bool writeDepartmens = false;
        private bool writeUSB = false;
        private bool writeCommunicationParams = false;
        private bool writeSettings = false;
        private bool writeFonts = false;
        private bool writePayments = false;
        private bool writeTK302rs232Settings = false;
        private bool writeTK302PaperSettings = false;
        private bool writeLogo = false;

        /// <summary>
        /// Метод загрузки настроек
        /// </summary>
        /// <param name="filename"></param>
        public void LoadSettings(string filename, string conpoint, CommandLine.Connection.SupportedConnection connection, List<string> ecr )
        {
            // Reads the settings file named by filename from the executable's directory and parses
            // it. It then writes the settings to a single device, or to each device listed in ecr.
            // When ecr is null or empty, conpoint is the only target. Otherwise conpoint is
            // replaced for each entry by that entry's CON value. A file that cannot be opened ends
            // the whole process; a file that fails to parse only prints an error.
            List<string> fileData = new List<string> { };
            string fileContent = string.Empty;
            /// путь к файлам данных с настройками
            string SettingsPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + @"\" + filename;

            // Читаем данные файла в строковую переменную
            FileStream f = null;
            try
            {
                // FileMode.Open throws if the file is missing, and any exception here goes to the
                // catch below. FileAccess.Read is enough because the file is only read.
                f = new FileStream(SettingsPath, FileMode.Open, FileAccess.Read);
            }
            catch
            {
                Console.WriteLine("Ошибка открытия файла: " + SettingsPath);
                Console.WriteLine("\r\nНажмите 'Enter' для продолжения...");
                // Environment.Exit(0) ends the process here with exit code 0. No code after
                // LoadSettings in the caller runs, and no device is contacted.
                Environment.Exit(0);
            }

            if (f != null)
            {
                // Disposing the StreamReader also closes the FileStream f that it wraps, so no
                // separate close is needed.
                using (StreamReader sr = new StreamReader(f))
                {
                    fileContent = sr.ReadToEnd();
                    // Removing Environment.NewLine joins all lines into one string before XML
                    // parsing. On Windows that removes CR LF pairs; a file with bare LF line
                    // endings keeps its line feeds.
                    fileContent = fileContent.Replace(Environment.NewLine, "");
                }
            }
            else
            {
                Console.WriteLine("Ошибка открытия файла: " + SettingsPath);
                Console.WriteLine("\r\nНажмите 'Enter' для продолжения...");
                Environment.Exit(0);
            }

            // Заносим данные в класс
            xmlLoaded = new XmlSettingsLoad(fileContent);

            // XmlSettingsLoad reports parse success through its loadOk field. When it is false, no
            // device is contacted and only the red error text is printed.
            if (xmlLoaded.loadOk)
            {
                Console.WriteLine("***");
                Console.WriteLine("Файл настроек успешно прочитан");

                if (ecr != null && ecr.Count != 0)
                {
                    foreach (string cur in ecr)
                    {
                        string[] temp = cur.Split(new string[] { ":" }, StringSplitOptions.None);

                        // Each ecr entry must carry the labels Model, FW, SN, MD5, CON and DAY in
                        // that order, separated by tabs. Each label is followed by a colon, one
                        // whitespace character and a value with no spaces. Example: Model: A, tab,
                        // FW: 1, tab, SN: 2, tab, MD5: ab, tab, CON: COM3, tab, DAY: 5 gives COM3
                        // as the connection point.
                        var match = Regex.Match(cur, @"^(?:Model:\s)(?<Model>\S+)(?:\tFW:\s)(?<FW>\S+)(?:\tSN:\s)(?<SN>\S+)(?:\tMD5:\s)(?<MD5>\S+)(?:\tCON:\s)(?<CON>\S+)(?:\tDAY:\s)(?<DAY>\S+)");

                        var model = match.Groups["Model"];
                        var fw = match.Groups["FW"];
                        var sn = match.Groups["SN"];
                        var md5 = match.Groups["MD5"];
                        var con = match.Groups["CON"];
                        var day = match.Groups["DAY"];

                        // Only the CON group is used. If an entry does not match the pattern, the
                        // group is empty and conpoint becomes an empty string. On the Ethernet
                        // path that falls back to the default address; on the serial path it gives
                        // an empty port name.
                        conpoint = con.ToString();

                        Console.WriteLine("");
                        Console.WriteLine("************");
                        Console.WriteLine("Обновляем ККТ: " + cur);
                        // Each device gets its own connect, write and close cycle, one after
                        // another, all through the same static PrinterAPI. A connection error on
                        // one entry only returns from that call, so the loop continues with the
                        // next entry.
                        updateSettingsFromFile(conpoint, connection);
                    }
                }
                else
                {
                    Console.WriteLine("");
                    Console.WriteLine("************");
                    Console.WriteLine("Обновляем ККТ: " + conpoint);
                    updateSettingsFromFile(conpoint, connection);
                }
            }
            else
            {
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine("***");
                Console.WriteLine("Ошибка чтения файла настроек");
                Console.ResetColor();
            }
        }
        #endregion Параметры загрузки настроек в устойство из файла

        /// <summary>
        /// Перевод параметров ОФД в число
        /// </summary>
        /// <returns></returns>
        private uint GetConfigurationOFDValue()
        {
            // Packs the ten OFD flags of the first OFDParameters entry into one number, with bit 0
            // for TxOnDayClose up to bit 9 for newDocSubcauseOther. Example: TxOnDayClose,
            // PrintReport and newDocSubcause2 true, the rest false, gives 1 + 4 + 16 = 21. Any
            // value other than True or False, including a null, makes Boolean.Parse throw. The
            // caller runs this inside its try block and reports that case as missing OFD settings.
            uint Value = 0;
            uint txOnDayClose_bit0 = 1;
            uint txIfAnyTimer_bit1 = 2;
            uint printReport_bit2 = 4;
            uint newDocSubcause1_bit3 = 8;
            uint newDocSubcause2_bit4 = 16;
            uint newDocSubcause3_bit5 = 32;
            uint newDocSubcause4_bit6 = 64;
            uint newDocSubcause5_bit7 = 128;
            uint newDocSubcause6_bit8 = 256;
            uint newDocSubcauseOther_bit9 = 512;

            // Each flag adds a distinct power of two, so the sum equals a bitwise OR. The order of
            // the checks does not matter, and the result always falls between 0 and 1023.
            if (Boolean.Parse(xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].TxOnDayClose)) { Value = Value + (txOnDayClose_bit0); }
            if (Boolean.Parse(xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].TxIfAnyTimer)) { Value = Value + (txIfAnyTimer_bit1); }
            if (Boolean.Parse(xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].PrintReport)) { Value = Value + (printReport_bit2); }
            if (Boolean.Parse(xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].newDocSubcause1)) { Value = Value + (newDocSubcause1_bit3); }
            if (Boolean.Parse(xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].newDocSubcause2)) { Value = Value + (newDocSubcause2_bit4); }
            if (Boolean.Parse(xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].newDocSubcause3)) { Value = Value + (newDocSubcause3_bit5); }
            if (Boolean.Parse(xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].newDocSubcause4)) { Value = Value + (newDocSubcause4_bit6); }
            if (Boolean.Parse(xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].newDocSubcause5)) { Value = Value + (newDocSubcause5_bit7); }
            if (Boolean.Parse(xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].newDocSubcause6)) { Value = Value + (newDocSubcause6_bit8); }
            if (Boolean.Parse(xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].newDocSubcauseOther)) { Value = Value + (newDocSubcauseOther_bit9); }

            return Value;
        }

        /// <summary>
        /// Connects to one device and sends each settings group from xmlLoaded with its matching
        /// setter, in a fixed order from header to payments. It then reboots the device if the USB
        /// profile was written, and closes the connection. Each group runs in its own try block, so
        /// a group that is missing or malformed in the file prints a message and the next group
        /// still runs. Groups already written stay on the device when a later one fails.
        /// </summary>
        private void updateSettingsFromFile(string conpoint, CommandLine.Connection.SupportedConnection connection)
        {
            // Готовим параметры подключения
            APIBaseResponse APIConnectionResponse = null;

            // Готовим параметры подключения
            if (connection == CommandLine.Connection.SupportedConnection.USB_RS232COM)
            {
                // Готовим параметры подключения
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
                // These are the same fixed serial settings and the same array order as in
                // ReadAllSettings. The two copies must stay identical so that reads and writes
                // reach the device the same way.
                PrinterAPI.ComunicationParams = new object[] { rs232Params.BaudRate, rs232Params.DataBits, rs232Params.HandshakeProp, rs232Params.Parity, rs232Params.PortName, rs232Params.StopBits, rs232Params.Dtr, rs232Params.Rts };
            }
            else
            {
                string Address;

                // The Ethernet setup repeats ReadAllSettings: the ComunicationType is set, the
                // port is fixed, and the default address is used unless conpoint is given.
                PrinterAPI.ComunicationType = ComunicationTypeEnum.Ethernet;
                int EthernetPort = 9100;
                Address = "192.168.0.1";

                if (!string.IsNullOrEmpty(conpoint))
                {
                    Address = conpoint;
                }

                try
                {
                    ethernetParams = new EthernetPortParams()
                    {
                        Address = Address,
                        Port = EthernetPort,
                    };
                    PrinterAPI.ComunicationParams = new object[] { ethernetParams.Port, ethernetParams.Address };
                }
                catch
                {
                }
            }

            // Подключаемся к принтеру
            APIConnectionResponse = PrinterAPI.OpenConnection();

            // A failed connection is reported through ErrorCode. It ends this device's update
            // before any flag is reset or any group is written.
            if (APIConnectionResponse != null)
            {
                if (APIConnectionResponse.ErrorCode != 0)
                {
                    Console.WriteLine("Ошибка подключения к ККТ: " + APIConnectionResponse.ErrorDescription);
                    return;
                }

                #region Обнуление флагов
                // Флаги статуса записи данных из файла
                writeHeader = false;
                // Clearing writeUSB matters most here, because it alone decides the reboot at the
                // end. A true value left over from the previous entry in the ecr loop would reboot
                // this device even if its own USB write failed.
                writeFooter = false;
                writeOperators = false;
                writePrinterParams = false;
                writeOFDParams = false;
                writeETHParams = false;
                writeTicketConf = false;
                writeDepartmens = false;
                writeUSB = false;
                writeTicketConf = false;
                writeCommunicationParams = false;
                writeFonts = false;
                writePayments = false;
                writeTK302rs232Settings = false;
                writeTK302PaperSettings = false;
                writeLogo = false;
                #endregion Обнуление флагов

                // Thirteen local switches, one per group. All start false and are raised together
                // only when the port is open, so either every group is attempted or none is.
                bool WriteE2_HLN_Flag = false;
                bool WriteE2_FOOTER_Flag = false;
                bool WriteE2_OPERATORS_Flag = false;
                bool WriteE2_PARAMS_Flag = false;
                bool WriteE2_OFDPARAMS_Flag = false;
                bool WriteETH_PARAMS_Flag = false;
                bool WriteE2_TICKET_Flag = false;
                bool WriteE2_DEPARTMENTS_Flag = false;
                bool WriteE2_USB_Flag = false;
                bool WriteE2_COMM_Flag = false;
                bool writeE2_GENERAL_Flag = false;
                bool writeE2_FONT_Flag = false;
                bool writeE2_PAYMENTS_Flag = false;

                // PortIsOpened is checked after a successful OpenConnection. If it reports false,
                // the method ends without writing any group and without the reboot step.
                if (PrinterAPI.PortIsOpened)
                {
                    WriteE2_HLN_Flag = true; // Заголовок чека
                    WriteE2_FOOTER_Flag = true; // Подвал чека
                    WriteE2_OPERATORS_Flag = true; // Таблица операторов
                    WriteE2_PARAMS_Flag = true; // Параметры принтера
                    WriteE2_OFDPARAMS_Flag = true; // Параметры ОФД
                    WriteETH_PARAMS_Flag = true; // Параметры Ethernet
                    WriteE2_TICKET_Flag = true; // Параметры конфигурации чека
                    WriteE2_DEPARTMENTS_Flag = true; // Настройки товаров в отделах
                    WriteE2_USB_Flag = true; // Настройка USB
                    WriteE2_COMM_Flag = true; // Настройки подключения по протоколу
                    writeE2_GENERAL_Flag = true; // Общие настройки
                    writeE2_FONT_Flag = true; // Настройки шрифтов
                    writeE2_PAYMENTS_Flag = true; // Настройки оплаты

                    #region Запись заголовков
                    if (WriteE2_HLN_Flag)
                    {
                        currentstep = "1/13: Header";
                        try
                        {
                            // Header rows are sent as one table of CapHeaderTableRowCount entries,
                            // taken from the first entries of the file's Header list. If the file
                            // has fewer entries, indexing throws before the set call. The catch
                            // then reports the header as missing, and the device keeps its old
                            // header.
                            if (FWVersion <= 40130)
                            {
                                List<APITkRow> LinesHeader = new List<APITkRow>();

                                for (int i = 0; i < PrinterAPI.CapHeaderTableRowCount; i++)
                                {
                                    // Old-firmware rows carry only layout and text. If Style is
                                    // not valid integer text, the whole header group is skipped,
                                    // not just that line.
                                    LinesHeader.Add(new APITkRow() { LayoutType = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Header[i].Style), Text = xmlLoaded.serializationResult.SettingsParam.Header[i].Header });
                                }

                                // Перезаписываем TK
                                APIBaseResponse APISetHeaderTableResponse = PrinterAPI.SetHeaderConfiguration("999999", LinesHeader.ToArray());
                                if (APISetHeaderTableResponse != null && APISetHeaderTableResponse.ErrorCode == 0)
                                {
                                    Console.WriteLine("Заголовки обновлены");
                                    writeHeader = true;
                                }
                                else
                                {
                                    Console.ForegroundColor = ConsoleColor.Red;
                                    Console.WriteLine("Ошибка обновления заголовков: " + APISetHeaderTableResponse.ErrorDescription);
                                    Console.ResetColor();
                                    writeHeader = false;
                                }
                            }
                            else
                            {
                                // Newer firmware gets rows built for SetHeaderConfiguration_V2,
                                // and each row can carry its own font.
                                List<APITkRow> LinesHeader = new List<APITkRow>();

                                for (int i = 0; i < PrinterAPI.CapHeaderTableRowCount; i++)
                                {
                                    int Font;
                                    // An empty or missing Font in the file is read as font 0.
                                    if (String.IsNullOrEmpty(xmlLoaded.serializationResult.SettingsParam.Header[i].Font))
                                    {
                                        Font = 0;
                                    }
                                    else
                                    {
                                        Font = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Header[i].Font);
                                    }
                                    string Text = xmlLoaded.serializationResult.SettingsParam.Header[i].Header;

                                    // A font-0 line with text is sent without setting Font, which
                                    // leaves APITkRow's own default. Every other line sets Font
                                    // explicitly, including an empty line at font 0. Example: Font
                                    // empty with text takes the first branch; Font 2 with empty
                                    // text takes the second. A null Text makes Length throw, and
                                    // the header group is skipped.
                                    if (Font == 0 && Text.Length > 0)
                                    {
                                        LinesHeader.Add(new APITkRow() { LayoutType = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Header[i].Style), Text = xmlLoaded.serializationResult.SettingsParam.Header[i].Header });
                                    }
                                    else
                                    {
                                        if (String.IsNullOrEmpty(xmlLoaded.serializationResult.SettingsParam.Header[i].Font))
                                        {
                                            Font = 0;
                                        }
                                        else
                                        {
                                            Font = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Header[i].Font);
                                        }
                                        LinesHeader.Add(new APITkRow() { LayoutType = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Header[i].Style), Font = Font, Text = xmlLoaded.serializationResult.SettingsParam.Header[i].Header });
                                    }
                                }

                                // Перезаписываем TK
                                APIBaseResponse APISetHeaderTableResponse = PrinterAPI.SetHeaderConfiguration_V2("999999", LinesHeader.ToArray());
                                // Only a null response or a non-zero ErrorCode counts as failure.
                                // writeHeader reflects the device's answer for the whole table at
                                // once.
                                if (APISetHeaderTableResponse != null && APISetHeaderTableResponse.ErrorCode == 0)
                                {
                                    Console.WriteLine("Заголовки обновлены");
                                    writeHeader = true;
                                }
                                else
                                {
                                    Console.ForegroundColor = ConsoleColor.Red;
                                    Console.WriteLine("Ошибка обновления заголовков: " + APISetHeaderTableResponse.ErrorDescription);
                                    Console.ResetColor();
                                    writeHeader = false;
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            // Any exception in the header group ends up here and is reported as
                            // headers missing from the file. That includes an absent section, a
                            // short list, bad number text or a null line text.
                            Console.ForegroundColor = ConsoleColor.DarkBlue;
                            Console.WriteLine("\r\nПараметры заголовков отсутствуют в файле настроек");
                            Console.ResetColor();
                            writeHeader = false;
                        }
                    }
                    #endregion Запись заголовков

                    #region Запись подвалов
                    // Footer writing repeats the header logic using the Footer entries and
                    // SetFooterConfiguration or SetFooterConfiguration_V2. It does not update
                    // currentstep, which keeps the header label while the footer is written.
                    if (WriteE2_FOOTER_Flag)
                    {
                        try
                        {
                            if (FWVersion <= 40130)
                            {
                                List<APITkRow> LinesFooter = new List<APITkRow>();

                                for (int i = 0; i < PrinterAPI.CapHeaderTableRowCount; i++)
                                {
                                    LinesFooter.Add(new APITkRow() { LayoutType = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Footer[i].Style), Text = xmlLoaded.serializationResult.SettingsParam.Footer[i].Footer });
                                }

                                // Перезаписываем TK
                                APIBaseResponse APISetFooterTableResponse = PrinterAPI.SetFooterConfiguration("999999", LinesFooter.ToArray());
                                if (APISetFooterTableResponse != null && APISetFooterTableResponse.ErrorCode == 0)
                                {
                                    Console.WriteLine("Сообщения в конце чека обновлены");
                                    writeFooter = true;
                                }
                                else
                                {
                                    Console.ForegroundColor = ConsoleColor.Red;
                                    Console.WriteLine("Ошибка обновления сообщения в конце чека");
                                    Console.ResetColor();
                                    writeFooter = false;
                                }
                            }
                            else
                            {
                                List<APITkRow> LinesFooter = new List<APITkRow>();

                                for (int i = 0; i < PrinterAPI.CapHeaderTableRowCount; i++)
                                {
                                    int Font;
                                    if (String.IsNullOrEmpty(xmlLoaded.serializationResult.SettingsParam.Footer[i].Font))
                                    {
                                        Font = 0;
                                    }
                                    else
                                    {
                                        Font = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Footer[i].Font);
                                    }
                                    string Text = xmlLoaded.serializationResult.SettingsParam.Footer[i].Footer;

                                    // The footer uses the same font rule as the header: font 0
                                    // with text leaves Font unset, and anything else sets it
                                    // explicitly.
                                    if (Font == 0 && Text.Length > 0)
                                    {
                                        LinesFooter.Add(new APITkRow() { LayoutType = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Footer[i].Style), Text = xmlLoaded.serializationResult.SettingsParam.Footer[i].Footer });
                                    }
                                    else
                                    {
                                        if (String.IsNullOrEmpty(xmlLoaded.serializationResult.SettingsParam.Footer[i].Font))
                                        {
                                            Font = 0;
                                        }
                                        else
                                        {
                                            Font = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Footer[i].Font);
                                        }
                                        LinesFooter.Add(new APITkRow() { LayoutType = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Footer[i].Style), Font = Font, Text = xmlLoaded.serializationResult.SettingsParam.Footer[i].Footer });
                                    }
                                }

                                // Перезаписываем TK
                                APIBaseResponse APISetFooterTableResponse = PrinterAPI.SetFooterConfiguration_V2("999999", LinesFooter.ToArray());
                                if (APISetFooterTableResponse != null && APISetFooterTableResponse.ErrorCode == 0)
                                {
                                    Console.WriteLine("Сообщения в конце чека обновлены");
                                    writeFooter = true;
                                }
                                else
                                {
                                    Console.ForegroundColor = ConsoleColor.Red;
                                    Console.WriteLine("Ошибка обновления сообщения в конце чека");
                                    Console.ResetColor();
                                    writeFooter = false;
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            Console.ForegroundColor = ConsoleColor.DarkBlue;
                            Console.WriteLine("Параметры сообщения в конце чека отсутствуют в файле настроек");
                            Console.ResetColor();
                            writeFooter = false;
                        }
                    }
                    #endregion Запись подвалов

                    #region Запись операторов
                    // Each Operators entry from the file is written as a separate row, keyed by
                    // the entry's ID rather than its position. The file may list operators in any
                    // order or leave gaps between IDs.
                    if (WriteE2_OPERATORS_Flag)
                    {
                        currentstep = "4/13: Operators";
                        try
                        {
                            for (int i = 0; i < xmlLoaded.serializationResult.SettingsParam.Operators.Length; i++)
                            {
                                // The inner try stops one bad entry from blocking the others. A
                                // parse failure prints an error, sets writeOperators to false and
                                // moves on to the next entry.
                                try
                                {
                                    // ID is converted with ToString before Int32.Parse, so
                                    // whatever type the file field has is parsed from its text. A
                                    // non-numeric ID fails only this entry.
                                    int OperatorID = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Operators[i].ID.ToString());

                                    APIOperator Oper = new APIOperator();

                                    Oper.Description = xmlLoaded.serializationResult.SettingsParam.Operators[i].Description;
                                    // Every numeric operator field must be valid Int32 text.
                                    // Description and TinCashier are copied as strings without any
                                    // check.
                                    Oper.Code = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Operators[i].Code);
                                    Oper.TinCashier = xmlLoaded.serializationResult.SettingsParam.Operators[i].TinCashier;
                                    Oper.Department = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Operators[i].Department);
                                    Oper.DiscMarkup = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Operators[i].DiscMarkup);
                                    Oper.Macro = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Operators[i].Macro);
                                    Oper.Password = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Operators[i].Password);
                                    Oper.Payment = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Operators[i].Payment);
                                    Oper.Program = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Operators[i].Program);
                                    Oper.ProgrammingMode = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Operators[i].ProgrammingMode);
                                    Oper.ReadingMode = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Operators[i].ReadingMode);
                                    Oper.Refunds = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Operators[i].Refunds);
                                    Oper.RegisteringMode = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Operators[i].RegisteringMode);
                                    Oper.OperatorReport = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Operators[i].OperatorReport);
                                    Oper.SubtotalDiscMarkup = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Operators[i].SubtotalDiscMarkup);
                                    Oper.Temporary = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Operators[i].Temporary);
                                    Oper.Void = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Operators[i].Void);
                                    Oper.WriteOffs = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Operators[i].WriteOffs);
                                    Oper.OperatorZeroset = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Operators[i].OperatorZeroset);
                                    Oper.FiscalZerosetting = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Operators[i].FiscalZerosetting);
                                    Oper.ZerosettingMode = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Operators[i].ZerosettingMode);

                                    // Перезаписываем Операторов
                                    APIBaseResponse APISetOperatorTableRow = PrinterAPI.SetOperatorTableRow("999999", OperatorID, Oper);
                                    if (APISetOperatorTableRow != null && APISetOperatorTableRow.ErrorCode == 0)
                                    {
                                        // writeOperators is true only when every row was written,
                                        // so an earlier failure keeps the "updated" message away.
                                        writeOperators = i == 0 || writeOperators;
                                    }
                                    else
                                    {
                                        Console.ForegroundColor = ConsoleColor.Red;
                                        Console.WriteLine("Ошибка обновления таблицы операторов: " + APISetOperatorTableRow.ErrorDescription);
                                        Console.ResetColor();
                                        writeOperators = false;
                                    }
                                }
                                catch (Exception e)
                                {
                                    Console.ForegroundColor = ConsoleColor.Red;
                                    Console.WriteLine("Ошибка обновления таблицы операторов: циклическая ссылка");
                                    Console.ResetColor();
                                    writeOperators = false;
                                }
                            }
                            // Example: with three entries where the second fails, the flag goes
                            // true, false, false, so no summary line is printed. With an empty
                            // Operators array the loop never runs, the flag keeps its cleared
                            // value of false, and nothing is printed.
                            if (writeOperators)
                            {
                                Console.WriteLine("Таблицы Операторов обновлены");
                            }
                        }

                        catch (Exception e)
                        {
                            // The outer catch is reached when the Operators list itself is
                            // unusable, for instance a null array whose Length throws before the
                            // loop starts.
                            Console.ForegroundColor = ConsoleColor.DarkBlue;
                            Console.WriteLine("Настройки таблицы операторов отсутствуют в файле настроек");
                            Console.ResetColor();
                            writeOperators = false;
                        }
                    }
                    #endregion Запись операторов

                    #region Запись параметров печати
                    // Printer parameters are written in one call from the first PrinterParams
                    // entry. Only PrintEnergy, PrintSpeed, BottomLineFeed, InterlineCompression,
                    // TicketFormat, CutterEnabled and the three file-naming enums are sent. The
                    // individual ticket-format columns from the read side are not parsed here.
                    if (WriteE2_PARAMS_Flag)
                    {
                        currentstep = "4/13: Printer Parameters";
                        try
                        {
                            // Принтер
                            int PrintEnergy = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].PrintEnergy);
                            int PrintSpeed = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].PrintSpeed);
                            int BottomLineFeed = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].BottomLineFeed);
                            int InterlineCompression = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].InterlineCompression);
                            // TicketFormat is parsed as uint, so values above Int32.MaxValue are
                            // accepted. A negative number throws, and the whole printer group is
                            // skipped.
                            uint TicketFormat = uint.Parse(xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].TicketFormat);
                            int CutterEnabled = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].CutterEnabled);

                            // Enum.Parse accepts either a member name or numeric text, and this
                            // overload is case-sensitive. An unknown name throws, and the group is
                            // reported as missing from the file.
                            DirectoryConfigurationEnum DirectoryConfiguration = (DirectoryConfigurationEnum)Enum.Parse(typeof(DirectoryConfigurationEnum), xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].DirectoryConfiguration);
                            FilenameConfigurationEnum FilenameConfiguration = (FilenameConfigurationEnum)Enum.Parse(typeof(FilenameConfigurationEnum), xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].FilenameConfiguration);
                            FilenameExtensionEnum FilenameExtension = (FilenameExtensionEnum)Enum.Parse(typeof(FilenameExtensionEnum), xmlLoaded.serializationResult.SettingsParam.PrinterParams[0].FilenameExtension);

                            APIBaseResponse APISetPrinterParameters = PrinterAPI.SetPrinterParameters("999999",
                                PrintEnergy, PrintSpeed, BottomLineFeed, InterlineCompression, TicketFormat, CutterEnabled,
                                DirectoryConfiguration, FilenameConfiguration, FilenameExtension);

                            if (APISetPrinterParameters != null && APISetPrinterParameters.ErrorCode == 0)
                            {
                                Console.WriteLine("Параметры принтера обновлены");
                                writePrinterParams = true;
                            }
                            else
                            {
                                Console.ForegroundColor = ConsoleColor.Red;
                                Console.WriteLine("Ошибка обновления параметров принтера: " + APISetPrinterParameters.ErrorDescription);
                                Console.ResetColor();
                                writePrinterParams = false;
                            }
                        }
                        catch (Exception e)
                        {
                            Console.ForegroundColor = ConsoleColor.Red;
                            Console.WriteLine("Параметры принтера отсутствуют в файле настроек");
                            Console.ResetColor();
                            writePrinterParams = false;
                        }
                    }
                    #endregion Запись параметров печати

                    #region Запись параметров ОФД
                    if (WriteE2_OFDPARAMS_Flag)
                    {
                        currentstep = "5/13: OFD";
                        try
                        {
                            #region Чтение параметров ОФД из файла
                            // ОФД
                            bool error = false;
                            // FDOChannel and the three timers must parse, or the exception sends
                            // the whole group to the catch. The three ports, by contrast, go
                            // through TryParse and only set error, which withholds the write
                            // without an exception.
                            FDOChannelEnum FDOChannel = (FDOChannelEnum)Enum.Parse(typeof(FDOChannelEnum), xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].FDOChannel);
                            int TimerFN = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].TimerFN);
                            int TimerC = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].TimerC);
                            int TimerACK = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].TimerACK);
                            /// Уставновка TxOnDayClose, newDocSubcause2, newDocSubcause6, newDocSubcause3
                            /// TxIfAnyTimer, newDocSubcause1, newDocSubcause5, newDocSubcauseOther
                            /// PrintReport, newDocSubcause4
                            uint ConfigurationOFD = GetConfigurationOFDValue();
                            string FDOWebSiteUrl = xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].FDOWebSiteUrl;
                            // Ports must fit in a ushort, 0 to 65535. A port of 70000 fails
                            // TryParse and sets error. All remaining fields are still parsed, and
                            // then the OFD write is withheld.
                            ushort FDOWebSitePort = 0;
                            if (!ushort.TryParse(xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].FDOWebSitePort.ToString(), out FDOWebSitePort))
                            {
                                error = true;
                            }

                            string OISMWebSiteUrl = xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].OISMWebSiteUrl;
                            ushort OISMWebSitePort = 0;
                            if (!ushort.TryParse(xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].OISMWebSitePort.ToString(), out OISMWebSitePort))
                            {
                                error = true;
                            }

                            int NotifyTimeout = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].NotifyTimeout);
                            int OISMTimeout = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].OISMTimeout);

                            string ASOKPWebSiteUrl = xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].ASOKPWebSiteUrl;
                            ushort ASOKPWebSitePort = 0;
                            if (!ushort.TryParse(xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].ASOKPWebSitePort.ToString(), out ASOKPWebSitePort))
                            {
                                error = true;
                            }

                            int ASOKPTimeout = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].ASOKPTimeout);
                            int ASOKPTimeout2 = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.OFDParameters[0].ASOKPTimeout2);
                            #endregion Чтение параметров ОФД из файла

                            // The setter receives fifteen values after the fixed first argument,
                            // in this exact order. The URL strings are passed exactly as read from
                            // the file, without validation.
                            if (error == false)
                            {
                                APIBaseResponse APISetOFDConfiguration = PrinterAPI.SetOFDConfiguration("999999",
                                    FDOWebSiteUrl, FDOWebSitePort, FDOChannel, TimerFN, TimerC, TimerACK, ConfigurationOFD,
                                    OISMWebSiteUrl, OISMWebSitePort, NotifyTimeout, OISMTimeout, ASOKPWebSiteUrl, ASOKPWebSitePort, ASOKPTimeout, ASOKPTimeout2);

                                if (APISetOFDConfiguration != null && APISetOFDConfiguration.ErrorCode == 0)
                                {
                                    Console.WriteLine("Параметры ОФД обновлены");
                                    writeOFDParams = true;
                                }
                                else
                                {
                                    Console.ForegroundColor = ConsoleColor.Red;
                                    Console.WriteLine("Ошибка обновления параметров ОФД: " + APISetOFDConfiguration.ErrorDescription);
                                    Console.ResetColor();
                                    writeOFDParams = false;
                                }
                            }
                            else
                            {
                                Console.ForegroundColor = ConsoleColor.Red;
                                Console.WriteLine("Ошибка в Параметрах ОФД");
                                Console.ResetColor();
                                writeOFDParams = false;
                            }
                        }
                        catch (Exception e)
                        {
                            Console.ForegroundColor = ConsoleColor.DarkBlue;
                            Console.WriteLine("Параметры ОФД отсутствуют в файле настроек");
                            Console.ResetColor();
                            writeOFDParams = false;
                        }
                    }
                    #endregion Запись параметров ОФД

                    #region Запись параметров Ethernet
                    if (WriteETH_PARAMS_Flag)
                    {
                        currentstep = "6/13: Ethernet parameters";
                        try
                        {
                            bool error = false;

                            int Port = 0;
                            IPAddress DXIPAddress = null;
                            IPAddress DXNetMask = null;
                            IPAddress DXGateway = null;
                            IPAddress DXDNS = null;

                            // DHCPEnabled goes through Boolean.Parse and throws on bad text. The
                            // port and the four addresses use TryParse and only set error.
                            // IPAddress.TryParse returns false for a null string and also accepts
                            // IPv6 text.
                            bool DHCPEnabled = Boolean.Parse(xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].DHCPEnabled);
                            if (!Int32.TryParse(xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].Port, out Port)) { error = true; }

                            if (!IPAddress.TryParse(xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].IPAddress, out DXIPAddress)) { error = true; }
                            if (!IPAddress.TryParse(xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].NetMask, out DXNetMask)) { error = true; }
                            if (!IPAddress.TryParse(xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].Gateway, out DXGateway)) { error = true; }
                            if (!IPAddress.TryParse(xmlLoaded.serializationResult.SettingsParam.ETHParameters[0].DNS, out DXDNS)) { error = true; }

                            // All five checks must pass before anything is written. One bad value,
                            // such as a netmask with an octet of 256, withholds the whole Ethernet
                            // group, and DHCP is not sent on its own.
                            if (error == false)
                            {
                                // Запись параметров Ethernet
                                APIBaseResponse APISetEthernetConfiguration = PrinterAPI.SetEthernetConfiguration("999999",
                                    DHCPEnabled, DXIPAddress, DXNetMask, DXGateway, DXDNS, Port);

                                if (APISetEthernetConfiguration != null && APISetEthernetConfiguration.ErrorCode == 0)
                                {
                                    Console.ResetColor();
                                    Console.WriteLine("Параметры Ethernet обновлены");
                                    writeETHParams = true;
                                }
                                else
                                {
                                    Console.ForegroundColor = ConsoleColor.Red;
                                    Console.WriteLine("Ошибка обновления параметров Ethernet: " + APISetEthernetConfiguration.ErrorDescription);
                                    Console.ResetColor();
                                    writeETHParams = false;
                                }
                            }
                            else
                            {
                                Console.ForegroundColor = ConsoleColor.Red;
                                Console.WriteLine("Некорректные параметры Ethernet");
                                Console.ResetColor();
                                writeETHParams = false;
                            }
                        }
                        catch (Exception e)
                        {
                            Console.ForegroundColor = ConsoleColor.DarkBlue;
                            Console.WriteLine("Параметры Ethernet отсутствуют в файле настроек");
                            Console.ResetColor();
                            writeETHParams = false;
                        }
                    }
                    #endregion Запись параметров Ethernet

                    #region Запись параметров Конфигурации чека
                    if (WriteE2_TICKET_Flag)
                    {
                        currentstep = "7/13: Ticket config";
                        try
                        {
                            // Each of the 13 options must read True or False, in any letter case.
                            // Any other text throws, and the whole ticket group is skipped before
                            // the setter is called.
                            bool AsyncPrint = Boolean.Parse(xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].AsyncPrint);
                            bool CancelledDocPrint = Boolean.Parse(xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].CancelledDocPrint);
                            bool NotFiscTicketHeader = Boolean.Parse(xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].NotFiscTicketHeader);
                            bool PrintPluCode = Boolean.Parse(xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].PrintPluCode);
                            bool PrintSubtotal = Boolean.Parse(xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].PrintSubtotal);
                            bool PrintNumPieces = Boolean.Parse(xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].PrintNumPieces);
                            bool PrintOnlyIfNotZero = Boolean.Parse(xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].PrintOnlyIfNotZero);
                            bool PrintPeriodical = Boolean.Parse(xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].PrintPeriodical);
                            bool PrintOperator = Boolean.Parse(xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].PrintOperator);
                            bool PrintUnitQty = Boolean.Parse(xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].PrintUnitQty);
                            bool TicketCopy = Boolean.Parse(xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].TicketCopy);
                            bool PrintDetailVat = Boolean.Parse(xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].PrintDetailVat);
                            bool SaveTicketBmp = Boolean.Parse(xmlLoaded.serializationResult.SettingsParam.TicketConfigurations[0].SaveTicketBmp);

                            APIBaseResponse APISetTicketConfigurationParameters = PrinterAPI.SetTicketConfigurationParameters("999999",
                                AsyncPrint, CancelledDocPrint, NotFiscTicketHeader, PrintPluCode, PrintSubtotal,
                                PrintNumPieces, PrintOnlyIfNotZero, PrintPeriodical, PrintOperator, PrintUnitQty,
                                TicketCopy, PrintDetailVat, SaveTicketBmp);

                            if (APISetTicketConfigurationParameters != null && APISetTicketConfigurationParameters.ErrorCode == 0)
                            {
                                Console.WriteLine("Параметры Чека обновлены");
                                writeTicketConf = true;
                            }
                            else
                            {
                                Console.ForegroundColor = ConsoleColor.Red;
                                Console.WriteLine("Ошибка обновления параметров Чека: " + APISetTicketConfigurationParameters.ErrorDescription);
                                Console.ResetColor();
                                writeTicketConf = false;
                            }
                        }
                        catch (Exception e)
                        {
                            Console.ForegroundColor = ConsoleColor.DarkBlue;
                            Console.WriteLine("Параметры Чека отсутствуют в файле настроек");
                            Console.ResetColor();
                            writeTicketConf = false;
                        }
                    }
                    #endregion Запись параметров Конфигурации чека

                    #region Запись таблицы Отделов
                    if (WriteE2_DEPARTMENTS_Flag)
                    {
                        currentstep = "8/13: Departments";
                        try
                        {
                            for (int i = 0; i < xmlLoaded.serializationResult.SettingsParam.Departments.Length; i++)
                            {
                                try
                                {
                                    // Each department is written under its own DepartmentID, using
                                    // the same keyed, entry-by-entry scheme as operators. Entries
                                    // need not be in order.
                                    int DepartmentID = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Departments[i].DepartmentID.ToString());

                                    APIDepartment Department = new APIDepartment();
                                    Department.Description = xmlLoaded.serializationResult.SettingsParam.Departments[i].Description;
                                    // Price, MinAmount, MaxAmount and Price1 are parsed as long;
                                    // the other numeric fields are parsed as Int32. A value that
                                    // fits in a long but not in an int fails the whole entry.
                                    Department.Price = long.Parse(xmlLoaded.serializationResult.SettingsParam.Departments[i].Price);
                                    Department.VatCode = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Departments[i].VatCode);
                                    Department.SingleItemReceipt = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Departments[i].SingleItemReceipt);
                                    Department.WriteOffsOperatorType = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Departments[i].WriteOffsOperatorType);
                                    Department.VoidOperatorType = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Departments[i].VoidOperatorType);
                                    Department.DiscMarkupOperatorType = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Departments[i].DiscMarkupOperatorType);
                                    Department.DepartmentOperatorType = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Departments[i].DepartmentOperatorType);
                                    Department.MinAmount = long.Parse(xmlLoaded.serializationResult.SettingsParam.Departments[i].MinAmount);
                                    Department.MaxAmount = long.Parse(xmlLoaded.serializationResult.SettingsParam.Departments[i].MaxAmount);
                                    Department.DiscMarkupMode = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Departments[i].DiscMarkupMode);
                                    Department.Macro = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Departments[i].Macro);
                                    Department.Price1 = long.Parse(xmlLoaded.serializationResult.SettingsParam.Departments[i].Price1);
                                    Department.DepartmentGroup = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.Departments[i].DepartmentGroup);

                                    // Перезаписываем Отделы
                                    APIBaseResponse APISetDepartmentTableRow = PrinterAPI.SetDepartmentTableRow("999999", DepartmentID, Department);
                                    if (APISetDepartmentTableRow != null && APISetDepartmentTableRow.ErrorCode == 0)
                                    {
                                        // A row that failed before keeps the group failed.
                                        writeDepartmens = i == 0 || writeDepartmens;
                                    }
                                    else
                                    {
                                        Console.ForegroundColor = ConsoleColor.Red;
                                        Console.WriteLine("Ошибка обновления таблицы Отделов: " + APISetDepartmentTableRow.ErrorDescription);
                                        Console.ResetColor();
                                        writeDepartmens = false;
                                    }
                                }
                                catch (Exception e)
                                {
                                    // A bad entry prints the same text as a missing table and sets
                                    // writeDepartmens to false. With that flag false, the summary
                                    // line after the loop is not printed.
                                    Console.ForegroundColor = ConsoleColor.DarkBlue;
                                    Console.WriteLine("Таблицы Отделов отсутствуют в файле настроек");
                                    Console.ResetColor();
                                    writeDepartmens = false;
                                }
                            }
                            if (writeDepartmens)
                            {
                                Console.WriteLine("Таблицы Отделов обновлены");
                            }
                        }
                        catch (Exception e)
                        {
                            Console.ForegroundColor = ConsoleColor.DarkBlue;
                            Console.WriteLine("Таблицы Отделов отсутствуют в файле настроек");
                            Console.ResetColor();
                            writeDepartmens = false;
                        }
                    }
                    #endregion Запись таблицы Отделов

                    #region Запись Профиля USB
                    if (WriteE2_USB_Flag)
                    {
                        currentstep = "9/13: USB Profile";
                        try
                        {
                            // The USB group is attempted only while PortIsOpened still reports
                            // true. If it does not, the group is skipped without a message,
                            // writeUSB stays false, and the reboot at the end is not sent.
                            if (PrinterAPI.PortIsOpened)
                            {
                                int Result = 1;

                                // The profile text is parsed into UsbProfileEnum by name or by
                                // number. A bad value throws and is reported as a missing USB
                                // profile.
                                UsbProfileEnum USBProfile = (UsbProfileEnum)Enum.Parse(typeof(UsbProfileEnum), xmlLoaded.serializationResult.SettingsParam.USBProfile[0].USBProfile);

                                if (Result != 0)
                                {
                                    APIBaseResponse APISetUSBProfileConfiguration = PrinterAPI.SetUSBProfileConfiguration("999999", USBProfile);
                                    if (APISetUSBProfileConfiguration != null && APISetUSBProfileConfiguration.ErrorCode == 0)
                                    {
                                        Console.WriteLine("Настройки USB обновлены");
                                        writeUSB = true;
                                    }
                                    else
                                    {
                                        Console.ForegroundColor = ConsoleColor.Red;
                                        Console.WriteLine("Ошибка обновления профиля USB: " + APISetUSBProfileConfiguration.ErrorDescription);
                                        Console.ResetColor();
                                        writeUSB = false;
                                    }
                                }
                                else
                                {
                                    Console.ForegroundColor = ConsoleColor.Red;
                                    Console.WriteLine("Некорректные настройки Профиля USB проверьте файл настроек");
                                    Console.ResetColor();
                                    writeUSB = false;
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            Console.ForegroundColor = ConsoleColor.DarkBlue;
                            Console.WriteLine("Профили USB отсутствуют в файле настроек");
                            Console.ResetColor();
                            writeUSB = false;
                        }
                    }
                    #endregion Запись Профиля USB

                    #region Запись параметров соединения с ПК
                    if (WriteE2_COMM_Flag)
                    {
                        currentstep = "10/13: Communication Params";
                        try
                        {
                            int Result = 1;

                            // Four enums and five plain values are read before the setter is
                            // called. Any bad value throws first, so a partly parsed communication
                            // set is never sent to the device.
                            ProtocolEnum Protocol = (ProtocolEnum)Enum.Parse(typeof(ProtocolEnum), xmlLoaded.serializationResult.SettingsParam.CommunicationParams[0].Protocol);
                            HandshakeEnum Handshake = (HandshakeEnum)Enum.Parse(typeof(HandshakeEnum), xmlLoaded.serializationResult.SettingsParam.CommunicationParams[0].Handshake);
                            PCChannelTypeEnum PCChannel = (PCChannelTypeEnum)Enum.Parse(typeof(PCChannelTypeEnum), xmlLoaded.serializationResult.SettingsParam.CommunicationParams[0].PCChannel);
                            PaperMissingEnum PaperMissing = (PaperMissingEnum)Enum.Parse(typeof(PaperMissingEnum), xmlLoaded.serializationResult.SettingsParam.CommunicationParams[0].PaperMissing);

                            int Baudrate = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.CommunicationParams[0].Baudrate);
                            int BitNumber = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.CommunicationParams[0].BitNumber);
                            bool TXFooter = Boolean.Parse(xmlLoaded.serializationResult.SettingsParam.CommunicationParams[0].TXFooter);
                            bool TXEcho = Boolean.Parse(xmlLoaded.serializationResult.SettingsParam.CommunicationParams[0].TXEcho);
                            bool DisplayLine = Boolean.Parse(xmlLoaded.serializationResult.SettingsParam.CommunicationParams[0].DisplayLine);

                            if (Result != 0)
                            {
                                APIBaseResponse APISetCommunicationConfigurationResponse = PrinterAPI.SetCommunicationConfiguration("999999",
                                    Protocol, Baudrate, BitNumber, TXFooter, TXEcho, Handshake, DisplayLine, PCChannel, PaperMissing);

                                if (APISetCommunicationConfigurationResponse != null && APISetCommunicationConfigurationResponse.ErrorCode == 0)
                                {
                                    Console.WriteLine("Параметры соединения с ПК обновлены");
                                    writeCommunicationParams = true;
                                }
                                else
                                {
                                    Console.ForegroundColor = ConsoleColor.Red;
                                    Console.WriteLine("Ошибка обновления параметров связи с ПК: " + APISetCommunicationConfigurationResponse.ErrorDescription);
                                    Console.ResetColor();
                                    writeCommunicationParams = false;
                                }
                            }
                            else
                            {
                                Console.ForegroundColor = ConsoleColor.Red;
                                Console.WriteLine("Некорректные параметры связи с ПК, проверьте файл настроек");
                                Console.ResetColor();
                                writeCommunicationParams = false;
                            }
                        }
                        catch (Exception e)
                        {
                            Console.ForegroundColor = ConsoleColor.DarkBlue;
                            Console.WriteLine("Параметроы связи с ПК отсутствуют в файле настроек");
                            Console.ResetColor();
                            writeCommunicationParams = false;
                        }
                    }
                    #endregion Запись параметров соединения с ПК

                    #region Запись Общих настроек
                    if (writeE2_GENERAL_Flag)
                    {
                        currentstep = "x/Y: General Settings";
                        try
                        {
                            if (PrinterAPI.PortIsOpened)
                            {
                                int Result = 1;

                                // All seven general settings are parsed as Int32 from the first
                                // GeneralSettings entry. One bad value skips the whole group.
                                int subtotal = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.GeneralSettings[0].NeedSubtotal);
                                int negativeCashDrawer = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.GeneralSettings[0].NeagtiveCashDrawer);
                                int cashDrawerVoltage = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.GeneralSettings[0].CashDrawerVoltage);
                                int fpu = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.GeneralSettings[0].ForceFPU);
                                int extra = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.GeneralSettings[0].AdditionalInfo);
                                int brightness = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.GeneralSettings[0].Brightness);
                                int contrast = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.GeneralSettings[0].Contrast);

                                // The device is queried for its model on the live connection,
                                // because SetPrinterGeneralConfiguration takes a model number as
                                // well as the seven settings. The model comes from the device, not
                                // from the file.
                                APIPrinterInfoResponse PrinterInfo = PrinterAPI.GetPrinterInfo("999999");

                                int ModelID = 1;
                                // The three pattern checks run in order, and a later match
                                // overrides an earlier one. A model string matching both the
                                // second and third patterns gives 5; a model matching none keeps
                                // the default of 1. Each pattern can match anywhere in the trimmed
                                // model text.
                                if (Regex.IsMatch(PrinterInfo.Model.Trim(), @"Q3X")) { ModelID = 1; }
                                if (Regex.IsMatch(PrinterInfo.Model.Trim(), @"FUSION")) { ModelID = 2; }
                                if (Regex.IsMatch(PrinterInfo.Model.Trim(), @"VKP")) { ModelID = 5; }

                                if (Result != 0)
                                {
                                    APIBaseResponse APISetPrinterGeneralConfiguration = PrinterAPI.SetPrinterGeneralConfiguration("999999", ModelID,
                                        subtotal, negativeCashDrawer, cashDrawerVoltage, fpu, extra, brightness, contrast);

                                    if (APISetPrinterGeneralConfiguration != null && APISetPrinterGeneralConfiguration.ErrorCode == 0)
                                    {
                                        Console.WriteLine("Основные настройки обновлены");
                                        writeSettings = true;
                                    }
                                    else
                                    {
                                        Console.ForegroundColor = ConsoleColor.Red;
                                        Console.WriteLine("Ошибка обновления основных настроек: " + APISetPrinterGeneralConfiguration.ErrorDescription);
                                        Console.ResetColor();
                                        writeSettings = false;
                                    }
                                }
                                else
                                {
                                    Console.ForegroundColor = ConsoleColor.Red;
                                    Console.WriteLine("Некорректные настройки проверьте файл настроек");
                                    Console.ResetColor();
                                    writeSettings = false;
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            Console.ForegroundColor = ConsoleColor.DarkBlue;
                            Console.WriteLine("Основные настройки отсутствуют в файле настроек");
                            Console.ResetColor();
                            writeSettings = false;
                        }
                    }
                    #endregion Запись Общих настроек

                    #region Запись настроек шрифтов
                    if (writeE2_FONT_Flag)
                    {
                        currentstep = "x/Y: Fonts";
                        try
                        {
                            if (PrinterAPI.PortIsOpened)
                            {
                                int Result = 1;

                                // Sizes are parsed as Int32 and half-height flags as Boolean.
                                // setGroup then packs each pair into one value. Example: size 1
                                // without half height gives 65536, and size 1 with half height
                                // gives 4259840.
                                int FontSizeGroup1 = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.FontSettings[0].FontSizeGroup1);

                                bool HeightMultiplierGroup1 = Boolean.Parse(xmlLoaded.serializationResult.SettingsParam.FontSettings[0].FontSizeGroup1HalfHeight);

                                int FontSizeGroup2 = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.FontSettings[0].FontSizeGroup2);

                                bool HeightMultiplierGroup2 = Boolean.Parse(xmlLoaded.serializationResult.SettingsParam.FontSettings[0].FontSizeGroup2HalfHeight);

                                int FontSizeGroup3 = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.FontSettings[0].FontSizeGroup3);

                                bool HeightMultiplierGroup3 = Boolean.Parse(xmlLoaded.serializationResult.SettingsParam.FontSettings[0].FontSizeGroup3HalfHeight);

                                int FontSizeGroup4 = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.FontSettings[0].FontSizeGroup4);

                                bool HeightMultiplierGroup4 = Boolean.Parse(xmlLoaded.serializationResult.SettingsParam.FontSettings[0].FontSizeGroup4HalfHeight);

                                int FontSizeGroup5 = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.FontSettings[0].FontSizeGroup5);

                                bool HeightMultiplierGroup5 = Boolean.Parse(xmlLoaded.serializationResult.SettingsParam.FontSettings[0].FontSizeGroup5HalfHeight);

                                uint group1 = setGroup(FontSizeGroup1, HeightMultiplierGroup1);
                                uint group2 = setGroup(FontSizeGroup2, HeightMultiplierGroup2);
                                uint group3 = setGroup(FontSizeGroup3, HeightMultiplierGroup3);
                                uint group4 = setGroup(FontSizeGroup4, HeightMultiplierGroup4);
                                uint group5 = setGroup(FontSizeGroup5, HeightMultiplierGroup5);

                                if (Result != 0)
                                {
                                    APIBaseResponse APISetFonts = PrinterAPI.SetEcrFontSettings("999999",
                                        group1, group2, group3, group4, group5);

                                    if (APISetFonts != null && APISetFonts.ErrorCode == 0)
                                    {
                                        Console.WriteLine("Hастройки шрифтов обновлены");
                                        writeFonts = true;
                                    }
                                    else
                                    {
                                        Console.ForegroundColor = ConsoleColor.Red;
                                        Console.WriteLine("Ошибка обновления шрифтов: " + APISetFonts.ErrorDescription);
                                        Console.ResetColor();
                                        writeFonts = false;
                                    }
                                }
                                else
                                {
                                    Console.ForegroundColor = ConsoleColor.Red;
                                    Console.WriteLine("Некорректные настройки шрифтов проверьте файл настроек");
                                    Console.ResetColor();
                                    writeFonts = false;
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            Console.ForegroundColor = ConsoleColor.DarkBlue;
                            Console.WriteLine("Настройки шрифтов отсутствуют в файле настроек");
                            Console.ResetColor();
                            writeFonts = false;
                        }
                    }
                    #endregion Запись настроек шрифтов

                    #region Запись настроек Оплаты
                    if (writeE2_PAYMENTS_Flag)
                    {
                        // lastError holds the description from the most recent failed set call.
                        // The error line below therefore names that failure even if earlier rows
                        // failed for other reasons.
                        string lastError = "";
                        currentstep = "x/Y Payments";
                        try
                        {
                            for (int i = 0; i < xmlLoaded.serializationResult.SettingsParam.PaymentSettings.Length; i++)
                            {
                                try
                                {
                                    // Payments are keyed by PaymentID, like operators and
                                    // departments. MaxAmount and Amount are parsed as Int32 here,
                                    // while department amounts are parsed as long.
                                    int PaymentID = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.PaymentSettings[i].PaymentID.ToString());

                                    APIPayment Payment = new APIPayment();
                                    Payment.Enabled = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.PaymentSettings[i].Enabled);
                                    Payment.Description = xmlLoaded.serializationResult.SettingsParam.PaymentSettings[i].Description;
                                    Payment.NoCash = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.PaymentSettings[i].NoCash);
                                    Payment.OpenCashDrawer = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.PaymentSettings[i].OpenCashDrawer);
                                    Payment.MandatorySubTotal = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.PaymentSettings[i].Subtotal);
                                    Payment.ChangeForbidden = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.PaymentSettings[i].Change);
                                    Payment.DrawerOnlyPOS = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.PaymentSettings[i].DrawerOnlyPOS);
                                    Payment.ReservedToOperator = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.PaymentSettings[i].Reserved);
                                    Payment.MaxAmount = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.PaymentSettings[i].MaxAmount);
                                    Payment.Amount = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.PaymentSettings[i].Amount);
                                    Payment.PaymentIndexRedirection = Int32.Parse(xmlLoaded.serializationResult.SettingsParam.PaymentSettings[i].Redirection);

                                    // Перезаписываем Оплаты
                                    APIBaseResponse APISetPaymentTableRow = PrinterAPI.SetPaymentTableRow_v2("999999", PaymentID, Payment);
                                    if (APISetPaymentTableRow != null && APISetPaymentTableRow.ErrorCode == 0)
                                    {
                                        // Here the flag takes each row's own result, so its final
                                        // value depends only on the last entry. Example: fail,
                                        // fail, success ends true and prints the success line.
                                        writePayments = true;
                                    }
                                    else
                                    {
                                        lastError = APISetPaymentTableRow.ErrorDescription;
                                        writePayments = false;
                                    }
                                }
                                catch (Exception e)
                                {
                                    Console.ForegroundColor = ConsoleColor.Red;
                                    Console.WriteLine("Ошибка обновления таблицы оплат: циклическая ссылка");
                                    Console.ResetColor();
                                    writePayments = false;
                                }
                            }
                            // Exactly one of the two summary lines is always printed. With an
                            // empty PaymentSettings array the flag stays at its cleared value of
                            // false, and the error line shows an empty lastError.
                            if (writePayments)
                            {
                                Console.WriteLine("Таблицы Оплат обновлены");
                            }
                            else
                            {
                                Console.ForegroundColor = ConsoleColor.Red;
                                Console.WriteLine("Ошибка обновления таблицы оплат: " + lastError);
                                Console.ResetColor();
                            }
                        }
                        catch (Exception e)
                        {
                            Console.ForegroundColor = ConsoleColor.DarkBlue;
                            Console.WriteLine("Настройки таблицы оплат отсутствуют в файле настроек");
                            Console.ResetColor();
                            writePayments = false;
                        }
                    }
                    #endregion Запись настроек Оплаты

                    #region Рестарт
                    // Only a successful USB profile write triggers PrinterReboot. Other groups,
                    // even when written successfully, do not restart the device.
                    if (writeUSB)
                    {
                        Console.WriteLine("******");
                        Console.WriteLine("Параметры обновлены, отправлена команда на перезапуск ККТ");
                        Console.WriteLine("******");
                        PrinterAPI.PrinterReboot("999999"); // Перезагружаем принтер
                    }
                    #endregion Рестарт

                    // The connection is closed for every device that reached the port-open block.
                    // A 500 ms pause follows before the next ecr entry or the return to the
                    // caller.
                    PrinterAPI.CloseConnection(); // закрываем порт
                    Thread.Sleep(500);
                    return;
                }
            }
            else { Console.WriteLine("Ошибка подключения к ККТ: " + APIConnectionResponse.ErrorDescription); }
        }
    }
}
