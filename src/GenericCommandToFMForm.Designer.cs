namespace Custom.Fiscal.RUSProtocolTEST
{
    partial class GenericCommandToFMForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelGenericCommandFM;
        private System.Windows.Forms.TextBox textBoxFMResponse;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelGenericCommandRequestData;
        private Multilang.BaseButton buttonClose;
        private Multilang.BaseButton buttonClear;
        private System.Windows.Forms.TextBox textBoxFMCommandCommandToSend;
        private System.Windows.Forms.TextBox textBoxFMCommandTimeout;
        private Multilang.BaseLabel labelFMCommandFormat;
        private Multilang.BaseLabel labelFMCommandCommandToSend;
        private Multilang.BaseLabel labelFMCommandTimeout;
        private Multilang.BaseLabel labelFMCommandSemaphore;
        private Multilang.BaseLabel labelFMCommandLog;
        private Multilang.BaseLabel labelFMCommandRetry;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFMCommandButtons;
        private Multilang.BaseButton buttonClearCommandData;
        private Multilang.BaseButton buttonSendCommand;
        private Multilang.BaseCheckBox checkBoxLog;
        private Multilang.BaseCheckBox checkBoxSemaphore;
        private System.Windows.Forms.NumericUpDown numericUpDownRetry;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Multilang.BaseRadioButton radioButtonFullPacket;
        private Multilang.BaseRadioButton radioButtonOnlyCommand;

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
            this.tableLayoutPanelGenericCommandFM = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxFMResponse = new System.Windows.Forms.TextBox();
            this.tableLayoutPanelGenericCommandRequestData = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxFMCommandCommandToSend = new System.Windows.Forms.TextBox();
            this.textBoxFMCommandTimeout = new System.Windows.Forms.TextBox();
            this.labelFMCommandFormat = new Multilang.BaseLabel();
            this.labelFMCommandCommandToSend = new Multilang.BaseLabel();
            this.labelFMCommandTimeout = new Multilang.BaseLabel();
            this.labelFMCommandSemaphore = new Multilang.BaseLabel();
            this.labelFMCommandLog = new Multilang.BaseLabel();
            this.labelFMCommandRetry = new Multilang.BaseLabel();
            this.tableLayoutPanelFMCommandButtons = new System.Windows.Forms.TableLayoutPanel();
            this.buttonClearCommandData = new Multilang.BaseButton();
            this.buttonSendCommand = new Multilang.BaseButton();
            this.checkBoxLog = new Multilang.BaseCheckBox();
            this.checkBoxSemaphore = new Multilang.BaseCheckBox();
            this.numericUpDownRetry = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.radioButtonFullPacket = new Multilang.BaseRadioButton();
            this.radioButtonOnlyCommand = new Multilang.BaseRadioButton();
            this.buttonClose = new Multilang.BaseButton();
            this.buttonClear = new Multilang.BaseButton();
            this.tableLayoutPanelGenericCommandFM.SuspendLayout();
            this.tableLayoutPanelGenericCommandRequestData.SuspendLayout();
            this.tableLayoutPanelFMCommandButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRetry)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelGenericCommandFM
            // 
            this.tableLayoutPanelGenericCommandFM.ColumnCount = 2;
            this.tableLayoutPanelGenericCommandFM.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGenericCommandFM.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGenericCommandFM.Controls.Add(this.textBoxFMResponse, 0, 1);
            this.tableLayoutPanelGenericCommandFM.Controls.Add(this.tableLayoutPanelGenericCommandRequestData, 0, 0);
            this.tableLayoutPanelGenericCommandFM.Controls.Add(this.buttonClose, 1, 2);
            this.tableLayoutPanelGenericCommandFM.Controls.Add(this.buttonClear, 0, 2);
            this.tableLayoutPanelGenericCommandFM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelGenericCommandFM.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelGenericCommandFM.Name = "tableLayoutPanelGenericCommandFM";
            this.tableLayoutPanelGenericCommandFM.RowCount = 3;
            this.tableLayoutPanelGenericCommandFM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 55.68628F));
            this.tableLayoutPanelGenericCommandFM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 44.31372F));
            this.tableLayoutPanelGenericCommandFM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelGenericCommandFM.Size = new System.Drawing.Size(784, 561);
            this.tableLayoutPanelGenericCommandFM.TabIndex = 0;
            // 
            // textBoxFMResponse
            // 
            this.tableLayoutPanelGenericCommandFM.SetColumnSpan(this.textBoxFMResponse, 2);
            this.textBoxFMResponse.Location = new System.Drawing.Point(3, 287);
            this.textBoxFMResponse.Multiline = true;
            this.textBoxFMResponse.Name = "textBoxFMResponse";
            this.textBoxFMResponse.ReadOnly = true;
            this.textBoxFMResponse.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxFMResponse.Size = new System.Drawing.Size(778, 220);
            this.textBoxFMResponse.TabIndex = 0;
            // 
            // tableLayoutPanelGenericCommandRequestData
            // 
            this.tableLayoutPanelGenericCommandRequestData.ColumnCount = 2;
            this.tableLayoutPanelGenericCommandFM.SetColumnSpan(this.tableLayoutPanelGenericCommandRequestData, 2);
            this.tableLayoutPanelGenericCommandRequestData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.63753F));
            this.tableLayoutPanelGenericCommandRequestData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 81.36246F));
            this.tableLayoutPanelGenericCommandRequestData.Controls.Add(this.textBoxFMCommandCommandToSend, 1, 5);
            this.tableLayoutPanelGenericCommandRequestData.Controls.Add(this.textBoxFMCommandTimeout, 1, 4);
            this.tableLayoutPanelGenericCommandRequestData.Controls.Add(this.labelFMCommandFormat, 0, 0);
            this.tableLayoutPanelGenericCommandRequestData.Controls.Add(this.labelFMCommandCommandToSend, 0, 5);
            this.tableLayoutPanelGenericCommandRequestData.Controls.Add(this.labelFMCommandTimeout, 0, 4);
            this.tableLayoutPanelGenericCommandRequestData.Controls.Add(this.labelFMCommandSemaphore, 0, 3);
            this.tableLayoutPanelGenericCommandRequestData.Controls.Add(this.labelFMCommandLog, 0, 2);
            this.tableLayoutPanelGenericCommandRequestData.Controls.Add(this.labelFMCommandRetry, 0, 1);
            this.tableLayoutPanelGenericCommandRequestData.Controls.Add(this.tableLayoutPanelFMCommandButtons, 0, 7);
            this.tableLayoutPanelGenericCommandRequestData.Controls.Add(this.checkBoxLog, 1, 2);
            this.tableLayoutPanelGenericCommandRequestData.Controls.Add(this.checkBoxSemaphore, 1, 3);
            this.tableLayoutPanelGenericCommandRequestData.Controls.Add(this.numericUpDownRetry, 1, 1);
            this.tableLayoutPanelGenericCommandRequestData.Controls.Add(this.tableLayoutPanel1, 1, 0);
            this.tableLayoutPanelGenericCommandRequestData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelGenericCommandRequestData.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelGenericCommandRequestData.Name = "tableLayoutPanelGenericCommandRequestData";
            this.tableLayoutPanelGenericCommandRequestData.RowCount = 8;
            this.tableLayoutPanelGenericCommandRequestData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanelGenericCommandRequestData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanelGenericCommandRequestData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanelGenericCommandRequestData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanelGenericCommandRequestData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanelGenericCommandRequestData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanelGenericCommandRequestData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanelGenericCommandRequestData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanelGenericCommandRequestData.Size = new System.Drawing.Size(778, 278);
            this.tableLayoutPanelGenericCommandRequestData.TabIndex = 1;
            // 
            // textBoxFMCommandCommandToSend
            // 
            this.textBoxFMCommandCommandToSend.Location = new System.Drawing.Point(148, 168);
            this.textBoxFMCommandCommandToSend.Multiline = true;
            this.textBoxFMCommandCommandToSend.Name = "textBoxFMCommandCommandToSend";
            this.tableLayoutPanelGenericCommandRequestData.SetRowSpan(this.textBoxFMCommandCommandToSend, 2);
            this.textBoxFMCommandCommandToSend.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.textBoxFMCommandCommandToSend.Size = new System.Drawing.Size(627, 60);
            this.textBoxFMCommandCommandToSend.TabIndex = 11;
            // 
            // textBoxFMCommandTimeout
            // 
            this.textBoxFMCommandTimeout.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxFMCommandTimeout.Location = new System.Drawing.Point(148, 138);
            this.textBoxFMCommandTimeout.MaxLength = 5;
            this.textBoxFMCommandTimeout.Name = "textBoxFMCommandTimeout";
            this.textBoxFMCommandTimeout.Size = new System.Drawing.Size(100, 20);
            this.textBoxFMCommandTimeout.TabIndex = 10;
            this.textBoxFMCommandTimeout.Text = "300";
            // 
            // labelFMCommandFormat
            // 
            this.labelFMCommandFormat.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelFMCommandFormat.AutoSize = true;
            this.labelFMCommandFormat.Location = new System.Drawing.Point(100, 10);
            this.labelFMCommandFormat.Name = "labelFMCommandFormat";
            this.labelFMCommandFormat.Size = new System.Drawing.Size(42, 13);
            this.labelFMCommandFormat.TabIndex = 0;
            this.labelFMCommandFormat.Text = "Format:";
            this.labelFMCommandFormat.Translatable = true;
            // 
            // labelFMCommandCommandToSend
            // 
            this.labelFMCommandCommandToSend.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelFMCommandCommandToSend.AutoSize = true;
            this.labelFMCommandCommandToSend.Location = new System.Drawing.Point(45, 175);
            this.labelFMCommandCommandToSend.Name = "labelFMCommandCommandToSend";
            this.labelFMCommandCommandToSend.Size = new System.Drawing.Size(97, 13);
            this.labelFMCommandCommandToSend.TabIndex = 5;
            this.labelFMCommandCommandToSend.Text = "Command to Send:";
            this.labelFMCommandCommandToSend.Translatable = true;
            // 
            // labelFMCommandTimeout
            // 
            this.labelFMCommandTimeout.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelFMCommandTimeout.AutoSize = true;
            this.labelFMCommandTimeout.Location = new System.Drawing.Point(94, 142);
            this.labelFMCommandTimeout.Name = "labelFMCommandTimeout";
            this.labelFMCommandTimeout.Size = new System.Drawing.Size(48, 13);
            this.labelFMCommandTimeout.TabIndex = 4;
            this.labelFMCommandTimeout.Text = "Timeout:";
            this.labelFMCommandTimeout.Translatable = true;
            // 
            // labelFMCommandSemaphore
            // 
            this.labelFMCommandSemaphore.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelFMCommandSemaphore.AutoSize = true;
            this.labelFMCommandSemaphore.Location = new System.Drawing.Point(78, 109);
            this.labelFMCommandSemaphore.Name = "labelFMCommandSemaphore";
            this.labelFMCommandSemaphore.Size = new System.Drawing.Size(64, 13);
            this.labelFMCommandSemaphore.TabIndex = 3;
            this.labelFMCommandSemaphore.Text = "Semaphore:";
            this.labelFMCommandSemaphore.Translatable = true;
            // 
            // labelFMCommandLog
            // 
            this.labelFMCommandLog.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelFMCommandLog.AutoSize = true;
            this.labelFMCommandLog.Location = new System.Drawing.Point(114, 76);
            this.labelFMCommandLog.Name = "labelFMCommandLog";
            this.labelFMCommandLog.Size = new System.Drawing.Size(28, 13);
            this.labelFMCommandLog.TabIndex = 2;
            this.labelFMCommandLog.Text = "Log:";
            this.labelFMCommandLog.Translatable = true;
            // 
            // labelFMCommandRetry
            // 
            this.labelFMCommandRetry.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelFMCommandRetry.AutoSize = true;
            this.labelFMCommandRetry.Location = new System.Drawing.Point(107, 43);
            this.labelFMCommandRetry.Name = "labelFMCommandRetry";
            this.labelFMCommandRetry.Size = new System.Drawing.Size(35, 13);
            this.labelFMCommandRetry.TabIndex = 1;
            this.labelFMCommandRetry.Text = "Retry:";
            this.labelFMCommandRetry.Translatable = true;
            // 
            // tableLayoutPanelFMCommandButtons
            // 
            this.tableLayoutPanelFMCommandButtons.ColumnCount = 4;
            this.tableLayoutPanelGenericCommandRequestData.SetColumnSpan(this.tableLayoutPanelFMCommandButtons, 2);
            this.tableLayoutPanelFMCommandButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelFMCommandButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelFMCommandButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelFMCommandButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelFMCommandButtons.Controls.Add(this.buttonClearCommandData, 1, 0);
            this.tableLayoutPanelFMCommandButtons.Controls.Add(this.buttonSendCommand, 0, 0);
            this.tableLayoutPanelFMCommandButtons.Location = new System.Drawing.Point(3, 234);
            this.tableLayoutPanelFMCommandButtons.Name = "tableLayoutPanelFMCommandButtons";
            this.tableLayoutPanelFMCommandButtons.RowCount = 1;
            this.tableLayoutPanelFMCommandButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFMCommandButtons.Size = new System.Drawing.Size(772, 41);
            this.tableLayoutPanelFMCommandButtons.TabIndex = 12;
            // 
            // buttonClearCommandData
            // 
            this.buttonClearCommandData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonClearCommandData.Location = new System.Drawing.Point(229, 3);
            this.buttonClearCommandData.Name = "buttonClearCommandData";
            this.buttonClearCommandData.Size = new System.Drawing.Size(120, 35);
            this.buttonClearCommandData.TabIndex = 4;
            this.buttonClearCommandData.Text = "Clear Command";
            this.buttonClearCommandData.Translatable = true;
            this.buttonClearCommandData.UseVisualStyleBackColor = true;
            this.buttonClearCommandData.Click += new System.EventHandler(this.buttonClearCommandData_Click);
            // 
            // buttonSendCommand
            // 
            this.buttonSendCommand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonSendCommand.Location = new System.Drawing.Point(36, 3);
            this.buttonSendCommand.Name = "buttonSendCommand";
            this.buttonSendCommand.Size = new System.Drawing.Size(120, 35);
            this.buttonSendCommand.TabIndex = 5;
            this.buttonSendCommand.Text = "Send Command";
            this.buttonSendCommand.Translatable = true;
            this.buttonSendCommand.UseVisualStyleBackColor = true;
            this.buttonSendCommand.Click += new System.EventHandler(this.buttonSendCommand_Click);
            // 
            // checkBoxLog
            // 
            this.checkBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxLog.AutoSize = true;
            this.checkBoxLog.Checked = true;
            this.checkBoxLog.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxLog.Location = new System.Drawing.Point(148, 69);
            this.checkBoxLog.Name = "checkBoxLog";
            this.checkBoxLog.Size = new System.Drawing.Size(15, 27);
            this.checkBoxLog.TabIndex = 13;
            this.checkBoxLog.Translatable = true;
            this.checkBoxLog.UseVisualStyleBackColor = true;
            // 
            // checkBoxSemaphore
            // 
            this.checkBoxSemaphore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxSemaphore.AutoSize = true;
            this.checkBoxSemaphore.Location = new System.Drawing.Point(148, 102);
            this.checkBoxSemaphore.Name = "checkBoxSemaphore";
            this.checkBoxSemaphore.Size = new System.Drawing.Size(15, 27);
            this.checkBoxSemaphore.TabIndex = 14;
            this.checkBoxSemaphore.Translatable = true;
            this.checkBoxSemaphore.UseVisualStyleBackColor = true;
            // 
            // numericUpDownRetry
            // 
            this.numericUpDownRetry.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDownRetry.Location = new System.Drawing.Point(148, 39);
            this.numericUpDownRetry.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownRetry.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRetry.Name = "numericUpDownRetry";
            this.numericUpDownRetry.Size = new System.Drawing.Size(53, 20);
            this.numericUpDownRetry.TabIndex = 15;
            this.numericUpDownRetry.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.radioButtonFullPacket, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.radioButtonOnlyCommand, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(148, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(335, 27);
            this.tableLayoutPanel1.TabIndex = 16;
            // 
            // radioButtonFullPacket
            // 
            this.radioButtonFullPacket.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonFullPacket.AutoSize = true;
            this.radioButtonFullPacket.Location = new System.Drawing.Point(3, 5);
            this.radioButtonFullPacket.Name = "radioButtonFullPacket";
            this.radioButtonFullPacket.Size = new System.Drawing.Size(78, 17);
            this.radioButtonFullPacket.TabIndex = 0;
            this.radioButtonFullPacket.TabStop = true;
            this.radioButtonFullPacket.Text = "Full Packet";
            this.radioButtonFullPacket.Translatable = true;
            this.radioButtonFullPacket.UseVisualStyleBackColor = true;
            // 
            // radioButtonOnlyCommand
            // 
            this.radioButtonOnlyCommand.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonOnlyCommand.AutoSize = true;
            this.radioButtonOnlyCommand.Checked = true;
            this.radioButtonOnlyCommand.Location = new System.Drawing.Point(170, 5);
            this.radioButtonOnlyCommand.Name = "radioButtonOnlyCommand";
            this.radioButtonOnlyCommand.Size = new System.Drawing.Size(132, 17);
            this.radioButtonOnlyCommand.TabIndex = 1;
            this.radioButtonOnlyCommand.TabStop = true;
            this.radioButtonOnlyCommand.Text = "Command + Data Field";
            this.radioButtonOnlyCommand.Translatable = true;
            this.radioButtonOnlyCommand.UseVisualStyleBackColor = true;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonClose.Location = new System.Drawing.Point(528, 513);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(120, 45);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "Close";
            this.buttonClose.Translatable = true;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonClear
            // 
            this.buttonClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonClear.Location = new System.Drawing.Point(136, 513);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(120, 45);
            this.buttonClear.TabIndex = 3;
            this.buttonClear.Text = "Clear";
            this.buttonClear.Translatable = true;
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // GenericCommandToFMForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanelGenericCommandFM);
            this.Name = "GenericCommandToFMForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Generic Command to FM";
            this.Load += new System.EventHandler(this.GenericCommandToFMForm_Load);
            this.tableLayoutPanelGenericCommandFM.ResumeLayout(false);
            this.tableLayoutPanelGenericCommandFM.PerformLayout();
            this.tableLayoutPanelGenericCommandRequestData.ResumeLayout(false);
            this.tableLayoutPanelGenericCommandRequestData.PerformLayout();
            this.tableLayoutPanelFMCommandButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRetry)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
