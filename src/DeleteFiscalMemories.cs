/*
 * Dialog that, once the user confirms, asks the printer API to delete fiscal memory in one of four
 * modes, picked by the Tag of the clicked button. The firmware version decides which API overload
 * is called and whether the keep-data checkbox is enabled. Each result or error is shown in a
 * message box with localized text from Re6Cache. The caller must set PrinterAPI, OperatorPassword
 * and FWVersion before the form loads.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Custom.Fiscal.RUSProtocolAPI;
using Custom.Fiscal.RUSProtocolAPI.Enums;
using Custom.Fiscal.RUSProtocolTEST.Multilang;
using RUSProtocolTEST.Properties;

namespace Custom.Fiscal.RUSProtocolTEST
{
  public class DeleteFiscalMemories : BaseForm
  {
    #region Properties

    /// <summary>
    /// Read on Load and on every action click, so it must be non-null by then.
    /// </summary>
    public ProtocolAPI PrinterAPI { get; set; }
    public string OperatorPassword { get; set; }
    /// <summary>
    /// Compared against 40140 to choose between the two DeleteFiscalMemories overloads.
    /// </summary>
    public int FWVersion { get; set; }

    #endregion

    /// <summary>
    ///  Constructor initializes component.
    /// </summary>
    public DeleteFiscalMemories()
    {
      InitializeComponent();
      // Load runs before first display, so the checkbox state reflects the version already set.
      this.Load += DeleteFiscalMemories_Load;
    }

    /// <summary>
    /// Form Load
    /// </summary>
    private void DeleteFiscalMemories_Load(object sender, EventArgs e)
    {
      // With a closed port the checkbox keeps its designer state: enabled and checked.
      if (PrinterAPI.PortIsOpened)
      {
        // For example, 40139 disables the checkbox and 40140 enables it.
        if (FWVersion < 40140)
          checkBoxSaveData.Enabled = false;
        else
          checkBoxSaveData.Enabled = true;
      }
    }

    private void buttonExit_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void buttonAction_Click(object sender, EventArgs e)
    {
      if (PrinterAPI.PortIsOpened)
      {
        using (new DialogCenteringService(this))
        {
          if (MessageBox.Show(Re6Cache.Current.GetTextElement("ConfirmOperationMessage"), Re6Cache.Current.GetTextElement("ConfirmOperationTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
          {
            Button btn = sender as Button;

            // If the sender is not a button or has no Tag, the confirmed click does nothing
            // further.
            if (btn != null && btn.Tag != null)
            {
              // Any Tag other than "1" to "4" falls through to All.
              FMDeleteTypeEnum type = FMDeleteTypeEnum.All;

              switch (btn.Tag.ToString())
              {
                case "1":
                  type = FMDeleteTypeEnum.FM;
                  break;

                case "2":
                  type = FMDeleteTypeEnum.FMAndInternalFM;
                  break;

                case "3":
                  type = FMDeleteTypeEnum.All;
                  break;

                case "4":
                  type = FMDeleteTypeEnum.InternalFMAndFMReRegistration;
                  break;
              }

              // Older firmware uses the two-argument overload and ignores the checkbox.
              if (FWVersion < 40140)
              {
                var response = PrinterAPI.DeleteFiscalMemories(OperatorPassword, type);
                if (response != null && response.ErrorCode == 0)
                {
                  using (new DialogCenteringService(this))
                  {
                    MessageBox.Show(Re6Cache.Current.GetTextElement("UPDATE_OK"), Re6Cache.Current.GetTextElement("TitleInfo"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                  }
                }
                else
                {
                  using (new DialogCenteringService(this))
                  {
                    // A null response shows the generic E_UPDATE text. Otherwise the device error
                    // is shown, for example "Code 5: <description>".
                    MessageBox.Show(response == null ? Re6Cache.Current.GetTextElement("E_UPDATE") : String.Format("Code {0}: {1}", response.ErrorCode, response.ErrorDescription), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                  }
                }
              }
              else
              {
                if (FWVersion >= 40140)
                {
                  // The checkbox's Checked value is passed as the extra argument to the
                  // three-argument overload.
                  var response = PrinterAPI.DeleteFiscalMemories(OperatorPassword, type, checkBoxSaveData.Checked);
                  if (response != null && response.ErrorCode == 0)
                  {
                    using (new DialogCenteringService(this))
                    {
                      MessageBox.Show(Re6Cache.Current.GetTextElement("UPDATE_OK"), Re6Cache.Current.GetTextElement("TitleInfo"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                  }
                  else
                  {
                    using (new DialogCenteringService(this))
                    {
                      MessageBox.Show(response == null ? Re6Cache.Current.GetTextElement("E_UPDATE") : String.Format("Code {0}: {1}", response.ErrorCode, response.ErrorDescription), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                  }
                }
              }
            }
          }
        }
      }
      else
      {
        // No confirmation is asked when the port is closed; only this error is shown.
        using (new DialogCenteringService(this))
        {
          MessageBox.Show(Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
    }

    #region Designer
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
    private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonExit;
    private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonAction1;
    private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonAction2;
    private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonAction3;
    private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton buttonAction4;
    private Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox checkBoxSaveData;

    /// <summary>
    /// Disposes the designer component container, if one was created, before base disposal.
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
    /// Tags "1" to "4" on buttonAction1 to buttonAction4 drive the mode switch, and all four
    /// buttons share buttonAction_Click.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(DeleteFiscalMemories));
      this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
      this.checkBoxSaveData = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseCheckBox();
      this.buttonExit = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
      this.buttonAction3 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
      this.buttonAction4 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
      this.buttonAction2 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
      this.buttonAction1 = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
      this.tableLayoutPanelMain.SuspendLayout();
      this.SuspendLayout();
      // 
      // tableLayoutPanelMain
      // 
      this.tableLayoutPanelMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tableLayoutPanelMain.ColumnCount = 2;
      this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanelMain.Controls.Add(this.checkBoxSaveData, 0, 1);
      this.tableLayoutPanelMain.Controls.Add(this.buttonExit, 0, 4);
      this.tableLayoutPanelMain.Controls.Add(this.buttonAction3, 0, 3);
      this.tableLayoutPanelMain.Controls.Add(this.buttonAction4, 1, 3);
      this.tableLayoutPanelMain.Controls.Add(this.buttonAction2, 1, 2);
      this.tableLayoutPanelMain.Controls.Add(this.buttonAction1, 0, 2);
      this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
      this.tableLayoutPanelMain.RowCount = 5;
      this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
      this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
      this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 61F));
      this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanelMain.Size = new System.Drawing.Size(584, 261);
      this.tableLayoutPanelMain.TabIndex = 0;
      // 
      // checkBoxSaveData
      // 
      this.checkBoxSaveData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.checkBoxSaveData.AutoSize = true;
      this.checkBoxSaveData.Checked = true;
      this.checkBoxSaveData.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBoxSaveData.Location = new System.Drawing.Point(178, 23);
      this.checkBoxSaveData.Name = "checkBoxSaveData";
      this.checkBoxSaveData.Size = new System.Drawing.Size(111, 54);
      this.checkBoxSaveData.TabIndex = 1;
      this.checkBoxSaveData.Text = "Keep Saved Data";
      this.checkBoxSaveData.Translatable = true;
      this.checkBoxSaveData.UseVisualStyleBackColor = true;
      // 
      // buttonExit
      // 
      this.buttonExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
      this.tableLayoutPanelMain.SetColumnSpan(this.buttonExit, 2);
      this.buttonExit.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.buttonExit.FlatAppearance.BorderSize = 2;
      this.buttonExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.buttonExit.Location = new System.Drawing.Point(204, 203);
      this.buttonExit.Name = "buttonExit";
      this.buttonExit.Size = new System.Drawing.Size(175, 55);
      this.buttonExit.TabIndex = 6;
      this.buttonExit.Text = "Exit";
      this.buttonExit.Translatable = true;
      this.buttonExit.UseVisualStyleBackColor = true;
      this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
      // 
      // buttonAction3
      // 
      this.buttonAction3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonAction3.Location = new System.Drawing.Point(39, 143);
      this.buttonAction3.Name = "buttonAction3";
      this.buttonAction3.Size = new System.Drawing.Size(250, 54);
      this.buttonAction3.TabIndex = 4;
      this.buttonAction3.Tag = "3";
      this.buttonAction3.Text = "Copy FM Data into Internal FM";
      this.buttonAction3.Translatable = true;
      this.buttonAction3.UseVisualStyleBackColor = true;
      this.buttonAction3.Click += new System.EventHandler(this.buttonAction_Click);
      // 
      // buttonAction4
      // 
      this.buttonAction4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
      this.buttonAction4.Location = new System.Drawing.Point(295, 143);
      this.buttonAction4.Name = "buttonAction4";
      this.buttonAction4.Size = new System.Drawing.Size(250, 54);
      this.buttonAction4.TabIndex = 5;
      this.buttonAction4.Tag = "4";
      this.buttonAction4.Text = "Internal FM as NOT Fiscal Memory and Second FM Registration";
      this.buttonAction4.Translatable = true;
      this.buttonAction4.UseVisualStyleBackColor = true;
      this.buttonAction4.Click += new System.EventHandler(this.buttonAction_Click);
      // 
      // buttonAction2
      // 
      this.buttonAction2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
      this.buttonAction2.Location = new System.Drawing.Point(295, 83);
      this.buttonAction2.Name = "buttonAction2";
      this.buttonAction2.Size = new System.Drawing.Size(250, 54);
      this.buttonAction2.TabIndex = 3;
      this.buttonAction2.Tag = "2";
      this.buttonAction2.Text = "Delete FM and Internal FM";
      this.buttonAction2.Translatable = true;
      this.buttonAction2.UseVisualStyleBackColor = true;
      this.buttonAction2.Click += new System.EventHandler(this.buttonAction_Click);
      // 
      // buttonAction1
      // 
      this.buttonAction1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonAction1.Location = new System.Drawing.Point(39, 83);
      this.buttonAction1.Name = "buttonAction1";
      this.buttonAction1.Size = new System.Drawing.Size(250, 54);
      this.buttonAction1.TabIndex = 2;
      this.buttonAction1.Tag = "1";
      this.buttonAction1.Text = "Delete FM";
      this.buttonAction1.Translatable = true;
      this.buttonAction1.UseVisualStyleBackColor = true;
      this.buttonAction1.Click += new System.EventHandler(this.buttonAction_Click);
      // 
      // DeleteFiscalMemories
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(584, 261);
      this.ControlBox = false;
      this.Controls.Add(this.tableLayoutPanelMain);
      this.Icon = global::RUSProtocolTEST.Properties.Resources.Icon;
      this.Name = "DeleteFiscalMemories";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Delete Fiscal Memories";
      this.tableLayoutPanelMain.ResumeLayout(false);
      this.tableLayoutPanelMain.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion

  }
}
