using Custom.Fiscal.RUSProtocolTEST.Multilang;

namespace Custom.Fiscal.RUSProtocolTEST
{
    partial class TK302PaperSettingsForm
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
            this.tableLayoutPanelTK302PaperSettings = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxTK302CharsInch = new System.Windows.Forms.ComboBox();
            this.labelCharsInch = new BaseLabel();
            this.comboBoxTK302PrintDensity = new System.Windows.Forms.ComboBox();
            this.labelTK302PrintDensity = new BaseLabel();
            this.comboBoxTK302Speed = new System.Windows.Forms.ComboBox();
            this.labelTK302Speed = new BaseLabel();
            this.comboBoxTK302PaperWidth = new System.Windows.Forms.ComboBox();
            this.labelTK302PaperWidth = new BaseLabel();
            this.checkBoxTK302CutterEnabled = new BaseCheckBox();
            this.buttonExit = new BaseButton();
            this.buttonUpdate = new BaseButton();
            this.buttonRefresh = new BaseButton();
            this.tableLayoutPanelTK302PaperSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelTK302PaperSettings
            // 
            this.tableLayoutPanelTK302PaperSettings.ColumnCount = 2;
            this.tableLayoutPanelTK302PaperSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelTK302PaperSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelTK302PaperSettings.Controls.Add(this.comboBoxTK302CharsInch, 1, 5);
            this.tableLayoutPanelTK302PaperSettings.Controls.Add(this.labelCharsInch, 0, 5);
            this.tableLayoutPanelTK302PaperSettings.Controls.Add(this.comboBoxTK302PrintDensity, 1, 4);
            this.tableLayoutPanelTK302PaperSettings.Controls.Add(this.labelTK302PrintDensity, 0, 4);
            this.tableLayoutPanelTK302PaperSettings.Controls.Add(this.comboBoxTK302Speed, 1, 3);
            this.tableLayoutPanelTK302PaperSettings.Controls.Add(this.labelTK302Speed, 0, 3);
            this.tableLayoutPanelTK302PaperSettings.Controls.Add(this.comboBoxTK302PaperWidth, 1, 2);
            this.tableLayoutPanelTK302PaperSettings.Controls.Add(this.labelTK302PaperWidth, 0, 2);
            this.tableLayoutPanelTK302PaperSettings.Controls.Add(this.checkBoxTK302CutterEnabled, 1, 1);
            this.tableLayoutPanelTK302PaperSettings.Controls.Add(this.buttonExit, 0, 10);
            this.tableLayoutPanelTK302PaperSettings.Controls.Add(this.buttonUpdate, 1, 0);
            this.tableLayoutPanelTK302PaperSettings.Controls.Add(this.buttonRefresh, 0, 0);
            this.tableLayoutPanelTK302PaperSettings.Location = new System.Drawing.Point(0, 1);
            this.tableLayoutPanelTK302PaperSettings.Name = "tableLayoutPanelTK302PaperSettings";
            this.tableLayoutPanelTK302PaperSettings.RowCount = 11;
            this.tableLayoutPanelTK302PaperSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelTK302PaperSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanelTK302PaperSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelTK302PaperSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanelTK302PaperSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanelTK302PaperSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanelTK302PaperSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanelTK302PaperSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanelTK302PaperSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanelTK302PaperSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelTK302PaperSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelTK302PaperSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelTK302PaperSettings.Size = new System.Drawing.Size(685, 490);
            this.tableLayoutPanelTK302PaperSettings.TabIndex = 0;
            // 
            // comboBoxTK302CharsInch
            // 
            this.comboBoxTK302CharsInch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxTK302CharsInch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTK302CharsInch.FormattingEnabled = true;
            this.comboBoxTK302CharsInch.Items.AddRange(new object[] {
            "A=11 B=15 cpi",
            "A=15 B=20 cpi",
            "A=20 B=25 cpi"});
            this.comboBoxTK302CharsInch.Location = new System.Drawing.Point(345, 191);
            this.comboBoxTK302CharsInch.Name = "comboBoxTK302CharsInch";
            this.comboBoxTK302CharsInch.Size = new System.Drawing.Size(188, 21);
            this.comboBoxTK302CharsInch.TabIndex = 59;
            // 
            // labelCharsInch
            // 
            this.labelCharsInch.AutoSize = true;
            this.labelCharsInch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCharsInch.Location = new System.Drawing.Point(3, 184);
            this.labelCharsInch.Name = "labelCharsInch";
            this.labelCharsInch.Size = new System.Drawing.Size(336, 36);
            this.labelCharsInch.TabIndex = 58;
            this.labelCharsInch.Text = "Chars / Inch (F 10114)";
            this.labelCharsInch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelCharsInch.Translatable = true;
            // 
            // comboBoxTK302PrintDensity
            // 
            this.comboBoxTK302PrintDensity.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxTK302PrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTK302PrintDensity.FormattingEnabled = true;
            this.comboBoxTK302PrintDensity.Items.AddRange(new object[] {
            "-25%",
            "-12%",
            "0",
            "+12%",
            "+25%"});
            this.comboBoxTK302PrintDensity.Location = new System.Drawing.Point(345, 155);
            this.comboBoxTK302PrintDensity.Name = "comboBoxTK302PrintDensity";
            this.comboBoxTK302PrintDensity.Size = new System.Drawing.Size(188, 21);
            this.comboBoxTK302PrintDensity.TabIndex = 57;
            // 
            // labelTK302PrintDensity
            // 
            this.labelTK302PrintDensity.AutoSize = true;
            this.labelTK302PrintDensity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTK302PrintDensity.Location = new System.Drawing.Point(3, 148);
            this.labelTK302PrintDensity.Name = "labelTK302PrintDensity";
            this.labelTK302PrintDensity.Size = new System.Drawing.Size(336, 36);
            this.labelTK302PrintDensity.TabIndex = 56;
            this.labelTK302PrintDensity.Text = "Print Density (F 10200)";
            this.labelTK302PrintDensity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelTK302PrintDensity.Translatable = true;
            // 
            // comboBoxTK302Speed
            // 
            this.comboBoxTK302Speed.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxTK302Speed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTK302Speed.FormattingEnabled = true;
            this.comboBoxTK302Speed.Items.AddRange(new object[] {
            "High Quality",
            "Normal",
            "High Speed"});
            this.comboBoxTK302Speed.Location = new System.Drawing.Point(345, 119);
            this.comboBoxTK302Speed.Name = "comboBoxTK302Speed";
            this.comboBoxTK302Speed.Size = new System.Drawing.Size(188, 21);
            this.comboBoxTK302Speed.TabIndex = 55;
            // 
            // labelTK302Speed
            // 
            this.labelTK302Speed.AutoSize = true;
            this.labelTK302Speed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTK302Speed.Location = new System.Drawing.Point(3, 111);
            this.labelTK302Speed.Name = "labelTK302Speed";
            this.labelTK302Speed.Size = new System.Drawing.Size(336, 37);
            this.labelTK302Speed.TabIndex = 54;
            this.labelTK302Speed.Text = "Speed / Quality (F 10115)";
            this.labelTK302Speed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelTK302Speed.Translatable = true;
            // 
            // comboBoxTK302PaperWidth
            // 
            this.comboBoxTK302PaperWidth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxTK302PaperWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTK302PaperWidth.FormattingEnabled = true;
            this.comboBoxTK302PaperWidth.Items.AddRange(new object[] {
            "82mm",
            "80mm",
            "78mm",
            "76mm",
            "74mm",
            "72mm",
            "70mm",
            "68mm",
            "66mm",
            "64mm",
            "62mm",
            "60mm",
            "58mm",
            "56mm",
            "54mm",
            "52mm",
            "50mm",
            "48mm",
            "46mm",
            "44mm",
            "42mm",
            "40mm",
            "38mm",
            "36mm",
            "34mm",
            "32mm",
            "30mm",
            "28mm",
            "26mm",
            "24mm",
            "22mm",
            "20mm"});
            this.comboBoxTK302PaperWidth.Location = new System.Drawing.Point(345, 83);
            this.comboBoxTK302PaperWidth.Name = "comboBoxTK302PaperWidth";
            this.comboBoxTK302PaperWidth.Size = new System.Drawing.Size(188, 21);
            this.comboBoxTK302PaperWidth.TabIndex = 53;
            // 
            // labelTK302PaperWidth
            // 
            this.labelTK302PaperWidth.AutoSize = true;
            this.labelTK302PaperWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTK302PaperWidth.Location = new System.Drawing.Point(3, 76);
            this.labelTK302PaperWidth.Name = "labelTK302PaperWidth";
            this.labelTK302PaperWidth.Size = new System.Drawing.Size(336, 35);
            this.labelTK302PaperWidth.TabIndex = 52;
            this.labelTK302PaperWidth.Text = "Paper Width (F 10119)";
            this.labelTK302PaperWidth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelTK302PaperWidth.Translatable = true;
            // 
            // checkBoxTK302CutterEnabled
            // 
            this.checkBoxTK302CutterEnabled.AutoSize = true;
            this.checkBoxTK302CutterEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxTK302CutterEnabled.Location = new System.Drawing.Point(345, 43);
            this.checkBoxTK302CutterEnabled.Name = "checkBoxTK302CutterEnabled";
            this.checkBoxTK302CutterEnabled.Size = new System.Drawing.Size(337, 30);
            this.checkBoxTK302CutterEnabled.TabIndex = 23;
            this.checkBoxTK302CutterEnabled.Text = "Cutter Enabled";
            this.checkBoxTK302CutterEnabled.Translatable = true;
            this.checkBoxTK302CutterEnabled.UseVisualStyleBackColor = true;
            // 
            // buttonExit
            // 
            this.buttonExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.tableLayoutPanelTK302PaperSettings.SetColumnSpan(this.buttonExit, 2);
            this.buttonExit.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonExit.FlatAppearance.BorderSize = 2;
            this.buttonExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExit.Location = new System.Drawing.Point(255, 453);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(175, 34);
            this.buttonExit.TabIndex = 12;
            this.buttonExit.Text = "Exit";
            this.buttonExit.Translatable = true;
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonUpdate.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonUpdate.FlatAppearance.BorderSize = 2;
            this.buttonUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUpdate.Location = new System.Drawing.Point(426, 3);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(175, 34);
            this.buttonUpdate.TabIndex = 11;
            this.buttonUpdate.Text = "Update";
            this.buttonUpdate.Translatable = true;
            this.buttonUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonRefresh.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonRefresh.FlatAppearance.BorderSize = 2;
            this.buttonRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRefresh.Location = new System.Drawing.Point(83, 3);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(175, 34);
            this.buttonRefresh.TabIndex = 6;
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.Translatable = true;
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // TK302PaperSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 491);
            this.Controls.Add(this.tableLayoutPanelTK302PaperSettings);
            this.Name = "TK302PaperSettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TK302-FB Paper Settings";
            this.tableLayoutPanelTK302PaperSettings.ResumeLayout(false);
            this.tableLayoutPanelTK302PaperSettings.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTK302PaperSettings;
        private BaseButton buttonRefresh;
        private BaseButton buttonUpdate;
        private BaseButton buttonExit;
        private BaseCheckBox checkBoxTK302CutterEnabled;
        private BaseLabel labelTK302PaperWidth;
        private System.Windows.Forms.ComboBox comboBoxTK302PaperWidth;
        private System.Windows.Forms.ComboBox comboBoxTK302Speed;
        private BaseLabel labelTK302Speed;
        private BaseLabel labelTK302PrintDensity;
        private System.Windows.Forms.ComboBox comboBoxTK302PrintDensity;
        private System.Windows.Forms.ComboBox comboBoxTK302CharsInch;
        private BaseLabel labelCharsInch;
    }
}
