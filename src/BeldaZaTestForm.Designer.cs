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
            this.buttonSearchLan = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.comboBoxFoundPrinters = new System.Windows.Forms.ComboBox();
            this.buttonCheckUpdate = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonAdvancedReport = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonDeleteFiscalMemories = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonMacros = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonFFD12MK = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonMCConfirmation = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonNotificationReading = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonGenericCommandToFM = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonOFDParams = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonServerSettings = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonTK302IP = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonTK302Paper = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonTK302RS232 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonTK302USB = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonVKPEjector = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonVKPEjectorV2 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonPrinterParams = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonPrinterGeneralSettings = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonFontSettings = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonPaymentSettings = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonDeptTable = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.checkBoxDepartmentParamsVisible = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.buttonSaveSettings = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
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
            this.groupBoxConnection.Controls.Add(this.buttonSearchLan);
            this.groupBoxConnection.Controls.Add(this.comboBoxFoundPrinters);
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
            this.flowLayoutPanelDialogs.Controls.Add(this.buttonCheckUpdate);
            this.flowLayoutPanelDialogs.Controls.Add(this.buttonAdvancedReport);
            this.flowLayoutPanelDialogs.Controls.Add(this.buttonDeleteFiscalMemories);
            this.flowLayoutPanelDialogs.Controls.Add(this.buttonMacros);
            this.flowLayoutPanelDialogs.Controls.Add(this.buttonFFD12MK);
            this.flowLayoutPanelDialogs.Controls.Add(this.buttonMCConfirmation);
            this.flowLayoutPanelDialogs.Controls.Add(this.buttonNotificationReading);
            this.flowLayoutPanelDialogs.Controls.Add(this.buttonGenericCommandToFM);
            this.flowLayoutPanelDialogs.Controls.Add(this.buttonOFDParams);
            this.flowLayoutPanelDialogs.Controls.Add(this.buttonServerSettings);
            this.flowLayoutPanelDialogs.Controls.Add(this.buttonTK302IP);
            this.flowLayoutPanelDialogs.Controls.Add(this.buttonTK302Paper);
            this.flowLayoutPanelDialogs.Controls.Add(this.buttonTK302RS232);
            this.flowLayoutPanelDialogs.Controls.Add(this.buttonTK302USB);
            this.flowLayoutPanelDialogs.Controls.Add(this.buttonVKPEjector);
            this.flowLayoutPanelDialogs.Controls.Add(this.buttonVKPEjectorV2);
            this.flowLayoutPanelDialogs.Controls.Add(this.buttonPrinterParams);
            this.flowLayoutPanelDialogs.Controls.Add(this.buttonPrinterGeneralSettings);
            this.flowLayoutPanelDialogs.Controls.Add(this.buttonFontSettings);
            this.flowLayoutPanelDialogs.Controls.Add(this.buttonPaymentSettings);
            this.flowLayoutPanelDialogs.Controls.Add(this.buttonDeptTable);
            this.flowLayoutPanelDialogs.Controls.Add(this.checkBoxDepartmentParamsVisible);
            this.flowLayoutPanelDialogs.Controls.Add(this.buttonSaveSettings);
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
            // buttonSearchLan
            // 
            this.buttonSearchLan.Location = new System.Drawing.Point(400, 50);
            this.buttonSearchLan.Name = "buttonSearchLan";
            this.buttonSearchLan.Size = new System.Drawing.Size(110, 28);
            this.buttonSearchLan.TabIndex = 11;
            this.buttonSearchLan.Text = "Search LAN";
            this.buttonSearchLan.Translatable = true;
            this.buttonSearchLan.Click += new System.EventHandler(this.buttonSearchLan_Click);
            // 
            // comboBoxFoundPrinters
            // 
            this.comboBoxFoundPrinters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFoundPrinters.Location = new System.Drawing.Point(400, 80);
            this.comboBoxFoundPrinters.Name = "comboBoxFoundPrinters";
            this.comboBoxFoundPrinters.Size = new System.Drawing.Size(230, 21);
            this.comboBoxFoundPrinters.TabIndex = 12;
            this.comboBoxFoundPrinters.SelectedIndexChanged += new System.EventHandler(this.comboBoxFoundPrinters_SelectedIndexChanged);
            // 
            // buttonCheckUpdate
            // 
            this.buttonCheckUpdate.Name = "buttonCheckUpdate";
            this.buttonCheckUpdate.Size = new System.Drawing.Size(150, 32);
            this.buttonCheckUpdate.TabIndex = 1;
            this.buttonCheckUpdate.Text = "Check for updates";
            this.buttonCheckUpdate.Translatable = true;
            this.buttonCheckUpdate.Click += new System.EventHandler(this.buttonCheckUpdate_Click);
            // buttonAdvancedReport
            // 
            this.buttonAdvancedReport.Name = "buttonAdvancedReport";
            this.buttonAdvancedReport.Size = new System.Drawing.Size(150, 32);
            this.buttonAdvancedReport.TabIndex = 1;
            this.buttonAdvancedReport.Text = "Reports";
            this.buttonAdvancedReport.Translatable = true;
            this.buttonAdvancedReport.Click += new System.EventHandler(this.buttonAdvancedReport_Click);
            // 
            // buttonDeleteFiscalMemories
            // 
            this.buttonDeleteFiscalMemories.Name = "buttonDeleteFiscalMemories";
            this.buttonDeleteFiscalMemories.Size = new System.Drawing.Size(150, 32);
            this.buttonDeleteFiscalMemories.TabIndex = 2;
            this.buttonDeleteFiscalMemories.Text = "Delete Fiscal Memories";
            this.buttonDeleteFiscalMemories.Translatable = true;
            this.buttonDeleteFiscalMemories.Click += new System.EventHandler(this.buttonDeleteFiscalMemories_Click);
            // 
            // buttonMacros
            // 
            this.buttonMacros.Name = "buttonMacros";
            this.buttonMacros.Size = new System.Drawing.Size(150, 32);
            this.buttonMacros.TabIndex = 3;
            this.buttonMacros.Text = "Macros";
            this.buttonMacros.Translatable = true;
            this.buttonMacros.Click += new System.EventHandler(this.buttonMacros_Click);
            // 
            // buttonFFD12MK
            // 
            this.buttonFFD12MK.Name = "buttonFFD12MK";
            this.buttonFFD12MK.Size = new System.Drawing.Size(150, 32);
            this.buttonFFD12MK.TabIndex = 2;
            this.buttonFFD12MK.Text = "FFD 1.2 MK";
            this.buttonFFD12MK.Translatable = true;
            this.buttonFFD12MK.Click += new System.EventHandler(this.buttonFFD12MK_Click);
            // 
            // buttonMCConfirmation
            // 
            this.buttonMCConfirmation.Name = "buttonMCConfirmation";
            this.buttonMCConfirmation.Size = new System.Drawing.Size(150, 32);
            this.buttonMCConfirmation.TabIndex = 3;
            this.buttonMCConfirmation.Text = "Confirm MC";
            this.buttonMCConfirmation.Translatable = true;
            this.buttonMCConfirmation.Click += new System.EventHandler(this.buttonMCConfirmation_Click);
            // 
            // buttonNotificationReading
            // 
            this.buttonNotificationReading.Name = "buttonNotificationReading";
            this.buttonNotificationReading.Size = new System.Drawing.Size(150, 32);
            this.buttonNotificationReading.TabIndex = 4;
            this.buttonNotificationReading.Text = "Notification Reading";
            this.buttonNotificationReading.Translatable = true;
            this.buttonNotificationReading.Click += new System.EventHandler(this.buttonNotificationReading_Click);
            // 
            // buttonGenericCommandToFM
            // 
            this.buttonGenericCommandToFM.Name = "buttonGenericCommandToFM";
            this.buttonGenericCommandToFM.Size = new System.Drawing.Size(150, 32);
            this.buttonGenericCommandToFM.TabIndex = 5;
            this.buttonGenericCommandToFM.Text = "Generic Command to FM";
            this.buttonGenericCommandToFM.Translatable = true;
            this.buttonGenericCommandToFM.Click += new System.EventHandler(this.buttonGenericCommandToFM_Click);
            // 
            // buttonOFDParams
            // 
            this.buttonOFDParams.Name = "buttonOFDParams";
            this.buttonOFDParams.Size = new System.Drawing.Size(150, 32);
            this.buttonOFDParams.TabIndex = 1;
            this.buttonOFDParams.Text = "OFD Parameters";
            this.buttonOFDParams.Translatable = true;
            this.buttonOFDParams.Click += new System.EventHandler(this.buttonOFDParams_Click);
            // 
            // buttonServerSettings
            // 
            this.buttonServerSettings.Name = "buttonServerSettings";
            this.buttonServerSettings.Size = new System.Drawing.Size(150, 32);
            this.buttonServerSettings.TabIndex = 2;
            this.buttonServerSettings.Text = "Remote Server";
            this.buttonServerSettings.Translatable = true;
            this.buttonServerSettings.Click += new System.EventHandler(this.buttonServerSettings_Click);
            // 
            // buttonTK302IP
            // 
            this.buttonTK302IP.Name = "buttonTK302IP";
            this.buttonTK302IP.Size = new System.Drawing.Size(150, 32);
            this.buttonTK302IP.TabIndex = 3;
            this.buttonTK302IP.Text = "TK302 Ethernet";
            this.buttonTK302IP.Translatable = true;
            this.buttonTK302IP.Click += new System.EventHandler(this.buttonTK302IP_Click);
            // 
            // buttonTK302Paper
            // 
            this.buttonTK302Paper.Name = "buttonTK302Paper";
            this.buttonTK302Paper.Size = new System.Drawing.Size(150, 32);
            this.buttonTK302Paper.TabIndex = 4;
            this.buttonTK302Paper.Text = "TK302 Paper";
            this.buttonTK302Paper.Translatable = true;
            this.buttonTK302Paper.Click += new System.EventHandler(this.buttonTK302Paper_Click);
            // 
            // buttonTK302RS232
            // 
            this.buttonTK302RS232.Name = "buttonTK302RS232";
            this.buttonTK302RS232.Size = new System.Drawing.Size(150, 32);
            this.buttonTK302RS232.TabIndex = 5;
            this.buttonTK302RS232.Text = "TK302 RS232";
            this.buttonTK302RS232.Translatable = true;
            this.buttonTK302RS232.Click += new System.EventHandler(this.buttonTK302RS232_Click);
            // 
            // buttonTK302USB
            // 
            this.buttonTK302USB.Name = "buttonTK302USB";
            this.buttonTK302USB.Size = new System.Drawing.Size(150, 32);
            this.buttonTK302USB.TabIndex = 6;
            this.buttonTK302USB.Text = "TK302 USB";
            this.buttonTK302USB.Translatable = true;
            this.buttonTK302USB.Click += new System.EventHandler(this.buttonTK302USB_Click);
            // 
            // buttonVKPEjector
            // 
            this.buttonVKPEjector.Name = "buttonVKPEjector";
            this.buttonVKPEjector.Size = new System.Drawing.Size(150, 32);
            this.buttonVKPEjector.TabIndex = 7;
            this.buttonVKPEjector.Text = "VKP Ejector";
            this.buttonVKPEjector.Translatable = true;
            this.buttonVKPEjector.Click += new System.EventHandler(this.buttonVKPEjector_Click);
            // 
            // buttonVKPEjectorV2
            // 
            this.buttonVKPEjectorV2.Name = "buttonVKPEjectorV2";
            this.buttonVKPEjectorV2.Size = new System.Drawing.Size(150, 32);
            this.buttonVKPEjectorV2.TabIndex = 8;
            this.buttonVKPEjectorV2.Text = "VKP Ejector Table";
            this.buttonVKPEjectorV2.Translatable = true;
            this.buttonVKPEjectorV2.Click += new System.EventHandler(this.buttonVKPEjectorV2_Click);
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
            // buttonSaveSettings
            // 
            this.buttonSaveSettings.Name = "buttonSaveSettings";
            this.buttonSaveSettings.Size = new System.Drawing.Size(150, 32);
            this.buttonSaveSettings.TabIndex = 7;
            this.buttonSaveSettings.Text = "Save Settings";
            this.buttonSaveSettings.Translatable = true;
            this.buttonSaveSettings.Click += new System.EventHandler(this.buttonSaveSettings_Click);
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
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonSearchLan;
        private System.Windows.Forms.ComboBox comboBoxFoundPrinters;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonCheckUpdate;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonAdvancedReport;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonDeleteFiscalMemories;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonMacros;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonFFD12MK;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonMCConfirmation;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonNotificationReading;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonGenericCommandToFM;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonOFDParams;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonServerSettings;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonTK302IP;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonTK302Paper;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonTK302RS232;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonTK302USB;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonVKPEjector;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonVKPEjectorV2;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonPrinterParams;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonPrinterGeneralSettings;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonFontSettings;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonPaymentSettings;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonDeptTable;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxDepartmentParamsVisible;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonSaveSettings;
    }
}
