// Stand-in for the printer-driver library: the ticket (receipt) configuration flags of the models
// other than TK302.
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;

namespace Custom.Fiscal.RUSProtocolAPI
{
    public partial class ProtocolAPI
    {
        public APIGetTicketConfigurationParamsResponse GetTicketConfigurationParameters(string operatorPassword)
        {
            return Run(printer =>
            {
                SimulatedPrinter.TicketConfigurationState t = printer.TicketConfiguration;
                return new APIGetTicketConfigurationParamsResponse
                {
                    AsyncPrint = t.AsyncPrint,
                    CancelledDocPrint = t.CancelledDocPrint,
                    NotFiscTicketHeader = t.NotFiscTicketHeader,
                    PrintPluCode = t.PrintPluCode,
                    PrintSubtotal = t.PrintSubtotal,
                    PrintNumPieces = t.PrintNumPieces,
                    PrintOnlyIfNotZero = t.PrintOnlyIfNotZero,
                    PrintPeriodical = t.PrintPeriodical,
                    PrintOperator = t.PrintOperator,
                    PrintUnitQty = t.PrintUnitQty,
                    TicketCopy = t.TicketCopy,
                    PrintDetailVat = t.PrintDetailVat,
                    SaveTicketBmp = t.SaveTicketBmp
                };
            });
        }

        public APIBaseResponse SetTicketConfigurationParameters(string operatorPassword, bool asyncPrint, bool cancelledDocPrint, bool notFiscTicketHeader,
            bool printPluCode, bool printSubtotal, bool printNumPieces, bool printOnlyIfNotZero, bool printPeriodical, bool printOperator,
            bool printUnitQty, bool ticketCopy, bool printDetailVat, bool saveTicketBmp)
        {
            return Run(printer =>
            {
                printer.TicketConfiguration = new SimulatedPrinter.TicketConfigurationState
                {
                    AsyncPrint = asyncPrint,
                    CancelledDocPrint = cancelledDocPrint,
                    NotFiscTicketHeader = notFiscTicketHeader,
                    PrintPluCode = printPluCode,
                    PrintSubtotal = printSubtotal,
                    PrintNumPieces = printNumPieces,
                    PrintOnlyIfNotZero = printOnlyIfNotZero,
                    PrintPeriodical = printPeriodical,
                    PrintOperator = printOperator,
                    PrintUnitQty = printUnitQty,
                    TicketCopy = ticketCopy,
                    PrintDetailVat = printDetailVat,
                    SaveTicketBmp = saveTicketBmp
                };
                return new APIBaseResponse(ErrorCode.NoError);
            });
        }
    }

    public partial class SimulatedPrinter
    {
        public class TicketConfigurationState
        {
            public bool AsyncPrint;
            public bool CancelledDocPrint = true;
            public bool NotFiscTicketHeader = true;
            public bool PrintPluCode;
            public bool PrintSubtotal = true;
            public bool PrintNumPieces = true;
            public bool PrintOnlyIfNotZero;
            public bool PrintPeriodical;
            public bool PrintOperator = true;
            public bool PrintUnitQty = true;
            public bool TicketCopy;
            public bool PrintDetailVat = true;
            public bool SaveTicketBmp;
        }

        public TicketConfigurationState TicketConfiguration;

        private void DefaultsTicketConfiguration()
        {
            TicketConfiguration = TicketConfiguration ?? new TicketConfigurationState();
        }
    }
}
