/*
 * Lets an operator view and edit the printer's ejector table in a grid. On load, and on each
 * Refresh, it clears the grid and, if the port is open, reads rows 1 to EjectorTableRowCount one
 * at a time through GetEjectorTableRow, adding each with a group label. A failed read shows an
 * error and stops the loop. Clicking a cell in the update column parses that grid row back into an
 * APIEjector and writes it with SetEjectorTableRow under the index shown in the row.
 */
using System;
using System.Windows.Forms;
using Custom.Fiscal.RUSProtocolAPI;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;
using Custom.Fiscal.RUSProtocolTEST.Multilang;

namespace Custom.Fiscal.RUSProtocolTEST
{
    public partial class VKPEjectorConfigurationForm_V2 : BaseForm
    {
        /// <summary>
        /// Must be set before the form loads, because Load, Refresh and the save click all read
        /// PortIsOpened from it without a null check.
        /// </summary>
        public ProtocolAPI PrinterAPI { get; set; }
        /// <summary>
        /// Passed unchanged to every table read and write.
        /// </summary>
        public string OperatorPassword { get; set; }

        public int FWVersion { get; set; }

        public VKPEjectorConfigurationForm_V2()
        {
            InitializeComponent();
            // Reading on Load rather than in the constructor lets the caller set PrinterAPI and
            // OperatorPassword after construction.
            Load += VKPEjectorConfigurationForm_V2_Load;
        }

        private void VKPEjectorConfigurationForm_V2_Load(object sender, EventArgs e)
        {
            if (PrinterAPI.PortIsOpened)
            {
                // Reuses the refresh path for the first fill. If the port is closed at load,
                // nothing is shown, unlike a manual refresh.
                buttonRefresh_Click(buttonRefresh, EventArgs.Empty);
            }
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            if (PrinterAPI.PortIsOpened)
            {
                // Grid holds only rows read in this pass. If row 3 fails, rows 1 and 2 stay and
                // later rows are absent.
                dataGridViewEjector.Rows.Clear();
                // Table indices are 1-based, and the upper bound is read from PrinterAPI on every
                // loop test.
                for (Int32 i = 1; i <= PrinterAPI.EjectorTableRowCount; i++)
                {
                    APIGetEjectorTableRowResponse response = PrinterAPI.GetEjectorTableRow(OperatorPassword, i);
                    if (response != null && response.ErrorCode == ErrorCode.NoError)
                    {
                        // Indices above 5 keep a null group, so their Group cell stays empty.
                        string groupName = null;
                        if (i == 1) { groupName = "Fiscal tickets"; }
                        if (i == 2) { groupName = "Fiscal reports"; }
                        if (i == 3) { groupName = "Non Fiscal"; }
                        if (i == 4) { groupName = "reserved"; }
                        if (i == 5) { groupName = "reserved"; }
                        // Cell order must match the designer's column order: index, group, mode,
                        // presentation, ejection, direction, then the button text.
                        dataGridViewEjector.Rows.Add(i, groupName, response.Item.TicketMode, response.Item.Presentation, response.Item.Ejection,
                                                     response.Item.Direction, Re6Cache.Current.GetTextElement("CMD_SAVE"));
                    }
                    else
                    {
                        using (new DialogCenteringService(this))
                        {
                            // A null response has no code or description, so the E_UPDATE text is
                            // shown instead.
                            MessageBox.Show("EjectorTableRowCount error. \n ECR Error: " +
                                            (response == null ? Re6Cache.Current.GetTextElement("E_UPDATE") : response.ErrorCode + " : " + response.ErrorDescription),
                                            Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        // Stops at the first failure, so one dialog appears rather than one per
                        // remaining row.
                        break;
                    }
                }
            }
            else
            {
                using (new DialogCenteringService(this))
                {
                    MessageBox.Show(Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"), Re6Cache.Current.GetTextElement("TitleError"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void dataGridViewEjector_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the update column triggers a write. Clicks on other cells fall through to
            // normal editing.
            if (e.ColumnIndex == ColumnUpdate.Index)
            {
                if (PrinterAPI.PortIsOpened)
                {
                    try
                    {
                        // Index comes from the row's Index cell rather than e.RowIndex, because
                        // text columns sort automatically and a row's grid position can differ
                        // from its table index.
                        Int32 index = Int32.Parse(dataGridViewEjector[ColumnIndex.Index, e.RowIndex].FormattedValue.ToString());

                        APIEjector ejector = new APIEjector();
                        // Int32.Parse throws on empty, non-numeric or out-of-range text. The catch
                        // below reports it, and nothing is sent to the printer.
                        ejector.TicketMode = Int32.Parse(dataGridViewEjector[ColumnTicketMode.Index, e.RowIndex].FormattedValue.ToString());
                        ejector.Presentation = Int32.Parse(dataGridViewEjector[ColumnPresentation.Index, e.RowIndex].FormattedValue.ToString());
                        ejector.Ejection = Int32.Parse(dataGridViewEjector[ColumnEjection.Index, e.RowIndex].FormattedValue.ToString());
                        ejector.Direction = Int32.Parse(dataGridViewEjector[ColumnDirection.Index, e.RowIndex].FormattedValue.ToString());

                        // All four edited values are written together in one call for this index.
                        APIBaseResponse response = PrinterAPI.SetEjectorTableRow(OperatorPassword, index, ejector);
                        if (response != null && response.ErrorCode == ErrorCode.NoError)
                        {
                            using (new DialogCenteringService(this))
                            {
                                MessageBox.Show(Re6Cache.Current.GetTextElement("UPDATE_OK"),
                                                 Re6Cache.Current.GetTextElement("TitleInfo"),
                                                 MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            using (new DialogCenteringService(this))
                            {
                                MessageBox.Show(response == null ? Re6Cache.Current.GetTextElement("E_UPDATE") :
                                                $"Code {(response.ErrorCode)}: {response.ErrorDescription}",
                                                Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Covers both parse failures and any exception thrown by
                        // SetEjectorTableRow.
                        using (new DialogCenteringService(this))
                        {
                            MessageBox.Show(ex.Message,
                                            Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    using (new DialogCenteringService(this))
                    {
                        MessageBox.Show(Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"), Re6Cache.Current.GetTextElement("TitleError"),
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            // ControlBox is false, so this button is the form's own way to close.
            Close();
        }
    }
}
