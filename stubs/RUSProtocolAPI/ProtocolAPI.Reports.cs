// Stand-in for the printer-driver library: reports (ECR info, fiscal-memory info, fiscal documents
// by number, OFD confirmations), the raw RX-protocol frame, manual commands and the deletion of
// the fiscal memories. Reports are text built from the simulated printer's identity, counters and
// fiscal documents, in the printer's code page with one trailing byte. With print = 0 the printer
// prints the report instead (it counts it) and the answer's Value is empty.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;
using Custom.Fiscal.RUSProtocolAPI.Enums;
using Custom.Fiscal.RUSProtocolAPI.PrinterCodePages;

namespace Custom.Fiscal.RUSProtocolAPI
{
    public partial class ProtocolAPI
    {
        #region Reports

        public APITicketInfoResponse GetTicketInfo(string operatorPassword)
        {
            return Run<APITicketInfoResponse>(printer => new APITicketInfoResponse { LastFDDocumentNumber = printer.LastFDNumber });
        }

        public APIAdvancedResponse GetECRInfo(string operatorPassword, int print)
        {
            return Run<APIAdvancedResponse>(printer => Report(printer, print, printer.EcrInfoText(true)));
        }

        public APIAdvancedResponse GetECRInfoNoImg(string operatorPassword, int print)
        {
            return Run<APIAdvancedResponse>(printer => Report(printer, print, printer.EcrInfoText(false)));
        }

        public APIAdvancedResponse GetFMInfo(string operatorPassword, int print, FMInfoEnum infoType)
        {
            return Run<APIAdvancedResponse>(printer =>
            {
                string text = printer.FMInfoText(infoType);
                return text == null ? Error<APIAdvancedResponse>(ERR_BAD_PARAMETER, "Unknown FM report " + (int)infoType) : Report(printer, print, text);
            });
        }

        /// <summary>
        /// The fiscal documents first..last (a last of 0 after a first means up to the last
        /// document), one line each (short) or whole (full). A range that holds no document
        /// answers success with no Value.
        /// </summary>
        public APIAdvancedResponse GetFDbyNumber(string operatorPassword, int print, int firstNumber, int lastNumber, LastFiscalDocumentEnum reportType)
        {
            return Run<APIAdvancedResponse>(printer =>
            {
                lastNumber = lastNumber == 0 && firstNumber > 0 ? printer.LastFDNumber : lastNumber;
                if (firstNumber < 0 || lastNumber < firstNumber)
                {
                    return Error<APIAdvancedResponse>(ERR_BAD_PARAMETER, "Bad document range " + firstNumber + ".." + lastNumber);
                }
                var documents = printer.FMDocuments.Where(d => d.Number >= firstNumber && d.Number <= lastNumber).ToList();
                if (documents.Count == 0)
                {
                    return new APIAdvancedResponse();
                }
                IEnumerable<string> parts = reportType == LastFiscalDocumentEnum.FullReport
                    ? documents.Select(d => printer.DocumentText(d) + "\r\n" + new string('-', SimulatedPrinter.PaperColumns))
                    : documents.Select(SimulatedPrinter.DocumentLine);
                return Report(printer, print, string.Join("\r\n", parts));
            });
        }

        /// <summary>The OFD's confirmation of each fiscal document first..last (last 0: up to the last).</summary>
        public APIAdvancedResponse GetOFDConfirmation(string operatorPassword, int print, int firstNumber, int lastNumber)
        {
            return Run<APIAdvancedResponse>(printer =>
            {
                lastNumber = lastNumber == 0 && firstNumber > 0 ? printer.LastFDNumber : lastNumber;
                var documents = printer.FMDocuments.Where(d => d.Number >= firstNumber && d.Number <= lastNumber).ToList();
                if (documents.Count == 0)
                {
                    return Error<APIAdvancedResponse>(ERR_NOT_FOUND, "No fiscal document in " + firstNumber + ".." + lastNumber);
                }
                var lines = new List<string> { "ПОДТВЕРЖДЕНИЯ ОФД" };
                lines.AddRange(documents.Select(d => string.Format("ФД {0,-6} ФП {1}  {2}", d.Number, d.FiscalSign, d.OfdConfirmed ? "ПОДТВЕРЖДЕН" : "НЕ ПОДТВЕРЖДЕН")));
                return Report(printer, print, string.Join("\r\n", lines));
            });
        }

