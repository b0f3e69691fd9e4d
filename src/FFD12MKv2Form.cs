/*
 * Windows Forms test screen that sends one marking code to the printer through ProtocolAPI.CheckMK
 * and logs the reply. On Load it fills the measure and planned-status combos from two DataTables.
 * The Check KT button reads the code text, turns the user's GS placeholder into character 0x1D,
 * and then either passes the text to MKParser.ParseMK or stores it directly in
 * MKParser.MK.MKCode2000. CheckMK reads that shared static value back, along with fixed-point
 * quantities from ConvertTextToLongNumber and the check box and combo settings. The caller must
 * set PrinterAPI and OperatorPassword before the button is used, and a non-zero error code brings
 * up the device's last error in a dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using Custom.Fiscal.RUSProtocolAPI;
using Custom.Fiscal.RUSProtocolTEST.Multilang;
using Custom.Fiscal.RUSProtocolTEST.Utils;
using Custom.Fiscal.RUSProtocolAPI.Enums;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;
using Custom.Fiscal.RUSProtocolAPI.PrinterCodePages;
using Custom.Fiscal.RUSProtocolAPI.Utils;
using System.Data;

namespace Custom.Fiscal.RUSProtocolTEST
{
    /// <summary>
    /// Form whose Check KT button builds and sends a single CheckMK request. Save has an empty
    /// handler, and no handlers are attached to Clear, Close or ClearLog.
    /// </summary>
    public class FFD12MKv2Form : BaseForm
    {
        #region Const

        /// <summary>
        /// These two names are used twice: as the DataTable column names and as the combo
        /// ValueMember/DisplayMember, so they must stay identical in both places or the binding
        /// fails.
        /// </summary>
        private const string COMBO_VALUE_MEMBER_LABEL = "Value";
        private const string COMBO_DISPLAY_MEMBER_LABEL = "Description";

        #endregion

        #region PrivateFields

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanelFFD12MainControl;
        private TableLayoutPanel tableLayoutPanelSaveCancelButtons;
        private BaseButton buttonSave;
        private BaseButton buttonClear;
        private BaseButton buttonClose;
        private TextBox textBoxLog;
        private TableLayoutPanel tableLayoutPanelCloseClearButton;
        private BaseButton buttonClearLog;
        private TableLayoutPanel tableLayoutPanelCodeMain;
        private TableLayoutPanel tableLayoutPanel1;
        private BaseCheckBox baseCheckBox1;
        private BaseCheckBox baseCheckBox2;
        private BaseCheckBox baseCheckBox3;
        private TableLayoutPanel tableLayoutPanelSaleItemMain;
        private TextBox textBoxKMSaleItem;
        private TextBox textBoxQuantity;
        private BaseComboBox comboBoxCodeMeasureType_tag2108;
        private BaseComboBox comboBoxPlanedStatus_tag2003;
        private BaseLabel labelSaleItem;
        private BaseLabel labelQuantity;
        private BaseLabel labelMeasureType;
        private BaseCheckBox checkBoxPlanedStatus_tag2003;
        private TextBox textBox_MK3;
        private TextBox textBox_MK2;
        private TextBox textBox_MK1;
        private TableLayoutPanel tableLayoutPanel2;
        private BaseCheckBox checkBoxSubdividedMKGoods_tag1291;
        private TableLayoutPanel tableLayoutPanel3;
        private TextBox textBoxDenominator_tag1294;
        private BaseLabel baseLabel1;
        private BaseLabel baseLabel2;
        private TextBox textBoxNumerator_tag1293;
        private BaseButton buttonCheckKT;
        private TableLayoutPanel tableLayoutPanel4;
        private TextBox textBoxGSSymbol;
        private BaseComboBox сomboBoxCheckDocType;
        private BaseCheckBox checkBoxKT;
        private BaseCheckBox checkBoxKM;
        private BaseComboBox comboBoxMKCodeType_tag2100;

        #endregion

        #region Properties

        /// <summary>
        /// Must be assigned before Check KT is clicked, because the click handler calls CheckMK and
        /// GetLastError on it without a null check.
        /// </summary>
        public ProtocolAPI PrinterAPI { get; set; }
        /// <summary>
        /// Passed unchanged to CheckMK and GetLastError as the operator password argument.
        /// </summary>
        public string OperatorPassword { get; set; }

        #endregion

        #region PrivateFields

        private System.Text.Encoding ascii = System.Text.Encoding.ASCII;
        private System.Text.Encoding unicode = System.Text.Encoding.Unicode;
        /// <summary>
        /// Backing tables for the bound combos. Their columns are added in the Set methods, so each
        /// table can be filled only once per form: adding the same column names again throws
        /// DuplicateNameException.
        /// </summary>
        private DataTable tableMCMeasure_2108 = new DataTable("MCMeasure_2108");
        private DataTable tableMCPlanedStatus_2109 = new DataTable("PlanedStatus_2109");
        private DataTable tableReceiptTypeEnum = new DataTable("ReceiptTypeEnum");

        #endregion

        #region Constructors

        /// <summary>
        /// Only builds the controls. The combo data is loaded later in the Load handler, and
        /// InitializeComponent attaches both that handler and the Check KT click handler.
        /// </summary>
        public FFD12MKv2Form()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods
        /// <summary>
        /// Runs once when the form loads. It binds the combos, so the measure and status combos
        /// have items only from this point on.
        /// </summary>
        private void FFD12MKv2Form_Load(object sender, EventArgs e)
        {
            // The planned-status table is bound to the combo named tag2003, not a combo named
            // 2109, and the click handler reads its value from that same combo.
            this.SetMCMeasure_2108(this.comboBoxCodeMeasureType_tag2108);
            this.SetMCPlanedStatus_2109(this.comboBoxPlanedStatus_tag2003);
        }
        #endregion

        #region Methods Events

        /// <summary>
        /// Save
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Set MCMeasure_2108
        /// </summary>
        /// <param name="obj">Object</param>
        private void SetMCMeasure_2108(object obj)
        {
            // The Value column is Int32, so the combo's SelectedValue comes back as a boxed int.
            // The click handler casts it to MCMeasure_2108Enum and then to int.
            DataColumn columnValue = new DataColumn();
            columnValue.DataType = Type.GetType("System.Int32");
            columnValue.ColumnName = COMBO_VALUE_MEMBER_LABEL;
            this.tableMCMeasure_2108.Columns.Add(columnValue);

            DataColumn columnDescription = new DataColumn();
            columnDescription.DataType = Type.GetType("System.String");
            columnDescription.ColumnName = COMBO_DISPLAY_MEMBER_LABEL;
            this.tableMCMeasure_2108.Columns.Add(columnDescription);

            // Each row pairs a numeric measure code with a localized label taken from Re6Cache.
            // Row order sets the list order, and because the combo is a DropDownList the user can
            // pick only these codes.
            var rowNew = this.tableMCMeasure_2108.NewRow();
            rowNew[COMBO_VALUE_MEMBER_LABEL] = 0;
            rowNew[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("pieces");
            this.tableMCMeasure_2108.Rows.Add(rowNew);

            rowNew = this.tableMCMeasure_2108.NewRow();
            rowNew[COMBO_VALUE_MEMBER_LABEL] = 10;
            rowNew[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("gram");
            this.tableMCMeasure_2108.Rows.Add(rowNew);

            rowNew = this.tableMCMeasure_2108.NewRow();
            rowNew[COMBO_VALUE_MEMBER_LABEL] = 11;
            rowNew[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("kilogram");
            this.tableMCMeasure_2108.Rows.Add(rowNew);

            rowNew = this.tableMCMeasure_2108.NewRow();
            rowNew[COMBO_VALUE_MEMBER_LABEL] = 12;
            rowNew[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("ton");
            this.tableMCMeasure_2108.Rows.Add(rowNew);

            rowNew = this.tableMCMeasure_2108.NewRow();
            rowNew[COMBO_VALUE_MEMBER_LABEL] = 20;
            rowNew[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("centimeter");
            this.tableMCMeasure_2108.Rows.Add(rowNew);

            rowNew = this.tableMCMeasure_2108.NewRow();
            rowNew[COMBO_VALUE_MEMBER_LABEL] = 21;
            rowNew[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("decimeter");
            this.tableMCMeasure_2108.Rows.Add(rowNew);

            rowNew = this.tableMCMeasure_2108.NewRow();
            rowNew[COMBO_VALUE_MEMBER_LABEL] = 22;
            rowNew[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("meter");
            this.tableMCMeasure_2108.Rows.Add(rowNew);

            rowNew = this.tableMCMeasure_2108.NewRow();
            rowNew[COMBO_VALUE_MEMBER_LABEL] = 30;
            rowNew[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("sqrCentimeter");
            this.tableMCMeasure_2108.Rows.Add(rowNew);

            rowNew = this.tableMCMeasure_2108.NewRow();
            rowNew[COMBO_VALUE_MEMBER_LABEL] = 31;
            rowNew[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("sqrDecimeter");
            this.tableMCMeasure_2108.Rows.Add(rowNew);

            rowNew = this.tableMCMeasure_2108.NewRow();
            rowNew[COMBO_VALUE_MEMBER_LABEL] = 32;
            rowNew[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("sqrMeter");
            this.tableMCMeasure_2108.Rows.Add(rowNew);

            rowNew = this.tableMCMeasure_2108.NewRow();
            rowNew[COMBO_VALUE_MEMBER_LABEL] = 40;
            rowNew[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("milliliter");
            this.tableMCMeasure_2108.Rows.Add(rowNew);

            rowNew = this.tableMCMeasure_2108.NewRow();
            rowNew[COMBO_VALUE_MEMBER_LABEL] = 41;
            rowNew[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("liter");
            this.tableMCMeasure_2108.Rows.Add(rowNew);

            rowNew = this.tableMCMeasure_2108.NewRow();
            rowNew[COMBO_VALUE_MEMBER_LABEL] = 42;
            rowNew[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("cubicMeter");
            this.tableMCMeasure_2108.Rows.Add(rowNew);

            rowNew = this.tableMCMeasure_2108.NewRow();
            rowNew[COMBO_VALUE_MEMBER_LABEL] = 50;
            rowNew[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("hilowattHour");
            this.tableMCMeasure_2108.Rows.Add(rowNew);

            rowNew = this.tableMCMeasure_2108.NewRow();
            rowNew[COMBO_VALUE_MEMBER_LABEL] = 51;
            rowNew[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("gigacalorie");
            this.tableMCMeasure_2108.Rows.Add(rowNew);

            rowNew = this.tableMCMeasure_2108.NewRow();
            rowNew[COMBO_VALUE_MEMBER_LABEL] = 70;
            rowNew[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("day");
            this.tableMCMeasure_2108.Rows.Add(rowNew);

            rowNew = this.tableMCMeasure_2108.NewRow();
            rowNew[COMBO_VALUE_MEMBER_LABEL] = 71;
            rowNew[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("hour");
            this.tableMCMeasure_2108.Rows.Add(rowNew);

            rowNew = this.tableMCMeasure_2108.NewRow();
            rowNew[COMBO_VALUE_MEMBER_LABEL] = 72;
            rowNew[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("minute");
            this.tableMCMeasure_2108.Rows.Add(rowNew);

            rowNew = this.tableMCMeasure_2108.NewRow();
            rowNew[COMBO_VALUE_MEMBER_LABEL] = 73;
            rowNew[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("second");
            this.tableMCMeasure_2108.Rows.Add(rowNew);

            rowNew = this.tableMCMeasure_2108.NewRow();
            rowNew[COMBO_VALUE_MEMBER_LABEL] = 80;
            rowNew[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("kilobyte");
            this.tableMCMeasure_2108.Rows.Add(rowNew);

            rowNew = this.tableMCMeasure_2108.NewRow();
            rowNew[COMBO_VALUE_MEMBER_LABEL] = 82;
            rowNew[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("gigabyte");
            this.tableMCMeasure_2108.Rows.Add(rowNew);

            rowNew = this.tableMCMeasure_2108.NewRow();
            rowNew[COMBO_VALUE_MEMBER_LABEL] = 83;
            rowNew[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("terabyte");
            this.tableMCMeasure_2108.Rows.Add(rowNew);

            rowNew = this.tableMCMeasure_2108.NewRow();
            // 255 is the last row, placed after the ordered measure codes.
            rowNew[COMBO_VALUE_MEMBER_LABEL] = 255;
            rowNew[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("other");
            this.tableMCMeasure_2108.Rows.Add(rowNew);


            ((ComboBox)obj).DisplayMember = COMBO_DISPLAY_MEMBER_LABEL;
            ((ComboBox)obj).ValueMember = COMBO_VALUE_MEMBER_LABEL;
            ((ComboBox)obj).DataSource = this.tableMCMeasure_2108;
        }

        /// <summary>
        /// Set MCPlanedStatus_2109
        /// </summary>
        /// <param name="obj">Object</param>
        private void SetMCPlanedStatus_2109(object obj)
        {
            // The columns follow the same layout as the measure table, so the combo binds with the
            // same Value/Description member names.
            DataColumn columnValue = new DataColumn();
            columnValue.DataType = Type.GetType("System.Int32");
            columnValue.ColumnName = COMBO_VALUE_MEMBER_LABEL;
            this.tableMCPlanedStatus_2109.Columns.Add(columnValue);

            DataColumn columnDescription = new DataColumn();
            columnDescription.DataType = Type.GetType("System.String");
            columnDescription.ColumnName = COMBO_DISPLAY_MEMBER_LABEL;
            this.tableMCPlanedStatus_2109.Columns.Add(columnDescription);

            var rowNew = this.tableMCPlanedStatus_2109.NewRow();
            // Statuses run from 1 to 4, and 255 means not changed. The combo is bound to these
            // values, and CheckMK receives the selected value.
            rowNew[COMBO_VALUE_MEMBER_LABEL] = 1;
            rowNew[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("PcsRealized");
            this.tableMCPlanedStatus_2109.Rows.Add(rowNew);

            rowNew = this.tableMCPlanedStatus_2109.NewRow();
            rowNew[COMBO_VALUE_MEMBER_LABEL] = 2;
            rowNew[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("MeasuredInRealization");
            this.tableMCPlanedStatus_2109.Rows.Add(rowNew);

            rowNew = this.tableMCPlanedStatus_2109.NewRow();
            rowNew[COMBO_VALUE_MEMBER_LABEL] = 3;
            rowNew[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("PcsReturn");
            this.tableMCPlanedStatus_2109.Rows.Add(rowNew);

            rowNew = this.tableMCPlanedStatus_2109.NewRow();
            rowNew[COMBO_VALUE_MEMBER_LABEL] = 4;
            rowNew[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("MeasuredReturn");
            this.tableMCPlanedStatus_2109.Rows.Add(rowNew);

            rowNew = this.tableMCPlanedStatus_2109.NewRow();
            rowNew[COMBO_VALUE_MEMBER_LABEL] = 255;
            rowNew[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("NotChanged");
            this.tableMCPlanedStatus_2109.Rows.Add(rowNew);

            ((ComboBox)obj).DisplayMember = COMBO_DISPLAY_MEMBER_LABEL;
            ((ComboBox)obj).ValueMember = COMBO_VALUE_MEMBER_LABEL;
            ((ComboBox)obj).DataSource = this.tableMCPlanedStatus_2109;
        }

        /// <summary>
        /// Check KT
        /// </summary>
        private void buttonCheckKT_Click(object sender, EventArgs e)
        {
            string MK1 = this.textBox_MK1.Text.Replace(@"\u003d", "=").Replace("\r\n", "");
            string GS_symbol = this.textBoxGSSymbol.Text.ToString();
            MK1 = MK1.Replace(GS_symbol, ((char)0x1D).ToString());
            // MKParser.ParseMK only runs when KT is unchecked. A KT is sent as it was entered,
            // so the later CheckMK call reads this code from MKParser.MK either way.
            if (this.checkBoxKT.Checked == false)
            {
                if ((MK1.Contains((char)0x1D)) || (MK1.Contains("\\u001d")))
                {
                    MKParser.ParseMK(MK1, true, (byte)0x1D);
                }
                else
                {
                    MKParser.ParseMK(MK1, false, (byte)0x1D);
                }
            }
            else
            {
                // When KT is checked the parser is skipped, so no parsed fields are updated; only
                // MKCode2000 is overwritten with the cleaned text.
                MKParser.MK.MKCode2000 = MK1;
            }
            // These apply the same cleanup as MK1 to the second and third code boxes.
            string MK2 = this.textBox_MK2.Text.Replace(@"\u003d", "=").Replace("\r\n", "").Replace(this.textBoxGSSymbol.Text.ToString(), ((char)0x1D).ToString());
            string MK3 = this.textBox_MK3.Text.Replace(@"\u003d", "=").Replace("\r\n", "").Replace(this.textBoxGSSymbol.Text.ToString(), ((char)0x1D).ToString());
            // The code sent to the device is MKParser.MK.MKCode2000: the parser's result, or for a
            // KT the MK1 text.
            var cutomEncodingMK1 = CustomEncoding.GetBytesFromString(MKParser.MK.MKCode2000);
            // This start value is always replaced below, according to the KM check box.
            CodeOfGoodsEnum codeOfGoods = CodeOfGoodsEnum.FullMarkedGoodsCode_43;
            // The document type combo is given no items, so nothing is selected in it.
            var receiptType = (ReceiptTypeEnum?)this.сomboBoxCheckDocType.SelectedValue;
            // The unboxing needs SelectedValue to be non-null. That holds after Load has bound the
            // table, because a DropDownList with rows selects the first one.
            var codeMeasureType = (int)(MCMeasure_2108Enum)this.comboBoxCodeMeasureType_tag2108.SelectedValue;
            long numeratorTag1293 = 1000;
            // ConvertTextToLongNumber always assigns its out value and returns 0 when parsing
            // fails, so the 1000 start values are never what gets sent. Example: the default "1"
            // becomes 100 here with two decimals, and 1000 for quantity with three.
            ConvertTextToLongNumber(this.textBoxNumerator_tag1293.Text.ToString(), 2, out numeratorTag1293);
            long denominatorTag1294 = 1000;
            ConvertTextToLongNumber(this.textBoxDenominator_tag1294.Text.ToString(), 2, out denominatorTag1294);
            long quantity = 1000;
            // Quantity uses three implied decimals: "1,5" becomes 1500 and "0.25" becomes 250.
            ConvertTextToLongNumber(this.textBoxQuantity.Text.ToString(), 3, out quantity);
            // This comes from the tag2003 combo bound to the planned-status table, so the value is
            // 1 to 4 or 255, and it is passed to CheckMK as an int.
            var rptPlanedStatus = (GoodsPlanedStatusEnum)this.comboBoxPlanedStatus_tag2003.SelectedValue;
            if (this.checkBoxKM.Checked == true)
            {
                codeOfGoods = CodeOfGoodsEnum.FullMarkedGoodsCode_43;
            }
            else
            {
                codeOfGoods = CodeOfGoodsEnum.ShortMarkedGoodsCode_4;
            }
            // The position of the chosen item is sent, not its text. The designer list holds six
            // entries, "Unknown" through "Len_4_OISM_Check", at indices 0 to 5, so reordering that
            // list changes the codes sent. An index of 6 is mapped to 0xFF.
            int codeType = this.comboBoxMKCodeType_tag2100.SelectedIndex;
            if (codeType == 6)
            {
                codeType = 0xFF;
            }
            // The code length argument is the character count of the same string that is sent.
            // Quantity, numerator and denominator are already scaled to 3, 2 and 2 implied
            // decimals. The remaining fixed arguments (0xff, false, empty strings, 0, 255) are the
            // same on every call.
            APIBaseResponse resultCheckMK = PrinterAPI.CheckMK(OperatorPassword,
                                       true,
                                       codeOfGoods,
                                       this.checkBoxSubdividedMKGoods_tag1291.Checked,
                                       quantity,   // decimal 3
                                       codeType,
                                       MKParser.MK.MKCode2000.Length,
                                       MKParser.MK.MKCode2000,
                                       0xff,
                                       0xff,
                                       0xff,
                                       false,
                                       false,
                                       "",
                                       false,
                                       (int)rptPlanedStatus,
                                       numeratorTag1293,   //decimal 2
                                       denominatorTag1294, //decimal 2
                                       codeMeasureType,
                                       false,
                                       0,
                                       "",
                                       0,
                                       false,
                                       0,
                                       "",
                                       255);

            // The response is logged before the error check, so failed calls appear in the log as
            // well.
            LogResponseToTextbox.LogResponse(this.textBoxLog, "CheckMK", resultCheckMK);
            if (resultCheckMK.ErrorCode != 0)
            {
                // This makes a second request to the device to get a readable error code and
                // description for the dialog.
                var lastError = PrinterAPI.GetLastError(OperatorPassword);
                var message = "Error.\nError code: " + lastError.LastErrorCode + "\nError Description: " + lastError.LastErrorDescription;

                // The centering helper is disposed when the using block ends, so it applies only
                // to this message box.
                using (new DialogCenteringService(this))
                {
                    MessageBox.Show(this, message, Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Convert
        /// </summary>
        /// <param name="value">Value</param>
        /// <param name="decimalDigits">Decimal digits</param>
        /// <param name="result">Result</param>
        /// <returns>Convert</returns>
        private bool ConvertTextToLongNumber(string value, int decimalDigits, out long result)
        {
            // The method returns false with result 0 for null, empty or unparsable text, and also
            // when the text contains more than one point.
            bool retVal = false;
            result = 0;

            // Commas are turned into points first, so "1,5" and "1.5" parse the same way.
            // Thousands separators are not supported.
            if (string.IsNullOrEmpty(value) == false)
            {
                //replacing comma to dot to force use point as decimal separator
                value = value.Replace(",", ".");
                // The number of points decides the path: none means a whole number to scale, one
                // means a fraction to pad or cut, and more means invalid.
                var pointCount = value.Count(x => x == '.');
                if (pointCount <= 0)//number is integer
                {
                    // Whole number: it is parsed first and then multiplied by 10 once per decimal
                    // digit. Example: "12" with 3 digits becomes 12 → 120 → 1200 → 12000.
                    if (long.TryParse(value, out result))
                    {
                        // The multiplication does not check for overflow itself, so very large
                        // inputs depend on the project's checked or unchecked setting.
                        for (int i = 0; i < decimalDigits; i++)
                        {
                            result = result * 10;
                        }
                        retVal = true;
                    }
                    else
                    {
                        result = 0;
                    }
                }
                else if (pointCount == 1)//number is with fractional part
                {
                    // The integer and fractional digits are joined without the point, which keeps
                    // the implied decimals without going through floating point.
                    string[] strArrayAmount = value.Split(new char[1] { '.' });
                    // The fraction is cut down or padded with zeros to exactly decimalDigits
                    // characters, so extra digits are dropped, not rounded. Example: "2.3456" with
                    // 2 digits gives "34", and "2.3" gives "30".
                    string fillPart = ((strArrayAmount[1].Length > decimalDigits) ? strArrayAmount[1].Substring(0, decimalDigits) : strArrayAmount[1].PadRight(decimalDigits, '0'));
                    // Example: "-1.5" with 2 digits gives "-1" + "50" = -150. ".5" gives "" + "50"
                    // = 50, and "1." gives "1" + "00" = 100.
                    string toParse = string.Format("{0}{1}", strArrayAmount[0], fillPart);

                    if (long.TryParse(toParse, out result))
                    {
                        retVal = true;
                    }
                    else
                    {
                        result = 0;
                    }
                }
            }

            // Callers in this form ignore the return flag and use only the out value.
            return retVal;
        }

        #endregion

        #region Base Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not during finalization,
            // which follows the usual designer pattern.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base form's cleanup runs in both cases, after this form's own components have
            // been released.
            base.Dispose(disposing);
        }

        #region Generated Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanelFFD12MainControl = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelSaveCancelButtons = new System.Windows.Forms.TableLayoutPanel();
            this.buttonClear = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonSave = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.tableLayoutPanelCloseClearButton = new System.Windows.Forms.TableLayoutPanel();
            this.buttonClose = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonClearLog = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.tableLayoutPanelCodeMain = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxMKCodeType_tag2100 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.textBox_MK3 = new System.Windows.Forms.TextBox();
            this.textBox_MK2 = new System.Windows.Forms.TextBox();
            this.baseCheckBox2 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.baseCheckBox3 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.tableLayoutPanelSaleItemMain = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxKMSaleItem = new System.Windows.Forms.TextBox();
            this.textBoxQuantity = new System.Windows.Forms.TextBox();
            this.comboBoxCodeMeasureType_tag2108 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseComboBox();
            this.comboBoxPlanedStatus_tag2003 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseComboBox();
            this.labelSaleItem = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.labelQuantity = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.labelMeasureType = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.checkBoxPlanedStatus_tag2003 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxGSSymbol = new System.Windows.Forms.TextBox();
            this.textBox_MK1 = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxDenominator_tag1294 = new System.Windows.Forms.TextBox();
            this.baseLabel1 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.baseLabel2 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.textBoxNumerator_tag1293 = new System.Windows.Forms.TextBox();
            this.checkBoxSubdividedMKGoods_tag1291 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.baseCheckBox1 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxKT = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.сomboBoxCheckDocType = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseComboBox();
            this.buttonCheckKT = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.checkBoxKM = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.tableLayoutPanelFFD12MainControl.SuspendLayout();
            this.tableLayoutPanelSaveCancelButtons.SuspendLayout();
            this.tableLayoutPanelCloseClearButton.SuspendLayout();
            this.tableLayoutPanelCodeMain.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanelSaleItemMain.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelFFD12MainControl
            // 
            this.tableLayoutPanelFFD12MainControl.ColumnCount = 1;
            this.tableLayoutPanelFFD12MainControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFFD12MainControl.Controls.Add(this.tableLayoutPanelSaveCancelButtons, 0, 0);
            this.tableLayoutPanelFFD12MainControl.Controls.Add(this.textBoxLog, 0, 2);
            this.tableLayoutPanelFFD12MainControl.Controls.Add(this.tableLayoutPanelCloseClearButton, 0, 3);
            this.tableLayoutPanelFFD12MainControl.Controls.Add(this.tableLayoutPanelCodeMain, 0, 1);
            this.tableLayoutPanelFFD12MainControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFFD12MainControl.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelFFD12MainControl.Name = "tableLayoutPanelFFD12MainControl";
            this.tableLayoutPanelFFD12MainControl.RowCount = 4;
            this.tableLayoutPanelFFD12MainControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelFFD12MainControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFFD12MainControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelFFD12MainControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelFFD12MainControl.Size = new System.Drawing.Size(984, 701);
            this.tableLayoutPanelFFD12MainControl.TabIndex = 0;
            // 
            // tableLayoutPanelSaveCancelButtons
            // 
            this.tableLayoutPanelSaveCancelButtons.ColumnCount = 3;
            this.tableLayoutPanelSaveCancelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 63.60759F));
            this.tableLayoutPanelSaveCancelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.39241F));
            this.tableLayoutPanelSaveCancelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 367F));
            this.tableLayoutPanelSaveCancelButtons.Controls.Add(this.buttonClear, 2, 0);
            this.tableLayoutPanelSaveCancelButtons.Controls.Add(this.buttonSave, 0, 0);
            this.tableLayoutPanelSaveCancelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSaveCancelButtons.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelSaveCancelButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelSaveCancelButtons.Name = "tableLayoutPanelSaveCancelButtons";
            this.tableLayoutPanelSaveCancelButtons.RowCount = 1;
            this.tableLayoutPanelSaveCancelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSaveCancelButtons.Size = new System.Drawing.Size(984, 35);
            this.tableLayoutPanelSaveCancelButtons.TabIndex = 0;
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(619, 3);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(75, 29);
            this.buttonClear.TabIndex = 1;
            this.buttonClear.Text = "Clear";
            this.buttonClear.Translatable = true;
            this.buttonClear.UseVisualStyleBackColor = true;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(3, 3);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 29);
            this.buttonSave.TabIndex = 0;
            this.buttonSave.Text = "Save";
            this.buttonSave.Translatable = true;
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // textBoxLog
            // 
            this.textBoxLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLog.Location = new System.Drawing.Point(3, 569);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ReadOnly = true;
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxLog.Size = new System.Drawing.Size(978, 94);
            this.textBoxLog.TabIndex = 2;
            // 
            // tableLayoutPanelCloseClearButton
            // 
            this.tableLayoutPanelCloseClearButton.ColumnCount = 2;
            this.tableLayoutPanelCloseClearButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelCloseClearButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelCloseClearButton.Controls.Add(this.buttonClose, 1, 0);
            this.tableLayoutPanelCloseClearButton.Controls.Add(this.buttonClearLog, 0, 0);
            this.tableLayoutPanelCloseClearButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelCloseClearButton.Location = new System.Drawing.Point(0, 666);
            this.tableLayoutPanelCloseClearButton.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelCloseClearButton.Name = "tableLayoutPanelCloseClearButton";
            this.tableLayoutPanelCloseClearButton.RowCount = 1;
            this.tableLayoutPanelCloseClearButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelCloseClearButton.Size = new System.Drawing.Size(984, 35);
            this.tableLayoutPanelCloseClearButton.TabIndex = 3;
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(495, 3);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 29);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Close";
            this.buttonClose.Translatable = true;
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // buttonClearLog
            // 
            this.buttonClearLog.Location = new System.Drawing.Point(3, 3);
            this.buttonClearLog.Name = "buttonClearLog";
            this.buttonClearLog.Size = new System.Drawing.Size(75, 29);
            this.buttonClearLog.TabIndex = 2;
            this.buttonClearLog.Text = "ClearLog";
            this.buttonClearLog.Translatable = true;
            this.buttonClearLog.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelCodeMain
            // 
            this.tableLayoutPanelCodeMain.ColumnCount = 2;
            this.tableLayoutPanelCodeMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelCodeMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 83.33334F));
            this.tableLayoutPanelCodeMain.Controls.Add(this.comboBoxMKCodeType_tag2100, 0, 1);
            this.tableLayoutPanelCodeMain.Controls.Add(this.tableLayoutPanel1, 1, 0);
            this.tableLayoutPanelCodeMain.Controls.Add(this.tableLayoutPanel4, 0, 0);
            this.tableLayoutPanelCodeMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelCodeMain.Location = new System.Drawing.Point(0, 35);
            this.tableLayoutPanelCodeMain.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelCodeMain.Name = "tableLayoutPanelCodeMain";
            this.tableLayoutPanelCodeMain.RowCount = 2;
            this.tableLayoutPanelCodeMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 72.69303F));
            this.tableLayoutPanelCodeMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 27.30697F));
            this.tableLayoutPanelCodeMain.Size = new System.Drawing.Size(984, 531);
            this.tableLayoutPanelCodeMain.TabIndex = 4;
            // 
            // comboBoxMKCodeType_tag2100
            // 
            this.comboBoxMKCodeType_tag2100.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxMKCodeType_tag2100.FormattingEnabled = true;
            this.comboBoxMKCodeType_tag2100.Items.AddRange(new object[] {
            "Unknown",
            "ShortCode",
            "Len_88_FM_Check",
            "Len_44_OISM_Check",
            "Len_44_FM_Check",
            "Len_4_OISM_Check"});
            this.comboBoxMKCodeType_tag2100.Location = new System.Drawing.Point(3, 448);
            this.comboBoxMKCodeType_tag2100.Name = "comboBoxMKCodeType_tag2100";
            this.comboBoxMKCodeType_tag2100.Size = new System.Drawing.Size(158, 21);
            this.comboBoxMKCodeType_tag2100.TabIndex = 6;
            this.comboBoxMKCodeType_tag2100.Text = "Unknown";
            this.comboBoxMKCodeType_tag2100.Translatable = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.13022F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 78.86978F));
            this.tableLayoutPanel1.Controls.Add(this.textBox_MK3, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.textBox_MK2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.baseCheckBox2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.baseCheckBox3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanelSaleItemMain, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(167, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 55.18868F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 44.81132F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 116F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(814, 380);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // textBox_MK3
            // 
            this.textBox_MK3.Location = new System.Drawing.Point(175, 266);
            this.textBox_MK3.Multiline = true;
            this.textBox_MK3.Name = "textBox_MK3";
            this.textBox_MK3.Size = new System.Drawing.Size(630, 47);
            this.textBox_MK3.TabIndex = 6;
            // 
            // textBox_MK2
            // 
            this.textBox_MK2.Location = new System.Drawing.Point(175, 171);
            this.textBox_MK2.Multiline = true;
            this.textBox_MK2.Name = "textBox_MK2";
            this.textBox_MK2.Size = new System.Drawing.Size(630, 47);
            this.textBox_MK2.TabIndex = 5;
            // 
            // baseCheckBox2
            // 
            this.baseCheckBox2.AutoSize = true;
            this.baseCheckBox2.Location = new System.Drawing.Point(3, 171);
            this.baseCheckBox2.Name = "baseCheckBox2";
            this.baseCheckBox2.Size = new System.Drawing.Size(67, 17);
            this.baseCheckBox2.TabIndex = 1;
            this.baseCheckBox2.Text = "Code #2";
            this.baseCheckBox2.Translatable = true;
            this.baseCheckBox2.UseVisualStyleBackColor = true;
            // 
            // baseCheckBox3
            // 
            this.baseCheckBox3.AutoSize = true;
            this.baseCheckBox3.Location = new System.Drawing.Point(3, 266);
            this.baseCheckBox3.Name = "baseCheckBox3";
            this.baseCheckBox3.Size = new System.Drawing.Size(67, 17);
            this.baseCheckBox3.TabIndex = 2;
            this.baseCheckBox3.Text = "Code #3";
            this.baseCheckBox3.Translatable = true;
            this.baseCheckBox3.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelSaleItemMain
            // 
            this.tableLayoutPanelSaleItemMain.ColumnCount = 4;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanelSaleItemMain, 2);
            this.tableLayoutPanelSaleItemMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 83.99312F));
            this.tableLayoutPanelSaleItemMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.00689F));
            this.tableLayoutPanelSaleItemMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 107F));
            this.tableLayoutPanelSaleItemMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 141F));
            this.tableLayoutPanelSaleItemMain.Controls.Add(this.textBoxKMSaleItem, 0, 1);
            this.tableLayoutPanelSaleItemMain.Controls.Add(this.textBoxQuantity, 1, 1);
            this.tableLayoutPanelSaleItemMain.Controls.Add(this.comboBoxCodeMeasureType_tag2108, 2, 1);
            this.tableLayoutPanelSaleItemMain.Controls.Add(this.comboBoxPlanedStatus_tag2003, 3, 1);
            this.tableLayoutPanelSaleItemMain.Controls.Add(this.labelSaleItem, 0, 0);
            this.tableLayoutPanelSaleItemMain.Controls.Add(this.labelQuantity, 1, 0);
            this.tableLayoutPanelSaleItemMain.Controls.Add(this.labelMeasureType, 2, 0);
            this.tableLayoutPanelSaleItemMain.Controls.Add(this.checkBoxPlanedStatus_tag2003, 3, 0);
            this.tableLayoutPanelSaleItemMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSaleItemMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelSaleItemMain.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelSaleItemMain.Name = "tableLayoutPanelSaleItemMain";
            this.tableLayoutPanelSaleItemMain.RowCount = 2;
            this.tableLayoutPanelSaleItemMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSaleItemMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanelSaleItemMain.Size = new System.Drawing.Size(814, 51);
            this.tableLayoutPanelSaleItemMain.TabIndex = 3;
            // 
            // textBoxKMSaleItem
            // 
            this.textBoxKMSaleItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxKMSaleItem.Location = new System.Drawing.Point(3, 27);
            this.textBoxKMSaleItem.MaxLength = 128;
            this.textBoxKMSaleItem.Name = "textBoxKMSaleItem";
            this.textBoxKMSaleItem.Size = new System.Drawing.Size(469, 20);
            this.textBoxKMSaleItem.TabIndex = 20;
            this.textBoxKMSaleItem.Text = "Маркированная продукция";
            // 
            // textBoxQuantity
            // 
            this.textBoxQuantity.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxQuantity.Location = new System.Drawing.Point(478, 27);
            this.textBoxQuantity.Name = "textBoxQuantity";
            this.textBoxQuantity.Size = new System.Drawing.Size(84, 20);
            this.textBoxQuantity.TabIndex = 21;
            this.textBoxQuantity.Text = "1";
            // 
            // comboBoxCodeMeasureType_tag2108
            // 
            this.comboBoxCodeMeasureType_tag2108.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxCodeMeasureType_tag2108.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCodeMeasureType_tag2108.FormattingEnabled = true;
            this.comboBoxCodeMeasureType_tag2108.Location = new System.Drawing.Point(568, 27);
            this.comboBoxCodeMeasureType_tag2108.Name = "comboBoxCodeMeasureType_tag2108";
            this.comboBoxCodeMeasureType_tag2108.Size = new System.Drawing.Size(101, 21);
            this.comboBoxCodeMeasureType_tag2108.TabIndex = 22;
            this.comboBoxCodeMeasureType_tag2108.Translatable = true;
            // 
            // comboBoxPlanedStatus_tag2003
            // 
            this.comboBoxPlanedStatus_tag2003.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxPlanedStatus_tag2003.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPlanedStatus_tag2003.FormattingEnabled = true;
            this.comboBoxPlanedStatus_tag2003.Location = new System.Drawing.Point(675, 27);
            this.comboBoxPlanedStatus_tag2003.Name = "comboBoxPlanedStatus_tag2003";
            this.comboBoxPlanedStatus_tag2003.Size = new System.Drawing.Size(136, 21);
            this.comboBoxPlanedStatus_tag2003.TabIndex = 23;
            this.comboBoxPlanedStatus_tag2003.Translatable = true;
            // 
            // labelSaleItem
            // 
            this.labelSaleItem.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelSaleItem.AutoSize = true;
            this.labelSaleItem.Location = new System.Drawing.Point(3, 5);
            this.labelSaleItem.Name = "labelSaleItem";
            this.labelSaleItem.Size = new System.Drawing.Size(469, 13);
            this.labelSaleItem.TabIndex = 24;
            this.labelSaleItem.Text = "Sale Item";
            this.labelSaleItem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelSaleItem.Translatable = true;
            // 
            // labelQuantity
            // 
            this.labelQuantity.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelQuantity.AutoSize = true;
            this.labelQuantity.Location = new System.Drawing.Point(478, 5);
            this.labelQuantity.Name = "labelQuantity";
            this.labelQuantity.Size = new System.Drawing.Size(84, 13);
            this.labelQuantity.TabIndex = 25;
            this.labelQuantity.Text = "Quantity";
            this.labelQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelQuantity.Translatable = true;
            // 
            // labelMeasureType
            // 
            this.labelMeasureType.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelMeasureType.AutoSize = true;
            this.labelMeasureType.Location = new System.Drawing.Point(568, 5);
            this.labelMeasureType.Name = "labelMeasureType";
            this.labelMeasureType.Size = new System.Drawing.Size(101, 13);
            this.labelMeasureType.TabIndex = 26;
            this.labelMeasureType.Text = "Measure Type";
            this.labelMeasureType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelMeasureType.Translatable = true;
            // 
            // checkBoxPlanedStatus_tag2003
            // 
            this.checkBoxPlanedStatus_tag2003.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.checkBoxPlanedStatus_tag2003.AutoSize = true;
            this.checkBoxPlanedStatus_tag2003.Location = new System.Drawing.Point(675, 3);
            this.checkBoxPlanedStatus_tag2003.Name = "checkBoxPlanedStatus_tag2003";
            this.checkBoxPlanedStatus_tag2003.Size = new System.Drawing.Size(136, 17);
            this.checkBoxPlanedStatus_tag2003.TabIndex = 27;
            this.checkBoxPlanedStatus_tag2003.Text = "Planed Status";
            this.checkBoxPlanedStatus_tag2003.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxPlanedStatus_tag2003.Translatable = true;
            this.checkBoxPlanedStatus_tag2003.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.0396F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.54456F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.Controls.Add(this.textBoxGSSymbol, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.textBox_MK1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxSubdividedMKGoods_tag1291, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.baseCheckBox1, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 54);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(808, 111);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // textBoxGSSymbol
            // 
            this.textBoxGSSymbol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxGSSymbol.Location = new System.Drawing.Point(3, 73);
            this.textBoxGSSymbol.MaxLength = 6;
            this.textBoxGSSymbol.Name = "textBoxGSSymbol";
            this.textBoxGSSymbol.Size = new System.Drawing.Size(164, 20);
            this.textBoxGSSymbol.TabIndex = 12;
            this.textBoxGSSymbol.Text = "\\u001d";
            // 
            // textBox_MK1
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.textBox_MK1, 2);
            this.textBox_MK1.Location = new System.Drawing.Point(173, 3);
            this.textBox_MK1.Multiline = true;
            this.textBox_MK1.Name = "textBox_MK1";
            this.textBox_MK1.Size = new System.Drawing.Size(630, 47);
            this.textBox_MK1.TabIndex = 4;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.textBoxDenominator_tag1294, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.baseLabel1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.baseLabel2, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.textBoxNumerator_tag1293, 0, 1);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(541, 58);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(264, 50);
            this.tableLayoutPanel3.TabIndex = 6;
            // 
            // textBoxDenominator_tag1294
            // 
            this.textBoxDenominator_tag1294.Location = new System.Drawing.Point(135, 28);
            this.textBoxDenominator_tag1294.Name = "textBoxDenominator_tag1294";
            this.textBoxDenominator_tag1294.Size = new System.Drawing.Size(100, 20);
            this.textBoxDenominator_tag1294.TabIndex = 3;
            this.textBoxDenominator_tag1294.Text = "1";
            // 
            // baseLabel1
            // 
            this.baseLabel1.AutoSize = true;
            this.baseLabel1.Location = new System.Drawing.Point(3, 0);
            this.baseLabel1.Name = "baseLabel1";
            this.baseLabel1.Size = new System.Drawing.Size(96, 13);
            this.baseLabel1.TabIndex = 0;
            this.baseLabel1.Text = "Numerator (#1293)";
            this.baseLabel1.Translatable = true;
            // 
            // baseLabel2
            // 
            this.baseLabel2.AutoSize = true;
            this.baseLabel2.Location = new System.Drawing.Point(135, 0);
            this.baseLabel2.Name = "baseLabel2";
            this.baseLabel2.Size = new System.Drawing.Size(107, 13);
            this.baseLabel2.TabIndex = 1;
            this.baseLabel2.Text = "Denominator (#1294)";
            this.baseLabel2.Translatable = true;
            // 
            // textBoxNumerator_tag1293
            // 
            this.textBoxNumerator_tag1293.Location = new System.Drawing.Point(3, 28);
            this.textBoxNumerator_tag1293.Name = "textBoxNumerator_tag1293";
            this.textBoxNumerator_tag1293.Size = new System.Drawing.Size(100, 20);
            this.textBoxNumerator_tag1293.TabIndex = 2;
            this.textBoxNumerator_tag1293.Text = "1";
            // 
            // checkBoxSubdividedMKGoods_tag1291
            // 
            this.checkBoxSubdividedMKGoods_tag1291.AutoSize = true;
            this.checkBoxSubdividedMKGoods_tag1291.Checked = true;
            this.checkBoxSubdividedMKGoods_tag1291.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSubdividedMKGoods_tag1291.Location = new System.Drawing.Point(173, 58);
            this.checkBoxSubdividedMKGoods_tag1291.Name = "checkBoxSubdividedMKGoods_tag1291";
            this.checkBoxSubdividedMKGoods_tag1291.Size = new System.Drawing.Size(259, 17);
            this.checkBoxSubdividedMKGoods_tag1291.TabIndex = 5;
            this.checkBoxSubdividedMKGoods_tag1291.Text = "Subdivided quantity of marked goods (tag #1291)";
            this.checkBoxSubdividedMKGoods_tag1291.Translatable = true;
            this.checkBoxSubdividedMKGoods_tag1291.UseVisualStyleBackColor = true;
            // 
            // baseCheckBox1
            // 
            this.baseCheckBox1.AutoSize = true;
            this.baseCheckBox1.Location = new System.Drawing.Point(3, 3);
            this.baseCheckBox1.Name = "baseCheckBox1";
            this.baseCheckBox1.Size = new System.Drawing.Size(67, 17);
            this.baseCheckBox1.TabIndex = 0;
            this.baseCheckBox1.Text = "Code #1";
            this.baseCheckBox1.Translatable = true;
            this.baseCheckBox1.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.checkBoxKT, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.сomboBoxCheckDocType, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.buttonCheckKT, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.checkBoxKM, 1, 2);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 4;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 108F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(158, 380);
            this.tableLayoutPanel4.TabIndex = 2;
            // 
            // checkBoxKT
            // 
            this.checkBoxKT.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxKT.AutoSize = true;
            this.checkBoxKT.Location = new System.Drawing.Point(82, 131);
            this.checkBoxKT.Name = "checkBoxKT";
            this.checkBoxKT.Size = new System.Drawing.Size(40, 17);
            this.checkBoxKT.TabIndex = 4;
            this.checkBoxKT.Text = "KT";
            this.checkBoxKT.Translatable = true;
            this.checkBoxKT.UseVisualStyleBackColor = true;
            // 
            // сomboBoxCheckDocType
            // 
            this.сomboBoxCheckDocType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.сomboBoxCheckDocType.FormattingEnabled = true;
            this.сomboBoxCheckDocType.Location = new System.Drawing.Point(3, 96);
            this.сomboBoxCheckDocType.Name = "сomboBoxCheckDocType";
            this.сomboBoxCheckDocType.Size = new System.Drawing.Size(73, 21);
            this.сomboBoxCheckDocType.TabIndex = 3;
            this.сomboBoxCheckDocType.Translatable = true;
            // 
            // buttonCheckKT
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.buttonCheckKT, 2);
            this.buttonCheckKT.Location = new System.Drawing.Point(3, 3);
            this.buttonCheckKT.Name = "buttonCheckKT";
            this.buttonCheckKT.Size = new System.Drawing.Size(152, 67);
            this.buttonCheckKT.TabIndex = 1;
            this.buttonCheckKT.Text = "Check KT (93h)";
            this.buttonCheckKT.Translatable = true;
            this.buttonCheckKT.UseVisualStyleBackColor = true;
            this.buttonCheckKT.Click += new System.EventHandler(this.buttonCheckKT_Click);
            // 
            // checkBoxKM
            // 
            this.checkBoxKM.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxKM.AutoSize = true;
            this.checkBoxKM.Location = new System.Drawing.Point(82, 220);
            this.checkBoxKM.Name = "checkBoxKM";
            this.checkBoxKM.Size = new System.Drawing.Size(42, 17);
            this.checkBoxKM.TabIndex = 5;
            this.checkBoxKM.Text = "KM";
            this.checkBoxKM.Translatable = true;
            this.checkBoxKM.UseVisualStyleBackColor = true;
            // 
            // FFD12MKv2Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 701);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanelFFD12MainControl);
            this.Name = "FFD12MKv2Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FFD 1.2 MK";
            this.Load += new System.EventHandler(this.FFD12MKv2Form_Load);
            this.tableLayoutPanelFFD12MainControl.ResumeLayout(false);
            this.tableLayoutPanelFFD12MainControl.PerformLayout();
            this.tableLayoutPanelSaveCancelButtons.ResumeLayout(false);
            this.tableLayoutPanelCloseClearButton.ResumeLayout(false);
            this.tableLayoutPanelCodeMain.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanelSaleItemMain.ResumeLayout(false);
            this.tableLayoutPanelSaleItemMain.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
