namespace Custom.Fiscal.RUSProtocolTEST
{
    public partial class VKPEjectorConfigurationForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelVKPEjectorConfig;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonRefresh;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonUpdate;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonExit;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelPrinterModel;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelConnectedPrinter;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labeTicketMode;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseComboBox comboBoxTicketMode;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxEjection;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxPresentation;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseComboBox comboBoxDirection;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelDirection;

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
            this.tableLayoutPanelVKPEjectorConfig = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxDirection = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseComboBox();
            this.labelDirection = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.checkBoxEjection = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.checkBoxPresentation = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.comboBoxTicketMode = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseComboBox();
            this.labeTicketMode = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.labelConnectedPrinter = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.labelPrinterModel = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.buttonExit = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonRefresh = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonUpdate = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.tableLayoutPanelVKPEjectorConfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelVKPEjectorConfig
            // 
            this.tableLayoutPanelVKPEjectorConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelVKPEjectorConfig.ColumnCount = 2;
            this.tableLayoutPanelVKPEjectorConfig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelVKPEjectorConfig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelVKPEjectorConfig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelVKPEjectorConfig.Controls.Add(this.comboBoxDirection, 1, 5);
            this.tableLayoutPanelVKPEjectorConfig.Controls.Add(this.labelDirection, 0, 5);
            this.tableLayoutPanelVKPEjectorConfig.Controls.Add(this.checkBoxEjection, 1, 4);
            this.tableLayoutPanelVKPEjectorConfig.Controls.Add(this.checkBoxPresentation, 1, 3);
            this.tableLayoutPanelVKPEjectorConfig.Controls.Add(this.comboBoxTicketMode, 1, 2);
            this.tableLayoutPanelVKPEjectorConfig.Controls.Add(this.labeTicketMode, 0, 2);
            this.tableLayoutPanelVKPEjectorConfig.Controls.Add(this.labelConnectedPrinter, 1, 1);
            this.tableLayoutPanelVKPEjectorConfig.Controls.Add(this.labelPrinterModel, 0, 1);
            this.tableLayoutPanelVKPEjectorConfig.Controls.Add(this.buttonExit, 0, 9);
            this.tableLayoutPanelVKPEjectorConfig.Controls.Add(this.buttonRefresh, 0, 0);
            this.tableLayoutPanelVKPEjectorConfig.Controls.Add(this.buttonUpdate, 1, 0);
            this.tableLayoutPanelVKPEjectorConfig.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelVKPEjectorConfig.Name = "tableLayoutPanelVKPEjectorConfig";
            this.tableLayoutPanelVKPEjectorConfig.RowCount = 10;
            this.tableLayoutPanelVKPEjectorConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelVKPEjectorConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelVKPEjectorConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelVKPEjectorConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelVKPEjectorConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelVKPEjectorConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelVKPEjectorConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelVKPEjectorConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelVKPEjectorConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelVKPEjectorConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelVKPEjectorConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelVKPEjectorConfig.Size = new System.Drawing.Size(585, 442);
            this.tableLayoutPanelVKPEjectorConfig.TabIndex = 0;
            // 
            // comboBoxDirection
            // 
            this.comboBoxDirection.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.comboBoxDirection.FormattingEnabled = true;
            this.comboBoxDirection.Items.AddRange(new object[] {
            "Backward",
            "Forward"});
            this.comboBoxDirection.Location = new System.Drawing.Point(295, 231);
            this.comboBoxDirection.Name = "comboBoxDirection";
            this.comboBoxDirection.Size = new System.Drawing.Size(159, 21);
            this.comboBoxDirection.TabIndex = 31;
            this.comboBoxDirection.Translatable = true;
            // 
            // labelDirection
            // 
            this.labelDirection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDirection.AutoSize = true;
            this.labelDirection.Location = new System.Drawing.Point(240, 220);
            this.labelDirection.Name = "labelDirection";
            this.labelDirection.Size = new System.Drawing.Size(49, 44);
            this.labelDirection.TabIndex = 30;
            this.labelDirection.Text = "Direction";
            this.labelDirection.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDirection.Translatable = true;
            // 
            // checkBoxEjection
            // 
            this.checkBoxEjection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxEjection.AutoSize = true;
            this.checkBoxEjection.Location = new System.Drawing.Point(295, 179);
            this.checkBoxEjection.Name = "checkBoxEjection";
            this.checkBoxEjection.Size = new System.Drawing.Size(64, 38);
            this.checkBoxEjection.TabIndex = 29;
            this.checkBoxEjection.Text = "Ejection";
            this.checkBoxEjection.Translatable = true;
            this.checkBoxEjection.UseVisualStyleBackColor = true;
            // 
            // checkBoxPresentation
            // 
            this.checkBoxPresentation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxPresentation.AutoSize = true;
            this.checkBoxPresentation.Location = new System.Drawing.Point(295, 135);
            this.checkBoxPresentation.Name = "checkBoxPresentation";
            this.checkBoxPresentation.Size = new System.Drawing.Size(85, 38);
            this.checkBoxPresentation.TabIndex = 28;
            this.checkBoxPresentation.Text = "Presentation";
            this.checkBoxPresentation.Translatable = true;
            this.checkBoxPresentation.UseVisualStyleBackColor = true;
            // 
            // comboBoxTicketMode
            // 
            this.comboBoxTicketMode.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.comboBoxTicketMode.FormattingEnabled = true;
            this.comboBoxTicketMode.Items.AddRange(new object[] {
            "Normal",
            "Collect",
            "FeedAway",
            "LoopAway"});
            this.comboBoxTicketMode.Location = new System.Drawing.Point(295, 99);
            this.comboBoxTicketMode.Name = "comboBoxTicketMode";
            this.comboBoxTicketMode.Size = new System.Drawing.Size(159, 21);
            this.comboBoxTicketMode.TabIndex = 27;
            this.comboBoxTicketMode.Translatable = true;
            // 
            // labeTicketMode
            // 
            this.labeTicketMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labeTicketMode.AutoSize = true;
            this.labeTicketMode.Location = new System.Drawing.Point(222, 88);
            this.labeTicketMode.Name = "labeTicketMode";
            this.labeTicketMode.Size = new System.Drawing.Size(67, 44);
            this.labeTicketMode.TabIndex = 26;
            this.labeTicketMode.Text = "Ticket Mode";
            this.labeTicketMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labeTicketMode.Translatable = true;
            // 
            // labelConnectedPrinter
            // 
            this.labelConnectedPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.labelConnectedPrinter.AutoSize = true;
            this.labelConnectedPrinter.Location = new System.Drawing.Point(295, 44);
            this.labelConnectedPrinter.Name = "labelConnectedPrinter";
            this.labelConnectedPrinter.Size = new System.Drawing.Size(100, 44);
            this.labelConnectedPrinter.TabIndex = 25;
            this.labelConnectedPrinter.Text = "NOT CONNECTED";
            this.labelConnectedPrinter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelConnectedPrinter.Translatable = true;
            // 
            // labelPrinterModel
            // 
            this.labelPrinterModel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPrinterModel.AutoSize = true;
            this.labelPrinterModel.Location = new System.Drawing.Point(220, 44);
            this.labelPrinterModel.Name = "labelPrinterModel";
            this.labelPrinterModel.Size = new System.Drawing.Size(69, 44);
            this.labelPrinterModel.TabIndex = 4;
            this.labelPrinterModel.Text = "Printer Model";
            this.labelPrinterModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelPrinterModel.Translatable = true;
            // 
            // buttonExit
            // 
            this.buttonExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tableLayoutPanelVKPEjectorConfig.SetColumnSpan(this.buttonExit, 2);
            this.buttonExit.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonExit.FlatAppearance.BorderSize = 2;
            this.buttonExit.Location = new System.Drawing.Point(205, 399);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(175, 40);
            this.buttonExit.TabIndex = 3;
            this.buttonExit.Text = "Exit";
            this.buttonExit.Translatable = true;
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonRefresh.Location = new System.Drawing.Point(58, 3);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(175, 38);
            this.buttonRefresh.TabIndex = 1;
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.Translatable = true;
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonUpdate.Location = new System.Drawing.Point(351, 3);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(175, 38);
            this.buttonUpdate.TabIndex = 2;
            this.buttonUpdate.Text = "Update";
            this.buttonUpdate.Translatable = true;
            this.buttonUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // VKPEjectorConfigurationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 441);
            this.Controls.Add(this.tableLayoutPanelVKPEjectorConfig);
            this.Name = "VKPEjectorConfigurationForm";
            this.Text = "VKP80III-FA Ejector Configuration";
            this.tableLayoutPanelVKPEjectorConfig.ResumeLayout(false);
            this.tableLayoutPanelVKPEjectorConfig.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
