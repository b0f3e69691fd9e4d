namespace Custom.Fiscal.RUSProtocolTEST
{
    partial class VKPEjectorConfigurationForm_V2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer-created components only on an explicit dispose, not from the
        /// finalizer path, then lets the base form release its own handles.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the four-row layout: legend labels, Refresh button, the grid filling the
        /// remaining height, and the Exit button. Column order here fixes the cell indexes the
        /// handlers read by column.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanelEjectorMine = new System.Windows.Forms.TableLayoutPanel();
            this.buttonExit = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.dataGridViewEjector = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseDataGridView();
            this.buttonRefresh = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.labelMode = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.labelDirection = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.ColumnIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTicketMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPresentation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEjection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDirection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUpdate = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tableLayoutPanelEjectorMine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEjector)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelEjectorMine
            // 
            this.tableLayoutPanelEjectorMine.ColumnCount = 2;
            this.tableLayoutPanelEjectorMine.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelEjectorMine.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelEjectorMine.Controls.Add(this.buttonExit, 0, 3);
            this.tableLayoutPanelEjectorMine.Controls.Add(this.dataGridViewEjector, 0, 2);
            this.tableLayoutPanelEjectorMine.Controls.Add(this.buttonRefresh, 0, 1);
            this.tableLayoutPanelEjectorMine.Controls.Add(this.labelMode, 0, 0);
            this.tableLayoutPanelEjectorMine.Controls.Add(this.labelDirection, 1, 0);
            this.tableLayoutPanelEjectorMine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelEjectorMine.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelEjectorMine.Name = "tableLayoutPanelEjectorMine";
            this.tableLayoutPanelEjectorMine.RowCount = 4;
            this.tableLayoutPanelEjectorMine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelEjectorMine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelEjectorMine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelEjectorMine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelEjectorMine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelEjectorMine.Size = new System.Drawing.Size(704, 441);
            this.tableLayoutPanelEjectorMine.TabIndex = 1;
            // 
            // buttonExit
            // 
            this.buttonExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.tableLayoutPanelEjectorMine.SetColumnSpan(this.buttonExit, 2);
            this.buttonExit.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonExit.FlatAppearance.BorderSize = 2;
            this.buttonExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExit.Location = new System.Drawing.Point(264, 404);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(175, 34);
            this.buttonExit.TabIndex = 0;
            this.buttonExit.Text = "Exit";
            this.buttonExit.Translatable = true;
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // dataGridViewEjector
            // 
            this.dataGridViewEjector.AllowUserToAddRows = false;
            this.dataGridViewEjector.AllowUserToDeleteRows = false;
            this.dataGridViewEjector.AllowUserToResizeRows = false;
            this.dataGridViewEjector.BackgroundColor = System.Drawing.SystemColors.InactiveBorder;
            this.dataGridViewEjector.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewEjector.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnIndex,
            this.ColumnGroup,
            this.ColumnTicketMode,
            this.ColumnPresentation,
            this.ColumnEjection,
            this.ColumnDirection,
            this.ColumnUpdate});
            this.tableLayoutPanelEjectorMine.SetColumnSpan(this.dataGridViewEjector, 2);
            this.dataGridViewEjector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewEjector.Location = new System.Drawing.Point(3, 83);
            this.dataGridViewEjector.Name = "dataGridViewEjector";
            this.dataGridViewEjector.RowHeadersVisible = false;
            this.dataGridViewEjector.Size = new System.Drawing.Size(698, 315);
            this.dataGridViewEjector.TabIndex = 1;
            this.dataGridViewEjector.Translatable = true;
            this.dataGridViewEjector.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewEjector_CellContentClick);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.tableLayoutPanelEjectorMine.SetColumnSpan(this.buttonRefresh, 2);
            this.buttonRefresh.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonRefresh.FlatAppearance.BorderSize = 2;
            this.buttonRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRefresh.Location = new System.Drawing.Point(264, 43);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(175, 34);
            this.buttonRefresh.TabIndex = 4;
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.Translatable = true;
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // labelMode
            // 
            this.labelMode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelMode.AutoSize = true;
            this.labelMode.Location = new System.Drawing.Point(69, 7);
            this.labelMode.Name = "labelMode";
            this.labelMode.Size = new System.Drawing.Size(214, 26);
            this.labelMode.TabIndex = 5;
            this.labelMode.Text = "Ticket Mode:\r\n01 - Collect, 02 - FeedAway, 03 - LoopAway";
            this.labelMode.Translatable = true;
            // 
            // labelDirection
            // 
            this.labelDirection.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDirection.AutoSize = true;
            this.labelDirection.Location = new System.Drawing.Point(463, 7);
            this.labelDirection.Name = "labelDirection";
            this.labelDirection.Size = new System.Drawing.Size(129, 26);
            this.labelDirection.TabIndex = 6;
            this.labelDirection.Text = "Direction:\r\n0 - Forward, 1 - Backward";
            this.labelDirection.Translatable = true;
            // 
            // ColumnIndex
            // 
            this.ColumnIndex.HeaderText = "Index";
            this.ColumnIndex.Name = "ColumnIndex";
            this.ColumnIndex.ReadOnly = true;
            // 
            // ColumnGroup
            // 
            this.ColumnGroup.HeaderText = "Group";
            this.ColumnGroup.Name = "ColumnGroup";
            this.ColumnGroup.ReadOnly = true;
            // 
            // ColumnTicketMode
            // 
            this.ColumnTicketMode.HeaderText = "Ticket Mode (1/2/3)";
            this.ColumnTicketMode.Name = "ColumnTicketMode";
            // 
            // ColumnPresentation
            // 
            this.ColumnPresentation.HeaderText = "Presentation (step 0..255)";
            this.ColumnPresentation.Name = "ColumnPresentation";
            // 
            // ColumnEjection
            // 
            this.ColumnEjection.HeaderText = "Ejection (sec 0..255)";
            this.ColumnEjection.Name = "ColumnEjection";
            // 
            // ColumnDirection
            // 
            this.ColumnDirection.HeaderText = "Direction (0/1)";
            this.ColumnDirection.Name = "ColumnDirection";
            // 
            // ColumnUpdate
            // 
            this.ColumnUpdate.HeaderText = "Update Printer";
            this.ColumnUpdate.Name = "ColumnUpdate";
            this.ColumnUpdate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnUpdate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColumnUpdate.Text = "Сохранить";
            // 
            // VKPEjectorConfigurationForm_V2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 441);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanelEjectorMine);
            this.Name = "VKPEjectorConfigurationForm_V2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "VKP80III-FA Ejector Configuration";
            this.tableLayoutPanelEjectorMine.ResumeLayout(false);
            this.tableLayoutPanelEjectorMine.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEjector)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelEjectorMine;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonExit;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseDataGridView dataGridViewEjector;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonRefresh;
        private Multilang.BaseLabel labelMode;
        private Multilang.BaseLabel labelDirection;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTicketMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPresentation;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEjection;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDirection;
        private System.Windows.Forms.DataGridViewButtonColumn ColumnUpdate;
    }
}