        /// <summary>
        /// A raw frame 11 11 12 + command + 1E + flag + checksum (two hex digits) + 1F, the
        /// checksum being minus the sum of the bytes up to the flag. The printer knows one command,
        /// the ECR info ("005000720001"); flag '1' returns it, '0' prints it.
        /// </summary>
        public APICommandResultToPC SendRxCommandToPrinter(string operatorPassword, byte[] frame)
        {
            return Run<APICommandResultToPC>(printer =>
            {
                int n = frame == null ? 0 : frame.Length;
                if (n < 8 || frame[0] != 0x11 || frame[1] != 0x11 || frame[2] != 0x12 || frame[n - 5] != 0x1E || frame[n - 1] != 0x1F
                    || Encoding.ASCII.GetString(frame, n - 3, 2) != ((-frame.Take(n - 3).Sum(b => b)) & 0xFF).ToString("X2"))
                {
                    return Error<APICommandResultToPC>(ERR_BAD_PARAMETER, "Bad RX frame");
                }
                string command = Encoding.ASCII.GetString(frame, 3, n - 8);
                if (command != "005000720001")
                {
                    return Error<APICommandResultToPC>(ERR_UNKNOWN_COMMAND, "Unknown RX command " + command);
                }
                APIAdvancedResponse report = Report(printer, frame[n - 4] == (byte)'0' ? 0 : 1, printer.EcrInfoText(true));
                return new APICommandResultToPC { Value = report.Value };
            });
        }

        private static APIAdvancedResponse Report(SimulatedPrinter printer, int print, string text)
        {
            if (print == 0)
            {
                printer.PrintedReports++;
                return new APIAdvancedResponse { Value = new byte[0] };
            }
            if (print != 1)
            {
                return Error<APIAdvancedResponse>(ERR_BAD_PARAMETER, "Bad print flag " + print);
            }
            return new APIAdvancedResponse { Value = SimulatedPrinter.ReportBytes(text, 0x00) };
        }

        #endregion

        #region Manual commands

        /// <summary>
        /// One command byte and its data. Known: 0x01 identity (answers "model;firmware;serial"),
        /// 0x02 last fiscal document number, 0x10 print the data as a text line, 0x11 feed n lines
        /// (one byte n), 0x12 cut the paper. Any other byte answers ERR_UNKNOWN_COMMAND.
        /// </summary>
        public APIAdvancedResponse PrintByManualCommand(string operatorPassword, byte command, List<byte> data)
        {
            return Run<APIAdvancedResponse>(printer =>
            {
                int count = data == null ? 0 : data.Count;
                switch (command)
                {
                    case 0x01:
                    case 0x02:
                    case 0x12:
                        if (count != 0)
                        {
                            break;
                        }
                        string answer = command == 0x01 ? printer.Model + ";" + printer.Version + ";" + printer.SerialNumber
                            : command == 0x02 ? printer.LastFDNumber.ToString() : null;
                        if (command == 0x12)
                        {
                            printer.PaperCuts++;
                        }
                        return new APIAdvancedResponse { Value = answer == null ? new byte[0] : SimulatedPrinter.ReportBytes(answer, 0x00) };
                    case 0x10:
                        if (count == 0)
                        {
                            break;
                        }
                        printer.PrintedLines++;
                        return new APIAdvancedResponse { Value = new byte[0] };
                    case 0x11:
                        if (count != 1 || data[0] == 0)
                        {
                            break;
                        }
                        printer.FedLines += data[0];
                        return new APIAdvancedResponse { Value = new byte[0] };
                    default:
                        return Error<APIAdvancedResponse>(ERR_UNKNOWN_COMMAND, string.Format("Unknown command 0x{0:X2}", command));
                }
                return Error<APIAdvancedResponse>(ERR_BAD_PARAMETER, string.Format("Bad data for command 0x{0:X2}", command));
            });
        }

        #endregion

        #region Fiscal memories

        /// <summary>The form of firmware before 4.01.40, which keeps no saved data.</summary>
        public APIBaseResponse DeleteFiscalMemories(string operatorPassword, FMDeleteTypeEnum type)
        {
            return DeleteFiscalMemories(operatorPassword, type, false);
        }

