/*
 * Shows a dialog that reads a printer's RS232 settings through PrinterAPI, lets the user change
 * them in drop-down lists, and writes them back. When the form loads, it fills the handshake list
 * and, if the port is open, fetches the current settings at once. Refresh turns the numeric codes
 * in the response into list texts through the set helpers. Update turns the selected texts back
 * into codes through the get helpers, sends them and then reboots the printer. Matching is by
 * exact text, so each get/set pair must agree with the item strings listed in InitializeComponent.
 */
using System;
using System.Windows.Forms;
using Custom.Fiscal.RUSProtocolAPI;
using Custom.Fiscal.RUSProtocolAPI.Enums;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;

namespace Custom.Fiscal.RUSProtocolTEST
{
   /// <summary>
   /// PrinterAPI must be set before the form loads, because the Load handler reads PortIsOpened on
   /// it straight away.
   /// </summary>
   public class TK302RS232ParametersForm : Multilang.BaseForm
   {
      #region Members
      private System.ComponentModel.IContainer components;

      private const string COMBO_VALUE_MEMBER_LABEL = "Value";
      private const string COMBO_DISPLAY_MEMBER_LABEL = "Description";
      #endregion //Members
      private Multilang.BaseButton buttonRS232Refresh;
      private Multilang.BaseLabel labelBaudrate;
      private ComboBox comboBoxBaudrate;
      private Multilang.BaseLabel labelBitNumber;
      private ComboBox comboBoxBitNumber;
      private ComboBox comboBoxBusyCondition;
      private Multilang.BaseLabel labelBusyCondition;
      private ComboBox comboBoxHandshaking;
      private Multilang.BaseLabel labelHandshaking;
      private ComboBox comboBoxParity;
      private Multilang.BaseLabel labelParity;
      private Multilang.BaseButton buttonRS232Update;
      private Multilang.BaseButton buttonExit;
      private TableLayoutPanel tableLayoutPanelTK302Parameters;
      /// <summary>
      /// Every device call goes through this object and passes OperatorPassword as its first
      /// argument.
      /// </summary>
      public ProtocolAPI PrinterAPI { get; set; }
      public string OperatorPassword { get; set; }
      public int FWVersion { get; set; }

      public TK302RS232ParametersForm()
      {
         InitializeComponent();
         // The refresh runs at Load rather than in the constructor, so PrinterAPI and
         // OperatorPassword can be set after construction and still be in place for the first
         // read.
         Load += TK302RS232ParametersForm_Load;
      }

      /// <summary>
      /// The items are enum values, not strings, so Refresh can select response.Handshake directly
      /// and Update can recover the value from the shown text with Enum.Parse.
      /// </summary>
      private void SetHandshake(object obj)
      {
         ((ComboBox)obj).Items.Add(TK302HandshakeEnum.None);
         ((ComboBox)obj).Items.Add(TK302HandshakeEnum.XON_XOFF);

         if (((ComboBox)obj).Items.Count > 0)
         {
            ((ComboBox)obj).SelectedIndex = 0;
         }
      }

      private void TK302RS232ParametersForm_Load(object sender, EventArgs e)
      {
         SetHandshake(comboBoxHandshaking);

         // Index 0 selects "7", because the designer lists "7" before "8". Both lists get a
         // default before any refresh.
         comboBoxBitNumber.SelectedIndex = 0;
         comboBoxHandshaking.SelectedIndex = 0;

         if (PrinterAPI.PortIsOpened)
         {
            // The refresh runs only when the port is open, so opening the form with a closed port
            // shows no error box. The call goes straight to the same handler as the Refresh
            // button.
            buttonRS232Refresh_Click(buttonRS232Refresh, EventArgs.Empty);
         }
         
      }

      /// <summary>
      /// Turns the shown speed into the device code, for example "38400" gives 6. Any unlisted or
      /// empty text gives 0, and Update rejects a 0 as invalid input.
      /// </summary>
      private int getComboBaudrateValue()
      {
         int ret = 0;

         switch (comboBoxBaudrate.Text)
         {
            case "9600":
               ret = 4;
               break;
            case "19200":
               ret = 5;
               break;
            case "38400":
               ret = 6;
               break;
            case "57600":
               ret = 7;
               break;
            case "115200":
               ret = 8;
               break;
         }

         return ret;
      }

