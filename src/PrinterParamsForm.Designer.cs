namespace Custom.Fiscal.RUSProtocolTEST
{
    using System.Drawing;
    using System.Windows.Forms;

    using Custom.Fiscal.RUSProtocolTEST.Multilang;

    public partial class PrinterParamsForm : BaseForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStripCheckPreview = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.PreviewCheckMenuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.PreviewCheckMenuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.labelPrinterModel = new BaseLabel();
            this.buttonRefresh = new BaseButton();
            this.buttonUpdate = new BaseButton();
            this.labelPrintEnergy = new BaseLabel();
            this.labelPrinterSpeed = new BaseLabel();
            this.labelBottomLineFeed = new BaseLabel();
            this.tableLayoutPanelTicketLayout = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxTf2Bit2_tag1013 = new BaseCheckBox();
            this.checkBoxBit29 = new BaseCheckBox();
            this.checkBoxBit28 = new BaseCheckBox();
            this.checkBoxBit27 = new BaseCheckBox();
            this.checkBoxBit26 = new BaseCheckBox();
            this.checkBoxBit30 = new BaseCheckBox();
            this.comboBoxFontType = new System.Windows.Forms.ComboBox();
            this.labelFontType = new BaseLabel();
            this.comboBoxFilenameExtension = new System.Windows.Forms.ComboBox();
            this.labelFileExtensionConfigutation = new BaseLabel();
            this.comboBoxFilenameConfiguration = new System.Windows.Forms.ComboBox();
            this.comboBoxDirectoryConfiguration = new System.Windows.Forms.ComboBox();
            this.labelFileNameConfigutation = new BaseLabel();
            this.labelDirectoryConfigutation = new BaseLabel();
            this.labelPrintingMode = new BaseLabel();
            this.checkBoxBit21 = new BaseCheckBox();
            this.checkBoxBit20 = new BaseCheckBox();
            this.checkBoxBit19 = new BaseCheckBox();
            this.checkBoxBit18 = new BaseCheckBox();
            this.checkBoxBit17 = new BaseCheckBox();
            this.checkBoxBit16 = new BaseCheckBox();
            this.checkBoxBit0 = new BaseCheckBox();
            this.checkBoxBit1 = new BaseCheckBox();
            this.checkBoxBit14 = new BaseCheckBox();
            this.checkBoxBit13 = new BaseCheckBox();
            this.checkBoxBit12 = new BaseCheckBox();
            this.checkBoxBit11 = new BaseCheckBox();
            this.checkBoxBit10 = new BaseCheckBox();
            this.checkBoxBit9 = new BaseCheckBox();
            this.checkBoxBit8 = new BaseCheckBox();
            this.checkBoxBit7 = new BaseCheckBox();
            this.checkBoxBit6 = new BaseCheckBox();
            this.checkBoxBit5 = new BaseCheckBox();
            this.checkBoxBit4 = new BaseCheckBox();
            this.checkBoxBit3 = new BaseCheckBox();
            this.checkBoxBit2 = new BaseCheckBox();
            this.comboBoxPrintingMode = new System.Windows.Forms.ComboBox();
            this.checkBoxTf2Bit0 = new BaseCheckBox();
            this.checkBoxTf2Bit1_NoRub = new BaseCheckBox();
            this.checkBoxBit25 = new BaseCheckBox();
            this.checkBoxTf2Bit3_notag1084 = new BaseCheckBox();
            this.labelInterlineCompression = new BaseLabel();
            this.comboBoxPrintEnergy = new System.Windows.Forms.ComboBox();
            this.comboBoxPrinterSpeed = new System.Windows.Forms.ComboBox();
            this.numericBottomLineFeed = new System.Windows.Forms.NumericUpDown();
            this.numericInterlineCompression = new System.Windows.Forms.NumericUpDown();
            this.checkBoxCutterEnabled = new BaseCheckBox();
            this.buttonExit = new BaseButton();
            this.pictureBoxTicketPreviewHeader = new System.Windows.Forms.PictureBox();
            this.buttonPreviewCheck = new BaseButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelPaperWidth = new BaseLabel();
            this.baseLabelPrinterModelValue = new BaseLabel();
            this.contextMenuStripCheckPreview.SuspendLayout();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelTicketLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericBottomLineFeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericInterlineCompression)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTicketPreviewHeader)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStripCheckPreview
            // 
            this.contextMenuStripCheckPreview.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PreviewCheckMenuCopy,
            this.PreviewCheckMenuSave});
            this.contextMenuStripCheckPreview.Name = "contextMenuStripCheckPreview";
            this.contextMenuStripCheckPreview.Size = new System.Drawing.Size(103, 48);
            // 
            // PreviewCheckMenuCopy
            // 
            this.PreviewCheckMenuCopy.Name = "PreviewCheckMenuCopy";
            this.PreviewCheckMenuCopy.Size = new System.Drawing.Size(102, 22);
            this.PreviewCheckMenuCopy.Text = "Copy";
            this.PreviewCheckMenuCopy.Click += new System.EventHandler(this.PreviewCheckMenuCopy_Click);
            // 
            // PreviewCheckMenuSave
            // 
            this.PreviewCheckMenuSave.Name = "PreviewCheckMenuSave";
            this.PreviewCheckMenuSave.Size = new System.Drawing.Size(102, 22);
            this.PreviewCheckMenuSave.Text = "Save";
            this.PreviewCheckMenuSave.Click += new System.EventHandler(this.PreviewCheckMenuSave_Click);
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.AutoScroll = true;
            this.tableLayoutPanelMain.AutoScrollMargin = new System.Drawing.Size(4, 4);
            this.tableLayoutPanelMain.AutoScrollMinSize = new System.Drawing.Size(4, 4);
            this.tableLayoutPanelMain.ColumnCount = 3;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 341F));
            this.tableLayoutPanelMain.Controls.Add(this.labelPrinterModel, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.buttonRefresh, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.buttonUpdate, 1, 0);
            this.tableLayoutPanelMain.Controls.Add(this.labelPrintEnergy, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.labelPrinterSpeed, 0, 3);
            this.tableLayoutPanelMain.Controls.Add(this.labelBottomLineFeed, 0, 4);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelTicketLayout, 0, 7);
            this.tableLayoutPanelMain.Controls.Add(this.labelInterlineCompression, 0, 5);
            this.tableLayoutPanelMain.Controls.Add(this.comboBoxPrintEnergy, 1, 2);
            this.tableLayoutPanelMain.Controls.Add(this.comboBoxPrinterSpeed, 1, 3);
            this.tableLayoutPanelMain.Controls.Add(this.numericBottomLineFeed, 1, 4);
            this.tableLayoutPanelMain.Controls.Add(this.numericInterlineCompression, 1, 5);
            this.tableLayoutPanelMain.Controls.Add(this.checkBoxCutterEnabled, 1, 6);
            this.tableLayoutPanelMain.Controls.Add(this.buttonExit, 0, 8);
            this.tableLayoutPanelMain.Controls.Add(this.pictureBoxTicketPreviewHeader, 2, 0);
            this.tableLayoutPanelMain.Controls.Add(this.buttonPreviewCheck, 2, 8);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanel1, 1, 1);
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 9;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(1109, 721);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // labelPrinterModel
            // 
            this.labelPrinterModel.AutoSize = true;
            this.labelPrinterModel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPrinterModel.Location = new System.Drawing.Point(3, 35);
            this.labelPrinterModel.Name = "labelPrinterModel";
            this.labelPrinterModel.Size = new System.Drawing.Size(378, 24);
            this.labelPrinterModel.TabIndex = 19;
            this.labelPrinterModel.Text = "Printer Model";
            this.labelPrinterModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelPrinterModel.Translatable = true;
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonRefresh.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonRefresh.FlatAppearance.BorderSize = 2;
            this.buttonRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRefresh.Location = new System.Drawing.Point(104, 3);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(175, 29);
            this.buttonRefresh.TabIndex = 4;
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.Translatable = true;
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonUpdate.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonUpdate.FlatAppearance.BorderSize = 2;
            this.buttonUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUpdate.Location = new System.Drawing.Point(488, 3);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(175, 29);
            this.buttonUpdate.TabIndex = 5;
            this.buttonUpdate.Text = "Update";
            this.buttonUpdate.Translatable = true;
            this.buttonUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // labelPrintEnergy
            // 
            this.labelPrintEnergy.AutoSize = true;
            this.labelPrintEnergy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPrintEnergy.Location = new System.Drawing.Point(3, 59);
            this.labelPrintEnergy.Name = "labelPrintEnergy";
            this.labelPrintEnergy.Size = new System.Drawing.Size(378, 24);
            this.labelPrintEnergy.TabIndex = 6;
            this.labelPrintEnergy.Text = "Print Energy";
            this.labelPrintEnergy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelPrintEnergy.Translatable = true;
            // 
            // labelPrinterSpeed
            // 
            this.labelPrinterSpeed.AutoSize = true;
            this.labelPrinterSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPrinterSpeed.Location = new System.Drawing.Point(3, 83);
            this.labelPrinterSpeed.Name = "labelPrinterSpeed";
            this.labelPrinterSpeed.Size = new System.Drawing.Size(378, 24);
            this.labelPrinterSpeed.TabIndex = 7;
            this.labelPrinterSpeed.Text = "Printer Speed";
            this.labelPrinterSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelPrinterSpeed.Translatable = true;
            // 
            // labelBottomLineFeed
            // 
            this.labelBottomLineFeed.AutoSize = true;
            this.labelBottomLineFeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBottomLineFeed.Location = new System.Drawing.Point(3, 107);
            this.labelBottomLineFeed.Name = "labelBottomLineFeed";
            this.labelBottomLineFeed.Size = new System.Drawing.Size(378, 24);
            this.labelBottomLineFeed.TabIndex = 8;
            this.labelBottomLineFeed.Text = "Bottom Line Feed";
            this.labelBottomLineFeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelBottomLineFeed.Translatable = true;
            // 
            // tableLayoutPanelTicketLayout
            // 
            this.tableLayoutPanelTicketLayout.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.tableLayoutPanelTicketLayout.ColumnCount = 3;
            this.tableLayoutPanelMain.SetColumnSpan(this.tableLayoutPanelTicketLayout, 2);
            this.tableLayoutPanelTicketLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelTicketLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelTicketLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelTicketLayout.Controls.Add(this.checkBoxTf2Bit2_tag1013, 0, 20);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.checkBoxBit29, 0, 18);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.checkBoxBit28, 0, 17);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.checkBoxBit27, 2, 17);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.checkBoxBit26, 2, 16);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.checkBoxBit30, 2, 18);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.comboBoxFontType, 2, 0);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.labelFontType, 0, 0);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.comboBoxFilenameExtension, 2, 4);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.labelFileExtensionConfigutation, 0, 4);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.comboBoxFilenameConfiguration, 2, 3);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.comboBoxDirectoryConfiguration, 2, 2);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.labelFileNameConfigutation, 0, 3);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.labelDirectoryConfigutation, 0, 2);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.labelPrintingMode, 0, 1);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.checkBoxBit21, 2, 6);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.checkBoxBit20, 0, 9);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.checkBoxBit19, 2, 7);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.checkBoxBit18, 2, 8);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.checkBoxBit17, 0, 8);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.checkBoxBit16, 2, 9);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.checkBoxBit0, 0, 5);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.checkBoxBit1, 2, 5);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.checkBoxBit14, 0, 15);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.checkBoxBit13, 2, 13);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.checkBoxBit12, 0, 14);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.checkBoxBit11, 2, 12);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.checkBoxBit10, 0, 13);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.checkBoxBit9, 2, 15);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.checkBoxBit8, 0, 12);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.checkBoxBit7, 2, 14);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.checkBoxBit6, 2, 20);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.checkBoxBit5, 0, 16);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.checkBoxBit4, 0, 7);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.checkBoxBit3, 0, 6);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.checkBoxBit2, 0, 10);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.comboBoxPrintingMode, 2, 1);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.checkBoxTf2Bit0, 0, 19);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.checkBoxTf2Bit1_NoRub, 2, 19);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.checkBoxBit25, 2, 10);
            this.tableLayoutPanelTicketLayout.Controls.Add(this.checkBoxTf2Bit3_notag1084, 0, 11);
            this.tableLayoutPanelTicketLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelTicketLayout.Location = new System.Drawing.Point(1, 180);
            this.tableLayoutPanelTicketLayout.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanelTicketLayout.Name = "tableLayoutPanelTicketLayout";
            this.tableLayoutPanelTicketLayout.RowCount = 21;
            this.tableLayoutPanelTicketLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelTicketLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelTicketLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelTicketLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelTicketLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelTicketLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelTicketLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelTicketLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelTicketLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelTicketLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelTicketLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelTicketLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelTicketLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelTicketLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelTicketLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelTicketLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelTicketLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelTicketLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelTicketLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelTicketLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelTicketLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelTicketLayout.Size = new System.Drawing.Size(766, 505);
            this.tableLayoutPanelTicketLayout.TabIndex = 10;
            // 
            // checkBoxTf2Bit2_tag1013
            // 
            this.checkBoxTf2Bit2_tag1013.AutoSize = true;
            this.checkBoxTf2Bit2_tag1013.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxTf2Bit2_tag1013.Location = new System.Drawing.Point(3, 483);
            this.checkBoxTf2Bit2_tag1013.Name = "checkBoxTf2Bit2_tag1013";
            this.checkBoxTf2Bit2_tag1013.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxTf2Bit2_tag1013.Size = new System.Drawing.Size(367, 19);
            this.checkBoxTf2Bit2_tag1013.TabIndex = 39;
            this.checkBoxTf2Bit2_tag1013.Text = "No tag “заводской номер ККТ”, #1013";
            this.checkBoxTf2Bit2_tag1013.Translatable = true;
            this.checkBoxTf2Bit2_tag1013.UseVisualStyleBackColor = true;
            // 
            // checkBoxBit29
            // 
            this.checkBoxBit29.AutoSize = true;
            this.checkBoxBit29.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxBit29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxBit29.Location = new System.Drawing.Point(3, 435);
            this.checkBoxBit29.Name = "checkBoxBit29";
            this.checkBoxBit29.Size = new System.Drawing.Size(367, 18);
            this.checkBoxBit29.TabIndex = 36;
            this.checkBoxBit29.Text = "No tag адрес сайта ФНС, #1060";
            this.checkBoxBit29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxBit29.Translatable = true;
            this.checkBoxBit29.UseVisualStyleBackColor = true;
            // 
            // checkBoxBit28
            // 
            this.checkBoxBit28.AutoSize = true;
            this.checkBoxBit28.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxBit28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxBit28.Location = new System.Drawing.Point(3, 411);
            this.checkBoxBit28.Name = "checkBoxBit28";
            this.checkBoxBit28.Size = new System.Drawing.Size(367, 18);
            this.checkBoxBit28.TabIndex = 35;
            this.checkBoxBit28.Text = "No tag применяемая система налогообложения, #1055";
            this.checkBoxBit28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxBit28.Translatable = true;
            this.checkBoxBit28.UseVisualStyleBackColor = true;
            // 
            // checkBoxBit27
            // 
            this.checkBoxBit27.AutoSize = true;
            this.checkBoxBit27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxBit27.Location = new System.Drawing.Point(396, 411);
            this.checkBoxBit27.Name = "checkBoxBit27";
            this.checkBoxBit27.Size = new System.Drawing.Size(367, 18);
            this.checkBoxBit27.TabIndex = 34;
            this.checkBoxBit27.Text = "No tag номер чека за смену, #1042";
            this.checkBoxBit27.Translatable = true;
            this.checkBoxBit27.UseVisualStyleBackColor = true;
            // 
            // checkBoxBit26
            // 
            this.checkBoxBit26.AutoSize = true;
            this.checkBoxBit26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxBit26.Location = new System.Drawing.Point(396, 387);
            this.checkBoxBit26.Name = "checkBoxBit26";
            this.checkBoxBit26.Size = new System.Drawing.Size(367, 18);
            this.checkBoxBit26.TabIndex = 33;
            this.checkBoxBit26.Text = "No tag номер смены, #1038";
            this.checkBoxBit26.Translatable = true;
            this.checkBoxBit26.UseVisualStyleBackColor = true;
            // 
            // checkBoxBit30
            // 
            this.checkBoxBit30.AutoSize = true;
            this.checkBoxBit30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxBit30.Location = new System.Drawing.Point(396, 435);
            this.checkBoxBit30.Name = "checkBoxBit30";
            this.checkBoxBit30.Size = new System.Drawing.Size(367, 18);
            this.checkBoxBit30.TabIndex = 32;
            this.checkBoxBit30.Text = "No tag телефон или электронный адрес покупателя, #1008";
            this.checkBoxBit30.Translatable = true;
            this.checkBoxBit30.UseVisualStyleBackColor = true;
            // 
            // comboBoxFontType
            // 
            this.comboBoxFontType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxFontType.DisplayMember = COMBO_DISPLAY_MEMBER_LABEL;
            this.comboBoxFontType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFontType.FormattingEnabled = true;
            this.comboBoxFontType.Items.AddRange(new object[] {
            "55%",
            "70%",
            "100%"});
            this.comboBoxFontType.Location = new System.Drawing.Point(396, 3);
            this.comboBoxFontType.Name = "comboBoxFontType";
            this.comboBoxFontType.Size = new System.Drawing.Size(218, 21);
            this.comboBoxFontType.TabIndex = 30;
            this.comboBoxFontType.ValueMember = COMBO_VALUE_MEMBER_LABEL;
            this.comboBoxFontType.SelectedIndexChanged += new System.EventHandler(this.comboBoxFontType_SelectedIndexChanged);
            // 
            // labelFontType
            // 
            this.labelFontType.AutoSize = true;
            this.labelFontType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFontType.Location = new System.Drawing.Point(3, 0);
            this.labelFontType.Name = "labelFontType";
            this.labelFontType.Size = new System.Drawing.Size(367, 24);
            this.labelFontType.TabIndex = 29;
            this.labelFontType.Text = "Font Type";
            this.labelFontType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelFontType.Translatable = true;
            // 
            // comboBoxFilenameExtension
            // 
            this.comboBoxFilenameExtension.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxFilenameExtension.DisplayMember = COMBO_DISPLAY_MEMBER_LABEL;
            this.comboBoxFilenameExtension.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFilenameExtension.FormattingEnabled = true;
            this.comboBoxFilenameExtension.Items.AddRange(new object[] {
            "55%",
            "70%",
            "100%"});
            this.comboBoxFilenameExtension.Location = new System.Drawing.Point(396, 99);
            this.comboBoxFilenameExtension.Name = "comboBoxFilenameExtension";
            this.comboBoxFilenameExtension.Size = new System.Drawing.Size(218, 21);
            this.comboBoxFilenameExtension.TabIndex = 28;
            this.comboBoxFilenameExtension.ValueMember = COMBO_VALUE_MEMBER_LABEL;
            // 
            // labelFileExtensionConfigutation
            // 
            this.labelFileExtensionConfigutation.AutoSize = true;
            this.labelFileExtensionConfigutation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFileExtensionConfigutation.Location = new System.Drawing.Point(3, 96);
            this.labelFileExtensionConfigutation.Name = "labelFileExtensionConfigutation";
            this.labelFileExtensionConfigutation.Size = new System.Drawing.Size(367, 24);
            this.labelFileExtensionConfigutation.TabIndex = 27;
            this.labelFileExtensionConfigutation.Text = "File name extension";
            this.labelFileExtensionConfigutation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelFileExtensionConfigutation.Translatable = true;
            // 
            // comboBoxFilenameConfiguration
            // 
            this.comboBoxFilenameConfiguration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxFilenameConfiguration.DisplayMember = COMBO_DISPLAY_MEMBER_LABEL;
            this.comboBoxFilenameConfiguration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFilenameConfiguration.FormattingEnabled = true;
            this.comboBoxFilenameConfiguration.Items.AddRange(new object[] {
            "55%",
            "70%",
            "100%"});
            this.comboBoxFilenameConfiguration.Location = new System.Drawing.Point(396, 75);
            this.comboBoxFilenameConfiguration.Name = "comboBoxFilenameConfiguration";
            this.comboBoxFilenameConfiguration.Size = new System.Drawing.Size(218, 21);
            this.comboBoxFilenameConfiguration.TabIndex = 26;
            this.comboBoxFilenameConfiguration.ValueMember = COMBO_VALUE_MEMBER_LABEL;
            // 
            // comboBoxDirectoryConfiguration
            // 
            this.comboBoxDirectoryConfiguration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxDirectoryConfiguration.DisplayMember = COMBO_DISPLAY_MEMBER_LABEL;
            this.comboBoxDirectoryConfiguration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDirectoryConfiguration.FormattingEnabled = true;
            this.comboBoxDirectoryConfiguration.Items.AddRange(new object[] {
            "55%",
            "70%",
            "100%"});
            this.comboBoxDirectoryConfiguration.Location = new System.Drawing.Point(396, 51);
            this.comboBoxDirectoryConfiguration.Name = "comboBoxDirectoryConfiguration";
            this.comboBoxDirectoryConfiguration.Size = new System.Drawing.Size(218, 21);
            this.comboBoxDirectoryConfiguration.TabIndex = 25;
            this.comboBoxDirectoryConfiguration.ValueMember = COMBO_VALUE_MEMBER_LABEL;
            // 
            // labelFileNameConfigutation
            // 
            this.labelFileNameConfigutation.AutoSize = true;
            this.labelFileNameConfigutation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFileNameConfigutation.Location = new System.Drawing.Point(3, 72);
            this.labelFileNameConfigutation.Name = "labelFileNameConfigutation";
            this.labelFileNameConfigutation.Size = new System.Drawing.Size(367, 24);
            this.labelFileNameConfigutation.TabIndex = 24;
            this.labelFileNameConfigutation.Text = "File name configuration";
            this.labelFileNameConfigutation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelFileNameConfigutation.Translatable = true;
            // 
            // labelDirectoryConfigutation
            // 
            this.labelDirectoryConfigutation.AutoSize = true;
            this.labelDirectoryConfigutation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDirectoryConfigutation.Location = new System.Drawing.Point(3, 48);
            this.labelDirectoryConfigutation.Name = "labelDirectoryConfigutation";
            this.labelDirectoryConfigutation.Size = new System.Drawing.Size(367, 24);
            this.labelDirectoryConfigutation.TabIndex = 23;
            this.labelDirectoryConfigutation.Text = "Directory configuration";
            this.labelDirectoryConfigutation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDirectoryConfigutation.Translatable = true;
            // 
            // labelPrintingMode
            // 
            this.labelPrintingMode.AutoSize = true;
            this.labelPrintingMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPrintingMode.Location = new System.Drawing.Point(3, 24);
            this.labelPrintingMode.Name = "labelPrintingMode";
            this.labelPrintingMode.Size = new System.Drawing.Size(367, 24);
            this.labelPrintingMode.TabIndex = 21;
            this.labelPrintingMode.Text = "Printing Mode";
            this.labelPrintingMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelPrintingMode.Translatable = true;
            // 
            // checkBoxBit21
            // 
            this.checkBoxBit21.AutoSize = true;
            this.checkBoxBit21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxBit21.Location = new System.Drawing.Point(396, 147);
            this.checkBoxBit21.Name = "checkBoxBit21";
            this.checkBoxBit21.Size = new System.Drawing.Size(367, 18);
            this.checkBoxBit21.TabIndex = 20;
            this.checkBoxBit21.Text = "compress ticket section “end ticket”";
            this.checkBoxBit21.Translatable = true;
            this.checkBoxBit21.UseVisualStyleBackColor = true;
            this.checkBoxBit21.CheckedChanged += new System.EventHandler(this.checkBoxBit21_CheckedChanged);
            // 
            // checkBoxBit20
            // 
            this.checkBoxBit20.AutoSize = true;
            this.checkBoxBit20.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxBit20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxBit20.Location = new System.Drawing.Point(3, 219);
            this.checkBoxBit20.Name = "checkBoxBit20";
            this.checkBoxBit20.Size = new System.Drawing.Size(367, 18);
            this.checkBoxBit20.TabIndex = 19;
            this.checkBoxBit20.Text = "compress ticket section “end ticket”, all but not the QRCode";
            this.checkBoxBit20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxBit20.Translatable = true;
            this.checkBoxBit20.UseVisualStyleBackColor = true;
            this.checkBoxBit20.CheckedChanged += new System.EventHandler(this.checkBoxBit20_CheckedChanged);
            // 
            // checkBoxBit19
            // 
            this.checkBoxBit19.AutoSize = true;
            this.checkBoxBit19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxBit19.Location = new System.Drawing.Point(396, 171);
            this.checkBoxBit19.Name = "checkBoxBit19";
            this.checkBoxBit19.Size = new System.Drawing.Size(367, 18);
            this.checkBoxBit19.TabIndex = 18;
            this.checkBoxBit19.Text = "Compact sale line 2 (No №№, 20 char)";
            this.checkBoxBit19.Translatable = true;
            this.checkBoxBit19.UseVisualStyleBackColor = true;
            this.checkBoxBit19.CheckedChanged += new System.EventHandler(this.checkBoxBit19_CheckedChanged);
            // 
            // checkBoxBit18
            // 
            this.checkBoxBit18.AutoSize = true;
            this.checkBoxBit18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxBit18.Location = new System.Drawing.Point(396, 195);
            this.checkBoxBit18.Name = "checkBoxBit18";
            this.checkBoxBit18.Size = new System.Drawing.Size(367, 18);
            this.checkBoxBit18.TabIndex = 17;
            this.checkBoxBit18.Text = "compress ticket section “body”, all sale lines except the first";
            this.checkBoxBit18.Translatable = true;
            this.checkBoxBit18.UseVisualStyleBackColor = true;
            this.checkBoxBit18.CheckedChanged += new System.EventHandler(this.checkBoxBit18_CheckedChanged);
            // 
            // checkBoxBit17
            // 
            this.checkBoxBit17.AutoSize = true;
            this.checkBoxBit17.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxBit17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxBit17.Location = new System.Drawing.Point(3, 195);
            this.checkBoxBit17.Name = "checkBoxBit17";
            this.checkBoxBit17.Size = new System.Drawing.Size(367, 18);
            this.checkBoxBit17.TabIndex = 16;
            this.checkBoxBit17.Text = "compress ticket section “body”, all sale lines small";
            this.checkBoxBit17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxBit17.Translatable = true;
            this.checkBoxBit17.UseVisualStyleBackColor = true;
            this.checkBoxBit17.CheckedChanged += new System.EventHandler(this.checkBoxBit17_CheckedChanged);
            // 
            // checkBoxBit16
            // 
            this.checkBoxBit16.AutoSize = true;
            this.checkBoxBit16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxBit16.Location = new System.Drawing.Point(396, 219);
            this.checkBoxBit16.Name = "checkBoxBit16";
            this.checkBoxBit16.Size = new System.Drawing.Size(367, 18);
            this.checkBoxBit16.TabIndex = 15;
            this.checkBoxBit16.Text = "Compress ticket \"header end\"";
            this.checkBoxBit16.Translatable = true;
            this.checkBoxBit16.UseVisualStyleBackColor = true;
            this.checkBoxBit16.CheckedChanged += new System.EventHandler(this.checkBoxBit16_CheckedChanged);
            // 
            // checkBoxBit0
            // 
            this.checkBoxBit0.AutoSize = true;
            this.checkBoxBit0.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxBit0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxBit0.Location = new System.Drawing.Point(3, 123);
            this.checkBoxBit0.Name = "checkBoxBit0";
            this.checkBoxBit0.Size = new System.Drawing.Size(367, 18);
            this.checkBoxBit0.TabIndex = 0;
            this.checkBoxBit0.Text = "Suppress sale line if needed";
            this.checkBoxBit0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxBit0.Translatable = true;
            this.checkBoxBit0.UseVisualStyleBackColor = true;
            this.checkBoxBit0.CheckedChanged += new System.EventHandler(this.checkBoxBit0_CheckedChanged);
            // 
            // checkBoxBit1
            // 
            this.checkBoxBit1.AutoSize = true;
            this.checkBoxBit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxBit1.Location = new System.Drawing.Point(396, 123);
            this.checkBoxBit1.Name = "checkBoxBit1";
            this.checkBoxBit1.Size = new System.Drawing.Size(367, 18);
            this.checkBoxBit1.TabIndex = 1;
            this.checkBoxBit1.Text = "Always suppress sale line number";
            this.checkBoxBit1.Translatable = true;
            this.checkBoxBit1.UseVisualStyleBackColor = true;
            this.checkBoxBit1.CheckedChanged += new System.EventHandler(this.checkBoxBit1_CheckedChanged);
            // 
            // checkBoxBit14
            // 
            this.checkBoxBit14.AutoSize = true;
            this.checkBoxBit14.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxBit14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxBit14.Location = new System.Drawing.Point(3, 363);
            this.checkBoxBit14.Name = "checkBoxBit14";
            this.checkBoxBit14.Size = new System.Drawing.Size(367, 18);
            this.checkBoxBit14.TabIndex = 14;
            this.checkBoxBit14.Text = "No tag Additional property of check, #1192";
            this.checkBoxBit14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxBit14.Translatable = true;
            this.checkBoxBit14.UseVisualStyleBackColor = true;
            // 
            // checkBoxBit13
            // 
            this.checkBoxBit13.AutoSize = true;
            this.checkBoxBit13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxBit13.Location = new System.Drawing.Point(396, 315);
            this.checkBoxBit13.Name = "checkBoxBit13";
            this.checkBoxBit13.Size = new System.Drawing.Size(367, 18);
            this.checkBoxBit13.TabIndex = 13;
            this.checkBoxBit13.Text = "No tag Excise, #1229";
            this.checkBoxBit13.Translatable = true;
            this.checkBoxBit13.UseVisualStyleBackColor = true;
            // 
            // checkBoxBit12
            // 
            this.checkBoxBit12.AutoSize = true;
            this.checkBoxBit12.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxBit12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxBit12.Location = new System.Drawing.Point(3, 339);
            this.checkBoxBit12.Name = "checkBoxBit12";
            this.checkBoxBit12.Size = new System.Drawing.Size(367, 18);
            this.checkBoxBit12.TabIndex = 12;
            this.checkBoxBit12.Text = "No tag Supplier name, #1226";
            this.checkBoxBit12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxBit12.Translatable = true;
            this.checkBoxBit12.UseVisualStyleBackColor = true;
            // 
            // checkBoxBit11
            // 
            this.checkBoxBit11.AutoSize = true;
            this.checkBoxBit11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxBit11.Location = new System.Drawing.Point(396, 291);
            this.checkBoxBit11.Name = "checkBoxBit11";
            this.checkBoxBit11.Size = new System.Drawing.Size(367, 18);
            this.checkBoxBit11.TabIndex = 11;
            this.checkBoxBit11.Text = "No tag Supplier data, #1224";
            this.checkBoxBit11.Translatable = true;
            this.checkBoxBit11.UseVisualStyleBackColor = true;
            // 
            // checkBoxBit10
            // 
            this.checkBoxBit10.AutoSize = true;
            this.checkBoxBit10.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxBit10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxBit10.Location = new System.Drawing.Point(3, 315);
            this.checkBoxBit10.Name = "checkBoxBit10";
            this.checkBoxBit10.Size = new System.Drawing.Size(367, 18);
            this.checkBoxBit10.TabIndex = 10;
            this.checkBoxBit10.Text = "No tag Agent data, #1223";
            this.checkBoxBit10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxBit10.Translatable = true;
            this.checkBoxBit10.UseVisualStyleBackColor = true;
            // 
            // checkBoxBit9
            // 
            this.checkBoxBit9.AutoSize = true;
            this.checkBoxBit9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxBit9.Location = new System.Drawing.Point(396, 363);
            this.checkBoxBit9.Name = "checkBoxBit9";
            this.checkBoxBit9.Size = new System.Drawing.Size(367, 18);
            this.checkBoxBit9.TabIndex = 9;
            this.checkBoxBit9.Text = "No tag Flag of agent by payment subject, #1222";
            this.checkBoxBit9.Translatable = true;
            this.checkBoxBit9.UseVisualStyleBackColor = true;
            // 
            // checkBoxBit8
            // 
            this.checkBoxBit8.AutoSize = true;
            this.checkBoxBit8.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxBit8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxBit8.Location = new System.Drawing.Point(3, 291);
            this.checkBoxBit8.Name = "checkBoxBit8";
            this.checkBoxBit8.Size = new System.Drawing.Size(367, 18);
            this.checkBoxBit8.TabIndex = 8;
            this.checkBoxBit8.Text = "No tag Additional property of payment subject, #1191";
            this.checkBoxBit8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxBit8.Translatable = true;
            this.checkBoxBit8.UseVisualStyleBackColor = true;
            // 
            // checkBoxBit7
            // 
            this.checkBoxBit7.AutoSize = true;
            this.checkBoxBit7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxBit7.Location = new System.Drawing.Point(396, 339);
            this.checkBoxBit7.Name = "checkBoxBit7";
            this.checkBoxBit7.Size = new System.Drawing.Size(367, 18);
            this.checkBoxBit7.TabIndex = 7;
            this.checkBoxBit7.Text = "No tag Code of goods assortment, #1162";
            this.checkBoxBit7.Translatable = true;
            this.checkBoxBit7.UseVisualStyleBackColor = true;
            // 
            // checkBoxBit6
            // 
            this.checkBoxBit6.AutoSize = true;
            this.checkBoxBit6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxBit6.Location = new System.Drawing.Point(396, 483);
            this.checkBoxBit6.Name = "checkBoxBit6";
            this.checkBoxBit6.Size = new System.Drawing.Size(367, 19);
            this.checkBoxBit6.TabIndex = 6;
            this.checkBoxBit6.Text = "No tag Way of payment flag, #1214";
            this.checkBoxBit6.Translatable = true;
            this.checkBoxBit6.UseVisualStyleBackColor = true;
            this.checkBoxBit6.Visible = false;
            // 
            // checkBoxBit5
            // 
            this.checkBoxBit5.AutoSize = true;
            this.checkBoxBit5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxBit5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxBit5.Location = new System.Drawing.Point(3, 387);
            this.checkBoxBit5.Name = "checkBoxBit5";
            this.checkBoxBit5.Size = new System.Drawing.Size(367, 18);
            this.checkBoxBit5.TabIndex = 5;
            this.checkBoxBit5.Text = "No tag Payment subject flag, #1212";
            this.checkBoxBit5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxBit5.Translatable = true;
            this.checkBoxBit5.UseVisualStyleBackColor = true;
            // 
            // checkBoxBit4
            // 
            this.checkBoxBit4.AutoSize = true;
            this.checkBoxBit4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxBit4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxBit4.Location = new System.Drawing.Point(3, 171);
            this.checkBoxBit4.Name = "checkBoxBit4";
            this.checkBoxBit4.Size = new System.Drawing.Size(367, 18);
            this.checkBoxBit4.TabIndex = 4;
            this.checkBoxBit4.Text = "Compact sale line (no Department)";
            this.checkBoxBit4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxBit4.Translatable = true;
            this.checkBoxBit4.UseVisualStyleBackColor = true;
            this.checkBoxBit4.CheckedChanged += new System.EventHandler(this.checkBoxBit4_CheckedChanged);
            // 
            // checkBoxBit3
            // 
            this.checkBoxBit3.AutoSize = true;
            this.checkBoxBit3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxBit3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxBit3.Location = new System.Drawing.Point(3, 147);
            this.checkBoxBit3.Name = "checkBoxBit3";
            this.checkBoxBit3.Size = new System.Drawing.Size(367, 18);
            this.checkBoxBit3.TabIndex = 3;
            this.checkBoxBit3.Text = "QRCode mixed with data";
            this.checkBoxBit3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxBit3.Translatable = true;
            this.checkBoxBit3.UseVisualStyleBackColor = true;
            this.checkBoxBit3.CheckedChanged += new System.EventHandler(this.checkBoxBit3_CheckedChanged);
            // 
            // checkBoxBit2
            // 
            this.checkBoxBit2.AutoSize = true;
            this.checkBoxBit2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxBit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxBit2.Location = new System.Drawing.Point(3, 243);
            this.checkBoxBit2.Name = "checkBoxBit2";
            this.checkBoxBit2.Size = new System.Drawing.Size(367, 18);
            this.checkBoxBit2.TabIndex = 2;
            this.checkBoxBit2.Text = "Suppress fiscal logo printing";
            this.checkBoxBit2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxBit2.Translatable = true;
            this.checkBoxBit2.UseVisualStyleBackColor = true;
            this.checkBoxBit2.CheckedChanged += new System.EventHandler(this.checkBoxBit2_CheckedChanged);
            // 
            // comboBoxPrintingMode
            // 
            this.comboBoxPrintingMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxPrintingMode.DisplayMember = COMBO_DISPLAY_MEMBER_LABEL;
            this.comboBoxPrintingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPrintingMode.FormattingEnabled = true;
            this.comboBoxPrintingMode.Items.AddRange(new object[] {
            "55%",
            "70%",
            "100%"});
            this.comboBoxPrintingMode.Location = new System.Drawing.Point(396, 27);
            this.comboBoxPrintingMode.Name = "comboBoxPrintingMode";
            this.comboBoxPrintingMode.Size = new System.Drawing.Size(218, 21);
            this.comboBoxPrintingMode.TabIndex = 22;
            this.comboBoxPrintingMode.ValueMember = COMBO_VALUE_MEMBER_LABEL;
            // 
            // checkBoxTf2Bit0
            // 
            this.checkBoxTf2Bit0.AutoSize = true;
            this.checkBoxTf2Bit0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxTf2Bit0.Location = new System.Drawing.Point(3, 459);
            this.checkBoxTf2Bit0.Name = "checkBoxTf2Bit0";
            this.checkBoxTf2Bit0.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxTf2Bit0.Size = new System.Drawing.Size(367, 18);
            this.checkBoxTf2Bit0.TabIndex = 37;
            this.checkBoxTf2Bit0.Text = "No tag ДРОБНАЯ ЧАСТЬ #1291";
            this.checkBoxTf2Bit0.Translatable = true;
            this.checkBoxTf2Bit0.UseVisualStyleBackColor = true;
            // 
            // checkBoxTf2Bit1_NoRub
            // 
            this.checkBoxTf2Bit1_NoRub.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxTf2Bit1_NoRub.AutoSize = true;
            this.checkBoxTf2Bit1_NoRub.Location = new System.Drawing.Point(396, 459);
            this.checkBoxTf2Bit1_NoRub.Name = "checkBoxTf2Bit1_NoRub";
            this.checkBoxTf2Bit1_NoRub.Size = new System.Drawing.Size(133, 17);
            this.checkBoxTf2Bit1_NoRub.TabIndex = 38;
            this.checkBoxTf2Bit1_NoRub.Text = "No \"RUB\" in print form";
            this.checkBoxTf2Bit1_NoRub.Translatable = true;
            this.checkBoxTf2Bit1_NoRub.UseVisualStyleBackColor = true;
            // 
            // checkBoxBit25
            // 
            this.checkBoxBit25.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxBit25.AutoSize = true;
            this.checkBoxBit25.Location = new System.Drawing.Point(396, 243);
            this.checkBoxBit25.Name = "checkBoxBit25";
            this.checkBoxBit25.Size = new System.Drawing.Size(106, 17);
            this.checkBoxBit25.TabIndex = 31;
            this.checkBoxBit25.Text = "Always print VAT";
            this.checkBoxBit25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxBit25.Translatable = true;
            this.checkBoxBit25.UseVisualStyleBackColor = true;
            this.checkBoxBit25.CheckedChanged += new System.EventHandler(this.checkBoxBit25_CheckedChanged);
            // 
            // checkBoxTf2Bit3_notag1084
            // 
            this.checkBoxTf2Bit3_notag1084.AutoSize = true;
            this.checkBoxTf2Bit3_notag1084.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTf2Bit3_notag1084.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxTf2Bit3_notag1084.Location = new System.Drawing.Point(3, 267);
            this.checkBoxTf2Bit3_notag1084.Name = "checkBoxTf2Bit3_notag1084";
            this.checkBoxTf2Bit3_notag1084.Size = new System.Drawing.Size(367, 18);
            this.checkBoxTf2Bit3_notag1084.TabIndex = 40;
            this.checkBoxTf2Bit3_notag1084.Text = "No tag #1084";
            this.checkBoxTf2Bit3_notag1084.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTf2Bit3_notag1084.Translatable = true;
            this.checkBoxTf2Bit3_notag1084.UseVisualStyleBackColor = true;
            // 
            // labelInterlineCompression
            // 
            this.labelInterlineCompression.AutoSize = true;
            this.labelInterlineCompression.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelInterlineCompression.Location = new System.Drawing.Point(3, 131);
            this.labelInterlineCompression.Name = "labelInterlineCompression";
            this.labelInterlineCompression.Size = new System.Drawing.Size(378, 24);
            this.labelInterlineCompression.TabIndex = 11;
            this.labelInterlineCompression.Text = "Interline Compression";
            this.labelInterlineCompression.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelInterlineCompression.Translatable = true;
            // 
            // comboBoxPrintEnergy
            // 
            this.comboBoxPrintEnergy.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxPrintEnergy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPrintEnergy.FormattingEnabled = true;
            this.comboBoxPrintEnergy.Items.AddRange(new object[] {
            "-24%",
            "-20%",
            "-16%",
            "-12%",
            "-8%",
            "-4%",
            "0",
            "+4%",
            "+8%",
            "+12%",
            "+16%",
            "+20%",
            "+24%"});
            this.comboBoxPrintEnergy.Location = new System.Drawing.Point(387, 62);
            this.comboBoxPrintEnergy.Name = "comboBoxPrintEnergy";
            this.comboBoxPrintEnergy.Size = new System.Drawing.Size(121, 21);
            this.comboBoxPrintEnergy.TabIndex = 12;
            // 
            // comboBoxPrinterSpeed
            // 
            this.comboBoxPrinterSpeed.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxPrinterSpeed.DisplayMember = COMBO_DISPLAY_MEMBER_LABEL;
            this.comboBoxPrinterSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPrinterSpeed.FormattingEnabled = true;
            this.comboBoxPrinterSpeed.Items.AddRange(new object[] {
            "55%",
            "60%",
            "65%",
            "70%",
            "75%",
            "80%",
            "85%",
            "90%",
            "95%",
            "100%"});
            this.comboBoxPrinterSpeed.Location = new System.Drawing.Point(387, 86);
            this.comboBoxPrinterSpeed.Name = "comboBoxPrinterSpeed";
            this.comboBoxPrinterSpeed.Size = new System.Drawing.Size(121, 21);
            this.comboBoxPrinterSpeed.TabIndex = 13;
            this.comboBoxPrinterSpeed.ValueMember = COMBO_VALUE_MEMBER_LABEL;
            // 
            // numericBottomLineFeed
            // 
            this.numericBottomLineFeed.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericBottomLineFeed.Location = new System.Drawing.Point(387, 110);
            this.numericBottomLineFeed.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericBottomLineFeed.Name = "numericBottomLineFeed";
            this.numericBottomLineFeed.Size = new System.Drawing.Size(75, 20);
            this.numericBottomLineFeed.TabIndex = 14;
            // 
            // numericInterlineCompression
            // 
            this.numericInterlineCompression.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericInterlineCompression.Location = new System.Drawing.Point(387, 134);
            this.numericInterlineCompression.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericInterlineCompression.Name = "numericInterlineCompression";
            this.numericInterlineCompression.Size = new System.Drawing.Size(75, 20);
            this.numericInterlineCompression.TabIndex = 15;
            // 
            // checkBoxCutterEnabled
            // 
            this.checkBoxCutterEnabled.AutoSize = true;
            this.checkBoxCutterEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxCutterEnabled.Location = new System.Drawing.Point(387, 158);
            this.checkBoxCutterEnabled.Name = "checkBoxCutterEnabled";
            this.checkBoxCutterEnabled.Size = new System.Drawing.Size(378, 18);
            this.checkBoxCutterEnabled.TabIndex = 16;
            this.checkBoxCutterEnabled.Text = "Cutter Enabled";
            this.checkBoxCutterEnabled.Translatable = true;
            this.checkBoxCutterEnabled.UseVisualStyleBackColor = true;
            // 
            // buttonExit
            // 
            this.buttonExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.tableLayoutPanelMain.SetColumnSpan(this.buttonExit, 2);
            this.buttonExit.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonExit.FlatAppearance.BorderSize = 2;
            this.buttonExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExit.Location = new System.Drawing.Point(296, 689);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(175, 29);
            this.buttonExit.TabIndex = 0;
            this.buttonExit.Text = "Exit";
            this.buttonExit.Translatable = true;
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // pictureBoxTicketPreviewHeader
            // 
            this.pictureBoxTicketPreviewHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxTicketPreviewHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBoxTicketPreviewHeader.ContextMenuStrip = this.contextMenuStripCheckPreview;
            this.pictureBoxTicketPreviewHeader.InitialImage = null;
            this.pictureBoxTicketPreviewHeader.Location = new System.Drawing.Point(768, 0);
            this.pictureBoxTicketPreviewHeader.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxTicketPreviewHeader.Name = "pictureBoxTicketPreviewHeader";
            this.tableLayoutPanelMain.SetRowSpan(this.pictureBoxTicketPreviewHeader, 8);
            this.pictureBoxTicketPreviewHeader.Size = new System.Drawing.Size(341, 686);
            this.pictureBoxTicketPreviewHeader.TabIndex = 17;
            this.pictureBoxTicketPreviewHeader.TabStop = false;
            // 
            // buttonPreviewCheck
            // 
            this.buttonPreviewCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonPreviewCheck.Location = new System.Drawing.Point(827, 689);
            this.buttonPreviewCheck.Name = "buttonPreviewCheck";
            this.buttonPreviewCheck.Size = new System.Drawing.Size(222, 29);
            this.buttonPreviewCheck.TabIndex = 18;
            this.buttonPreviewCheck.Text = "Check Preview";
            this.buttonPreviewCheck.Translatable = true;
            this.buttonPreviewCheck.UseVisualStyleBackColor = true;
            this.buttonPreviewCheck.Click += new System.EventHandler(this.buttonPreviewCheck_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.labelPaperWidth, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.baseLabelPrinterModelValue, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(385, 36);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(382, 22);
            this.tableLayoutPanel1.TabIndex = 21;
            // 
            // labelPaperWidth
            // 
            this.labelPaperWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.labelPaperWidth.AutoSize = true;
            this.labelPaperWidth.Location = new System.Drawing.Point(194, 0);
            this.labelPaperWidth.Name = "labelPaperWidth";
            this.labelPaperWidth.Size = new System.Drawing.Size(0, 22);
            this.labelPaperWidth.TabIndex = 21;
            this.labelPaperWidth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPaperWidth.Translatable = true;
            // 
            // baseLabelPrinterModelValue
            // 
            this.baseLabelPrinterModelValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.baseLabelPrinterModelValue.AutoSize = true;
            this.baseLabelPrinterModelValue.Location = new System.Drawing.Point(3, 0);
            this.baseLabelPrinterModelValue.Name = "baseLabelPrinterModelValue";
            this.baseLabelPrinterModelValue.Size = new System.Drawing.Size(78, 22);
            this.baseLabelPrinterModelValue.TabIndex = 20;
            this.baseLabelPrinterModelValue.Text = "Not connected";
            this.baseLabelPrinterModelValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.baseLabelPrinterModelValue.Translatable = true;
            // 
            // PrinterParamsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(1, 1);
            this.ClientSize = new System.Drawing.Size(1348, 721);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Icon = global::RUSProtocolTEST.Properties.Resources.Icon;
            this.Name = "PrinterParamsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Printer Params";
            this.contextMenuStripCheckPreview.ResumeLayout(false);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.tableLayoutPanelTicketLayout.ResumeLayout(false);
            this.tableLayoutPanelTicketLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericBottomLineFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericInterlineCompression)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTicketPreviewHeader)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
