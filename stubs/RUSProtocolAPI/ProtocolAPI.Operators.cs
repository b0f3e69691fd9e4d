// Stand-in for the printer-driver library: the operator (cashier) table.
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;

namespace Custom.Fiscal.RUSProtocolAPI
{
    public partial class ProtocolAPI
    {
        /// <summary>Rows of the operator table; 0 while the port is closed.</summary>
        public int CapOperatorTableRowCount
        {
            get { return PortIsOpened ? SimulatedPrinter.Load().Operators.Length : 0; }
        }

        /// <summary>
        /// Rows are numbered 1..CapOperatorTableRowCount. The state is read anew for every call, so
        /// the row handed out or stored is never shared with a later call.
        /// </summary>
        public APIGetOperatorTableRowResponse GetOperatorTableRow(string operatorPassword, int index)
        {
            return Run(printer =>
            {
                if (index < 1 || index > printer.Operators.Length)
                {
                    return RowError<APIGetOperatorTableRowResponse>(index, printer.Operators.Length);
                }
                return new APIGetOperatorTableRowResponse { Item = printer.Operators[index - 1] };
            });
        }

        public APIBaseResponse SetOperatorTableRow(string operatorPassword, int index, APIOperator item)
        {
            return Run(printer =>
            {
                if (index < 1 || index > printer.Operators.Length)
                {
                    return RowError<APIBaseResponse>(index, printer.Operators.Length);
                }
                if (item == null)
                {
                    return Error<APIBaseResponse>(ERR_BAD_PARAMETER, "No operator given");
                }
                printer.Operators[index - 1] = item;
                return new APIBaseResponse(ErrorCode.NoError);
            });
        }
    }

    public partial class SimulatedPrinter
    {
        public const int OperatorRowCount = 8;

        public APIOperator[] Operators;

        private void DefaultsOperators()
        {
            if (Operators != null)
            {
                return;
            }
            Operators = new APIOperator[OperatorRowCount];
            for (int i = 0; i < Operators.Length; i++)
            {
                bool chief = i == OperatorRowCount - 1;
                Operators[i] = new APIOperator
                {
                    Description = chief ? "АДМИНИСТРАТОР" : "КАССИР " + (i + 1),
                    Code = i + 1,
                    TinCashier = "",
                    Password = chief ? 999999 : i + 1,
                    Department = 1,
                    Payment = 1,
                    Refunds = 1,
                    Void = 1,
                    RegisteringMode = 1,
                    ReadingMode = 1,
                    DiscMarkup = chief ? 1 : 0,
                    SubtotalDiscMarkup = chief ? 1 : 0,
                    OperatorReport = chief ? 1 : 0,
                    ProgrammingMode = chief ? 1 : 0,
                    Program = chief ? 1 : 0,
                    ZerosettingMode = chief ? 1 : 0,
                    FiscalZerosetting = chief ? 1 : 0,
                    OperatorZeroset = chief ? 1 : 0
                };
            }
        }
    }
}
