namespace Custom.Fiscal.RUSProtocolTEST
{
    partial class OFDParamsForm
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelOFDConfig = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxOFDBit1 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.checkBoxOFDBit0 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.checkBoxOFDBit9 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.checkBoxOFDBit8 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.checkBoxOFDBit7 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.checkBoxOFDBit6 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.checkBoxOFDBit5 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.checkBoxOFDBit4 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.checkBoxOFDBit3 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.checkBoxOFDBit2 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.buttonRefresh = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonUpdate = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonExit = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.tableLayoutPanelOFDTextFields = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxWeb3Site = new System.Windows.Forms.TextBox();
            this.textBoxOismTimeout2 = new System.Windows.Forms.TextBox();
            this.textBoxOismTimeout1 = new System.Windows.Forms.TextBox();
            this.textBoxOismPort = new System.Windows.Forms.TextBox();
            this.labelChannel = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.comboBoxChannel = new System.Windows.Forms.ComboBox();
            this.labelWebSitePort = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.textBoxWebSitePort = new System.Windows.Forms.TextBox();
            this.labelWebSiteUrl = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.textBoxWebSiteUrl = new System.Windows.Forms.TextBox();
            this.labelOfdShortName = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxOFD = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseComboBox();
            this.buttonLoadOfdXml = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.labelOfdFullName = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.textBoxOFDName = new System.Windows.Forms.TextBox();
            this.labelOISMSite = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.labelOISMPort = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.labelOISMTimeOut1 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.labelOISMTimeOut2 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.labelWebSite3 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.tableLayoutPanelOFDTimersPanels = new System.Windows.Forms.TableLayoutPanel();
            this.labelTimerFN = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.numericTimerACK = new System.Windows.Forms.NumericUpDown();
            this.numericTimerFN = new System.Windows.Forms.NumericUpDown();
            this.labelTimerACK = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.numericTimerC = new System.Windows.Forms.NumericUpDown();
            this.labelTimerC = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.textBoxOismSite = new System.Windows.Forms.TextBox();
            this.textBoxWeb3Port = new System.Windows.Forms.TextBox();
            this.textBoxWeb3Timeout1 = new System.Windows.Forms.TextBox();
            this.labelWebSite3TimeOut1 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.labelWebSite3Port = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.labelWebSite3TimeOut2 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.textBoxWeb3Timeout2 = new System.Windows.Forms.TextBox();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelOFDConfig.SuspendLayout();
            this.tableLayoutPanelOFDTextFields.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanelOFDTimersPanels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericTimerACK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTimerFN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTimerC)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.AutoSize = true;
            this.tableLayoutPanelMain.ColumnCount = 2;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelOFDConfig, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.buttonRefresh, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.buttonUpdate, 1, 0);
            this.tableLayoutPanelMain.Controls.Add(this.buttonExit, 1, 2);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelOFDTextFields, 0, 1);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 4;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 253F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(754, 531);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // tableLayoutPanelOFDConfig
            // 
            this.tableLayoutPanelOFDConfig.AutoSize = true;
            this.tableLayoutPanelOFDConfig.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.tableLayoutPanelOFDConfig.ColumnCount = 3;
            this.tableLayoutPanelMain.SetColumnSpan(this.tableLayoutPanelOFDConfig, 2);
            this.tableLayoutPanelOFDConfig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelOFDConfig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelOFDConfig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelOFDConfig.Controls.Add(this.checkBoxOFDBit1, 2, 0);
            this.tableLayoutPanelOFDConfig.Controls.Add(this.checkBoxOFDBit0, 0, 0);
            this.tableLayoutPanelOFDConfig.Controls.Add(this.checkBoxOFDBit9, 2, 4);
            this.tableLayoutPanelOFDConfig.Controls.Add(this.checkBoxOFDBit8, 0, 4);
            this.tableLayoutPanelOFDConfig.Controls.Add(this.checkBoxOFDBit7, 2, 3);
            this.tableLayoutPanelOFDConfig.Controls.Add(this.checkBoxOFDBit6, 0, 3);
            this.tableLayoutPanelOFDConfig.Controls.Add(this.checkBoxOFDBit5, 2, 2);
            this.tableLayoutPanelOFDConfig.Controls.Add(this.checkBoxOFDBit4, 0, 2);
            this.tableLayoutPanelOFDConfig.Controls.Add(this.checkBoxOFDBit3, 2, 1);
            this.tableLayoutPanelOFDConfig.Controls.Add(this.checkBoxOFDBit2, 0, 1);
            this.tableLayoutPanelOFDConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelOFDConfig.Location = new System.Drawing.Point(10, 298);
            this.tableLayoutPanelOFDConfig.Margin = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.tableLayoutPanelOFDConfig.Name = "tableLayoutPanelOFDConfig";
            this.tableLayoutPanelOFDConfig.RowCount = 6;
            this.tableLayoutPanelOFDConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanelOFDConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanelOFDConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanelOFDConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanelOFDConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanelOFDConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelOFDConfig.Size = new System.Drawing.Size(734, 188);
            this.tableLayoutPanelOFDConfig.TabIndex = 24;
            // 
            // checkBoxOFDBit1
            // 
            this.checkBoxOFDBit1.AutoSize = true;
            this.checkBoxOFDBit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxOFDBit1.Location = new System.Drawing.Point(380, 3);
            this.checkBoxOFDBit1.Name = "checkBoxOFDBit1";
            this.checkBoxOFDBit1.Size = new System.Drawing.Size(351, 31);
            this.checkBoxOFDBit1.TabIndex = 22;
            this.checkBoxOFDBit1.Text = "(1) Transmit to OFD now, if the TX is waiting for any timer";
            this.checkBoxOFDBit1.Translatable = true;
            this.checkBoxOFDBit1.UseVisualStyleBackColor = true;
            // 
            // checkBoxOFDBit0
            // 
            this.checkBoxOFDBit0.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxOFDBit0.AutoSize = true;
            this.checkBoxOFDBit0.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxOFDBit0.Location = new System.Drawing.Point(2, 2);
            this.checkBoxOFDBit0.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxOFDBit0.Name = "checkBoxOFDBit0";
            this.checkBoxOFDBit0.Size = new System.Drawing.Size(353, 33);
            this.checkBoxOFDBit0.TabIndex = 17;
            this.checkBoxOFDBit0.Text = "(0) Transmit to OFD only when day is closed";
            this.checkBoxOFDBit0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxOFDBit0.Translatable = true;
            this.checkBoxOFDBit0.UseVisualStyleBackColor = true;
            // 
            // checkBoxOFDBit9
            // 
            this.checkBoxOFDBit9.AutoSize = true;
            this.checkBoxOFDBit9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxOFDBit9.Location = new System.Drawing.Point(380, 151);
            this.checkBoxOFDBit9.Name = "checkBoxOFDBit9";
            this.checkBoxOFDBit9.Size = new System.Drawing.Size(351, 31);
            this.checkBoxOFDBit9.TabIndex = 26;
            this.checkBoxOFDBit9.Text = "(9) if an error 2432 with subcause different from 1..6 is issued, ecr still tries to make fiscal docs";
            this.checkBoxOFDBit9.Translatable = true;
            this.checkBoxOFDBit9.UseVisualStyleBackColor = true;
            // 
            // checkBoxOFDBit8
            // 
            this.checkBoxOFDBit8.AutoSize = true;
            this.checkBoxOFDBit8.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxOFDBit8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxOFDBit8.Location = new System.Drawing.Point(3, 151);
            this.checkBoxOFDBit8.Name = "checkBoxOFDBit8";
            this.checkBoxOFDBit8.Size = new System.Drawing.Size(351, 31);
            this.checkBoxOFDBit8.TabIndex = 21;
            this.checkBoxOFDBit8.Text = "(8) if an error 2432 with subcause 6 is issued, ecr still tries to make fiscal docs";
            this.checkBoxOFDBit8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxOFDBit8.Translatable = true;
            this.checkBoxOFDBit8.UseVisualStyleBackColor = true;
            // 
            // checkBoxOFDBit7
            // 
            this.checkBoxOFDBit7.AutoSize = true;
            this.checkBoxOFDBit7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxOFDBit7.Location = new System.Drawing.Point(380, 114);
            this.checkBoxOFDBit7.Name = "checkBoxOFDBit7";
            this.checkBoxOFDBit7.Size = new System.Drawing.Size(351, 31);
            this.checkBoxOFDBit7.TabIndex = 25;
            this.checkBoxOFDBit7.Text = "(7) if an error 2432 with subcause 5 is issued, ecr still tries to make fiscal docs";
            this.checkBoxOFDBit7.Translatable = true;
            this.checkBoxOFDBit7.UseVisualStyleBackColor = true;
            // 
            // checkBoxOFDBit6
            // 
            this.checkBoxOFDBit6.AutoSize = true;
            this.checkBoxOFDBit6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxOFDBit6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxOFDBit6.Location = new System.Drawing.Point(3, 114);
            this.checkBoxOFDBit6.Name = "checkBoxOFDBit6";
            this.checkBoxOFDBit6.Size = new System.Drawing.Size(351, 31);
            this.checkBoxOFDBit6.TabIndex = 20;
            this.checkBoxOFDBit6.Text = "(6) if an error 2432 with subcause 4 is issued, ecr still tries to make fiscal docs";
            this.checkBoxOFDBit6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxOFDBit6.Translatable = true;
            this.checkBoxOFDBit6.UseVisualStyleBackColor = true;
            // 
            // checkBoxOFDBit5
            // 
            this.checkBoxOFDBit5.AutoSize = true;
            this.checkBoxOFDBit5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxOFDBit5.Location = new System.Drawing.Point(380, 77);
            this.checkBoxOFDBit5.Name = "checkBoxOFDBit5";
            this.checkBoxOFDBit5.Size = new System.Drawing.Size(351, 31);
            this.checkBoxOFDBit5.TabIndex = 24;
            this.checkBoxOFDBit5.Text = "(5) if an error 2432 with subcause 3 is issued, ecr still tries to make fiscal docs";
            this.checkBoxOFDBit5.Translatable = true;
            this.checkBoxOFDBit5.UseVisualStyleBackColor = true;
            // 
            // checkBoxOFDBit4
            // 
            this.checkBoxOFDBit4.AutoSize = true;
            this.checkBoxOFDBit4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxOFDBit4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxOFDBit4.Location = new System.Drawing.Point(3, 77);
            this.checkBoxOFDBit4.Name = "checkBoxOFDBit4";
            this.checkBoxOFDBit4.Size = new System.Drawing.Size(351, 31);
            this.checkBoxOFDBit4.TabIndex = 19;
            this.checkBoxOFDBit4.Text = "(4) if an error 2432 with subcause 2 is issued, ecr still tries to make fiscal docs";
            this.checkBoxOFDBit4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxOFDBit4.Translatable = true;
            this.checkBoxOFDBit4.UseVisualStyleBackColor = true;
            // 
            // checkBoxOFDBit3
            // 
            this.checkBoxOFDBit3.AutoSize = true;
            this.checkBoxOFDBit3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxOFDBit3.Location = new System.Drawing.Point(380, 40);
            this.checkBoxOFDBit3.Name = "checkBoxOFDBit3";
            this.checkBoxOFDBit3.Size = new System.Drawing.Size(351, 31);
            this.checkBoxOFDBit3.TabIndex = 23;
            this.checkBoxOFDBit3.Text = "(3) if an error 2432 with subcause 1 is issued, ecr still tries to make fiscal docs";
            this.checkBoxOFDBit3.Translatable = true;
            this.checkBoxOFDBit3.UseVisualStyleBackColor = true;
            // 
            // checkBoxOFDBit2
            // 
            this.checkBoxOFDBit2.AutoSize = true;
            this.checkBoxOFDBit2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxOFDBit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxOFDBit2.Location = new System.Drawing.Point(3, 40);
            this.checkBoxOFDBit2.Name = "checkBoxOFDBit2";
            this.checkBoxOFDBit2.Size = new System.Drawing.Size(351, 31);
            this.checkBoxOFDBit2.TabIndex = 18;
            this.checkBoxOFDBit2.Text = "(2) at the end of “Day Close” print ticket with OFD ERR";
            this.checkBoxOFDBit2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxOFDBit2.Translatable = true;
            this.checkBoxOFDBit2.UseVisualStyleBackColor = true;
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonRefresh.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonRefresh.FlatAppearance.BorderSize = 2;
            this.buttonRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRefresh.Location = new System.Drawing.Point(101, 3);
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
            this.buttonUpdate.Location = new System.Drawing.Point(478, 3);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(175, 34);
            this.buttonUpdate.TabIndex = 27;
            this.buttonUpdate.Text = "Update";
            this.buttonUpdate.Translatable = true;
            this.buttonUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // buttonExit
            // 
            this.buttonExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.tableLayoutPanelMain.SetColumnSpan(this.buttonExit, 2);
            this.buttonExit.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonExit.FlatAppearance.BorderSize = 2;
            this.buttonExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExit.Location = new System.Drawing.Point(289, 494);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(175, 34);
            this.buttonExit.TabIndex = 28;
            this.buttonExit.Text = "Exit";
            this.buttonExit.Translatable = true;
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // tableLayoutPanelOFDTextFields
            // 
            this.tableLayoutPanelOFDTextFields.ColumnCount = 4;
            this.tableLayoutPanelMain.SetColumnSpan(this.tableLayoutPanelOFDTextFields, 2);
            this.tableLayoutPanelOFDTextFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelOFDTextFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelOFDTextFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelOFDTextFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelOFDTextFields.Controls.Add(this.textBoxWeb3Site, 3, 4);
            this.tableLayoutPanelOFDTextFields.Controls.Add(this.textBoxOismTimeout2, 3, 3);
            this.tableLayoutPanelOFDTextFields.Controls.Add(this.textBoxOismTimeout1, 3, 2);
            this.tableLayoutPanelOFDTextFields.Controls.Add(this.textBoxOismPort, 3, 1);
            this.tableLayoutPanelOFDTextFields.Controls.Add(this.labelChannel, 0, 4);
            this.tableLayoutPanelOFDTextFields.Controls.Add(this.comboBoxChannel, 1, 4);
            this.tableLayoutPanelOFDTextFields.Controls.Add(this.labelWebSitePort, 0, 3);
            this.tableLayoutPanelOFDTextFields.Controls.Add(this.textBoxWebSitePort, 1, 3);
            this.tableLayoutPanelOFDTextFields.Controls.Add(this.labelWebSiteUrl, 0, 2);
            this.tableLayoutPanelOFDTextFields.Controls.Add(this.textBoxWebSiteUrl, 1, 2);
            this.tableLayoutPanelOFDTextFields.Controls.Add(this.labelOfdShortName, 0, 0);
            this.tableLayoutPanelOFDTextFields.Controls.Add(this.tableLayoutPanel1, 1, 0);
            this.tableLayoutPanelOFDTextFields.Controls.Add(this.labelOfdFullName, 0, 1);
            this.tableLayoutPanelOFDTextFields.Controls.Add(this.textBoxOFDName, 1, 1);
            this.tableLayoutPanelOFDTextFields.Controls.Add(this.labelOISMSite, 2, 0);
            this.tableLayoutPanelOFDTextFields.Controls.Add(this.labelOISMPort, 2, 1);
            this.tableLayoutPanelOFDTextFields.Controls.Add(this.labelOISMTimeOut1, 2, 2);
            this.tableLayoutPanelOFDTextFields.Controls.Add(this.labelOISMTimeOut2, 2, 3);
            this.tableLayoutPanelOFDTextFields.Controls.Add(this.labelWebSite3, 2, 4);
            this.tableLayoutPanelOFDTextFields.Controls.Add(this.tableLayoutPanelOFDTimersPanels, 0, 8);
            this.tableLayoutPanelOFDTextFields.Controls.Add(this.textBoxOismSite, 3, 0);
            this.tableLayoutPanelOFDTextFields.Controls.Add(this.textBoxWeb3Port, 3, 5);
            this.tableLayoutPanelOFDTextFields.Controls.Add(this.textBoxWeb3Timeout1, 3, 6);
            this.tableLayoutPanelOFDTextFields.Controls.Add(this.labelWebSite3TimeOut1, 2, 6);
            this.tableLayoutPanelOFDTextFields.Controls.Add(this.labelWebSite3Port, 2, 5);
            this.tableLayoutPanelOFDTextFields.Controls.Add(this.labelWebSite3TimeOut2, 2, 7);
            this.tableLayoutPanelOFDTextFields.Controls.Add(this.textBoxWeb3Timeout2, 3, 7);
            this.tableLayoutPanelOFDTextFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelOFDTextFields.Location = new System.Drawing.Point(3, 43);
            this.tableLayoutPanelOFDTextFields.Name = "tableLayoutPanelOFDTextFields";
            this.tableLayoutPanelOFDTextFields.RowCount = 9;
            this.tableLayoutPanelOFDTextFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanelOFDTextFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanelOFDTextFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanelOFDTextFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanelOFDTextFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanelOFDTextFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanelOFDTextFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanelOFDTextFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanelOFDTextFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanelOFDTextFields.Size = new System.Drawing.Size(748, 247);
            this.tableLayoutPanelOFDTextFields.TabIndex = 2;
            // 
            // textBoxWeb3Site
            // 
            this.textBoxWeb3Site.Location = new System.Drawing.Point(497, 111);
            this.textBoxWeb3Site.Name = "textBoxWeb3Site";
            this.textBoxWeb3Site.Size = new System.Drawing.Size(248, 20);
            this.textBoxWeb3Site.TabIndex = 10;
            this.textBoxWeb3Site.Text = "0.0.0.0";
            // 
            // textBoxOismTimeout2
            // 
            this.textBoxOismTimeout2.Location = new System.Drawing.Point(497, 84);
            this.textBoxOismTimeout2.Name = "textBoxOismTimeout2";
            this.textBoxOismTimeout2.Size = new System.Drawing.Size(248, 20);
            this.textBoxOismTimeout2.TabIndex = 9;
            // 
            // textBoxOismTimeout1
            // 
            this.textBoxOismTimeout1.Location = new System.Drawing.Point(497, 57);
            this.textBoxOismTimeout1.Name = "textBoxOismTimeout1";
            this.textBoxOismTimeout1.Size = new System.Drawing.Size(248, 20);
            this.textBoxOismTimeout1.TabIndex = 8;
            // 
            // textBoxOismPort
            // 
            this.textBoxOismPort.Location = new System.Drawing.Point(497, 30);
            this.textBoxOismPort.Name = "textBoxOismPort";
            this.textBoxOismPort.Size = new System.Drawing.Size(248, 20);
            this.textBoxOismPort.TabIndex = 7;
            // 
            // labelChannel
            // 
            this.labelChannel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelChannel.AutoSize = true;
            this.labelChannel.Location = new System.Drawing.Point(46, 115);
            this.labelChannel.Name = "labelChannel";
            this.labelChannel.Size = new System.Drawing.Size(71, 13);
            this.labelChannel.TabIndex = 8;
            this.labelChannel.Text = "FDO Channel";
            this.labelChannel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelChannel.Translatable = true;
            // 
            // comboBoxChannel
            // 
            this.comboBoxChannel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxChannel.FormattingEnabled = true;
            this.comboBoxChannel.Location = new System.Drawing.Point(123, 111);
            this.comboBoxChannel.Name = "comboBoxChannel";
            this.comboBoxChannel.Size = new System.Drawing.Size(200, 21);
            this.comboBoxChannel.TabIndex = 5;
            // 
            // labelWebSitePort
            // 
            this.labelWebSitePort.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelWebSitePort.AutoSize = true;
            this.labelWebSitePort.Location = new System.Drawing.Point(66, 88);
            this.labelWebSitePort.Name = "labelWebSitePort";
            this.labelWebSitePort.Size = new System.Drawing.Size(51, 13);
            this.labelWebSitePort.TabIndex = 7;
            this.labelWebSitePort.Text = "FDO Port";
            this.labelWebSitePort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelWebSitePort.Translatable = true;
            // 
            // textBoxWebSitePort
            // 
            this.textBoxWebSitePort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxWebSitePort.Location = new System.Drawing.Point(123, 84);
            this.textBoxWebSitePort.MaxLength = 5;
            this.textBoxWebSitePort.Name = "textBoxWebSitePort";
            this.textBoxWebSitePort.Size = new System.Drawing.Size(100, 20);
            this.textBoxWebSitePort.TabIndex = 4;
            // 
            // labelWebSiteUrl
            // 
            this.labelWebSiteUrl.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelWebSiteUrl.AutoSize = true;
            this.labelWebSiteUrl.Location = new System.Drawing.Point(25, 61);
            this.labelWebSiteUrl.Name = "labelWebSiteUrl";
            this.labelWebSiteUrl.Size = new System.Drawing.Size(92, 13);
            this.labelWebSiteUrl.TabIndex = 6;
            this.labelWebSiteUrl.Text = "FDO Web Site Url";
            this.labelWebSiteUrl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelWebSiteUrl.Translatable = true;
            // 
            // textBoxWebSiteUrl
            // 
            this.textBoxWebSiteUrl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxWebSiteUrl.Location = new System.Drawing.Point(123, 57);
            this.textBoxWebSiteUrl.MaxLength = 128;
            this.textBoxWebSiteUrl.Name = "textBoxWebSiteUrl";
            this.textBoxWebSiteUrl.Size = new System.Drawing.Size(248, 20);
            this.textBoxWebSiteUrl.TabIndex = 3;
            // 
            // labelOfdShortName
            // 
            this.labelOfdShortName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelOfdShortName.AutoSize = true;
            this.labelOfdShortName.Location = new System.Drawing.Point(88, 7);
            this.labelOfdShortName.Name = "labelOfdShortName";
            this.labelOfdShortName.Size = new System.Drawing.Size(29, 13);
            this.labelOfdShortName.TabIndex = 25;
            this.labelOfdShortName.Text = "FDO";
            this.labelOfdShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelOfdShortName.Translatable = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 81.40162F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.59838F));
            this.tableLayoutPanel1.Controls.Add(this.comboBoxOFD, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonLoadOfdXml, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(123, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(251, 27);
            this.tableLayoutPanel1.TabIndex = 26;
            // 
            // comboBoxOFD
            // 
            this.comboBoxOFD.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxOFD.FormattingEnabled = true;
            this.comboBoxOFD.Location = new System.Drawing.Point(1, 3);
            this.comboBoxOFD.Margin = new System.Windows.Forms.Padding(1);
            this.comboBoxOFD.Name = "comboBoxOFD";
            this.comboBoxOFD.Size = new System.Drawing.Size(202, 21);
            this.comboBoxOFD.TabIndex = 2;
            this.comboBoxOFD.Translatable = true;
            this.comboBoxOFD.SelectedIndexChanged += new System.EventHandler(this.comboBoxOFD_SelectedIndexChanged);
            // 
            // buttonLoadOfdXml
            // 
            this.buttonLoadOfdXml.Location = new System.Drawing.Point(205, 1);
            this.buttonLoadOfdXml.Margin = new System.Windows.Forms.Padding(1);
            this.buttonLoadOfdXml.Name = "buttonLoadOfdXml";
            this.buttonLoadOfdXml.Size = new System.Drawing.Size(44, 25);
            this.buttonLoadOfdXml.TabIndex = 0;
            this.buttonLoadOfdXml.Text = "...";
            this.buttonLoadOfdXml.Translatable = true;
            this.buttonLoadOfdXml.UseVisualStyleBackColor = true;
            this.buttonLoadOfdXml.Click += new System.EventHandler(this.buttonLoadOfdXml_Click);
            // 
            // labelOfdFullName
            // 
            this.labelOfdFullName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelOfdFullName.AutoSize = true;
            this.labelOfdFullName.Location = new System.Drawing.Point(38, 34);
            this.labelOfdFullName.Name = "labelOfdFullName";
            this.labelOfdFullName.Size = new System.Drawing.Size(79, 13);
            this.labelOfdFullName.TabIndex = 27;
            this.labelOfdFullName.Text = "FDO Full Name";
            this.labelOfdFullName.Translatable = true;
            // 
            // textBoxOFDName
            // 
            this.textBoxOFDName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxOFDName.Location = new System.Drawing.Point(123, 30);
            this.textBoxOFDName.Name = "textBoxOFDName";
            this.textBoxOFDName.ReadOnly = true;
            this.textBoxOFDName.Size = new System.Drawing.Size(248, 20);
            this.textBoxOFDName.TabIndex = 0;
            // 
            // labelOISMSite
            // 
            this.labelOISMSite.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelOISMSite.AutoSize = true;
            this.labelOISMSite.Location = new System.Drawing.Point(436, 7);
            this.labelOISMSite.Name = "labelOISMSite";
            this.labelOISMSite.Size = new System.Drawing.Size(55, 13);
            this.labelOISMSite.TabIndex = 30;
            this.labelOISMSite.Text = "OISM Site";
            this.labelOISMSite.Translatable = true;
            // 
            // labelOISMPort
            // 
            this.labelOISMPort.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelOISMPort.AutoSize = true;
            this.labelOISMPort.Location = new System.Drawing.Point(435, 34);
            this.labelOISMPort.Name = "labelOISMPort";
            this.labelOISMPort.Size = new System.Drawing.Size(56, 13);
            this.labelOISMPort.TabIndex = 31;
            this.labelOISMPort.Text = "OISM Port";
            this.labelOISMPort.Translatable = true;
            // 
            // labelOISMTimeOut1
            // 
            this.labelOISMTimeOut1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelOISMTimeOut1.AutoSize = true;
            this.labelOISMTimeOut1.Location = new System.Drawing.Point(414, 61);
            this.labelOISMTimeOut1.Name = "labelOISMTimeOut1";
            this.labelOISMTimeOut1.Size = new System.Drawing.Size(77, 13);
            this.labelOISMTimeOut1.TabIndex = 32;
            this.labelOISMTimeOut1.Text = "TimeOut Notify";
            this.labelOISMTimeOut1.Translatable = true;
            // 
            // labelOISMTimeOut2
            // 
            this.labelOISMTimeOut2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelOISMTimeOut2.AutoSize = true;
            this.labelOISMTimeOut2.Location = new System.Drawing.Point(411, 88);
            this.labelOISMTimeOut2.Name = "labelOISMTimeOut2";
            this.labelOISMTimeOut2.Size = new System.Drawing.Size(80, 13);
            this.labelOISMTimeOut2.TabIndex = 33;
            this.labelOISMTimeOut2.Text = " TimeOut OISM";
            this.labelOISMTimeOut2.Translatable = true;
            // 
            // labelWebSite3
            // 
            this.labelWebSite3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelWebSite3.AutoSize = true;
            this.labelWebSite3.Location = new System.Drawing.Point(423, 115);
            this.labelWebSite3.Name = "labelWebSite3";
            this.labelWebSite3.Size = new System.Drawing.Size(68, 13);
            this.labelWebSite3.TabIndex = 34;
            this.labelWebSite3.Text = "WEB SITE 3";
            this.labelWebSite3.Translatable = true;
            // 
            // tableLayoutPanelOFDTimersPanels
            // 
            this.tableLayoutPanelOFDTimersPanels.ColumnCount = 6;
            this.tableLayoutPanelOFDTextFields.SetColumnSpan(this.tableLayoutPanelOFDTimersPanels, 4);
            this.tableLayoutPanelOFDTimersPanels.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelOFDTimersPanels.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelOFDTimersPanels.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelOFDTimersPanels.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelOFDTimersPanels.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanelOFDTimersPanels.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelOFDTimersPanels.Controls.Add(this.labelTimerFN, 0, 0);
            this.tableLayoutPanelOFDTimersPanels.Controls.Add(this.numericTimerACK, 5, 0);
            this.tableLayoutPanelOFDTimersPanels.Controls.Add(this.numericTimerFN, 1, 0);
            this.tableLayoutPanelOFDTimersPanels.Controls.Add(this.labelTimerACK, 4, 0);
            this.tableLayoutPanelOFDTimersPanels.Controls.Add(this.numericTimerC, 3, 0);
            this.tableLayoutPanelOFDTimersPanels.Controls.Add(this.labelTimerC, 2, 0);
            this.tableLayoutPanelOFDTimersPanels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelOFDTimersPanels.Location = new System.Drawing.Point(3, 219);
            this.tableLayoutPanelOFDTimersPanels.Name = "tableLayoutPanelOFDTimersPanels";
            this.tableLayoutPanelOFDTimersPanels.RowCount = 1;
            this.tableLayoutPanelOFDTimersPanels.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelOFDTimersPanels.Size = new System.Drawing.Size(742, 25);
            this.tableLayoutPanelOFDTimersPanels.TabIndex = 29;
            // 
            // labelTimerFN
            // 
            this.labelTimerFN.AutoSize = true;
            this.labelTimerFN.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelTimerFN.Location = new System.Drawing.Point(56, 0);
            this.labelTimerFN.Name = "labelTimerFN";
            this.labelTimerFN.Size = new System.Drawing.Size(61, 25);
            this.labelTimerFN.TabIndex = 13;
            this.labelTimerFN.Text = "TIMER FN ";
            this.labelTimerFN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelTimerFN.Translatable = true;
            // 
            // numericTimerACK
            // 
            this.numericTimerACK.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericTimerACK.Location = new System.Drawing.Point(637, 3);
            this.numericTimerACK.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numericTimerACK.Name = "numericTimerACK";
            this.numericTimerACK.Size = new System.Drawing.Size(75, 20);
            this.numericTimerACK.TabIndex = 16;
            // 
            // numericTimerFN
            // 
            this.numericTimerFN.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericTimerFN.Location = new System.Drawing.Point(123, 3);
            this.numericTimerFN.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericTimerFN.Name = "numericTimerFN";
            this.numericTimerFN.Size = new System.Drawing.Size(75, 20);
            this.numericTimerFN.TabIndex = 14;
            // 
            // labelTimerACK
            // 
            this.labelTimerACK.AutoSize = true;
            this.labelTimerACK.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelTimerACK.Location = new System.Drawing.Point(563, 0);
            this.labelTimerACK.Name = "labelTimerACK";
            this.labelTimerACK.Size = new System.Drawing.Size(68, 25);
            this.labelTimerACK.TabIndex = 15;
            this.labelTimerACK.Text = "TIMER ACK ";
            this.labelTimerACK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelTimerACK.Translatable = true;
            // 
            // numericTimerC
            // 
            this.numericTimerC.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericTimerC.Location = new System.Drawing.Point(350, 3);
            this.numericTimerC.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.numericTimerC.Name = "numericTimerC";
            this.numericTimerC.Size = new System.Drawing.Size(75, 20);
            this.numericTimerC.TabIndex = 15;
            // 
            // labelTimerC
            // 
            this.labelTimerC.AutoSize = true;
            this.labelTimerC.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelTimerC.Location = new System.Drawing.Point(290, 0);
            this.labelTimerC.Name = "labelTimerC";
            this.labelTimerC.Size = new System.Drawing.Size(54, 25);
            this.labelTimerC.TabIndex = 14;
            this.labelTimerC.Text = "TIMER C!";
            this.labelTimerC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelTimerC.Translatable = true;
            // 
            // textBoxOismSite
            // 
            this.textBoxOismSite.Location = new System.Drawing.Point(497, 3);
            this.textBoxOismSite.Name = "textBoxOismSite";
            this.textBoxOismSite.Size = new System.Drawing.Size(248, 20);
            this.textBoxOismSite.TabIndex = 6;
            // 
            // textBoxWeb3Port
            // 
            this.textBoxWeb3Port.Location = new System.Drawing.Point(497, 138);
            this.textBoxWeb3Port.MaxLength = 6;
            this.textBoxWeb3Port.Name = "textBoxWeb3Port";
            this.textBoxWeb3Port.Size = new System.Drawing.Size(248, 20);
            this.textBoxWeb3Port.TabIndex = 11;
            this.textBoxWeb3Port.Text = "3000";
            // 
            // textBoxWeb3Timeout1
            // 
            this.textBoxWeb3Timeout1.Location = new System.Drawing.Point(497, 165);
            this.textBoxWeb3Timeout1.MaxLength = 6;
            this.textBoxWeb3Timeout1.Name = "textBoxWeb3Timeout1";
            this.textBoxWeb3Timeout1.Size = new System.Drawing.Size(248, 20);
            this.textBoxWeb3Timeout1.TabIndex = 12;
            this.textBoxWeb3Timeout1.Text = "30";
            // 
            // labelWebSite3TimeOut1
            // 
            this.labelWebSite3TimeOut1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelWebSite3TimeOut1.AutoSize = true;
            this.labelWebSite3TimeOut1.Location = new System.Drawing.Point(398, 169);
            this.labelWebSite3TimeOut1.Name = "labelWebSite3TimeOut1";
            this.labelWebSite3TimeOut1.Size = new System.Drawing.Size(93, 13);
            this.labelWebSite3TimeOut1.TabIndex = 44;
            this.labelWebSite3TimeOut1.Text = "WEB SITE 3 TM1";
            this.labelWebSite3TimeOut1.Translatable = true;
            // 
            // labelWebSite3Port
            // 
            this.labelWebSite3Port.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelWebSite3Port.AutoSize = true;
            this.labelWebSite3Port.Location = new System.Drawing.Point(401, 142);
            this.labelWebSite3Port.Name = "labelWebSite3Port";
            this.labelWebSite3Port.Size = new System.Drawing.Size(90, 13);
            this.labelWebSite3Port.TabIndex = 43;
            this.labelWebSite3Port.Text = "WEB SITE 3 Port";
            this.labelWebSite3Port.Translatable = true;
            // 
            // labelWebSite3TimeOut2
            // 
            this.labelWebSite3TimeOut2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelWebSite3TimeOut2.AutoSize = true;
            this.labelWebSite3TimeOut2.Location = new System.Drawing.Point(398, 196);
            this.labelWebSite3TimeOut2.Name = "labelWebSite3TimeOut2";
            this.labelWebSite3TimeOut2.Size = new System.Drawing.Size(93, 13);
            this.labelWebSite3TimeOut2.TabIndex = 42;
            this.labelWebSite3TimeOut2.Text = "WEB SITE 3 TM2";
            this.labelWebSite3TimeOut2.Translatable = true;
            // 
            // textBoxWeb3Timeout2
            // 
            this.textBoxWeb3Timeout2.Location = new System.Drawing.Point(497, 192);
            this.textBoxWeb3Timeout2.MaxLength = 6;
            this.textBoxWeb3Timeout2.Name = "textBoxWeb3Timeout2";
            this.textBoxWeb3Timeout2.Size = new System.Drawing.Size(248, 20);
            this.textBoxWeb3Timeout2.TabIndex = 13;
            this.textBoxWeb3Timeout2.Text = "5";
            // 
            // OFDParamsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 531);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Icon = global::RUSProtocolTEST.Properties.Resources.Icon;
            this.Name = "OFDParamsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "OFD Params";
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.tableLayoutPanelOFDConfig.ResumeLayout(false);
            this.tableLayoutPanelOFDConfig.PerformLayout();
            this.tableLayoutPanelOFDTextFields.ResumeLayout(false);
            this.tableLayoutPanelOFDTextFields.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanelOFDTimersPanels.ResumeLayout(false);
            this.tableLayoutPanelOFDTimersPanels.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericTimerACK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTimerFN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTimerC)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonExit;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonRefresh;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelWebSiteUrl;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelWebSitePort;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelChannel;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonUpdate;
        private System.Windows.Forms.TextBox textBoxWebSiteUrl;
        private System.Windows.Forms.TextBox textBoxWebSitePort;
        private System.Windows.Forms.ComboBox comboBoxChannel;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelTimerACK;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelTimerC;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelTimerFN;
        private System.Windows.Forms.NumericUpDown numericTimerACK;
        private System.Windows.Forms.NumericUpDown numericTimerC;
        private System.Windows.Forms.NumericUpDown numericTimerFN;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelOFDConfig;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxOFDBit1;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxOFDBit0;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxOFDBit9;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxOFDBit8;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxOFDBit7;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxOFDBit6;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxOFDBit5;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxOFDBit4;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxOFDBit3;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxOFDBit2;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonLoadOfdXml;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelOfdShortName;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseComboBox comboBoxOFD;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelOfdFullName;
        private System.Windows.Forms.TextBox textBoxOFDName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelOFDTextFields;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelOFDTimersPanels;
        private System.Windows.Forms.TextBox textBoxWeb3Site;
        private System.Windows.Forms.TextBox textBoxOismTimeout2;
        private System.Windows.Forms.TextBox textBoxOismTimeout1;
        private System.Windows.Forms.TextBox textBoxOismPort;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelOISMSite;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelOISMPort;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelOISMTimeOut1;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelOISMTimeOut2;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelWebSite3;
        private System.Windows.Forms.TextBox textBoxOismSite;
        private System.Windows.Forms.TextBox textBoxWeb3Port;
        private System.Windows.Forms.TextBox textBoxWeb3Timeout1;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelWebSite3TimeOut1;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelWebSite3Port;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelWebSite3TimeOut2;
        private System.Windows.Forms.TextBox textBoxWeb3Timeout2;
    }
}
