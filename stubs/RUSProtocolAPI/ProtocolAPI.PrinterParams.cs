// Stand-in for the printer-driver library: the printer parameters (print energy and speed, line
// feeds, cutter, the two ticket format words and the journal file storage settings).
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;
using Custom.Fiscal.RUSProtocolAPI.Enums;

namespace Custom.Fiscal.RUSProtocolAPI
{
    public partial class ProtocolAPI
    {
        /// <summary>The tables that hold the printer parameters: 17, and 18 on older printers and the 302.</summary>
        private const int PRINTER_PARAMS_TABLE = 17;
        private const int PRINTER_PARAMS_TABLE_OLD = 18;

        public APIGetPrinterParamsResponse GetPrinterParameters(string operatorPassword)
        {
            return GetPrinterParameters(operatorPassword, PRINTER_PARAMS_TABLE);
        }

        public APIGetPrinterParamsResponse GetPrinterParameters(string operatorPassword, int table)
        {
            return Run<APIGetPrinterParamsResponse>(printer =>
            {
                if (table != PRINTER_PARAMS_TABLE && table != PRINTER_PARAMS_TABLE_OLD)
                {
                    return Error<APIGetPrinterParamsResponse>(ERR_BAD_PARAMETER, "No printer parameters in table " + table);
                }
                SimulatedPrinter.PrinterParamsState p = printer.PrinterParams;
                uint tf = p.TicketFormat;
                uint tf2 = p.TicketFormat2;
                return new APIGetPrinterParamsResponse
                {
                    PrintEnergy = p.PrintEnergy,
                    PrintSpeed = p.PrintSpeed,
                    BottomLineFeed = p.BottomLineFeed,
                    InterlineCompression = p.InterlineCompression,
                    CutterEnabled = p.CutterEnabled,
                    TicketFormat = tf,
                    ModeOfPrint = (int)(tf & 3),
                    TicketFormatSuppressSaleLineNumber_bit0 = Bit(tf, 0),
                    TicketFormatAlwaysSuppressSaleLine_bit1 = Bit(tf, 1),
                    TicketFormatSuppressFiscalLogo = Bit(tf, 2),
                    TicketFormatQRCodeMixed = Bit(tf, 3),
                    TicketFormatCompactSaleLine = Bit(tf, 4),
                    TicketFormatNoTag_1212 = Bit(tf, 5),
                    TicketFormatNoTag_1214 = Bit(tf, 6),
                    TicketFormatNoTag_1162 = Bit(tf, 7),
                    TicketFormatNoTag_1191 = Bit(tf, 8),
                    TicketFormatNoTag_1222 = Bit(tf, 9),
                    TicketFormatNoTag_1223 = Bit(tf, 10),
                    TicketFormatNoTag_1224 = Bit(tf, 11),
                    TicketFormatNoTag_1226 = Bit(tf, 12),
                    TicketFormatNoTag_1229 = Bit(tf, 13),
                    TicketFormatNoTag_1192 = Bit(tf, 14),
                    TicketFormatSuppressHeaderEnd = Bit(tf, 16),
                    TicketFormatSuppressBodyAll = Bit(tf, 17),
                    TicketFormatSuppressBody = Bit(tf, 18),
                    TicketFormatSuppressSaleLine2 = Bit(tf, 19),
                    TicketFormatSuppressEnd = Bit(tf, 20),
                    TicketFormatSuppressEndQR = Bit(tf, 21),
                    TicketFormatFontTypeBit22 = Bit(tf, 22),
                    TicketFormatFontTypeBit23 = Bit(tf, 23),
                    TicketFormatFontTypeBit24 = Bit(tf, 24),
                    TicketFormatPrintVATBit25 = Bit(tf, 25),
                    TicketFormatNoTag_1038 = Bit(tf, 26),
                    TicketFormatNoTag_1042 = Bit(tf, 27),
                    TicketFormatNoTag_1055 = Bit(tf, 28),
                    TicketFormatNoTag_1060 = Bit(tf, 29),
                    TicketFormatNoTag_1008 = Bit(tf, 30),
                    TicketFormat2NoTag_1291 = Bit(tf2, 0),
                    TicketFormat2_NoRub = Bit(tf2, 1),
                    TicketFormat2_tag1013 = Bit(tf2, 2),
                    TicketFormat2_tag1084 = Bit(tf2, 3),
                    DirectoryConfiguration = p.DirectoryConfiguration,
                    FilenameConfiguration = p.FilenameConfiguration,
                    FilenameExtension = p.FilenameExtension
                };
            });
        }

        /// <summary>Older firmware: no journal storage settings, no second format word.</summary>
        public APIBaseResponse SetPrinterParameters(string operatorPassword, int printEnergy, int printSpeed, int bottomLineFeed, int interlineCompression, uint ticketFormat, int cutterEnabled)
        {
            return SetPrinterParams(printEnergy, printSpeed, bottomLineFeed, interlineCompression, ticketFormat, null, cutterEnabled, null, null, null);
        }

