/*
 * Reads the printer's department table into a grid one row at a time and writes single edited rows
 * back to the printer. On load the form sets column visibility from a global setting, shows the
 * table capacity, and runs a refresh if the port is open. A refresh clears the grid and requests
 * rows 1 through the capacity, stopping at the first row that fails. Clicking a row's save button
 * turns that row's cells into a department object and sends it with the operator password.
 * PrinterAPI and OperatorPassword must be assigned before the form is shown, because Load uses
 * PrinterAPI without a null check.
 */
using System;
using System.Windows.Forms;
using Custom.Fiscal.RUSProtocolAPI;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;
using Custom.Fiscal.RUSProtocolTEST.Multilang;

namespace Custom.Fiscal.RUSProtocolTEST
{
    public partial class DeptTableForm : BaseForm
    {
        #region Public Properties

        /// <summary>
        /// Printer connection used for the capacity, the port check and every row read and write.
        /// </summary>
        public ProtocolAPI PrinterAPI
        {
            get;
            set;
        }

        /// <summary>
        /// Passed unchanged to each department row get and set call.
        /// </summary>
        public string OperatorPassword
        {
            get;
            set;
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Load is subscribed here, so the handler runs once when the form is first shown, after
        /// the caller has set the properties.
        /// </summary>
        public DeptTableForm()
        {
            InitializeComponent();

            Load += DeptTableForm_Load;
        }

        #endregion

        #region Private Methods

        private void DeptTableForm_Load(object sender, EventArgs e)
        {
            SetColumnsParams();

            // The capacity is shown even when the port is closed, since it is read from PrinterAPI
            // rather than requested from the device.
            textBoxTableLength.Text = PrinterAPI.CapDepartmentTableRowCount.ToString();
            if (PrinterAPI.PortIsOpened)
            {
                // The initial load calls the Refresh handler so that it follows the same
                // path and error handling as a manual refresh. It is skipped when the port is
                // closed to avoid a "port not opened" message on open.
                buttonRefresh_Click(buttonRefresh, EventArgs.Empty);
            }
        }

        /// <summary>
        /// One global flag controls all twelve extra columns. When it is true they are shown and
        /// auto-size is set to None, so columns keep their own widths. When it is false, only
        /// Index, Description, Vat Code and the save button stay visible, and Fill stretches them
        /// across the grid. Hidden columns still hold the values loaded by a refresh.
        /// </summary>
        private void SetColumnsParams()
        {
            dataGridViewDept.AutoSizeColumnsMode = GlobalConfiguration.SetDepartmentParamsVisible ? DataGridViewAutoSizeColumnsMode.None : DataGridViewAutoSizeColumnsMode.Fill;
            ColumnPrice.Visible = GlobalConfiguration.SetDepartmentParamsVisible;
            ColumnSingleItem.Visible = GlobalConfiguration.SetDepartmentParamsVisible;
            ColumnWriteOffs.Visible = GlobalConfiguration.SetDepartmentParamsVisible;
            ColumnVoid.Visible = GlobalConfiguration.SetDepartmentParamsVisible;
            ColumnDiscMarkup.Visible = GlobalConfiguration.SetDepartmentParamsVisible;
            ColumnDept.Visible = GlobalConfiguration.SetDepartmentParamsVisible;
            ColumnMinAmount.Visible = GlobalConfiguration.SetDepartmentParamsVisible;
            ColumnMaxAmount.Visible = GlobalConfiguration.SetDepartmentParamsVisible;
            ColumnDiscMarkupMode.Visible = GlobalConfiguration.SetDepartmentParamsVisible;
            ColumnMacro.Visible = GlobalConfiguration.SetDepartmentParamsVisible;
            ColumnPrice1.Visible = GlobalConfiguration.SetDepartmentParamsVisible;
            ColumnDeptGropus.Visible = GlobalConfiguration.SetDepartmentParamsVisible;
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            if (PrinterAPI.PortIsOpened)
            {
                // Clearing first means a failed read leaves only the rows read before it. For
                // example, with a capacity of 8 and a failure on row 5, the grid shows rows 1 to
                // 4.
                dataGridViewDept.Rows.Clear();
                // Department numbers run from 1 up to and including the capacity, one request per
                // number. A capacity of 0 sends no requests and leaves the grid empty.
                for (int i = 1; i <= PrinterAPI.CapDepartmentTableRowCount; i++)
                {
                    APIGetDepartmentTableRowResponse response = PrinterAPI.GetDepartmentTableRow(OperatorPassword, i);
                    if (response != null && response.ErrorCode == 0)
                    {
                        // Values are added in the designer's column order. The first cell holds i,
                        // which a save later parses back as the department number. The last cell
                        // sets the button caption to the localized save text.
                        dataGridViewDept.Rows.Add(
                            i,
                            response.Item.Description,
                            response.Item.Price,
                            response.Item.VatCode,
                            response.Item.SingleItemReceipt,
                            response.Item.WriteOffsOperatorType,
                            response.Item.VoidOperatorType,
                            response.Item.DiscMarkupOperatorType,
                            response.Item.DepartmentOperatorType,
                            response.Item.MinAmount,
                            response.Item.MaxAmount,
                            response.Item.DiscMarkupMode,
                            response.Item.Macro,
                            response.Item.Price1,
                            response.Item.DepartmentGroup,
                            Re6Cache.Current.GetTextElement("CMD_SAVE"));
                    }
                    else
                    {
                        using (new DialogCenteringService(this))
                        {
                            // The error code is not shown here. The return after this message ends
                            // the loop, so later rows are not requested.
                            MessageBox.Show("CapDepartmentTableRowCount error",
                                            Re6Cache.Current.GetTextElement("TitleError"),
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                        }
                        return;
                    }
                }
            }
            else
            {
                using (new DialogCenteringService(this))
                {
                    MessageBox.Show(Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"),
                                    Re6Cache.Current.GetTextElement("TitleError"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                }
            }
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dataGridViewDept_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on any column other than the save button column are ignored.
            if (e.ColumnIndex == ColumnUpdate.Index)
            {
                if (PrinterAPI.PortIsOpened)
                {
                    try
                    {
                        // The department number is taken from the read-only Index cell, not from
                        // the row's position in the grid.
                        int departmentNumber = int.Parse(dataGridViewDept[ColumnIndex.Index, e.RowIndex].FormattedValue.ToString());
                        // Every field, including those in hidden columns, is parsed from the
                        // cell's displayed text. Price, MinAmount, MaxAmount and Price1 are parsed
                        // as long and the rest as int. An empty or non-numeric cell makes Parse
                        // throw before anything is sent; the catch below reports it.
                        APIDepartment department = new APIDepartment
                        {
                            Description = dataGridViewDept[ColumnDescription.Index, e.RowIndex].FormattedValue.ToString(),
                            Price = long.Parse(dataGridViewDept[ColumnPrice.Index, e.RowIndex].FormattedValue.ToString()),
                            VatCode = int.Parse(dataGridViewDept[ColumnVatCode.Index, e.RowIndex].FormattedValue.ToString()),
                            SingleItemReceipt = int.Parse(dataGridViewDept[ColumnSingleItem.Index, e.RowIndex].FormattedValue.ToString()),
                            WriteOffsOperatorType = int.Parse(dataGridViewDept[ColumnWriteOffs.Index, e.RowIndex].FormattedValue.ToString()),
                            VoidOperatorType = int.Parse(dataGridViewDept[ColumnVoid.Index, e.RowIndex].FormattedValue.ToString()),
                            DiscMarkupOperatorType = int.Parse(dataGridViewDept[ColumnDiscMarkup.Index, e.RowIndex].FormattedValue.ToString()),
                            DepartmentOperatorType = int.Parse(dataGridViewDept[ColumnDept.Index, e.RowIndex].FormattedValue.ToString()),
                            MinAmount = long.Parse(dataGridViewDept[ColumnMinAmount.Index, e.RowIndex].FormattedValue.ToString()),
                            MaxAmount = long.Parse(dataGridViewDept[ColumnMaxAmount.Index, e.RowIndex].FormattedValue.ToString()),
                            DiscMarkupMode = int.Parse(dataGridViewDept[ColumnDiscMarkupMode.Index, e.RowIndex].FormattedValue.ToString()),
                            Macro = int.Parse(dataGridViewDept[ColumnMacro.Index, e.RowIndex].FormattedValue.ToString()),
                            Price1 = long.Parse(dataGridViewDept[ColumnPrice1.Index, e.RowIndex].FormattedValue.ToString()),
                            DepartmentGroup = int.Parse(dataGridViewDept[ColumnDeptGropus.Index, e.RowIndex].FormattedValue.ToString()),
                        };

                        // Writes the whole row for that department number in a single call.
                        APIBaseResponse response = PrinterAPI.SetDepartmentTableRow(OperatorPassword, departmentNumber, department);
                        if (response != null && response.ErrorCode == 0)
                        {
                            using (new DialogCenteringService(this))
                            {
                                MessageBox.Show(Re6Cache.Current.GetTextElement("UPDATE_OK"),
                                        Re6Cache.Current.GetTextElement("TitleInfo"),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            using (new DialogCenteringService(this))
                            {
                                // A null response shows a generic localized message. Otherwise the
                                // printer's own code and description are shown, for example "Code
                                // 3: " followed by the description.
                                MessageBox.Show(response == null ? Re6Cache.Current.GetTextElement("E_UPDATE") : $"Code {response.ErrorCode}: {response.ErrorDescription}",
                                        Re6Cache.Current.GetTextElement("TitleError"),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Catches parse failures and any exception from the set call, showing only
                        // the exception message.
                        using (new DialogCenteringService(this))
                        {
                            MessageBox.Show(ex.Message,
                                        Re6Cache.Current.GetTextElement("TitleError"),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    // Same port-closed message as the refresh path. No cells are read in this
                    // case.
                    using (new DialogCenteringService(this))
                    {
                        MessageBox.Show(Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"),
                                    Re6Cache.Current.GetTextElement("TitleError"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    }
                }
            }
        }

        #endregion
    }
}
