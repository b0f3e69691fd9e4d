/*
 * Shows the printer's payment table in a grid and writes single edited rows back through
 * PrinterAPI. On load and on each Refresh click, the grid is cleared and refilled row by row, from
 * table index 1 up to PrinterAPI.CapPaymentTableRowCount. A save button cell in each row sends
 * that row back to the printer. The caller must set PrinterAPI, OperatorPassword and FWVersion
 * before the form loads. FWVersion picks between the plain and the _v2 read and write calls, with
 * the same cut-off of 50000 in both handlers.
 */
using System;
using System.Windows.Forms;
using Custom.Fiscal.RUSProtocolTEST.Multilang;
using Custom.Fiscal.RUSProtocolAPI;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;

namespace Custom.Fiscal.RUSProtocolTEST
{
    public partial class PaymentSettingsForm : BaseForm
    {
        /// <summary>
        /// Must be assigned before the form loads, because PaymentSettingsForm_Load reads
        /// PortIsOpened from it straight away.
        /// </summary>
        public ProtocolAPI PrinterAPI { get; set; }
        /// <summary>
        /// Passed unchanged to every payment table read and write call on this form.
        /// </summary>
        public String OperatorPassword { get; set; }
        /// <summary>
        /// Compared with 50000 in the refresh and save handlers. Values below it select the
        /// original read and write calls; all others select the _v2 calls.
        /// </summary>
        public int FWVersion { get; set; }

        public PaymentSettingsForm()
        {
            InitializeComponent();

            // The first fill happens on Load rather than in the constructor, so the properties
            // assigned after construction are in place when the printer is first queried.
            Load += PaymentSettingsForm_Load;
        }

