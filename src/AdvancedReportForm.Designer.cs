namespace Custom.Fiscal.RUSProtocolTEST
{
	partial class AdvancedReportForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedReportForm));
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
            resources.ApplyResources(this.tableLayoutPanelAdvancedReport, "tableLayoutPanelAdvancedReport");
            this.tableLayoutPanelAdvancedReport.Controls.Add(this.buttonClearAdvancedLog, 0, 5);
            this.tableLayoutPanelAdvancedReport.Controls.Add(this.buttonExit, 3, 5);
            this.tableLayoutPanelAdvancedReport.Controls.Add(this.textBoxCOMLog, 0, 0);
            this.tableLayoutPanelAdvancedReport.Controls.Add(this.tableLayoutPanelAdvReportButtons, 2, 0);
            this.tableLayoutPanelAdvancedReport.Controls.Add(this.textBoxAdvRepLog, 0, 4);
            this.tableLayoutPanelAdvancedReport.Controls.Add(this.buttonClearLog, 0, 3);
            this.tableLayoutPanelAdvancedReport.Controls.Add(this.buttonSaveToFile, 1, 3);
            this.tableLayoutPanelAdvancedReport.Name = "tableLayoutPanelAdvancedReport";
            // 
            // buttonClearAdvancedLog
            // 
            resources.ApplyResources(this.buttonClearAdvancedLog, "buttonClearAdvancedLog");
            this.buttonClearAdvancedLog.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonClearAdvancedLog.FlatAppearance.BorderSize = 2;
            this.buttonClearAdvancedLog.Name = "buttonClearAdvancedLog";
            this.buttonClearAdvancedLog.Translatable = true;
            this.buttonClearAdvancedLog.UseVisualStyleBackColor = true;
            this.buttonClearAdvancedLog.Click += new System.EventHandler(this.buttonClearAdvancedLog_Click);
            // 
            // buttonExit
            // 
            resources.ApplyResources(this.buttonExit, "buttonExit");
            this.buttonExit.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonExit.FlatAppearance.BorderSize = 2;
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Translatable = true;
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // textBoxCOMLog
            // 
            resources.ApplyResources(this.textBoxCOMLog, "textBoxCOMLog");
            this.tableLayoutPanelAdvancedReport.SetColumnSpan(this.textBoxCOMLog, 2);
            this.textBoxCOMLog.Name = "textBoxCOMLog";
            this.textBoxCOMLog.ReadOnly = true;
            this.tableLayoutPanelAdvancedReport.SetRowSpan(this.textBoxCOMLog, 3);
            // 
            // tableLayoutPanelAdvReportButtons
            // 
            resources.ApplyResources(this.tableLayoutPanelAdvReportButtons, "tableLayoutPanelAdvReportButtons");
            this.tableLayoutPanelAdvancedReport.SetColumnSpan(this.tableLayoutPanelAdvReportButtons, 3);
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
            this.tableLayoutPanelAdvReportButtons.Name = "tableLayoutPanelAdvReportButtons";
            this.tableLayoutPanelAdvancedReport.SetRowSpan(this.tableLayoutPanelAdvReportButtons, 4);
            // 
            // buttonEcrInfo_701
            // 
            resources.ApplyResources(this.buttonEcrInfo_701, "buttonEcrInfo_701");
            this.buttonEcrInfo_701.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonEcrInfo_701.FlatAppearance.BorderSize = 2;
            this.buttonEcrInfo_701.Name = "buttonEcrInfo_701";
            this.buttonEcrInfo_701.Translatable = true;
            this.buttonEcrInfo_701.UseVisualStyleBackColor = true;
            this.buttonEcrInfo_701.Click += new System.EventHandler(this.buttonEcrInfo_701_Click);
            // 
            // checkBoxReportPrint
            // 
            resources.ApplyResources(this.checkBoxReportPrint, "checkBoxReportPrint");
            this.checkBoxReportPrint.Name = "checkBoxReportPrint";
            this.checkBoxReportPrint.Translatable = true;
            this.checkBoxReportPrint.UseVisualStyleBackColor = true;
            // 
            // comboBoxReportType
            // 
            resources.ApplyResources(this.comboBoxReportType, "comboBoxReportType");
            this.comboBoxReportType.AutoCompleteCustomSource.AddRange(new string[] {
            resources.GetString("comboBoxReportType.AutoCompleteCustomSource"),
            resources.GetString("comboBoxReportType.AutoCompleteCustomSource1"),
            resources.GetString("comboBoxReportType.AutoCompleteCustomSource2")});
            this.comboBoxReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxReportType.FormattingEnabled = true;
            this.comboBoxReportType.Name = "comboBoxReportType";
            // 
            // baseButton1
            // 
            resources.ApplyResources(this.baseButton1, "baseButton1");
            this.baseButton1.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.baseButton1.FlatAppearance.BorderSize = 2;
            this.baseButton1.Name = "baseButton1";
            this.baseButton1.Translatable = true;
            this.baseButton1.UseVisualStyleBackColor = true;
            // 
            // buttonShiftReport_X85
            // 
            resources.ApplyResources(this.buttonShiftReport_X85, "buttonShiftReport_X85");
            this.buttonShiftReport_X85.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonShiftReport_X85.FlatAppearance.BorderSize = 2;
            this.buttonShiftReport_X85.Name = "buttonShiftReport_X85";
            this.buttonShiftReport_X85.Translatable = true;
            this.buttonShiftReport_X85.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelAdvReportOFDTickets
            // 
            resources.ApplyResources(this.tableLayoutPanelAdvReportOFDTickets, "tableLayoutPanelAdvReportOFDTickets");
            this.tableLayoutPanelAdvReportOFDTickets.Controls.Add(this.baseLabelLastTicket_conf, 0, 1);
            this.tableLayoutPanelAdvReportOFDTickets.Controls.Add(this.baseLabelFirstTicket_conf, 0, 0);
            this.tableLayoutPanelAdvReportOFDTickets.Controls.Add(this.textBoxFirstTicket_conf, 1, 0);
            this.tableLayoutPanelAdvReportOFDTickets.Controls.Add(this.textBoxLastTicket_conf, 1, 1);
            this.tableLayoutPanelAdvReportOFDTickets.Name = "tableLayoutPanelAdvReportOFDTickets";
            // 
            // baseLabelLastTicket_conf
            // 
            resources.ApplyResources(this.baseLabelLastTicket_conf, "baseLabelLastTicket_conf");
            this.baseLabelLastTicket_conf.Name = "baseLabelLastTicket_conf";
            this.baseLabelLastTicket_conf.Translatable = true;
            // 
            // baseLabelFirstTicket_conf
            // 
            resources.ApplyResources(this.baseLabelFirstTicket_conf, "baseLabelFirstTicket_conf");
            this.baseLabelFirstTicket_conf.Name = "baseLabelFirstTicket_conf";
            this.baseLabelFirstTicket_conf.Translatable = true;
            // 
            // textBoxFirstTicket_conf
            // 
            resources.ApplyResources(this.textBoxFirstTicket_conf, "textBoxFirstTicket_conf");
            this.textBoxFirstTicket_conf.Name = "textBoxFirstTicket_conf";
            // 
            // textBoxLastTicket_conf
            // 
            resources.ApplyResources(this.textBoxLastTicket_conf, "textBoxLastTicket_conf");
            this.textBoxLastTicket_conf.Name = "textBoxLastTicket_conf";
            // 
            // tableLayoutPanelFMTickets
            // 
            resources.ApplyResources(this.tableLayoutPanelFMTickets, "tableLayoutPanelFMTickets");
            this.tableLayoutPanelFMTickets.Controls.Add(this.labelTotal, 1, 0);
            this.tableLayoutPanelFMTickets.Controls.Add(this.labelTotalTck, 0, 0);
            this.tableLayoutPanelFMTickets.Controls.Add(this.labelReportType, 0, 3);
            this.tableLayoutPanelFMTickets.Controls.Add(this.labelLastTicket, 0, 2);
            this.tableLayoutPanelFMTickets.Controls.Add(this.labelFirstTicket, 0, 1);
            this.tableLayoutPanelFMTickets.Controls.Add(this.textBoxFirstTicket, 1, 1);
            this.tableLayoutPanelFMTickets.Controls.Add(this.textBoxLastTicket, 1, 2);
            this.tableLayoutPanelFMTickets.Controls.Add(this.comboBoxFDReportType, 1, 3);
            this.tableLayoutPanelFMTickets.Name = "tableLayoutPanelFMTickets";
            // 
            // labelTotal
            // 
            resources.ApplyResources(this.labelTotal, "labelTotal");
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Translatable = true;
            // 
            // labelTotalTck
            // 
            resources.ApplyResources(this.labelTotalTck, "labelTotalTck");
            this.labelTotalTck.Name = "labelTotalTck";
            this.labelTotalTck.Translatable = true;
            // 
            // labelReportType
            // 
            resources.ApplyResources(this.labelReportType, "labelReportType");
            this.labelReportType.Name = "labelReportType";
            this.labelReportType.Translatable = true;
            // 
            // labelLastTicket
            // 
            resources.ApplyResources(this.labelLastTicket, "labelLastTicket");
            this.labelLastTicket.Name = "labelLastTicket";
            this.labelLastTicket.Translatable = true;
            // 
            // labelFirstTicket
            // 
            resources.ApplyResources(this.labelFirstTicket, "labelFirstTicket");
            this.labelFirstTicket.Name = "labelFirstTicket";
            this.labelFirstTicket.Translatable = true;
            // 
            // textBoxFirstTicket
            // 
            resources.ApplyResources(this.textBoxFirstTicket, "textBoxFirstTicket");
            this.textBoxFirstTicket.Name = "textBoxFirstTicket";
            // 
            // textBoxLastTicket
            // 
            resources.ApplyResources(this.textBoxLastTicket, "textBoxLastTicket");
            this.textBoxLastTicket.Name = "textBoxLastTicket";
            // 
            // comboBoxFDReportType
            // 
            resources.ApplyResources(this.comboBoxFDReportType, "comboBoxFDReportType");
            this.comboBoxFDReportType.AutoCompleteCustomSource.AddRange(new string[] {
            resources.GetString("comboBoxFDReportType.AutoCompleteCustomSource"),
            resources.GetString("comboBoxFDReportType.AutoCompleteCustomSource1"),
            resources.GetString("comboBoxFDReportType.AutoCompleteCustomSource2")});
            this.comboBoxFDReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFDReportType.FormattingEnabled = true;
            this.comboBoxFDReportType.Name = "comboBoxFDReportType";
            // 
            // buttonOFDReport_787
            // 
            resources.ApplyResources(this.buttonOFDReport_787, "buttonOFDReport_787");
            this.buttonOFDReport_787.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonOFDReport_787.FlatAppearance.BorderSize = 2;
            this.buttonOFDReport_787.Name = "buttonOFDReport_787";
            this.buttonOFDReport_787.Translatable = true;
            this.buttonOFDReport_787.UseVisualStyleBackColor = true;
            this.buttonOFDReport_787.Click += new System.EventHandler(this.buttonOFDReport_787_Click);
            // 
            // buttonFMInfo_X83
            // 
            resources.ApplyResources(this.buttonFMInfo_X83, "buttonFMInfo_X83");
            this.buttonFMInfo_X83.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonFMInfo_X83.FlatAppearance.BorderSize = 2;
            this.buttonFMInfo_X83.Name = "buttonFMInfo_X83";
            this.buttonFMInfo_X83.Translatable = true;
            this.buttonFMInfo_X83.UseVisualStyleBackColor = true;
            this.buttonFMInfo_X83.Click += new System.EventHandler(this.buttonFMInfo_X83_Click);
            // 
            // buttonFMReport_784
            // 
            resources.ApplyResources(this.buttonFMReport_784, "buttonFMReport_784");
            this.buttonFMReport_784.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonFMReport_784.FlatAppearance.BorderSize = 2;
            this.buttonFMReport_784.Name = "buttonFMReport_784";
            this.buttonFMReport_784.Translatable = true;
            this.buttonFMReport_784.UseVisualStyleBackColor = true;
            this.buttonFMReport_784.Click += new System.EventHandler(this.buttonFMReport_784_Click);
            // 
            // buttonLastSavedFD
            // 
            resources.ApplyResources(this.buttonLastSavedFD, "buttonLastSavedFD");
            this.buttonLastSavedFD.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonLastSavedFD.FlatAppearance.BorderSize = 2;
            this.buttonLastSavedFD.Name = "buttonLastSavedFD";
            this.buttonLastSavedFD.Translatable = true;
            this.buttonLastSavedFD.UseVisualStyleBackColor = true;
            this.buttonLastSavedFD.Click += new System.EventHandler(this.buttonLastSavedFD_Click);
            // 
            // buttonEcrInfo_X01
            // 
            resources.ApplyResources(this.buttonEcrInfo_X01, "buttonEcrInfo_X01");
            this.buttonEcrInfo_X01.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonEcrInfo_X01.FlatAppearance.BorderSize = 2;
            this.buttonEcrInfo_X01.Name = "buttonEcrInfo_X01";
            this.buttonEcrInfo_X01.Translatable = true;
            this.buttonEcrInfo_X01.UseVisualStyleBackColor = true;
            this.buttonEcrInfo_X01.Click += new System.EventHandler(this.buttonEcrInfo_X01_Click);
            // 
            // buttonEcrInfo_709
            // 
            resources.ApplyResources(this.buttonEcrInfo_709, "buttonEcrInfo_709");
            this.buttonEcrInfo_709.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonEcrInfo_709.FlatAppearance.BorderSize = 2;
            this.buttonEcrInfo_709.Name = "buttonEcrInfo_709";
            this.buttonEcrInfo_709.Translatable = true;
            this.buttonEcrInfo_709.UseVisualStyleBackColor = true;
            this.buttonEcrInfo_709.Click += new System.EventHandler(this.buttonEcrInfo_709_Click);
            // 
            // baseButton2
            // 
            resources.ApplyResources(this.baseButton2, "baseButton2");
            this.baseButton2.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.baseButton2.FlatAppearance.BorderSize = 2;
            this.baseButton2.Name = "baseButton2";
            this.baseButton2.Translatable = true;
            this.baseButton2.UseVisualStyleBackColor = true;
            this.baseButton2.Click += new System.EventHandler(this.baseButton2_Click);
            // 
            // textBoxAdvRepLog
            // 
            resources.ApplyResources(this.textBoxAdvRepLog, "textBoxAdvRepLog");
            this.textBoxAdvRepLog.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelAdvancedReport.SetColumnSpan(this.textBoxAdvRepLog, 5);
            this.textBoxAdvRepLog.Name = "textBoxAdvRepLog";
            this.textBoxAdvRepLog.ReadOnly = true;
            // 
            // buttonClearLog
            // 
            resources.ApplyResources(this.buttonClearLog, "buttonClearLog");
            this.buttonClearLog.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonClearLog.FlatAppearance.BorderSize = 2;
            this.buttonClearLog.Name = "buttonClearLog";
            this.buttonClearLog.Translatable = true;
            this.buttonClearLog.UseVisualStyleBackColor = true;
            this.buttonClearLog.Click += new System.EventHandler(this.buttonClearLog_Click);
            // 
            // buttonSaveToFile
            // 
            resources.ApplyResources(this.buttonSaveToFile, "buttonSaveToFile");
            this.buttonSaveToFile.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonSaveToFile.FlatAppearance.BorderSize = 2;
            this.buttonSaveToFile.Name = "buttonSaveToFile";
            this.buttonSaveToFile.Translatable = true;
            this.buttonSaveToFile.UseVisualStyleBackColor = true;
            this.buttonSaveToFile.Click += new System.EventHandler(this.buttonSaveToFile_Click);
            // 
            // AdvancedReportForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanelAdvancedReport);
            this.Name = "AdvancedReportForm";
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

		private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAdvancedReport;
        private Multilang.BaseButton buttonExit;
        private Multilang.BaseButton buttonEcrInfo_X01;
        private Multilang.BaseButton buttonFMInfo_X83;
        private Multilang.BaseButton buttonFMReport_784;
        private Multilang.BaseButton buttonShiftReport_X85;
        private Multilang.BaseButton buttonLastSavedFD;
        private Multilang.BaseButton buttonOFDReport_787;
        private Multilang.BaseButton baseButton1;
        private System.Windows.Forms.TextBox textBoxCOMLog;
		private Multilang.BaseCheckBox checkBoxReportPrint;
        private System.Windows.Forms.ComboBox comboBoxReportType;
        private Multilang.BaseButton buttonClearLog;
        private Multilang.BaseButton buttonSaveToFile;
        private Multilang.BaseButton buttonEcrInfo_701;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFMTickets;
        private Multilang.BaseLabel labelReportType;
        private Multilang.BaseLabel labelLastTicket;
        private System.Windows.Forms.TextBox textBoxFirstTicket;
        private System.Windows.Forms.TextBox textBoxLastTicket;
        private System.Windows.Forms.ComboBox comboBoxFDReportType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAdvReportOFDTickets;
        private Multilang.BaseLabel baseLabelLastTicket_conf;
        private Multilang.BaseLabel baseLabelFirstTicket_conf;
        private System.Windows.Forms.TextBox textBoxFirstTicket_conf;
        private System.Windows.Forms.TextBox textBoxLastTicket_conf;
        private Multilang.BaseLabel labelTotal;
        private Multilang.BaseLabel labelTotalTck;
        private Multilang.BaseLabel labelFirstTicket;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAdvReportButtons;
		private Multilang.BaseButton baseButton2;
        private System.Windows.Forms.TextBox textBoxAdvRepLog;
        private Multilang.BaseButton buttonClearAdvancedLog;
        private Multilang.BaseButton buttonEcrInfo_709;
    }
}