      /// <summary>
      /// This is the reverse of getComboBaudrateValue. A code outside 4 to 8 leaves str empty, and
      /// an empty string matches no list item.
      /// </summary>
      private void setComboBaudrateValue(int value)
      {
         string str = "";

         switch (value)
         {
            case 4:
               str = "9600";
               break;
            case 5:
               str = "19200";
               break;
            case 6:
               str = "38400";
               break;
            case 7:
               str = "57600";
               break;
            case 8:
               str = "115200";
               break;
         }

         comboBoxBaudrate.SelectedItem = str;
      }

      /// <summary>
      /// "8" gives 0 and "7" gives 1. Because ret starts at 0, any other text also produces the
      /// 8-bit code, so Update checks the text separately.
      /// </summary>
      private int getComboBoxBitNumberValue()
      {
         int ret = 0;

         switch (comboBoxBitNumber.Text)
         {
            case "8":
               ret = 0;
               break;
            case "7":
               ret = 1;
               break;
         }

         return ret;
      }

      private void setComboBoxBitNumberValue(int value)
      {
         string str = "";

         switch (value)
         {
            case 0:
               str = "8";
               break;
            case 1:
               str = "7";
               break;
         }

         comboBoxBitNumber.SelectedItem = str;
      }

      /// <summary>
      /// The codes do not follow the list order, which is None, Odd, Even. "Even" gives 1 although
      /// it is the third item, so this mapping must stay text-based.
      /// </summary>
      private int getComboBoxParityValue()
      {
         int ret = 0;

         switch (comboBoxParity.Text)
         {
            case "None":
               ret = 0;
               break;
            case "Even":
               ret = 1;
               break;
            case "Odd":
               ret = 2;
               break;
         }

         return ret;
      }
      private void setComboBoxParityValue(int value)
      {
         string str = "";

         switch (value)
         {
            case 0:
               str = "None";
               break;
            case 1:
               str = "Even";
               break;
            case 2:
               str = "Odd";
               break;
         }

         comboBoxParity.SelectedItem = str;
      }

      /// <summary>
      /// The case labels must match the designer's item strings character for character. Change
      /// both together, or a selection will silently fall back to 0.
      /// </summary>
      private int getComboBoxBusyConditionValue()
      {
         int ret = 0;

         switch (comboBoxBusyCondition.Text)
         {
            case "RxFull":
               ret = 0;
               break;
            case "Offilne/RxFull":
               ret = 1;
               break;
         }

         return ret;
      }
      /// <summary>
      /// An unknown code leaves str empty, which matches neither listed item.
      /// </summary>
      private void setComboBoxBusyConditionValue(int value)
      {
         string str = "";

         switch (value)
         {
            case 0:
               str = "RxFull";
               break;
            case 1:
               str = "Offilne/RxFull";
               break;
         }

         comboBoxBusyCondition.SelectedItem = str;
      }

      /// <summary>
      /// The same handler serves the Refresh button and the automatic call from Load. A null
      /// response or a non-zero ErrorCode leaves the lists unchanged and shows a fixed English
      /// message.
      /// </summary>
      private void buttonRS232Refresh_Click(object sender, EventArgs e)
      {
         if (PrinterAPI.PortIsOpened)
         {
            APIGetTK302RS232ConfigurationResponse response = PrinterAPI.GetTK302RS232Configuration(OperatorPassword);

            if (response != null && response.ErrorCode == 0)
            {
               setComboBaudrateValue(response.Baudrate);
               setComboBoxBitNumberValue(response.DataLength);
               // The response value is compared against the enum objects added by SetHandshake,
               // not against strings.
               comboBoxHandshaking.SelectedItem = response.Handshake;
               setComboBoxParityValue(response.Parity);
               setComboBoxBusyConditionValue(response.BusyCondition);
            }
            else
            {
               // The helper sits in a using block so it is disposed as soon as the message box
               // closes.
               using (new DialogCenteringService(this))
               {
                  MessageBox.Show("Get Communication Configuration error", Multilang.Re6Cache.Current.GetTextElement("TitleError"),
                                              MessageBoxButtons.OK,
                                              MessageBoxIcon.Error);
               }
            }
         }
         else
         {
            using (new DialogCenteringService(this))
            {
               MessageBox.Show(Multilang.Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"), Multilang.Re6Cache.Current.GetTextElement("TitleError"),
                                           MessageBoxButtons.OK,
                                           MessageBoxIcon.Error);
            }
         }
      }

