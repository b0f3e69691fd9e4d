/*
 * Edits one marking-code record held in the static BeldaZaTestForm.MKData, takes a code apart, and
 * sends codes to the device through ProtocolAPI for checking. Load builds three lookup tables for
 * the combo boxes, then copies MKData into the controls; Save copies the controls back, and Clear
 * resets both. The MK Parser, Check KM and Check KT buttons normalize the entered text and, in
 * most paths, run MKParser.ParseMK, which leaves its results in the static MKParser.MK; offsets,
 * type and the cleaned code are then read from there. Save also reads the code from MKParser.MK,
 * so it stores whatever the last parse produced. A separate regex classifier fills the same boxes
 * without MKParser, and PrinterAPI and OperatorPassword must be set by the caller before either
 * check button is pressed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Custom.Fiscal.RUSProtocolAPI;
using Custom.Fiscal.RUSProtocolTEST.Utils;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;
using Custom.Fiscal.RUSProtocolTEST.Multilang;
using Custom.Fiscal.RUSProtocolAPI.PrinterCodePages;
using Custom.Fiscal.RUSProtocolAPI.Enums;
using Custom.Fiscal.RUSProtocolAPI.Utils;
using Force.Crc32;
using System.CommandLine;

namespace Custom.Fiscal.RUSProtocolTEST
{
    public partial class FFD12MKForm : Multilang.BaseForm
    {
        private Encoding ascii = Encoding.ASCII;
        private Encoding unicode = Encoding.Unicode;

        /// <summary>
        /// Each table gets its two columns and its rows from its Set method, which Load calls once.
        /// A second call would add a column name the table already has, and DataColumnCollection
        /// rejects that with an exception.
        /// </summary>
        DataTable tableMCMeasure_2108 = new DataTable("MCMeasure_2108");
        DataTable tableMCPlanedStatus_2109 = new DataTable("PlanedStatus_2109");
        DataTable tableReceiptTypeEnum = new DataTable("ReceiptTypeEnum");

        /// <summary>
        /// Holds the last normalized code text. The classifier, the GS1 parser and the three
        /// parse/check handlers each overwrite it from the code box before they use it, so no
        /// handler depends on the value another one left here.
        /// </summary>
        string inputCode = "";

        /// <summary>
        /// Доступ к объекту протокола
        /// </summary>
        public ProtocolAPI PrinterAPI { get; set; }

        /// <summary>
        /// Пароль текущего оператора
        /// </summary>
        public string OperatorPassword { get; set; }

        /// <summary>
        /// These names link the DataTable columns to the combo boxes' ValueMember and
        /// DisplayMember. The three Set methods use them on both sides, so SelectedValue returns
        /// the Int32 enum value and the list shows the localized text.
        /// </summary>
        private const string COMBO_VALUE_MEMBER_LABEL = "Value";
        private const string COMBO_DISPLAY_MEMBER_LABEL = "Description"; 
        /// <summary>
        /// Set by the caller before the form is shown. Load reads it only once, at its end, to
        /// decide whether the subdivided-goods checkbox is usable.
        /// </summary>
        public int MCMeasure_2108Value { get; set; }


        /// <summary>
        /// Only the controls are built here; all data is copied in by the Load handler, after the
        /// caller has had a chance to set the public properties.
        /// </summary>
        public FFD12MKForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Filled only by the GS1 parser button. It stays null until that button finds at least one
        /// AI. When a later parse finds none, the text from the previous run is shown again.
        /// </summary>
        public string resultstring;

        /// <summary>
        /// Copies the stored record into the controls. The combo data sources are bound first so
        /// that later code can rely on SelectedValue, and the measure check at the end overrides
        /// the subdivided flag loaded from MKData.
        /// </summary>
        private void FFD12MKForm_Load(object sender, EventArgs e)
        {
            // Binds the measure list, the planned-status list and the receipt-type list. Each one
            // is needed before Save or the check buttons cast SelectedValue.
            SetMCMeasure_2108(this.comboBoxCodeMeasureType_tag2108);
            SetMCPlanedStatus_2109(this.comboBoxPlanedStatus_tag2003);
            SetReceiptType(this.сomboBoxCheckDocType);

            // Mirrors the stored flag into the checkbox. The measure test at the end of this
            // method can still change it.
            if (BeldaZaTestForm.MKData.SubdividedMKGoods_tag1291 == false)
            {
                checkBoxSubdividedMKGoods_tag1291.Checked = false;
            }
            else
            {
                checkBoxSubdividedMKGoods_tag1291.Checked = true;
            }

            if (BeldaZaTestForm.MKData.hasBranchOfpaymentSubject_tag1260 == false)
            {
                checkBoxhasBranchOfpaymentSubject_tag1260.Checked = false;
            }
            else
            {
                checkBoxhasBranchOfpaymentSubject_tag1260.Checked = true;
            }

            // 255 is the marker Save writes when "Save Row Data" is checked, so reading it back
            // turns that checkbox on again and shows the first list entry.
            if (BeldaZaTestForm.MKData.MKCodeType_tag2100 == 255)
            {
                comboBoxMKCodeType_tag2100.SelectedIndex = 0; //"Uninitialized"
                checkBoxMKRowData.Checked = true;
            }
            else
            {
                // Any other stored value is used directly as a list position. The list has six
                // entries, so only 0 to 5 can be selected; any other value makes the SelectedIndex
                // setter throw ArgumentOutOfRangeException.
                comboBoxMKCodeType_tag2100.SelectedIndex = BeldaZaTestForm.MKData.MKCodeType_tag2100;
                checkBoxMKRowData.Checked = false;
            }

            var mklen = BeldaZaTestForm.MKData.MKCodeLength;
            // Shows the stored length as it was saved. It is not recomputed from the code text
            // shown below.
            textBoxMKCodeLength.Text = BeldaZaTestForm.MKData.MKCodeLength.ToString();
            // With no stored code, the text box keeps its designer default.
            if (BeldaZaTestForm.MKData.MKCode_tag2000 != null)
            {
                textBoxMKCode_tag2000.Text = BeldaZaTestForm.MKData.MKCode_tag2000;
            }

            var f91p = BeldaZaTestForm.MKData.CodeField91Position;
            // The stored 91 and 92 offsets are shown as plain integers. Clear stores 0 here, while
            // the boxes themselves reset to 255.
            textBoxField91Position.Text = BeldaZaTestForm.MKData.CodeField91Position.ToString();
            var f92p = BeldaZaTestForm.MKData.CodeField92Position;
            textBoxField92Position.Text = BeldaZaTestForm.MKData.CodeField92Position.ToString();

            var cType = BeldaZaTestForm.MKData.CodeType;
            // The stored 13XX type goes into the box unpadded, so a stored 5 shows as "5" where
            // the classifier would write "05".
            textBoxCodeType_13XX.Text = BeldaZaTestForm.MKData.CodeType.ToString();

            var num = BeldaZaTestForm.MKData.Numerator_tag1293;
            textBoxNumerator_tag1293.Text = BeldaZaTestForm.MKData.Numerator_tag1293.ToString();
            // A stored 0 (for example, after Clear) is shown as 1, so the fraction never opens as
            // 0/0.
            if (textBoxNumerator_tag1293.Text == "0") { textBoxNumerator_tag1293.Text = "1"; }

            var denom = BeldaZaTestForm.MKData.Denominator_tag1294;
            textBoxDenominator_tag1294.Text = BeldaZaTestForm.MKData.Denominator_tag1294.ToString();
            // Same zero-to-one rule as the numerator.
            if (textBoxDenominator_tag1294.Text == "0") { textBoxDenominator_tag1294.Text = "1"; }

            var foiv = BeldaZaTestForm.MKData.FOIV_tag1262;
            // Null leaves the box empty; an empty string stored by Save or Clear also gives an
            // empty box.
            if (foiv != null)
            {
                this.textBoxFOIV_tag1262.Text = BeldaZaTestForm.MKData.FOIV_tag1262.ToString();
            }

            // Same null guard as for tag 1262.
            if (BeldaZaTestForm.MKData.NumberOfDocReason_tag1264 != null)
            {
                this.textBoxNumberOfDocReason_tag1264.Text = BeldaZaTestForm.MKData.NumberOfDocReason_tag1264.ToString();
            }

            if (BeldaZaTestForm.MKData.ValueOfBrunchProperty_tag1265 != null)
            { //Потенциально может быть пустой строковый атрибут
                this.textBoxValueOfBrunchProperty_tag1265.Text = BeldaZaTestForm.MKData.ValueOfBrunchProperty_tag1265.ToString();
            }

            // This runs last and overrides the checkbox state loaded above. When the caller's
            // measure is Piece, the box is checked and enabled; for any other measure it is
            // cleared and disabled. The measure combo's own change handler applies the same rule
            // by list position.
            if (MCMeasure_2108Value == (int)MCMeasure_2108Enum.Piece)
            {
                checkBoxSubdividedMKGoods_tag1291.Checked = true;
                checkBoxSubdividedMKGoods_tag1291.Enabled = true;
            }
            else
            {
                checkBoxSubdividedMKGoods_tag1291.Checked = false;
                checkBoxSubdividedMKGoods_tag1291.Enabled = false;
            }
        }
                
        /// <summary>
        /// Builds a two-column table (Int32 value, localized description) with four receipt types
        /// and binds it to the given combo box. The caller must pass a ComboBox, because the last
        /// three statements cast obj to one.
        /// </summary>
        private void SetReceiptType(object obj)
        {
            DataColumn dataColumn = new DataColumn();
            // The value column is Int32, so SelectedValue comes back as a boxed int that callers
            // cast to the enum.
            dataColumn.DataType = System.Type.GetType("System.Int32");
            dataColumn.ColumnName = COMBO_VALUE_MEMBER_LABEL;
            tableReceiptTypeEnum.Columns.Add(dataColumn);

            DataColumn column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = COMBO_DISPLAY_MEMBER_LABEL;
            tableReceiptTypeEnum.Columns.Add(column);

            DataRow newrow;

            // Each row pairs an enum value with a text looked up in Re6Cache by key. Rows show in
            // the list in the order they are added.
            newrow = tableReceiptTypeEnum.NewRow();
            newrow[COMBO_VALUE_MEMBER_LABEL] = (int)ReceiptTypeEnum.Sale;
            newrow[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("Sale");
            tableReceiptTypeEnum.Rows.Add(newrow);

            newrow = tableReceiptTypeEnum.NewRow();
            newrow[COMBO_VALUE_MEMBER_LABEL] = (int)ReceiptTypeEnum.SaleReturn;
            newrow[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("SaleReturn");
            tableReceiptTypeEnum.Rows.Add(newrow);

            newrow = tableReceiptTypeEnum.NewRow();
            newrow[COMBO_VALUE_MEMBER_LABEL] = (int)ReceiptTypeEnum.Purchase;
            newrow[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("Purchase");
            tableReceiptTypeEnum.Rows.Add(newrow);

            newrow = tableReceiptTypeEnum.NewRow();
            newrow[COMBO_VALUE_MEMBER_LABEL] = (int)ReceiptTypeEnum.PurchaseReturn;
            newrow[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("PurchaseReturn");
            tableReceiptTypeEnum.Rows.Add(newrow);

            ((ComboBox)obj).DisplayMember = COMBO_DISPLAY_MEMBER_LABEL;
            ((ComboBox)obj).ValueMember = COMBO_VALUE_MEMBER_LABEL;
            ((ComboBox)obj).DataSource = tableReceiptTypeEnum;
        }
        
        /// <summary>
        /// Builds the measure list (tag 2108) with 23 entries and binds it to the given combo box.
        /// Save, Check KM and Check KT take the enum value from SelectedValue, while the change
        /// handler works by list position.
        /// </summary>
        private void SetMCMeasure_2108(object obj)
        {
            DataColumn dataColumn = new DataColumn();
            dataColumn.DataType = System.Type.GetType("System.Int32");
            dataColumn.ColumnName = COMBO_VALUE_MEMBER_LABEL;
            tableMCMeasure_2108.Columns.Add(dataColumn);

            DataColumn column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = COMBO_DISPLAY_MEMBER_LABEL;
            tableMCMeasure_2108.Columns.Add(column);

            DataRow newrow;

            // Piece must stay the first row. The SelectedIndexChanged handler treats position 0 as
            // piece goods and every other position as measured goods.
            newrow = tableMCMeasure_2108.NewRow();
            newrow[COMBO_VALUE_MEMBER_LABEL] = (int)MCMeasure_2108Enum.Piece;
            newrow[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("pieces");
            tableMCMeasure_2108.Rows.Add(newrow);

            newrow = tableMCMeasure_2108.NewRow();
            newrow[COMBO_VALUE_MEMBER_LABEL] = (int)MCMeasure_2108Enum.Gram;
            newrow[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("gram");
            tableMCMeasure_2108.Rows.Add(newrow);

            newrow = tableMCMeasure_2108.NewRow();
            newrow[COMBO_VALUE_MEMBER_LABEL] = (int)MCMeasure_2108Enum.Kilogram;
            newrow[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("kilogram");
            tableMCMeasure_2108.Rows.Add(newrow);

            newrow = tableMCMeasure_2108.NewRow();
            newrow[COMBO_VALUE_MEMBER_LABEL] = (int)MCMeasure_2108Enum.Ton;
            newrow[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("ton");
            tableMCMeasure_2108.Rows.Add(newrow);

            newrow = tableMCMeasure_2108.NewRow();
            newrow[COMBO_VALUE_MEMBER_LABEL] = (int)MCMeasure_2108Enum.Centimeter;
            newrow[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("centimeter");
            tableMCMeasure_2108.Rows.Add(newrow);

            newrow = tableMCMeasure_2108.NewRow();
            newrow[COMBO_VALUE_MEMBER_LABEL] = (int)MCMeasure_2108Enum.Decimeter;
            newrow[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("decimeter");
            tableMCMeasure_2108.Rows.Add(newrow);

            newrow = tableMCMeasure_2108.NewRow();
            newrow[COMBO_VALUE_MEMBER_LABEL] = (int)MCMeasure_2108Enum.Meter;
            newrow[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("meter");
            tableMCMeasure_2108.Rows.Add(newrow);

            newrow = tableMCMeasure_2108.NewRow();
            newrow[COMBO_VALUE_MEMBER_LABEL] = (int)MCMeasure_2108Enum.CentimeterSquare;
            newrow[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("sqrCentimeter");
            tableMCMeasure_2108.Rows.Add(newrow);

            newrow = tableMCMeasure_2108.NewRow();
            newrow[COMBO_VALUE_MEMBER_LABEL] = (int)MCMeasure_2108Enum.DecimeterSquare;
            newrow[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("sqrDecimeter");
            tableMCMeasure_2108.Rows.Add(newrow);

            newrow = tableMCMeasure_2108.NewRow();
            newrow[COMBO_VALUE_MEMBER_LABEL] = (int)MCMeasure_2108Enum.MeterSquare;
            newrow[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("sqrMeter");
            tableMCMeasure_2108.Rows.Add(newrow);

            newrow = tableMCMeasure_2108.NewRow();
            newrow[COMBO_VALUE_MEMBER_LABEL] = (int)MCMeasure_2108Enum.Milliliter;
            newrow[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("milliliter");
            tableMCMeasure_2108.Rows.Add(newrow);

            newrow = tableMCMeasure_2108.NewRow();
            newrow[COMBO_VALUE_MEMBER_LABEL] = (int)MCMeasure_2108Enum.Liter;
            newrow[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("liter");
            tableMCMeasure_2108.Rows.Add(newrow);

            newrow = tableMCMeasure_2108.NewRow();
            newrow[COMBO_VALUE_MEMBER_LABEL] = (int)MCMeasure_2108Enum.CubicMeter;
            newrow[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("cubicMeter");
            tableMCMeasure_2108.Rows.Add(newrow);

            newrow = tableMCMeasure_2108.NewRow();
            newrow[COMBO_VALUE_MEMBER_LABEL] = (int)MCMeasure_2108Enum.KilowattHour;
            newrow[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("hilowattHour");
            tableMCMeasure_2108.Rows.Add(newrow);

            newrow = tableMCMeasure_2108.NewRow();
            newrow[COMBO_VALUE_MEMBER_LABEL] = (int)MCMeasure_2108Enum.Gigacalorie;
            newrow[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("gigacalorie");
            tableMCMeasure_2108.Rows.Add(newrow);

            newrow = tableMCMeasure_2108.NewRow();
            newrow[COMBO_VALUE_MEMBER_LABEL] = (int)MCMeasure_2108Enum.Day;
            newrow[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("day");
            tableMCMeasure_2108.Rows.Add(newrow);

            newrow = tableMCMeasure_2108.NewRow();
            newrow[COMBO_VALUE_MEMBER_LABEL] = (int)MCMeasure_2108Enum.Hour;
            newrow[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("hour");
            tableMCMeasure_2108.Rows.Add(newrow);

            newrow = tableMCMeasure_2108.NewRow();
            newrow[COMBO_VALUE_MEMBER_LABEL] = (int)MCMeasure_2108Enum.Minute;
            newrow[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("minute");
            tableMCMeasure_2108.Rows.Add(newrow);

            newrow = tableMCMeasure_2108.NewRow();
            newrow[COMBO_VALUE_MEMBER_LABEL] = (int)MCMeasure_2108Enum.Second;
            newrow[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("second");
            tableMCMeasure_2108.Rows.Add(newrow);

            newrow = tableMCMeasure_2108.NewRow();
            newrow[COMBO_VALUE_MEMBER_LABEL] = (int)MCMeasure_2108Enum.Kilobyte;
            newrow[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("kilobyte");
            tableMCMeasure_2108.Rows.Add(newrow);

            newrow = tableMCMeasure_2108.NewRow();
            newrow[COMBO_VALUE_MEMBER_LABEL] = (int)MCMeasure_2108Enum.Gigabyte;
            newrow[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("gigabyte");
            tableMCMeasure_2108.Rows.Add(newrow);

            newrow = tableMCMeasure_2108.NewRow();
            newrow[COMBO_VALUE_MEMBER_LABEL] = (int)MCMeasure_2108Enum.Terabyte;
            newrow[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("terabyte");
            tableMCMeasure_2108.Rows.Add(newrow);

            newrow = tableMCMeasure_2108.NewRow();
            newrow[COMBO_VALUE_MEMBER_LABEL] = (int)MCMeasure_2108Enum.Other;
            newrow[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("other");
            tableMCMeasure_2108.Rows.Add(newrow);

            ((ComboBox)obj).DisplayMember = COMBO_DISPLAY_MEMBER_LABEL;
            ((ComboBox)obj).ValueMember = COMBO_VALUE_MEMBER_LABEL;
            ((ComboBox)obj).DataSource = tableMCMeasure_2108;
        }

        /// <summary>
        /// Builds the planned-status list with seven entries and binds it to the 2003 combo box.
        /// Save and Check KT read its SelectedValue.
        /// </summary>
        private void SetMCPlanedStatus_2109(object obj)
        {
            DataColumn dataColumn = new DataColumn();
            dataColumn.DataType = System.Type.GetType("System.Int32");
            dataColumn.ColumnName = COMBO_VALUE_MEMBER_LABEL;
            tableMCPlanedStatus_2109.Columns.Add(dataColumn);

            DataColumn column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = COMBO_DISPLAY_MEMBER_LABEL;
            tableMCPlanedStatus_2109.Columns.Add(column);

            DataRow newrow;

            // Rows are added in this order, so the list position does not follow the numeric enum
            // values. Code must read SelectedValue, not SelectedIndex.
            newrow = tableMCPlanedStatus_2109.NewRow();
            newrow[COMBO_VALUE_MEMBER_LABEL] = (int)GoodsPlanedStatusEnum.PcsRealized;
            newrow[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("PcsRealized");
            tableMCPlanedStatus_2109.Rows.Add(newrow);

            newrow = tableMCPlanedStatus_2109.NewRow();
            newrow[COMBO_VALUE_MEMBER_LABEL] = (int)GoodsPlanedStatusEnum.MeasuredInRealization;
            newrow[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("MeasuredInRealization");
            tableMCPlanedStatus_2109.Rows.Add(newrow);

            newrow = tableMCPlanedStatus_2109.NewRow();
            newrow[COMBO_VALUE_MEMBER_LABEL] = (int)GoodsPlanedStatusEnum.PcsReturn;
            newrow[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("PcsReturn");
            tableMCPlanedStatus_2109.Rows.Add(newrow);

            newrow = tableMCPlanedStatus_2109.NewRow();
            newrow[COMBO_VALUE_MEMBER_LABEL] = (int)GoodsPlanedStatusEnum.MeasuredReturn;
            newrow[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("MeasuredReturn");
            tableMCPlanedStatus_2109.Rows.Add(newrow);

            newrow = tableMCPlanedStatus_2109.NewRow();
            newrow[COMBO_VALUE_MEMBER_LABEL] = (int)GoodsPlanedStatusEnum.PcsInRealization;
            newrow[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("PcsInRealization");
            tableMCPlanedStatus_2109.Rows.Add(newrow);

            newrow = tableMCPlanedStatus_2109.NewRow();
            newrow[COMBO_VALUE_MEMBER_LABEL] = (int)GoodsPlanedStatusEnum.MeasuredRealized;
            newrow[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("MeasuredRealized");
            tableMCPlanedStatus_2109.Rows.Add(newrow);

            newrow = tableMCPlanedStatus_2109.NewRow();
            newrow[COMBO_VALUE_MEMBER_LABEL] = (int)GoodsPlanedStatusEnum.NotChanged;
            newrow[COMBO_DISPLAY_MEMBER_LABEL] = Multilang.Re6Cache.Current.GetTextElement("NotChanged");
            tableMCPlanedStatus_2109.Rows.Add(newrow);

            ((ComboBox)obj).DisplayMember = COMBO_DISPLAY_MEMBER_LABEL;
            ((ComboBox)obj).ValueMember = COMBO_VALUE_MEMBER_LABEL;
            ((ComboBox)obj).DataSource = tableMCPlanedStatus_2109;
        }
              

        /// <summary>
        /// The designer turns the control box off, so this button is the normal way to close the
        /// form; it does not save.
        /// </summary>
        private void buttonExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Copies the controls into the shared record. Nothing here catches exceptions: an empty or
        /// non-numeric offset or type box makes Int32.Parse throw FormatException, and any fields
        /// not yet assigned at that point keep their old values.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            BeldaZaTestForm.MKData.SubdividedMKGoods_tag1291 = checkBoxSubdividedMKGoods_tag1291.Checked;
            BeldaZaTestForm.MKData.hasBranchOfpaymentSubject_tag1260 = checkBoxhasBranchOfpaymentSubject_tag1260.Checked;

            // This is the list position, not a parsed value; it is -1 if the editable combo has no
            // selected item. Row-data mode replaces it with 255 at the end.
            BeldaZaTestForm.MKData.MKCodeType_tag2100 = comboBoxMKCodeType_tag2100.SelectedIndex;
            BeldaZaTestForm.MKData.MKCodeNoOism = checkBoxMKNoOism.Checked;

            // The length and the code come from the last MKParser run, not from the code text box.
            // Text typed after the last parse is therefore not saved until MK Parser or a check
            // button runs again.
            BeldaZaTestForm.MKData.MKCodeLength = MKParser.MK.MKCode2000.Length;
            BeldaZaTestForm.MKData.MKCode_tag2000 = MKParser.MK.MKCode2000;
            // The 91 and 92 offsets are taken as typed or as filled by a parse. The 13XX type box
            // is parsed the same way, so "05" stores 5.
            BeldaZaTestForm.MKData.CodeField91Position = Int32.Parse(textBoxField91Position.Text);
            BeldaZaTestForm.MKData.CodeField92Position = Int32.Parse(textBoxField92Position.Text);
            BeldaZaTestForm.MKData.CodeType = Int32.Parse(textBoxCodeType_13XX.Text);
            BeldaZaTestForm.MKData.CodeMeasureType_tag2108 = comboBoxCodeMeasureType_tag2108.SelectedIndex;
            // Stores the enum value carried by the selected row, which is not the same as its
            // position in the list.
            BeldaZaTestForm.MKData.CodeMeasureType_tag2108 = (int)((MCMeasure_2108Enum)comboBoxCodeMeasureType_tag2108.SelectedValue);

            // The fraction is saved only for subdivided goods; otherwise MKData keeps its previous
            // numerator and denominator.
            if (checkBoxSubdividedMKGoods_tag1291.Checked == true)
            {
                // An empty box is skipped and keeps the old value. Text that is not a whole
                // number, such as "0.5", makes long.Parse throw.
                if(textBoxNumerator_tag1293.Text.Length > 0) { BeldaZaTestForm.MKData.Numerator_tag1293 = long.Parse(textBoxNumerator_tag1293.Text); }
                if(textBoxDenominator_tag1294.Text.Length > 0) { BeldaZaTestForm.MKData.Denominator_tag1294 = long.Parse(textBoxDenominator_tag1294.Text); }
            }

            // Empty strings are stored as they are; Load's null checks let them through as empty
            // text.
            BeldaZaTestForm.MKData.FOIV_tag1262 = textBoxFOIV_tag1262.Text;
            // .Date keeps only the calendar day; the time of day is dropped.
            BeldaZaTestForm.MKData.DateOfDocReason_tag1263 = this.dateTimePickerDateOfDocReason_tag1263.Value.Date;
            BeldaZaTestForm.MKData.NumberOfDocReason_tag1264 = this.textBoxNumberOfDocReason_tag1264.Text;
            BeldaZaTestForm.MKData.ValueOfBrunchProperty_tag1265 = this.textBoxValueOfBrunchProperty_tag1265.Text;

            // Convert.ToInt32 gives 0 when nothing is selected (SelectedValue is null).
            BeldaZaTestForm.MKData.planedStatus_2003 = Convert.ToInt32(comboBoxPlanedStatus_tag2003.SelectedValue);

            // Row-data mode replaces the code type stored above with the 255 marker that Load
            // recognizes.
            if (checkBoxMKRowData.Checked)
            {
                BeldaZaTestForm.MKData.MKCodeType_tag2100 = 255;
            }
            
        }

        /// <summary>
        /// Resets the shared record and most controls. The two sides do not get the same values:
        /// MKData gets 0 offsets, type and fraction, while the boxes show 255, 255, 255 and 1/1.
        /// The measure, quantity, planned-status and extra goods-code controls are not touched.
        /// </summary>
        private void buttonClearMKData_Click(object sender, EventArgs e)
        {
            BeldaZaTestForm.MKData.SubdividedMKGoods_tag1291 = false;
            BeldaZaTestForm.MKData.hasBranchOfpaymentSubject_tag1260 = false;

            // Type 0 is stored here, not the 255 row-data marker, so a later Load selects list
            // position 0 with "Save Row Data" unchecked.
            BeldaZaTestForm.MKData.MKCodeType_tag2100 = 0;
            BeldaZaTestForm.MKData.MKCodeLength = 0;
            BeldaZaTestForm.MKData.MKCode_tag2000 = "";
            BeldaZaTestForm.MKData.CodeField91Position = 0;
            BeldaZaTestForm.MKData.CodeField92Position = 0;
            BeldaZaTestForm.MKData.CodeType = 0;
            BeldaZaTestForm.MKData.Numerator_tag1293 = 0;
            BeldaZaTestForm.MKData.Denominator_tag1294 = 0;
            BeldaZaTestForm.MKData.FOIV_tag1262 = "";
            // This stores the current date and time, while Save stores only the date.
            BeldaZaTestForm.MKData.DateOfDocReason_tag1263 = DateTime.Now;
            BeldaZaTestForm.MKData.NumberOfDocReason_tag1264 = "";
            BeldaZaTestForm.MKData.ValueOfBrunchProperty_tag1265 = "";
            BeldaZaTestForm.MKData.MKCodeNoOism = false;

            checkBoxMKNoOism.Checked = false;
            checkBoxSubdividedMKGoods_tag1291.Checked = false;
            checkBoxhasBranchOfpaymentSubject_tag1260.Checked = false;

            // The visible list goes back to its first entry, "Unknown".
            comboBoxMKCodeType_tag2100.SelectedIndex = 0;
            textBoxMKCodeLength.Text = "";
            textBoxMKCode_tag2000.Text = "";
            // The 255 defaults match what the designer puts in these boxes.
            textBoxField91Position.Text = "255";
            textBoxField92Position.Text = "255";
            textBoxCodeType_13XX.Text = "255";

            checkBoxSubdividedMKGoods_tag1291.Checked = false;
            // Shows 1/1 in the boxes even though MKData now holds 0/0.
            textBoxNumerator_tag1293.Text = "1";
            textBoxDenominator_tag1294.Text = "1";
            
            this.textBoxFOIV_tag1262.Text = "";
            this.textBoxNumberOfDocReason_tag1264.Text = "";
            this.textBoxValueOfBrunchProperty_tag1265.Text = "";

            textBoxCalcResult.Clear();

            checkBoxMKRowData.Checked = false;
        }

        /// <summary>
        /// Classifies the entered code with regular expressions tested in a fixed order, where the
        /// first match wins. It then writes the 13XX type, the list position, the offsets where
        /// found, and a report text. An empty code box only resets the three boxes to 255.
        /// </summary>
        private void buttonCalculate_Click(object sender, EventArgs e)
        {
            // Reset first, so a branch that finds no offsets leaves 255 in these boxes.
            textBoxField91Position.Text = "255";
            textBoxField92Position.Text = "255";
            textBoxCodeType_13XX.Text = "255";

            int codeType = 0;
            int codeLength = 0;
            string gtin = "";
            // Fixed field sizes: a GTIN has 14 digits, and a serial is 13 or 20 characters in the
            // 91/92 branches and 11 in the 29-character branch.
            int gtinLen = 14;
            string serialNumber = "";
            int serialMaxLen = 20;
            int cryptoLength = 0;
            // 4 is the combined length of the "01" and "21" prefixes. With a 14-digit GTIN and a
            // 13-character serial, gtin+serial+4 = 31, which is where "91" must start.
            int offset = 4;
            string id91 = "91";
            int offcet91 = 0;
            int offcet91Find = 0;

            int id92start = 0;
            int id92End = 0;

            string id93 = "93";

            string typeIs = "";
            string cryptoType = "";

            int serialMaxLenShort = 13;

            int serialLen = 11;

            // These patterns are anchored at both ends, so only strings of exactly 8, 13 or 14
            // digits match them.
            Regex pat8 = new Regex(@"^\d{8}$");
            Regex pat13 = new Regex(@"^\d{13}$");
            Regex pat14 = new Regex(@"^\d{14}$");

            //GTIN0//21SERIAL1//DOP_KEY91offset = 0045//DIGI_SIGN92//DOP_CRYPT93//
            //010463633245536021561BtxPs9VbAP<GS>93dGVz = 40 HEX//0 - 0 - 27

            Regex patFmX5 = new Regex(@"^(?:01)\d{14}(?:21)\S{0,20}(?:91)\S{4}(?:92)(\S{0,})$");
            // Matches a 14-digit GTIN, a serial of up to 21 characters, then "240" followed by
            // anything.
            Regex patOismX5 = new Regex(@"^(?:01)\d{14}(?:21)\S{0,21}(?:240)\S{0,}$");

            //GTIN0//21SERIAL1//DOP_KEY91offset = 00454//DIGI_SIGN92 length == 44//
            
            Regex patOismX5_Len44_FM_Check = new Regex(@"^(?:01)\d{14}(?:21)\S{0,20}(?:91)\S{4}(?:92)\S{44}$");
            // Same layout as the 44-character pattern, but with 45 to 88 characters after "92". It
            // is tried only after the exact-44 pattern, so a 44-character tail never reaches it.
            Regex patOismX5_Len88_FM_Check = new Regex(@"^(?:01)\d{14}(?:21)\S{0,20}(?:91)\S{4}(?:92)\S{45,88}$");
            // Matches the GTIN and serial followed by "93" and exactly four more characters at the
            // end.
            Regex patOismX5_Len4_OISM_Check = new Regex(@"^(?:01)\d{14}(?:21)\S{0,20}(?:93)\S{4}$");

            // This accepts 29 characters: 14 digits, then 15 non-space characters. A 29-character
            // input of that shape that reaches this test is classed as KT here.
            Regex patKT = new Regex(@"^\d{14}\S{15}$"); //Проверка на Код Товара для 17.11.1.
            // Matches a GTIN and serial followed by "8005", up to eight digits and up to four more
            // characters.
            Regex DataMatrix200 = new Regex(@"^(?:01)\d{14}(?:21)\S{0,20}(?:8005)\d{0,8}\S{0,4}$"); //16.11.2 с ценой.
            // Anchored only at the start, so any longer text that begins with this shape also
            // matches.
            Regex shortCode = new Regex(@"^\S{2}(?:-)\d{6}(?:-)\S{10}"); //17.11.2 Код товара с коротким кодом
            // Matches any 68 or 150 non-space characters. These are tested after all GS1 patterns,
            // so a GS1 code of that length is classified earlier.
            Regex EGAIS20 = new Regex(@"^\S{68}$"); //17.11.2 EGAIS 2.0
            Regex EGAIS30 = new Regex(@"^\S{150}$"); //17.11.2 EGAIS 3.0
            // In these verbatim strings "\\" matches one backslash. The patterns therefore find
            // the six typed characters of the escape text, not the control character itself; the
            // second pattern finds a literal ']'.
            Regex gsChar_x1d = new Regex(@"\\u001d");
            Regex gsChar_x5d = new Regex(@"]");
            Regex eqChar = new Regex(@"\\u003d");
            string tmpStr = "";
            // The separator is removed rather than replaced, so the GS1 fields run together. The
            // branches below therefore find fields by fixed positions and by searching for "91",
            // "92" and "93".
            if (!string.IsNullOrEmpty(textBoxMKCode_tag2000.Text))
            {
                MatchCollection mc = gsChar_x1d.Matches(textBoxMKCode_tag2000.Text);
                MatchCollection mc5d = gsChar_x5d.Matches(textBoxMKCode_tag2000.Text);
                MatchCollection eq = eqChar.Matches(textBoxMKCode_tag2000.Text);
                // Escape text takes priority over ']' when both appear. Escaped '=' becomes a real
                // '=', and line breaks are dropped, so codeLength counts only code characters.
                if (mc.Count > 0)
                {
                     tmpStr = " \\u001d";//8bit GS Symbol<GS> type = {\u001d}
                     inputCode = textBoxMKCode_tag2000.Text.Replace("\\u001d", "").Replace("\\u003d", "=").Replace("\n", "").Replace("\r", "");
                } //8bit GS Symbol<GS> type = {\u001d}
                else if(mc5d.Count > 0)
                {
                     // ']' is treated as the separator and removed.
                     tmpStr = " ]" ;//8bit GS Symbol<GS> type = {]}
                     inputCode = textBoxMKCode_tag2000.Text.Replace("]", "").Replace("\\u003d", "=").Replace("\n", "").Replace("\r", "");
                }//8bit GS Symbol<GS> type = {]}
                else
                {
                     // With no separator found, the text is used as typed apart from the '=' and
                     // line-break cleanup.
                     tmpStr = " none";
                     inputCode = textBoxMKCode_tag2000.Text.Replace("\\u003d", "=").Replace("\n", "").Replace("\r", "");
                }

                // All later offset arithmetic uses this cleaned length, not the length of the text
                // in the box.
                codeLength = inputCode.Length;

                // codeType holds the 13XX number that is written out two digits wide at the end.
                // For example, an EAN-8 match writes "01".
                if (Regex.IsMatch(inputCode, pat8.ToString())) //EAN-8 (GTIN-8)
                {
                    codeType = 1;
                    comboBoxMKCodeType_tag2100.SelectedIndex = 0;
                    typeIs = "Code: " + inputCode + "\r\nType: EAN-8 (#1301)";
                } //EAN-8 (GTIN-8)
                else if (Regex.IsMatch(inputCode, pat13.ToString())) //EAN-13 (GTIN-13)
                {
                    codeType = 2;
                    comboBoxMKCodeType_tag2100.SelectedIndex = 0;
                    typeIs = "Code: " + inputCode + "\r\nType: EAN-13 (#1302)";
                } //EAN-13 (GTIN-13)
                else if (Regex.IsMatch(inputCode, pat14.ToString())) //ITF-14 (GTIN-14)
                {
                    codeType = 3;
                    comboBoxMKCodeType_tag2100.SelectedIndex = 0;
                    typeIs = "Code: " + inputCode + "\r\nType: ITF-14 (#1303)";
                } //ITF-14 (GTIN-14)
                else if (Regex.IsMatch(inputCode, shortCode.ToString())) //Единый код товара - короткий Code 128 3.10.3.4
                {
                    // This is tested before the 29-character KT pattern, so text that begins with
                    // the short-code shape is never split as a 29-character KT.
                    codeType = 7;
                    comboBoxMKCodeType_tag2100.SelectedIndex = 0;
                    typeIs = "Code: " + inputCode + "\r\nType: КТ МИ (#1307)";
                } //Единый код товара - короткий Code 128 3.10.3.4
                else if (Regex.IsMatch(inputCode, patKT.ToString())) //Single KT Len = 29
                {
                    // For a 29-character code, characters 0–13 are the GTIN, 14–24 (11 characters)
                    // are the serial, and the last four are not shown in the report.
                    codeType = 6;//KT КМК по редакции 3.10
                    comboBoxMKCodeType_tag2100.SelectedIndex = 1;
                    // This string has no "01" prefix, so the GTIN starts at position 0.
                    gtin = inputCode.Substring(0, gtinLen);
                    serialNumber = inputCode.Substring(14, serialLen);
                    string crcNum = inputCode.Substring(25, offset);
                    
                    typeIs = "Code: " + inputCode + "\r\nGTIN(01): " + gtin + " Serial(21): " + serialNumber + "\r\nType: KT КМК (#1306)\r\n<GS>:" + tmpStr;
                } //Single KT Len = 29
                else if (Regex.IsMatch(inputCode, DataMatrix200.ToString())) //Single KT Len = 21 or 29
                {
                    string price_8005 = "";
                    // Keeps the last "8005" found, stored as a 1-based position. If "8005" starts
                    // at index 31, offcet91Find is 32.
                    foreach (Match match in Regex.Matches(inputCode, "8005"))
                    {
                        offcet91Find = match.Index + 1;
                        if (gtin.Length + serialNumber.Length < offcet91Find)
                        {
                            offcet91Find = match.Index + 1;
                        }
                    }

                    // When the code ends with "93" plus four characters, the 92 box receives the
                    // index where that "93" starts (length − 6).
                    if (inputCode.Substring(inputCode.Length - 6, 2) == id93)
                    {
                        string crcPart = inputCode.Substring(inputCode.Length - 4, 4);
                        id92End = inputCode.Length - 6;
                    }

                    // The price is read as the six characters that follow "8005". With "8005" at
                    // index 31, that is Substring(35, 6).
                    if (inputCode.Substring(offcet91Find - 1, 4) == "8005")
                    {
                        price_8005 = inputCode.Substring(offcet91Find + 3, 6);
                    }

                    codeType = 6;//KT КМК по редакции 3.10
                    comboBoxMKCodeType_tag2100.SelectedIndex = 1;
                    gtin = inputCode.Substring(2, gtinLen);
                    // Serial length = offcet91Find − 14 − 2 − 3. With "8005" at index 31, that
                    // gives 32 − 19 = 13 characters, starting at index 18.
                    serialNumber = inputCode.Substring(2 + gtinLen + 2, offcet91Find - gtinLen - 2 - 3);
                    textBoxField91Position.Text = offcet91Find.ToString();
                    textBoxField92Position.Text = id92End.ToString();
                    typeIs = "Code: " + inputCode + "\r\nGTIN(01): " + gtin + " Serial(21): " + serialNumber + "\r\nPricePerUnit (8005): " + price_8005 + "\r\nType: KT КМК (#1306)\r\n<GS>:" + tmpStr;
                } //Single KT Len = 21 or 29
                else if (Regex.IsMatch(inputCode, patOismX5_Len4_OISM_Check.ToString()))
                {
                    // The GTIN sits after "01", at positions 2–15.
                    gtin = inputCode.Substring(2, gtinLen);
                    int id93_Pos = 0;
                    int count = 0;
                    // Scans from position 16 onward for "93" and keeps the last hit as i, counted
                    // from 16. With a 13-character serial, "93" is at index 31, so i ends at 15.
                    for (int i = 0; i < codeLength - gtinLen - 4; i++)
                    {
                        if (inputCode.Substring(gtinLen + 2 + i, 2) == id93)
                        {
                            id93_Pos = i;
                            count++;
                        }
                    }

                    // Serial = characters from 18 with length i − 2. For the example above that is
                    // 15 − 2 = 13.
                    serialNumber = inputCode.Substring(gtinLen + 4, id93_Pos - 2);

                    codeType = 5; //  Len_4_OISM_Check 
                    // Position 5 is the "Len_4_OISM_Check" entry.
                    comboBoxMKCodeType_tag2100.SelectedIndex = 5;//Тип кода 5
                    typeIs = "Code: " + inputCode + "\r\nGTIN: " + gtin + " Serial: " + serialNumber + "\r\nCode Len = 4\r\nCode Type: GS1.M (#1305)\r\n<GS>:" + tmpStr;
                }
                else if (Regex.IsMatch(inputCode, patOismX5_Len44_FM_Check.ToString())) //91|92 Crypt 44
                {
                    bool isContains92 = false;
                    // The regex has already guaranteed "01" and "21" at these positions, so the
                    // GTIN is always taken here.
                    if ((inputCode.Substring(0, 2) == "01") && (inputCode.Substring(16, 2) == "21")) { gtin = inputCode.Substring(2, gtinLen); }
                    // The serial is recognized only when "91" follows at index 31 (13 characters)
                    // or index 38 (20 characters). Any other length leaves it empty, and then none
                    // of the offset steps below find their fields.
                    if ((inputCode.Substring(16, 2) == "21") && (inputCode.Substring(31, 2) == id91)) { serialNumber = inputCode.Substring(16 + 2, serialMaxLenShort); }
                    else if ((inputCode.Substring(16, 2) == "21") && (inputCode.Substring(38, 2) == id91)) { serialNumber = inputCode.Substring(16 + 2, serialMaxLen); }
                    // For a 13-character serial, "91" is found at 14+13+4 = 31 and offcet91
                    // becomes 29. Then "92" is looked for at 29+8 = 37, after "91" and its four
                    // characters at 31–36.
                    if (inputCode.Substring((gtin.Length + serialNumber.Length) + offset, 2) == id91) { offcet91 = (gtin.Length + serialNumber.Length) + 2; }
                    // id92start is offcet91 + 6, so for the example it is 35. The test below,
                    // codeLength − 35 − 4 == 44, holds for an 83-character code: 39 characters up
                    // to the end of "92", plus 44.
                    if (inputCode.Substring(offcet91 + 8, 2) == "92") { isContains92 = true; id92start = offcet91 + 6; }

                    // Reports the last "91" in the whole string as a 1-based position. For the
                    // example that is 32, unless "91" also occurs later inside the tail.
                    foreach (Match match in Regex.Matches(inputCode, id91))
                    {
                        offcet91Find = match.Index + 1;
                    }

                    // Records the position just after any "92" that leaves exactly 44 characters
                    // behind it. For the example that is 39.
                    foreach (Match match in Regex.Matches(inputCode, "92"))
                    {
                        if (codeLength - (match.Index + 2) == 44)
                        {
                            id92End = match.Index + 2;
                        }
                    }

                    if (isContains92)
                    {
                        if (codeLength - id92start - 4 == 44)
                        {
                            codeType = 5;
                            cryptoLength = 44;

                            // Decodes the 44-character tail as Base64 and splits it into a 28-byte
                            // body and its last four bytes. A tail that is not valid Base64 makes
                            // FromBase64String throw FormatException, and nothing here catches it.
                            byte[] cryptoTail = Convert.FromBase64String(inputCode.Substring(inputCode.Length - 44));
                            byte[] cryptoBody = new byte[28];
                            byte[] cryptoCrc = new byte[4];
                            Buffer.BlockCopy(cryptoTail, 0, cryptoBody, 0, 28);
                            Buffer.BlockCopy(cryptoTail, cryptoTail.Length - 4, cryptoCrc, 0, 4);

                            // The tail counts as OISM (list position 3) when the CRC-32 of the
                            // body, in BitConverter byte order, equals the last four bytes.
                            // Otherwise it counts as FM (list position 4).
                            if (BitConverter.GetBytes(Crc32Algorithm.Compute(cryptoBody)).SequenceEqual(cryptoCrc))
                            {
                                cryptoType = "OISM";
                                comboBoxMKCodeType_tag2100.SelectedIndex = 3;
                            }
                            else
                            {
                                cryptoType = "FM";
                                comboBoxMKCodeType_tag2100.SelectedIndex = 4;
                            }
                            textBoxField91Position.Text = offcet91Find.ToString();
                            textBoxField92Position.Text = id92End.ToString();
                        }
                        else if (codeLength - id92start - 4 == 88)
                        {
                            // An 88-character tail selects list position 2, "Len_88_FM_Check",
                            // without a CRC test.
                            codeType = 5;
                            cryptoLength = 88;
                            comboBoxMKCodeType_tag2100.SelectedIndex = 2;
                            textBoxField91Position.Text = offcet91Find.ToString();
                            textBoxField92Position.Text = id92End.ToString();
                        }
                    }

                    typeIs = "Code: " + inputCode + "\r\nGTIN: " + gtin + " Serial: " + serialNumber + "\r\nCode Len: " + cryptoLength.ToString() + "     " + cryptoType + "\r\nCode Type: GS1.M (#1305)\r\n91 Offset: " + offcet91Find.ToString() + "\r\n92 Offset: " + id92End.ToString() + "\r\n<GS>:" + tmpStr;
                }
                else if (Regex.IsMatch(inputCode, patOismX5_Len88_FM_Check.ToString())) //91|92 Crypt 45..88
                {
                    bool isContains92 = false;
                    if ((inputCode.Substring(0, 2) == "01") && (inputCode.Substring(16, 2) == "21")) { gtin = inputCode.Substring(2, gtinLen); }

                    int id91_Pos = 0;
                    // This scans positions 0..20 after "21" and keeps the last "91" found.
                    // That position is the serial length, and if no "91" is found the serial is
                    // empty.
                    for (int i = 0; i <= serialMaxLen; i++)
                    {
                        if (inputCode.Substring(gtinLen + 4 + i, 2) == id91)
                        {
                            id91_Pos = i;
                        }
                    }

                    // The serial length is the position of the last "91" found by the scan above.
                    // If the first "91" appears 13 characters after the "21", the serial is those
                    // 13 characters.
                    serialNumber = inputCode.Substring(gtinLen + 4, id91_Pos);
                    // The same offset arithmetic as the 44-character branch. Here the serial
                    // length comes from the scan, so serial lengths other than 13 and 20 also
                    // work.
                    if (inputCode.Substring((gtin.Length + serialNumber.Length) + offset, 2) == id91) { offcet91 = (gtin.Length + serialNumber.Length) + 2; }
                    if (inputCode.Substring(offcet91 + 8, 2) == "92") { isContains92 = true; id92start = offcet91 + 6; }

                    foreach (Match match in Regex.Matches(inputCode, id91))
                    {
                        offcet91Find = match.Index + 1;
                    }

                    // Here the "92" position is recorded only when exactly 88 characters follow
                    // it, so a 60-character tail leaves the 92 offset at 0.
                    foreach (Match match in Regex.Matches(inputCode, "92"))
                    {
                        if (codeLength - (match.Index + 2) == 88)
                        {
                            id92End = match.Index + 2;
                        }
                    }

                    if (isContains92)
                    {
                        if (codeLength - id92start - 4 == 44)
                        {
                            codeType = 5;
                            cryptoLength = 44;
                            comboBoxMKCodeType_tag2100.SelectedIndex = 3;
                            textBoxField91Position.Text = offcet91Find.ToString();
                            textBoxField92Position.Text = id92End.ToString();
                        }
                        else if (codeLength - id92start - 4 == 88)
                        {
                            codeType = 5;
                            cryptoLength = 88;
                            comboBoxMKCodeType_tag2100.SelectedIndex = 2;
                            textBoxField91Position.Text = offcet91Find.ToString();
                            textBoxField92Position.Text = id92End.ToString();
                        }
                    }

                    typeIs = "Code: " + inputCode + "\r\nGTIN: " + gtin + " Serial: " + serialNumber + "\r\nCode Len: " + cryptoLength.ToString() + "\r\nCode Type: GS1.M (#1305)\r\n91 Offset: " + offcet91Find.ToString() + "\r\n92 Offset: " + id92End.ToString() + "\r\n<GS>:" + tmpStr;
                }
                else if (Regex.IsMatch(inputCode, patFmX5.ToString()) || Regex.IsMatch(inputCode, patOismX5.ToString())) //FM
                {
                    // Starts as GS1 type 4 and switches to type 5 only when "92" sits where the
                    // offset arithmetic expects it and the tail is exactly 44 or 88 characters
                    // long.
                    codeType = 4;
                    comboBoxMKCodeType_tag2100.SelectedIndex = 0;
                    bool isContains92 = false; 
                    if ((inputCode.Substring(0, 2) == "01") && (inputCode.Substring(16, 2) == "21")) { gtin = inputCode.Substring(2, 14); }
                    if ((inputCode.Substring(16, 2) == "21") && (inputCode.Substring(31, 2) == "91")) { serialNumber = inputCode.Substring(16 + 2, 13); }
                    else if ((inputCode.Substring(16, 2) == "21") && (inputCode.Substring(38, 2) == "91")) { serialNumber = inputCode.Substring(16 + 2, 20); }
                    if (inputCode.Substring((gtin.Length + serialNumber.Length) + offset, 2) == "91") { offcet91 = (gtin.Length + serialNumber.Length) + 2; }
                    // For codes matched through the "240" pattern, "91"/"92" are usually not at
                    // these positions, so they stay type 4.
                    if (inputCode.Substring(offcet91 + 8, 2) == "92") { isContains92 = true; id92start = offcet91 + 6; }
                    if (isContains92)
                    {
						if (codeLength - id92start - 4 == 44)
						{
							codeType = 5;
							cryptoLength = 44;
							comboBoxMKCodeType_tag2100.SelectedIndex = 3;
						}
						else if (codeLength - id92start - 4 == 88)
						{
							codeType = 5;
							cryptoLength = 88;
							comboBoxMKCodeType_tag2100.SelectedIndex = 2;
						}
                    }

                    typeIs = "Code: " + inputCode + "\r\nGTIN: " + gtin + " Serial: " + serialNumber + "\r\nCode Len: " + cryptoLength.ToString() + "\r\nCode Type: GS1 (#1304)\r\n<GS>:" + tmpStr;
                }
                else if (Regex.IsMatch(inputCode, EGAIS20.ToString())) //EGAIS 20
                {
                    // EGAIS types are only labeled; no fields are extracted.
                    codeType = 8; //8 - Egais 20, 9 - Egais 30
                    comboBoxMKCodeType_tag2100.SelectedIndex = 0;
                    typeIs = "Code: " + inputCode + "\r\nCode Type: EGAIS 2.0"; //EGAIS 2.0
                }
                else if (Regex.IsMatch(inputCode, EGAIS30.ToString())) //EGAIS 30
                {
                    codeType = 9; //8 - Egais 20, 9 - Egais 30
                    comboBoxMKCodeType_tag2100.SelectedIndex = 0; 
                    typeIs = "Code: " + inputCode + "\r\nCode Type: EGAIS 3.0"; //EGAIS 3.0
                }
                else //UNKNOWN CODE TYPE
                {
                    // The fallback type 0 is written as "00".
                    codeType = 0;
                    comboBoxMKCodeType_tag2100.SelectedIndex = 0;
                    typeIs = "Code: " + inputCode + "\r\nUnknown Code";
                }

                // Pads to two digits, so type 5 becomes "05", which Save and the check buttons
                // parse back as 5.
                if(codeType <= 9)
                {
                    textBoxCodeType_13XX.Text = "0" + codeType.ToString();
                }
                else
                {
                    textBoxCodeType_13XX.Text = codeType.ToString();
                }
                
                textBoxCalcResult.Text = typeIs;

                // This shows the cleaned length, after separators and line breaks are removed.
                textBoxMKCodeLength.Text = inputCode.Length.ToString();
            }
        }

        /// <summary>
        /// List position 0 is Piece, as built in SetMCMeasure_2108. Only piece goods can be marked
        /// as subdivided, so any other measure clears and locks the checkbox.
        /// </summary>
        private void comboBoxCodeMeasureType_tag2108_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(comboBoxCodeMeasureType_tag2108.SelectedIndex != 0)
            {
                checkBoxSubdividedMKGoods_tag1291.Checked = false;
                checkBoxSubdividedMKGoods_tag1291.Enabled = false;
            }
            else
            {
                checkBoxSubdividedMKGoods_tag1291.Checked = true;
                checkBoxSubdividedMKGoods_tag1291.Enabled = true;
            }
        }

        private void labelFOIV_tag1262_Click(object sender, EventArgs e)
        {

        }

        private void textBoxMKCode_tag2000_TextChanged(object sender, EventArgs e)
        {
            string inputCode = textBoxMKCode_tag2000.Text;
        }

        private void CheckEnter (object sender, KeyPressEventArgs e)
        {
            char pName = e.KeyChar;//получаем код нажатого символа
        }

        /// <summary>
        /// Puts certain control characters into the code box as real characters, then refreshes the
        /// read-only preview in which separators appear as "&lt;GS&gt;".
        /// </summary>
        private void textBoxMKCode_tag2000_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                int selectPos = textBoxMKCode_tag2000.SelectionStart;
                // KeyChar is handled as its numeric code, so control characters such as GS (0x1D)
                // and RS (0x1E) can be matched as case labels.
                int keychar = e.KeyChar;
                switch (keychar)
                {
                    case 0x04:
                        this.textBoxMKCode_tag2000.Text = textBoxMKCode_tag2000.Text.Insert(this.textBoxMKCode_tag2000.SelectionStart, '\u0004'.ToString());
                        textBoxMKCode_tag2000.SelectionStart = selectPos + 6;
                        // Handled = true stops the text box from inserting the same character a
                        // second time after it was inserted above.
                        e.Handled = true;
                        break;

                    case 0x0A:
                        this.textBoxMKCode_tag2000.Text = textBoxMKCode_tag2000.Text.Insert(this.textBoxMKCode_tag2000.SelectionStart, '\n'.ToString());
                        textBoxMKCode_tag2000.SelectionStart = selectPos + 6;
                        e.Handled = true;
                        break;

                    case 0x1D://<GS>
                        this.textBoxMKCode_tag2000.Text = textBoxMKCode_tag2000.Text.Insert(this.textBoxMKCode_tag2000.SelectionStart, '\u001D'.ToString());
                        textBoxMKCode_tag2000.SelectionStart = selectPos + 6;
                        e.Handled = true;
                        break;

                    case 0x1E://<RS>
                        this.textBoxMKCode_tag2000.Text = textBoxMKCode_tag2000.Text.Insert(this.textBoxMKCode_tag2000.SelectionStart, '\u001E'.ToString());
                        textBoxMKCode_tag2000.SelectionStart = selectPos + 6;
                        e.Handled = true;
                        break;

                }
            }
            catch (Exception exc)
            { }

            // Both the real GS character and its typed escape text are shown as "<GS>". KeyPress
            // fires before the text box inserts an ordinary key, so the preview does not yet
            // include the character just typed.
            textBoxMKCode_tag2000_GS.Text = textBoxMKCode_tag2000.Text.Replace('\u001D'.ToString(), "<GS>").Replace("\\u001d", "<GS>").Replace("\\u003d", "=");
            
            // Enter runs the same parse as the MK Parser button.
            if (e.KeyChar == (char)Keys.Return)
            {
                buttonMKParser.PerformClick();
            }

        }

        /// <summary>
        /// Lists every GS1 application identifier that GS1Parser finds in the code, one "AI: …
        /// Value: …" line each.
        /// </summary>
        private void buttonCheckMC_Click(object sender, EventArgs e)
        {
            textBoxCalcResult.Clear();
            // Turns the typed escape text into the real separator that GS1Parser expects.
            string str = textBoxMKCode_tag2000.Text.Replace("\\u001d", '\u001D'.ToString());
            // ']' is also turned into the separator, so either entry style parses the same way.
            inputCode = str.Replace(']', '\u001D');//для печати
            
            // The second argument is passed as false; the result maps each AI found to its value
            // text.
            Dictionary<GS1Parser.AII, string> parseResult = GS1Parser.Parse(inputCode, false);
            
            // When nothing is found, resultstring is not rebuilt, so the box shows the result of
            // the previous run, or stays empty if there was none.
            if (parseResult.Values.Count > 0)
            {
                resultstring = ("AI Found: " + parseResult.Keys.Count.ToString() + "\r\n");
                for (int i = 0; i < parseResult.Values.Count; i++)
                {
                    resultstring += ("AI: " + parseResult.ElementAt(i).Key.ToString() + 
                    " Value: " + parseResult.ElementAt(i).Value.ToString() + "\r\n");

                }
            }
            // Shows the report built above.
            textBoxCalcResult.Text = resultstring;
        }

        /// <summary>
        /// Runs MKParser on the entered code, reports by message box whether it parsed, and then
        /// copies the parser's fields into the report and the offset, length, type and 2101 boxes.
        /// </summary>
        private void buttonMKParser_Click(object sender, EventArgs e)
        {
            // The user's separator text from the GS box (by default the six-character escape text)
            // is replaced with the real GS character. An empty GS box makes String.Replace throw
            // ArgumentException.
            inputCode = textBoxMKCode_tag2000.Text.Replace("\\u003d", "=").Replace("\r\n", "").Replace(textBoxGSSymbol.Text.ToString(), '\u001D'.ToString());//for Barcode - (" ]", '\u001D'.ToString())  
            // Codes with a separator are parsed with the flag set to true; codes without one get a
            // notice and are parsed with false. In both cases MKParser.MK is overwritten.
            if (inputCode.Contains('\u001D') || inputCode.Contains("\\u001d"))
            {
                // The boolean result only selects which message box is shown; the fields are
                // copied afterwards either way.
                if (MKParser.ParseMK(inputCode, true, 0x1D))
                {
                    using (new DialogCenteringService(this))
                    {
                        System.Windows.Forms.MessageBox.Show("KM Code parsed", Multilang.Re6Cache.Current.GetTextElement("TitleInfo"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    using (new DialogCenteringService(this))
                    {
                        System.Windows.Forms.MessageBox.Show("KM Code not parsed, please rechek code", Multilang.Re6Cache.Current.GetTextElement("TitleError"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    }
                }
            }
            else
            {
                using (new DialogCenteringService(this))
                {
                    System.Windows.Forms.MessageBox.Show("Code withot <GS>, not KM Code", Multilang.Re6Cache.Current.GetTextElement("TitleInfo"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                // A code without a separator is still parsed, so the boxes below reflect this code
                // and not an earlier one.
                MKParser.ParseMK(inputCode, false, 0x1D);
            }

            // Bytes of the cleaned code, used for the hex line at the end of the report.
            byte[] tmpStr_t = CustomEncoding.GetBytesFromString(MKParser.MK.MKCode2000);
            textBoxCalcResult.Text = resultstring;

            // The report puts the cleaned tag-2000 text next to its hex form, so the entered code
            // can be compared with what the parser kept.
            textBoxCalcResult.Text = "Code: " + MKParser.MK.MKCode2000 + "\r\nCode Type: " + MKParser.MK.MKCodeIs.ToString() +
                "\r\nCode #13xx: " + MKParser.MK.MKCodeType.ToString() + "\r\nGTIN (1): " + MKParser.MK.gtin +
                "\r\nSerial (21): " + MKParser.MK.serial + "\r\nPrice (8005): " + MKParser.MK.price +
                "\r\nMK Key (91): " + MKParser.MK.ai91 + "\r\nMK Signature (92): " + MKParser.MK.ai92 +
                "\r\nMK Checking Code (93): " + MKParser.MK.ai93 + "\r\nTag 2101: " + MKParser.MK.MKtag2101 +
                "\r\nTag 2000: " + MKParser.MK.MKCode2000 + "\r\nTag 2000 (HEX): " + bytesToString(tmpStr_t, MKParser.MK.offset91, MKParser.MK.offset92, MKParser.MK.offset93); //Для сравнения кода что вводят и Что выделилось.

            textBoxField91Position.Text = MKParser.MK.offset91.ToString();
            textBoxField92Position.Text = MKParser.MK.offset92.ToString();
            textBoxMKIDtag2101.Text = MKParser.MK.MKtag2101;
            textBoxMKCodeLength.Text = MKParser.MK.MKCode2000.Length.ToString();
            // Takes the third and fourth characters of the parser's code-type text. That text must
            // be at least four characters long, or Substring throws.
            textBoxCodeType_13XX.Text = MKParser.MK.MKCodeType.ToString().Substring(2,2);
            // The parser's 2100 type is used as a list position, so it must be between 0 and 5.
            comboBoxMKCodeType_tag2100.SelectedIndex = MKParser.MK.MKtype2100;
        }

        /// <summary>
        /// Writes each byte as uppercase hex with no padding, so 0x30 gives "30" and 0x05 gives
        /// "5". The output is not fixed-width, and byte boundaries cannot be recovered from it when
        /// values below 0x10 occur.
        /// </summary>
        private string bytesToString(byte[] bytesString, int offset91, int offset92, int offset93)
        {
            string tmpStr_t = "";

            for (int i = 0; i < bytesString.Length; i++)
            {
                // "X" without a width specifier gives one or two hex digits per byte.
                tmpStr_t += bytesString[i].ToString("X");
            }

            return tmpStr_t;
        }

        /// <summary>
        /// Sends the parsed code to the device for a check, but only with the port open and no
        /// receipt open. Before sending, it refreshes the report and boxes the same way MK Parser
        /// does.
        /// </summary>
        private void buttonCheckKMinOISM_Click(object sender, EventArgs e)
        {
            // A closed port only shows an error; nothing is parsed or sent.
            if (PrinterAPI.PortIsOpened)
            {
                APIReceiptStatusResponse receiptStatus = PrinterAPI.GetReceiptStatus(OperatorPassword);
                // Either a fiscal or a non-fiscal receipt in progress blocks the check.
                if (!receiptStatus.FiscalReceiptInProgress && !receiptStatus.NotFiscalReceiptInProgress)
                {
                    // The same normalization as MK Parser, including the ArgumentException when
                    // the GS box is empty.
                    inputCode = textBoxMKCode_tag2000.Text.Replace("\\u003d", "=").Replace("\r\n", "").Replace(textBoxGSSymbol.Text.ToString(), '\u001D'.ToString());//for Barcode - (" ]", '\u001D'.ToString())
                    if ((inputCode.Contains('\u001D') || inputCode.Contains("\\u001d")))
                    {
                        MKParser.ParseMK(inputCode, true, 0x1D);
                    }
                    else
                    {
                        MKParser.ParseMK(inputCode, false, 0x1D);
                    }

                    byte[] tmpStr_t = CustomEncoding.GetBytesFromString(MKParser.MK.MKCode2000);
                    textBoxCalcResult.Text = resultstring;

                    textBoxCalcResult.Text = "Code: " + MKParser.MK.MKCode2000 + "\r\nCode Type: " + MKParser.MK.MKCodeIs.ToString() +
                        "\r\nCode #13xx: " + MKParser.MK.MKCodeType.ToString() + "\r\nGTIN (1): " + MKParser.MK.gtin +
                        "\r\nSerial (21): " + MKParser.MK.serial + "\r\nPrice (8005): " + MKParser.MK.price +
                        "\r\nMK Key (91): " + MKParser.MK.ai91 + "\r\nMK Signature (92): " + MKParser.MK.ai92 +
                        "\r\nMK Checking Code (93): " + MKParser.MK.ai93 + "\r\nTag 2101: " + MKParser.MK.MKtag2101 +
                        "\r\nTag 2000: " + MKParser.MK.MKCode2000 + "\r\nTag 2000 (HEX): " + bytesToString(tmpStr_t, MKParser.MK.offset91, MKParser.MK.offset92, MKParser.MK.offset93); //Для сравнения кода что вводят и Что выделилось.

                    textBoxField91Position.Text = MKParser.MK.offset91.ToString();
                    textBoxField92Position.Text = MKParser.MK.offset92.ToString();
                    textBoxMKIDtag2101.Text = MKParser.MK.MKtag2101;
                    textBoxMKCodeLength.Text = MKParser.MK.MKCode2000.Length.ToString();
                    textBoxCodeType_13XX.Text = MKParser.MK.MKCodeType.ToString().Substring(2, 2);
                    comboBoxMKCodeType_tag2100.SelectedIndex = MKParser.MK.MKtype2100;

                    // Row-data mode sends the 255 marker instead of the parser's 2100 type, the
                    // same marker that Save stores.
                    int MKType = 255;
                    if(checkBoxMKRowData.Checked == true)
                    {
                        MKType = 255;
                    }
                    else
                    {
                        MKType = MKParser.MK.MKtype2100;
                    }

                    // The out parameter always replaces this initial 1000. "1" becomes 100 with
                    // two decimals, "0.5" becomes 50, and text that cannot be parsed becomes 0.
                    long Numerator = 1000; // write by decimalDigits = 2
                    ConvertTextToLongNumber(textBoxNumerator_tag1293.Text.ToString(), 2, out Numerator);
                    long Denominator = 1000; // write by decimalDigits = 2
                    ConvertTextToLongNumber(textBoxDenominator_tag1294.Text.ToString(), 2, out Denominator);

                    // CheckKM
                    APIBaseResponse apiCheckKMResponse =
                            PrinterAPI.CheckKM(
                                OperatorPassword,
                                textBoxKMSaleItem.Text,
                                MKParser.MK.MKCode2000,
                                checkBoxSubdividedMKGoods_tag1291.Checked,
                                MKType,
                                MKParser.MK.MKCode2000.Length,
                                MKParser.MK.MKCode2000,
                                MKParser.MK.offset91,
                                MKParser.MK.offset92,
                                Int32.Parse(textBoxCodeType_13XX.Text),
                                true,
                                (int)((MCMeasure_2108Enum)comboBoxCodeMeasureType_tag2108.SelectedValue),
                                Numerator,
                                Denominator);
                    // Every response, successful or not, is written to the log box before the
                    // message box appears.
                    LogResponseToTextbox.LogResponse(textBoxLog, "CheckKM", apiCheckKMResponse);
                    
                    // ErrorCode 0 is success; any other code is shown together with the
                    // description from the same response.
                    if (apiCheckKMResponse.ErrorCode == 0)
                    {
                        using (new DialogCenteringService(this))
                        {
                            System.Windows.Forms.MessageBox.Show(Multilang.Re6Cache.Current.GetTextElement("E_SUCCESS"), Multilang.Re6Cache.Current.GetTextElement("TitleInfo"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        using (new DialogCenteringService(this))
                        {
                            System.Windows.Forms.MessageBox.Show(apiCheckKMResponse.ErrorCode.ToString() + ": " + apiCheckKMResponse.ErrorDescription, Multilang.Re6Cache.Current.GetTextElement("TitleError"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        }
                    }
                }
                else
                {
                    using (new DialogCenteringService(this))
                    {
                        System.Windows.Forms.MessageBox.Show(Multilang.Re6Cache.Current.GetTextElement("E_OPEN_TCK_PRESENT"), Multilang.Re6Cache.Current.GetTextElement("TitleError"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    }
                }
            }
            else
            {
                using (new DialogCenteringService(this))
                {
                    System.Windows.Forms.MessageBox.Show(Multilang.Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"), Multilang.Re6Cache.Current.GetTextElement("TitleError"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Turns decimal text into an integer scaled by 10^decimalDigits. Extra fraction digits are
        /// cut off, not rounded. It returns false and sets result to 0 for empty text, unparsable
        /// text, or more than one separator.
        /// </summary>
        private bool ConvertTextToLongNumber(string value, int decimalDigits, out long result)
        {
            bool complete = false;
            result = 0;

            if (!string.IsNullOrEmpty(value))
            {
                //replace all , - > .
                value = value.Replace(",", ".");

                // A comma is read as the decimal separator, so "1,5" and "1.5" are treated the
                // same.
                int countDot = value.Count(x => x == '.');

                // With no separator the whole number is scaled. "12" with two decimals gives 1200.
                if (countDot <= 0)
                {
                    if (long.TryParse(value, out result))
                    {
                        // The multiply loop stands in for scaling by 10^decimalDigits.
                        for (int i = 0; i < decimalDigits; i++)
                        {
                            result *= 10;
                        }

                        complete = true;
                    }
                    else
                    {
                        result = 0;
                    }
                }
                else if (countDot == 1)
                {
                    // Joins the integer part with a fraction cut or padded to decimalDigits. "1.5"
                    // gives "1"+"50" = 150, "1.239" gives "1"+"23" = 123, and ".5" gives ""+"50" =
                    // 50.
                    var strArray = value.Split('.');
                    // Fractions longer than decimalDigits are truncated; shorter ones are padded
                    // with zeros on the right.
                    var fractionPart = strArray[1].Length > decimalDigits ? strArray[1].Substring(0, decimalDigits) : strArray[1].PadRight(decimalDigits, '0');
                    if (long.TryParse(string.Format("{0}{1}", strArray[0], fractionPart), out result))
                    {
                        complete = true;
                    }
                    else
                    {
                        result = 0;
                    }
                }
            }

            return complete;
        }

        /// <summary>
        /// Sends a CheckMK request built from the code box, two optional extra goods codes, the
        /// quantity, the fraction and the planned status. The last error is fetched and shown when
        /// the device answers with a nonzero code.
        /// </summary>
        private void buttonCheckKT_Click(object sender, EventArgs e)
        {
            // The same separator normalization as the other parse buttons.
            inputCode = textBoxMKCode_tag2000.Text.Replace("\\u003d", "=").Replace("\r\n", "").Replace(textBoxGSSymbol.Text.ToString(), '\u001D'.ToString());
            // With KT checked, the parse is skipped: the code is sent as it was entered, with the
            // positions and types that the boxes hold.
            if (checkBoxKT.Checked == false)
            {
                if (inputCode.Contains('\u001D') || inputCode.Contains("\\u001d"))
                {
                    MKParser.ParseMK(inputCode, true, 0x1D);
                }
                else
                {
                    MKParser.ParseMK(inputCode, false, 0x1D);
                }
            }
            else
            {
                // Only the code text in MKParser.MK is replaced; its other fields keep the values
                // from the last parse, and the offsets sent below come from the text boxes.
                MKParser.MK.MKCode2000 = inputCode;
            }

            // The two extra goods codes go through the same separator and '=' cleanup as the main
            // code, and their lengths are taken after that cleanup.
            string codeOfGoods_1162_21_GS1_91 = textBoxCodeOfGoods2.Text.Replace("\\u003d", "=").Replace("\r\n", "").Replace(textBoxGSSymbol.Text.ToString(), '\u001D'.ToString());
            string codeOfGoods_1162_1s01_8_20 = textBoxCodeOfGoods3.Text.Replace("\\u003d", "=").Replace("\r\n", "").Replace(textBoxGSSymbol.Text.ToString(), '\u001D'.ToString());


            byte[] mkToByte = CustomEncoding.GetBytesFromString(MKParser.MK.MKCode2000);

            CodeOfGoodsEnum codeOfGoodsType = CodeOfGoodsEnum.OK_Mark;
            ReceiptTypeEnum checkType = (ReceiptTypeEnum)сomboBoxCheckDocType.SelectedValue;
            int MCMeasureValue = (int)((MCMeasure_2108Enum)comboBoxCodeMeasureType_tag2108.SelectedValue);

            // Two decimals for the fraction: "1" gives 100. Text that fails to convert gives 0,
            // because the out parameter replaces the 1000.
            long Numerator = 1000; // write by decimalDigits = 2
            ConvertTextToLongNumber(textBoxNumerator_tag1293.Text.ToString(), 2, out Numerator);
            long Denominator = 1000;// write by decimalDigits = 2
            ConvertTextToLongNumber(textBoxDenominator_tag1294.Text.ToString(), 2, out Denominator);
                        
            // Quantity uses three decimals: "1" gives 1000, and "0.5" gives 500.
            long quantity = 1000; // write by decimalDigits = 3
            ConvertTextToLongNumber(textBoxQuantity.Text.ToString(), 3, out quantity);
            
            
            GoodsPlanedStatusEnum planedStatus_2003 = GoodsPlanedStatusEnum.NotChanged;
            // The planned-status value comes from the bound row; this cast needs an item to be
            // selected.
            planedStatus_2003 = (GoodsPlanedStatusEnum)comboBoxPlanedStatus_tag2003.SelectedValue;
            //Смысл @2003
            /*
            1 PcsRealized - Числовой реквизит, имеющий значение предмета, штука, номенклатурная единица с учетом особенностей
               предметно - количественного учета
            2 MeasuredInRealization - Количественный реквизит, имеющий значение вес, объем, длина
                с учетом особенностей предметно - количественного учета
            3 PcsReturn - Числовой реквизит, имеющий значение предмета, штука, номенклатурная единица по возврату
                с учетом особенностей предметно - количественного учета
            4 MeasuredReturn - Количественный реквизит, имеющий значение вес, объем, длина по возврату
                с учетом предметно - количественного учета
            5 PcsInRealization - Числовой реквизит, имеющий значение предмета, штука, номенклатурная единица
                без учета особенностей предметно - количественного учета
            6 MeasuredRealized - Количественный реквизит, имеющий значение вес, объем, длина
                без учета предметно - количественного учета
            */

            if (checkBoxKM.Checked == true)
            {
                // KM checked sends OK_Mark; otherwise EGAIS_20 is sent.
                codeOfGoodsType = CodeOfGoodsEnum.OK_Mark;
            }
            else
            {
                codeOfGoodsType = CodeOfGoodsEnum.EGAIS_20;
            }

            // The 2100 type is the list position in the code-type combo.
            int codeType_2100 = comboBoxMKCodeType_tag2100.SelectedIndex;
            
            if(codeType_2100 == 6)
            {
                codeType_2100 = 255;
            }

            // The 91 and 92 offsets and all three 13XX types are read from their boxes with
            // Int16.Parse, which throws on empty text, non-digits, or values beyond the short
            // range. The defaults "255" and "00" parse to 255 and 0.
            APICheckMKResponse apiCheckMKResponse = 
                PrinterAPI.CheckMK(
                    OperatorPassword, 
                    this.checkBoxHasCodeOfGoods1.Checked,
                    codeOfGoodsType,
                    this.checkBoxSubdividedMKGoods_tag1291.Checked,
                    quantity,
                    codeType_2100,
                    MKParser.MK.MKCode2000.Length,
                    MKParser.MK.MKCode2000,
                    Int16.Parse(this.textBoxField91Position.Text), 
                    Int16.Parse(this.textBoxField92Position.Text),
                    Int16.Parse(this.textBoxCodeType_13XX.Text), //CodeType 13xx
                    checkBoxMKNoOism.Checked,
                    checkBoxHasMKID_tag2101.Checked,
                    textBoxMKIDtag2101.Text,
                    checkBoxHasPlaningStatus_tag2003.Checked,
                    Convert.ToInt32(planedStatus_2003),
                    Numerator,
                    Denominator,
                    MCMeasureValue,
                    checkBoxHasCodeOfGoods2.Checked,
                    codeOfGoods_1162_21_GS1_91.Length,
                    codeOfGoods_1162_21_GS1_91,
                    Int16.Parse(this.textBoxCodeOfGoods2Type_13XX.Text),
                    checkBoxHasCodeOfGoods3.Checked,
                    codeOfGoods_1162_1s01_8_20.Length,
                    codeOfGoods_1162_1s01_8_20,
                    Int16.Parse(this.textBoxCodeOfGoods3Type_13XX.Text)
                    );
            LogResponseToTextbox.LogResponse(textBoxLog, "CheckMK", apiCheckMKResponse);

            // A nonzero code in the immediate response triggers a separate GetLastError request,
            // whose code and description are shown.
            if (apiCheckMKResponse.ErrorCode != 0)
            {
                // The message uses the last-error response, not the description carried by the
                // CheckMK response.
                APILastErrorResponse ler = PrinterAPI.GetLastError(OperatorPassword);
                string errMessage = ("Error." + "\n" + "Error code: " + ler.LastErrorCode.ToString() + "\n" + "Error Description: " + ler.LastErrorDescription);
                using (new DialogCenteringService(this))
                {
                    System.Windows.Forms.MessageBox.Show(this, errMessage, Multilang.Re6Cache.Current.GetTextElement("TitleError"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }
        }

    }
}
