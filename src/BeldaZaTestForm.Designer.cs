namespace Custom.Fiscal.RUSProtocolTEST
{
    partial class BeldaZaTestForm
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
            this.groupBoxConnection = new System.Windows.Forms.GroupBox();
            this.radioButtonSerial = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseRadioButton();
            this.textBoxSerialPort = new System.Windows.Forms.TextBox();
            this.radioButtonEthernet = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseRadioButton();
            this.textBoxAddress = new System.Windows.Forms.TextBox();
            this.labelTcpPort = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.textBoxTcpPort = new System.Windows.Forms.TextBox();
            this.labelPassword = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.buttonConnect = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonDisconnect = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.labelPrinterInfo = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.flowLayoutPanelDialogs = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonAccessLevel = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonPrinterParams = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonPrinterGeneralSettings = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonFontSettings = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonPaymentSettings = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonDeptTable = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.checkBoxDepartmentParamsVisible = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.groupBoxConnection.SuspendLayout();
            this.flowLayoutPanelDialogs.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxConnection
            // 
            this.groupBoxConnection.Controls.Add(this.radioButtonSerial);
            this.groupBoxConnection.Controls.Add(this.textBoxSerialPort);
            this.groupBoxConnection.Controls.Add(this.radioButtonEthernet);
            this.groupBoxConnection.Controls.Add(this.textBoxAddress);
            this.groupBoxConnection.Controls.Add(this.labelTcpPort);
            this.groupBoxConnection.Controls.Add(this.textBoxTcpPort);
            this.groupBoxConnection.Controls.Add(this.labelPassword);
            this.groupBoxConnection.Controls.Add(this.textBoxPassword);
            this.groupBoxConnection.Controls.Add(this.buttonConnect);
            this.groupBoxConnection.Controls.Add(this.buttonDisconnect);
            this.groupBoxConnection.Controls.Add(this.labelPrinterInfo);
            this.groupBoxConnection.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxConnection.Location = new System.Drawing.Point(0, 0);
            this.groupBoxConnection.Name = "groupBoxConnection";
            this.groupBoxConnection.Size = new System.Drawing.Size(640, 130);
            this.groupBoxConnection.TabIndex = 0;
            this.groupBoxConnection.TabStop = false;
            this.groupBoxConnection.Text = "Connection";
            // 
            // radioButtonSerial
            // 
            this.radioButtonSerial.Location = new System.Drawing.Point(12, 20);
            this.radioButtonSerial.Name = "radioButtonSerial";
            this.radioButtonSerial.Size = new System.Drawing.Size(100, 22);
            this.radioButtonSerial.TabIndex = 0;
            this.radioButtonSerial.Text = "Serial port";
            this.radioButtonSerial.Translatable = true;
            // 
            // textBoxSerialPort
            // 
            this.textBoxSerialPort.Location = new System.Drawing.Point(120, 20);
            this.textBoxSerialPort.Name = "textBoxSerialPort";
            this.textBoxSerialPort.Size = new System.Drawing.Size(120, 20);
            this.textBoxSerialPort.TabIndex = 1;
            this.textBoxSerialPort.Text = "COM1";
            // 
            // radioButtonEthernet
            // 
            this.radioButtonEthernet.Checked = true;
            this.radioButtonEthernet.Location = new System.Drawing.Point(12, 48);
            this.radioButtonEthernet.Name = "radioButtonEthernet";
            this.radioButtonEthernet.Size = new System.Drawing.Size(100, 22);
            this.radioButtonEthernet.TabIndex = 2;
            this.radioButtonEthernet.TabStop = true;
            this.radioButtonEthernet.Text = "Ethernet";
            this.radioButtonEthernet.Translatable = true;
            // 
            // textBoxAddress
            // 
            this.textBoxAddress.Location = new System.Drawing.Point(120, 48);
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.Size = new System.Drawing.Size(120, 20);
            this.textBoxAddress.TabIndex = 3;
            this.textBoxAddress.Text = "127.0.0.1";
            // 
            // labelTcpPort
            // 
            this.labelTcpPort.Location = new System.Drawing.Point(250, 50);
            this.labelTcpPort.Name = "labelTcpPort";
            this.labelTcpPort.Size = new System.Drawing.Size(60, 18);
            this.labelTcpPort.TabIndex = 4;
            this.labelTcpPort.Text = "TCP port";
            this.labelTcpPort.Translatable = true;
            // 
            // textBoxTcpPort
            // 
            this.textBoxTcpPort.Location = new System.Drawing.Point(315, 48);
            this.textBoxTcpPort.Name = "textBoxTcpPort";
            this.textBoxTcpPort.Size = new System.Drawing.Size(60, 20);
            this.textBoxTcpPort.TabIndex = 5;
            this.textBoxTcpPort.Text = "9100";
            // 
            // labelPassword
            // 
            this.labelPassword.Location = new System.Drawing.Point(12, 78);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(100, 18);
            this.labelPassword.TabIndex = 6;
            this.labelPassword.Text = "Operator password";
            this.labelPassword.Translatable = true;
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(120, 76);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new System.Drawing.Size(120, 20);
            this.textBoxPassword.TabIndex = 7;
            this.textBoxPassword.Text = "999999";
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new System.Drawing.Point(400, 18);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(110, 28);
            this.buttonConnect.TabIndex = 8;
            this.buttonConnect.Text = "Connect";
            this.buttonConnect.Translatable = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // buttonDisconnect
            // 
            this.buttonDisconnect.Location = new System.Drawing.Point(520, 18);
            this.buttonDisconnect.Name = "buttonDisconnect";
            this.buttonDisconnect.Size = new System.Drawing.Size(110, 28);
            this.buttonDisconnect.TabIndex = 9;
            this.buttonDisconnect.Text = "Disconnect";
            this.buttonDisconnect.Translatable = true;
            this.buttonDisconnect.Click += new System.EventHandler(this.buttonDisconnect_Click);
            // 
            // labelPrinterInfo
            // 
            this.labelPrinterInfo.Location = new System.Drawing.Point(12, 104);
            this.labelPrinterInfo.Name = "labelPrinterInfo";
            this.labelPrinterInfo.Size = new System.Drawing.Size(618, 18);
            this.labelPrinterInfo.TabIndex = 10;
            this.labelPrinterInfo.Text = "Not connected";
            this.labelPrinterInfo.Translatable = false;
            // 
            // flowLayoutPanelDialogs
            // 
            this.flowLayoutPanelDialogs.Controls.Add(this.buttonAccessLevel);
            this.flowLayoutPanelDialogs.Controls.Add(this.buttonPrinterParams);
            this.flowLayoutPanelDialogs.Controls.Add(this.buttonPrinterGeneralSettings);
            this.flowLayoutPanelDialogs.Controls.Add(this.buttonFontSettings);
            this.flowLayoutPanelDialogs.Controls.Add(this.buttonPaymentSettings);
            this.flowLayoutPanelDialogs.Controls.Add(this.buttonDeptTable);
            this.flowLayoutPanelDialogs.Controls.Add(this.checkBoxDepartmentParamsVisible);
            this.flowLayoutPanelDialogs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelDialogs.Location = new System.Drawing.Point(0, 130);
            this.flowLayoutPanelDialogs.Name = "flowLayoutPanelDialogs";
            this.flowLayoutPanelDialogs.Padding = new System.Windows.Forms.Padding(6);
            this.flowLayoutPanelDialogs.Size = new System.Drawing.Size(640, 290);
            this.flowLayoutPanelDialogs.TabIndex = 1;
            // 
            // buttonAccessLevel
            // 
            this.buttonAccessLevel.Name = "buttonAccessLevel";
            this.buttonAccessLevel.Size = new System.Drawing.Size(150, 32);
            this.buttonAccessLevel.TabIndex = 0;
            this.buttonAccessLevel.Text = "Access Level";
            this.buttonAccessLevel.Translatable = true;
            this.buttonAccessLevel.Click += new System.EventHandler(this.buttonAccessLevel_Click);
            // 
            // buttonPrinterParams
            // 
            this.buttonPrinterParams.Name = "buttonPrinterParams";
            this.buttonPrinterParams.Size = new System.Drawing.Size(150, 32);
            this.buttonPrinterParams.TabIndex = 1;
            this.buttonPrinterParams.Text = "Printer Params";
            this.buttonPrinterParams.Translatable = true;
            this.buttonPrinterParams.Click += new System.EventHandler(this.buttonPrinterParams_Click);
            // 
            // buttonPrinterGeneralSettings
            // 
            this.buttonPrinterGeneralSettings.Name = "buttonPrinterGeneralSettings";
            this.buttonPrinterGeneralSettings.Size = new System.Drawing.Size(150, 32);
            this.buttonPrinterGeneralSettings.TabIndex = 2;
            this.buttonPrinterGeneralSettings.Text = "General Settings";
            this.buttonPrinterGeneralSettings.Translatable = true;
            this.buttonPrinterGeneralSettings.Click += new System.EventHandler(this.buttonPrinterGeneralSettings_Click);
            // 
            // buttonFontSettings
            // 
            this.buttonFontSettings.Name = "buttonFontSettings";
            this.buttonFontSettings.Size = new System.Drawing.Size(150, 32);
            this.buttonFontSettings.TabIndex = 3;
            this.buttonFontSettings.Text = "Font Settings";
            this.buttonFontSettings.Translatable = true;
            this.buttonFontSettings.Click += new System.EventHandler(this.buttonFontSettings_Click);
            // 
            // buttonPaymentSettings
            // 
            this.buttonPaymentSettings.Name = "buttonPaymentSettings";
            this.buttonPaymentSettings.Size = new System.Drawing.Size(150, 32);
            this.buttonPaymentSettings.TabIndex = 4;
            this.buttonPaymentSettings.Text = "Payments";
            this.buttonPaymentSettings.Translatable = true;
            this.buttonPaymentSettings.Click += new System.EventHandler(this.buttonPaymentSettings_Click);
            // 
            // buttonDeptTable
            // 
            this.buttonDeptTable.Name = "buttonDeptTable";
            this.buttonDeptTable.Size = new System.Drawing.Size(150, 32);
            this.buttonDeptTable.TabIndex = 5;
            this.buttonDeptTable.Text = "Departments";
            this.buttonDeptTable.Translatable = true;
            this.buttonDeptTable.Click += new System.EventHandler(this.buttonDeptTable_Click);
            // 
            // checkBoxDepartmentParamsVisible
            // 
            this.checkBoxDepartmentParamsVisible.Name = "checkBoxDepartmentParamsVisible";
            this.checkBoxDepartmentParamsVisible.Size = new System.Drawing.Size(150, 32);
            this.checkBoxDepartmentParamsVisible.TabIndex = 6;
            this.checkBoxDepartmentParamsVisible.Text = "All department columns";
            this.checkBoxDepartmentParamsVisible.Translatable = true;
            this.checkBoxDepartmentParamsVisible.CheckedChanged += new System.EventHandler(this.checkBoxDepartmentParamsVisible_CheckedChanged);
            // 
            // BeldaZaTestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.flowLayoutPanelDialogs);
            this.Controls.Add(this.groupBoxConnection);
            this.Icon = global::RUSProtocolTEST.Properties.Resources.Icon;
            this.Name = "BeldaZaTestForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RUSProtocolTEST";
            this.groupBoxConnection.ResumeLayout(false);
            this.groupBoxConnection.PerformLayout();
            this.flowLayoutPanelDialogs.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxConnection;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseRadioButton radioButtonSerial;
        private System.Windows.Forms.TextBox textBoxSerialPort;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseRadioButton radioButtonEthernet;
        private System.Windows.Forms.TextBox textBoxAddress;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelTcpPort;
        private System.Windows.Forms.TextBox textBoxTcpPort;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelPassword;
        private System.Windows.Forms.TextBox textBoxPassword;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonConnect;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonDisconnect;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelPrinterInfo;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelDialogs;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonAccessLevel;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonPrinterParams;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonPrinterGeneralSettings;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonFontSettings;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonPaymentSettings;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonDeptTable;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxDepartmentParamsVisible;
    }
}
