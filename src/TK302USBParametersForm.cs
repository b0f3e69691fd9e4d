/*
 * Lets an operator read and write a printer's USB address and USB class through a ProtocolAPI
 * instance supplied by the caller. On load the class drop-down is bound to a four-row table of
 * localized class names, and the current settings are fetched at once if the port is already open.
 * Update sends the chosen address and class to the printer, then asks it to reboot. Each device
 * call first checks for an open port, passes the operator password, and reports a failure in a
 * modal error box.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Custom.Fiscal.RUSProtocolTEST
{
    using RUSProtocolAPI;
    using RUSProtocolAPI.Enums;

    public partial class TK302USBParametersForm : Multilang.BaseForm
    {       
        /// <summary>
        /// Must be assigned before the form is shown, since the Load handler reads PortIsOpened on
        /// it without a null check.
        /// </summary>
        public ProtocolAPI PrinterAPI { get; set; }

        /// <summary>
        /// Passed unchanged to every get, set and reboot call made by this form.
        /// </summary>
        public string OperatorPassword { get; set; }
        public int FWVersion { get; set; }
        /// <summary>
        /// Serves both as DataTable column names and as the combo's ValueMember and DisplayMember,
        /// so each pair must stay identical.
        /// </summary>
        private const string COMBO_VALUE_MEMBER_LABEL = "Value";
        private const string COMBO_DISPLAY_MEMBER_LABEL = "Description";
        /// <summary>
        /// Filled by SetUSBClass; since the columns are added to this instance field, a second
        /// SetUSBClass call on the same form would fail on a duplicate column name.
        /// </summary>
        private DataTable tableUsbClassEnum = new DataTable("TK302UsbClassEnum");

        public TK302USBParametersForm()
        {
            InitializeComponent();

            // Load fires when the form is first shown, after the caller has set PrinterAPI and
            // OperatorPassword on the instance.
            Load += TK302USBParametersForm_Load;
        }

        private void TK302USBParametersForm_Load(object sender, EventArgs e)
        {
            // Replaces the designer's starting value of 10 with 0 until a refresh reads the real
            // address; the spinner's range is 0 to 10.
            numericUSBAddress.Value = 0;
            SetUSBClass(comboBoxUSBClass);
            // Try to read USB param only when port is opened
            if (PrinterAPI.PortIsOpened)
            {
                // The refresh handler would show an error dialog on a
                // closed port; the check keeps the form opening silently in that case.
                buttonUSBRefresh_Click(buttonUSBRefresh, EventArgs.Empty);
            }          
        }

        /// <summary>
        /// Builds the rows with Value 0 to 3 and texts looked up by the keys Printer, SingleCOM,
        /// DoubleCOM and MassStorage, then binds them; obj must be a ComboBox or the casts throw.
        /// </summary>
        void SetUSBClass(object obj)
        {

            DataColumn valueColumn = new DataColumn();
            valueColumn.DataType = System.Type.GetType("System.Int32");
            valueColumn.ColumnName = COMBO_VALUE_MEMBER_LABEL;
            tableUsbClassEnum.Columns.Add(valueColumn);
            // Create second column.
            DataColumn descriptionColumn = new DataColumn();
            descriptionColumn.DataType = System.Type.GetType("System.String");
            descriptionColumn.ColumnName = COMBO_DISPLAY_MEMBER_LABEL;
            tableUsbClassEnum.Columns.Add(descriptionColumn);
            //First row
            DataRow dr = tableUsbClassEnum.NewRow();
            dr[COMBO_VALUE_MEMBER_LABEL] = 0;
            dr[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("Printer");
            tableUsbClassEnum.Rows.Add(dr);
            //Second row
            dr = tableUsbClassEnum.NewRow();
            dr[COMBO_VALUE_MEMBER_LABEL] = 1;
            dr[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("SingleCOM");
            tableUsbClassEnum.Rows.Add(dr);
            //Third row
            dr = tableUsbClassEnum.NewRow();
            dr[COMBO_VALUE_MEMBER_LABEL] = 2;
            dr[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("DoubleCOM");
            tableUsbClassEnum.Rows.Add(dr);
            //Fourth row
            dr = tableUsbClassEnum.NewRow();
            dr[COMBO_VALUE_MEMBER_LABEL] = 3;
            dr[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("MassStorage");
            tableUsbClassEnum.Rows.Add(dr);

            ((ComboBox)obj).DisplayMember = COMBO_DISPLAY_MEMBER_LABEL;
            ((ComboBox)obj).ValueMember = COMBO_VALUE_MEMBER_LABEL;
            ((ComboBox)obj).DataSource = tableUsbClassEnum;
        }

        void buttonExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        void buttonUSBRefresh_Click(object sender, EventArgs e)
        {
            if (PrinterAPI.PortIsOpened)
            {
                var result = PrinterAPI.GetTK302USBConfiguration(OperatorPassword);
                // A null result and a non-zero ErrorCode both count as failure and get the same
                // fixed error text.
                if (result != null && result.ErrorCode == 0)
                {
                    // NumericUpDown throws when a value falls outside its 0 to 10 range, so an
                    // address above 10 would raise here rather than be clamped.
                    numericUSBAddress.Value = (decimal)result.UsbAddress;
                    // Picks the row whose Value column matches the reported class.
                    comboBoxUSBClass.SelectedValue = result.UsbClass;

                }
                else
                {
                    using (new DialogCenteringService(this))
                    {
                        MessageBox.Show("Get Communication Configuration error",
                            Multilang.Re6Cache.Current.GetTextElement("TitleError"),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                using (new DialogCenteringService(this))
                {
                    MessageBox.Show(Multilang.Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"),
                        Multilang.Re6Cache.Current.GetTextElement("TitleError"),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        void buttonUSBUpdate_Click(object sender, EventArgs e)
        {
            if (PrinterAPI.PortIsOpened)
            {
                var validInputData = true ;

                // The combo holds the Int32 values 0 to 3 from SetUSBClass, which are unboxed
                // straight into the enum.
                TK302UsbClassEnum usbClass = (TK302UsbClassEnum)comboBoxUSBClass.SelectedValue;
                // The spinner shows no decimal places, so the truncation keeps whole values as
                // they are, e.g. 3 is sent as 3 and 10 as 10.
                int usbAddress = (int)numericUSBAddress.Value;
                int inputData = 0;
                if (!Int32.TryParse(comboBoxUSBClass.Text, out inputData)) { validInputData = true; }
                if (validInputData)
                {
                    var result = PrinterAPI.SetTK302USBConfiguration(OperatorPassword, usbAddress, usbClass);
                    if (result != null && result.ErrorCode == 0)
                    {
                        // The reboot is issued only after the set call returns ErrorCode 0, and
                        // the success box follows without checking what the reboot returns.
                        PrinterAPI.PrinterReboot(OperatorPassword);
                        using (new DialogCenteringService(this))
                        {
                            MessageBox.Show(Multilang.Re6Cache.Current.GetTextElement("UPDATE_OK"),
                                Multilang.Re6Cache.Current.GetTextElement("TitleInfo"),
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        using (new DialogCenteringService(this))
                        {
                            // A null result shows the generic E_UPDATE text; otherwise an
                            // ErrorCode of 5 with description X is shown as "Code 5: X".
                            MessageBox.Show(result == null
                                ? Multilang.Re6Cache.Current.GetTextElement("E_UPDATE")
                                : string.Format("Code {0}: {1}", result.ErrorCode, result.ErrorDescription),
                            Multilang.Re6Cache.Current.GetTextElement("TitleError"),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    using (new DialogCenteringService(this))
                    {
                        // Unlike the other message boxes, this one passes the form as its owner.
                        MessageBox.Show(this,
                            Multilang.Re6Cache.Current.GetTextElement("E_INCORRECT_FORMAT"),
                            Multilang.Re6Cache.Current.GetTextElement("TitleError"),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                using (new DialogCenteringService(this))
                {
                    MessageBox.Show(Multilang.Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"),
                        Multilang.Re6Cache.Current.GetTextElement("TitleError"),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
