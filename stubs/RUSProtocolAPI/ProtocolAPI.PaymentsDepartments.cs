// Stand-in for the printer-driver library: the payment table (old and _v2 layouts) and the
// department table. Rows are numbered 1..Cap*TableRowCount.
using System.Linq;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;

namespace Custom.Fiscal.RUSProtocolAPI
{
    public partial class ProtocolAPI
    {
        #region Payments

        /// <summary>The rows of the payment table; 0 while the port is closed.</summary>
        public int CapPaymentTableRowCount
        {
            get { return PortIsOpened ? SimulatedPrinter.Load().Payments.Length : 0; }
        }

        /// <summary>The old layout: without the payment index redirection.</summary>
        public APIGetPaymentTableRowResponse GetPaymenytTableRow(string operatorPassword, int index)
        {
            return GetPaymentRow(index, false);
        }

        public APIGetPaymentTableRowResponse GetPaymenytTableRow_v2(string operatorPassword, int index)
        {
            return GetPaymentRow(index, true);
        }

        /// <summary>The old layout: the payment index redirection is not sent and keeps its value.</summary>
        public APIBaseResponse SetPaymentTableRow(string operatorPassword, int index, APIPayment item)
        {
            return SetPaymentRow(index, item, false);
        }

        public APIBaseResponse SetPaymentTableRow_v2(string operatorPassword, int index, APIPayment item)
        {
            return SetPaymentRow(index, item, true);
        }

        private APIGetPaymentTableRowResponse GetPaymentRow(int index, bool v2)
        {
            return Run<APIGetPaymentTableRowResponse>(printer =>
            {
                if (index < 1 || index > printer.Payments.Length)
                {
                    return RowError<APIGetPaymentTableRowResponse>(index, printer.Payments.Length);
                }
                SimulatedPrinter.PaymentRow row = printer.Payments[index - 1];
                return new APIGetPaymentTableRowResponse
                {
                    Item = new APIPayment
                    {
                        Enabled = row.Enabled,
                        Description = row.Description,
                        NoCash = row.NoCash,
                        OpenCashDrawer = row.OpenCashDrawer,
                        MandatorySubTotal = row.MandatorySubTotal,
                        MandatoryAmount = row.MandatoryAmount,
                        ChangeForbidden = row.ChangeForbidden,
                        DrawerOnlyPOS = row.DrawerOnlyPOS,
                        ReservedToOperator = row.ReservedToOperator,
                        MaxAmount = row.MaxAmount,
                        Amount = row.Amount,
                        PaymentIndexRedirection = v2 ? row.PaymentIndexRedirection : 0
                    }
                };
            });
        }

        private APIBaseResponse SetPaymentRow(int index, APIPayment item, bool v2)
        {
            return Run<APIBaseResponse>(printer =>
            {
                if (index < 1 || index > printer.Payments.Length)
                {
                    return RowError<APIBaseResponse>(index, printer.Payments.Length);
                }
                if (item == null)
                {
                    return Error<APIBaseResponse>(ERR_BAD_PARAMETER, "No payment given");
                }
                if (v2 && (item.PaymentIndexRedirection < 0 || item.PaymentIndexRedirection > printer.Payments.Length))
                {
                    return Error<APIBaseResponse>(ERR_OUT_OF_RANGE, "Redirection " + item.PaymentIndexRedirection + " is outside 0.." + printer.Payments.Length);
                }
                SimulatedPrinter.PaymentRow row = printer.Payments[index - 1];
                row.Enabled = item.Enabled;
                row.Description = item.Description ?? "";
                row.NoCash = item.NoCash;
                row.OpenCashDrawer = item.OpenCashDrawer;
                row.MandatorySubTotal = item.MandatorySubTotal;
                row.MandatoryAmount = item.MandatoryAmount;
                row.ChangeForbidden = item.ChangeForbidden;
                row.DrawerOnlyPOS = item.DrawerOnlyPOS;
                row.ReservedToOperator = item.ReservedToOperator;
                row.MaxAmount = item.MaxAmount;
                row.Amount = item.Amount;
                if (v2)
                {
                    row.PaymentIndexRedirection = item.PaymentIndexRedirection;
                }
                return new APIBaseResponse(ErrorCode.NoError);
            });
        }

        #endregion

        #region Departments

        /// <summary>The rows of the department table; 0 while the port is closed.</summary>
        public int CapDepartmentTableRowCount
        {
            get { return PortIsOpened ? SimulatedPrinter.Load().Departments.Length : 0; }
        }

        public APIGetDepartmentTableRowResponse GetDepartmentTableRow(string operatorPassword, int index)
        {
            return Run<APIGetDepartmentTableRowResponse>(printer =>
            {
                if (index < 1 || index > printer.Departments.Length)
                {
                    return RowError<APIGetDepartmentTableRowResponse>(index, printer.Departments.Length);
                }
                return new APIGetDepartmentTableRowResponse { Item = printer.Departments[index - 1] };
            });
        }

        public APIBaseResponse SetDepartmentTableRow(string operatorPassword, int index, APIDepartment item)
        {
            return Run<APIBaseResponse>(printer =>
            {
                if (index < 1 || index > printer.Departments.Length)
                {
                    return RowError<APIBaseResponse>(index, printer.Departments.Length);
                }
                if (item == null)
                {
                    return Error<APIBaseResponse>(ERR_BAD_PARAMETER, "No department given");
                }
                printer.Departments[index - 1] = item;
                return new APIBaseResponse(ErrorCode.NoError);
            });
        }

        #endregion
    }

    public partial class SimulatedPrinter
    {
        public class PaymentRow
        {
            public int Enabled;
            public string Description = "";
            public int NoCash;
            public int OpenCashDrawer;
            public int MandatorySubTotal;
            public int MandatoryAmount;
            public int ChangeForbidden;
            public int DrawerOnlyPOS;
            public int ReservedToOperator;
            public int MaxAmount;
            public int Amount;
            public int PaymentIndexRedirection;
        }

        /// <summary>The payment table, 10 rows: row 1 cash, row 2 card, the rest unused.</summary>
        public PaymentRow[] Payments;

        /// <summary>The department table, 20 rows.</summary>
        public APIDepartment[] Departments;

        private void DefaultsPaymentsDepartments()
        {
            if (Payments == null)
            {
                Payments = Enumerable.Range(1, 10).Select(i => new PaymentRow
                {
                    Enabled = i <= 2 ? 1 : 0,
                    Description = i == 1 ? "НАЛИЧНЫМИ" : i == 2 ? "КАРТОЙ" : "ОПЛАТА " + i,
                    NoCash = i == 1 ? 0 : 1,
                    OpenCashDrawer = i == 1 ? 1 : 0,
                    ChangeForbidden = i == 1 ? 0 : 1
                }).ToArray();
            }
            if (Departments == null)
            {
                Departments = Enumerable.Range(1, 20).Select(i => new APIDepartment
                {
                    Description = "ОТДЕЛ " + i,
                    VatCode = 1,
                    MaxAmount = 99999999,
                    DepartmentGroup = 1
                }).ToArray();
            }
        }
    }
}
