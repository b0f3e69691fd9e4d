namespace Custom.Fiscal.RUSProtocolTEST
{
    partial class FFD12MKForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanelMKMainForm = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxhasBranchOfpaymentSubject_tag1260 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.labelFOIV_tag1262 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.labelDateOfDocReason_1263 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.labelNumberOfDocReason_1264 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.labelValueOfBrunchProperty1265 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.dateTimePickerDateOfDocReason_tag1263 = new System.Windows.Forms.DateTimePicker();
            this.textBoxFOIV_tag1262 = new System.Windows.Forms.TextBox();
            this.textBoxNumberOfDocReason_tag1264 = new System.Windows.Forms.TextBox();
            this.textBoxValueOfBrunchProperty_tag1265 = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxSubdividedMKGoods_tag1291 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.baseLabel2 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.labelNumerator_1293 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.labelDenominator_1294 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.textBoxDenominator_tag1294 = new System.Windows.Forms.TextBox();
            this.textBoxNumerator_tag1293 = new System.Windows.Forms.TextBox();
            this.labelMKCode_tag2000 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.labelCodeMeasureType_tag2108 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.labelMKCodeType_2100 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.comboBoxMKCodeType_tag2100 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseComboBox();
            this.labelMKCodeLength = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.labelField91Position = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.textBoxField91Position = new System.Windows.Forms.TextBox();
            this.buttonCalculate = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.labelField92Position = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.textBoxField92Position = new System.Windows.Forms.TextBox();
            this.labelCodeType = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.textBoxCodeType_13XX = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxHasCodeOfGoods2 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.checkBoxHasCodeOfGoods3 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.textBoxCodeOfGoods2 = new System.Windows.Forms.TextBox();
            this.textBoxCodeOfGoods3 = new System.Windows.Forms.TextBox();
            this.baseLabel1 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.baseLabel3 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.textBoxCodeOfGoods2Type_13XX = new System.Windows.Forms.TextBox();
            this.textBoxCodeOfGoods3Type_13XX = new System.Windows.Forms.TextBox();
            this.checkBoxHasCodeOfGoods1 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.textBoxCalcResult = new System.Windows.Forms.TextBox();
            this.textBoxMKCodeLength = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxMKIDtag2101 = new System.Windows.Forms.TextBox();
            this.textBoxMKCode_tag2000_GS = new System.Windows.Forms.TextBox();
            this.textBoxMKCode_tag2000 = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.labelGSType = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.textBoxGSSymbol = new System.Windows.Forms.TextBox();
            this.labelMKwithGS = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.checkBoxHasMKID_tag2101 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonMKParser = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonCheckKMinOISM = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonCheckMC = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxKM = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.checkBoxKT = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.сomboBoxCheckDocType = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseComboBox();
            this.buttonCheckKT = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.labelKMSaleItem = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxKMSaleItem = new System.Windows.Forms.TextBox();
            this.comboBoxCodeMeasureType_tag2108 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseComboBox();
            this.textBoxQuantity = new System.Windows.Forms.TextBox();
            this.comboBoxPlanedStatus_tag2003 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseComboBox();
            this.checkBoxHasPlaningStatus_tag2003 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.buttonExit = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonClearMKData = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonSave = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.checkBoxMKRowData = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.checkBoxMKNoOism = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.tableLayoutPanelMKMainForm.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMKMainForm
            // 
            this.tableLayoutPanelMKMainForm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanelMKMainForm.ColumnCount = 2;
            this.tableLayoutPanelMKMainForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMKMainForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMKMainForm.Controls.Add(this.tableLayoutPanel1, 1, 2);
            this.tableLayoutPanelMKMainForm.Controls.Add(this.tableLayoutPanel2, 0, 2);
            this.tableLayoutPanelMKMainForm.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanelMKMainForm.Controls.Add(this.buttonExit, 1, 4);
            this.tableLayoutPanelMKMainForm.Controls.Add(this.buttonClearMKData, 1, 0);
            this.tableLayoutPanelMKMainForm.Controls.Add(this.tableLayoutPanel6, 0, 0);
            this.tableLayoutPanelMKMainForm.Controls.Add(this.textBoxLog, 0, 3);
            this.tableLayoutPanelMKMainForm.Location = new System.Drawing.Point(-2, 1);
            this.tableLayoutPanelMKMainForm.Name = "tableLayoutPanelMKMainForm";
            this.tableLayoutPanelMKMainForm.RowCount = 5;
            this.tableLayoutPanelMKMainForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelMKMainForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 514F));
            this.tableLayoutPanelMKMainForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMKMainForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanelMKMainForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelMKMainForm.Size = new System.Drawing.Size(988, 862);
            this.tableLayoutPanelMKMainForm.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.02247F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.97753F));
            this.tableLayoutPanel1.Controls.Add(this.checkBoxhasBranchOfpaymentSubject_tag1260, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelFOIV_tag1262, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelDateOfDocReason_1263, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelNumberOfDocReason_1264, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelValueOfBrunchProperty1265, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.dateTimePickerDateOfDocReason_tag1263, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.textBoxFOIV_tag1262, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBoxNumberOfDocReason_tag1264, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.textBoxValueOfBrunchProperty_tag1265, 1, 4);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(497, 552);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(488, 127);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // checkBoxhasBranchOfpaymentSubject_tag1260
            // 
            this.checkBoxhasBranchOfpaymentSubject_tag1260.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxhasBranchOfpaymentSubject_tag1260.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.checkBoxhasBranchOfpaymentSubject_tag1260, 2);
            this.checkBoxhasBranchOfpaymentSubject_tag1260.Location = new System.Drawing.Point(113, 4);
            this.checkBoxhasBranchOfpaymentSubject_tag1260.Name = "checkBoxhasBranchOfpaymentSubject_tag1260";
            this.checkBoxhasBranchOfpaymentSubject_tag1260.Size = new System.Drawing.Size(262, 17);
            this.checkBoxhasBranchOfpaymentSubject_tag1260.TabIndex = 23;
            this.checkBoxhasBranchOfpaymentSubject_tag1260.Text = "Branch property of payment subject (#1260/1265)";
            this.checkBoxhasBranchOfpaymentSubject_tag1260.Translatable = true;
            this.checkBoxhasBranchOfpaymentSubject_tag1260.UseVisualStyleBackColor = true;
            // 
            // labelFOIV_tag1262
            // 
            this.labelFOIV_tag1262.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelFOIV_tag1262.AutoSize = true;
            this.labelFOIV_tag1262.Location = new System.Drawing.Point(155, 31);
            this.labelFOIV_tag1262.Name = "labelFOIV_tag1262";
            this.labelFOIV_tag1262.Size = new System.Drawing.Size(144, 13);
            this.labelFOIV_tag1262.TabIndex = 0;
            this.labelFOIV_tag1262.Text = "FOIV (#1262) (Num 001-072)";
            this.labelFOIV_tag1262.Translatable = true;
            this.labelFOIV_tag1262.Click += new System.EventHandler(this.labelFOIV_tag1262_Click);
            // 
            // labelDateOfDocReason_1263
            // 
            this.labelDateOfDocReason_1263.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelDateOfDocReason_1263.AutoSize = true;
            this.labelDateOfDocReason_1263.Location = new System.Drawing.Point(152, 56);
            this.labelDateOfDocReason_1263.Name = "labelDateOfDocReason_1263";
            this.labelDateOfDocReason_1263.Size = new System.Drawing.Size(147, 13);
            this.labelDateOfDocReason_1263.TabIndex = 0;
            this.labelDateOfDocReason_1263.Text = "Date Of Doc Reason (#1263)";
            this.labelDateOfDocReason_1263.Translatable = true;
            // 
            // labelNumberOfDocReason_1264
            // 
            this.labelNumberOfDocReason_1264.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelNumberOfDocReason_1264.AutoSize = true;
            this.labelNumberOfDocReason_1264.Location = new System.Drawing.Point(138, 81);
            this.labelNumberOfDocReason_1264.Name = "labelNumberOfDocReason_1264";
            this.labelNumberOfDocReason_1264.Size = new System.Drawing.Size(161, 13);
            this.labelNumberOfDocReason_1264.TabIndex = 0;
            this.labelNumberOfDocReason_1264.Text = "Number Of Doc Reason (#1264)";
            this.labelNumberOfDocReason_1264.Translatable = true;
            // 
            // labelValueOfBrunchProperty1265
            // 
            this.labelValueOfBrunchProperty1265.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelValueOfBrunchProperty1265.AutoSize = true;
            this.labelValueOfBrunchProperty1265.Location = new System.Drawing.Point(132, 107);
            this.labelValueOfBrunchProperty1265.Name = "labelValueOfBrunchProperty1265";
            this.labelValueOfBrunchProperty1265.Size = new System.Drawing.Size(167, 13);
            this.labelValueOfBrunchProperty1265.TabIndex = 0;
            this.labelValueOfBrunchProperty1265.Text = "Value Of Brunch Property (#1265)";
            this.labelValueOfBrunchProperty1265.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelValueOfBrunchProperty1265.Translatable = true;
            // 
            // dateTimePickerDateOfDocReason_tag1263
            // 
            this.dateTimePickerDateOfDocReason_tag1263.Location = new System.Drawing.Point(305, 53);
            this.dateTimePickerDateOfDocReason_tag1263.Name = "dateTimePickerDateOfDocReason_tag1263";
            this.dateTimePickerDateOfDocReason_tag1263.Size = new System.Drawing.Size(162, 20);
            this.dateTimePickerDateOfDocReason_tag1263.TabIndex = 25;
            // 
            // textBoxFOIV_tag1262
            // 
            this.textBoxFOIV_tag1262.Location = new System.Drawing.Point(305, 28);
            this.textBoxFOIV_tag1262.MaxLength = 3;
            this.textBoxFOIV_tag1262.Name = "textBoxFOIV_tag1262";
            this.textBoxFOIV_tag1262.Size = new System.Drawing.Size(163, 20);
            this.textBoxFOIV_tag1262.TabIndex = 24;
            // 
            // textBoxNumberOfDocReason_tag1264
            // 
            this.textBoxNumberOfDocReason_tag1264.Location = new System.Drawing.Point(305, 78);
            this.textBoxNumberOfDocReason_tag1264.MaxLength = 32;
            this.textBoxNumberOfDocReason_tag1264.Name = "textBoxNumberOfDocReason_tag1264";
            this.textBoxNumberOfDocReason_tag1264.Size = new System.Drawing.Size(163, 20);
            this.textBoxNumberOfDocReason_tag1264.TabIndex = 26;
            // 
            // textBoxValueOfBrunchProperty_tag1265
            // 
            this.textBoxValueOfBrunchProperty_tag1265.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxValueOfBrunchProperty_tag1265.Location = new System.Drawing.Point(305, 103);
            this.textBoxValueOfBrunchProperty_tag1265.MaxLength = 32;
            this.textBoxValueOfBrunchProperty_tag1265.Name = "textBoxValueOfBrunchProperty_tag1265";
            this.textBoxValueOfBrunchProperty_tag1265.Size = new System.Drawing.Size(163, 20);
            this.textBoxValueOfBrunchProperty_tag1265.TabIndex = 27;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.21622F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.78378F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel5, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelMKCode_tag2000, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelCodeMeasureType_tag2108, 0, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 552);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 65.87302F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34.12698F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(488, 127);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel2.SetColumnSpan(this.tableLayoutPanel5, 2);
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.checkBoxSubdividedMKGoods_tag1291, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.baseLabel2, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.labelNumerator_1293, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.labelDenominator_1294, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.textBoxDenominator_tag1294, 2, 2);
            this.tableLayoutPanel5.Controls.Add(this.textBoxNumerator_tag1293, 0, 2);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(482, 77);
            this.tableLayoutPanel5.TabIndex = 5;
            // 
            // checkBoxSubdividedMKGoods_tag1291
            // 
            this.checkBoxSubdividedMKGoods_tag1291.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxSubdividedMKGoods_tag1291.AutoSize = true;
            this.checkBoxSubdividedMKGoods_tag1291.Checked = true;
            this.checkBoxSubdividedMKGoods_tag1291.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tableLayoutPanel5.SetColumnSpan(this.checkBoxSubdividedMKGoods_tag1291, 3);
            this.checkBoxSubdividedMKGoods_tag1291.Location = new System.Drawing.Point(111, 4);
            this.checkBoxSubdividedMKGoods_tag1291.Name = "checkBoxSubdividedMKGoods_tag1291";
            this.checkBoxSubdividedMKGoods_tag1291.Size = new System.Drawing.Size(259, 17);
            this.checkBoxSubdividedMKGoods_tag1291.TabIndex = 20;
            this.checkBoxSubdividedMKGoods_tag1291.Text = "Subdivided quantity of marked goods (tag #1291)";
            this.checkBoxSubdividedMKGoods_tag1291.Translatable = true;
            this.checkBoxSubdividedMKGoods_tag1291.UseVisualStyleBackColor = true;
            // 
            // baseLabel2
            // 
            this.baseLabel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.baseLabel2.AutoSize = true;
            this.baseLabel2.Location = new System.Drawing.Point(235, 57);
            this.baseLabel2.Name = "baseLabel2";
            this.baseLabel2.Size = new System.Drawing.Size(12, 13);
            this.baseLabel2.TabIndex = 3;
            this.baseLabel2.Text = "/";
            this.baseLabel2.Translatable = true;
            // 
            // labelNumerator_1293
            // 
            this.labelNumerator_1293.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelNumerator_1293.AutoSize = true;
            this.labelNumerator_1293.Location = new System.Drawing.Point(132, 31);
            this.labelNumerator_1293.Name = "labelNumerator_1293";
            this.labelNumerator_1293.Size = new System.Drawing.Size(96, 13);
            this.labelNumerator_1293.TabIndex = 4;
            this.labelNumerator_1293.Text = "Numerator (#1293)";
            this.labelNumerator_1293.Translatable = true;
            // 
            // labelDenominator_1294
            // 
            this.labelDenominator_1294.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDenominator_1294.AutoSize = true;
            this.labelDenominator_1294.Location = new System.Drawing.Point(254, 31);
            this.labelDenominator_1294.Name = "labelDenominator_1294";
            this.labelDenominator_1294.Size = new System.Drawing.Size(107, 13);
            this.labelDenominator_1294.TabIndex = 5;
            this.labelDenominator_1294.Text = "Denominator (#1294)";
            this.labelDenominator_1294.Translatable = true;
            // 
            // textBoxDenominator_tag1294
            // 
            this.textBoxDenominator_tag1294.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxDenominator_tag1294.Location = new System.Drawing.Point(254, 53);
            this.textBoxDenominator_tag1294.MaxLength = 8;
            this.textBoxDenominator_tag1294.Name = "textBoxDenominator_tag1294";
            this.textBoxDenominator_tag1294.Size = new System.Drawing.Size(67, 20);
            this.textBoxDenominator_tag1294.TabIndex = 22;
            // 
            // textBoxNumerator_tag1293
            // 
            this.textBoxNumerator_tag1293.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.textBoxNumerator_tag1293.Location = new System.Drawing.Point(161, 53);
            this.textBoxNumerator_tag1293.MaxLength = 8;
            this.textBoxNumerator_tag1293.Name = "textBoxNumerator_tag1293";
            this.textBoxNumerator_tag1293.Size = new System.Drawing.Size(67, 20);
            this.textBoxNumerator_tag1293.TabIndex = 21;
            // 
            // labelMKCode_tag2000
            // 
            this.labelMKCode_tag2000.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelMKCode_tag2000.AutoSize = true;
            this.labelMKCode_tag2000.Location = new System.Drawing.Point(401, 98);
            this.labelMKCode_tag2000.Name = "labelMKCode_tag2000";
            this.labelMKCode_tag2000.Size = new System.Drawing.Size(84, 13);
            this.labelMKCode_tag2000.TabIndex = 7;
            this.labelMKCode_tag2000.Text = "MK Code (2000)";
            this.labelMKCode_tag2000.Translatable = true;
            this.labelMKCode_tag2000.Visible = false;
            // 
            // labelCodeMeasureType_tag2108
            // 
            this.labelCodeMeasureType_tag2108.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelCodeMeasureType_tag2108.AutoSize = true;
            this.labelCodeMeasureType_tag2108.Location = new System.Drawing.Point(242, 98);
            this.labelCodeMeasureType_tag2108.Name = "labelCodeMeasureType_tag2108";
            this.labelCodeMeasureType_tag2108.Size = new System.Drawing.Size(78, 13);
            this.labelCodeMeasureType_tag2108.TabIndex = 15;
            this.labelCodeMeasureType_tag2108.Text = "Measure Type:";
            this.labelCodeMeasureType_tag2108.Translatable = true;
            this.labelCodeMeasureType_tag2108.Visible = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanelMKMainForm.SetColumnSpan(this.tableLayoutPanel3, 2);
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.83592F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 76.16408F));
            this.tableLayoutPanel3.Controls.Add(this.labelMKCodeType_2100, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.comboBoxMKCodeType_tag2100, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelMKCodeLength, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.textBoxCalcResult, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.textBoxMKCodeLength, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel8, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel7, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.labelKMSaleItem, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel10, 1, 2);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 38);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 7;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 135F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 74F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(982, 508);
            this.tableLayoutPanel3.TabIndex = 2;
            // 
            // labelMKCodeType_2100
            // 
            this.labelMKCodeType_2100.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelMKCodeType_2100.AutoSize = true;
            this.labelMKCodeType_2100.Location = new System.Drawing.Point(117, 6);
            this.labelMKCodeType_2100.Name = "labelMKCodeType_2100";
            this.labelMKCodeType_2100.Size = new System.Drawing.Size(114, 13);
            this.labelMKCodeType_2100.TabIndex = 0;
            this.labelMKCodeType_2100.Text = "MK Code Type  (2100)";
            this.labelMKCodeType_2100.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelMKCodeType_2100.Translatable = true;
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
            this.comboBoxMKCodeType_tag2100.Location = new System.Drawing.Point(237, 3);
            this.comboBoxMKCodeType_tag2100.Name = "comboBoxMKCodeType_tag2100";
            this.comboBoxMKCodeType_tag2100.Size = new System.Drawing.Size(160, 21);
            this.comboBoxMKCodeType_tag2100.TabIndex = 5;
            this.comboBoxMKCodeType_tag2100.Text = "Unknown";
            this.comboBoxMKCodeType_tag2100.Translatable = true;
            // 
            // labelMKCodeLength
            // 
            this.labelMKCodeLength.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelMKCodeLength.AutoSize = true;
            this.labelMKCodeLength.Location = new System.Drawing.Point(144, 31);
            this.labelMKCodeLength.Name = "labelMKCodeLength";
            this.labelMKCodeLength.Size = new System.Drawing.Size(87, 13);
            this.labelMKCodeLength.TabIndex = 0;
            this.labelMKCodeLength.Text = "MK Code Length";
            this.labelMKCodeLength.Translatable = true;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel4.ColumnCount = 8;
            this.tableLayoutPanel3.SetColumnSpan(this.tableLayoutPanel4, 2);
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 141F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 59F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 141F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 59F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 262F));
            this.tableLayoutPanel4.Controls.Add(this.labelField91Position, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.textBoxField91Position, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.buttonCalculate, 7, 0);
            this.tableLayoutPanel4.Controls.Add(this.labelField92Position, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.textBoxField92Position, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.labelCodeType, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.textBoxCodeType_13XX, 5, 0);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel12, 0, 1);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 210);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(982, 74);
            this.tableLayoutPanel4.TabIndex = 13;
            // 
            // labelField91Position
            // 
            this.labelField91Position.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelField91Position.AutoSize = true;
            this.labelField91Position.Location = new System.Drawing.Point(52, 5);
            this.labelField91Position.Name = "labelField91Position";
            this.labelField91Position.Size = new System.Drawing.Size(86, 13);
            this.labelField91Position.TabIndex = 9;
            this.labelField91Position.Text = "Field “91” Offset:";
            this.labelField91Position.Translatable = true;
            // 
            // textBoxField91Position
            // 
            this.textBoxField91Position.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxField91Position.Location = new System.Drawing.Point(144, 3);
            this.textBoxField91Position.MaxLength = 3;
            this.textBoxField91Position.Name = "textBoxField91Position";
            this.textBoxField91Position.Size = new System.Drawing.Size(53, 20);
            this.textBoxField91Position.TabIndex = 13;
            this.textBoxField91Position.Text = "255";
            // 
            // buttonCalculate
            // 
            this.buttonCalculate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonCalculate.Location = new System.Drawing.Point(813, 3);
            this.buttonCalculate.Name = "buttonCalculate";
            this.buttonCalculate.Size = new System.Drawing.Size(75, 18);
            this.buttonCalculate.TabIndex = 14;
            this.buttonCalculate.Text = "Calculate\r\nOLD Variant";
            this.buttonCalculate.Translatable = true;
            this.buttonCalculate.UseVisualStyleBackColor = true;
            this.buttonCalculate.Visible = false;
            this.buttonCalculate.Click += new System.EventHandler(this.buttonCalculate_Click);
            // 
            // labelField92Position
            // 
            this.labelField92Position.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelField92Position.AutoSize = true;
            this.labelField92Position.Location = new System.Drawing.Point(252, 5);
            this.labelField92Position.Name = "labelField92Position";
            this.labelField92Position.Size = new System.Drawing.Size(86, 13);
            this.labelField92Position.TabIndex = 10;
            this.labelField92Position.Text = "Field “92” Offset:";
            this.labelField92Position.Translatable = true;
            // 
            // textBoxField92Position
            // 
            this.textBoxField92Position.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxField92Position.Location = new System.Drawing.Point(344, 3);
            this.textBoxField92Position.MaxLength = 3;
            this.textBoxField92Position.Name = "textBoxField92Position";
            this.textBoxField92Position.Size = new System.Drawing.Size(53, 20);
            this.textBoxField92Position.TabIndex = 14;
            this.textBoxField92Position.Text = "255";
            // 
            // labelCodeType
            // 
            this.labelCodeType.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelCodeType.AutoSize = true;
            this.labelCodeType.Location = new System.Drawing.Point(413, 5);
            this.labelCodeType.Name = "labelCodeType";
            this.labelCodeType.Size = new System.Drawing.Size(104, 13);
            this.labelCodeType.TabIndex = 13;
            this.labelCodeType.Text = "Code Type (#13XX):";
            this.labelCodeType.Translatable = true;
            // 
            // textBoxCodeType_13XX
            // 
            this.textBoxCodeType_13XX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxCodeType_13XX.Location = new System.Drawing.Point(523, 3);
            this.textBoxCodeType_13XX.MaxLength = 3;
            this.textBoxCodeType_13XX.Name = "textBoxCodeType_13XX";
            this.textBoxCodeType_13XX.Size = new System.Drawing.Size(94, 20);
            this.textBoxCodeType_13XX.TabIndex = 15;
            this.textBoxCodeType_13XX.Text = "255";
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.ColumnCount = 5;
            this.tableLayoutPanel4.SetColumnSpan(this.tableLayoutPanel12, 8);
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.20839F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85.79161F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tableLayoutPanel12.Controls.Add(this.checkBoxHasCodeOfGoods2, 1, 0);
            this.tableLayoutPanel12.Controls.Add(this.checkBoxHasCodeOfGoods3, 1, 1);
            this.tableLayoutPanel12.Controls.Add(this.textBoxCodeOfGoods2, 2, 0);
            this.tableLayoutPanel12.Controls.Add(this.textBoxCodeOfGoods3, 2, 1);
            this.tableLayoutPanel12.Controls.Add(this.baseLabel1, 3, 0);
            this.tableLayoutPanel12.Controls.Add(this.baseLabel3, 3, 1);
            this.tableLayoutPanel12.Controls.Add(this.textBoxCodeOfGoods2Type_13XX, 4, 0);
            this.tableLayoutPanel12.Controls.Add(this.textBoxCodeOfGoods3Type_13XX, 4, 1);
            this.tableLayoutPanel12.Controls.Add(this.checkBoxHasCodeOfGoods1, 0, 0);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Location = new System.Drawing.Point(3, 27);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 2;
            this.tableLayoutPanel4.SetRowSpan(this.tableLayoutPanel12, 2);
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(976, 44);
            this.tableLayoutPanel12.TabIndex = 16;
            // 
            // checkBoxHasCodeOfGoods2
            // 
            this.checkBoxHasCodeOfGoods2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.checkBoxHasCodeOfGoods2.AutoSize = true;
            this.checkBoxHasCodeOfGoods2.Location = new System.Drawing.Point(133, 3);
            this.checkBoxHasCodeOfGoods2.Name = "checkBoxHasCodeOfGoods2";
            this.checkBoxHasCodeOfGoods2.Size = new System.Drawing.Size(53, 16);
            this.checkBoxHasCodeOfGoods2.TabIndex = 0;
            this.checkBoxHasCodeOfGoods2.Text = "GK 2:";
            this.checkBoxHasCodeOfGoods2.Translatable = true;
            this.checkBoxHasCodeOfGoods2.UseVisualStyleBackColor = true;
            // 
            // checkBoxHasCodeOfGoods3
            // 
            this.checkBoxHasCodeOfGoods3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.checkBoxHasCodeOfGoods3.AutoSize = true;
            this.checkBoxHasCodeOfGoods3.Location = new System.Drawing.Point(133, 25);
            this.checkBoxHasCodeOfGoods3.Name = "checkBoxHasCodeOfGoods3";
            this.checkBoxHasCodeOfGoods3.Size = new System.Drawing.Size(53, 16);
            this.checkBoxHasCodeOfGoods3.TabIndex = 1;
            this.checkBoxHasCodeOfGoods3.Text = "GK 3:";
            this.checkBoxHasCodeOfGoods3.Translatable = true;
            this.checkBoxHasCodeOfGoods3.UseVisualStyleBackColor = true;
            // 
            // textBoxCodeOfGoods2
            // 
            this.textBoxCodeOfGoods2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxCodeOfGoods2.Location = new System.Drawing.Point(192, 3);
            this.textBoxCodeOfGoods2.Name = "textBoxCodeOfGoods2";
            this.textBoxCodeOfGoods2.Size = new System.Drawing.Size(628, 20);
            this.textBoxCodeOfGoods2.TabIndex = 2;
            // 
            // textBoxCodeOfGoods3
            // 
            this.textBoxCodeOfGoods3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxCodeOfGoods3.Location = new System.Drawing.Point(192, 25);
            this.textBoxCodeOfGoods3.Name = "textBoxCodeOfGoods3";
            this.textBoxCodeOfGoods3.Size = new System.Drawing.Size(628, 20);
            this.textBoxCodeOfGoods3.TabIndex = 3;
            // 
            // baseLabel1
            // 
            this.baseLabel1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.baseLabel1.AutoSize = true;
            this.baseLabel1.Location = new System.Drawing.Point(852, 4);
            this.baseLabel1.Name = "baseLabel1";
            this.baseLabel1.Size = new System.Drawing.Size(40, 13);
            this.baseLabel1.TabIndex = 4;
            this.baseLabel1.Text = "#13XX";
            this.baseLabel1.Translatable = true;
            // 
            // baseLabel3
            // 
            this.baseLabel3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.baseLabel3.AutoSize = true;
            this.baseLabel3.Location = new System.Drawing.Point(852, 26);
            this.baseLabel3.Name = "baseLabel3";
            this.baseLabel3.Size = new System.Drawing.Size(40, 13);
            this.baseLabel3.TabIndex = 5;
            this.baseLabel3.Text = "#13XX";
            this.baseLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.baseLabel3.Translatable = true;
            // 
            // textBoxCodeOfGoods2Type_13XX
            // 
            this.textBoxCodeOfGoods2Type_13XX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxCodeOfGoods2Type_13XX.Location = new System.Drawing.Point(898, 3);
            this.textBoxCodeOfGoods2Type_13XX.MaxLength = 3;
            this.textBoxCodeOfGoods2Type_13XX.Name = "textBoxCodeOfGoods2Type_13XX";
            this.textBoxCodeOfGoods2Type_13XX.Size = new System.Drawing.Size(75, 20);
            this.textBoxCodeOfGoods2Type_13XX.TabIndex = 6;
            this.textBoxCodeOfGoods2Type_13XX.Text = "00";
            // 
            // textBoxCodeOfGoods3Type_13XX
            // 
            this.textBoxCodeOfGoods3Type_13XX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxCodeOfGoods3Type_13XX.Location = new System.Drawing.Point(898, 25);
            this.textBoxCodeOfGoods3Type_13XX.MaxLength = 3;
            this.textBoxCodeOfGoods3Type_13XX.Name = "textBoxCodeOfGoods3Type_13XX";
            this.textBoxCodeOfGoods3Type_13XX.Size = new System.Drawing.Size(75, 20);
            this.textBoxCodeOfGoods3Type_13XX.TabIndex = 7;
            this.textBoxCodeOfGoods3Type_13XX.Text = "00";
            // 
            // checkBoxHasCodeOfGoods1
            // 
            this.checkBoxHasCodeOfGoods1.AutoSize = true;
            this.checkBoxHasCodeOfGoods1.Location = new System.Drawing.Point(3, 3);
            this.checkBoxHasCodeOfGoods1.Name = "checkBoxHasCodeOfGoods1";
            this.checkBoxHasCodeOfGoods1.Size = new System.Drawing.Size(71, 16);
            this.checkBoxHasCodeOfGoods1.TabIndex = 8;
            this.checkBoxHasCodeOfGoods1.Text = "MK/GK 1";
            this.checkBoxHasCodeOfGoods1.Translatable = true;
            this.checkBoxHasCodeOfGoods1.UseVisualStyleBackColor = true;
            // 
            // textBoxCalcResult
            // 
            this.textBoxCalcResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxCalcResult.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.textBoxCalcResult.Location = new System.Drawing.Point(237, 287);
            this.textBoxCalcResult.Multiline = true;
            this.textBoxCalcResult.Name = "textBoxCalcResult";
            this.textBoxCalcResult.ReadOnly = true;
            this.tableLayoutPanel3.SetRowSpan(this.textBoxCalcResult, 2);
            this.textBoxCalcResult.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxCalcResult.Size = new System.Drawing.Size(742, 218);
            this.textBoxCalcResult.TabIndex = 15;
            // 
            // textBoxMKCodeLength
            // 
            this.textBoxMKCodeLength.Location = new System.Drawing.Point(237, 28);
            this.textBoxMKCodeLength.MaxLength = 256;
            this.textBoxMKCodeLength.Name = "textBoxMKCodeLength";
            this.textBoxMKCodeLength.Size = new System.Drawing.Size(160, 20);
            this.textBoxMKCodeLength.TabIndex = 6;
            this.textBoxMKCodeLength.Text = "0";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel3.SetColumnSpan(this.tableLayoutPanel8, 2);
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.66072F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 76.33928F));
            this.tableLayoutPanel8.Controls.Add(this.textBoxMKIDtag2101, 1, 2);
            this.tableLayoutPanel8.Controls.Add(this.textBoxMKCode_tag2000_GS, 1, 1);
            this.tableLayoutPanel8.Controls.Add(this.textBoxMKCode_tag2000, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel9, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.checkBoxHasMKID_tag2101, 0, 2);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(3, 78);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 3;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(976, 129);
            this.tableLayoutPanel8.TabIndex = 17;
            // 
            // textBoxMKIDtag2101
            // 
            this.textBoxMKIDtag2101.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxMKIDtag2101.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.textBoxMKIDtag2101.Location = new System.Drawing.Point(233, 107);
            this.textBoxMKIDtag2101.Multiline = true;
            this.textBoxMKIDtag2101.Name = "textBoxMKIDtag2101";
            this.textBoxMKIDtag2101.Size = new System.Drawing.Size(740, 19);
            this.textBoxMKIDtag2101.TabIndex = 0;
            // 
            // textBoxMKCode_tag2000_GS
            // 
            this.textBoxMKCode_tag2000_GS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxMKCode_tag2000_GS.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.textBoxMKCode_tag2000_GS.Location = new System.Drawing.Point(233, 55);
            this.textBoxMKCode_tag2000_GS.MaxLength = 500;
            this.textBoxMKCode_tag2000_GS.Multiline = true;
            this.textBoxMKCode_tag2000_GS.Name = "textBoxMKCode_tag2000_GS";
            this.textBoxMKCode_tag2000_GS.ReadOnly = true;
            this.textBoxMKCode_tag2000_GS.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxMKCode_tag2000_GS.Size = new System.Drawing.Size(740, 46);
            this.textBoxMKCode_tag2000_GS.TabIndex = 0;
            // 
            // textBoxMKCode_tag2000
            // 
            this.textBoxMKCode_tag2000.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxMKCode_tag2000.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.textBoxMKCode_tag2000.Location = new System.Drawing.Point(233, 3);
            this.textBoxMKCode_tag2000.MaxLength = 400;
            this.textBoxMKCode_tag2000.Multiline = true;
            this.textBoxMKCode_tag2000.Name = "textBoxMKCode_tag2000";
            this.textBoxMKCode_tag2000.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxMKCode_tag2000.Size = new System.Drawing.Size(740, 46);
            this.textBoxMKCode_tag2000.TabIndex = 12;
            this.textBoxMKCode_tag2000.Text = "010463633245536021561BtxPs9VbAP\\u001d93dGVz";
            this.textBoxMKCode_tag2000.TextChanged += new System.EventHandler(this.textBoxMKCode_tag2000_TextChanged);
            this.textBoxMKCode_tag2000.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMKCode_tag2000_KeyPress);
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 2;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.Controls.Add(this.labelGSType, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.textBoxGSSymbol, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.labelMKwithGS, 1, 1);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 2;
            this.tableLayoutPanel8.SetRowSpan(this.tableLayoutPanel9, 2);
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 51.08696F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 48.91304F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(224, 98);
            this.tableLayoutPanel9.TabIndex = 0;
            // 
            // labelGSType
            // 
            this.labelGSType.AutoSize = true;
            this.labelGSType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelGSType.Location = new System.Drawing.Point(3, 0);
            this.labelGSType.Name = "labelGSType";
            this.labelGSType.Size = new System.Drawing.Size(106, 50);
            this.labelGSType.TabIndex = 0;
            this.labelGSType.Text = "<GS> Symbol\r\nexample: '\\u001d'\r\nexample: ']'";
            this.labelGSType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelGSType.Translatable = true;
            // 
            // textBoxGSSymbol
            // 
            this.textBoxGSSymbol.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBoxGSSymbol.Location = new System.Drawing.Point(115, 15);
            this.textBoxGSSymbol.MaxLength = 6;
            this.textBoxGSSymbol.Name = "textBoxGSSymbol";
            this.textBoxGSSymbol.Size = new System.Drawing.Size(106, 20);
            this.textBoxGSSymbol.TabIndex = 11;
            this.textBoxGSSymbol.Text = "\\u001d";
            // 
            // labelMKwithGS
            // 
            this.labelMKwithGS.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelMKwithGS.AutoSize = true;
            this.labelMKwithGS.Location = new System.Drawing.Point(158, 67);
            this.labelMKwithGS.Name = "labelMKwithGS";
            this.labelMKwithGS.Size = new System.Drawing.Size(63, 13);
            this.labelMKwithGS.TabIndex = 0;
            this.labelMKwithGS.Text = "MK with GS";
            this.labelMKwithGS.Translatable = true;
            // 
            // checkBoxHasMKID_tag2101
            // 
            this.checkBoxHasMKID_tag2101.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.checkBoxHasMKID_tag2101.AutoSize = true;
            this.checkBoxHasMKID_tag2101.Location = new System.Drawing.Point(170, 108);
            this.checkBoxHasMKID_tag2101.Name = "checkBoxHasMKID_tag2101";
            this.checkBoxHasMKID_tag2101.Size = new System.Drawing.Size(57, 17);
            this.checkBoxHasMKID_tag2101.TabIndex = 13;
            this.checkBoxHasMKID_tag2101.Text = "#2101";
            this.checkBoxHasMKID_tag2101.Translatable = true;
            this.checkBoxHasMKID_tag2101.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Controls.Add(this.buttonMKParser, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.buttonCheckKMinOISM, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.buttonCheckMC, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel11, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.buttonCheckKT, 0, 1);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 287);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 4;
            this.tableLayoutPanel3.SetRowSpan(this.tableLayoutPanel7, 2);
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35.09615F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30.76923F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 28.36539F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.288462F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(228, 218);
            this.tableLayoutPanel7.TabIndex = 16;
            // 
            // buttonMKParser
            // 
            this.buttonMKParser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonMKParser.Location = new System.Drawing.Point(117, 3);
            this.buttonMKParser.Name = "buttonMKParser";
            this.buttonMKParser.Size = new System.Drawing.Size(108, 70);
            this.buttonMKParser.TabIndex = 17;
            this.buttonMKParser.Text = "Check MK";
            this.buttonMKParser.Translatable = true;
            this.buttonMKParser.UseVisualStyleBackColor = true;
            this.buttonMKParser.Click += new System.EventHandler(this.buttonMKParser_Click);
            // 
            // buttonCheckKMinOISM
            // 
            this.buttonCheckKMinOISM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonCheckKMinOISM.Location = new System.Drawing.Point(3, 3);
            this.buttonCheckKMinOISM.Name = "buttonCheckKMinOISM";
            this.buttonCheckKMinOISM.Size = new System.Drawing.Size(108, 70);
            this.buttonCheckKMinOISM.TabIndex = 16;
            this.buttonCheckKMinOISM.Text = "Check KM in OISM (80h)";
            this.buttonCheckKMinOISM.Translatable = true;
            this.buttonCheckKMinOISM.UseVisualStyleBackColor = true;
            this.buttonCheckKMinOISM.Click += new System.EventHandler(this.buttonCheckKMinOISM_Click);
            // 
            // buttonCheckMC
            // 
            this.buttonCheckMC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonCheckMC.Location = new System.Drawing.Point(3, 146);
            this.buttonCheckMC.Name = "buttonCheckMC";
            this.buttonCheckMC.Size = new System.Drawing.Size(108, 56);
            this.buttonCheckMC.TabIndex = 19;
            this.buttonCheckMC.Text = "GS1 Parser\r\nShow AI";
            this.buttonCheckMC.Translatable = true;
            this.buttonCheckMC.UseVisualStyleBackColor = true;
            this.buttonCheckMC.Click += new System.EventHandler(this.buttonCheckMC_Click);
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 2;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.Controls.Add(this.checkBoxKM, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.checkBoxKT, 1, 0);
            this.tableLayoutPanel11.Controls.Add(this.сomboBoxCheckDocType, 0, 1);
            this.tableLayoutPanel11.Location = new System.Drawing.Point(117, 79);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 2;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(106, 58);
            this.tableLayoutPanel11.TabIndex = 12;
            // 
            // checkBoxKM
            // 
            this.checkBoxKM.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxKM.AutoSize = true;
            this.checkBoxKM.Location = new System.Drawing.Point(3, 6);
            this.checkBoxKM.Name = "checkBoxKM";
            this.checkBoxKM.Size = new System.Drawing.Size(42, 17);
            this.checkBoxKM.TabIndex = 0;
            this.checkBoxKM.Text = "KM";
            this.checkBoxKM.Translatable = true;
            this.checkBoxKM.UseVisualStyleBackColor = true;
            // 
            // checkBoxKT
            // 
            this.checkBoxKT.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxKT.AutoSize = true;
            this.checkBoxKT.Location = new System.Drawing.Point(56, 6);
            this.checkBoxKT.Name = "checkBoxKT";
            this.checkBoxKT.Size = new System.Drawing.Size(40, 17);
            this.checkBoxKT.TabIndex = 1;
            this.checkBoxKT.Text = "KT";
            this.checkBoxKT.Translatable = true;
            this.checkBoxKT.UseVisualStyleBackColor = true;
            // 
            // сomboBoxCheckDocType
            // 
            this.tableLayoutPanel11.SetColumnSpan(this.сomboBoxCheckDocType, 2);
            this.сomboBoxCheckDocType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.сomboBoxCheckDocType.FormattingEnabled = true;
            this.сomboBoxCheckDocType.Location = new System.Drawing.Point(3, 32);
            this.сomboBoxCheckDocType.Name = "сomboBoxCheckDocType";
            this.сomboBoxCheckDocType.Size = new System.Drawing.Size(100, 21);
            this.сomboBoxCheckDocType.TabIndex = 2;
            this.сomboBoxCheckDocType.Translatable = true;
            // 
            // buttonCheckKT
            // 
            this.buttonCheckKT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonCheckKT.Location = new System.Drawing.Point(3, 79);
            this.buttonCheckKT.Name = "buttonCheckKT";
            this.buttonCheckKT.Size = new System.Drawing.Size(108, 61);
            this.buttonCheckKT.TabIndex = 18;
            this.buttonCheckKT.Text = "Check KT (93h)";
            this.buttonCheckKT.Translatable = true;
            this.buttonCheckKT.UseVisualStyleBackColor = true;
            this.buttonCheckKT.Click += new System.EventHandler(this.buttonCheckKT_Click);
            // 
            // labelKMSaleItem
            // 
            this.labelKMSaleItem.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelKMSaleItem.AutoSize = true;
            this.labelKMSaleItem.Location = new System.Drawing.Point(180, 56);
            this.labelKMSaleItem.Name = "labelKMSaleItem";
            this.labelKMSaleItem.Size = new System.Drawing.Size(51, 13);
            this.labelKMSaleItem.TabIndex = 18;
            this.labelKMSaleItem.Text = "Sale Item";
            this.labelKMSaleItem.Translatable = true;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 5;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 81.36201F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.63799F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 136F));
            this.tableLayoutPanel10.Controls.Add(this.textBoxKMSaleItem, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.comboBoxCodeMeasureType_tag2108, 2, 0);
            this.tableLayoutPanel10.Controls.Add(this.textBoxQuantity, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this.comboBoxPlanedStatus_tag2003, 4, 0);
            this.tableLayoutPanel10.Controls.Add(this.checkBoxHasPlaningStatus_tag2003, 3, 0);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(234, 50);
            this.tableLayoutPanel10.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 1;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(748, 25);
            this.tableLayoutPanel10.TabIndex = 19;
            // 
            // textBoxKMSaleItem
            // 
            this.textBoxKMSaleItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxKMSaleItem.Location = new System.Drawing.Point(3, 3);
            this.textBoxKMSaleItem.MaxLength = 128;
            this.textBoxKMSaleItem.Name = "textBoxKMSaleItem";
            this.textBoxKMSaleItem.Size = new System.Drawing.Size(395, 20);
            this.textBoxKMSaleItem.TabIndex = 7;
            this.textBoxKMSaleItem.Text = "Маркированная продукция";
            // 
            // comboBoxCodeMeasureType_tag2108
            // 
            this.comboBoxCodeMeasureType_tag2108.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxCodeMeasureType_tag2108.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCodeMeasureType_tag2108.FormattingEnabled = true;
            this.comboBoxCodeMeasureType_tag2108.Location = new System.Drawing.Point(484, 3);
            this.comboBoxCodeMeasureType_tag2108.Name = "comboBoxCodeMeasureType_tag2108";
            this.comboBoxCodeMeasureType_tag2108.Size = new System.Drawing.Size(86, 21);
            this.comboBoxCodeMeasureType_tag2108.TabIndex = 9;
            this.comboBoxCodeMeasureType_tag2108.Translatable = true;
            this.comboBoxCodeMeasureType_tag2108.SelectedIndexChanged += new System.EventHandler(this.comboBoxCodeMeasureType_tag2108_SelectedIndexChanged);
            // 
            // textBoxQuantity
            // 
            this.textBoxQuantity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxQuantity.Location = new System.Drawing.Point(404, 3);
            this.textBoxQuantity.Name = "textBoxQuantity";
            this.textBoxQuantity.Size = new System.Drawing.Size(74, 20);
            this.textBoxQuantity.TabIndex = 8;
            this.textBoxQuantity.Text = "1";
            // 
            // comboBoxPlanedStatus_tag2003
            // 
            this.comboBoxPlanedStatus_tag2003.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPlanedStatus_tag2003.FormattingEnabled = true;
            this.comboBoxPlanedStatus_tag2003.Location = new System.Drawing.Point(614, 3);
            this.comboBoxPlanedStatus_tag2003.Name = "comboBoxPlanedStatus_tag2003";
            this.comboBoxPlanedStatus_tag2003.Size = new System.Drawing.Size(99, 21);
            this.comboBoxPlanedStatus_tag2003.TabIndex = 10;
            this.comboBoxPlanedStatus_tag2003.Translatable = true;
            // 
            // checkBoxHasPlaningStatus_tag2003
            // 
            this.checkBoxHasPlaningStatus_tag2003.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.checkBoxHasPlaningStatus_tag2003.AutoSize = true;
            this.checkBoxHasPlaningStatus_tag2003.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxHasPlaningStatus_tag2003.Location = new System.Drawing.Point(593, 5);
            this.checkBoxHasPlaningStatus_tag2003.Name = "checkBoxHasPlaningStatus_tag2003";
            this.checkBoxHasPlaningStatus_tag2003.Size = new System.Drawing.Size(15, 14);
            this.checkBoxHasPlaningStatus_tag2003.TabIndex = 11;
            this.checkBoxHasPlaningStatus_tag2003.Translatable = true;
            this.checkBoxHasPlaningStatus_tag2003.UseVisualStyleBackColor = true;
            // 
            // buttonExit
            // 
            this.buttonExit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonExit.Location = new System.Drawing.Point(703, 825);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(75, 34);
            this.buttonExit.TabIndex = 4;
            this.buttonExit.Text = "Close";
            this.buttonExit.Translatable = true;
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // buttonClearMKData
            // 
            this.buttonClearMKData.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonClearMKData.Location = new System.Drawing.Point(703, 3);
            this.buttonClearMKData.Name = "buttonClearMKData";
            this.buttonClearMKData.Size = new System.Drawing.Size(75, 29);
            this.buttonClearMKData.TabIndex = 4;
            this.buttonClearMKData.Text = "Clear";
            this.buttonClearMKData.Translatable = true;
            this.buttonClearMKData.UseVisualStyleBackColor = true;
            this.buttonClearMKData.Click += new System.EventHandler(this.buttonClearMKData_Click);
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.9774F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.0226F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 174F));
            this.tableLayoutPanel6.Controls.Add(this.buttonSave, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.checkBoxMKRowData, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.checkBoxMKNoOism, 2, 0);
            this.tableLayoutPanel6.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(492, 33);
            this.tableLayoutPanel6.TabIndex = 6;
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonSave.Location = new System.Drawing.Point(45, 3);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 27);
            this.buttonSave.TabIndex = 1;
            this.buttonSave.Text = "Save";
            this.buttonSave.Translatable = true;
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // checkBoxMKRowData
            // 
            this.checkBoxMKRowData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxMKRowData.AutoSize = true;
            this.checkBoxMKRowData.Location = new System.Drawing.Point(168, 3);
            this.checkBoxMKRowData.Name = "checkBoxMKRowData";
            this.checkBoxMKRowData.Size = new System.Drawing.Size(102, 27);
            this.checkBoxMKRowData.TabIndex = 2;
            this.checkBoxMKRowData.Text = "Save Row Data";
            this.checkBoxMKRowData.Translatable = true;
            this.checkBoxMKRowData.UseVisualStyleBackColor = true;
            // 
            // checkBoxMKNoOism
            // 
            this.checkBoxMKNoOism.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxMKNoOism.AutoSize = true;
            this.checkBoxMKNoOism.Location = new System.Drawing.Point(320, 3);
            this.checkBoxMKNoOism.Name = "checkBoxMKNoOism";
            this.checkBoxMKNoOism.Size = new System.Drawing.Size(80, 27);
            this.checkBoxMKNoOism.TabIndex = 3;
            this.checkBoxMKNoOism.Text = "W/O OISM";
            this.checkBoxMKNoOism.Translatable = true;
            this.checkBoxMKNoOism.UseVisualStyleBackColor = true;
            // 
            // textBoxLog
            // 
            this.tableLayoutPanelMKMainForm.SetColumnSpan(this.textBoxLog, 2);
            this.textBoxLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLog.Location = new System.Drawing.Point(3, 685);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ReadOnly = true;
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxLog.Size = new System.Drawing.Size(982, 134);
            this.textBoxLog.TabIndex = 7;
            // 
            // FFD12MKForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(984, 861);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanelMKMainForm);
            this.Name = "FFD12MKForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FFD1.2 MK";
            this.Load += new System.EventHandler(this.FFD12MKForm_Load);
            this.tableLayoutPanelMKMainForm.ResumeLayout(false);
            this.tableLayoutPanelMKMainForm.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMKMainForm;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelMKCodeType_2100;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseComboBox comboBoxMKCodeType_tag2100;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonExit;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonSave;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonClearMKData;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxSubdividedMKGoods_tag1291;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxhasBranchOfpaymentSubject_tag1260;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelMKCodeLength;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelMKCode_tag2000;
        private System.Windows.Forms.TextBox textBoxMKCode_tag2000;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelField91Position;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelField92Position;
        private System.Windows.Forms.TextBox textBoxField92Position;
        private System.Windows.Forms.TextBox textBoxField91Position;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelCodeType;
        private System.Windows.Forms.TextBox textBoxCodeType_13XX;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelCodeMeasureType_tag2108;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseComboBox comboBoxCodeMeasureType_tag2108;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel baseLabel2;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelNumerator_1293;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelDenominator_1294;
        private System.Windows.Forms.TextBox textBoxDenominator_tag1294;
        private System.Windows.Forms.TextBox textBoxNumerator_tag1293;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelFOIV_tag1262;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelDateOfDocReason_1263;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelNumberOfDocReason_1264;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelValueOfBrunchProperty1265;
        private System.Windows.Forms.DateTimePicker dateTimePickerDateOfDocReason_tag1263;
        private System.Windows.Forms.TextBox textBoxFOIV_tag1262;
        private System.Windows.Forms.TextBox textBoxNumberOfDocReason_tag1264;
        private System.Windows.Forms.TextBox textBoxValueOfBrunchProperty_tag1265;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonCalculate;
        private System.Windows.Forms.TextBox textBoxCalcResult;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonCheckMC;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxMKRowData;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonMKParser;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TextBox textBoxMKCode_tag2000_GS;
        private System.Windows.Forms.TextBox textBoxMKCodeLength;
        private System.Windows.Forms.TextBox textBoxMKIDtag2101;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelGSType;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelMKwithGS;
        private System.Windows.Forms.TextBox textBoxGSSymbol;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonCheckKMinOISM;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelKMSaleItem;
        private System.Windows.Forms.TextBox textBoxKMSaleItem;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxMKNoOism;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonCheckKT;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseComboBox comboBoxPlanedStatus_tag2003;
        private System.Windows.Forms.TextBox textBoxQuantity;
        private System.Windows.Forms.TextBox textBoxLog;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxKM;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxKT;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseComboBox сomboBoxCheckDocType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxHasCodeOfGoods2;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxHasCodeOfGoods3;
        private System.Windows.Forms.TextBox textBoxCodeOfGoods2;
        private System.Windows.Forms.TextBox textBoxCodeOfGoods3;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel baseLabel1;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel baseLabel3;
        private System.Windows.Forms.TextBox textBoxCodeOfGoods2Type_13XX;
        private System.Windows.Forms.TextBox textBoxCodeOfGoods3Type_13XX;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxHasMKID_tag2101;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxHasPlaningStatus_tag2003;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxHasCodeOfGoods1;
    }
}
