namespace Custom.Fiscal.RUSProtocolTEST
{
    partial class PaymentSettingsForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPaymentSettings;
        private Multilang.BaseButton buttonRefresh;
        private Multilang.BaseButton buttonExit;
        private Multilang.BaseDataGridView dataGridViewPaymentSettings;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEnable;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEnabled;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNoCash;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOpenCashDrawer;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMandatorySubtotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMandatoryAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnChangeForbidden;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDrawerOnlyPOS;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnReservedToOperator;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMaxAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPaymentIndexRedirection;
        private System.Windows.Forms.DataGridViewButtonColumn ColumnUpdate;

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
            this.tableLayoutPanelPaymentSettings = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridViewPaymentSettings = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseDataGridView();
            this.buttonExit = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonRefresh = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.ColumnIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEnabled = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNoCash = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOpenCashDrawer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMandatorySubtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMandatoryAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnChangeForbidden = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDrawerOnlyPOS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnReservedToOperator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMaxAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPaymentIndexRedirection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUpdate = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tableLayoutPanelPaymentSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPaymentSettings)).BeginInit();
            this.SuspendLayout();
            this.tableLayoutPanelPaymentSettings.ColumnCount = 2;
            this.tableLayoutPanelPaymentSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPaymentSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPaymentSettings.Controls.Add(this.dataGridViewPaymentSettings, 0, 2);
            this.tableLayoutPanelPaymentSettings.Controls.Add(this.buttonExit, 0, 3);
            this.tableLayoutPanelPaymentSettings.Controls.Add(this.buttonRefresh, 0, 1);
            this.tableLayoutPanelPaymentSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPaymentSettings.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPaymentSettings.Name = "tableLayoutPanelPaymentSettings";
            this.tableLayoutPanelPaymentSettings.RowCount = 4;
            this.tableLayoutPanelPaymentSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelPaymentSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelPaymentSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPaymentSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelPaymentSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelPaymentSettings.Size = new System.Drawing.Size(800, 450);
            this.tableLayoutPanelPaymentSettings.TabIndex = 0;
            this.dataGridViewPaymentSettings.AllowUserToAddRows = false;
            this.dataGridViewPaymentSettings.AllowUserToDeleteRows = false;
            this.dataGridViewPaymentSettings.AllowUserToResizeRows = false;
            this.dataGridViewPaymentSettings.BackgroundColor = System.Drawing.SystemColors.InactiveBorder;
            this.dataGridViewPaymentSettings.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPaymentSettings.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnIndex,
            this.ColumnEnabled,
            this.ColumnDescription,
            this.ColumnNoCash,
            this.ColumnOpenCashDrawer,
            this.ColumnMandatorySubtotal,
            this.ColumnMandatoryAmount,
            this.ColumnChangeForbidden,
            this.ColumnDrawerOnlyPOS,
            this.ColumnReservedToOperator,
            this.ColumnMaxAmount,
            this.ColumnAmount,
            this.ColumnPaymentIndexRedirection,
            this.ColumnUpdate});
            this.tableLayoutPanelPaymentSettings.SetColumnSpan(this.dataGridViewPaymentSettings, 2);
            this.dataGridViewPaymentSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewPaymentSettings.Location = new System.Drawing.Point(3, 83);
            this.dataGridViewPaymentSettings.Name = "dataGridViewPaymentSettings";
            this.dataGridViewPaymentSettings.RowHeadersVisible = false;
            this.dataGridViewPaymentSettings.Size = new System.Drawing.Size(794, 324);
            this.dataGridViewPaymentSettings.TabIndex = 7;
            this.dataGridViewPaymentSettings.Translatable = true;
            this.dataGridViewPaymentSettings.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewPaymentSettings_CellContentClick);
            this.buttonExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.tableLayoutPanelPaymentSettings.SetColumnSpan(this.buttonExit, 2);
            this.buttonExit.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonExit.FlatAppearance.BorderSize = 2;
            this.buttonExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExit.Location = new System.Drawing.Point(312, 413);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(175, 34);
            this.buttonExit.TabIndex = 6;
            this.buttonExit.Text = "Exit";
            this.buttonExit.Translatable = true;
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            this.buttonRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.tableLayoutPanelPaymentSettings.SetColumnSpan(this.buttonRefresh, 2);
            this.buttonRefresh.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonRefresh.FlatAppearance.BorderSize = 2;
            this.buttonRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRefresh.Location = new System.Drawing.Point(312, 43);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(175, 34);
            this.buttonRefresh.TabIndex = 5;
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.Translatable = true;
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            this.ColumnIndex.HeaderText = "Index";
            this.ColumnIndex.Name = "ColumnIndex";
            this.ColumnIndex.ReadOnly = true;
            this.ColumnEnabled.HeaderText = "Enabled";
            this.ColumnEnabled.Name = "ColumnEnabled";
            this.ColumnDescription.HeaderText = "Description";
            this.ColumnDescription.Name = "ColumnDescription";
            this.ColumnNoCash.HeaderText = "No Cash";
            this.ColumnNoCash.Name = "ColumnNoCash";
            this.ColumnOpenCashDrawer.HeaderText = "Open Cash Drawer";
            this.ColumnOpenCashDrawer.Name = "ColumnOpenCashDrawer";
            this.ColumnMandatorySubtotal.HeaderText = "Mandatory Subtotal";
            this.ColumnMandatorySubtotal.Name = "ColumnMandatorySubtotal";
            this.ColumnMandatoryAmount.HeaderText = "Mandatory Amount";
            this.ColumnMandatoryAmount.Name = "ColumnMandatoryAmount";
            this.ColumnChangeForbidden.HeaderText = "Change Forbidden";
            this.ColumnChangeForbidden.Name = "ColumnChangeForbidden";
            this.ColumnDrawerOnlyPOS.HeaderText = "Drawer Only POS";
            this.ColumnDrawerOnlyPOS.Name = "ColumnDrawerOnlyPOS";
            this.ColumnReservedToOperator.HeaderText = "Reserved to Operator";
            this.ColumnReservedToOperator.Name = "ColumnReservedToOperator";
            this.ColumnMaxAmount.HeaderText = "Max Amount";
            this.ColumnMaxAmount.Name = "ColumnMaxAmount";
            this.ColumnAmount.HeaderText = "Amount";
            this.ColumnAmount.Name = "ColumnAmount";
            this.ColumnPaymentIndexRedirection.HeaderText = "Payment Redirection";
            this.ColumnPaymentIndexRedirection.Name = "ColumnPaymentIndexRedirection";
            this.ColumnUpdate.HeaderText = "Update Printer";
            this.ColumnUpdate.Name = "ColumnUpdate";
            this.ColumnUpdate.Text = "Сохранить";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(800, 450);
            base.Controls.Add(this.tableLayoutPanelPaymentSettings);
            base.Name = "PaymentSettingsForm";
            this.Text = "PaymentSettingsForm";
            this.tableLayoutPanelPaymentSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPaymentSettings)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