        /// <summary>
        /// If the port is closed, nothing happens here and the grid stays empty, with no message. A
        /// manual Refresh, by contrast, reports the closed port.
        /// </summary>
        private void PaymentSettingsForm_Load(object sender, EventArgs e)
        {
            if (PrinterAPI.PortIsOpened)
            {
                // The Refresh handler is called directly, so the load and the manual refresh
                // always follow the same firmware branching.
                buttonRefresh_Click(buttonRefresh, EventArgs.Empty);
            }

        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Rebuilds the grid from the printer. The rows already shown are dropped first, so a
        /// failed read leaves only the rows fetched before it.
        /// </summary>
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            if (PrinterAPI.PortIsOpened)
            {
                if (FWVersion < 50000)
                {
                    this.dataGridViewPaymentSettings.Rows.Clear();
                    // Table indices start at 1 and the upper bound is inclusive, so with a
                    // capacity of 8 the loop asks for rows 1 to 8. A capacity of 0 leaves the grid
                    // empty and shows no message.
                    for (int index = 1; index <= PrinterAPI.CapPaymentTableRowCount; index++)
                    {
                        APIGetPaymentTableRowResponse resp = PrinterAPI.GetPaymenytTableRow(OperatorPassword, index);

                        if (resp != null && resp.ErrorCode == 0)
                        {
                            // Values are passed by position and must follow the grid's column
                            // order, from Index to Payment Redirection. The last value becomes the
                            // text of the row's save button cell.
                            dataGridViewPaymentSettings.Rows.Add(
                                index,
                                resp.Item.Enabled,
                                resp.Item.Description,
                                resp.Item.NoCash,
                                resp.Item.OpenCashDrawer,
                                resp.Item.MandatorySubTotal,
                                resp.Item.MandatoryAmount,
                                resp.Item.ChangeForbidden,
                                resp.Item.DrawerOnlyPOS,
                                resp.Item.ReservedToOperator,
                                resp.Item.MaxAmount,
                                resp.Item.Amount,
                                resp.Item.PaymentIndexRedirection,
                                Re6Cache.Current.GetTextElement("CMD_SAVE"));
                        }
                        else
                        {
                            // A null response or a non-zero ErrorCode shows one error. The break
                            // then stops reading further rows, so a failing index doesn't raise a
                            // box for every remaining row.
                            using (new DialogCenteringService(this))
                            {
                                MessageBox.Show("CapOperatorTableRowCount error", Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            break;
                        }

                    }
                }
                else
                {
                    this.dataGridViewPaymentSettings.Rows.Clear();
                    for (int index = 1; index <= PrinterAPI.CapPaymentTableRowCount; index++)
                    {
                        // Same loop as the branch above, but it uses the _v2 read call that the
                        // FWVersion check selects.
                        APIGetPaymentTableRowResponse resp = PrinterAPI.GetPaymenytTableRow_v2(OperatorPassword, index);

                        if (resp != null && resp.ErrorCode == 0)
                        {
                            dataGridViewPaymentSettings.Rows.Add(
                                index,
                                resp.Item.Enabled,
                                resp.Item.Description,
                                resp.Item.NoCash,
                                resp.Item.OpenCashDrawer,
                                resp.Item.MandatorySubTotal,
                                resp.Item.MandatoryAmount,
                                resp.Item.ChangeForbidden,
                                resp.Item.DrawerOnlyPOS,
                                resp.Item.ReservedToOperator,
                                resp.Item.MaxAmount,
                                resp.Item.Amount,
                                resp.Item.PaymentIndexRedirection,
                                Re6Cache.Current.GetTextElement("CMD_SAVE"));
                        }
                        else
                        {
                            using (new DialogCenteringService(this))
                            {
                                // Unlike the older branch, this message also carries the printer's
                                // ErrorDescription when a response arrived. For a null response,
                                // an empty line follows instead.
                                MessageBox.Show("CapOperatorTableRowCount error" + "\r\n" + (resp != null ? resp.ErrorDescription : string.Empty), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            break;
                        }
                    }
                }
            }
            else
            {
                using (new DialogCenteringService(this))
                {
                    // Only an explicit refresh reaches this message, because the load handler
                    // skips the call when the port is closed.
                    MessageBox.Show(Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Acts only on clicks in the save button column and sends just the clicked row. The grid
        /// is not reloaded afterwards, so it keeps showing the edited values.
        /// </summary>
        private void dataGridViewPaymentSettings_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Both branches build the same APIPayment from the row. They differ only in whether
            // Payment Redirection is read and which write call is used.
            if (FWVersion < 50000)
            {
                if (e.ColumnIndex == ColumnUpdate.Index)
                {
                    if (PrinterAPI.PortIsOpened)
                    {
                        try
                        {
                            // The table index comes from the read-only Index cell, not from
                            // e.RowIndex. After a refresh, grid row 0 therefore maps to table
                            // index 1.
                            int INDEX = int.Parse(this.dataGridViewPaymentSettings[ColumnIndex.Index, e.RowIndex].FormattedValue.ToString());

                            APIPayment item = new APIPayment();
                            // Each numeric cell's displayed text goes through int.Parse, so "1"
                            // gives 1. An empty or non-numeric cell throws a FormatException,
                            // which the catch below shows, and nothing is sent to the printer.
                            item.Enabled = int.Parse(this.dataGridViewPaymentSettings[ColumnEnabled.Index, e.RowIndex].FormattedValue.ToString());
                            item.Description = this.dataGridViewPaymentSettings[ColumnDescription.Index, e.RowIndex].FormattedValue.ToString();
                            item.NoCash = int.Parse(this.dataGridViewPaymentSettings[ColumnNoCash.Index, e.RowIndex].FormattedValue.ToString());
                            item.OpenCashDrawer = int.Parse(this.dataGridViewPaymentSettings[ColumnOpenCashDrawer.Index, e.RowIndex].FormattedValue.ToString());
                            item.MandatorySubTotal = int.Parse(this.dataGridViewPaymentSettings[ColumnMandatorySubtotal.Index, e.RowIndex].FormattedValue.ToString());
                            item.MandatoryAmount = int.Parse(this.dataGridViewPaymentSettings[ColumnMandatoryAmount.Index, e.RowIndex].FormattedValue.ToString());
                            item.ChangeForbidden = int.Parse(this.dataGridViewPaymentSettings[ColumnChangeForbidden.Index, e.RowIndex].FormattedValue.ToString());
                            item.DrawerOnlyPOS = int.Parse(this.dataGridViewPaymentSettings[ColumnDrawerOnlyPOS.Index, e.RowIndex].FormattedValue.ToString());
                            item.ReservedToOperator = int.Parse(this.dataGridViewPaymentSettings[ColumnReservedToOperator.Index, e.RowIndex].FormattedValue.ToString());
                            item.MaxAmount = int.Parse(this.dataGridViewPaymentSettings[ColumnMaxAmount.Index, e.RowIndex].FormattedValue.ToString());
                            // Payment Redirection is not read on this path, so whatever is typed
                            // in that column has no effect for firmware below the cut-off.
                            item.Amount = int.Parse(this.dataGridViewPaymentSettings[ColumnAmount.Index, e.RowIndex].FormattedValue.ToString());
                            
                            APIBaseResponse resp = PrinterAPI.SetPaymentTableRow(OperatorPassword, INDEX, item);
                            // Success needs a non-null response with ErrorCode 0. Any other
                            // outcome goes to the error box below.
                            if (resp != null && resp.ErrorCode == 0)
                            {
                                using (new DialogCenteringService(this))
                                {
                                    MessageBox.Show(Re6Cache.Current.GetTextElement("UPDATE_OK"), Re6Cache.Current.GetTextElement("TitleInfo"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            else
                            {
                                using (new DialogCenteringService(this))
                                {
                                    // A null response shows the E_UPDATE text. Otherwise code and
                                    // description are combined, so code 5 with description "Bad
                                    // value" gives "Code 5: Bad value".
                                    MessageBox.Show((resp == null) ? Re6Cache.Current.GetTextElement("E_UPDATE") : string.Format("Code {0}: {1}", resp.ErrorCode, resp.ErrorDescription), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Parse failures and any exception thrown by the write call end here,
                            // shown as a message with the exception text.
                            using (new DialogCenteringService(this))
                            {
                                MessageBox.Show(ex.Message, Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    else
                    {
                        using (new DialogCenteringService(this))
                        {
                            // The port is checked on every click, so a port closed after the grid
                            // was filled still blocks the save.
                            MessageBox.Show(Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            else
            {
                if (e.ColumnIndex == ColumnUpdate.Index)
                {
                    if (PrinterAPI.PortIsOpened)
                    {
                        try
                        {
                            int INDEX = int.Parse(this.dataGridViewPaymentSettings[ColumnIndex.Index, e.RowIndex].FormattedValue.ToString());

                            APIPayment item = new APIPayment();
                            item.Enabled = int.Parse(this.dataGridViewPaymentSettings[ColumnEnabled.Index, e.RowIndex].FormattedValue.ToString());
                            item.Description = this.dataGridViewPaymentSettings[ColumnDescription.Index, e.RowIndex].FormattedValue.ToString();
                            item.NoCash = int.Parse(this.dataGridViewPaymentSettings[ColumnNoCash.Index, e.RowIndex].FormattedValue.ToString());
                            item.OpenCashDrawer = int.Parse(this.dataGridViewPaymentSettings[ColumnOpenCashDrawer.Index, e.RowIndex].FormattedValue.ToString());
                            item.MandatorySubTotal = int.Parse(this.dataGridViewPaymentSettings[ColumnMandatorySubtotal.Index, e.RowIndex].FormattedValue.ToString());
                            item.MandatoryAmount = int.Parse(this.dataGridViewPaymentSettings[ColumnMandatoryAmount.Index, e.RowIndex].FormattedValue.ToString());
                            item.ChangeForbidden = int.Parse(this.dataGridViewPaymentSettings[ColumnChangeForbidden.Index, e.RowIndex].FormattedValue.ToString());
                            item.DrawerOnlyPOS = int.Parse(this.dataGridViewPaymentSettings[ColumnDrawerOnlyPOS.Index, e.RowIndex].FormattedValue.ToString());
                            item.ReservedToOperator = int.Parse(this.dataGridViewPaymentSettings[ColumnReservedToOperator.Index, e.RowIndex].FormattedValue.ToString());
                            item.MaxAmount = int.Parse(this.dataGridViewPaymentSettings[ColumnMaxAmount.Index, e.RowIndex].FormattedValue.ToString());
                            item.Amount = int.Parse(this.dataGridViewPaymentSettings[ColumnAmount.Index, e.RowIndex].FormattedValue.ToString());
                            // Only the _v2 path sends the redirection index, parsed like the other
                            // numeric cells.
                            item.PaymentIndexRedirection = int.Parse(this.dataGridViewPaymentSettings[ColumnPaymentIndexRedirection.Index, e.RowIndex].FormattedValue.ToString());
                            
                            // The result is reported exactly as in the older branch: success text,
                            // E_UPDATE for a null response, or the code and description.
                            APIBaseResponse resp = PrinterAPI.SetPaymentTableRow_v2(OperatorPassword, INDEX, item);
                            if (resp != null && resp.ErrorCode == 0)
                            {
                                using (new DialogCenteringService(this))
                                {
                                    MessageBox.Show(Re6Cache.Current.GetTextElement("UPDATE_OK"), Re6Cache.Current.GetTextElement("TitleInfo"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            else
                            {
                                using (new DialogCenteringService(this))
                                {
                                    MessageBox.Show((resp == null) ? Re6Cache.Current.GetTextElement("E_UPDATE") : string.Format("Code {0}: {1}", resp.ErrorCode, resp.ErrorDescription), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            using (new DialogCenteringService(this))
                            {
                                MessageBox.Show(ex.Message, Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    else
                    {
                        using (new DialogCenteringService(this))
                        {
                            MessageBox.Show(Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }
    }
}