        /// <summary>Printers without a cutter setting (VKP).</summary>
        public APIBaseResponse SetPrinterParameters(string operatorPassword, int printEnergy, int printSpeed, int bottomLineFeed, int interlineCompression, uint ticketFormat, DirectoryConfigurationEnum directoryConfiguration, FilenameConfigurationEnum filenameConfiguration, FilenameExtensionEnum filenameExtension)
        {
            return SetPrinterParams(printEnergy, printSpeed, bottomLineFeed, interlineCompression, ticketFormat, null, null, directoryConfiguration, filenameConfiguration, filenameExtension);
        }

        public APIBaseResponse SetPrinterParameters(string operatorPassword, int printEnergy, int printSpeed, int bottomLineFeed, int interlineCompression, uint ticketFormat, int cutterEnabled, DirectoryConfigurationEnum directoryConfiguration, FilenameConfigurationEnum filenameConfiguration, FilenameExtensionEnum filenameExtension)
        {
            return SetPrinterParams(printEnergy, printSpeed, bottomLineFeed, interlineCompression, ticketFormat, null, cutterEnabled, directoryConfiguration, filenameConfiguration, filenameExtension);
        }

        public APIBaseResponse SetPrinterParameters(string operatorPassword, int printEnergy, int printSpeed, int bottomLineFeed, int interlineCompression, uint ticketFormat, uint ticketFormat2, int cutterEnabled, DirectoryConfigurationEnum directoryConfiguration, FilenameConfigurationEnum filenameConfiguration, FilenameExtensionEnum filenameExtension)
        {
            return SetPrinterParams(printEnergy, printSpeed, bottomLineFeed, interlineCompression, ticketFormat, ticketFormat2, cutterEnabled, directoryConfiguration, filenameConfiguration, filenameExtension);
        }

        public APIBaseResponse SetPrinterParameters(string operatorPassword, int printEnergy, int printSpeed, int bottomLineFeed, int interlineCompression, uint ticketFormat, uint ticketFormat2, DirectoryConfigurationEnum directoryConfiguration, FilenameConfigurationEnum filenameConfiguration, FilenameExtensionEnum filenameExtension)
        {
            return SetPrinterParams(printEnergy, printSpeed, bottomLineFeed, interlineCompression, ticketFormat, ticketFormat2, null, directoryConfiguration, filenameConfiguration, filenameExtension);
        }

        /// <summary>
        /// Stores the parameters; a part that an overload does not send (null) keeps its value.
        /// Energy must be 0..12, speed 55..100 in steps of 5.
        /// </summary>
        private APIBaseResponse SetPrinterParams(int printEnergy, int printSpeed, int bottomLineFeed, int interlineCompression, uint ticketFormat, uint? ticketFormat2, int? cutterEnabled,
            DirectoryConfigurationEnum? directoryConfiguration, FilenameConfigurationEnum? filenameConfiguration, FilenameExtensionEnum? filenameExtension)
        {
            return Run<APIBaseResponse>(printer =>
            {
                if (printEnergy < 0 || printEnergy > 12)
                {
                    return Error<APIBaseResponse>(ERR_OUT_OF_RANGE, "Print energy " + printEnergy + " is outside 0..12");
                }
                if (printSpeed < 55 || printSpeed > 100 || printSpeed % 5 != 0)
                {
                    return Error<APIBaseResponse>(ERR_OUT_OF_RANGE, "Print speed " + printSpeed + " is not one of 55..100");
                }
                SimulatedPrinter.PrinterParamsState p = printer.PrinterParams;
                p.PrintEnergy = printEnergy;
                p.PrintSpeed = printSpeed;
                p.BottomLineFeed = bottomLineFeed;
                p.InterlineCompression = interlineCompression;
                p.TicketFormat = ticketFormat;
                p.TicketFormat2 = ticketFormat2 ?? p.TicketFormat2;
                p.CutterEnabled = cutterEnabled ?? p.CutterEnabled;
                p.DirectoryConfiguration = directoryConfiguration.HasValue ? (int)directoryConfiguration.Value : p.DirectoryConfiguration;
                p.FilenameConfiguration = filenameConfiguration.HasValue ? (int)filenameConfiguration.Value : p.FilenameConfiguration;
                p.FilenameExtension = filenameExtension.HasValue ? (int)filenameExtension.Value : p.FilenameExtension;
                return new APIBaseResponse(ErrorCode.NoError);
            });
        }
    }

    public partial class SimulatedPrinter
    {
        public class PrinterParamsState
        {
            public int PrintEnergy = 6;
            public int PrintSpeed = 100;
            public int BottomLineFeed = 4;
            public int InterlineCompression;
            public int CutterEnabled = 1;
            /// <summary>Ticket format word; factory: sale number and two sale lines (bits 0..1 = 0).</summary>
            public uint TicketFormat;
            public uint TicketFormat2;
            public int DirectoryConfiguration;
            public int FilenameConfiguration;
            public int FilenameExtension;
        }

        public PrinterParamsState PrinterParams;

        private void DefaultsPrinterParams()
        {
            PrinterParams = PrinterParams ?? new PrinterParamsState();
        }
    }
}
