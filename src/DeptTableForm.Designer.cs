namespace Custom.Fiscal.RUSProtocolTEST
{
    partial class DeptTableForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeptTableForm));
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.buttonExit = new Multilang.BaseButton();
            this.dataGridViewDept = new Multilang.BaseDataGridView();
            this.ColumnIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnVatCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSingleItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnWriteOffs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnVoid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDiscMarkup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDept = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMinAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMaxAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDiscMarkupMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMacro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPrice1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDeptGropus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUpdate = new System.Windows.Forms.DataGridViewButtonColumn();
            this.labelTableLength = new Multilang.BaseLabel();
            this.textBoxTableLength = new System.Windows.Forms.TextBox();
            this.buttonRefresh = new Multilang.BaseButton();
            this.tableLayoutPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDept)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 2;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMain.Controls.Add(this.buttonExit, 0, 3);
            this.tableLayoutPanelMain.Controls.Add(this.dataGridViewDept, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.labelTableLength, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.textBoxTableLength, 1, 0);
            this.tableLayoutPanelMain.Controls.Add(this.buttonRefresh, 0, 1);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 4;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(784, 561);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // buttonExit
            // 
            this.buttonExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.tableLayoutPanelMain.SetColumnSpan(this.buttonExit, 2);
            this.buttonExit.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonExit.FlatAppearance.BorderSize = 2;
            this.buttonExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExit.Location = new System.Drawing.Point(304, 524);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(175, 34);
            this.buttonExit.TabIndex = 2;
            this.buttonExit.Text = "Exit";
            this.buttonExit.Translatable = true;
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // dataGridViewDept
            // 
            this.dataGridViewDept.AllowUserToAddRows = false;
            this.dataGridViewDept.AllowUserToDeleteRows = false;
            this.dataGridViewDept.AllowUserToResizeRows = false;
            this.dataGridViewDept.BackgroundColor = System.Drawing.SystemColors.InactiveBorder;
            this.dataGridViewDept.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDept.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnIndex,
            this.ColumnDescription,
            this.ColumnPrice,
            this.ColumnVatCode,
            this.ColumnSingleItem,
            this.ColumnWriteOffs,
            this.ColumnVoid,
            this.ColumnDiscMarkup,
            this.ColumnDept,
            this.ColumnMinAmount,
            this.ColumnMaxAmount,
            this.ColumnDiscMarkupMode,
            this.ColumnMacro,
            this.ColumnPrice1,
            this.ColumnDeptGropus,
            this.ColumnUpdate});
            this.tableLayoutPanelMain.SetColumnSpan(this.dataGridViewDept, 2);
            this.dataGridViewDept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewDept.Location = new System.Drawing.Point(3, 83);
            this.dataGridViewDept.Name = "dataGridViewDept";
            this.dataGridViewDept.RowHeadersVisible = false;
            this.dataGridViewDept.Size = new System.Drawing.Size(778, 435);
            this.dataGridViewDept.TabIndex = 1;
            this.dataGridViewDept.Translatable = true;
            this.dataGridViewDept.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewDept_CellContentClick);
            // 
            // ColumnIndex
            // 
            this.ColumnIndex.HeaderText = "Index";
            this.ColumnIndex.Name = "ColumnIndex";
            this.ColumnIndex.ReadOnly = true;
            // 
            // ColumnDescription
            // 
            this.ColumnDescription.HeaderText = "Description";
            this.ColumnDescription.Name = "ColumnDescription";
            // 
            // ColumnPrice
            // 
            this.ColumnPrice.HeaderText = "Price";
            this.ColumnPrice.Name = "ColumnPrice";
            this.ColumnPrice.Visible = false;
            // 
            // ColumnVatCode
            // 
            this.ColumnVatCode.HeaderText = "Vat Code";
            this.ColumnVatCode.Name = "ColumnVatCode";
            // 
            // ColumnSingleItem
            // 
            this.ColumnSingleItem.HeaderText = "Single Item";
            this.ColumnSingleItem.Name = "ColumnSingleItem";
            this.ColumnSingleItem.Visible = false;
            // 
            // ColumnWriteOffs
            // 
            this.ColumnWriteOffs.HeaderText = "Write Offs";
            this.ColumnWriteOffs.Name = "ColumnWriteOffs";
            this.ColumnWriteOffs.Visible = false;
            // 
            // ColumnVoid
            // 
            this.ColumnVoid.HeaderText = "Void";
            this.ColumnVoid.Name = "ColumnVoid";
            this.ColumnVoid.Visible = false;
            // 
            // ColumnDiscMarkup
            // 
            this.ColumnDiscMarkup.HeaderText = "Disc/Markup";
            this.ColumnDiscMarkup.Name = "ColumnDiscMarkup";
            this.ColumnDiscMarkup.Visible = false;
            // 
            // ColumnDept
            // 
            this.ColumnDept.HeaderText = "Dept";
            this.ColumnDept.Name = "ColumnDept";
            this.ColumnDept.Visible = false;
            // 
            // ColumnMinAmount
            // 
            this.ColumnMinAmount.HeaderText = "Min Amount";
            this.ColumnMinAmount.Name = "ColumnMinAmount";
            this.ColumnMinAmount.Visible = false;
            // 
            // ColumnMaxAmount
            // 
            this.ColumnMaxAmount.HeaderText = "Max Amount";
            this.ColumnMaxAmount.Name = "ColumnMaxAmount";
            this.ColumnMaxAmount.Visible = false;
            // 
            // ColumnDiscMarkupMode
            // 
            this.ColumnDiscMarkupMode.HeaderText = "Disc\\Markup Mode";
            this.ColumnDiscMarkupMode.Name = "ColumnDiscMarkupMode";
            this.ColumnDiscMarkupMode.Visible = false;
            // 
            // ColumnMacro
            // 
            this.ColumnMacro.HeaderText = "Macro";
            this.ColumnMacro.Name = "ColumnMacro";
            this.ColumnMacro.Visible = false;
            // 
            // ColumnPrice1
            // 
            this.ColumnPrice1.HeaderText = "Price 1";
            this.ColumnPrice1.Name = "ColumnPrice1";
            this.ColumnPrice1.Visible = false;
            // 
            // ColumnDeptGropus
            // 
            this.ColumnDeptGropus.HeaderText = "Dept Gropus";
            this.ColumnDeptGropus.Name = "ColumnDeptGropus";
            this.ColumnDeptGropus.Visible = false;
            // 
            // ColumnUpdate
            // 
            this.ColumnUpdate.HeaderText = "Update Printer";
            this.ColumnUpdate.Name = "ColumnUpdate";
            this.ColumnUpdate.Text = "Сохранить";
            // 
            // labelTableLength
            // 
            this.labelTableLength.AutoSize = true;
            this.labelTableLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTableLength.Location = new System.Drawing.Point(3, 0);
            this.labelTableLength.Name = "labelTableLength";
            this.labelTableLength.Size = new System.Drawing.Size(386, 40);
            this.labelTableLength.TabIndex = 0;
            this.labelTableLength.Text = "Department Table Length";
            this.labelTableLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelTableLength.Translatable = true;
            // 
            // textBoxTableLength
            // 
            this.textBoxTableLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxTableLength.Location = new System.Drawing.Point(395, 10);
            this.textBoxTableLength.Name = "textBoxTableLength";
            this.textBoxTableLength.ReadOnly = true;
            this.textBoxTableLength.Size = new System.Drawing.Size(100, 20);
            this.textBoxTableLength.TabIndex = 0;
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.tableLayoutPanelMain.SetColumnSpan(this.buttonRefresh, 2);
            this.buttonRefresh.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonRefresh.FlatAppearance.BorderSize = 2;
            this.buttonRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRefresh.Location = new System.Drawing.Point(304, 43);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(175, 34);
            this.buttonRefresh.TabIndex = 1;
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.Translatable = true;
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // DeptTableForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Icon = global::RUSProtocolTEST.Properties.Resources.Icon;
            this.Name = "DeptTableForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Department";
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDept)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private Multilang.BaseButton buttonExit;
        private Multilang.BaseDataGridView dataGridViewDept;
        private Multilang.BaseLabel labelTableLength;
        private System.Windows.Forms.TextBox textBoxTableLength;
        private Multilang.BaseButton buttonRefresh;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnVatCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSingleItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnWriteOffs;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnVoid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDiscMarkup;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDept;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMinAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMaxAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDiscMarkupMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMacro;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPrice1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDeptGropus;
        private System.Windows.Forms.DataGridViewButtonColumn ColumnUpdate;
    }
}
