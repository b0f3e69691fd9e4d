namespace Custom.Fiscal.RUSProtocolTEST
{
    partial class AdvancedReportForm1
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanelAdvancedReport = new System.Windows.Forms.TableLayoutPanel();
            this.buttonClearAdvancedLog = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonExit = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.textBoxCOMLog = new System.Windows.Forms.TextBox();
            this.tableLayoutPanelAdvReportButtons = new System.Windows.Forms.TableLayoutPanel();
            this.buttonEcrInfo_701 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.checkBoxReportPrint = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.comboBoxReportType = new System.Windows.Forms.ComboBox();
            this.baseButton1 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonShiftReport_X85 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.tableLayoutPanelAdvReportOFDTickets = new System.Windows.Forms.TableLayoutPanel();
            this.baseLabelLastTicket_conf = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.baseLabelFirstTicket_conf = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.textBoxFirstTicket_conf = new System.Windows.Forms.TextBox();
            this.textBoxLastTicket_conf = new System.Windows.Forms.TextBox();
            this.tableLayoutPanelFMTickets = new System.Windows.Forms.TableLayoutPanel();
            this.labelTotal = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.labelTotalTck = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.labelReportType = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.labelLastTicket = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.labelFirstTicket = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.textBoxFirstTicket = new System.Windows.Forms.TextBox();
            this.textBoxLastTicket = new System.Windows.Forms.TextBox();
            this.comboBoxFDReportType = new System.Windows.Forms.ComboBox();
            this.buttonOFDReport_787 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonFMInfo_X83 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonFMReport_784 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonLastSavedFD = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonEcrInfo_X01 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonEcrInfo_709 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.baseButton2 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.textBoxAdvRepLog = new System.Windows.Forms.TextBox();
            this.buttonClearLog = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonSaveToFile = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.tableLayoutPanelAdvancedReport.SuspendLayout();
            this.tableLayoutPanelAdvReportButtons.SuspendLayout();
            this.tableLayoutPanelAdvReportOFDTickets.SuspendLayout();
            this.tableLayoutPanelFMTickets.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelAdvancedReport
            // 
            this.tableLayoutPanelAdvancedReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelAdvancedReport.ColumnCount = 5;
            this.tableLayoutPanelAdvancedReport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.97367F));
            this.tableLayoutPanelAdvancedReport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.72437F));
            this.tableLayoutPanelAdvancedReport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.89219F));
            this.tableLayoutPanelAdvancedReport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.40976F));
            this.tableLayoutPanelAdvancedReport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 188F));
            this.tableLayoutPanelAdvancedReport.Controls.Add(this.buttonClearAdvancedLog, 0, 5);
            this.tableLayoutPanelAdvancedReport.Controls.Add(this.buttonExit, 3, 5);
            this.tableLayoutPanelAdvancedReport.Controls.Add(this.textBoxCOMLog, 0, 0);
            this.tableLayoutPanelAdvancedReport.Controls.Add(this.tableLayoutPanelAdvReportButtons, 2, 0);
            this.tableLayoutPanelAdvancedReport.Controls.Add(this.textBoxAdvRepLog, 0, 4);
            this.tableLayoutPanelAdvancedReport.Controls.Add(this.buttonClearLog, 0, 3);
            this.tableLayoutPanelAdvancedReport.Controls.Add(this.buttonSaveToFile, 1, 3);
            this.tableLayoutPanelAdvancedReport.Location = new System.Drawing.Point(1, 2);
            this.tableLayoutPanelAdvancedReport.Name = "tableLayoutPanelAdvancedReport";
            this.tableLayoutPanelAdvancedReport.RowCount = 6;
            this.tableLayoutPanelAdvancedReport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableLayoutPanelAdvancedReport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableLayoutPanelAdvancedReport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90.59633F));
            this.tableLayoutPanelAdvancedReport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.403669F));
            this.tableLayoutPanelAdvancedReport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanelAdvancedReport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableLayoutPanelAdvancedReport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelAdvancedReport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelAdvancedReport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelAdvancedReport.Size = new System.Drawing.Size(1007, 725);
            this.tableLayoutPanelAdvancedReport.TabIndex = 1;
            // 
            // buttonClearAdvancedLog
            // 
            this.buttonClearAdvancedLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonClearAdvancedLog.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonClearAdvancedLog.FlatAppearance.BorderSize = 2;
            this.buttonClearAdvancedLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClearAdvancedLog.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonClearAdvancedLog.Location = new System.Drawing.Point(41, 681);
            this.buttonClearAdvancedLog.Name = "buttonClearAdvancedLog";
            this.buttonClearAdvancedLog.Size = new System.Drawing.Size(163, 41);
            this.buttonClearAdvancedLog.TabIndex = 2;
            this.buttonClearAdvancedLog.Text = "Clear Log";
            this.buttonClearAdvancedLog.Translatable = true;
            this.buttonClearAdvancedLog.UseVisualStyleBackColor = true;
            this.buttonClearAdvancedLog.Click += new System.EventHandler(this.buttonClearAdvancedLog_Click);
            // 
            // buttonExit
            // 
            this.buttonExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonExit.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonExit.FlatAppearance.BorderSize = 2;
            this.buttonExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonExit.Location = new System.Drawing.Point(648, 681);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(163, 41);
            this.buttonExit.TabIndex = 3;
            this.buttonExit.Text = "Close window";
            this.buttonExit.Translatable = true;
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // textBoxCOMLog
            // 
            this.textBoxCOMLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelAdvancedReport.SetColumnSpan(this.textBoxCOMLog, 2);
            this.textBoxCOMLog.Font = new System.Drawing.Font("Consolas", 8.25F);
            this.textBoxCOMLog.Location = new System.Drawing.Point(3, 0);
            this.textBoxCOMLog.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.textBoxCOMLog.Multiline = true;
            this.textBoxCOMLog.Name = "textBoxCOMLog";
            this.textBoxCOMLog.ReadOnly = true;
            this.tableLayoutPanelAdvancedReport.SetRowSpan(this.textBoxCOMLog, 3);
            this.textBoxCOMLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxCOMLog.Size = new System.Drawing.Size(498, 487);
            this.textBoxCOMLog.TabIndex = 1;
            // 
            // tableLayoutPanelAdvReportButtons
            // 
            this.tableLayoutPanelAdvReportButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelAdvReportButtons.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanelAdvReportButtons.ColumnCount = 3;
            this.tableLayoutPanelAdvancedReport.SetColumnSpan(this.tableLayoutPanelAdvReportButtons, 3);
            this.tableLayoutPanelAdvReportButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33332F));
            this.tableLayoutPanelAdvReportButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanelAdvReportButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanelAdvReportButtons.Controls.Add(this.buttonEcrInfo_701, 0, 0);
            this.tableLayoutPanelAdvReportButtons.Controls.Add(this.checkBoxReportPrint, 1, 0);
            this.tableLayoutPanelAdvReportButtons.Controls.Add(this.comboBoxReportType, 1, 1);
            this.tableLayoutPanelAdvReportButtons.Controls.Add(this.baseButton1, 2, 3);
            this.tableLayoutPanelAdvReportButtons.Controls.Add(this.buttonShiftReport_X85, 2, 1);
            this.tableLayoutPanelAdvReportButtons.Controls.Add(this.tableLayoutPanelAdvReportOFDTickets, 1, 3);
            this.tableLayoutPanelAdvReportButtons.Controls.Add(this.tableLayoutPanelFMTickets, 1, 2);
            this.tableLayoutPanelAdvReportButtons.Controls.Add(this.buttonOFDReport_787, 0, 3);
            this.tableLayoutPanelAdvReportButtons.Controls.Add(this.buttonFMInfo_X83, 0, 1);
            this.tableLayoutPanelAdvReportButtons.Controls.Add(this.buttonFMReport_784, 0, 2);
            this.tableLayoutPanelAdvReportButtons.Controls.Add(this.buttonLastSavedFD, 0, 4);
            this.tableLayoutPanelAdvReportButtons.Controls.Add(this.buttonEcrInfo_X01, 2, 4);
            this.tableLayoutPanelAdvReportButtons.Controls.Add(this.buttonEcrInfo_709, 2, 0);
            this.tableLayoutPanelAdvReportButtons.Controls.Add(this.baseButton2, 0, 5);
            this.tableLayoutPanelAdvReportButtons.Location = new System.Drawing.Point(507, 3);
            this.tableLayoutPanelAdvReportButtons.Name = "tableLayoutPanelAdvReportButtons";
            this.tableLayoutPanelAdvReportButtons.RowCount = 7;
            this.tableLayoutPanelAdvancedReport.SetRowSpan(this.tableLayoutPanelAdvReportButtons, 4);
            this.tableLayoutPanelAdvReportButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelAdvReportButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelAdvReportButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanelAdvReportButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 99F));
            this.tableLayoutPanelAdvReportButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelAdvReportButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelAdvReportButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelAdvReportButtons.Size = new System.Drawing.Size(497, 522);
            this.tableLayoutPanelAdvReportButtons.TabIndex = 39;
            // 
            // buttonEcrInfo_701
            // 
            this.buttonEcrInfo_701.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonEcrInfo_701.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonEcrInfo_701.FlatAppearance.BorderSize = 2;
            this.buttonEcrInfo_701.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEcrInfo_701.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonEcrInfo_701.Location = new System.Drawing.Point(6, 4);
            this.buttonEcrInfo_701.Name = "buttonEcrInfo_701";
            this.buttonEcrInfo_701.Size = new System.Drawing.Size(153, 44);
            this.buttonEcrInfo_701.TabIndex = 3;
            this.buttonEcrInfo_701.Text = "ECR Info (701)";
            this.buttonEcrInfo_701.Translatable = true;
            this.buttonEcrInfo_701.UseVisualStyleBackColor = true;
            this.buttonEcrInfo_701.Click += new System.EventHandler(this.buttonEcrInfo_701_Click);
            // 
            // checkBoxReportPrint
            // 
            this.checkBoxReportPrint.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBoxReportPrint.AutoSize = true;
            this.checkBoxReportPrint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxReportPrint.Location = new System.Drawing.Point(224, 17);
            this.checkBoxReportPrint.Name = "checkBoxReportPrint";
            this.checkBoxReportPrint.Size = new System.Drawing.Size(47, 17);
            this.checkBoxReportPrint.TabIndex = 4;
            this.checkBoxReportPrint.Text = "Print";
            this.checkBoxReportPrint.Translatable = true;
            this.checkBoxReportPrint.UseVisualStyleBackColor = true;
            // 
            // comboBoxReportType
            // 
            this.comboBoxReportType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxReportType.AutoCompleteCustomSource.AddRange(new string[] {
            "FM_Status",
            "Registration_Info",
            "OFD_Status"});
            this.comboBoxReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxReportType.FormattingEnabled = true;
            this.comboBoxReportType.Location = new System.Drawing.Point(169, 66);
            this.comboBoxReportType.Name = "comboBoxReportType";
            this.comboBoxReportType.Size = new System.Drawing.Size(158, 21);
            this.comboBoxReportType.TabIndex = 6;
            // 
            // baseButton1
            // 
            this.baseButton1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.baseButton1.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.baseButton1.FlatAppearance.BorderSize = 2;
            this.baseButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.baseButton1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.baseButton1.Location = new System.Drawing.Point(336, 283);
            this.baseButton1.Name = "baseButton1";
            this.baseButton1.Size = new System.Drawing.Size(155, 40);
            this.baseButton1.TabIndex = 0;
            this.baseButton1.Text = "Report by Date (X86)";
            this.baseButton1.Translatable = true;
            this.baseButton1.UseVisualStyleBackColor = true;
            this.baseButton1.Visible = false;
            this.baseButton1.Click += new System.EventHandler(this.baseButton1_Click);
            // 
            // buttonShiftReport_X85
            // 
            this.buttonShiftReport_X85.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonShiftReport_X85.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonShiftReport_X85.FlatAppearance.BorderSize = 2;
            this.buttonShiftReport_X85.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonShiftReport_X85.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonShiftReport_X85.Location = new System.Drawing.Point(336, 55);
            this.buttonShiftReport_X85.Name = "buttonShiftReport_X85";
            this.buttonShiftReport_X85.Size = new System.Drawing.Size(155, 44);
            this.buttonShiftReport_X85.TabIndex = 0;
            this.buttonShiftReport_X85.Text = "Shift Report (X85)";
            this.buttonShiftReport_X85.Translatable = true;
            this.buttonShiftReport_X85.UseVisualStyleBackColor = true;
            this.buttonShiftReport_X85.Visible = false;
            this.buttonShiftReport_X85.Click += new System.EventHandler(this.buttonShiftReport_X85_Click);
            // 
            // tableLayoutPanelAdvReportOFDTickets
            // 
            this.tableLayoutPanelAdvReportOFDTickets.ColumnCount = 2;
            this.tableLayoutPanelAdvReportOFDTickets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelAdvReportOFDTickets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelAdvReportOFDTickets.Controls.Add(this.baseLabelLastTicket_conf, 0, 1);
            this.tableLayoutPanelAdvReportOFDTickets.Controls.Add(this.baseLabelFirstTicket_conf, 0, 0);
            this.tableLayoutPanelAdvReportOFDTickets.Controls.Add(this.textBoxFirstTicket_conf, 1, 0);
            this.tableLayoutPanelAdvReportOFDTickets.Controls.Add(this.textBoxLastTicket_conf, 1, 1);
            this.tableLayoutPanelAdvReportOFDTickets.Location = new System.Drawing.Point(169, 257);
            this.tableLayoutPanelAdvReportOFDTickets.Name = "tableLayoutPanelAdvReportOFDTickets";
            this.tableLayoutPanelAdvReportOFDTickets.RowCount = 2;
            this.tableLayoutPanelAdvReportOFDTickets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelAdvReportOFDTickets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelAdvReportOFDTickets.Size = new System.Drawing.Size(153, 93);
            this.tableLayoutPanelAdvReportOFDTickets.TabIndex = 38;
            // 
            // baseLabelLastTicket_conf
            // 
            this.baseLabelLastTicket_conf.AutoSize = true;
            this.baseLabelLastTicket_conf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.baseLabelLastTicket_conf.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.baseLabelLastTicket_conf.Location = new System.Drawing.Point(3, 46);
            this.baseLabelLastTicket_conf.Name = "baseLabelLastTicket_conf";
            this.baseLabelLastTicket_conf.Size = new System.Drawing.Size(70, 47);
            this.baseLabelLastTicket_conf.TabIndex = 0;
            this.baseLabelLastTicket_conf.Text = "Last Ticket";
            this.baseLabelLastTicket_conf.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.baseLabelLastTicket_conf.Translatable = true;
            // 
            // baseLabelFirstTicket_conf
            // 
            this.baseLabelFirstTicket_conf.AutoSize = true;
            this.baseLabelFirstTicket_conf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.baseLabelFirstTicket_conf.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.baseLabelFirstTicket_conf.Location = new System.Drawing.Point(3, 0);
            this.baseLabelFirstTicket_conf.Name = "baseLabelFirstTicket_conf";
            this.baseLabelFirstTicket_conf.Size = new System.Drawing.Size(70, 46);
            this.baseLabelFirstTicket_conf.TabIndex = 0;
            this.baseLabelFirstTicket_conf.Text = "First Ticket";
            this.baseLabelFirstTicket_conf.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.baseLabelFirstTicket_conf.Translatable = true;
            // 
            // textBoxFirstTicket_conf
            // 
            this.textBoxFirstTicket_conf.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxFirstTicket_conf.Location = new System.Drawing.Point(79, 13);
            this.textBoxFirstTicket_conf.MaxLength = 6;
            this.textBoxFirstTicket_conf.Name = "textBoxFirstTicket_conf";
            this.textBoxFirstTicket_conf.Size = new System.Drawing.Size(71, 20);
            this.textBoxFirstTicket_conf.TabIndex = 12;
            this.textBoxFirstTicket_conf.Text = "0";
            // 
            // textBoxLastTicket_conf
            // 
            this.textBoxLastTicket_conf.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxLastTicket_conf.Location = new System.Drawing.Point(79, 59);
            this.textBoxLastTicket_conf.MaxLength = 6;
            this.textBoxLastTicket_conf.Name = "textBoxLastTicket_conf";
            this.textBoxLastTicket_conf.Size = new System.Drawing.Size(71, 20);
            this.textBoxLastTicket_conf.TabIndex = 13;
            this.textBoxLastTicket_conf.Text = "0";
            // 
            // tableLayoutPanelFMTickets
            // 
            this.tableLayoutPanelFMTickets.ColumnCount = 2;
            this.tableLayoutPanelFMTickets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelFMTickets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelFMTickets.Controls.Add(this.labelTotal, 1, 0);
            this.tableLayoutPanelFMTickets.Controls.Add(this.labelTotalTck, 0, 0);
            this.tableLayoutPanelFMTickets.Controls.Add(this.labelReportType, 0, 3);
            this.tableLayoutPanelFMTickets.Controls.Add(this.labelLastTicket, 0, 2);
            this.tableLayoutPanelFMTickets.Controls.Add(this.labelFirstTicket, 0, 1);
            this.tableLayoutPanelFMTickets.Controls.Add(this.textBoxFirstTicket, 1, 1);
            this.tableLayoutPanelFMTickets.Controls.Add(this.textBoxLastTicket, 1, 2);
            this.tableLayoutPanelFMTickets.Controls.Add(this.comboBoxFDReportType, 1, 3);
            this.tableLayoutPanelFMTickets.Location = new System.Drawing.Point(169, 106);
            this.tableLayoutPanelFMTickets.Name = "tableLayoutPanelFMTickets";
            this.tableLayoutPanelFMTickets.RowCount = 4;
            this.tableLayoutPanelFMTickets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelFMTickets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelFMTickets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelFMTickets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelFMTickets.Size = new System.Drawing.Size(153, 144);
            this.tableLayoutPanelFMTickets.TabIndex = 37;
            // 
            // labelTotal
            // 
            this.labelTotal.AutoSize = true;
            this.labelTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTotal.Location = new System.Drawing.Point(79, 0);
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Size = new System.Drawing.Size(71, 36);
            this.labelTotal.TabIndex = 0;
            this.labelTotal.Text = "0";
            this.labelTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelTotal.Translatable = true;
            // 
            // labelTotalTck
            // 
            this.labelTotalTck.AutoSize = true;
            this.labelTotalTck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalTck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTotalTck.Location = new System.Drawing.Point(3, 0);
            this.labelTotalTck.Name = "labelTotalTck";
            this.labelTotalTck.Size = new System.Drawing.Size(70, 36);
            this.labelTotalTck.TabIndex = 0;
            this.labelTotalTck.Text = "Total Tickets:";
            this.labelTotalTck.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelTotalTck.Translatable = true;
            // 
            // labelReportType
            // 
            this.labelReportType.AutoSize = true;
            this.labelReportType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelReportType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelReportType.Location = new System.Drawing.Point(3, 108);
            this.labelReportType.Name = "labelReportType";
            this.labelReportType.Size = new System.Drawing.Size(70, 36);
            this.labelReportType.TabIndex = 0;
            this.labelReportType.Text = "Report Type";
            this.labelReportType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelReportType.Translatable = true;
            // 
            // labelLastTicket
            // 
            this.labelLastTicket.AutoSize = true;
            this.labelLastTicket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLastTicket.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelLastTicket.Location = new System.Drawing.Point(3, 72);
            this.labelLastTicket.Name = "labelLastTicket";
            this.labelLastTicket.Size = new System.Drawing.Size(70, 36);
            this.labelLastTicket.TabIndex = 0;
            this.labelLastTicket.Text = "Last Ticket";
            this.labelLastTicket.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelLastTicket.Translatable = true;
            // 
            // labelFirstTicket
            // 
            this.labelFirstTicket.AutoSize = true;
            this.labelFirstTicket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFirstTicket.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelFirstTicket.Location = new System.Drawing.Point(3, 36);
            this.labelFirstTicket.Name = "labelFirstTicket";
            this.labelFirstTicket.Size = new System.Drawing.Size(70, 36);
            this.labelFirstTicket.TabIndex = 0;
            this.labelFirstTicket.Text = "First Ticket";
            this.labelFirstTicket.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelFirstTicket.Translatable = true;
            // 
            // textBoxFirstTicket
            // 
            this.textBoxFirstTicket.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxFirstTicket.Location = new System.Drawing.Point(79, 44);
            this.textBoxFirstTicket.MaxLength = 6;
            this.textBoxFirstTicket.Name = "textBoxFirstTicket";
            this.textBoxFirstTicket.Size = new System.Drawing.Size(71, 20);
            this.textBoxFirstTicket.TabIndex = 8;
            this.textBoxFirstTicket.Text = "0";
            // 
            // textBoxLastTicket
            // 
            this.textBoxLastTicket.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxLastTicket.Location = new System.Drawing.Point(79, 80);
            this.textBoxLastTicket.MaxLength = 6;
            this.textBoxLastTicket.Name = "textBoxLastTicket";
            this.textBoxLastTicket.Size = new System.Drawing.Size(71, 20);
            this.textBoxLastTicket.TabIndex = 9;
            this.textBoxLastTicket.Text = "0";
            // 
            // comboBoxFDReportType
            // 
            this.comboBoxFDReportType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxFDReportType.AutoCompleteCustomSource.AddRange(new string[] {
            "FM_Status",
            "Registration_Info",
            "OFD_Status"});
            this.comboBoxFDReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFDReportType.FormattingEnabled = true;
            this.comboBoxFDReportType.Location = new System.Drawing.Point(79, 115);
            this.comboBoxFDReportType.Name = "comboBoxFDReportType";
            this.comboBoxFDReportType.Size = new System.Drawing.Size(71, 21);
            this.comboBoxFDReportType.TabIndex = 10;
            // 
            // buttonOFDReport_787
            // 
            this.buttonOFDReport_787.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonOFDReport_787.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonOFDReport_787.FlatAppearance.BorderSize = 2;
            this.buttonOFDReport_787.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOFDReport_787.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonOFDReport_787.Location = new System.Drawing.Point(6, 283);
            this.buttonOFDReport_787.Name = "buttonOFDReport_787";
            this.buttonOFDReport_787.Size = new System.Drawing.Size(153, 40);
            this.buttonOFDReport_787.TabIndex = 11;
            this.buttonOFDReport_787.Text = "OFD Report (787)";
            this.buttonOFDReport_787.Translatable = true;
            this.buttonOFDReport_787.UseVisualStyleBackColor = true;
            this.buttonOFDReport_787.Click += new System.EventHandler(this.buttonOFDReport_787_Click);
            // 
            // buttonFMInfo_X83
            // 
            this.buttonFMInfo_X83.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonFMInfo_X83.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonFMInfo_X83.FlatAppearance.BorderSize = 2;
            this.buttonFMInfo_X83.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFMInfo_X83.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonFMInfo_X83.Location = new System.Drawing.Point(6, 55);
            this.buttonFMInfo_X83.Name = "buttonFMInfo_X83";
            this.buttonFMInfo_X83.Size = new System.Drawing.Size(153, 44);
            this.buttonFMInfo_X83.TabIndex = 5;
            this.buttonFMInfo_X83.Text = "FM Info (783)";
            this.buttonFMInfo_X83.Translatable = true;
            this.buttonFMInfo_X83.UseVisualStyleBackColor = true;
            this.buttonFMInfo_X83.Click += new System.EventHandler(this.buttonFMInfo_X83_Click);
            // 
            // buttonFMReport_784
            // 
            this.buttonFMReport_784.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonFMReport_784.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonFMReport_784.FlatAppearance.BorderSize = 2;
            this.buttonFMReport_784.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFMReport_784.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonFMReport_784.Location = new System.Drawing.Point(6, 158);
            this.buttonFMReport_784.Name = "buttonFMReport_784";
            this.buttonFMReport_784.Size = new System.Drawing.Size(153, 40);
            this.buttonFMReport_784.TabIndex = 7;
            this.buttonFMReport_784.Text = "FM Report (784)";
            this.buttonFMReport_784.Translatable = true;
            this.buttonFMReport_784.UseVisualStyleBackColor = true;
            this.buttonFMReport_784.Click += new System.EventHandler(this.buttonFMReport_784_Click);
            // 
            // buttonLastSavedFD
            // 
            this.buttonLastSavedFD.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonLastSavedFD.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonLastSavedFD.FlatAppearance.BorderSize = 2;
            this.buttonLastSavedFD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLastSavedFD.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonLastSavedFD.Location = new System.Drawing.Point(6, 359);
            this.buttonLastSavedFD.Name = "buttonLastSavedFD";
            this.buttonLastSavedFD.Size = new System.Drawing.Size(153, 40);
            this.buttonLastSavedFD.TabIndex = 14;
            this.buttonLastSavedFD.Text = "Get Last Saved FD (.spl)";
            this.buttonLastSavedFD.Translatable = true;
            this.buttonLastSavedFD.UseVisualStyleBackColor = true;
            this.buttonLastSavedFD.Click += new System.EventHandler(this.buttonLastSavedFD_Click);
            // 
            // buttonEcrInfo_X01
            // 
            this.buttonEcrInfo_X01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonEcrInfo_X01.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonEcrInfo_X01.FlatAppearance.BorderSize = 2;
            this.buttonEcrInfo_X01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEcrInfo_X01.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonEcrInfo_X01.Location = new System.Drawing.Point(336, 357);
            this.buttonEcrInfo_X01.Name = "buttonEcrInfo_X01";
            this.buttonEcrInfo_X01.Size = new System.Drawing.Size(155, 44);
            this.buttonEcrInfo_X01.TabIndex = 0;
            this.buttonEcrInfo_X01.Text = "ECR Info RX_Protocol (X01)";
            this.buttonEcrInfo_X01.Translatable = true;
            this.buttonEcrInfo_X01.UseVisualStyleBackColor = true;
            this.buttonEcrInfo_X01.Visible = false;
            this.buttonEcrInfo_X01.Click += new System.EventHandler(this.buttonEcrInfo_X01_Click);
            // 
            // buttonEcrInfo_709
            // 
            this.buttonEcrInfo_709.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonEcrInfo_709.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonEcrInfo_709.FlatAppearance.BorderSize = 2;
            this.buttonEcrInfo_709.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEcrInfo_709.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonEcrInfo_709.Location = new System.Drawing.Point(337, 4);
            this.buttonEcrInfo_709.Name = "buttonEcrInfo_709";
            this.buttonEcrInfo_709.Size = new System.Drawing.Size(153, 44);
            this.buttonEcrInfo_709.TabIndex = 0;
            this.buttonEcrInfo_709.Text = "ECR Info (709)";
            this.buttonEcrInfo_709.Translatable = true;
            this.buttonEcrInfo_709.UseVisualStyleBackColor = true;
            this.buttonEcrInfo_709.Visible = false;
            this.buttonEcrInfo_709.Click += new System.EventHandler(this.buttonEcrInfo_709_Click);
            // 
            // baseButton2
            // 
            this.baseButton2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.baseButton2.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.baseButton2.FlatAppearance.BorderSize = 2;
            this.baseButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.baseButton2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.baseButton2.Location = new System.Drawing.Point(6, 410);
            this.baseButton2.Name = "baseButton2";
            this.baseButton2.Size = new System.Drawing.Size(153, 40);
            this.baseButton2.TabIndex = 15;
            this.baseButton2.Text = "Get Last Saved FD (TXT)";
            this.baseButton2.Translatable = true;
            this.baseButton2.UseVisualStyleBackColor = true;
            this.baseButton2.Click += new System.EventHandler(this.baseButton2_Click);
            // 
            // textBoxAdvRepLog
            // 
            this.textBoxAdvRepLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxAdvRepLog.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelAdvancedReport.SetColumnSpan(this.textBoxAdvRepLog, 5);
            this.textBoxAdvRepLog.Font = new System.Drawing.Font("Consolas", 8.25F);
            this.textBoxAdvRepLog.Location = new System.Drawing.Point(3, 531);
            this.textBoxAdvRepLog.Multiline = true;
            this.textBoxAdvRepLog.Name = "textBoxAdvRepLog";
            this.textBoxAdvRepLog.ReadOnly = true;
            this.textBoxAdvRepLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxAdvRepLog.Size = new System.Drawing.Size(1001, 144);
            this.textBoxAdvRepLog.TabIndex = 1;
            // 
            // buttonClearLog
            // 
            this.buttonClearLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonClearLog.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonClearLog.FlatAppearance.BorderSize = 2;
            this.buttonClearLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClearLog.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonClearLog.Location = new System.Drawing.Point(39, 490);
            this.buttonClearLog.Name = "buttonClearLog";
            this.buttonClearLog.Size = new System.Drawing.Size(167, 35);
            this.buttonClearLog.TabIndex = 2;
            this.buttonClearLog.Text = "Clear";
            this.buttonClearLog.Translatable = true;
            this.buttonClearLog.UseVisualStyleBackColor = true;
            this.buttonClearLog.Click += new System.EventHandler(this.buttonClearLog_Click);
            // 
            // buttonSaveToFile
            // 
            this.buttonSaveToFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonSaveToFile.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonSaveToFile.FlatAppearance.BorderSize = 2;
            this.buttonSaveToFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSaveToFile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonSaveToFile.Location = new System.Drawing.Point(291, 490);
            this.buttonSaveToFile.Name = "buttonSaveToFile";
            this.buttonSaveToFile.Size = new System.Drawing.Size(167, 35);
            this.buttonSaveToFile.TabIndex = 3;
            this.buttonSaveToFile.Text = "Save to File";
            this.buttonSaveToFile.Translatable = true;
            this.buttonSaveToFile.UseVisualStyleBackColor = true;
            this.buttonSaveToFile.Click += new System.EventHandler(this.buttonSaveToFile_Click);
            // 
            // AdvancedReportForm1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanelAdvancedReport);
            this.Name = "AdvancedReportForm1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Advanced Report Form";
            this.tableLayoutPanelAdvancedReport.ResumeLayout(false);
            this.tableLayoutPanelAdvancedReport.PerformLayout();
            this.tableLayoutPanelAdvReportButtons.ResumeLayout(false);
            this.tableLayoutPanelAdvReportButtons.PerformLayout();
            this.tableLayoutPanelAdvReportOFDTickets.ResumeLayout(false);
            this.tableLayoutPanelAdvReportOFDTickets.PerformLayout();
            this.tableLayoutPanelFMTickets.ResumeLayout(false);
            this.tableLayoutPanelFMTickets.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAdvancedReport;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonClearAdvancedLog;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonExit;
        private System.Windows.Forms.TextBox textBoxCOMLog;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAdvReportButtons;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonEcrInfo_701;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxReportPrint;
        private System.Windows.Forms.ComboBox comboBoxReportType;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton baseButton1;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonShiftReport_X85;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAdvReportOFDTickets;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel baseLabelLastTicket_conf;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel baseLabelFirstTicket_conf;
        private System.Windows.Forms.TextBox textBoxFirstTicket_conf;
        private System.Windows.Forms.TextBox textBoxLastTicket_conf;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFMTickets;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelTotal;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelTotalTck;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelReportType;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelLastTicket;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelFirstTicket;
        private System.Windows.Forms.TextBox textBoxFirstTicket;
        private System.Windows.Forms.TextBox textBoxLastTicket;
        private System.Windows.Forms.ComboBox comboBoxFDReportType;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonOFDReport_787;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonFMInfo_X83;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonFMReport_784;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonLastSavedFD;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonEcrInfo_X01;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonEcrInfo_709;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton baseButton2;
        private System.Windows.Forms.TextBox textBoxAdvRepLog;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonClearLog;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonSaveToFile;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
    }
}