        /// <summary>
        /// FM: the fiscal memory's documents and registration; FMAndInternalFM: those and the
        /// internal fiscal memory; All: both memories and the saved data; InternalFMAndFMReRegistration:
        /// the internal fiscal memory and the FM's registration. Without keepSavedData the saved
        /// data (the last saved fiscal document, tck.spl and tck.txt) go too.
        /// </summary>
        public APIBaseResponse DeleteFiscalMemories(string operatorPassword, FMDeleteTypeEnum type, bool keepSavedData)
        {
            return Run<APIBaseResponse>(printer =>
            {
                if (!Enum.IsDefined(typeof(FMDeleteTypeEnum), type))
                {
                    return Error<APIBaseResponse>(ERR_BAD_PARAMETER, "Unknown delete type " + (int)type);
                }
                bool fm = type == FMDeleteTypeEnum.FM || type == FMDeleteTypeEnum.FMAndInternalFM || type == FMDeleteTypeEnum.All;
                bool registration = fm || type == FMDeleteTypeEnum.InternalFMAndFMReRegistration;
                bool internalFM = type != FMDeleteTypeEnum.FM;
                if (fm)
                {
                    printer.FMDocuments = new SimulatedPrinter.FiscalDocumentState[0];
                }
                if (registration)
                {
                    printer.FMRegistration = new SimulatedPrinter.RegistrationState();
                    printer.Registration.EcrRegNumber = "";
                }
                if (internalFM)
                {
                    printer.InternalFMDocuments = new SimulatedPrinter.FiscalDocumentState[0];
                }
                if (type == FMDeleteTypeEnum.All || !keepSavedData)
                {
                    printer.DeleteDeviceFile("tck.spl");
                    printer.DeleteDeviceFile("tck.txt");
                }
                return new APIBaseResponse(ErrorCode.NoError);
            });
        }

        #endregion
    }

    public partial class SimulatedPrinter
    {
        public const int PaperColumns = 42;

        public class FiscalDocumentState
        {
            public int Number;
            public string Kind;
            public int Shift;
            public DateTime Date;
            public decimal Total;
            public string FiscalSign;
            public bool OfdConfirmed;
        }

        /// <summary>
        /// What the FM keeps of its registration besides the registration data (Registration); an
        /// empty registration number there means not registered.
        /// </summary>
        public class RegistrationState
        {
            public string TaxSystem = "";
            public DateTime Date;
            public int FDNumber;
        }

        /// <summary>The fiscal documents in the fiscal memory (FM).</summary>
        public FiscalDocumentState[] FMDocuments;

        /// <summary>The printer's internal copy of the fiscal memory.</summary>
        public FiscalDocumentState[] InternalFMDocuments;

        public RegistrationState FMRegistration;

        /// <summary>What the printer printed: reports, text lines, fed lines, cuts.</summary>
        public int PrintedReports;
        public int PrintedLines;
        public int FedLines;
        public int PaperCuts;

        private void DefaultsReports()
        {
            DefaultsRegistration();
            if (FMDocuments == null)
            {
                DateTime day = DateTime.Today.AddDays(-1);
                string[] kinds = { "ОТЧЕТ О РЕГИСТРАЦИИ", "ОТКРЫТИЕ СМЕНЫ", "КАССОВЫЙ ЧЕК ПРИХОД", "КАССОВЫЙ ЧЕК ПРИХОД", "КАССОВЫЙ ЧЕК ВОЗВРАТ ПРИХОДА", "ЗАКРЫТИЕ СМЕНЫ" };
                decimal[] totals = { 0m, 0m, 150.00m, 1299.90m, 150.00m, 0m };
                FMDocuments = kinds.Select((kind, i) => new FiscalDocumentState
                {
                    Number = i + 1,
                    Kind = kind,
                    Shift = i == 0 ? 0 : 1,
                    Date = day.AddHours(9).AddMinutes(7 * i),
                    Total = totals[i],
                    FiscalSign = ((uint)((i + 1) * 2654435761u)).ToString("D10"),
                    OfdConfirmed = i < 4
                }).ToArray();
            }
            InternalFMDocuments = InternalFMDocuments ?? FMDocuments.ToArray();
            FMRegistration = FMRegistration ?? new RegistrationState
            {
                TaxSystem = "ОСН",
                Date = FMDocuments.Length > 0 ? FMDocuments[0].Date : DateTime.Today,
                FDNumber = 1
            };
        }

        [System.Xml.Serialization.XmlIgnore]
        public int LastFDNumber
        {
            get { return FMDocuments.Length == 0 ? 0 : FMDocuments.Max(d => d.Number); }
        }

        public static byte[] ReportBytes(string text, byte trailing)
        {
            return CustomEncoding.GetBytesFromString(text).Concat(new[] { trailing }).ToArray();
        }