      private void buttonExit_Click(object sender, EventArgs e)
      {
         Close();
      }

      /// <summary>
      /// Reads every list first, then validates, then sends the settings. The printer reboots only
      /// when the device reports ErrorCode 0.
      /// </summary>
      private void buttonRS232Update_Click(object sender, EventArgs e)
      {
         if (PrinterAPI.PortIsOpened)
         {
            bool isIntegerFormatOK = true;

            // Enum.Parse throws if Text is not an enum name, so this line relies on Load having
            // selected a handshake item.
            TK302HandshakeEnum handshake = (TK302HandshakeEnum)Enum.Parse(typeof(TK302HandshakeEnum), comboBoxHandshaking.Text);
            int baudrate = this.getComboBaudrateValue();
            int bitNumber = this.getComboBoxBitNumberValue();
            int parity = this.getComboBoxParityValue();
            int busyCondition = this.getComboBoxBusyConditionValue();
            int buf = 0;
            // The parsed number is not used. The check stops the update when the bit-number
            // text is not an integer, as with an empty selection, or when no listed speed is selected.
            if (!int.TryParse(comboBoxBitNumber.Text, out buf) || baudrate == 0)
            {
               isIntegerFormatOK = false;
            }

            if (isIntegerFormatOK)
            {
               APIBaseResponse response = PrinterAPI.SetTK302RS232Configuration(OperatorPassword
                                                      , baudrate
                                                      , bitNumber
                                                      , parity
                                                      , handshake
                                                      , busyCondition);

               if (response != null && response.ErrorCode == 0)
               {
                  // The success box appears once this call returns, whatever the call returned.
                  PrinterAPI.PrinterReboot(OperatorPassword);
                  using (new DialogCenteringService(this))
                  {
                     MessageBox.Show(Multilang.Re6Cache.Current.GetTextElement("UPDATE_OK"), Multilang.Re6Cache.Current.GetTextElement("TitleInfo"),
                              MessageBoxButtons.OK,
                              MessageBoxIcon.Information);
                  }
               }
               else
               {
                  using (new DialogCenteringService(this))
                  {
                     // A null response gets the localized generic text. Otherwise the device's own
                     // code and description are shown, for example "Code 5: ...".
                     MessageBox.Show((response == null) ? Multilang.Re6Cache.Current.GetTextElement("E_UPDATE") : string.Format("Code {0}: {1}", response.ErrorCode, response.ErrorDescription),
                        Multilang.Re6Cache.Current.GetTextElement("TitleError"),
                                              MessageBoxButtons.OK,
                                              MessageBoxIcon.Error);
                  }
               }
            }
            else
            {
               using (new DialogCenteringService(this))
               {
                  MessageBox.Show(this, Multilang.Re6Cache.Current.GetTextElement("E_INCORRECT_FORMAT"), Multilang.Re6Cache.Current.GetTextElement("TitleError"),
                                       MessageBoxButtons.OK,
                                       MessageBoxIcon.Error);
               }
            }
         }
         else
         {
            using (new DialogCenteringService(this))
            {
               MessageBox.Show(Multilang.Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"), Multilang.Re6Cache.Current.GetTextElement("TitleError"),
                                           MessageBoxButtons.OK,
                                           MessageBoxIcon.Error);
            }
         }
      }

