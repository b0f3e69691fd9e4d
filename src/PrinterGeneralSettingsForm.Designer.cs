using Custom.Fiscal.RUSProtocolTEST.Multilang;

namespace Custom.Fiscal.RUSProtocolTEST
{
    partial class PrinterGeneralSettingsForm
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

        private void InitializeComponent()
        {
            this.tableLayoutPanelPrinterGeneralSettings = new System.Windows.Forms.TableLayoutPanel();
            this.labelConnectedPrinter = new BaseLabel();
            this.comboBoxDrawerVoltage = new BaseComboBox();
            this.checkBoxMandatorySubtotal = new BaseCheckBox();
            this.checkBoxNegativeDrawer = new BaseCheckBox();
            this.buttonExit = new BaseButton();
            this.labelDisplayContrast = new BaseLabel();
            this.buttonRefresh = new BaseButton();
            this.buttonUpdate = new BaseButton();
            this.labelPrinterModel = new BaseLabel();
            this.labelCashDrawerVoltage = new BaseLabel();
            this.labelFpuMode = new BaseLabel();
            this.labelAddExtraInfo = new BaseLabel();
            this.labelDisplayBacklight = new BaseLabel();
            this.numericBacklight = new System.Windows.Forms.NumericUpDown();
            this.numericContrast = new System.Windows.Forms.NumericUpDown();
            this.numericExtraInfo = new System.Windows.Forms.NumericUpDown();
            this.comboBoxFpuMode = new BaseComboBox();
            this.tableLayoutPanelPrinterGeneralSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericBacklight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericExtraInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrinterGeneralSettings
            // 
            this.tableLayoutPanelPrinterGeneralSettings.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanelPrinterGeneralSettings.ColumnCount = 2;
            this.tableLayoutPanelPrinterGeneralSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrinterGeneralSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrinterGeneralSettings.Controls.Add(this.labelConnectedPrinter, 1, 1);
            this.tableLayoutPanelPrinterGeneralSettings.Controls.Add(this.comboBoxDrawerVoltage, 1, 4);
            this.tableLayoutPanelPrinterGeneralSettings.Controls.Add(this.checkBoxMandatorySubtotal, 1, 2);
            this.tableLayoutPanelPrinterGeneralSettings.Controls.Add(this.checkBoxNegativeDrawer, 1, 3);
            this.tableLayoutPanelPrinterGeneralSettings.Controls.Add(this.buttonExit, 0, 9);
            this.tableLayoutPanelPrinterGeneralSettings.Controls.Add(this.labelDisplayContrast, 0, 8);
            this.tableLayoutPanelPrinterGeneralSettings.Controls.Add(this.buttonRefresh, 0, 0);
            this.tableLayoutPanelPrinterGeneralSettings.Controls.Add(this.buttonUpdate, 1, 0);
            this.tableLayoutPanelPrinterGeneralSettings.Controls.Add(this.labelPrinterModel, 0, 1);
            this.tableLayoutPanelPrinterGeneralSettings.Controls.Add(this.labelCashDrawerVoltage, 0, 4);
            this.tableLayoutPanelPrinterGeneralSettings.Controls.Add(this.labelFpuMode, 0, 5);
            this.tableLayoutPanelPrinterGeneralSettings.Controls.Add(this.labelAddExtraInfo, 0, 6);
            this.tableLayoutPanelPrinterGeneralSettings.Controls.Add(this.labelDisplayBacklight, 0, 7);
            this.tableLayoutPanelPrinterGeneralSettings.Controls.Add(this.numericBacklight, 1, 7);
            this.tableLayoutPanelPrinterGeneralSettings.Controls.Add(this.numericContrast, 1, 8);
            this.tableLayoutPanelPrinterGeneralSettings.Controls.Add(this.numericExtraInfo, 1, 6);
            this.tableLayoutPanelPrinterGeneralSettings.Controls.Add(this.comboBoxFpuMode, 1, 5);
            this.tableLayoutPanelPrinterGeneralSettings.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrinterGeneralSettings.Name = "tableLayoutPanelPrinterGeneralSettings";
            this.tableLayoutPanelPrinterGeneralSettings.RowCount = 9;
            this.tableLayoutPanelPrinterGeneralSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.tableLayoutPanelPrinterGeneralSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelPrinterGeneralSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelPrinterGeneralSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelPrinterGeneralSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelPrinterGeneralSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelPrinterGeneralSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelPrinterGeneralSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelPrinterGeneralSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelPrinterGeneralSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrinterGeneralSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelPrinterGeneralSettings.Size = new System.Drawing.Size(684, 419);
            this.tableLayoutPanelPrinterGeneralSettings.TabIndex = 0;
            // 
            // labelConnectedPrinter
            // 
            this.labelConnectedPrinter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelConnectedPrinter.AutoSize = true;
            this.labelConnectedPrinter.Location = new System.Drawing.Point(345, 49);
            this.labelConnectedPrinter.Name = "labelConnectedPrinter";
            this.labelConnectedPrinter.Size = new System.Drawing.Size(100, 40);
            this.labelConnectedPrinter.TabIndex = 24;
            this.labelConnectedPrinter.Text = "NOT CONNECTED";
            this.labelConnectedPrinter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelConnectedPrinter.Translatable = true;
            // 
            // comboBoxDrawerVoltage
            // 
            this.comboBoxDrawerVoltage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxDrawerVoltage.FormattingEnabled = true;
            this.comboBoxDrawerVoltage.Items.AddRange(new object[] {
            "24V",
            "12V",
            "6V"});
            this.comboBoxDrawerVoltage.Location = new System.Drawing.Point(345, 178);
            this.comboBoxDrawerVoltage.Name = "comboBoxDrawerVoltage";
            this.comboBoxDrawerVoltage.Size = new System.Drawing.Size(159, 21);
            this.comboBoxDrawerVoltage.TabIndex = 23;
            this.comboBoxDrawerVoltage.Translatable = true;
            // 
            // checkBoxMandatorySubtotal
            // 
            this.checkBoxMandatorySubtotal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxMandatorySubtotal.AutoSize = true;
            this.checkBoxMandatorySubtotal.Location = new System.Drawing.Point(345, 92);
            this.checkBoxMandatorySubtotal.Name = "checkBoxMandatorySubtotal";
            this.checkBoxMandatorySubtotal.Size = new System.Drawing.Size(121, 34);
            this.checkBoxMandatorySubtotal.TabIndex = 22;
            this.checkBoxMandatorySubtotal.Text = "Mandatory Subtotal ";
            this.checkBoxMandatorySubtotal.Translatable = true;
            this.checkBoxMandatorySubtotal.UseVisualStyleBackColor = true;
            // 
            // checkBoxNegativeDrawer
            // 
            this.checkBoxNegativeDrawer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxNegativeDrawer.AutoSize = true;
            this.checkBoxNegativeDrawer.Location = new System.Drawing.Point(345, 132);
            this.checkBoxNegativeDrawer.Name = "checkBoxNegativeDrawer";
            this.checkBoxNegativeDrawer.Size = new System.Drawing.Size(133, 34);
            this.checkBoxNegativeDrawer.TabIndex = 21;
            this.checkBoxNegativeDrawer.Text = "Negative Cash Drawer";
            this.checkBoxNegativeDrawer.Translatable = true;
            this.checkBoxNegativeDrawer.UseVisualStyleBackColor = true;
            // 
            // buttonExit
            // 
            this.buttonExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tableLayoutPanelPrinterGeneralSettings.SetColumnSpan(this.buttonExit, 2);
            this.buttonExit.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonExit.FlatAppearance.BorderSize = 2;
            this.buttonExit.Location = new System.Drawing.Point(254, 372);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(175, 44);
            this.buttonExit.TabIndex = 1;
            this.buttonExit.Text = "Exit";
            this.buttonExit.Translatable = true;
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // labelDisplayContrast
            // 
            this.labelDisplayContrast.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.labelDisplayContrast.AutoSize = true;
            this.labelDisplayContrast.Location = new System.Drawing.Point(256, 329);
            this.labelDisplayContrast.Name = "labelDisplayContrast";
            this.labelDisplayContrast.Size = new System.Drawing.Size(83, 40);
            this.labelDisplayContrast.TabIndex = 9;
            this.labelDisplayContrast.Text = "Display Contrast";
            this.labelDisplayContrast.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDisplayContrast.Translatable = true;
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonRefresh.Location = new System.Drawing.Point(83, 3);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(175, 43);
            this.buttonRefresh.TabIndex = 0;
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.Translatable = true;
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonUpdate.Location = new System.Drawing.Point(425, 3);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(175, 43);
            this.buttonUpdate.TabIndex = 1;
            this.buttonUpdate.Text = "Update";
            this.buttonUpdate.Translatable = true;
            this.buttonUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // labelPrinterModel
            // 
            this.labelPrinterModel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.labelPrinterModel.AutoSize = true;
            this.labelPrinterModel.Location = new System.Drawing.Point(270, 49);
            this.labelPrinterModel.Name = "labelPrinterModel";
            this.labelPrinterModel.Size = new System.Drawing.Size(69, 40);
            this.labelPrinterModel.TabIndex = 2;
            this.labelPrinterModel.Text = "Printer Model";
            this.labelPrinterModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelPrinterModel.Translatable = true;
            // 
            // labelCashDrawerVoltage
            // 
            this.labelCashDrawerVoltage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.labelCashDrawerVoltage.AutoSize = true;
            this.labelCashDrawerVoltage.Location = new System.Drawing.Point(232, 169);
            this.labelCashDrawerVoltage.Name = "labelCashDrawerVoltage";
            this.labelCashDrawerVoltage.Size = new System.Drawing.Size(107, 40);
            this.labelCashDrawerVoltage.TabIndex = 5;
            this.labelCashDrawerVoltage.Text = "Cash Drawer Voltage";
            this.labelCashDrawerVoltage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelCashDrawerVoltage.Translatable = true;
            // 
            // labelFpuMode
            // 
            this.labelFpuMode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.labelFpuMode.AutoSize = true;
            this.labelFpuMode.Location = new System.Drawing.Point(281, 209);
            this.labelFpuMode.Name = "labelFpuMode";
            this.labelFpuMode.Size = new System.Drawing.Size(58, 40);
            this.labelFpuMode.TabIndex = 6;
            this.labelFpuMode.Text = "FPU Mode";
            this.labelFpuMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelFpuMode.Translatable = true;
            // 
            // labelAddExtraInfo
            // 
            this.labelAddExtraInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.labelAddExtraInfo.AutoSize = true;
            this.labelAddExtraInfo.Location = new System.Drawing.Point(265, 249);
            this.labelAddExtraInfo.Name = "labelAddExtraInfo";
            this.labelAddExtraInfo.Size = new System.Drawing.Size(74, 40);
            this.labelAddExtraInfo.TabIndex = 7;
            this.labelAddExtraInfo.Text = "Add Extra Info";
            this.labelAddExtraInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelAddExtraInfo.Translatable = true;
            // 
            // labelDisplayBacklight
            // 
            this.labelDisplayBacklight.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.labelDisplayBacklight.AutoSize = true;
            this.labelDisplayBacklight.Location = new System.Drawing.Point(251, 289);
            this.labelDisplayBacklight.Name = "labelDisplayBacklight";
            this.labelDisplayBacklight.Size = new System.Drawing.Size(88, 40);
            this.labelDisplayBacklight.TabIndex = 8;
            this.labelDisplayBacklight.Text = "Display Backlight";
            this.labelDisplayBacklight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDisplayBacklight.Translatable = true;
            // 
            // numericBacklight
            // 
            this.numericBacklight.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericBacklight.Location = new System.Drawing.Point(345, 299);
            this.numericBacklight.Name = "numericBacklight";
            this.numericBacklight.Size = new System.Drawing.Size(75, 20);
            this.numericBacklight.TabIndex = 18;
            // 
            // numericContrast
            // 
            this.numericContrast.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericContrast.Location = new System.Drawing.Point(345, 339);
            this.numericContrast.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numericContrast.Name = "numericContrast";
            this.numericContrast.Size = new System.Drawing.Size(75, 20);
            this.numericContrast.TabIndex = 19;
            // 
            // numericExtraInfo
            // 
            this.numericExtraInfo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericExtraInfo.Location = new System.Drawing.Point(345, 259);
            this.numericExtraInfo.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericExtraInfo.Name = "numericExtraInfo";
            this.numericExtraInfo.Size = new System.Drawing.Size(75, 20);
            this.numericExtraInfo.TabIndex = 20;
            // 
            // comboBoxFpuMode
            // 
            this.comboBoxFpuMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxFpuMode.FormattingEnabled = true;
            this.comboBoxFpuMode.Items.AddRange(new object[] {
            "AUTO",
            "FORCE FPU",
            "FORCE LOCAL",
            "FORCE VOID"});
            this.comboBoxFpuMode.Location = new System.Drawing.Point(345, 218);
            this.comboBoxFpuMode.Name = "comboBoxFpuMode";
            this.comboBoxFpuMode.Size = new System.Drawing.Size(159, 21);
            this.comboBoxFpuMode.TabIndex = 14;
            this.comboBoxFpuMode.Translatable = true;
            // 
            // PrinterGeneralSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 420);
            this.Controls.Add(this.tableLayoutPanelPrinterGeneralSettings);
            this.Name = "PrinterGeneralSettingsForm";
            this.Text = "Printer General Settings";
            this.tableLayoutPanelPrinterGeneralSettings.ResumeLayout(false);
            this.tableLayoutPanelPrinterGeneralSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericBacklight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericExtraInfo)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrinterGeneralSettings;
        private BaseButton buttonRefresh;
        private BaseButton buttonUpdate;
        private BaseLabel labelPrinterModel;
        private BaseLabel labelCashDrawerVoltage;
        private BaseLabel labelDisplayContrast;
        private BaseLabel labelFpuMode;
        private BaseLabel labelAddExtraInfo;
        private BaseLabel labelDisplayBacklight;
        private BaseComboBox comboBoxFpuMode;
        private System.Windows.Forms.NumericUpDown numericBacklight;
        private System.Windows.Forms.NumericUpDown numericContrast;
        private BaseButton buttonExit;
        private System.Windows.Forms.NumericUpDown numericExtraInfo;
        private BaseComboBox comboBoxDrawerVoltage;
        private BaseCheckBox checkBoxMandatorySubtotal;
        private BaseCheckBox checkBoxNegativeDrawer;
        private BaseLabel labelConnectedPrinter;
    }
}
