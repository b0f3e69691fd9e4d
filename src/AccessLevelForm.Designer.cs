namespace Custom.Fiscal.RUSProtocolTEST
{
    partial class AccessLevelForm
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
            this.tableLayoutPanelAccessLevelForm = new System.Windows.Forms.TableLayoutPanel();
            this.labelCurrentACL = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.labelACL = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.buttonClose = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonLoadSettings = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.labelEnterPassword = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.textBoxEnterPassword = new System.Windows.Forms.TextBox();
            this.buttonConfirmPassword = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.labelAdmin = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.labelService = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.labelUser = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.checkBoxSrvcTechReset = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.checkBoxUsrTechReset = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.checkBoxSrvcSerial = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.checkBoxUsrSerial = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.checkBoxUsrFMClear = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.baseCheckBox6 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.checkBoxSrvcFMClear = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.baseCheckBox8 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.tableLayoutPanelAccessLevelForm.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelAccessLevelForm
            // 
            this.tableLayoutPanelAccessLevelForm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelAccessLevelForm.ColumnCount = 3;
            this.tableLayoutPanelAccessLevelForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelAccessLevelForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanelAccessLevelForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanelAccessLevelForm.Controls.Add(this.labelCurrentACL, 0, 0);
            this.tableLayoutPanelAccessLevelForm.Controls.Add(this.labelACL, 1, 0);
            this.tableLayoutPanelAccessLevelForm.Controls.Add(this.buttonClose, 2, 9);
            this.tableLayoutPanelAccessLevelForm.Controls.Add(this.buttonLoadSettings, 0, 8);
            this.tableLayoutPanelAccessLevelForm.Controls.Add(this.labelEnterPassword, 0, 7);
            this.tableLayoutPanelAccessLevelForm.Controls.Add(this.textBoxEnterPassword, 1, 7);
            this.tableLayoutPanelAccessLevelForm.Controls.Add(this.buttonConfirmPassword, 2, 7);
            this.tableLayoutPanelAccessLevelForm.Controls.Add(this.labelAdmin, 0, 1);
            this.tableLayoutPanelAccessLevelForm.Controls.Add(this.labelService, 1, 1);
            this.tableLayoutPanelAccessLevelForm.Controls.Add(this.labelUser, 2, 1);
            this.tableLayoutPanelAccessLevelForm.Controls.Add(this.checkBoxSrvcTechReset, 1, 2);
            this.tableLayoutPanelAccessLevelForm.Controls.Add(this.checkBoxUsrTechReset, 2, 2);
            this.tableLayoutPanelAccessLevelForm.Controls.Add(this.checkBoxSrvcSerial, 1, 3);
            this.tableLayoutPanelAccessLevelForm.Controls.Add(this.checkBoxUsrSerial, 2, 3);
            this.tableLayoutPanelAccessLevelForm.Controls.Add(this.checkBoxUsrFMClear, 2, 4);
            this.tableLayoutPanelAccessLevelForm.Controls.Add(this.baseCheckBox6, 2, 5);
            this.tableLayoutPanelAccessLevelForm.Controls.Add(this.checkBoxSrvcFMClear, 1, 4);
            this.tableLayoutPanelAccessLevelForm.Controls.Add(this.baseCheckBox8, 1, 5);
            this.tableLayoutPanelAccessLevelForm.Location = new System.Drawing.Point(0, 1);
            this.tableLayoutPanelAccessLevelForm.Name = "tableLayoutPanelAccessLevelForm";
            this.tableLayoutPanelAccessLevelForm.RowCount = 10;
            this.tableLayoutPanelAccessLevelForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAccessLevelForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAccessLevelForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAccessLevelForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAccessLevelForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAccessLevelForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAccessLevelForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAccessLevelForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAccessLevelForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelAccessLevelForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelAccessLevelForm.Size = new System.Drawing.Size(561, 515);
            this.tableLayoutPanelAccessLevelForm.TabIndex = 0;
            // 
            // labelCurrentACL
            // 
            this.labelCurrentACL.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelCurrentACL.AutoSize = true;
            this.labelCurrentACL.Location = new System.Drawing.Point(72, 8);
            this.labelCurrentACL.Name = "labelCurrentACL";
            this.labelCurrentACL.Size = new System.Drawing.Size(111, 13);
            this.labelCurrentACL.TabIndex = 4;
            this.labelCurrentACL.Text = "Current Access Level:";
            this.labelCurrentACL.Translatable = true;
            // 
            // labelACL
            // 
            this.labelACL.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelACL.AutoSize = true;
            this.labelACL.Location = new System.Drawing.Point(189, 8);
            this.labelACL.Name = "labelACL";
            this.labelACL.Size = new System.Drawing.Size(10, 13);
            this.labelACL.TabIndex = 5;
            this.labelACL.Text = "-";
            this.labelACL.Translatable = true;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonClose.Location = new System.Drawing.Point(414, 478);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(105, 33);
            this.buttonClose.TabIndex = 3;
            this.buttonClose.Text = "Close";
            this.buttonClose.Translatable = true;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonLoadSettings
            // 
            this.buttonLoadSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonLoadSettings.Location = new System.Drawing.Point(40, 438);
            this.buttonLoadSettings.Name = "buttonLoadSettings";
            this.buttonLoadSettings.Size = new System.Drawing.Size(105, 34);
            this.buttonLoadSettings.TabIndex = 6;
            this.buttonLoadSettings.Text = "Load Settings";
            this.buttonLoadSettings.Translatable = true;
            this.buttonLoadSettings.UseVisualStyleBackColor = true;
            this.buttonLoadSettings.Click += new System.EventHandler(this.buttonLoad_Click);
            // 
            // labelEnterPassword
            // 
            this.labelEnterPassword.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelEnterPassword.AutoSize = true;
            this.labelEnterPassword.Location = new System.Drawing.Point(102, 413);
            this.labelEnterPassword.Name = "labelEnterPassword";
            this.labelEnterPassword.Size = new System.Drawing.Size(81, 13);
            this.labelEnterPassword.TabIndex = 0;
            this.labelEnterPassword.Text = "Enter Password";
            this.labelEnterPassword.Translatable = true;
            // 
            // textBoxEnterPassword
            // 
            this.textBoxEnterPassword.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxEnterPassword.Location = new System.Drawing.Point(229, 410);
            this.textBoxEnterPassword.MaxLength = 11;
            this.textBoxEnterPassword.Name = "textBoxEnterPassword";
            this.textBoxEnterPassword.PasswordChar = '*';
            this.textBoxEnterPassword.Size = new System.Drawing.Size(100, 20);
            this.textBoxEnterPassword.TabIndex = 2;
            this.textBoxEnterPassword.UseSystemPasswordChar = true;
            // 
            // buttonConfirmPassword
            // 
            this.buttonConfirmPassword.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonConfirmPassword.Location = new System.Drawing.Point(429, 408);
            this.buttonConfirmPassword.Name = "buttonConfirmPassword";
            this.buttonConfirmPassword.Size = new System.Drawing.Size(75, 23);
            this.buttonConfirmPassword.TabIndex = 1;
            this.buttonConfirmPassword.Text = "Confirm";
            this.buttonConfirmPassword.Translatable = true;
            this.buttonConfirmPassword.UseVisualStyleBackColor = true;
            this.buttonConfirmPassword.Click += new System.EventHandler(this.buttonConfirmPassword_Click);
            // 
            // labelAdmin
            // 
            this.labelAdmin.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelAdmin.AutoSize = true;
            this.labelAdmin.Location = new System.Drawing.Point(3, 30);
            this.labelAdmin.Name = "labelAdmin";
            this.labelAdmin.Size = new System.Drawing.Size(180, 30);
            this.labelAdmin.TabIndex = 7;
            this.labelAdmin.Text = "Admin";
            this.labelAdmin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelAdmin.Translatable = true;
            // 
            // labelService
            // 
            this.labelService.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelService.AutoSize = true;
            this.labelService.Location = new System.Drawing.Point(189, 30);
            this.labelService.Name = "labelService";
            this.labelService.Size = new System.Drawing.Size(181, 30);
            this.labelService.TabIndex = 8;
            this.labelService.Text = "Service";
            this.labelService.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelService.Translatable = true;
            // 
            // labelUser
            // 
            this.labelUser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelUser.AutoSize = true;
            this.labelUser.Location = new System.Drawing.Point(376, 30);
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new System.Drawing.Size(182, 30);
            this.labelUser.TabIndex = 9;
            this.labelUser.Text = "User";
            this.labelUser.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelUser.Translatable = true;
            // 
            // checkBoxSrvcTechReset
            // 
            this.checkBoxSrvcTechReset.AutoSize = true;
            this.checkBoxSrvcTechReset.Location = new System.Drawing.Point(189, 63);
            this.checkBoxSrvcTechReset.Name = "checkBoxSrvcTechReset";
            this.checkBoxSrvcTechReset.Size = new System.Drawing.Size(82, 17);
            this.checkBoxSrvcTechReset.TabIndex = 10;
            this.checkBoxSrvcTechReset.Text = "Tech Reset";
            this.checkBoxSrvcTechReset.Translatable = true;
            this.checkBoxSrvcTechReset.UseVisualStyleBackColor = true;
            // 
            // checkBoxUsrTechReset
            // 
            this.checkBoxUsrTechReset.AutoSize = true;
            this.checkBoxUsrTechReset.Location = new System.Drawing.Point(376, 63);
            this.checkBoxUsrTechReset.Name = "checkBoxUsrTechReset";
            this.checkBoxUsrTechReset.Size = new System.Drawing.Size(82, 17);
            this.checkBoxUsrTechReset.TabIndex = 11;
            this.checkBoxUsrTechReset.Text = "Tech Reset";
            this.checkBoxUsrTechReset.Translatable = true;
            this.checkBoxUsrTechReset.UseVisualStyleBackColor = true;
            // 
            // checkBoxSrvcSerial
            // 
            this.checkBoxSrvcSerial.AutoSize = true;
            this.checkBoxSrvcSerial.Location = new System.Drawing.Point(189, 93);
            this.checkBoxSrvcSerial.Name = "checkBoxSrvcSerial";
            this.checkBoxSrvcSerial.Size = new System.Drawing.Size(111, 17);
            this.checkBoxSrvcSerial.TabIndex = 12;
            this.checkBoxSrvcSerial.Text = "Set Serial Number";
            this.checkBoxSrvcSerial.Translatable = true;
            this.checkBoxSrvcSerial.UseVisualStyleBackColor = true;
            // 
            // checkBoxUsrSerial
            // 
            this.checkBoxUsrSerial.AutoSize = true;
            this.checkBoxUsrSerial.Location = new System.Drawing.Point(376, 93);
            this.checkBoxUsrSerial.Name = "checkBoxUsrSerial";
            this.checkBoxUsrSerial.Size = new System.Drawing.Size(111, 17);
            this.checkBoxUsrSerial.TabIndex = 13;
            this.checkBoxUsrSerial.Text = "Set Serial Number";
            this.checkBoxUsrSerial.Translatable = true;
            this.checkBoxUsrSerial.UseVisualStyleBackColor = true;
            // 
            // checkBoxUsrFMClear
            // 
            this.checkBoxUsrFMClear.AutoSize = true;
            this.checkBoxUsrFMClear.Location = new System.Drawing.Point(376, 123);
            this.checkBoxUsrFMClear.Name = "checkBoxUsrFMClear";
            this.checkBoxUsrFMClear.Size = new System.Drawing.Size(97, 17);
            this.checkBoxUsrFMClear.TabIndex = 14;
            this.checkBoxUsrFMClear.Text = "FM Clear/Copy";
            this.checkBoxUsrFMClear.Translatable = true;
            this.checkBoxUsrFMClear.UseVisualStyleBackColor = true;
            // 
            // baseCheckBox6
            // 
            this.baseCheckBox6.AutoSize = true;
            this.baseCheckBox6.Location = new System.Drawing.Point(376, 153);
            this.baseCheckBox6.Name = "baseCheckBox6";
            this.baseCheckBox6.Size = new System.Drawing.Size(104, 17);
            this.baseCheckBox6.TabIndex = 15;
            this.baseCheckBox6.Text = "baseCheckBox6";
            this.baseCheckBox6.Translatable = true;
            this.baseCheckBox6.UseVisualStyleBackColor = true;
            this.baseCheckBox6.Visible = false;
            // 
            // checkBoxSrvcFMClear
            // 
            this.checkBoxSrvcFMClear.AutoSize = true;
            this.checkBoxSrvcFMClear.Location = new System.Drawing.Point(189, 123);
            this.checkBoxSrvcFMClear.Name = "checkBoxSrvcFMClear";
            this.checkBoxSrvcFMClear.Size = new System.Drawing.Size(97, 17);
            this.checkBoxSrvcFMClear.TabIndex = 16;
            this.checkBoxSrvcFMClear.Text = "FM Clear/Copy";
            this.checkBoxSrvcFMClear.Translatable = true;
            this.checkBoxSrvcFMClear.UseVisualStyleBackColor = true;
            // 
            // baseCheckBox8
            // 
            this.baseCheckBox8.AutoSize = true;
            this.baseCheckBox8.Location = new System.Drawing.Point(189, 153);
            this.baseCheckBox8.Name = "baseCheckBox8";
            this.baseCheckBox8.Size = new System.Drawing.Size(104, 17);
            this.baseCheckBox8.TabIndex = 17;
            this.baseCheckBox8.Text = "baseCheckBox8";
            this.baseCheckBox8.Translatable = true;
            this.baseCheckBox8.UseVisualStyleBackColor = true;
            this.baseCheckBox8.Visible = false;
            // 
            // AccessLevelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(561, 517);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanelAccessLevelForm);
            this.Name = "AccessLevelForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Access Level";
            this.tableLayoutPanelAccessLevelForm.ResumeLayout(false);
            this.tableLayoutPanelAccessLevelForm.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAccessLevelForm;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelEnterPassword;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonConfirmPassword;
        private System.Windows.Forms.TextBox textBoxEnterPassword;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonClose;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelCurrentACL;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelACL;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonLoadSettings;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelAdmin;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelService;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelUser;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxSrvcTechReset;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxUsrTechReset;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxSrvcSerial;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxUsrSerial;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxUsrFMClear;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox baseCheckBox6;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxSrvcFMClear;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox baseCheckBox8;
    }
}