        private static string Row(string label, object value)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0,-24}{1}", label, value);
        }

        public static string DocumentLine(FiscalDocumentState d)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0,6} {1:dd.MM.yy HH:mm} {2} {3:0.00}", d.Number, d.Date, d.Kind, d.Total);
        }

        public string DocumentText(FiscalDocumentState d)
        {
            var lines = new List<string> { Model, d.Kind };
            if (d.Shift > 0)
            {
                lines.Add(Row("СМЕНА", d.Shift));
            }
            if (d.Total != 0)
            {
                lines.Add(Row("ИТОГ", "=" + d.Total.ToString("0.00", CultureInfo.InvariantCulture)));
            }
            lines.Add(Row("ДАТА", d.Date.ToString("dd.MM.yy HH:mm")));
            lines.Add(Row("ЗН ККТ", SerialNumber));
            if (Registration.EcrRegNumber.Length > 0)
            {
                lines.Add(Row("РН ККТ", Registration.EcrRegNumber));
            }
            lines.Add(Row("ФН", FMNumber));
            lines.Add(Row("ФД", d.Number));
            lines.Add(Row("ФП", d.FiscalSign));
            return string.Join("\r\n", lines);
        }

        public string EcrInfoText(bool withImages)
        {
            var lines = new List<string>
            {
                "ИНФОРМАЦИЯ О ККТ",
                Row("Модель", Model),
                Row("Версия ПО", Version),
                Row("Заводской номер", SerialNumber),
                Row("Номер ФН", FMNumber),
                Row("Рег. номер ККТ", Registration.EcrRegNumber.Length > 0 ? Registration.EcrRegNumber : "НЕ ЗАРЕГИСТРИРОВАНА"),
                Row("Документов в ФН", FMDocuments.Length),
                Row("Последний ФД", LastFDNumber),
                Row("Документов во внутр. ФП", InternalFMDocuments.Length),
                Row("Напечатано отчетов", PrintedReports)
            };
            if (withImages)
            {
                lines.Add("Логотипы:");
                lines.AddRange(DeviceFiles.Where(f => f.Name.EndsWith(".bmp", StringComparison.OrdinalIgnoreCase)).Select(f => Row("  " + f.Name, f.Data.Length + " байт")));
            }
            return string.Join("\r\n", lines);
        }

        /// <summary>The text of one fiscal-memory report, or null for a type the printer does not have.</summary>
        public string FMInfoText(FMInfoEnum type)
        {
            FiscalDocumentState last = FMDocuments.LastOrDefault();
            bool registered = Registration.EcrRegNumber.Length > 0;
            switch (type)
            {
                case FMInfoEnum.FM_Status:
                    return string.Join("\r\n", new[]
                    {
                        "СОСТОЯНИЕ ФН",
                        Row("Номер ФН", FMNumber),
                        Row("Фаза", registered ? "ФИСКАЛЬНЫЙ РЕЖИМ" : "ГОТОВ К ФИСКАЛИЗАЦИИ"),
                        Row("Документов", FMDocuments.Length),
                        Row("Последний ФД", last == null ? "-" : last.Number + " " + last.Date.ToString("dd.MM.yy HH:mm")),
                        Row("Смена", last == null ? 0 : last.Shift)
                    });
                case FMInfoEnum.Registration_Info:
                    if (!registered)
                    {
                        return "ИТОГИ РЕГИСТРАЦИИ\r\nФН НЕ ЗАРЕГИСТРИРОВАН";
                    }
                    return string.Join("\r\n", new[]
                    {
                        "ИТОГИ РЕГИСТРАЦИИ",
                        Row("РН ККТ", Registration.EcrRegNumber),
                        Row("ИНН", Registration.UserInn),
                        Row("СНО", FMRegistration.TaxSystem),
                        Row("Дата", FMRegistration.Date.ToString("dd.MM.yy HH:mm")),
                        Row("ФД", FMRegistration.FDNumber)
                    });
                case FMInfoEnum.OFD_Status:
                    FiscalDocumentState first = FMDocuments.FirstOrDefault(d => !d.OfdConfirmed);
                    return string.Join("\r\n", new[]
                    {
                        "СОСТОЯНИЕ ОБМЕНА С ОФД",
                        Row("Неотправленных ФД", FMDocuments.Count(d => !d.OfdConfirmed)),
                        Row("Первый неотправленный", first == null ? "-" : first.Number + " " + first.Date.ToString("dd.MM.yy HH:mm"))
                    });
            }
            return null;
        }
    }
}
