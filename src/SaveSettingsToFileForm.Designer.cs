#nullable disable
using Custom.Fiscal.RUSProtocolTEST.Multilang;

namespace Custom.Fiscal.RUSProtocolTEST;

public partial class SaveSettingsToFileForm
{
    /// <summary>
    ///  Required method for Designer support - do not modify
    ///  the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.tableLayoutPanelSaveSettingsForm = new System.Windows.Forms.TableLayoutPanel();
      this.checkBoxTK302Paper = new BaseCheckBox();
      this.checkBoxTK302rs232 = new BaseCheckBox();
      this.checkBoxSelectAll = new BaseCheckBox();
      this.checkBoxCommunicationParameters = new BaseCheckBox();
      this.checkBoxUSBProfile = new BaseCheckBox();
      this.checkBoxDepartments = new BaseCheckBox();
      this.textBoxData = new System.Windows.Forms.TextBox();
      this.checkBoxLogo = new BaseCheckBox();
      this.checkBoxTicketConfiguration = new BaseCheckBox();
      this.checkBoxEthernetParameters = new BaseCheckBox();
      this.checkBoxOFDParameters = new BaseCheckBox();
      this.checkBoxPrinterParameters = new BaseCheckBox();
      this.checkBoxOperators = new BaseCheckBox();
      this.checkBoxFooter = new BaseCheckBox();
      this.checkBoxHeader = new BaseCheckBox();
      this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
      this.buttonUpdate = new BaseButton();
      this.buttonLoadFromFile = new BaseButton();
      this.buttonRefresh = new BaseButton();
      this.buttonSaveToFile = new BaseButton();
      this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
      this.baseButtonClear = new BaseButton();
      this.buttonExit = new BaseButton();
      this.tableLayoutPanelSaveProgress = new System.Windows.Forms.TableLayoutPanel();
      this.labelSaveStep = new BaseLabel();
      this.progressBarSaveSettings = new System.Windows.Forms.ProgressBar();
      this.tableLayoutPanelSaveSettingsForm.SuspendLayout();
      this.tableLayoutPanel2.SuspendLayout();
      this.tableLayoutPanelButtons.SuspendLayout();
      this.tableLayoutPanelSaveProgress.SuspendLayout();
      this.SuspendLayout();
      // 
      // tableLayoutPanelSaveSettingsForm
      // 
      this.tableLayoutPanelSaveSettingsForm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
      this.tableLayoutPanelSaveSettingsForm.ColumnCount = 2;
      this.tableLayoutPanelSaveSettingsForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
      this.tableLayoutPanelSaveSettingsForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanelSaveSettingsForm.Controls.Add(this.checkBoxTK302Paper, 0, 13);
      this.tableLayoutPanelSaveSettingsForm.Controls.Add(this.checkBoxTK302rs232, 0, 12);
      this.tableLayoutPanelSaveSettingsForm.Controls.Add(this.checkBoxSelectAll, 0, 1);
      this.tableLayoutPanelSaveSettingsForm.Controls.Add(this.checkBoxCommunicationParameters, 0, 11);
      this.tableLayoutPanelSaveSettingsForm.Controls.Add(this.checkBoxUSBProfile, 0, 10);
      this.tableLayoutPanelSaveSettingsForm.Controls.Add(this.checkBoxDepartments, 0, 9);
      this.tableLayoutPanelSaveSettingsForm.Controls.Add(this.textBoxData, 1, 1);
      this.tableLayoutPanelSaveSettingsForm.Controls.Add(this.checkBoxLogo, 0, 15);
      this.tableLayoutPanelSaveSettingsForm.Controls.Add(this.checkBoxTicketConfiguration, 0, 8);
      this.tableLayoutPanelSaveSettingsForm.Controls.Add(this.checkBoxEthernetParameters, 0, 7);
      this.tableLayoutPanelSaveSettingsForm.Controls.Add(this.checkBoxOFDParameters, 0, 6);
      this.tableLayoutPanelSaveSettingsForm.Controls.Add(this.checkBoxPrinterParameters, 0, 5);
      this.tableLayoutPanelSaveSettingsForm.Controls.Add(this.checkBoxOperators, 0, 4);
      this.tableLayoutPanelSaveSettingsForm.Controls.Add(this.checkBoxFooter, 0, 3);
      this.tableLayoutPanelSaveSettingsForm.Controls.Add(this.checkBoxHeader, 0, 2);
      this.tableLayoutPanelSaveSettingsForm.Controls.Add(this.tableLayoutPanel2, 0, 0);
      this.tableLayoutPanelSaveSettingsForm.Controls.Add(this.tableLayoutPanelButtons, 1, 17);
      this.tableLayoutPanelSaveSettingsForm.Controls.Add(this.tableLayoutPanelSaveProgress, 0, 17);
      this.tableLayoutPanelSaveSettingsForm.Location = new System.Drawing.Point(0, 1);
      this.tableLayoutPanelSaveSettingsForm.Name = "tableLayoutPanelSaveSettingsForm";
      this.tableLayoutPanelSaveSettingsForm.RowCount = 18;
      this.tableLayoutPanelSaveSettingsForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
      this.tableLayoutPanelSaveSettingsForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanelSaveSettingsForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanelSaveSettingsForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanelSaveSettingsForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanelSaveSettingsForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanelSaveSettingsForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanelSaveSettingsForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanelSaveSettingsForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanelSaveSettingsForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanelSaveSettingsForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanelSaveSettingsForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanelSaveSettingsForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanelSaveSettingsForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanelSaveSettingsForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanelSaveSettingsForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanelSaveSettingsForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
      this.tableLayoutPanelSaveSettingsForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanelSaveSettingsForm.Size = new System.Drawing.Size(754, 585);
      this.tableLayoutPanelSaveSettingsForm.TabIndex = 0;
      // 
      // checkBoxTK302Paper
      // 
      this.checkBoxTK302Paper.AutoSize = true;
      this.checkBoxTK302Paper.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkBoxTK302Paper.Dock = System.Windows.Forms.DockStyle.Fill;
      this.checkBoxTK302Paper.Location = new System.Drawing.Point(3, 403);
      this.checkBoxTK302Paper.Name = "checkBoxTK302Paper";
      this.checkBoxTK302Paper.Size = new System.Drawing.Size(174, 24);
      this.checkBoxTK302Paper.TabIndex = 29;
      this.checkBoxTK302Paper.Text = "Paper Settings (TK302-FB)";
      this.checkBoxTK302Paper.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkBoxTK302Paper.Translatable = true;
      this.checkBoxTK302Paper.UseVisualStyleBackColor = true;
      // 
      // checkBoxTK302rs232
      // 
      this.checkBoxTK302rs232.AutoSize = true;
      this.checkBoxTK302rs232.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkBoxTK302rs232.Dock = System.Windows.Forms.DockStyle.Fill;
      this.checkBoxTK302rs232.Location = new System.Drawing.Point(3, 373);
      this.checkBoxTK302rs232.Name = "checkBoxTK302rs232";
      this.checkBoxTK302rs232.Size = new System.Drawing.Size(174, 24);
      this.checkBoxTK302rs232.TabIndex = 28;
      this.checkBoxTK302rs232.Text = "RS232 Settings (TK302-FB)";
      this.checkBoxTK302rs232.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkBoxTK302rs232.Translatable = true;
      this.checkBoxTK302rs232.UseVisualStyleBackColor = true;
      // 
      // checkBoxSelectAll
      // 
      this.checkBoxSelectAll.AutoSize = true;
      this.checkBoxSelectAll.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkBoxSelectAll.Dock = System.Windows.Forms.DockStyle.Fill;
      this.checkBoxSelectAll.Location = new System.Drawing.Point(3, 43);
      this.checkBoxSelectAll.Name = "checkBoxSelectAll";
      this.checkBoxSelectAll.Size = new System.Drawing.Size(174, 24);
      this.checkBoxSelectAll.TabIndex = 27;
      this.checkBoxSelectAll.Text = "Select All";
      this.checkBoxSelectAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkBoxSelectAll.Translatable = true;
      this.checkBoxSelectAll.UseVisualStyleBackColor = true;
      this.checkBoxSelectAll.CheckedChanged += new System.EventHandler(this.SelectAll_CheckedChanged);
      // 
      // checkBoxCommunicationParameters
      // 
      this.checkBoxCommunicationParameters.AutoSize = true;
      this.checkBoxCommunicationParameters.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkBoxCommunicationParameters.Dock = System.Windows.Forms.DockStyle.Fill;
      this.checkBoxCommunicationParameters.Location = new System.Drawing.Point(3, 343);
      this.checkBoxCommunicationParameters.Name = "checkBoxCommunicationParameters";
      this.checkBoxCommunicationParameters.Size = new System.Drawing.Size(174, 24);
      this.checkBoxCommunicationParameters.TabIndex = 26;
      this.checkBoxCommunicationParameters.Text = "Communication Parameters";
      this.checkBoxCommunicationParameters.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkBoxCommunicationParameters.Translatable = true;
      this.checkBoxCommunicationParameters.UseVisualStyleBackColor = true;
      // 
      // checkBoxUSBProfile
      // 
      this.checkBoxUSBProfile.AutoSize = true;
      this.checkBoxUSBProfile.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkBoxUSBProfile.Dock = System.Windows.Forms.DockStyle.Fill;
      this.checkBoxUSBProfile.Location = new System.Drawing.Point(3, 313);
      this.checkBoxUSBProfile.Name = "checkBoxUSBProfile";
      this.checkBoxUSBProfile.Size = new System.Drawing.Size(174, 24);
      this.checkBoxUSBProfile.TabIndex = 25;
      this.checkBoxUSBProfile.Text = "USB Profile";
      this.checkBoxUSBProfile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkBoxUSBProfile.Translatable = true;
      this.checkBoxUSBProfile.UseVisualStyleBackColor = true;
      // 
      // checkBoxDepartments
      // 
      this.checkBoxDepartments.AutoSize = true;
      this.checkBoxDepartments.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkBoxDepartments.Dock = System.Windows.Forms.DockStyle.Fill;
      this.checkBoxDepartments.Location = new System.Drawing.Point(3, 283);
      this.checkBoxDepartments.Name = "checkBoxDepartments";
      this.checkBoxDepartments.Size = new System.Drawing.Size(174, 24);
      this.checkBoxDepartments.TabIndex = 24;
      this.checkBoxDepartments.Text = "Departments";
      this.checkBoxDepartments.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkBoxDepartments.Translatable = true;
      this.checkBoxDepartments.UseVisualStyleBackColor = true;
      // 
      // textBoxData
      // 
      this.textBoxData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.textBoxData.Location = new System.Drawing.Point(183, 40);
      this.textBoxData.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
      this.textBoxData.Multiline = true;
      this.textBoxData.Name = "textBoxData";
      this.textBoxData.ReadOnly = true;
      this.tableLayoutPanelSaveSettingsForm.SetRowSpan(this.textBoxData, 16);
      this.textBoxData.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.textBoxData.Size = new System.Drawing.Size(568, 505);
      this.textBoxData.TabIndex = 23;
      // 
      // checkBoxLogo
      // 
      this.checkBoxLogo.AutoSize = true;
      this.checkBoxLogo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkBoxLogo.Dock = System.Windows.Forms.DockStyle.Fill;
      this.checkBoxLogo.Location = new System.Drawing.Point(3, 463);
      this.checkBoxLogo.Name = "checkBoxLogo";
      this.checkBoxLogo.Size = new System.Drawing.Size(174, 24);
      this.checkBoxLogo.TabIndex = 22;
      this.checkBoxLogo.Text = "Images and Logo";
      this.checkBoxLogo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkBoxLogo.Translatable = true;
      this.checkBoxLogo.UseVisualStyleBackColor = true;
      // 
      // checkBoxTicketConfiguration
      // 
      this.checkBoxTicketConfiguration.AutoSize = true;
      this.checkBoxTicketConfiguration.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkBoxTicketConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
      this.checkBoxTicketConfiguration.Location = new System.Drawing.Point(3, 253);
      this.checkBoxTicketConfiguration.Name = "checkBoxTicketConfiguration";
      this.checkBoxTicketConfiguration.Size = new System.Drawing.Size(174, 24);
      this.checkBoxTicketConfiguration.TabIndex = 21;
      this.checkBoxTicketConfiguration.Text = "Ticket Configuration";
      this.checkBoxTicketConfiguration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkBoxTicketConfiguration.Translatable = true;
      this.checkBoxTicketConfiguration.UseVisualStyleBackColor = true;
      // 
      // checkBoxEthernetParameters
      // 
      this.checkBoxEthernetParameters.AutoSize = true;
      this.checkBoxEthernetParameters.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkBoxEthernetParameters.Dock = System.Windows.Forms.DockStyle.Fill;
      this.checkBoxEthernetParameters.Location = new System.Drawing.Point(3, 223);
      this.checkBoxEthernetParameters.Name = "checkBoxEthernetParameters";
      this.checkBoxEthernetParameters.Size = new System.Drawing.Size(174, 24);
      this.checkBoxEthernetParameters.TabIndex = 19;
      this.checkBoxEthernetParameters.Text = "Ethernet Parameters";
      this.checkBoxEthernetParameters.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkBoxEthernetParameters.Translatable = true;
      this.checkBoxEthernetParameters.UseVisualStyleBackColor = true;
      // 
      // checkBoxOFDParameters
      // 
      this.checkBoxOFDParameters.AutoSize = true;
      this.checkBoxOFDParameters.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkBoxOFDParameters.Dock = System.Windows.Forms.DockStyle.Fill;
      this.checkBoxOFDParameters.Location = new System.Drawing.Point(3, 193);
      this.checkBoxOFDParameters.Name = "checkBoxOFDParameters";
      this.checkBoxOFDParameters.Size = new System.Drawing.Size(174, 24);
      this.checkBoxOFDParameters.TabIndex = 17;
      this.checkBoxOFDParameters.Text = "OFD Parameters";
      this.checkBoxOFDParameters.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkBoxOFDParameters.Translatable = true;
      this.checkBoxOFDParameters.UseVisualStyleBackColor = true;
      // 
      // checkBoxPrinterParameters
      // 
      this.checkBoxPrinterParameters.AutoSize = true;
      this.checkBoxPrinterParameters.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkBoxPrinterParameters.Dock = System.Windows.Forms.DockStyle.Fill;
      this.checkBoxPrinterParameters.Location = new System.Drawing.Point(3, 163);
      this.checkBoxPrinterParameters.Name = "checkBoxPrinterParameters";
      this.checkBoxPrinterParameters.Size = new System.Drawing.Size(174, 24);
      this.checkBoxPrinterParameters.TabIndex = 15;
      this.checkBoxPrinterParameters.Text = "Printer Parameters";
      this.checkBoxPrinterParameters.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkBoxPrinterParameters.Translatable = true;
      this.checkBoxPrinterParameters.UseVisualStyleBackColor = true;
      // 
      // checkBoxOperators
      // 
      this.checkBoxOperators.AutoSize = true;
      this.checkBoxOperators.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkBoxOperators.Dock = System.Windows.Forms.DockStyle.Fill;
      this.checkBoxOperators.Location = new System.Drawing.Point(3, 133);
      this.checkBoxOperators.Name = "checkBoxOperators";
      this.checkBoxOperators.Size = new System.Drawing.Size(174, 24);
      this.checkBoxOperators.TabIndex = 13;
      this.checkBoxOperators.Text = "Operators";
      this.checkBoxOperators.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkBoxOperators.Translatable = true;
      this.checkBoxOperators.UseVisualStyleBackColor = true;
      // 
      // checkBoxFooter
      // 
      this.checkBoxFooter.AutoSize = true;
      this.checkBoxFooter.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkBoxFooter.Dock = System.Windows.Forms.DockStyle.Fill;
      this.checkBoxFooter.Location = new System.Drawing.Point(3, 103);
      this.checkBoxFooter.Name = "checkBoxFooter";
      this.checkBoxFooter.Size = new System.Drawing.Size(174, 24);
      this.checkBoxFooter.TabIndex = 11;
      this.checkBoxFooter.Text = "Footer";
      this.checkBoxFooter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkBoxFooter.Translatable = true;
      this.checkBoxFooter.UseVisualStyleBackColor = true;
      // 
      // checkBoxHeader
      // 
      this.checkBoxHeader.AutoSize = true;
      this.checkBoxHeader.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkBoxHeader.Dock = System.Windows.Forms.DockStyle.Fill;
      this.checkBoxHeader.Location = new System.Drawing.Point(3, 73);
      this.checkBoxHeader.Name = "checkBoxHeader";
      this.checkBoxHeader.Size = new System.Drawing.Size(174, 24);
      this.checkBoxHeader.TabIndex = 9;
      this.checkBoxHeader.Text = "Header";
      this.checkBoxHeader.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkBoxHeader.Translatable = true;
      this.checkBoxHeader.UseVisualStyleBackColor = true;
      // 
      // tableLayoutPanel2
      // 
      this.tableLayoutPanel2.ColumnCount = 4;
      this.tableLayoutPanelSaveSettingsForm.SetColumnSpan(this.tableLayoutPanel2, 2);
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel2.Controls.Add(this.buttonUpdate, 3, 0);
      this.tableLayoutPanel2.Controls.Add(this.buttonLoadFromFile, 2, 0);
      this.tableLayoutPanel2.Controls.Add(this.buttonRefresh, 0, 0);
      this.tableLayoutPanel2.Controls.Add(this.buttonSaveToFile, 1, 0);
      this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
      this.tableLayoutPanel2.Name = "tableLayoutPanel2";
      this.tableLayoutPanel2.RowCount = 1;
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
      this.tableLayoutPanel2.Size = new System.Drawing.Size(748, 34);
      this.tableLayoutPanel2.TabIndex = 8;
      // 
      // buttonUpdate
      // 
      this.buttonUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
      this.buttonUpdate.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.buttonUpdate.FlatAppearance.BorderSize = 2;
      this.buttonUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.buttonUpdate.Location = new System.Drawing.Point(567, 3);
      this.buttonUpdate.Name = "buttonUpdate";
      this.buttonUpdate.Size = new System.Drawing.Size(175, 28);
      this.buttonUpdate.TabIndex = 8;
      this.buttonUpdate.Text = "Save to Device";
      this.buttonUpdate.Translatable = true;
      this.buttonUpdate.UseVisualStyleBackColor = true;
      this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
      // 
      // buttonLoadFromFile
      // 
      this.buttonLoadFromFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
      this.buttonLoadFromFile.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.buttonLoadFromFile.FlatAppearance.BorderSize = 2;
      this.buttonLoadFromFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.buttonLoadFromFile.Location = new System.Drawing.Point(380, 3);
      this.buttonLoadFromFile.Name = "buttonLoadFromFile";
      this.buttonLoadFromFile.Size = new System.Drawing.Size(175, 28);
      this.buttonLoadFromFile.TabIndex = 7;
      this.buttonLoadFromFile.Text = "Load from File";
      this.buttonLoadFromFile.Translatable = true;
      this.buttonLoadFromFile.UseVisualStyleBackColor = true;
      this.buttonLoadFromFile.Click += new System.EventHandler(this.buttonLoadFromFile_Click);
      // 
      // buttonRefresh
      // 
      this.buttonRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
      this.buttonRefresh.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.buttonRefresh.FlatAppearance.BorderSize = 2;
      this.buttonRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.buttonRefresh.Location = new System.Drawing.Point(6, 3);
      this.buttonRefresh.Name = "buttonRefresh";
      this.buttonRefresh.Size = new System.Drawing.Size(175, 28);
      this.buttonRefresh.TabIndex = 5;
      this.buttonRefresh.Text = "Load from Device";
      this.buttonRefresh.Translatable = true;
      this.buttonRefresh.UseVisualStyleBackColor = true;
      this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
      // 
      // buttonSaveToFile
      // 
      this.buttonSaveToFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
      this.buttonSaveToFile.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.buttonSaveToFile.FlatAppearance.BorderSize = 2;
      this.buttonSaveToFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.buttonSaveToFile.Location = new System.Drawing.Point(193, 3);
      this.buttonSaveToFile.Name = "buttonSaveToFile";
      this.buttonSaveToFile.Size = new System.Drawing.Size(175, 28);
      this.buttonSaveToFile.TabIndex = 6;
      this.buttonSaveToFile.Text = "Save to File";
      this.buttonSaveToFile.Translatable = true;
      this.buttonSaveToFile.UseVisualStyleBackColor = true;
      this.buttonSaveToFile.Click += new System.EventHandler(this.buttonSaveToFile_Click);
      // 
      // tableLayoutPanelButtons
      // 
      this.tableLayoutPanelButtons.ColumnCount = 2;
      this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanelButtons.Controls.Add(this.baseButtonClear, 0, 0);
      this.tableLayoutPanelButtons.Controls.Add(this.buttonExit, 1, 0);
      this.tableLayoutPanelButtons.Location = new System.Drawing.Point(181, 546);
      this.tableLayoutPanelButtons.Margin = new System.Windows.Forms.Padding(1);
      this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
      this.tableLayoutPanelButtons.RowCount = 1;
      this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanelButtons.Size = new System.Drawing.Size(568, 38);
      this.tableLayoutPanelButtons.TabIndex = 30;
      // 
      // baseButtonClear
      // 
      this.baseButtonClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
      this.baseButtonClear.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.baseButtonClear.FlatAppearance.BorderSize = 2;
      this.baseButtonClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.baseButtonClear.Location = new System.Drawing.Point(54, 3);
      this.baseButtonClear.Name = "baseButtonClear";
      this.baseButtonClear.Size = new System.Drawing.Size(175, 32);
      this.baseButtonClear.TabIndex = 8;
      this.baseButtonClear.Text = "Clear Log";
      this.baseButtonClear.Translatable = true;
      this.baseButtonClear.UseVisualStyleBackColor = true;
      this.baseButtonClear.Click += new System.EventHandler(this.baseButtonClear_Click);
      // 
      // buttonExit
      // 
      this.buttonExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
      this.buttonExit.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.buttonExit.FlatAppearance.BorderSize = 2;
      this.buttonExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.buttonExit.Location = new System.Drawing.Point(338, 3);
      this.buttonExit.Name = "buttonExit";
      this.buttonExit.Size = new System.Drawing.Size(175, 32);
      this.buttonExit.TabIndex = 7;
      this.buttonExit.Text = "Exit";
      this.buttonExit.Translatable = true;
      this.buttonExit.UseVisualStyleBackColor = true;
      this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
      // 
      // tableLayoutPanelSaveProgress
      // 
      this.tableLayoutPanelSaveProgress.ColumnCount = 1;
      this.tableLayoutPanelSaveProgress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanelSaveProgress.Controls.Add(this.labelSaveStep, 0, 0);
      this.tableLayoutPanelSaveProgress.Controls.Add(this.progressBarSaveSettings, 0, 1);
      this.tableLayoutPanelSaveProgress.Location = new System.Drawing.Point(0, 545);
      this.tableLayoutPanelSaveProgress.Margin = new System.Windows.Forms.Padding(0);
      this.tableLayoutPanelSaveProgress.Name = "tableLayoutPanelSaveProgress";
      this.tableLayoutPanelSaveProgress.RowCount = 2;
      this.tableLayoutPanelSaveProgress.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanelSaveProgress.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanelSaveProgress.Size = new System.Drawing.Size(180, 40);
      this.tableLayoutPanelSaveProgress.TabIndex = 31;
      // 
      // labelSaveStep
      // 
      this.labelSaveStep.AutoSize = true;
      this.labelSaveStep.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelSaveStep.Location = new System.Drawing.Point(3, 0);
      this.labelSaveStep.Name = "labelSaveStep";
      this.labelSaveStep.Size = new System.Drawing.Size(174, 20);
      this.labelSaveStep.TabIndex = 53;
      this.labelSaveStep.Text = "Step";
      this.labelSaveStep.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.labelSaveStep.Translatable = true;
      // 
      // progressBarSaveSettings
      // 
      this.progressBarSaveSettings.Location = new System.Drawing.Point(1, 21);
      this.progressBarSaveSettings.Margin = new System.Windows.Forms.Padding(1);
      this.progressBarSaveSettings.Name = "progressBarSaveSettings";
      this.progressBarSaveSettings.Size = new System.Drawing.Size(178, 17);
      this.progressBarSaveSettings.TabIndex = 0;
      // 
      // SaveSettingsToFileForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(753, 584);
      this.Controls.Add(this.tableLayoutPanelSaveSettingsForm);
      this.Name = "SaveSettingsToFileForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Save Settings";
      this.tableLayoutPanelSaveSettingsForm.ResumeLayout(false);
      this.tableLayoutPanelSaveSettingsForm.PerformLayout();
      this.tableLayoutPanel2.ResumeLayout(false);
      this.tableLayoutPanelButtons.ResumeLayout(false);
      this.tableLayoutPanelSaveProgress.ResumeLayout(false);
      this.tableLayoutPanelSaveProgress.PerformLayout();
      this.ResumeLayout(false);

    }
}
