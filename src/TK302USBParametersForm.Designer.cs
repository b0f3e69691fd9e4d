namespace Custom.Fiscal.RUSProtocolTEST
{
    using Multilang;
    partial class TK302USBParametersForm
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
            this.tableLayoutPanelTK302USBParam = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxUSBClass = new System.Windows.Forms.ComboBox();
            this.labelUSBAddress = new BaseLabel();
            this.labelUSBClass = new BaseLabel();
            this.buttonUSBUpdate = new BaseButton();
            this.buttonUSBRefresh = new BaseButton();
            this.buttonExit = new BaseButton();
            this.numericUSBAddress = new System.Windows.Forms.NumericUpDown();
            this.labelUSBDescription = new BaseLabel();
            this.tableLayoutPanelTK302USBParam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUSBAddress)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelTK302USBParam
            // 
            this.tableLayoutPanelTK302USBParam.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelTK302USBParam.ColumnCount = 3;
            this.tableLayoutPanelTK302USBParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 78.59155F));
            this.tableLayoutPanelTK302USBParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.40845F));
            this.tableLayoutPanelTK302USBParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 228F));
            this.tableLayoutPanelTK302USBParam.Controls.Add(this.labelUSBDescription, 2, 2);
            this.tableLayoutPanelTK302USBParam.Controls.Add(this.comboBoxUSBClass, 1, 1);
            this.tableLayoutPanelTK302USBParam.Controls.Add(this.labelUSBAddress, 0, 2);
            this.tableLayoutPanelTK302USBParam.Controls.Add(this.labelUSBClass, 0, 1);
            this.tableLayoutPanelTK302USBParam.Controls.Add(this.buttonUSBRefresh, 0, 0);
            this.tableLayoutPanelTK302USBParam.Controls.Add(this.buttonExit, 0, 4);
            this.tableLayoutPanelTK302USBParam.Controls.Add(this.buttonUSBUpdate, 1, 0);
            this.tableLayoutPanelTK302USBParam.Controls.Add(this.numericUSBAddress, 1, 2);
            this.tableLayoutPanelTK302USBParam.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanelTK302USBParam.Name = "tableLayoutPanelTK302USBParam";
            this.tableLayoutPanelTK302USBParam.RowCount = 5;
            this.tableLayoutPanelTK302USBParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanelTK302USBParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.99213F));
            this.tableLayoutPanelTK302USBParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.17323F));
            this.tableLayoutPanelTK302USBParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 72.83465F));
            this.tableLayoutPanelTK302USBParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.tableLayoutPanelTK302USBParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelTK302USBParam.Size = new System.Drawing.Size(584, 362);
            this.tableLayoutPanelTK302USBParam.TabIndex = 0;
            // 
            // comboBoxUSBClass
            // 
            this.comboBoxUSBClass.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tableLayoutPanelTK302USBParam.SetColumnSpan(this.comboBoxUSBClass, 2);
            this.comboBoxUSBClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUSBClass.FormattingEnabled = true;
            this.comboBoxUSBClass.Location = new System.Drawing.Point(282, 61);
            this.comboBoxUSBClass.Name = "comboBoxUSBClass";
            this.comboBoxUSBClass.Size = new System.Drawing.Size(188, 21);
            this.comboBoxUSBClass.TabIndex = 28;
            // 
            // labelUSBAddress
            // 
            this.labelUSBAddress.AutoSize = true;
            this.labelUSBAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUSBAddress.Location = new System.Drawing.Point(3, 88);
            this.labelUSBAddress.Name = "labelUSBAddress";
            this.labelUSBAddress.Size = new System.Drawing.Size(273, 36);
            this.labelUSBAddress.TabIndex = 27;
            this.labelUSBAddress.Text = "USB Address";
            this.labelUSBAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelUSBAddress.Translatable = true;
            // 
            // labelUSBClass
            // 
            this.labelUSBClass.AutoSize = true;
            this.labelUSBClass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUSBClass.Location = new System.Drawing.Point(3, 55);
            this.labelUSBClass.Name = "labelUSBClass";
            this.labelUSBClass.Size = new System.Drawing.Size(273, 33);
            this.labelUSBClass.TabIndex = 26;
            this.labelUSBClass.Text = "USB Class";
            this.labelUSBClass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelUSBClass.Translatable = true;
            // 
            // buttonUSBUpdate
            // 
            this.buttonUSBUpdate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableLayoutPanelTK302USBParam.SetColumnSpan(this.buttonUSBUpdate, 2);
            this.buttonUSBUpdate.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonUSBUpdate.FlatAppearance.BorderSize = 2;
            this.buttonUSBUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUSBUpdate.Location = new System.Drawing.Point(344, 5);
            this.buttonUSBUpdate.Name = "buttonUSBUpdate";
            this.buttonUSBUpdate.Size = new System.Drawing.Size(175, 45);
            this.buttonUSBUpdate.TabIndex = 25;
            this.buttonUSBUpdate.Text = "Update";
            this.buttonUSBUpdate.Translatable = true;
            this.buttonUSBUpdate.UseVisualStyleBackColor = true;
            this.buttonUSBUpdate.Click += new System.EventHandler(this.buttonUSBUpdate_Click);
            // 
            // buttonUSBRefresh
            // 
            this.buttonUSBRefresh.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonUSBRefresh.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonUSBRefresh.FlatAppearance.BorderSize = 2;
            this.buttonUSBRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUSBRefresh.Location = new System.Drawing.Point(52, 7);
            this.buttonUSBRefresh.Name = "buttonUSBRefresh";
            this.buttonUSBRefresh.Size = new System.Drawing.Size(175, 41);
            this.buttonUSBRefresh.TabIndex = 6;
            this.buttonUSBRefresh.Text = "Refresh";
            this.buttonUSBRefresh.Translatable = true;
            this.buttonUSBRefresh.UseVisualStyleBackColor = true;
            this.buttonUSBRefresh.Click += new System.EventHandler(this.buttonUSBRefresh_Click);
            // 
            // buttonExit
            // 
            this.buttonExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.tableLayoutPanelTK302USBParam.SetColumnSpan(this.buttonExit, 3);
            this.buttonExit.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonExit.FlatAppearance.BorderSize = 2;
            this.buttonExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExit.Location = new System.Drawing.Point(204, 312);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(175, 47);
            this.buttonExit.TabIndex = 2;
            this.buttonExit.Text = "Exit";
            this.buttonExit.Translatable = true;
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // numericUSBAddress
            // 
            this.numericUSBAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUSBAddress.Location = new System.Drawing.Point(282, 96);
            this.numericUSBAddress.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUSBAddress.Name = "numericUSBAddress";
            this.numericUSBAddress.Size = new System.Drawing.Size(70, 20);
            this.numericUSBAddress.TabIndex = 29;
            this.numericUSBAddress.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // labelUSBDescription
            // 
            this.labelUSBDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelUSBDescription.AutoSize = true;
            this.labelUSBDescription.Location = new System.Drawing.Point(358, 99);
            this.labelUSBDescription.Name = "labelUSBDescription";
            this.labelUSBDescription.Size = new System.Drawing.Size(95, 13);
            this.labelUSBDescription.TabIndex = 30;
            this.labelUSBDescription.Text = "(0...9, 10 = NONE)";
            this.labelUSBDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelUSBDescription.Translatable = true;
            // 
            // TK302USBParametersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.tableLayoutPanelTK302USBParam);
            this.Name = "TK302USBParametersForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TK302-FB USB Settings";
            this.tableLayoutPanelTK302USBParam.ResumeLayout(false);
            this.tableLayoutPanelTK302USBParam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUSBAddress)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTK302USBParam;
        private BaseButton buttonExit;
        private BaseButton buttonUSBUpdate;
        private BaseButton buttonUSBRefresh;
        private BaseLabel labelUSBAddress;
        private BaseLabel labelUSBClass;
        private System.Windows.Forms.ComboBox comboBoxUSBClass;
        private System.Windows.Forms.NumericUpDown numericUSBAddress;
        private BaseLabel labelUSBDescription;
    }
}
