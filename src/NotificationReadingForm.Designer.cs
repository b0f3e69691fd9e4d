using Custom.Fiscal.RUSProtocolTEST.Multilang;

namespace Custom.Fiscal.RUSProtocolTEST
{
    partial class NotificationReadingForm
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
            this.tableLayoutNotificationRadingForm = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelNotificationButtonClose = new System.Windows.Forms.TableLayoutPanel();
            this.buttonClose = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonGetCountOfNotify = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonReadNotify = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.radioButtonRange = new System.Windows.Forms.RadioButton();
            this.radioButtonAll = new System.Windows.Forms.RadioButton();
            this.textBoxStart = new System.Windows.Forms.TextBox();
            this.textBoxFinish = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.labelNumbersOfNotifications = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.textBoxNumbersOfNotifications = new System.Windows.Forms.TextBox();
            this.tabControlNotifications = new System.Windows.Forms.TabControl();
            this.tabPageCurrentStatus = new System.Windows.Forms.TabPage();
            this.textBoxNotificatoinData = new System.Windows.Forms.TextBox();
            this.tabPageLog = new System.Windows.Forms.TabPage();
            this.textBoxNotificatoinLog = new System.Windows.Forms.TextBox();
            this.tabPageNotification = new System.Windows.Forms.TabPage();
            this.textBoxNotificationReady = new System.Windows.Forms.TextBox();
            this.tableLayoutNotificationRadingForm.SuspendLayout();
            this.tableLayoutPanelNotificationButtonClose.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tabControlNotifications.SuspendLayout();
            this.tabPageCurrentStatus.SuspendLayout();
            this.tabPageLog.SuspendLayout();
            this.tabPageNotification.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutNotificationRadingForm
            // 
            this.tableLayoutNotificationRadingForm.ColumnCount = 1;
            this.tableLayoutNotificationRadingForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutNotificationRadingForm.Controls.Add(this.tableLayoutPanelNotificationButtonClose, 0, 1);
            this.tableLayoutNotificationRadingForm.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tableLayoutNotificationRadingForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutNotificationRadingForm.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutNotificationRadingForm.Name = "tableLayoutNotificationRadingForm";
            this.tableLayoutNotificationRadingForm.RowCount = 2;
            this.tableLayoutNotificationRadingForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutNotificationRadingForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutNotificationRadingForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutNotificationRadingForm.Size = new System.Drawing.Size(844, 461);
            this.tableLayoutNotificationRadingForm.TabIndex = 0;
            // 
            // tableLayoutPanelNotificationButtonClose
            // 
            this.tableLayoutPanelNotificationButtonClose.ColumnCount = 2;
            this.tableLayoutPanelNotificationButtonClose.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelNotificationButtonClose.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelNotificationButtonClose.Controls.Add(this.buttonClose, 1, 0);
            this.tableLayoutPanelNotificationButtonClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelNotificationButtonClose.Location = new System.Drawing.Point(1, 422);
            this.tableLayoutPanelNotificationButtonClose.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanelNotificationButtonClose.Name = "tableLayoutPanelNotificationButtonClose";
            this.tableLayoutPanelNotificationButtonClose.RowCount = 1;
            this.tableLayoutPanelNotificationButtonClose.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelNotificationButtonClose.Size = new System.Drawing.Size(842, 38);
            this.tableLayoutPanelNotificationButtonClose.TabIndex = 1;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonClose.Location = new System.Drawing.Point(548, 3);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(167, 32);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "Close";
            this.buttonClose.Translatable = true;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 615F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(838, 415);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.buttonGetCountOfNotify, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.buttonReadNotify, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel5, 0, 5);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 13;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66666F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(217, 409);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // buttonGetCountOfNotify
            // 
            this.buttonGetCountOfNotify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonGetCountOfNotify.Location = new System.Drawing.Point(25, 8);
            this.buttonGetCountOfNotify.Name = "buttonGetCountOfNotify";
            this.buttonGetCountOfNotify.Size = new System.Drawing.Size(166, 56);
            this.buttonGetCountOfNotify.TabIndex = 0;
            this.buttonGetCountOfNotify.Text = "Number Of Notifications";
            this.buttonGetCountOfNotify.Translatable = true;
            this.buttonGetCountOfNotify.UseVisualStyleBackColor = true;
            this.buttonGetCountOfNotify.Click += new System.EventHandler(this.buttonGetCountOfNotify_Click);
            // 
            // buttonReadNotify
            // 
            this.buttonReadNotify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonReadNotify.Location = new System.Drawing.Point(25, 75);
            this.buttonReadNotify.Name = "buttonReadNotify";
            this.buttonReadNotify.Size = new System.Drawing.Size(166, 56);
            this.buttonReadNotify.TabIndex = 1;
            this.buttonReadNotify.Text = "Read Notification";
            this.buttonReadNotify.Translatable = true;
            this.buttonReadNotify.UseVisualStyleBackColor = true;
            this.buttonReadNotify.Click += new System.EventHandler(this.buttonReadNotify_Click);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.Controls.Add(this.radioButtonRange, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.radioButtonAll, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.textBoxStart, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.textBoxFinish, 2, 0);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 142);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(211, 56);
            this.tableLayoutPanel5.TabIndex = 4;
            // 
            // radioButtonRange
            // 
            this.radioButtonRange.AutoSize = true;
            this.radioButtonRange.Checked = true;
            this.radioButtonRange.Location = new System.Drawing.Point(3, 3);
            this.radioButtonRange.Name = "radioButtonRange";
            this.radioButtonRange.Size = new System.Drawing.Size(57, 17);
            this.radioButtonRange.TabIndex = 2;
            this.radioButtonRange.TabStop = true;
            this.radioButtonRange.Text = "Range";
            this.radioButtonRange.UseVisualStyleBackColor = true;
            this.radioButtonRange.Visible = false;
            // 
            // radioButtonAll
            // 
            this.radioButtonAll.AutoSize = true;
            this.radioButtonAll.Location = new System.Drawing.Point(3, 31);
            this.radioButtonAll.Name = "radioButtonAll";
            this.radioButtonAll.Size = new System.Drawing.Size(36, 17);
            this.radioButtonAll.TabIndex = 3;
            this.radioButtonAll.TabStop = true;
            this.radioButtonAll.Text = "All";
            this.radioButtonAll.UseVisualStyleBackColor = true;
            this.radioButtonAll.Visible = false;
            // 
            // textBoxStart
            // 
            this.textBoxStart.Location = new System.Drawing.Point(73, 3);
            this.textBoxStart.Name = "textBoxStart";
            this.textBoxStart.Size = new System.Drawing.Size(64, 20);
            this.textBoxStart.TabIndex = 4;
            // 
            // textBoxFinish
            // 
            this.textBoxFinish.Location = new System.Drawing.Point(143, 3);
            this.textBoxFinish.Name = "textBoxFinish";
            this.textBoxFinish.Size = new System.Drawing.Size(65, 20);
            this.textBoxFinish.TabIndex = 5;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.60427F));
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.tabControlNotifications, 0, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(226, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.59406F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 84.40594F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(609, 409);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.25705F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 84.74295F));
            this.tableLayoutPanel4.Controls.Add(this.labelNumbersOfNotifications, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.textBoxNumbersOfNotifications, 1, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 8);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(603, 57);
            this.tableLayoutPanel4.TabIndex = 1;
            // 
            // labelNumbersOfNotifications
            // 
            this.labelNumbersOfNotifications.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelNumbersOfNotifications.AutoSize = true;
            this.labelNumbersOfNotifications.Location = new System.Drawing.Point(12, 0);
            this.labelNumbersOfNotifications.Name = "labelNumbersOfNotifications";
            this.labelNumbersOfNotifications.Size = new System.Drawing.Size(68, 28);
            this.labelNumbersOfNotifications.TabIndex = 1;
            this.labelNumbersOfNotifications.Text = "Notifications:";
            this.labelNumbersOfNotifications.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelNumbersOfNotifications.Translatable = true;
            // 
            // textBoxNumbersOfNotifications
            // 
            this.textBoxNumbersOfNotifications.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxNumbersOfNotifications.Location = new System.Drawing.Point(95, 3);
            this.textBoxNumbersOfNotifications.Name = "textBoxNumbersOfNotifications";
            this.textBoxNumbersOfNotifications.ReadOnly = true;
            this.textBoxNumbersOfNotifications.Size = new System.Drawing.Size(102, 20);
            this.textBoxNumbersOfNotifications.TabIndex = 2;
            // 
            // tabControlNotifications
            // 
            this.tabControlNotifications.Controls.Add(this.tabPageCurrentStatus);
            this.tabControlNotifications.Controls.Add(this.tabPageLog);
            this.tabControlNotifications.Controls.Add(this.tabPageNotification);
            this.tabControlNotifications.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlNotifications.Location = new System.Drawing.Point(3, 71);
            this.tabControlNotifications.Name = "tabControlNotifications";
            this.tabControlNotifications.SelectedIndex = 0;
            this.tabControlNotifications.Size = new System.Drawing.Size(603, 335);
            this.tabControlNotifications.TabIndex = 2;
            // 
            // tabPageCurrentStatus
            // 
            this.tabPageCurrentStatus.Controls.Add(this.textBoxNotificatoinData);
            this.tabPageCurrentStatus.Location = new System.Drawing.Point(4, 22);
            this.tabPageCurrentStatus.Name = "tabPageCurrentStatus";
            this.tabPageCurrentStatus.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCurrentStatus.Size = new System.Drawing.Size(595, 309);
            this.tabPageCurrentStatus.TabIndex = 0;
            this.tabPageCurrentStatus.Text = "Status";
            this.tabPageCurrentStatus.UseVisualStyleBackColor = true;
            // 
            // textBoxNotificatoinData
            // 
            this.textBoxNotificatoinData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxNotificatoinData.Location = new System.Drawing.Point(3, 3);
            this.textBoxNotificatoinData.Multiline = true;
            this.textBoxNotificatoinData.Name = "textBoxNotificatoinData";
            this.textBoxNotificatoinData.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxNotificatoinData.Size = new System.Drawing.Size(589, 303);
            this.textBoxNotificatoinData.TabIndex = 0;
            // 
            // tabPageLog
            // 
            this.tabPageLog.Controls.Add(this.textBoxNotificatoinLog);
            this.tabPageLog.Location = new System.Drawing.Point(4, 22);
            this.tabPageLog.Name = "tabPageLog";
            this.tabPageLog.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLog.Size = new System.Drawing.Size(595, 309);
            this.tabPageLog.TabIndex = 1;
            this.tabPageLog.Text = "Log";
            this.tabPageLog.UseVisualStyleBackColor = true;
            // 
            // textBoxNotificatoinLog
            // 
            this.textBoxNotificatoinLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxNotificatoinLog.Location = new System.Drawing.Point(3, 3);
            this.textBoxNotificatoinLog.Multiline = true;
            this.textBoxNotificatoinLog.Name = "textBoxNotificatoinLog";
            this.textBoxNotificatoinLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxNotificatoinLog.Size = new System.Drawing.Size(589, 303);
            this.textBoxNotificatoinLog.TabIndex = 1;
            // 
            // tabPageNotification
            // 
            this.tabPageNotification.Controls.Add(this.textBoxNotificationReady);
            this.tabPageNotification.Location = new System.Drawing.Point(4, 22);
            this.tabPageNotification.Name = "tabPageNotification";
            this.tabPageNotification.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNotification.Size = new System.Drawing.Size(595, 309);
            this.tabPageNotification.TabIndex = 2;
            this.tabPageNotification.Text = "Notification";
            this.tabPageNotification.UseVisualStyleBackColor = true;
            // 
            // textBoxNotificationReady
            // 
            this.textBoxNotificationReady.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxNotificationReady.Location = new System.Drawing.Point(3, 3);
            this.textBoxNotificationReady.Multiline = true;
            this.textBoxNotificationReady.Name = "textBoxNotificationReady";
            this.textBoxNotificationReady.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxNotificationReady.Size = new System.Drawing.Size(589, 303);
            this.textBoxNotificationReady.TabIndex = 2;
            // 
            // NotificationReadingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 461);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutNotificationRadingForm);
            this.Name = "NotificationReadingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Notification Reading";
            this.tableLayoutNotificationRadingForm.ResumeLayout(false);
            this.tableLayoutPanelNotificationButtonClose.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tabControlNotifications.ResumeLayout(false);
            this.tabPageCurrentStatus.ResumeLayout(false);
            this.tabPageCurrentStatus.PerformLayout();
            this.tabPageLog.ResumeLayout(false);
            this.tabPageLog.PerformLayout();
            this.tabPageNotification.ResumeLayout(false);
            this.tabPageNotification.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutNotificationRadingForm;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelNotificationButtonClose;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonClose;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonGetCountOfNotify;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonReadNotify;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TextBox textBoxNotificatoinData;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelNumbersOfNotifications;
        private System.Windows.Forms.TextBox textBoxNumbersOfNotifications;
        private System.Windows.Forms.TabControl tabControlNotifications;
        private System.Windows.Forms.TabPage tabPageCurrentStatus;
        private System.Windows.Forms.TabPage tabPageLog;
        private System.Windows.Forms.TextBox textBoxNotificatoinLog;
        private System.Windows.Forms.TabPage tabPageNotification;
        private System.Windows.Forms.TextBox textBoxNotificationReady;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.RadioButton radioButtonRange;
        private System.Windows.Forms.RadioButton radioButtonAll;
        private System.Windows.Forms.TextBox textBoxStart;
        private System.Windows.Forms.TextBox textBoxFinish;
    }
}
