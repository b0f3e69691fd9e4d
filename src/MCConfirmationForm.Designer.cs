namespace Custom.Fiscal.RUSProtocolTEST
{
    partial class MCConfirmationForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanelMCConfirm = new System.Windows.Forms.TableLayoutPanel();
            this.buttonConfirmMC = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonCencelItem = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonCancelTCK = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonClose = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.labelMCConfirmMessage = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.tableLayoutPanelMCConfirm.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMCConfirm
            // 
            this.tableLayoutPanelMCConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelMCConfirm.ColumnCount = 7;
            this.tableLayoutPanelMCConfirm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanelMCConfirm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelMCConfirm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanelMCConfirm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelMCConfirm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanelMCConfirm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelMCConfirm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tableLayoutPanelMCConfirm.Controls.Add(this.buttonConfirmMC, 1, 1);
            this.tableLayoutPanelMCConfirm.Controls.Add(this.buttonCencelItem, 3, 1);
            this.tableLayoutPanelMCConfirm.Controls.Add(this.buttonCancelTCK, 5, 1);
            this.tableLayoutPanelMCConfirm.Controls.Add(this.buttonClose, 3, 3);
            this.tableLayoutPanelMCConfirm.Controls.Add(this.labelMCConfirmMessage, 0, 0);
            this.tableLayoutPanelMCConfirm.Location = new System.Drawing.Point(1, -1);
            this.tableLayoutPanelMCConfirm.Name = "tableLayoutPanelMCConfirm";
            this.tableLayoutPanelMCConfirm.RowCount = 5;
            this.tableLayoutPanelMCConfirm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 51.23967F));
            this.tableLayoutPanelMCConfirm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 48.76033F));
            this.tableLayoutPanelMCConfirm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanelMCConfirm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 57F));
            this.tableLayoutPanelMCConfirm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 11F));
            this.tableLayoutPanelMCConfirm.Size = new System.Drawing.Size(667, 226);
            this.tableLayoutPanelMCConfirm.TabIndex = 0;
            // 
            // buttonConfirmMC
            // 
            this.buttonConfirmMC.Location = new System.Drawing.Point(8, 65);
            this.buttonConfirmMC.Name = "buttonConfirmMC";
            this.buttonConfirmMC.Size = new System.Drawing.Size(208, 53);
            this.buttonConfirmMC.TabIndex = 1;
            this.buttonConfirmMC.Text = "Confirm MC";
            this.buttonConfirmMC.Translatable = true;
            this.buttonConfirmMC.UseVisualStyleBackColor = true;
            this.buttonConfirmMC.Click += new System.EventHandler(this.buttonConfirmMC_Click);
            // 
            // buttonCencelItem
            // 
            this.buttonCencelItem.Location = new System.Drawing.Point(228, 65);
            this.buttonCencelItem.Name = "buttonCencelItem";
            this.buttonCencelItem.Size = new System.Drawing.Size(208, 53);
            this.buttonCencelItem.TabIndex = 2;
            this.buttonCencelItem.Text = "Cancel Item";
            this.buttonCencelItem.Translatable = true;
            this.buttonCencelItem.UseVisualStyleBackColor = true;
            this.buttonCencelItem.Click += new System.EventHandler(this.buttonCencelItem_Click);
            // 
            // buttonCancelTCK
            // 
            this.buttonCancelTCK.Location = new System.Drawing.Point(448, 65);
            this.buttonCancelTCK.Name = "buttonCancelTCK";
            this.buttonCancelTCK.Size = new System.Drawing.Size(208, 53);
            this.buttonCancelTCK.TabIndex = 3;
            this.buttonCancelTCK.Text = "Cancel TCK";
            this.buttonCancelTCK.Translatable = true;
            this.buttonCancelTCK.UseVisualStyleBackColor = true;
            this.buttonCancelTCK.Click += new System.EventHandler(this.buttonCancelTCK_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(228, 160);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(208, 51);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "Close";
            this.buttonClose.Translatable = true;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // labelMCConfirmMessage
            // 
            this.labelMCConfirmMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMCConfirmMessage.AutoSize = true;
            this.tableLayoutPanelMCConfirm.SetColumnSpan(this.labelMCConfirmMessage, 7);
            this.labelMCConfirmMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelMCConfirmMessage.Location = new System.Drawing.Point(3, 0);
            this.labelMCConfirmMessage.Name = "labelMCConfirmMessage";
            this.labelMCConfirmMessage.Size = new System.Drawing.Size(661, 62);
            this.labelMCConfirmMessage.TabIndex = 5;
            this.labelMCConfirmMessage.Text = "OISM Response WRONG CODE, Please confirm MC, Cancel MC or Cancel TCK";
            this.labelMCConfirmMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelMCConfirmMessage.Translatable = true;
            // 
            // MCConfirmationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(669, 224);
            this.Controls.Add(this.tableLayoutPanelMCConfirm);
            this.Name = "MCConfirmationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Confirm MC";
            this.tableLayoutPanelMCConfirm.ResumeLayout(false);
            this.tableLayoutPanelMCConfirm.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMCConfirm;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonConfirmMC;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonCencelItem;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonCancelTCK;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonClose;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelMCConfirmMessage;
    }
}