      /// <summary>
      /// Disposes the designer component container before the base form cleanup.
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
      /// Builds a ten-row, two-column table with labels in column 0 and lists in column 1, and the
      /// Exit button spanning both columns in the last row. The item strings set here are the texts
      /// the get and set helpers compare against. The handshake list gets no items here because
      /// Load fills it.
      /// </summary>
      private void InitializeComponent()
      {
         this.tableLayoutPanelTK302Parameters = new System.Windows.Forms.TableLayoutPanel();
         this.buttonExit = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
         this.buttonRS232Update = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
         this.comboBoxBusyCondition = new System.Windows.Forms.ComboBox();
         this.labelBusyCondition = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
         this.comboBoxHandshaking = new System.Windows.Forms.ComboBox();
         this.labelHandshaking = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
         this.comboBoxParity = new System.Windows.Forms.ComboBox();
         this.labelParity = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
         this.comboBoxBitNumber = new System.Windows.Forms.ComboBox();
         this.labelBitNumber = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
         this.comboBoxBaudrate = new System.Windows.Forms.ComboBox();
         this.labelBaudrate = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
         this.buttonRS232Refresh = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
         this.tableLayoutPanelTK302Parameters.SuspendLayout();
         this.SuspendLayout();
         // 
         // tableLayoutPanelTK302Parameters
         // 
         this.tableLayoutPanelTK302Parameters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.tableLayoutPanelTK302Parameters.ColumnCount = 2;
         this.tableLayoutPanelTK302Parameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.93198F));
         this.tableLayoutPanelTK302Parameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.15873F));
         this.tableLayoutPanelTK302Parameters.Controls.Add(this.buttonExit, 0, 9);
         this.tableLayoutPanelTK302Parameters.Controls.Add(this.buttonRS232Update, 1, 0);
         this.tableLayoutPanelTK302Parameters.Controls.Add(this.comboBoxBusyCondition, 1, 5);
         this.tableLayoutPanelTK302Parameters.Controls.Add(this.labelBusyCondition, 0, 5);
         this.tableLayoutPanelTK302Parameters.Controls.Add(this.comboBoxHandshaking, 1, 4);
         this.tableLayoutPanelTK302Parameters.Controls.Add(this.labelHandshaking, 0, 4);
         this.tableLayoutPanelTK302Parameters.Controls.Add(this.comboBoxParity, 1, 3);
         this.tableLayoutPanelTK302Parameters.Controls.Add(this.labelParity, 0, 3);
         this.tableLayoutPanelTK302Parameters.Controls.Add(this.comboBoxBitNumber, 1, 2);
         this.tableLayoutPanelTK302Parameters.Controls.Add(this.labelBitNumber, 0, 2);
         this.tableLayoutPanelTK302Parameters.Controls.Add(this.comboBoxBaudrate, 1, 1);
         this.tableLayoutPanelTK302Parameters.Controls.Add(this.labelBaudrate, 0, 1);
         this.tableLayoutPanelTK302Parameters.Controls.Add(this.buttonRS232Refresh, 0, 0);
         this.tableLayoutPanelTK302Parameters.Location = new System.Drawing.Point(1, 2);
         this.tableLayoutPanelTK302Parameters.Name = "tableLayoutPanelTK302Parameters";
         this.tableLayoutPanelTK302Parameters.RowCount = 10;
         this.tableLayoutPanelTK302Parameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
         this.tableLayoutPanelTK302Parameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.451613F));
         this.tableLayoutPanelTK302Parameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.34767F));
         this.tableLayoutPanelTK302Parameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.810036F));
         this.tableLayoutPanelTK302Parameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.243728F));
         this.tableLayoutPanelTK302Parameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.243728F));
         this.tableLayoutPanelTK302Parameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.34767F));
         this.tableLayoutPanelTK302Parameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.885304F));
         this.tableLayoutPanelTK302Parameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 27.24014F));
         this.tableLayoutPanelTK302Parameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
         this.tableLayoutPanelTK302Parameters.Size = new System.Drawing.Size(883, 558);
         this.tableLayoutPanelTK302Parameters.TabIndex = 0;
         // 
         // buttonExit
         // 
         this.buttonExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
         this.tableLayoutPanelTK302Parameters.SetColumnSpan(this.buttonExit, 2);
         this.buttonExit.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
         this.buttonExit.FlatAppearance.BorderSize = 2;
         this.buttonExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.buttonExit.Location = new System.Drawing.Point(354, 503);
         this.buttonExit.Name = "buttonExit";
         this.buttonExit.Size = new System.Drawing.Size(175, 52);
         this.buttonExit.TabIndex = 1;
         this.buttonExit.Text = "Exit";
         this.buttonExit.Translatable = true;
         this.buttonExit.UseVisualStyleBackColor = true;
         this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
         // 
         // buttonRS232Update
         // 
         this.buttonRS232Update.Anchor = System.Windows.Forms.AnchorStyles.None;
         this.buttonRS232Update.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
         this.buttonRS232Update.FlatAppearance.BorderSize = 2;
         this.buttonRS232Update.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.buttonRS232Update.Location = new System.Drawing.Point(573, 3);
         this.buttonRS232Update.Name = "buttonRS232Update";
         this.buttonRS232Update.Size = new System.Drawing.Size(175, 50);
         this.buttonRS232Update.TabIndex = 24;
         this.buttonRS232Update.Text = "Update";
         this.buttonRS232Update.Translatable = true;
         this.buttonRS232Update.UseVisualStyleBackColor = true;
         this.buttonRS232Update.Click += new System.EventHandler(this.buttonRS232Update_Click);
         // 
         // comboBoxBusyCondition
         // 
         this.comboBoxBusyCondition.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.comboBoxBusyCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.comboBoxBusyCondition.FormattingEnabled = true;
         this.comboBoxBusyCondition.Items.AddRange(new object[] {
            "RxFull",
            "Offilne/RxFull"});
         this.comboBoxBusyCondition.Location = new System.Drawing.Point(442, 229);
         this.comboBoxBusyCondition.Name = "comboBoxBusyCondition";
         this.comboBoxBusyCondition.Size = new System.Drawing.Size(172, 21);
         this.comboBoxBusyCondition.TabIndex = 23;
         // 
         // labelBusyCondition
         // 
         this.labelBusyCondition.AutoSize = true;
         this.labelBusyCondition.Dock = System.Windows.Forms.DockStyle.Fill;
         this.labelBusyCondition.Location = new System.Drawing.Point(3, 217);
         this.labelBusyCondition.Name = "labelBusyCondition";
         this.labelBusyCondition.Size = new System.Drawing.Size(433, 46);
         this.labelBusyCondition.TabIndex = 22;
         this.labelBusyCondition.Text = "Busy Condition";
         this.labelBusyCondition.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.labelBusyCondition.Translatable = true;
         // 
         // comboBoxHandshaking
         // 
         this.comboBoxHandshaking.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.comboBoxHandshaking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.comboBoxHandshaking.FormattingEnabled = true;
         this.comboBoxHandshaking.Location = new System.Drawing.Point(442, 183);
         this.comboBoxHandshaking.Name = "comboBoxHandshaking";
         this.comboBoxHandshaking.Size = new System.Drawing.Size(172, 21);
         this.comboBoxHandshaking.TabIndex = 21;
         // 
         // labelHandshaking
         // 
         this.labelHandshaking.AutoSize = true;
         this.labelHandshaking.Dock = System.Windows.Forms.DockStyle.Fill;
         this.labelHandshaking.Location = new System.Drawing.Point(3, 171);
         this.labelHandshaking.Name = "labelHandshaking";
         this.labelHandshaking.Size = new System.Drawing.Size(433, 46);
         this.labelHandshaking.TabIndex = 20;
         this.labelHandshaking.Text = "Handshaking";
         this.labelHandshaking.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.labelHandshaking.Translatable = true;
         // 
         // comboBoxParity
         // 
         this.comboBoxParity.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.comboBoxParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.comboBoxParity.FormattingEnabled = true;
         this.comboBoxParity.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
         this.comboBoxParity.Location = new System.Drawing.Point(442, 141);
         this.comboBoxParity.Name = "comboBoxParity";
         this.comboBoxParity.Size = new System.Drawing.Size(172, 21);
         this.comboBoxParity.TabIndex = 19;
         // 
         // labelParity
         // 
         this.labelParity.AutoSize = true;
         this.labelParity.Dock = System.Windows.Forms.DockStyle.Fill;
         this.labelParity.Location = new System.Drawing.Point(3, 133);
         this.labelParity.Name = "labelParity";
         this.labelParity.Size = new System.Drawing.Size(433, 38);
         this.labelParity.TabIndex = 18;
         this.labelParity.Text = "Parity";
         this.labelParity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.labelParity.Translatable = true;
         // 
         // comboBoxBitNumber
         // 
         this.comboBoxBitNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.comboBoxBitNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.comboBoxBitNumber.FormattingEnabled = true;
         this.comboBoxBitNumber.Items.AddRange(new object[] {
            "7",
            "8"});
         this.comboBoxBitNumber.Location = new System.Drawing.Point(442, 102);
         this.comboBoxBitNumber.Name = "comboBoxBitNumber";
         this.comboBoxBitNumber.Size = new System.Drawing.Size(172, 21);
         this.comboBoxBitNumber.TabIndex = 17;
         // 
         // labelBitNumber
         // 
         this.labelBitNumber.AutoSize = true;
         this.labelBitNumber.Dock = System.Windows.Forms.DockStyle.Fill;
         this.labelBitNumber.Location = new System.Drawing.Point(3, 92);
         this.labelBitNumber.Name = "labelBitNumber";
         this.labelBitNumber.Size = new System.Drawing.Size(433, 41);
         this.labelBitNumber.TabIndex = 16;
         this.labelBitNumber.Text = "Bit Number";
         this.labelBitNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.labelBitNumber.Translatable = true;
         // 
         // comboBoxBaudrate
         // 
         this.comboBoxBaudrate.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.comboBoxBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.comboBoxBaudrate.FormattingEnabled = true;
         this.comboBoxBaudrate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
         this.comboBoxBaudrate.Location = new System.Drawing.Point(442, 63);
         this.comboBoxBaudrate.Name = "comboBoxBaudrate";
         this.comboBoxBaudrate.Size = new System.Drawing.Size(172, 21);
         this.comboBoxBaudrate.TabIndex = 15;
         // 
         // labelBaudrate
         // 
         this.labelBaudrate.AutoSize = true;
         this.labelBaudrate.Dock = System.Windows.Forms.DockStyle.Fill;
         this.labelBaudrate.Location = new System.Drawing.Point(3, 56);
         this.labelBaudrate.Name = "labelBaudrate";
         this.labelBaudrate.Size = new System.Drawing.Size(433, 36);
         this.labelBaudrate.TabIndex = 8;
         this.labelBaudrate.Text = "Baudrate";
         this.labelBaudrate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.labelBaudrate.Translatable = true;
         // 
         // buttonRS232Refresh
         // 
         this.buttonRS232Refresh.Anchor = System.Windows.Forms.AnchorStyles.None;
         this.buttonRS232Refresh.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
         this.buttonRS232Refresh.FlatAppearance.BorderSize = 2;
         this.buttonRS232Refresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.buttonRS232Refresh.Location = new System.Drawing.Point(132, 3);
         this.buttonRS232Refresh.Name = "buttonRS232Refresh";
         this.buttonRS232Refresh.Size = new System.Drawing.Size(175, 50);
         this.buttonRS232Refresh.TabIndex = 5;
         this.buttonRS232Refresh.Text = "Refresh";
         this.buttonRS232Refresh.Translatable = true;
         this.buttonRS232Refresh.UseVisualStyleBackColor = true;
         this.buttonRS232Refresh.Click += new System.EventHandler(this.buttonRS232Refresh_Click);
         // 
         // TK302RS232ParametersForm
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(884, 561);
         this.Controls.Add(this.tableLayoutPanelTK302Parameters);
         this.Name = "TK302RS232ParametersForm";
         this.RightToLeftLayout = true;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "TK302-FB RS232 Parameters";
         this.tableLayoutPanelTK302Parameters.ResumeLayout(false);
         this.tableLayoutPanelTK302Parameters.PerformLayout();
         this.ResumeLayout(false);

      }
   }
}
