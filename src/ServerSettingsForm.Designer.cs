using Custom.Fiscal.RUSProtocolTEST.Multilang;

namespace Custom.Fiscal.RUSProtocolTEST
{
    partial class ServerSettingsForm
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
            this.tableLayoutPanelServerSettings = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxOperation = new BaseComboBox();
            this.textBoxServerPassword = new System.Windows.Forms.TextBox();
            this.textBoxServerUser = new System.Windows.Forms.TextBox();
            this.comboBoxTimeZone = new BaseComboBox();
            this.buttonUpdate = new BaseButton();
            this.buttonRefresh = new BaseButton();
            this.buttonExit = new BaseButton();
            this.labelServerChannel = new BaseLabel();
            this.labelServerAddress = new BaseLabel();
            this.labelTimeZone = new BaseLabel();
            this.labelServerUser = new BaseLabel();
            this.labelServerPassword = new BaseLabel();
            this.labelTimeEventPeriod = new BaseLabel();
            this.comboBoxServerChannel = new BaseComboBox();
            this.textBoxServerAddress = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.labelACTAttempts = new BaseLabel();
            this.labelFileAttempts = new BaseLabel();
            this.labelFileTimeouts = new BaseLabel();
            this.labelACTTimeouts = new BaseLabel();
            this.numericACTTimeout = new System.Windows.Forms.NumericUpDown();
            this.numericACTAttempts = new System.Windows.Forms.NumericUpDown();
            this.numericFileTimeout = new System.Windows.Forms.NumericUpDown();
            this.numericFileAttempts = new System.Windows.Forms.NumericUpDown();
            this.numericTimeEventPeriod = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxLogPrint_b3 = new BaseCheckBox();
            this.labelServerLog = new BaseLabel();
            this.checkBoxLOGAll_b1 = new BaseCheckBox();
            this.checkBoxLOGJson_b2 = new BaseCheckBox();
            this.checkBoxLOGErr_b0 = new BaseCheckBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxACLEXE3_b5 = new BaseCheckBox();
            this.checkBoxACLEXE2_b4 = new BaseCheckBox();
            this.checkBoxACLEXE1_b3 = new BaseCheckBox();
            this.checkBoxACLSettings_b2 = new BaseCheckBox();
            this.checkBoxACLFile_b1 = new BaseCheckBox();
            this.checkBoxACLStatus_b0 = new BaseCheckBox();
            this.labelACL = new BaseLabel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.сheckBoxFMDisconnected_b0 = new BaseCheckBox();
            this.checkBoxFM3Days_b1 = new BaseCheckBox();
            this.checkBoxFM30Days_b2 = new BaseCheckBox();
            this.checkBoxFM99_b3 = new BaseCheckBox();
            this.checkBoxOFDTimeout_b4 = new BaseCheckBox();
            this.checkBoxFMCritical_b5 = new BaseCheckBox();
            this.checkBoxFMLogicalError_b6 = new BaseCheckBox();
            this.checkBoxFMSettingsReq_b7 = new BaseCheckBox();
            this.checkBoxFMOFDCanceled_b8 = new BaseCheckBox();
            this.checkBoxFMMessageInfo_b9 = new BaseCheckBox();
            this.checkBoxFMVersionUpdReq_b10 = new BaseCheckBox();
            this.checkBoxAuthVerification_b11 = new BaseCheckBox();
            this.checkBoxBattLow_b12 = new BaseCheckBox();
            this.checkBoxCutterrErr_b13 = new BaseCheckBox();
            this.checkBoxPaperEnd_b14 = new BaseCheckBox();
            this.checkBoxPaperNearEND_b15 = new BaseCheckBox();
            this.checkBoxPaperJam_b16 = new BaseCheckBox();
            this.checkBoxCoverOpen_b17 = new BaseCheckBox();
            this.labelInternalEvents = new BaseLabel();
            this.labelServerOperation = new BaseLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelServerEvent = new BaseLabel();
            this.checkBoxRegistrationEvent_b2 = new BaseCheckBox();
            this.checkBoxTimeEvent_b3 = new BaseCheckBox();
            this.checkBoxPowerOnEvent_b1 = new BaseCheckBox();
            this.checkBoxDailyZEvent_b0 = new BaseCheckBox();
            this.checkBoxFMCloseEvent_b4 = new BaseCheckBox();
            this.checkBoxDayOpenEvent_b5 = new BaseCheckBox();
            this.labelServerGroup = new BaseLabel();
            this.textBoxServerGroup = new System.Windows.Forms.TextBox();
            this.tableLayoutPanelServerSettings.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericACTTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericACTAttempts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFileTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFileAttempts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTimeEventPeriod)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelServerSettings
            // 
            this.tableLayoutPanelServerSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelServerSettings.ColumnCount = 2;
            this.tableLayoutPanelServerSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelServerSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelServerSettings.Controls.Add(this.comboBoxOperation, 1, 8);
            this.tableLayoutPanelServerSettings.Controls.Add(this.textBoxServerPassword, 1, 5);
            this.tableLayoutPanelServerSettings.Controls.Add(this.textBoxServerUser, 1, 4);
            this.tableLayoutPanelServerSettings.Controls.Add(this.comboBoxTimeZone, 1, 3);
            this.tableLayoutPanelServerSettings.Controls.Add(this.buttonUpdate, 1, 0);
            this.tableLayoutPanelServerSettings.Controls.Add(this.buttonRefresh, 0, 0);
            this.tableLayoutPanelServerSettings.Controls.Add(this.buttonExit, 0, 22);
            this.tableLayoutPanelServerSettings.Controls.Add(this.labelServerChannel, 0, 1);
            this.tableLayoutPanelServerSettings.Controls.Add(this.labelServerAddress, 0, 2);
            this.tableLayoutPanelServerSettings.Controls.Add(this.labelTimeZone, 0, 3);
            this.tableLayoutPanelServerSettings.Controls.Add(this.labelServerUser, 0, 4);
            this.tableLayoutPanelServerSettings.Controls.Add(this.labelServerPassword, 0, 5);
            this.tableLayoutPanelServerSettings.Controls.Add(this.labelTimeEventPeriod, 0, 6);
            this.tableLayoutPanelServerSettings.Controls.Add(this.comboBoxServerChannel, 1, 1);
            this.tableLayoutPanelServerSettings.Controls.Add(this.textBoxServerAddress, 1, 2);
            this.tableLayoutPanelServerSettings.Controls.Add(this.tableLayoutPanel5, 0, 20);
            this.tableLayoutPanelServerSettings.Controls.Add(this.numericTimeEventPeriod, 1, 6);
            this.tableLayoutPanelServerSettings.Controls.Add(this.tableLayoutPanel4, 0, 19);
            this.tableLayoutPanelServerSettings.Controls.Add(this.tableLayoutPanel3, 0, 16);
            this.tableLayoutPanelServerSettings.Controls.Add(this.tableLayoutPanel2, 0, 11);
            this.tableLayoutPanelServerSettings.Controls.Add(this.labelServerOperation, 0, 8);
            this.tableLayoutPanelServerSettings.Controls.Add(this.tableLayoutPanel1, 0, 9);
            this.tableLayoutPanelServerSettings.Controls.Add(this.labelServerGroup, 0, 7);
            this.tableLayoutPanelServerSettings.Controls.Add(this.textBoxServerGroup, 1, 7);
            this.tableLayoutPanelServerSettings.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanelServerSettings.Name = "tableLayoutPanelServerSettings";
            this.tableLayoutPanelServerSettings.RowCount = 23;
            this.tableLayoutPanelServerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelServerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelServerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelServerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelServerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelServerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelServerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelServerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelServerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelServerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelServerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelServerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelServerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelServerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelServerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelServerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelServerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelServerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelServerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelServerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelServerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelServerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelServerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelServerSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelServerSettings.Size = new System.Drawing.Size(684, 660);
            this.tableLayoutPanelServerSettings.TabIndex = 0;
            // 
            // comboBoxOperation
            // 
            this.comboBoxOperation.FormattingEnabled = true;
            this.comboBoxOperation.Location = new System.Drawing.Point(345, 223);
            this.comboBoxOperation.Name = "comboBoxOperation";
            this.comboBoxOperation.Size = new System.Drawing.Size(304, 21);
            this.comboBoxOperation.TabIndex = 9;
            this.comboBoxOperation.Translatable = true;
            // 
            // textBoxServerPassword
            // 
            this.textBoxServerPassword.Location = new System.Drawing.Point(345, 143);
            this.textBoxServerPassword.Name = "textBoxServerPassword";
            this.textBoxServerPassword.Size = new System.Drawing.Size(304, 20);
            this.textBoxServerPassword.TabIndex = 6;
            // 
            // textBoxServerUser
            // 
            this.textBoxServerUser.Location = new System.Drawing.Point(345, 118);
            this.textBoxServerUser.Name = "textBoxServerUser";
            this.textBoxServerUser.Size = new System.Drawing.Size(304, 20);
            this.textBoxServerUser.TabIndex = 5;
            // 
            // comboBoxTimeZone
            // 
            this.comboBoxTimeZone.FormattingEnabled = true;
            this.comboBoxTimeZone.Location = new System.Drawing.Point(345, 93);
            this.comboBoxTimeZone.Name = "comboBoxTimeZone";
            this.comboBoxTimeZone.Size = new System.Drawing.Size(304, 21);
            this.comboBoxTimeZone.TabIndex = 4;
            this.comboBoxTimeZone.Translatable = true;
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonUpdate.Location = new System.Drawing.Point(425, 3);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(175, 34);
            this.buttonUpdate.TabIndex = 48;
            this.buttonUpdate.Text = "Update";
            this.buttonUpdate.Translatable = true;
            this.buttonUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonRefresh.Location = new System.Drawing.Point(83, 3);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(175, 34);
            this.buttonRefresh.TabIndex = 1;
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.Translatable = true;
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // buttonExit
            // 
            this.buttonExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.tableLayoutPanelServerSettings.SetColumnSpan(this.buttonExit, 2);
            this.buttonExit.Location = new System.Drawing.Point(254, 623);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(175, 34);
            this.buttonExit.TabIndex = 49;
            this.buttonExit.Text = "Exit";
            this.buttonExit.Translatable = true;
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // labelServerChannel
            // 
            this.labelServerChannel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelServerChannel.AutoSize = true;
            this.labelServerChannel.Location = new System.Drawing.Point(290, 40);
            this.labelServerChannel.Name = "labelServerChannel";
            this.labelServerChannel.Size = new System.Drawing.Size(49, 25);
            this.labelServerChannel.TabIndex = 3;
            this.labelServerChannel.Text = "Channel:";
            this.labelServerChannel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelServerChannel.Translatable = true;
            // 
            // labelServerAddress
            // 
            this.labelServerAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelServerAddress.AutoSize = true;
            this.labelServerAddress.Location = new System.Drawing.Point(257, 65);
            this.labelServerAddress.Name = "labelServerAddress";
            this.labelServerAddress.Size = new System.Drawing.Size(82, 25);
            this.labelServerAddress.TabIndex = 4;
            this.labelServerAddress.Text = "Server Address:";
            this.labelServerAddress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelServerAddress.Translatable = true;
            // 
            // labelTimeZone
            // 
            this.labelTimeZone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTimeZone.AutoSize = true;
            this.labelTimeZone.Location = new System.Drawing.Point(278, 90);
            this.labelTimeZone.Name = "labelTimeZone";
            this.labelTimeZone.Size = new System.Drawing.Size(61, 25);
            this.labelTimeZone.TabIndex = 5;
            this.labelTimeZone.Text = "Time Zone:";
            this.labelTimeZone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelTimeZone.Translatable = true;
            // 
            // labelServerUser
            // 
            this.labelServerUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelServerUser.AutoSize = true;
            this.labelServerUser.Location = new System.Drawing.Point(307, 115);
            this.labelServerUser.Name = "labelServerUser";
            this.labelServerUser.Size = new System.Drawing.Size(32, 25);
            this.labelServerUser.TabIndex = 6;
            this.labelServerUser.Text = "User:";
            this.labelServerUser.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelServerUser.Translatable = true;
            // 
            // labelServerPassword
            // 
            this.labelServerPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelServerPassword.AutoSize = true;
            this.labelServerPassword.Location = new System.Drawing.Point(283, 140);
            this.labelServerPassword.Name = "labelServerPassword";
            this.labelServerPassword.Size = new System.Drawing.Size(56, 25);
            this.labelServerPassword.TabIndex = 7;
            this.labelServerPassword.Text = "Password:";
            this.labelServerPassword.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelServerPassword.Translatable = true;
            // 
            // labelTimeEventPeriod
            // 
            this.labelTimeEventPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTimeEventPeriod.AutoSize = true;
            this.labelTimeEventPeriod.Location = new System.Drawing.Point(242, 165);
            this.labelTimeEventPeriod.Name = "labelTimeEventPeriod";
            this.labelTimeEventPeriod.Size = new System.Drawing.Size(97, 25);
            this.labelTimeEventPeriod.TabIndex = 8;
            this.labelTimeEventPeriod.Text = "Time Event Period:";
            this.labelTimeEventPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelTimeEventPeriod.Translatable = true;
            // 
            // comboBoxServerChannel
            // 
            this.comboBoxServerChannel.FormattingEnabled = true;
            this.comboBoxServerChannel.Location = new System.Drawing.Point(345, 43);
            this.comboBoxServerChannel.Name = "comboBoxServerChannel";
            this.comboBoxServerChannel.Size = new System.Drawing.Size(304, 21);
            this.comboBoxServerChannel.TabIndex = 2;
            this.comboBoxServerChannel.Translatable = true;
            // 
            // textBoxServerAddress
            // 
            this.textBoxServerAddress.Location = new System.Drawing.Point(345, 68);
            this.textBoxServerAddress.Name = "textBoxServerAddress";
            this.textBoxServerAddress.Size = new System.Drawing.Size(304, 20);
            this.textBoxServerAddress.TabIndex = 3;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel5.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.tableLayoutPanel5.ColumnCount = 4;
            this.tableLayoutPanelServerSettings.SetColumnSpan(this.tableLayoutPanel5, 2);
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.0646F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 74.9354F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 270F));
            this.tableLayoutPanel5.Controls.Add(this.labelACTAttempts, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.labelFileAttempts, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.labelFileTimeouts, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelACTTimeouts, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.numericACTTimeout, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.numericACTAttempts, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.numericFileTimeout, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.numericFileAttempts, 3, 1);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 553);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanelServerSettings.SetRowSpan(this.tableLayoutPanel5, 2);
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(678, 64);
            this.tableLayoutPanel5.TabIndex = 27;
            // 
            // labelACTAttempts
            // 
            this.labelACTAttempts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelACTAttempts.AutoSize = true;
            this.labelACTAttempts.Location = new System.Drawing.Point(3, 32);
            this.labelACTAttempts.Name = "labelACTAttempts";
            this.labelACTAttempts.Size = new System.Drawing.Size(75, 32);
            this.labelACTAttempts.TabIndex = 17;
            this.labelACTAttempts.Text = "ACT Attempts:";
            this.labelACTAttempts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelACTAttempts.Translatable = true;
            // 
            // labelFileAttempts
            // 
            this.labelFileAttempts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelFileAttempts.AutoSize = true;
            this.labelFileAttempts.Location = new System.Drawing.Point(334, 32);
            this.labelFileAttempts.Name = "labelFileAttempts";
            this.labelFileAttempts.Size = new System.Drawing.Size(70, 32);
            this.labelFileAttempts.TabIndex = 14;
            this.labelFileAttempts.Text = "File Attempts:";
            this.labelFileAttempts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelFileAttempts.Translatable = true;
            // 
            // labelFileTimeouts
            // 
            this.labelFileTimeouts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelFileTimeouts.AutoSize = true;
            this.labelFileTimeouts.Location = new System.Drawing.Point(337, 0);
            this.labelFileTimeouts.Name = "labelFileTimeouts";
            this.labelFileTimeouts.Size = new System.Drawing.Size(67, 32);
            this.labelFileTimeouts.TabIndex = 15;
            this.labelFileTimeouts.Text = "File Timeout:";
            this.labelFileTimeouts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelFileTimeouts.Translatable = true;
            // 
            // labelACTTimeouts
            // 
            this.labelACTTimeouts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelACTTimeouts.AutoSize = true;
            this.labelACTTimeouts.Location = new System.Drawing.Point(6, 0);
            this.labelACTTimeouts.Name = "labelACTTimeouts";
            this.labelACTTimeouts.Size = new System.Drawing.Size(72, 32);
            this.labelACTTimeouts.TabIndex = 16;
            this.labelACTTimeouts.Text = "ACT Timeout:";
            this.labelACTTimeouts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelACTTimeouts.Translatable = true;
            // 
            // numericACTTimeout
            // 
            this.numericACTTimeout.Location = new System.Drawing.Point(84, 3);
            this.numericACTTimeout.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericACTTimeout.Name = "numericACTTimeout";
            this.numericACTTimeout.Size = new System.Drawing.Size(120, 20);
            this.numericACTTimeout.TabIndex = 44;
            // 
            // numericACTAttempts
            // 
            this.numericACTAttempts.Location = new System.Drawing.Point(84, 35);
            this.numericACTAttempts.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericACTAttempts.Name = "numericACTAttempts";
            this.numericACTAttempts.Size = new System.Drawing.Size(120, 20);
            this.numericACTAttempts.TabIndex = 45;
            // 
            // numericFileTimeout
            // 
            this.numericFileTimeout.Location = new System.Drawing.Point(410, 3);
            this.numericFileTimeout.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericFileTimeout.Name = "numericFileTimeout";
            this.numericFileTimeout.Size = new System.Drawing.Size(120, 20);
            this.numericFileTimeout.TabIndex = 46;
            // 
            // numericFileAttempts
            // 
            this.numericFileAttempts.Location = new System.Drawing.Point(410, 35);
            this.numericFileAttempts.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericFileAttempts.Name = "numericFileAttempts";
            this.numericFileAttempts.Size = new System.Drawing.Size(120, 20);
            this.numericFileAttempts.TabIndex = 47;
            // 
            // numericTimeEventPeriod
            // 
            this.numericTimeEventPeriod.Location = new System.Drawing.Point(345, 168);
            this.numericTimeEventPeriod.Maximum = new decimal(new int[] {
            2976,
            0,
            0,
            0});
            this.numericTimeEventPeriod.Name = "numericTimeEventPeriod";
            this.numericTimeEventPeriod.Size = new System.Drawing.Size(120, 20);
            this.numericTimeEventPeriod.TabIndex = 7;
            this.numericTimeEventPeriod.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 5;
            this.tableLayoutPanelServerSettings.SetColumnSpan(this.tableLayoutPanel4, 2);
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 163F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.Controls.Add(this.checkBoxLogPrint_b3, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.labelServerLog, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.checkBoxLOGAll_b1, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.checkBoxLOGJson_b2, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.checkBoxLOGErr_b0, 1, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 525);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(674, 25);
            this.tableLayoutPanel4.TabIndex = 26;
            // 
            // checkBoxLogPrint_b3
            // 
            this.checkBoxLogPrint_b3.AutoSize = true;
            this.checkBoxLogPrint_b3.Location = new System.Drawing.Point(547, 3);
            this.checkBoxLogPrint_b3.Name = "checkBoxLogPrint_b3";
            this.checkBoxLogPrint_b3.Size = new System.Drawing.Size(107, 17);
            this.checkBoxLogPrint_b3.TabIndex = 43;
            this.checkBoxLogPrint_b3.Text = "Log on File (bit 3)";
            this.checkBoxLogPrint_b3.Translatable = true;
            this.checkBoxLogPrint_b3.UseVisualStyleBackColor = true;
            // 
            // labelServerLog
            // 
            this.labelServerLog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelServerLog.AutoSize = true;
            this.labelServerLog.Location = new System.Drawing.Point(96, 0);
            this.labelServerLog.Name = "labelServerLog";
            this.labelServerLog.Size = new System.Drawing.Size(64, 25);
            this.labelServerLog.TabIndex = 12;
            this.labelServerLog.Text = "Enable Log:";
            this.labelServerLog.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelServerLog.Translatable = true;
            // 
            // checkBoxLOGAll_b1
            // 
            this.checkBoxLOGAll_b1.AutoSize = true;
            this.checkBoxLOGAll_b1.Location = new System.Drawing.Point(293, 3);
            this.checkBoxLOGAll_b1.Name = "checkBoxLOGAll_b1";
            this.checkBoxLOGAll_b1.Size = new System.Drawing.Size(66, 17);
            this.checkBoxLOGAll_b1.TabIndex = 41;
            this.checkBoxLOGAll_b1.Text = "All (bit 1)";
            this.checkBoxLOGAll_b1.Translatable = true;
            this.checkBoxLOGAll_b1.UseVisualStyleBackColor = true;
            // 
            // checkBoxLOGJson_b2
            // 
            this.checkBoxLOGJson_b2.AutoSize = true;
            this.checkBoxLOGJson_b2.Location = new System.Drawing.Point(420, 3);
            this.checkBoxLOGJson_b2.Name = "checkBoxLOGJson_b2";
            this.checkBoxLOGJson_b2.Size = new System.Drawing.Size(83, 17);
            this.checkBoxLOGJson_b2.TabIndex = 42;
            this.checkBoxLOGJson_b2.Text = "JSON (bit 2)";
            this.checkBoxLOGJson_b2.Translatable = true;
            this.checkBoxLOGJson_b2.UseVisualStyleBackColor = true;
            // 
            // checkBoxLOGErr_b0
            // 
            this.checkBoxLOGErr_b0.AutoSize = true;
            this.checkBoxLOGErr_b0.Location = new System.Drawing.Point(166, 3);
            this.checkBoxLOGErr_b0.Name = "checkBoxLOGErr_b0";
            this.checkBoxLOGErr_b0.Size = new System.Drawing.Size(82, 17);
            this.checkBoxLOGErr_b0.TabIndex = 40;
            this.checkBoxLOGErr_b0.Text = "Errors (bit 0)";
            this.checkBoxLOGErr_b0.Translatable = true;
            this.checkBoxLOGErr_b0.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanelServerSettings.SetColumnSpan(this.tableLayoutPanel3, 2);
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52.50545F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47.49455F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 268F));
            this.tableLayoutPanel3.Controls.Add(this.checkBoxACLEXE3_b5, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.checkBoxACLEXE2_b4, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.checkBoxACLEXE1_b3, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.checkBoxACLSettings_b2, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.checkBoxACLFile_b1, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.checkBoxACLStatus_b0, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelACL, 0, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 453);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanelServerSettings.SetRowSpan(this.tableLayoutPanel3, 3);
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(678, 69);
            this.tableLayoutPanel3.TabIndex = 23;
            // 
            // checkBoxACLEXE3_b5
            // 
            this.checkBoxACLEXE3_b5.AutoSize = true;
            this.checkBoxACLEXE3_b5.Location = new System.Drawing.Point(412, 49);
            this.checkBoxACLEXE3_b5.Name = "checkBoxACLEXE3_b5";
            this.checkBoxACLEXE3_b5.Size = new System.Drawing.Size(82, 17);
            this.checkBoxACLEXE3_b5.TabIndex = 39;
            this.checkBoxACLEXE3_b5.Text = "EXE3 (bit 5)";
            this.checkBoxACLEXE3_b5.Translatable = true;
            this.checkBoxACLEXE3_b5.UseVisualStyleBackColor = true;
            // 
            // checkBoxACLEXE2_b4
            // 
            this.checkBoxACLEXE2_b4.AutoSize = true;
            this.checkBoxACLEXE2_b4.Location = new System.Drawing.Point(412, 26);
            this.checkBoxACLEXE2_b4.Name = "checkBoxACLEXE2_b4";
            this.checkBoxACLEXE2_b4.Size = new System.Drawing.Size(82, 17);
            this.checkBoxACLEXE2_b4.TabIndex = 38;
            this.checkBoxACLEXE2_b4.Text = "EXE2 (bit 4)";
            this.checkBoxACLEXE2_b4.Translatable = true;
            this.checkBoxACLEXE2_b4.UseVisualStyleBackColor = true;
            // 
            // checkBoxACLEXE1_b3
            // 
            this.checkBoxACLEXE1_b3.AutoSize = true;
            this.checkBoxACLEXE1_b3.Location = new System.Drawing.Point(412, 3);
            this.checkBoxACLEXE1_b3.Name = "checkBoxACLEXE1_b3";
            this.checkBoxACLEXE1_b3.Size = new System.Drawing.Size(82, 17);
            this.checkBoxACLEXE1_b3.TabIndex = 37;
            this.checkBoxACLEXE1_b3.Text = "EXE1 (bit 3)";
            this.checkBoxACLEXE1_b3.Translatable = true;
            this.checkBoxACLEXE1_b3.UseVisualStyleBackColor = true;
            // 
            // checkBoxACLSettings_b2
            // 
            this.checkBoxACLSettings_b2.AutoSize = true;
            this.checkBoxACLSettings_b2.Location = new System.Drawing.Point(218, 49);
            this.checkBoxACLSettings_b2.Name = "checkBoxACLSettings_b2";
            this.checkBoxACLSettings_b2.Size = new System.Drawing.Size(93, 17);
            this.checkBoxACLSettings_b2.TabIndex = 36;
            this.checkBoxACLSettings_b2.Text = "Settings (bit 2)";
            this.checkBoxACLSettings_b2.Translatable = true;
            this.checkBoxACLSettings_b2.UseVisualStyleBackColor = true;
            // 
            // checkBoxACLFile_b1
            // 
            this.checkBoxACLFile_b1.AutoSize = true;
            this.checkBoxACLFile_b1.Location = new System.Drawing.Point(218, 26);
            this.checkBoxACLFile_b1.Name = "checkBoxACLFile_b1";
            this.checkBoxACLFile_b1.Size = new System.Drawing.Size(71, 17);
            this.checkBoxACLFile_b1.TabIndex = 35;
            this.checkBoxACLFile_b1.Text = "File (bit 1)";
            this.checkBoxACLFile_b1.Translatable = true;
            this.checkBoxACLFile_b1.UseVisualStyleBackColor = true;
            // 
            // checkBoxACLStatus_b0
            // 
            this.checkBoxACLStatus_b0.AutoSize = true;
            this.checkBoxACLStatus_b0.Location = new System.Drawing.Point(218, 3);
            this.checkBoxACLStatus_b0.Name = "checkBoxACLStatus_b0";
            this.checkBoxACLStatus_b0.Size = new System.Drawing.Size(85, 17);
            this.checkBoxACLStatus_b0.TabIndex = 34;
            this.checkBoxACLStatus_b0.Text = "Status (bit 0)";
            this.checkBoxACLStatus_b0.Translatable = true;
            this.checkBoxACLStatus_b0.UseVisualStyleBackColor = true;
            // 
            // labelACL
            // 
            this.labelACL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelACL.AutoSize = true;
            this.labelACL.Location = new System.Drawing.Point(138, 0);
            this.labelACL.Name = "labelACL";
            this.labelACL.Size = new System.Drawing.Size(74, 23);
            this.labelACL.TabIndex = 11;
            this.labelACL.Text = "Access Level:";
            this.labelACL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelACL.Translatable = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanelServerSettings.SetColumnSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 138F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.44444F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42.77778F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.69231F));
            this.tableLayoutPanel2.Controls.Add(this.сheckBoxFMDisconnected_b0, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxFM3Days_b1, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxFM30Days_b2, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxFM99_b3, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxOFDTimeout_b4, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxFMCritical_b5, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxFMLogicalError_b6, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxFMSettingsReq_b7, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxFMOFDCanceled_b8, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxFMMessageInfo_b9, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxFMVersionUpdReq_b10, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxAuthVerification_b11, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxBattLow_b12, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxCutterrErr_b13, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxPaperEnd_b14, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxPaperNearEND_b15, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxPaperJam_b16, 3, 4);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxCoverOpen_b17, 3, 5);
            this.tableLayoutPanel2.Controls.Add(this.labelInternalEvents, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 313);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 6;
            this.tableLayoutPanelServerSettings.SetRowSpan(this.tableLayoutPanel2, 5);
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(678, 134);
            this.tableLayoutPanel2.TabIndex = 22;
            // 
            // сheckBoxFMDisconnected_b0
            // 
            this.сheckBoxFMDisconnected_b0.AutoSize = true;
            this.сheckBoxFMDisconnected_b0.Location = new System.Drawing.Point(141, 3);
            this.сheckBoxFMDisconnected_b0.Name = "сheckBoxFMDisconnected_b0";
            this.сheckBoxFMDisconnected_b0.Size = new System.Drawing.Size(136, 16);
            this.сheckBoxFMDisconnected_b0.TabIndex = 16;
            this.сheckBoxFMDisconnected_b0.Text = "FMDisconnected (bit 0)";
            this.сheckBoxFMDisconnected_b0.Translatable = true;
            this.сheckBoxFMDisconnected_b0.UseVisualStyleBackColor = true;
            // 
            // checkBoxFM3Days_b1
            // 
            this.checkBoxFM3Days_b1.AutoSize = true;
            this.checkBoxFM3Days_b1.Location = new System.Drawing.Point(141, 25);
            this.checkBoxFM3Days_b1.Name = "checkBoxFM3Days_b1";
            this.checkBoxFM3Days_b1.Size = new System.Drawing.Size(100, 16);
            this.checkBoxFM3Days_b1.TabIndex = 17;
            this.checkBoxFM3Days_b1.Text = "FM3Days (bit 1)";
            this.checkBoxFM3Days_b1.Translatable = true;
            this.checkBoxFM3Days_b1.UseVisualStyleBackColor = true;
            // 
            // checkBoxFM30Days_b2
            // 
            this.checkBoxFM30Days_b2.AutoSize = true;
            this.checkBoxFM30Days_b2.Location = new System.Drawing.Point(141, 47);
            this.checkBoxFM30Days_b2.Name = "checkBoxFM30Days_b2";
            this.checkBoxFM30Days_b2.Size = new System.Drawing.Size(106, 16);
            this.checkBoxFM30Days_b2.TabIndex = 18;
            this.checkBoxFM30Days_b2.Text = "FM30Days (bit 2)";
            this.checkBoxFM30Days_b2.Translatable = true;
            this.checkBoxFM30Days_b2.UseVisualStyleBackColor = true;
            // 
            // checkBoxFM99_b3
            // 
            this.checkBoxFM99_b3.AutoSize = true;
            this.checkBoxFM99_b3.Location = new System.Drawing.Point(141, 69);
            this.checkBoxFM99_b3.Name = "checkBoxFM99_b3";
            this.checkBoxFM99_b3.Size = new System.Drawing.Size(90, 16);
            this.checkBoxFM99_b3.TabIndex = 19;
            this.checkBoxFM99_b3.Text = "FM99% (bit 3)";
            this.checkBoxFM99_b3.Translatable = true;
            this.checkBoxFM99_b3.UseVisualStyleBackColor = true;
            // 
            // checkBoxOFDTimeout_b4
            // 
            this.checkBoxOFDTimeout_b4.AutoSize = true;
            this.checkBoxOFDTimeout_b4.Location = new System.Drawing.Point(141, 91);
            this.checkBoxOFDTimeout_b4.Name = "checkBoxOFDTimeout_b4";
            this.checkBoxOFDTimeout_b4.Size = new System.Drawing.Size(150, 16);
            this.checkBoxOFDTimeout_b4.TabIndex = 20;
            this.checkBoxOFDTimeout_b4.Text = "FMMaxOFDTimeout (bit 4)";
            this.checkBoxOFDTimeout_b4.Translatable = true;
            this.checkBoxOFDTimeout_b4.UseVisualStyleBackColor = true;
            // 
            // checkBoxFMCritical_b5
            // 
            this.checkBoxFMCritical_b5.AutoSize = true;
            this.checkBoxFMCritical_b5.Location = new System.Drawing.Point(141, 113);
            this.checkBoxFMCritical_b5.Name = "checkBoxFMCritical_b5";
            this.checkBoxFMCritical_b5.Size = new System.Drawing.Size(101, 17);
            this.checkBoxFMCritical_b5.TabIndex = 21;
            this.checkBoxFMCritical_b5.Text = "FMCritical (bit 5)";
            this.checkBoxFMCritical_b5.Translatable = true;
            this.checkBoxFMCritical_b5.UseVisualStyleBackColor = true;
            // 
            // checkBoxFMLogicalError_b6
            // 
            this.checkBoxFMLogicalError_b6.AutoSize = true;
            this.checkBoxFMLogicalError_b6.Location = new System.Drawing.Point(300, 3);
            this.checkBoxFMLogicalError_b6.Name = "checkBoxFMLogicalError_b6";
            this.checkBoxFMLogicalError_b6.Size = new System.Drawing.Size(158, 16);
            this.checkBoxFMLogicalError_b6.TabIndex = 22;
            this.checkBoxFMLogicalError_b6.Text = "FMFormatLogicalError (bit 6)";
            this.checkBoxFMLogicalError_b6.Translatable = true;
            this.checkBoxFMLogicalError_b6.UseVisualStyleBackColor = true;
            // 
            // checkBoxFMSettingsReq_b7
            // 
            this.checkBoxFMSettingsReq_b7.AutoSize = true;
            this.checkBoxFMSettingsReq_b7.Location = new System.Drawing.Point(300, 25);
            this.checkBoxFMSettingsReq_b7.Name = "checkBoxFMSettingsReq_b7";
            this.checkBoxFMSettingsReq_b7.Size = new System.Drawing.Size(145, 16);
            this.checkBoxFMSettingsReq_b7.TabIndex = 23;
            this.checkBoxFMSettingsReq_b7.Text = "FMECRSettingReq (bit 7)";
            this.checkBoxFMSettingsReq_b7.Translatable = true;
            this.checkBoxFMSettingsReq_b7.UseVisualStyleBackColor = true;
            // 
            // checkBoxFMOFDCanceled_b8
            // 
            this.checkBoxFMOFDCanceled_b8.AutoSize = true;
            this.checkBoxFMOFDCanceled_b8.Location = new System.Drawing.Point(300, 47);
            this.checkBoxFMOFDCanceled_b8.Name = "checkBoxFMOFDCanceled_b8";
            this.checkBoxFMOFDCanceled_b8.Size = new System.Drawing.Size(139, 16);
            this.checkBoxFMOFDCanceled_b8.TabIndex = 24;
            this.checkBoxFMOFDCanceled_b8.Text = "FMOFDCancelled (bit 8)";
            this.checkBoxFMOFDCanceled_b8.Translatable = true;
            this.checkBoxFMOFDCanceled_b8.UseVisualStyleBackColor = true;
            // 
            // checkBoxFMMessageInfo_b9
            // 
            this.checkBoxFMMessageInfo_b9.AutoSize = true;
            this.checkBoxFMMessageInfo_b9.Location = new System.Drawing.Point(300, 69);
            this.checkBoxFMMessageInfo_b9.Name = "checkBoxFMMessageInfo_b9";
            this.checkBoxFMMessageInfo_b9.Size = new System.Drawing.Size(218, 16);
            this.checkBoxFMMessageInfo_b9.TabIndex = 25;
            this.checkBoxFMMessageInfo_b9.Text = "FMCheckMessageIntoEcrAccount (bit 9)";
            this.checkBoxFMMessageInfo_b9.Translatable = true;
            this.checkBoxFMMessageInfo_b9.UseVisualStyleBackColor = true;
            // 
            // checkBoxFMVersionUpdReq_b10
            // 
            this.checkBoxFMVersionUpdReq_b10.AutoSize = true;
            this.checkBoxFMVersionUpdReq_b10.Location = new System.Drawing.Point(300, 91);
            this.checkBoxFMVersionUpdReq_b10.Name = "checkBoxFMVersionUpdReq_b10";
            this.checkBoxFMVersionUpdReq_b10.Size = new System.Drawing.Size(186, 16);
            this.checkBoxFMVersionUpdReq_b10.TabIndex = 26;
            this.checkBoxFMVersionUpdReq_b10.Text = "FMFFDVersionUpdateReq (bit 10)";
            this.checkBoxFMVersionUpdReq_b10.Translatable = true;
            this.checkBoxFMVersionUpdReq_b10.UseVisualStyleBackColor = true;
            // 
            // checkBoxAuthVerification_b11
            // 
            this.checkBoxAuthVerification_b11.AutoSize = true;
            this.checkBoxAuthVerification_b11.Location = new System.Drawing.Point(300, 113);
            this.checkBoxAuthVerification_b11.Name = "checkBoxAuthVerification_b11";
            this.checkBoxAuthVerification_b11.Size = new System.Drawing.Size(208, 17);
            this.checkBoxAuthVerification_b11.TabIndex = 27;
            this.checkBoxAuthVerification_b11.Text = "FMTaxAuthorityVerificationPlan (bit 11)";
            this.checkBoxAuthVerification_b11.Translatable = true;
            this.checkBoxAuthVerification_b11.UseVisualStyleBackColor = true;
            // 
            // checkBoxBattLow_b12
            // 
            this.checkBoxBattLow_b12.AutoSize = true;
            this.checkBoxBattLow_b12.Location = new System.Drawing.Point(531, 3);
            this.checkBoxBattLow_b12.Name = "checkBoxBattLow_b12";
            this.checkBoxBattLow_b12.Size = new System.Drawing.Size(114, 16);
            this.checkBoxBattLow_b12.TabIndex = 28;
            this.checkBoxBattLow_b12.Text = "BatteryLow (bit 12)";
            this.checkBoxBattLow_b12.Translatable = true;
            this.checkBoxBattLow_b12.UseVisualStyleBackColor = true;
            // 
            // checkBoxCutterrErr_b13
            // 
            this.checkBoxCutterrErr_b13.AutoSize = true;
            this.checkBoxCutterrErr_b13.Location = new System.Drawing.Point(531, 25);
            this.checkBoxCutterrErr_b13.Name = "checkBoxCutterrErr_b13";
            this.checkBoxCutterrErr_b13.Size = new System.Drawing.Size(111, 16);
            this.checkBoxCutterrErr_b13.TabIndex = 29;
            this.checkBoxCutterrErr_b13.Text = "CutterError (bit 13)";
            this.checkBoxCutterrErr_b13.Translatable = true;
            this.checkBoxCutterrErr_b13.UseVisualStyleBackColor = true;
            // 
            // checkBoxPaperEnd_b14
            // 
            this.checkBoxPaperEnd_b14.AutoSize = true;
            this.checkBoxPaperEnd_b14.Location = new System.Drawing.Point(531, 47);
            this.checkBoxPaperEnd_b14.Name = "checkBoxPaperEnd_b14";
            this.checkBoxPaperEnd_b14.Size = new System.Drawing.Size(108, 16);
            this.checkBoxPaperEnd_b14.TabIndex = 30;
            this.checkBoxPaperEnd_b14.Text = "PaperEnd (bit 14)";
            this.checkBoxPaperEnd_b14.Translatable = true;
            this.checkBoxPaperEnd_b14.UseVisualStyleBackColor = true;
            // 
            // checkBoxPaperNearEND_b15
            // 
            this.checkBoxPaperNearEND_b15.AutoSize = true;
            this.checkBoxPaperNearEND_b15.Location = new System.Drawing.Point(531, 69);
            this.checkBoxPaperNearEND_b15.Name = "checkBoxPaperNearEND_b15";
            this.checkBoxPaperNearEND_b15.Size = new System.Drawing.Size(131, 16);
            this.checkBoxPaperNearEND_b15.TabIndex = 31;
            this.checkBoxPaperNearEND_b15.Text = "PaperNearEnd (bit 15)";
            this.checkBoxPaperNearEND_b15.Translatable = true;
            this.checkBoxPaperNearEND_b15.UseVisualStyleBackColor = true;
            // 
            // checkBoxPaperJam_b16
            // 
            this.checkBoxPaperJam_b16.AutoSize = true;
            this.checkBoxPaperJam_b16.Location = new System.Drawing.Point(531, 91);
            this.checkBoxPaperJam_b16.Name = "checkBoxPaperJam_b16";
            this.checkBoxPaperJam_b16.Size = new System.Drawing.Size(108, 16);
            this.checkBoxPaperJam_b16.TabIndex = 32;
            this.checkBoxPaperJam_b16.Text = "PaperJam (bit 16)";
            this.checkBoxPaperJam_b16.Translatable = true;
            this.checkBoxPaperJam_b16.UseVisualStyleBackColor = true;
            // 
            // checkBoxCoverOpen_b17
            // 
            this.checkBoxCoverOpen_b17.AutoSize = true;
            this.checkBoxCoverOpen_b17.Location = new System.Drawing.Point(531, 113);
            this.checkBoxCoverOpen_b17.Name = "checkBoxCoverOpen_b17";
            this.checkBoxCoverOpen_b17.Size = new System.Drawing.Size(115, 17);
            this.checkBoxCoverOpen_b17.TabIndex = 33;
            this.checkBoxCoverOpen_b17.Text = "CoverOpen (bit 17)";
            this.checkBoxCoverOpen_b17.Translatable = true;
            this.checkBoxCoverOpen_b17.UseVisualStyleBackColor = true;
            // 
            // labelInternalEvents
            // 
            this.labelInternalEvents.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelInternalEvents.AutoSize = true;
            this.labelInternalEvents.Location = new System.Drawing.Point(3, 0);
            this.labelInternalEvents.Name = "labelInternalEvents";
            this.tableLayoutPanel2.SetRowSpan(this.labelInternalEvents, 2);
            this.labelInternalEvents.Size = new System.Drawing.Size(132, 44);
            this.labelInternalEvents.TabIndex = 21;
            this.labelInternalEvents.Text = "Internal Events to transmit:";
            this.labelInternalEvents.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelInternalEvents.Translatable = true;
            // 
            // labelServerOperation
            // 
            this.labelServerOperation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelServerOperation.AutoSize = true;
            this.labelServerOperation.Location = new System.Drawing.Point(283, 220);
            this.labelServerOperation.Name = "labelServerOperation";
            this.labelServerOperation.Size = new System.Drawing.Size(56, 30);
            this.labelServerOperation.TabIndex = 13;
            this.labelServerOperation.Text = "Operation:";
            this.labelServerOperation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelServerOperation.Translatable = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanelServerSettings.SetColumnSpan(this.tableLayoutPanel1, 2);
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.54572F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.61522F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.86681F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 238F));
            this.tableLayoutPanel1.Controls.Add(this.labelServerEvent, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxRegistrationEvent_b2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxTimeEvent_b3, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxPowerOnEvent_b1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxDailyZEvent_b0, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxFMCloseEvent_b4, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxDayOpenEvent_b5, 3, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 253);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanelServerSettings.SetRowSpan(this.tableLayoutPanel1, 2);
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(678, 54);
            this.tableLayoutPanel1.TabIndex = 21;
            // 
            // labelServerEvent
            // 
            this.labelServerEvent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelServerEvent.AutoSize = true;
            this.labelServerEvent.Location = new System.Drawing.Point(26, 0);
            this.labelServerEvent.Name = "labelServerEvent";
            this.labelServerEvent.Size = new System.Drawing.Size(127, 27);
            this.labelServerEvent.TabIndex = 12;
            this.labelServerEvent.Text = "Global Events to transmit:";
            this.labelServerEvent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelServerEvent.Translatable = true;
            // 
            // checkBoxRegistrationEvent_b2
            // 
            this.checkBoxRegistrationEvent_b2.AutoSize = true;
            this.checkBoxRegistrationEvent_b2.Location = new System.Drawing.Point(306, 3);
            this.checkBoxRegistrationEvent_b2.Name = "checkBoxRegistrationEvent_b2";
            this.checkBoxRegistrationEvent_b2.Size = new System.Drawing.Size(111, 17);
            this.checkBoxRegistrationEvent_b2.TabIndex = 11;
            this.checkBoxRegistrationEvent_b2.Text = "Registration (bit 2)";
            this.checkBoxRegistrationEvent_b2.Translatable = true;
            this.checkBoxRegistrationEvent_b2.UseVisualStyleBackColor = true;
            // 
            // checkBoxTimeEvent_b3
            // 
            this.checkBoxTimeEvent_b3.AutoSize = true;
            this.checkBoxTimeEvent_b3.Location = new System.Drawing.Point(306, 30);
            this.checkBoxTimeEvent_b3.Name = "checkBoxTimeEvent_b3";
            this.checkBoxTimeEvent_b3.Size = new System.Drawing.Size(78, 17);
            this.checkBoxTimeEvent_b3.TabIndex = 14;
            this.checkBoxTimeEvent_b3.Text = "Time (bit 3)";
            this.checkBoxTimeEvent_b3.Translatable = true;
            this.checkBoxTimeEvent_b3.UseVisualStyleBackColor = true;
            // 
            // checkBoxPowerOnEvent_b1
            // 
            this.checkBoxPowerOnEvent_b1.AutoSize = true;
            this.checkBoxPowerOnEvent_b1.Location = new System.Drawing.Point(159, 30);
            this.checkBoxPowerOnEvent_b1.Name = "checkBoxPowerOnEvent_b1";
            this.checkBoxPowerOnEvent_b1.Size = new System.Drawing.Size(101, 17);
            this.checkBoxPowerOnEvent_b1.TabIndex = 13;
            this.checkBoxPowerOnEvent_b1.Text = "power On (bit 1)";
            this.checkBoxPowerOnEvent_b1.Translatable = true;
            this.checkBoxPowerOnEvent_b1.UseVisualStyleBackColor = true;
            // 
            // checkBoxDailyZEvent_b0
            // 
            this.checkBoxDailyZEvent_b0.AutoSize = true;
            this.checkBoxDailyZEvent_b0.Location = new System.Drawing.Point(159, 3);
            this.checkBoxDailyZEvent_b0.Name = "checkBoxDailyZEvent_b0";
            this.checkBoxDailyZEvent_b0.Size = new System.Drawing.Size(86, 17);
            this.checkBoxDailyZEvent_b0.TabIndex = 10;
            this.checkBoxDailyZEvent_b0.Text = "daily Z (bit 0)";
            this.checkBoxDailyZEvent_b0.Translatable = true;
            this.checkBoxDailyZEvent_b0.UseVisualStyleBackColor = true;
            // 
            // checkBoxFMCloseEvent_b4
            // 
            this.checkBoxFMCloseEvent_b4.AutoSize = true;
            this.checkBoxFMCloseEvent_b4.Location = new System.Drawing.Point(441, 3);
            this.checkBoxFMCloseEvent_b4.Name = "checkBoxFMCloseEvent_b4";
            this.checkBoxFMCloseEvent_b4.Size = new System.Drawing.Size(99, 17);
            this.checkBoxFMCloseEvent_b4.TabIndex = 12;
            this.checkBoxFMCloseEvent_b4.Text = "FM Colse (bit 4)";
            this.checkBoxFMCloseEvent_b4.Translatable = true;
            this.checkBoxFMCloseEvent_b4.UseVisualStyleBackColor = true;
            // 
            // checkBoxDayOpenEvent_b5
            // 
            this.checkBoxDayOpenEvent_b5.AutoSize = true;
            this.checkBoxDayOpenEvent_b5.Location = new System.Drawing.Point(441, 30);
            this.checkBoxDayOpenEvent_b5.Name = "checkBoxDayOpenEvent_b5";
            this.checkBoxDayOpenEvent_b5.Size = new System.Drawing.Size(103, 17);
            this.checkBoxDayOpenEvent_b5.TabIndex = 15;
            this.checkBoxDayOpenEvent_b5.Text = "Day Open (bit 5)";
            this.checkBoxDayOpenEvent_b5.Translatable = true;
            this.checkBoxDayOpenEvent_b5.UseVisualStyleBackColor = true;
            // 
            // labelServerGroup
            // 
            this.labelServerGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelServerGroup.AutoSize = true;
            this.labelServerGroup.Location = new System.Drawing.Point(300, 190);
            this.labelServerGroup.Name = "labelServerGroup";
            this.labelServerGroup.Size = new System.Drawing.Size(39, 30);
            this.labelServerGroup.TabIndex = 14;
            this.labelServerGroup.Text = "Group:";
            this.labelServerGroup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelServerGroup.Translatable = true;
            // 
            // textBoxServerGroup
            // 
            this.textBoxServerGroup.Location = new System.Drawing.Point(345, 193);
            this.textBoxServerGroup.Name = "textBoxServerGroup";
            this.textBoxServerGroup.Size = new System.Drawing.Size(304, 20);
            this.textBoxServerGroup.TabIndex = 8;
            // 
            // ServerSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(684, 661);
            this.Controls.Add(this.tableLayoutPanelServerSettings);
            this.Name = "ServerSettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Monitoring server settings";
            this.tableLayoutPanelServerSettings.ResumeLayout(false);
            this.tableLayoutPanelServerSettings.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericACTTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericACTAttempts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFileTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFileAttempts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTimeEventPeriod)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelServerSettings;
        private BaseButton buttonRefresh;
        private BaseButton buttonUpdate;
        private BaseButton buttonExit;
        private BaseLabel labelServerChannel;
        private BaseLabel labelServerAddress;
        private BaseLabel labelTimeZone;
        private BaseLabel labelServerUser;
        private BaseLabel labelServerPassword;
        private BaseLabel labelTimeEventPeriod;
        private BaseLabel labelACL;
        private BaseLabel labelServerLog;
        private BaseLabel labelServerOperation;
        private BaseLabel labelServerGroup;

        private BaseComboBox comboBoxServerChannel;
        private System.Windows.Forms.TextBox textBoxServerPassword;
        private System.Windows.Forms.TextBox textBoxServerUser;
        private BaseComboBox comboBoxTimeZone;
        private System.Windows.Forms.TextBox textBoxServerAddress;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private BaseCheckBox checkBoxRegistrationEvent_b2;
        private BaseCheckBox checkBoxPowerOnEvent_b1;
        private BaseCheckBox checkBoxDailyZEvent_b0;
        private BaseCheckBox checkBoxTimeEvent_b3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
      

        private BaseCheckBox сheckBoxFMDisconnected_b0;
        private BaseCheckBox checkBoxFM3Days_b1;
        private BaseCheckBox checkBoxFM30Days_b2;
        private BaseCheckBox checkBoxFM99_b3;
        private BaseCheckBox checkBoxOFDTimeout_b4;
        private BaseCheckBox checkBoxFMCritical_b5;
        private BaseCheckBox checkBoxFMLogicalError_b6;
        private BaseCheckBox checkBoxFMSettingsReq_b7;
        private BaseCheckBox checkBoxFMOFDCanceled_b8;
        private BaseCheckBox checkBoxFMMessageInfo_b9;
        private BaseCheckBox checkBoxFMVersionUpdReq_b10;
        private BaseCheckBox checkBoxAuthVerification_b11;
        private BaseCheckBox checkBoxBattLow_b12;
        private BaseCheckBox checkBoxCutterrErr_b13;
        private BaseCheckBox checkBoxPaperEnd_b14;
        private BaseCheckBox checkBoxPaperNearEND_b15;
        private BaseCheckBox checkBoxPaperJam_b16;
        private BaseCheckBox checkBoxCoverOpen_b17;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private BaseCheckBox checkBoxACLEXE3_b5;
        private BaseCheckBox checkBoxACLEXE2_b4;
        private BaseCheckBox checkBoxACLEXE1_b3;
        private BaseCheckBox checkBoxACLSettings_b2;
        private BaseCheckBox checkBoxACLFile_b1;
        private BaseCheckBox checkBoxACLStatus_b0;


        private BaseLabel labelServerEvent;
        private BaseLabel labelInternalEvents;
        private System.Windows.Forms.TextBox textBoxServerGroup;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private BaseCheckBox checkBoxLOGJson_b2;
        private BaseCheckBox checkBoxLOGAll_b1;
        private BaseCheckBox checkBoxLOGErr_b0;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private BaseLabel labelACTAttempts;
        private BaseLabel labelFileAttempts;
        private BaseLabel labelFileTimeouts;
        private BaseLabel labelACTTimeouts;
        private System.Windows.Forms.NumericUpDown numericTimeEventPeriod;
        private System.Windows.Forms.NumericUpDown numericACTTimeout;
        private System.Windows.Forms.NumericUpDown numericACTAttempts;
        private System.Windows.Forms.NumericUpDown numericFileTimeout;
        private System.Windows.Forms.NumericUpDown numericFileAttempts;
        private BaseComboBox comboBoxOperation;
        private BaseCheckBox checkBoxLogPrint_b3;
        private BaseCheckBox checkBoxFMCloseEvent_b4;
        private BaseCheckBox checkBoxDayOpenEvent_b5;
    }
}
