namespace Custom.Fiscal.RUSProtocolTEST
{
    partial class FontSettingsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanelFontSettingsForm = new System.Windows.Forms.TableLayoutPanel();
            this.buttonExit = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonRefresh = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonUpdate = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.tableLayoutPanelFontGroupSettings = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelGroup5 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxHelfHeightGroup5 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.labelFontSizeGroup5 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.comboBoxFontSizeGroup5 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseComboBox();
            this.tableLayoutPanelGroup4 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxHelfHeightGroup4 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.labelFontSizeGroup4 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.comboBoxFontSizeGroup4 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseComboBox();
            this.tableLayoutPanelGroup3 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxHelfHeightGroup3 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.labelFontSizeGroup3 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.comboBoxFontSizeGroup3 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseComboBox();
            this.tableLayoutPanelGroup2 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxFontSizeGroup2 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseComboBox();
            this.labelFontSizeGroup2 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.checkBoxHelfHeightGroup2 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.labelFontGroup1 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.labelFontGroup2 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.labelFontGroup3 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.labelFontGroup4 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.labelFontGroup5 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.tableLayoutPanelGroup1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelFontSizeGroup1 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.checkBoxHelfHeightGroup1 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.comboBoxFontSizeGroup1 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseComboBox();
            this.tableLayoutPanelFontSettingsForm.SuspendLayout();
            this.tableLayoutPanelFontGroupSettings.SuspendLayout();
            this.tableLayoutPanelGroup5.SuspendLayout();
            this.tableLayoutPanelGroup4.SuspendLayout();
            this.tableLayoutPanelGroup3.SuspendLayout();
            this.tableLayoutPanelGroup2.SuspendLayout();
            this.tableLayoutPanelGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelFontSettingsForm
            // 
            this.tableLayoutPanelFontSettingsForm.ColumnCount = 2;
            this.tableLayoutPanelFontSettingsForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelFontSettingsForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelFontSettingsForm.Controls.Add(this.buttonExit, 0, 2);
            this.tableLayoutPanelFontSettingsForm.Controls.Add(this.buttonRefresh, 0, 0);
            this.tableLayoutPanelFontSettingsForm.Controls.Add(this.buttonUpdate, 1, 0);
            this.tableLayoutPanelFontSettingsForm.Controls.Add(this.tableLayoutPanelFontGroupSettings, 0, 1);
            this.tableLayoutPanelFontSettingsForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFontSettingsForm.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelFontSettingsForm.Name = "tableLayoutPanelFontSettingsForm";
            this.tableLayoutPanelFontSettingsForm.RowCount = 3;
            this.tableLayoutPanelFontSettingsForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelFontSettingsForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFontSettingsForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelFontSettingsForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelFontSettingsForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelFontSettingsForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelFontSettingsForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelFontSettingsForm.Size = new System.Drawing.Size(800, 450);
            this.tableLayoutPanelFontSettingsForm.TabIndex = 0;
            // 
            // buttonExit
            // 
            this.buttonExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.tableLayoutPanelFontSettingsForm.SetColumnSpan(this.buttonExit, 2);
            this.buttonExit.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonExit.FlatAppearance.BorderSize = 2;
            this.buttonExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExit.Location = new System.Drawing.Point(312, 413);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(175, 34);
            this.buttonExit.TabIndex = 11;
            this.buttonExit.Text = "Exit";
            this.buttonExit.Translatable = true;
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonRefresh.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonRefresh.FlatAppearance.BorderSize = 2;
            this.buttonRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRefresh.Location = new System.Drawing.Point(112, 3);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(175, 34);
            this.buttonRefresh.TabIndex = 1;
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.Translatable = true;
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonUpdate.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonUpdate.FlatAppearance.BorderSize = 2;
            this.buttonUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUpdate.Location = new System.Drawing.Point(512, 3);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(175, 34);
            this.buttonUpdate.TabIndex = 10;
            this.buttonUpdate.Text = "Update";
            this.buttonUpdate.Translatable = true;
            this.buttonUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // tableLayoutPanelFontGroupSettings
            // 
            this.tableLayoutPanelFontGroupSettings.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanelFontGroupSettings.ColumnCount = 2;
            this.tableLayoutPanelFontSettingsForm.SetColumnSpan(this.tableLayoutPanelFontGroupSettings, 2);
            this.tableLayoutPanelFontGroupSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelFontGroupSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelFontGroupSettings.Controls.Add(this.tableLayoutPanelGroup5, 1, 4);
            this.tableLayoutPanelFontGroupSettings.Controls.Add(this.tableLayoutPanelGroup4, 1, 3);
            this.tableLayoutPanelFontGroupSettings.Controls.Add(this.tableLayoutPanelGroup3, 1, 2);
            this.tableLayoutPanelFontGroupSettings.Controls.Add(this.tableLayoutPanelGroup2, 1, 1);
            this.tableLayoutPanelFontGroupSettings.Controls.Add(this.labelFontGroup1, 0, 0);
            this.tableLayoutPanelFontGroupSettings.Controls.Add(this.labelFontGroup2, 0, 1);
            this.tableLayoutPanelFontGroupSettings.Controls.Add(this.labelFontGroup3, 0, 2);
            this.tableLayoutPanelFontGroupSettings.Controls.Add(this.labelFontGroup4, 0, 3);
            this.tableLayoutPanelFontGroupSettings.Controls.Add(this.labelFontGroup5, 0, 4);
            this.tableLayoutPanelFontGroupSettings.Controls.Add(this.tableLayoutPanelGroup1, 1, 0);
            this.tableLayoutPanelFontGroupSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFontGroupSettings.Location = new System.Drawing.Point(3, 43);
            this.tableLayoutPanelFontGroupSettings.Name = "tableLayoutPanelFontGroupSettings";
            this.tableLayoutPanelFontGroupSettings.RowCount = 5;
            this.tableLayoutPanelFontGroupSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelFontGroupSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelFontGroupSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelFontGroupSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelFontGroupSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelFontGroupSettings.Size = new System.Drawing.Size(794, 364);
            this.tableLayoutPanelFontGroupSettings.TabIndex = 12;
            // 
            // tableLayoutPanelGroup5
            // 
            this.tableLayoutPanelGroup5.ColumnCount = 2;
            this.tableLayoutPanelGroup5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGroup5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGroup5.Controls.Add(this.checkBoxHelfHeightGroup5, 0, 1);
            this.tableLayoutPanelGroup5.Controls.Add(this.labelFontSizeGroup5, 0, 0);
            this.tableLayoutPanelGroup5.Controls.Add(this.comboBoxFontSizeGroup5, 1, 0);
            this.tableLayoutPanelGroup5.Location = new System.Drawing.Point(400, 292);
            this.tableLayoutPanelGroup5.Name = "tableLayoutPanelGroup5";
            this.tableLayoutPanelGroup5.RowCount = 2;
            this.tableLayoutPanelGroup5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGroup5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGroup5.Size = new System.Drawing.Size(390, 66);
            this.tableLayoutPanelGroup5.TabIndex = 6;
            // 
            // checkBoxHelfHeightGroup5
            // 
            this.checkBoxHelfHeightGroup5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxHelfHeightGroup5.AutoSize = true;
            this.checkBoxHelfHeightGroup5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tableLayoutPanelGroup5.SetColumnSpan(this.checkBoxHelfHeightGroup5, 2);
            this.checkBoxHelfHeightGroup5.Enabled = false;
            this.checkBoxHelfHeightGroup5.Location = new System.Drawing.Point(156, 41);
            this.checkBoxHelfHeightGroup5.Name = "checkBoxHelfHeightGroup5";
            this.checkBoxHelfHeightGroup5.Size = new System.Drawing.Size(77, 17);
            this.checkBoxHelfHeightGroup5.TabIndex = 2;
            this.checkBoxHelfHeightGroup5.Text = "Half height";
            this.checkBoxHelfHeightGroup5.Translatable = true;
            this.checkBoxHelfHeightGroup5.UseVisualStyleBackColor = true;
            // 
            // labelFontSizeGroup5
            // 
            this.labelFontSizeGroup5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelFontSizeGroup5.AutoSize = true;
            this.labelFontSizeGroup5.Location = new System.Drawing.Point(141, 10);
            this.labelFontSizeGroup5.Name = "labelFontSizeGroup5";
            this.labelFontSizeGroup5.Size = new System.Drawing.Size(51, 13);
            this.labelFontSizeGroup5.TabIndex = 1;
            this.labelFontSizeGroup5.Text = "Font Size";
            this.labelFontSizeGroup5.Translatable = true;
            // 
            // comboBoxFontSizeGroup5
            // 
            this.comboBoxFontSizeGroup5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxFontSizeGroup5.Enabled = false;
            this.comboBoxFontSizeGroup5.FormattingEnabled = true;
            this.comboBoxFontSizeGroup5.Location = new System.Drawing.Point(198, 6);
            this.comboBoxFontSizeGroup5.Name = "comboBoxFontSizeGroup5";
            this.comboBoxFontSizeGroup5.Size = new System.Drawing.Size(121, 21);
            this.comboBoxFontSizeGroup5.TabIndex = 3;
            this.comboBoxFontSizeGroup5.Translatable = true;
            // 
            // tableLayoutPanelGroup4
            // 
            this.tableLayoutPanelGroup4.ColumnCount = 2;
            this.tableLayoutPanelGroup4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGroup4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGroup4.Controls.Add(this.checkBoxHelfHeightGroup4, 0, 1);
            this.tableLayoutPanelGroup4.Controls.Add(this.labelFontSizeGroup4, 0, 0);
            this.tableLayoutPanelGroup4.Controls.Add(this.comboBoxFontSizeGroup4, 1, 0);
            this.tableLayoutPanelGroup4.Location = new System.Drawing.Point(400, 220);
            this.tableLayoutPanelGroup4.Name = "tableLayoutPanelGroup4";
            this.tableLayoutPanelGroup4.RowCount = 2;
            this.tableLayoutPanelGroup4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGroup4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGroup4.Size = new System.Drawing.Size(390, 65);
            this.tableLayoutPanelGroup4.TabIndex = 5;
            // 
            // checkBoxHelfHeightGroup4
            // 
            this.checkBoxHelfHeightGroup4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxHelfHeightGroup4.AutoSize = true;
            this.checkBoxHelfHeightGroup4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tableLayoutPanelGroup4.SetColumnSpan(this.checkBoxHelfHeightGroup4, 2);
            this.checkBoxHelfHeightGroup4.Enabled = false;
            this.checkBoxHelfHeightGroup4.Location = new System.Drawing.Point(156, 40);
            this.checkBoxHelfHeightGroup4.Name = "checkBoxHelfHeightGroup4";
            this.checkBoxHelfHeightGroup4.Size = new System.Drawing.Size(77, 17);
            this.checkBoxHelfHeightGroup4.TabIndex = 2;
            this.checkBoxHelfHeightGroup4.Text = "Half height";
            this.checkBoxHelfHeightGroup4.Translatable = true;
            this.checkBoxHelfHeightGroup4.UseVisualStyleBackColor = true;
            // 
            // labelFontSizeGroup4
            // 
            this.labelFontSizeGroup4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelFontSizeGroup4.AutoSize = true;
            this.labelFontSizeGroup4.Location = new System.Drawing.Point(141, 9);
            this.labelFontSizeGroup4.Name = "labelFontSizeGroup4";
            this.labelFontSizeGroup4.Size = new System.Drawing.Size(51, 13);
            this.labelFontSizeGroup4.TabIndex = 1;
            this.labelFontSizeGroup4.Text = "Font Size";
            this.labelFontSizeGroup4.Translatable = true;
            // 
            // comboBoxFontSizeGroup4
            // 
            this.comboBoxFontSizeGroup4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxFontSizeGroup4.Enabled = false;
            this.comboBoxFontSizeGroup4.FormattingEnabled = true;
            this.comboBoxFontSizeGroup4.Location = new System.Drawing.Point(198, 5);
            this.comboBoxFontSizeGroup4.Name = "comboBoxFontSizeGroup4";
            this.comboBoxFontSizeGroup4.Size = new System.Drawing.Size(121, 21);
            this.comboBoxFontSizeGroup4.TabIndex = 3;
            this.comboBoxFontSizeGroup4.Translatable = true;
            // 
            // tableLayoutPanelGroup3
            // 
            this.tableLayoutPanelGroup3.ColumnCount = 2;
            this.tableLayoutPanelGroup3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGroup3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGroup3.Controls.Add(this.checkBoxHelfHeightGroup3, 0, 1);
            this.tableLayoutPanelGroup3.Controls.Add(this.labelFontSizeGroup3, 0, 0);
            this.tableLayoutPanelGroup3.Controls.Add(this.comboBoxFontSizeGroup3, 1, 0);
            this.tableLayoutPanelGroup3.Location = new System.Drawing.Point(400, 148);
            this.tableLayoutPanelGroup3.Name = "tableLayoutPanelGroup3";
            this.tableLayoutPanelGroup3.RowCount = 2;
            this.tableLayoutPanelGroup3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGroup3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGroup3.Size = new System.Drawing.Size(390, 65);
            this.tableLayoutPanelGroup3.TabIndex = 4;
            // 
            // checkBoxHelfHeightGroup3
            // 
            this.checkBoxHelfHeightGroup3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxHelfHeightGroup3.AutoSize = true;
            this.checkBoxHelfHeightGroup3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tableLayoutPanelGroup3.SetColumnSpan(this.checkBoxHelfHeightGroup3, 2);
            this.checkBoxHelfHeightGroup3.Location = new System.Drawing.Point(156, 40);
            this.checkBoxHelfHeightGroup3.Name = "checkBoxHelfHeightGroup3";
            this.checkBoxHelfHeightGroup3.Size = new System.Drawing.Size(77, 17);
            this.checkBoxHelfHeightGroup3.TabIndex = 2;
            this.checkBoxHelfHeightGroup3.Text = "Half height";
            this.checkBoxHelfHeightGroup3.Translatable = true;
            this.checkBoxHelfHeightGroup3.UseVisualStyleBackColor = true;
            // 
            // labelFontSizeGroup3
            // 
            this.labelFontSizeGroup3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelFontSizeGroup3.AutoSize = true;
            this.labelFontSizeGroup3.Location = new System.Drawing.Point(141, 9);
            this.labelFontSizeGroup3.Name = "labelFontSizeGroup3";
            this.labelFontSizeGroup3.Size = new System.Drawing.Size(51, 13);
            this.labelFontSizeGroup3.TabIndex = 1;
            this.labelFontSizeGroup3.Text = "Font Size";
            this.labelFontSizeGroup3.Translatable = true;
            // 
            // comboBoxFontSizeGroup3
            // 
            this.comboBoxFontSizeGroup3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxFontSizeGroup3.FormattingEnabled = true;
            this.comboBoxFontSizeGroup3.Location = new System.Drawing.Point(198, 5);
            this.comboBoxFontSizeGroup3.Name = "comboBoxFontSizeGroup3";
            this.comboBoxFontSizeGroup3.Size = new System.Drawing.Size(121, 21);
            this.comboBoxFontSizeGroup3.TabIndex = 3;
            this.comboBoxFontSizeGroup3.Translatable = true;
            // 
            // tableLayoutPanelGroup2
            // 
            this.tableLayoutPanelGroup2.ColumnCount = 2;
            this.tableLayoutPanelGroup2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGroup2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGroup2.Controls.Add(this.comboBoxFontSizeGroup2, 1, 0);
            this.tableLayoutPanelGroup2.Controls.Add(this.labelFontSizeGroup2, 0, 0);
            this.tableLayoutPanelGroup2.Controls.Add(this.checkBoxHelfHeightGroup2, 0, 1);
            this.tableLayoutPanelGroup2.Location = new System.Drawing.Point(400, 76);
            this.tableLayoutPanelGroup2.Name = "tableLayoutPanelGroup2";
            this.tableLayoutPanelGroup2.RowCount = 2;
            this.tableLayoutPanelGroup2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGroup2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGroup2.Size = new System.Drawing.Size(390, 65);
            this.tableLayoutPanelGroup2.TabIndex = 3;
            // 
            // comboBoxFontSizeGroup2
            // 
            this.comboBoxFontSizeGroup2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxFontSizeGroup2.FormattingEnabled = true;
            this.comboBoxFontSizeGroup2.Location = new System.Drawing.Point(198, 5);
            this.comboBoxFontSizeGroup2.Name = "comboBoxFontSizeGroup2";
            this.comboBoxFontSizeGroup2.Size = new System.Drawing.Size(121, 21);
            this.comboBoxFontSizeGroup2.TabIndex = 3;
            this.comboBoxFontSizeGroup2.Translatable = true;
            // 
            // labelFontSizeGroup2
            // 
            this.labelFontSizeGroup2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelFontSizeGroup2.AutoSize = true;
            this.labelFontSizeGroup2.Location = new System.Drawing.Point(141, 9);
            this.labelFontSizeGroup2.Name = "labelFontSizeGroup2";
            this.labelFontSizeGroup2.Size = new System.Drawing.Size(51, 13);
            this.labelFontSizeGroup2.TabIndex = 1;
            this.labelFontSizeGroup2.Text = "Font Size";
            this.labelFontSizeGroup2.Translatable = true;
            // 
            // checkBoxHelfHeightGroup2
            // 
            this.checkBoxHelfHeightGroup2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxHelfHeightGroup2.AutoSize = true;
            this.checkBoxHelfHeightGroup2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tableLayoutPanelGroup2.SetColumnSpan(this.checkBoxHelfHeightGroup2, 2);
            this.checkBoxHelfHeightGroup2.Location = new System.Drawing.Point(156, 40);
            this.checkBoxHelfHeightGroup2.Name = "checkBoxHelfHeightGroup2";
            this.checkBoxHelfHeightGroup2.Size = new System.Drawing.Size(77, 17);
            this.checkBoxHelfHeightGroup2.TabIndex = 2;
            this.checkBoxHelfHeightGroup2.Text = "Half height";
            this.checkBoxHelfHeightGroup2.Translatable = true;
            this.checkBoxHelfHeightGroup2.UseVisualStyleBackColor = true;
            // 
            // labelFontGroup1
            // 
            this.labelFontGroup1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelFontGroup1.AutoSize = true;
            this.labelFontGroup1.Location = new System.Drawing.Point(198, 30);
            this.labelFontGroup1.Name = "labelFontGroup1";
            this.labelFontGroup1.Size = new System.Drawing.Size(195, 13);
            this.labelFontGroup1.TabIndex = 0;
            this.labelFontGroup1.Text = "FONT TICKET GROUP 1 (fiscal tickets)";
            this.labelFontGroup1.Translatable = true;
            // 
            // labelFontGroup2
            // 
            this.labelFontGroup2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelFontGroup2.AutoSize = true;
            this.labelFontGroup2.Location = new System.Drawing.Point(197, 102);
            this.labelFontGroup2.Name = "labelFontGroup2";
            this.labelFontGroup2.Size = new System.Drawing.Size(196, 13);
            this.labelFontGroup2.TabIndex = 1;
            this.labelFontGroup2.Text = "FONT TICKET GROUP 2 (fiscal reports)";
            this.labelFontGroup2.Translatable = true;
            // 
            // labelFontGroup3
            // 
            this.labelFontGroup3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelFontGroup3.AutoSize = true;
            this.labelFontGroup3.Location = new System.Drawing.Point(180, 174);
            this.labelFontGroup3.Name = "labelFontGroup3";
            this.labelFontGroup3.Size = new System.Drawing.Size(213, 13);
            this.labelFontGroup3.TabIndex = 2;
            this.labelFontGroup3.Text = "FONT TICKET GROUP 3 (not fiscal tickets)";
            this.labelFontGroup3.Translatable = true;
            // 
            // labelFontGroup4
            // 
            this.labelFontGroup4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelFontGroup4.AutoSize = true;
            this.labelFontGroup4.Enabled = false;
            this.labelFontGroup4.Location = new System.Drawing.Point(215, 246);
            this.labelFontGroup4.Name = "labelFontGroup4";
            this.labelFontGroup4.Size = new System.Drawing.Size(178, 13);
            this.labelFontGroup4.TabIndex = 3;
            this.labelFontGroup4.Text = "FONT TICKET GROUP 4 (not used)";
            this.labelFontGroup4.Translatable = true;
            // 
            // labelFontGroup5
            // 
            this.labelFontGroup5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelFontGroup5.AutoSize = true;
            this.labelFontGroup5.Enabled = false;
            this.labelFontGroup5.Location = new System.Drawing.Point(215, 319);
            this.labelFontGroup5.Name = "labelFontGroup5";
            this.labelFontGroup5.Size = new System.Drawing.Size(178, 13);
            this.labelFontGroup5.TabIndex = 4;
            this.labelFontGroup5.Text = "FONT TICKET GROUP 5 (not used)";
            this.labelFontGroup5.Translatable = true;
            // 
            // tableLayoutPanelGroup1
            // 
            this.tableLayoutPanelGroup1.ColumnCount = 2;
            this.tableLayoutPanelGroup1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGroup1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGroup1.Controls.Add(this.labelFontSizeGroup1, 0, 0);
            this.tableLayoutPanelGroup1.Controls.Add(this.checkBoxHelfHeightGroup1, 0, 1);
            this.tableLayoutPanelGroup1.Controls.Add(this.comboBoxFontSizeGroup1, 1, 0);
            this.tableLayoutPanelGroup1.Location = new System.Drawing.Point(400, 4);
            this.tableLayoutPanelGroup1.Name = "tableLayoutPanelGroup1";
            this.tableLayoutPanelGroup1.RowCount = 2;
            this.tableLayoutPanelGroup1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGroup1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGroup1.Size = new System.Drawing.Size(390, 65);
            this.tableLayoutPanelGroup1.TabIndex = 2;
            // 
            // labelFontSizeGroup1
            // 
            this.labelFontSizeGroup1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelFontSizeGroup1.AutoSize = true;
            this.labelFontSizeGroup1.Location = new System.Drawing.Point(141, 9);
            this.labelFontSizeGroup1.Name = "labelFontSizeGroup1";
            this.labelFontSizeGroup1.Size = new System.Drawing.Size(51, 13);
            this.labelFontSizeGroup1.TabIndex = 0;
            this.labelFontSizeGroup1.Text = "Font Size";
            this.labelFontSizeGroup1.Translatable = true;
            // 
            // checkBoxHelfHeightGroup1
            // 
            this.checkBoxHelfHeightGroup1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxHelfHeightGroup1.AutoSize = true;
            this.checkBoxHelfHeightGroup1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tableLayoutPanelGroup1.SetColumnSpan(this.checkBoxHelfHeightGroup1, 2);
            this.checkBoxHelfHeightGroup1.Location = new System.Drawing.Point(156, 40);
            this.checkBoxHelfHeightGroup1.Name = "checkBoxHelfHeightGroup1";
            this.checkBoxHelfHeightGroup1.Size = new System.Drawing.Size(77, 17);
            this.checkBoxHelfHeightGroup1.TabIndex = 3;
            this.checkBoxHelfHeightGroup1.Text = "Half height";
            this.checkBoxHelfHeightGroup1.Translatable = true;
            this.checkBoxHelfHeightGroup1.UseVisualStyleBackColor = true;
            // 
            // comboBoxFontSizeGroup1
            // 
            this.comboBoxFontSizeGroup1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxFontSizeGroup1.FormattingEnabled = true;
            this.comboBoxFontSizeGroup1.Location = new System.Drawing.Point(198, 5);
            this.comboBoxFontSizeGroup1.Name = "comboBoxFontSizeGroup1";
            this.comboBoxFontSizeGroup1.Size = new System.Drawing.Size(121, 21);
            this.comboBoxFontSizeGroup1.TabIndex = 2;
            this.comboBoxFontSizeGroup1.Translatable = true;
            // 
            // FontSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanelFontSettingsForm);
            this.Name = "FontSettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Font Settings";
            this.tableLayoutPanelFontSettingsForm.ResumeLayout(false);
            this.tableLayoutPanelFontGroupSettings.ResumeLayout(false);
            this.tableLayoutPanelFontGroupSettings.PerformLayout();
            this.tableLayoutPanelGroup5.ResumeLayout(false);
            this.tableLayoutPanelGroup5.PerformLayout();
            this.tableLayoutPanelGroup4.ResumeLayout(false);
            this.tableLayoutPanelGroup4.PerformLayout();
            this.tableLayoutPanelGroup3.ResumeLayout(false);
            this.tableLayoutPanelGroup3.PerformLayout();
            this.tableLayoutPanelGroup2.ResumeLayout(false);
            this.tableLayoutPanelGroup2.PerformLayout();
            this.tableLayoutPanelGroup1.ResumeLayout(false);
            this.tableLayoutPanelGroup1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFontSettingsForm;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonRefresh;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonUpdate;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonExit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFontGroupSettings;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelGroup5;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxHelfHeightGroup5;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelFontSizeGroup5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelGroup4;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxHelfHeightGroup4;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelFontSizeGroup4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelGroup3;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxHelfHeightGroup3;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelFontSizeGroup3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelGroup2;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelFontSizeGroup2;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxHelfHeightGroup2;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelFontGroup1;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelFontGroup2;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelFontGroup3;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelFontGroup4;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelFontGroup5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelGroup1;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelFontSizeGroup1;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxHelfHeightGroup1;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseComboBox comboBoxFontSizeGroup5;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseComboBox comboBoxFontSizeGroup4;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseComboBox comboBoxFontSizeGroup3;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseComboBox comboBoxFontSizeGroup2;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseComboBox comboBoxFontSizeGroup1;
    }
}
