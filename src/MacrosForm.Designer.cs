namespace Custom.Fiscal.RUSProtocolTEST
{
    partial class MacrosForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.buttonPlayMacros = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.textBoxMacrosLog = new System.Windows.Forms.TextBox();
            this.buttonLoadFile = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonClearMacros = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonExit = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.tableLayoutPanelMacrosFormMain = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonClearMacrosLog = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.buttonSaveMacrosLog = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonStopMacros = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonSaveMacros = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.labelStep = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.progressBarMacros = new System.Windows.Forms.ProgressBar();
            this.labelPercent = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.currentMacrosCount = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.baseButtonMacrosFromFile = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
            this.richTextBoxMacros = new System.Windows.Forms.RichTextBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.macrosDelay = new System.Windows.Forms.TextBox();
            this.macrosCount = new System.Windows.Forms.TextBox();
            this.baseLabel1 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.baseLabel2 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxStopOnError = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
            this.tableLayoutPanelMacrosFormMain.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonPlayMacros
            // 
            this.buttonPlayMacros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonPlayMacros.Location = new System.Drawing.Point(776, 189);
            this.buttonPlayMacros.Name = "buttonPlayMacros";
            this.buttonPlayMacros.Size = new System.Drawing.Size(124, 56);
            this.buttonPlayMacros.TabIndex = 1;
            this.buttonPlayMacros.Tag = "2";
            this.buttonPlayMacros.Text = "Play Macros";
            this.buttonPlayMacros.Translatable = true;
            this.buttonPlayMacros.UseVisualStyleBackColor = true;
            this.buttonPlayMacros.Click += new System.EventHandler(this.buttonPlayMacros_Click);
            // 
            // textBoxMacrosLog
            // 
            this.tableLayoutPanelMacrosFormMain.SetColumnSpan(this.textBoxMacrosLog, 2);
            this.textBoxMacrosLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxMacrosLog.Location = new System.Drawing.Point(3, 377);
            this.textBoxMacrosLog.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.textBoxMacrosLog.MaxLength = 200000;
            this.textBoxMacrosLog.Multiline = true;
            this.textBoxMacrosLog.Name = "textBoxMacrosLog";
            this.textBoxMacrosLog.ReadOnly = true;
            this.textBoxMacrosLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxMacrosLog.Size = new System.Drawing.Size(903, 132);
            this.textBoxMacrosLog.TabIndex = 9;
            // 
            // buttonLoadFile
            // 
            this.buttonLoadFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonLoadFile.Location = new System.Drawing.Point(776, 3);
            this.buttonLoadFile.Name = "buttonLoadFile";
            this.buttonLoadFile.Size = new System.Drawing.Size(124, 56);
            this.buttonLoadFile.TabIndex = 0;
            this.buttonLoadFile.Tag = "1";
            this.buttonLoadFile.Text = "Load file";
            this.buttonLoadFile.Translatable = true;
            this.buttonLoadFile.UseVisualStyleBackColor = true;
            this.buttonLoadFile.Click += new System.EventHandler(this.buttonLoadFile_Click);
            // 
            // buttonClearMacros
            // 
            this.buttonClearMacros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonClearMacros.Location = new System.Drawing.Point(3, 3);
            this.buttonClearMacros.Name = "buttonClearMacros";
            this.buttonClearMacros.Size = new System.Drawing.Size(120, 49);
            this.buttonClearMacros.TabIndex = 3;
            this.buttonClearMacros.Tag = "4";
            this.buttonClearMacros.Text = "Clear Macros";
            this.buttonClearMacros.Translatable = true;
            this.buttonClearMacros.UseVisualStyleBackColor = true;
            this.buttonClearMacros.Click += new System.EventHandler(this.buttonClearMacros_Click);
            // 
            // buttonExit
            // 
            this.buttonExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonExit.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonExit.FlatAppearance.BorderSize = 2;
            this.buttonExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExit.Location = new System.Drawing.Point(812, 512);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(94, 46);
            this.buttonExit.TabIndex = 4;
            this.buttonExit.Text = "Close";
            this.buttonExit.Translatable = true;
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // tableLayoutPanelMacrosFormMain
            // 
            this.tableLayoutPanelMacrosFormMain.ColumnCount = 2;
            this.tableLayoutPanelMacrosFormMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelMacrosFormMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelMacrosFormMain.Controls.Add(this.textBoxMacrosLog, 0, 1);
            this.tableLayoutPanelMacrosFormMain.Controls.Add(this.buttonExit, 1, 2);
            this.tableLayoutPanelMacrosFormMain.Controls.Add(this.tableLayoutPanel1, 0, 2);
            this.tableLayoutPanelMacrosFormMain.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanelMacrosFormMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMacrosFormMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMacrosFormMain.Name = "tableLayoutPanelMacrosFormMain";
            this.tableLayoutPanelMacrosFormMain.RowCount = 3;
            this.tableLayoutPanelMacrosFormMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 74.0668F));
            this.tableLayoutPanelMacrosFormMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.9332F));
            this.tableLayoutPanelMacrosFormMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tableLayoutPanelMacrosFormMain.Size = new System.Drawing.Size(909, 561);
            this.tableLayoutPanelMacrosFormMain.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.buttonClearMacrosLog, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonSaveMacrosLog, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 512);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(803, 46);
            this.tableLayoutPanel1.TabIndex = 12;
            // 
            // buttonClearMacrosLog
            // 
            this.buttonClearMacrosLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonClearMacrosLog.Location = new System.Drawing.Point(113, 3);
            this.buttonClearMacrosLog.Name = "buttonClearMacrosLog";
            this.buttonClearMacrosLog.Size = new System.Drawing.Size(175, 40);
            this.buttonClearMacrosLog.TabIndex = 11;
            this.buttonClearMacrosLog.Text = "Clear Log";
            this.buttonClearMacrosLog.Translatable = true;
            this.buttonClearMacrosLog.UseVisualStyleBackColor = true;
            this.buttonClearMacrosLog.Click += new System.EventHandler(this.buttonClearMacrosLog_Click);
            // 
            // buttonSaveMacrosLog
            // 
            this.buttonSaveMacrosLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonSaveMacrosLog.Location = new System.Drawing.Point(514, 3);
            this.buttonSaveMacrosLog.Name = "buttonSaveMacrosLog";
            this.buttonSaveMacrosLog.Size = new System.Drawing.Size(175, 40);
            this.buttonSaveMacrosLog.TabIndex = 12;
            this.buttonSaveMacrosLog.Text = "Save Log";
            this.buttonSaveMacrosLog.Translatable = true;
            this.buttonSaveMacrosLog.UseVisualStyleBackColor = true;
            this.buttonSaveMacrosLog.Click += new System.EventHandler(this.buttonSaveMacrosLog_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanelMacrosFormMain.SetColumnSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel2.Controls.Add(this.buttonLoadFile, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.buttonStopMacros, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.baseButtonMacrosFromFile, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.richTextBoxMacros, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.buttonPlayMacros, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel4, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel6, 1, 5);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 6;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20.00001F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(903, 371);
            this.tableLayoutPanel2.TabIndex = 13;
            // 
            // buttonStopMacros
            // 
            this.buttonStopMacros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonStopMacros.Location = new System.Drawing.Point(776, 251);
            this.buttonStopMacros.Name = "buttonStopMacros";
            this.buttonStopMacros.Size = new System.Drawing.Size(124, 56);
            this.buttonStopMacros.TabIndex = 2;
            this.buttonStopMacros.Tag = "3";
            this.buttonStopMacros.Text = "Stop Macros";
            this.buttonStopMacros.Translatable = true;
            this.buttonStopMacros.UseVisualStyleBackColor = true;
            this.buttonStopMacros.Click += new System.EventHandler(this.buttonStopMacros_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 6;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel3.Controls.Add(this.buttonClearMacros, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.buttonSaveMacros, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel5, 2, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 313);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(767, 55);
            this.tableLayoutPanel3.TabIndex = 3;
            // 
            // buttonSaveMacros
            // 
            this.buttonSaveMacros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSaveMacros.Location = new System.Drawing.Point(130, 3);
            this.buttonSaveMacros.Name = "buttonSaveMacros";
            this.buttonSaveMacros.Size = new System.Drawing.Size(120, 49);
            this.buttonSaveMacros.TabIndex = 4;
            this.buttonSaveMacros.Text = "Save Macros";
            this.buttonSaveMacros.Translatable = true;
            this.buttonSaveMacros.UseVisualStyleBackColor = true;
            this.buttonSaveMacros.Click += new System.EventHandler(this.buttonSaveMacros_Click);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel3.SetColumnSpan(this.tableLayoutPanel5, 4);
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.47525F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 72.52475F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel5.Controls.Add(this.labelStep, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.progressBarMacros, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelPercent, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.currentMacrosCount, 0, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(257, 3);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(507, 49);
            this.tableLayoutPanel5.TabIndex = 8;
            // 
            // labelStep
            // 
            this.labelStep.AutoSize = true;
            this.labelStep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelStep.Location = new System.Drawing.Point(3, 0);
            this.labelStep.Name = "labelStep";
            this.labelStep.Size = new System.Drawing.Size(105, 24);
            this.labelStep.TabIndex = 7;
            this.labelStep.Text = "STEP";
            this.labelStep.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelStep.Translatable = true;
            // 
            // progressBarMacros
            // 
            this.progressBarMacros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarMacros.Location = new System.Drawing.Point(114, 3);
            this.progressBarMacros.Name = "progressBarMacros";
            this.progressBarMacros.Size = new System.Drawing.Size(289, 18);
            this.progressBarMacros.TabIndex = 5;
            // 
            // labelPercent
            // 
            this.labelPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPercent.AutoSize = true;
            this.labelPercent.Location = new System.Drawing.Point(409, 5);
            this.labelPercent.Name = "labelPercent";
            this.labelPercent.Size = new System.Drawing.Size(95, 13);
            this.labelPercent.TabIndex = 6;
            this.labelPercent.Text = "PB: %%";
            this.labelPercent.Translatable = true;
            // 
            // currentMacrosCount
            // 
            this.currentMacrosCount.AutoSize = true;
            this.currentMacrosCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.currentMacrosCount.Location = new System.Drawing.Point(3, 24);
            this.currentMacrosCount.Name = "currentMacrosCount";
            this.currentMacrosCount.Size = new System.Drawing.Size(105, 25);
            this.currentMacrosCount.TabIndex = 8;
            this.currentMacrosCount.Text = "Run 0/0";
            this.currentMacrosCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.currentMacrosCount.Translatable = true;
            // 
            // baseButtonMacrosFromFile
            // 
            this.baseButtonMacrosFromFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.baseButtonMacrosFromFile.Location = new System.Drawing.Point(776, 65);
            this.baseButtonMacrosFromFile.Name = "baseButtonMacrosFromFile";
            this.baseButtonMacrosFromFile.Size = new System.Drawing.Size(124, 56);
            this.baseButtonMacrosFromFile.TabIndex = 12;
            this.baseButtonMacrosFromFile.Text = "Macros from File";
            this.baseButtonMacrosFromFile.Translatable = true;
            this.baseButtonMacrosFromFile.UseVisualStyleBackColor = true;
            this.baseButtonMacrosFromFile.Click += new System.EventHandler(this.baseButtonMacrosFromFile_Click);
            // 
            // richTextBoxMacros
            // 
            this.richTextBoxMacros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxMacros.Location = new System.Drawing.Point(3, 3);
            this.richTextBoxMacros.Name = "richTextBoxMacros";
            this.tableLayoutPanel2.SetRowSpan(this.richTextBoxMacros, 5);
            this.richTextBoxMacros.Size = new System.Drawing.Size(767, 304);
            this.richTextBoxMacros.TabIndex = 11;
            this.richTextBoxMacros.Text = "";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.48092F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 72.51908F));
            this.tableLayoutPanel4.Controls.Add(this.macrosDelay, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.macrosCount, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.baseLabel1, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.baseLabel2, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(776, 127);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(124, 56);
            this.tableLayoutPanel4.TabIndex = 13;
            // 
            // macrosDelay
            // 
            this.macrosDelay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.macrosDelay.Location = new System.Drawing.Point(37, 3);
            this.macrosDelay.Name = "macrosDelay";
            this.macrosDelay.Size = new System.Drawing.Size(84, 20);
            this.macrosDelay.TabIndex = 0;
            this.macrosDelay.Text = "1000";
            // 
            // macrosCount
            // 
            this.macrosCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.macrosCount.Location = new System.Drawing.Point(37, 31);
            this.macrosCount.Name = "macrosCount";
            this.macrosCount.Size = new System.Drawing.Size(84, 20);
            this.macrosCount.TabIndex = 1;
            this.macrosCount.Text = "1";
            // 
            // baseLabel1
            // 
            this.baseLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.baseLabel1.AutoSize = true;
            this.baseLabel1.Location = new System.Drawing.Point(3, 7);
            this.baseLabel1.Name = "baseLabel1";
            this.baseLabel1.Size = new System.Drawing.Size(28, 13);
            this.baseLabel1.TabIndex = 2;
            this.baseLabel1.Text = "ms";
            this.baseLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.baseLabel1.Translatable = true;
            // 
            // baseLabel2
            // 
            this.baseLabel2.AutoSize = true;
            this.baseLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.baseLabel2.Location = new System.Drawing.Point(3, 28);
            this.baseLabel2.Name = "baseLabel2";
            this.baseLabel2.Size = new System.Drawing.Size(28, 28);
            this.baseLabel2.TabIndex = 3;
            this.baseLabel2.Text = "N:";
            this.baseLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.baseLabel2.Translatable = true;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.checkBoxStopOnError, 0, 0);
            this.tableLayoutPanel6.Location = new System.Drawing.Point(776, 313);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(124, 55);
            this.tableLayoutPanel6.TabIndex = 14;
            // 
            // checkBoxStopOnError
            // 
            this.checkBoxStopOnError.AutoSize = true;
            this.checkBoxStopOnError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxStopOnError.Location = new System.Drawing.Point(3, 3);
            this.checkBoxStopOnError.Name = "checkBoxStopOnError";
            this.checkBoxStopOnError.Size = new System.Drawing.Size(118, 21);
            this.checkBoxStopOnError.TabIndex = 0;
            this.checkBoxStopOnError.Text = "Stop on Error";
            this.checkBoxStopOnError.Translatable = true;
            this.checkBoxStopOnError.UseVisualStyleBackColor = true;
            // 
            // MacrosForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(909, 561);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanelMacrosFormMain);
            this.Icon = global::RUSProtocolTEST.Properties.Resources.Icon;
            this.Name = "MacrosForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Macros";
            this.Load += new System.EventHandler(this.MacrosForm_Load);
            this.tableLayoutPanelMacrosFormMain.ResumeLayout(false);
            this.tableLayoutPanelMacrosFormMain.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonPlayMacros;
        private System.Windows.Forms.TextBox textBoxMacrosLog;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMacrosFormMain;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonExit;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonClearMacros;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonLoadFile;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonStopMacros;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonClearMacrosLog;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonSaveMacrosLog;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonSaveMacros;
        private System.Windows.Forms.ProgressBar progressBarMacros;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelPercent;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel labelStep;
        private System.Windows.Forms.RichTextBox richTextBoxMacros;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton baseButtonMacrosFromFile;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TextBox macrosDelay;
        private System.Windows.Forms.TextBox macrosCount;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel baseLabel1;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel baseLabel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel currentMacrosCount;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxStopOnError;
    }
}
