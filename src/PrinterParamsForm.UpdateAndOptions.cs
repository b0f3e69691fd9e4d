/*
 * Backs the printer-parameters form: it sends the edited settings to a connected printer, fills
 * the option combo boxes, keeps linked checkboxes consistent, and stacks bitmaps vertically into a
 * single image. The combo fillers load two-column code/description DataTables that the update
 * handler later reads back through SelectedValue, so they must run before an update is attempted.
 * Changing the font type rebuilds the printing-mode list. Every checkbox handler ends by clicking
 * the preview button so the preview follows the current flags. The static bitmap helpers draw
 * their inputs top to bottom and dispose them once the combined image is built.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using Custom.Fiscal.RUSProtocolAPI;
using Custom.Fiscal.RUSProtocolAPI.Enums;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;
using Custom.Fiscal.RUSProtocolTEST.Multilang;


namespace Custom.Fiscal.RUSProtocolTEST
{
    public partial class PrinterParamsForm : BaseForm
    {

        #region Events


        private void buttonExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reads every control first, then picks one SetPrinterParameters overload from the
        /// firmware number and the model string, and shows the outcome in a message box. If the
        /// port is closed, nothing is read or sent and only the not-opened error appears.
        /// </summary>
        private void buttonUpdate_Click(object sender, EventArgs e)
        {

            if (PrinterAPI.PortIsOpened)
            {

                 // Every value below is read whatever overload is chosen later. The three
                 // file-related combo boxes therefore need a selected value even when the printer
                 // never receives it, or the unboxing casts below throw.
                 int printerEnergyValue = GetComboPrinterEnergyValue();
                int printerSpeedValue = GetComboPrinterSpeedValue();
                int bottomLineFeed = (int)numericBottomLineFeed.Value;
                int interLine = (int)numericInterlineCompression.Value;
                uint ticketFormatBit = GetTicketFormatValue();
                uint ticketFormatBit2 = GetTicketFormat2Value();
                int isCutterActive = this.checkBoxCutterEnabled.Checked ? 1 : 0;
                // SelectedValue is the boxed Int32 from the table's value column. Unboxing it
                // straight to the enum works only because a boxed int may be unboxed to an enum
                // whose underlying type is int.
                DirectoryConfigurationEnum directoryConfiguration = (DirectoryConfigurationEnum)this.comboBoxDirectoryConfiguration.SelectedValue;
                FilenameConfigurationEnum filenameConfiguration = (FilenameConfigurationEnum)this.comboBoxFilenameConfiguration.SelectedValue;
                FilenameExtensionEnum filenameExtension = (FilenameExtensionEnum)this.comboBoxFilenameExtension.SelectedValue;
                // The three firmware ranges below (under 40130, 40130 up to 50200, and 50200 or
                // more) cover every int, so one branch always replaces this placeholder response.
                APIBaseResponse response = new APIBaseResponse(0);
                if (FWVersion < 40130)
                {
                    response = PrinterAPI.SetPrinterParameters(OperatorPassword, printerEnergyValue, printerSpeedValue, bottomLineFeed, interLine, ticketFormatBit, isCutterActive);
                }
                else if ((FWVersion >= 40130) && (FWVersion < 50200))
                {
                    // Models are matched by substring in the order written, so a model string
                    // containing both "Q3X" and "VKP" takes the Q3X branch. For example, firmware
                    // 45000 with a "Q3X" model sends the same seven arguments as firmware below
                    // 40130.
                    if (PrinterModel.Contains("Q3X"))
                    {
                        response = PrinterAPI.SetPrinterParameters(OperatorPassword, printerEnergyValue, printerSpeedValue, bottomLineFeed, interLine, ticketFormatBit, isCutterActive);
                    }
                    else if (PrinterModel.Contains("VKP"))
                    {
                        // In this range the VKP call leaves out the cutter flag but sends the
                        // directory, filename and extension settings.
                        response = PrinterAPI.SetPrinterParameters(OperatorPassword, printerEnergyValue, printerSpeedValue, bottomLineFeed, interLine, ticketFormatBit, directoryConfiguration, filenameConfiguration, filenameExtension);
                    }
                    else
                    {
                        // Any other model in this range sends both the cutter flag and the three
                        // file settings, but still not the second ticket-format word.
                        response = PrinterAPI.SetPrinterParameters(OperatorPassword, printerEnergyValue, printerSpeedValue, bottomLineFeed, interLine, ticketFormatBit, isCutterActive, directoryConfiguration, filenameConfiguration, filenameExtension);
                    }
                   
                }
                else if (FWVersion >= 50200)
                {
                    // From 50200 on, ticketFormatBit2 is added, except in the "302" branch. For
                    // example, firmware 50200 with a "VKP" model sends both format words and the
                    // file settings but no cutter flag.
                    if (PrinterModel.Contains("Q3X"))
                    {
                        response = PrinterAPI.SetPrinterParameters(OperatorPassword, printerEnergyValue, printerSpeedValue, bottomLineFeed, interLine, ticketFormatBit, ticketFormatBit2, isCutterActive, directoryConfiguration, filenameConfiguration, filenameExtension);
                    }
                    else if (PrinterModel.Contains("VKP"))
                    {
                        response = PrinterAPI.SetPrinterParameters(OperatorPassword, printerEnergyValue, printerSpeedValue, bottomLineFeed, interLine, ticketFormatBit, ticketFormatBit2, directoryConfiguration, filenameConfiguration, filenameExtension);
                    }
                    else if (PrinterModel.Contains("302"))
                    {
                        // A "302" model keeps the middle-range argument list: the cutter flag and
                        // file settings, without the second format word.
                        response = PrinterAPI.SetPrinterParameters(OperatorPassword, printerEnergyValue, printerSpeedValue, bottomLineFeed, interLine, ticketFormatBit, isCutterActive, directoryConfiguration, filenameConfiguration, filenameExtension);
                    }
                    else
                    {
                        response = PrinterAPI.SetPrinterParameters(OperatorPassword, printerEnergyValue, printerSpeedValue, bottomLineFeed, interLine, ticketFormatBit, ticketFormatBit2, isCutterActive, directoryConfiguration, filenameConfiguration, filenameExtension);
                    }

                }


                

                // Error code 0 is the only success case. A null response gets the generic
                // localized update error, because it carries no code or description to show.
                if (response != null && response.ErrorCode == 0)
                {
                    using (new DialogCenteringService(this))
                    {
                        MessageBox.Show(Re6Cache.Current.GetTextElement("UPDATE_OK"),
                                         Re6Cache.Current.GetTextElement("TitleInfo"),
                                         MessageBoxButtons.OK,
                                         MessageBoxIcon.Information);
                    }
                }
                else
                {
                    using (new DialogCenteringService(this))
                    {

                        // The non-null failure text is built from the response's own code and
                        // description, e.g. "Code 5: <description>", and this format string is not
                        // localized.
                        MessageBox.Show(response == null ? Re6Cache.Current.GetTextElement("E_UPDATE") :
                                        String.Format("Code {0}: {1}", response.ErrorCode, response.ErrorDescription),
                                         Re6Cache.Current.GetTextElement("TitleError"),
                                         MessageBoxButtons.OK,
                                         MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                using (new DialogCenteringService(this))
                {
                    MessageBox.Show(Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"),
                                         Re6Cache.Current.GetTextElement("TitleError"),
                                         MessageBoxButtons.OK,
                                         MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Rebuilds the printing-mode choices each time it is called. The table keeps its columns
        /// after the first call and has only its rows replaced. The four flags select which modes
        /// appear, always in the order 3, 2, 1, 0. obj must be a ComboBox or the casts at the end
        /// throw.
        /// </summary>
        private void ModeOfPrint(object obj, bool always, bool never, bool auto, bool limited)
        {

            // The columns are created on every call but added only while the table is missing
            // them. This lets the font-type handler call the method again without a
            // duplicate-column error.
            DataColumn codeColumn = new DataColumn();
            codeColumn.DataType = Type.GetType("System.Int32");
            codeColumn.ColumnName = PrinterParamsForm.COMBO_VALUE_MEMBER_LABEL;
            if (this.tableSetModeOfPrintEnum.Columns.Count == 0)
            {
                this.tableSetModeOfPrintEnum.Columns.Add(codeColumn);
            }
            DataColumn descriptionColumn = new DataColumn();
            descriptionColumn.DataType = Type.GetType("System.String");
            descriptionColumn.ColumnName = PrinterParamsForm.COMBO_DISPLAY_MEMBER_LABEL;
            if (this.tableSetModeOfPrintEnum.Columns.Count == 1)
            {
                this.tableSetModeOfPrintEnum.Columns.Add(descriptionColumn);
            }
            // Clearing the rows before adding the requested ones stops a repeat call from stacking
            // a second copy of the list.
            this.tableSetModeOfPrintEnum.Rows.Clear();
            if (always)
            {
                DataRow newRow1 = tableSetModeOfPrintEnum.NewRow();
                newRow1[PrinterParamsForm.COMBO_VALUE_MEMBER_LABEL] = 3;
                newRow1[PrinterParamsForm.COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("AlwaysPrintNumber");
                tableSetModeOfPrintEnum.Rows.Add(newRow1);
            }
            if (never)
            {
                DataRow newRow2 = tableSetModeOfPrintEnum.NewRow();
                newRow2[PrinterParamsForm.COMBO_VALUE_MEMBER_LABEL] = 2;
                newRow2[PrinterParamsForm.COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("NeverPrintNumber");
                tableSetModeOfPrintEnum.Rows.Add(newRow2);
            }
            if (auto)
            {
                DataRow newRow1 = tableSetModeOfPrintEnum.NewRow();
                newRow1[PrinterParamsForm.COMBO_VALUE_MEMBER_LABEL] = 1;
                newRow1[PrinterParamsForm.COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("PrintNumberIfPossible");
                tableSetModeOfPrintEnum.Rows.Add(newRow1);
            }
            if (limited)
            {
                DataRow newRow0 = tableSetModeOfPrintEnum.NewRow();
                newRow0[PrinterParamsForm.COMBO_VALUE_MEMBER_LABEL] = 0;
                newRow0[PrinterParamsForm.COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("PrintNumberwithLineLimited");
                tableSetModeOfPrintEnum.Rows.Add(newRow0);
            }

            ((ComboBox)obj).DisplayMember = PrinterParamsForm.COMBO_DISPLAY_MEMBER_LABEL;
            ((ComboBox)obj).ValueMember = PrinterParamsForm.COMBO_VALUE_MEMBER_LABEL;
            ((ComboBox)obj).DataSource = tableSetModeOfPrintEnum;
        }

        /// <summary>
        /// Fills the directory-configuration combo with codes 0 to 3. Unlike ModeOfPrint, it adds
        /// columns without checking, so each table can be filled only once. A second call would
        /// fail on the duplicate column name.
        /// </summary>
        private void DirectoryConfiguration(object obj)
        {

            DataColumn codeColumn = new DataColumn();
            codeColumn.DataType = Type.GetType("System.Int32");
            codeColumn.ColumnName = PrinterParamsForm.COMBO_VALUE_MEMBER_LABEL;
            this.tableSetDirectoryConfigurationEnum.Columns.Add(codeColumn);
            DataColumn descriptionColumn = new DataColumn();
            descriptionColumn.DataType = Type.GetType("System.String");
            descriptionColumn.ColumnName = PrinterParamsForm.COMBO_DISPLAY_MEMBER_LABEL;
            this.tableSetDirectoryConfigurationEnum.Columns.Add(descriptionColumn);

            // One row variable is reused: NewRow creates a fresh detached row each time, and
            // Rows.Add attaches it before the variable is pointed at the next one.
            DataRow newRow = tableSetDirectoryConfigurationEnum.NewRow();
            newRow[PrinterParamsForm.COMBO_VALUE_MEMBER_LABEL] = 0;
            newRow[PrinterParamsForm.COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("MaximumSpeed");
            tableSetDirectoryConfigurationEnum.Rows.Add(newRow);
            newRow = tableSetDirectoryConfigurationEnum.NewRow();
            newRow[PrinterParamsForm.COMBO_VALUE_MEMBER_LABEL] = 1;
            newRow[PrinterParamsForm.COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("HighSpeed");
            tableSetDirectoryConfigurationEnum.Rows.Add(newRow);
            newRow = tableSetDirectoryConfigurationEnum.NewRow();
            newRow[PrinterParamsForm.COMBO_VALUE_MEMBER_LABEL] = 2;
            newRow[PrinterParamsForm.COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("LowSpeed");
            tableSetDirectoryConfigurationEnum.Rows.Add(newRow);
            newRow = tableSetDirectoryConfigurationEnum.NewRow();
            newRow[PrinterParamsForm.COMBO_VALUE_MEMBER_LABEL] = 3;
            newRow[PrinterParamsForm.COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("MinimumSpeed");
            tableSetDirectoryConfigurationEnum.Rows.Add(newRow);

            ((ComboBox)obj).DisplayMember = PrinterParamsForm.COMBO_DISPLAY_MEMBER_LABEL;
            ((ComboBox)obj).ValueMember = PrinterParamsForm.COMBO_VALUE_MEMBER_LABEL;
            ((ComboBox)obj).DataSource = tableSetDirectoryConfigurationEnum;
        }

        /// <summary>
        /// Fills the filename-configuration combo with codes 0 to 3. The update handler casts the
        /// chosen code to FilenameConfigurationEnum. The same one-call rule applies, because the
        /// columns are added without checking.
        /// </summary>
        private void FilenameConfiguration(object obj)
        {

            DataColumn codeColumn = new DataColumn();
            codeColumn.DataType = Type.GetType("System.Int32");
            codeColumn.ColumnName = PrinterParamsForm.COMBO_VALUE_MEMBER_LABEL;
            this.tableSetFilenameConfigurationEnum.Columns.Add(codeColumn);
            DataColumn descriptionColumn = new DataColumn();
            descriptionColumn.DataType = Type.GetType("System.String");
            descriptionColumn.ColumnName = PrinterParamsForm.COMBO_DISPLAY_MEMBER_LABEL;
            this.tableSetFilenameConfigurationEnum.Columns.Add(descriptionColumn);

            DataRow newRow = tableSetFilenameConfigurationEnum.NewRow();
            newRow[PrinterParamsForm.COMBO_VALUE_MEMBER_LABEL] = 0;
            newRow[PrinterParamsForm.COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("Document");
            tableSetFilenameConfigurationEnum.Rows.Add(newRow);
            newRow = tableSetFilenameConfigurationEnum.NewRow();
            newRow[PrinterParamsForm.COMBO_VALUE_MEMBER_LABEL] = 1;
            newRow[PrinterParamsForm.COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("Type_Document");
            tableSetFilenameConfigurationEnum.Rows.Add(newRow);
            newRow = tableSetFilenameConfigurationEnum.NewRow();
            newRow[PrinterParamsForm.COMBO_VALUE_MEMBER_LABEL] = 2;
            newRow[PrinterParamsForm.COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("Session_Document");
            tableSetFilenameConfigurationEnum.Rows.Add(newRow);
            newRow = tableSetFilenameConfigurationEnum.NewRow();
            newRow[PrinterParamsForm.COMBO_VALUE_MEMBER_LABEL] = 3;
            newRow[PrinterParamsForm.COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("Session_Type_Document");
            tableSetFilenameConfigurationEnum.Rows.Add(newRow);

            ((ComboBox)obj).DisplayMember = PrinterParamsForm.COMBO_DISPLAY_MEMBER_LABEL;
            ((ComboBox)obj).ValueMember = PrinterParamsForm.COMBO_VALUE_MEMBER_LABEL;
            ((ComboBox)obj).DataSource = tableSetFilenameConfigurationEnum;
        }

        /// <summary>
        /// Offers a single extension, code 0, so this combo has exactly one choice. Its
        /// SelectedValue is still read and cast on every update.
        /// </summary>
        private void FilenameExtension(object obj)
        {

            DataColumn codeColumn = new DataColumn();
            codeColumn.DataType = Type.GetType("System.Int32");
            codeColumn.ColumnName = PrinterParamsForm.COMBO_VALUE_MEMBER_LABEL;
            this.tableSetFilenameExtensionEnum.Columns.Add(codeColumn);
            DataColumn descriptionColumn = new DataColumn();
            descriptionColumn.DataType = Type.GetType("System.String");
            descriptionColumn.ColumnName = PrinterParamsForm.COMBO_DISPLAY_MEMBER_LABEL;
            this.tableSetFilenameExtensionEnum.Columns.Add(descriptionColumn);

            DataRow newRow = tableSetFilenameExtensionEnum.NewRow();
            newRow[PrinterParamsForm.COMBO_VALUE_MEMBER_LABEL] = 0;
            newRow[PrinterParamsForm.COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("TXT");
            tableSetFilenameExtensionEnum.Rows.Add(newRow);

            ((ComboBox)obj).DisplayMember = PrinterParamsForm.COMBO_DISPLAY_MEMBER_LABEL;
            ((ComboBox)obj).ValueMember = PrinterParamsForm.COMBO_VALUE_MEMBER_LABEL;
            ((ComboBox)obj).DataSource = tableSetFilenameExtensionEnum;
        }

        /// <summary>
        /// Fills the font combo with code 0 for automatic selection, followed by fonts 1 to 5.
        /// Automatic selection must stay at index 0, because comboBoxFontType_SelectedIndexChanged
        /// treats any index above 0 as a specific font.
        /// </summary>
        private void FontType(object obj)
        {

            DataColumn codeColumn = new DataColumn();
            codeColumn.DataType = Type.GetType("System.Int32");
            codeColumn.ColumnName = PrinterParamsForm.COMBO_VALUE_MEMBER_LABEL;
            this.tableSetFontTypeEnum.Columns.Add(codeColumn);
            DataColumn descriptionColumn = new DataColumn();
            descriptionColumn.DataType = Type.GetType("System.String");
            descriptionColumn.ColumnName = PrinterParamsForm.COMBO_DISPLAY_MEMBER_LABEL;
            this.tableSetFontTypeEnum.Columns.Add(descriptionColumn);


            DataRow newRow = tableSetFontTypeEnum.NewRow();
            newRow[PrinterParamsForm.COMBO_VALUE_MEMBER_LABEL] = 0;
            newRow[PrinterParamsForm.COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("Auto");
            tableSetFontTypeEnum.Rows.Add(newRow);
            newRow = tableSetFontTypeEnum.NewRow();
            newRow[PrinterParamsForm.COMBO_VALUE_MEMBER_LABEL] = 1;
            newRow[PrinterParamsForm.COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("Font1");
            tableSetFontTypeEnum.Rows.Add(newRow);
            newRow = tableSetFontTypeEnum.NewRow();
            newRow[PrinterParamsForm.COMBO_VALUE_MEMBER_LABEL] = 2;
            newRow[PrinterParamsForm.COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("Font2");
            tableSetFontTypeEnum.Rows.Add(newRow);
            newRow = tableSetFontTypeEnum.NewRow();
            newRow[PrinterParamsForm.COMBO_VALUE_MEMBER_LABEL] = 3;
            newRow[PrinterParamsForm.COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("Font3");
            tableSetFontTypeEnum.Rows.Add(newRow);
            newRow = tableSetFontTypeEnum.NewRow();
            newRow[PrinterParamsForm.COMBO_VALUE_MEMBER_LABEL] = 4;
            newRow[PrinterParamsForm.COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("Font4");
            tableSetFontTypeEnum.Rows.Add(newRow);
            newRow = tableSetFontTypeEnum.NewRow();
            newRow[PrinterParamsForm.COMBO_VALUE_MEMBER_LABEL] = 5;
            newRow[PrinterParamsForm.COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("Font5");
            tableSetFontTypeEnum.Rows.Add(newRow);

            ((ComboBox)obj).DisplayMember = PrinterParamsForm.COMBO_DISPLAY_MEMBER_LABEL;
            ((ComboBox)obj).ValueMember = PrinterParamsForm.COMBO_VALUE_MEMBER_LABEL;
            ((ComboBox)obj).DataSource = tableSetFontTypeEnum;

        }

        /// <summary>
        /// Bit21 can only be set while Bit3 is set. Clearing Bit3 also clears Bit21, so no stale
        /// Bit21 value survives while it is disabled.
        /// </summary>
        private void checkBoxBit3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxBit3.Checked)
            {
                this.checkBoxBit21.Enabled = true;
            }
            if (!checkBoxBit3.Checked)
            {
                // Setting Checked here fires checkBoxBit21_CheckedChanged if the value actually
                // changes. That handler clicks the preview too, so the preview may redraw twice.
                this.checkBoxBit21.Checked = false;
                this.checkBoxBit21.Enabled = false;
            }
            buttonPreviewCheck.PerformClick();
        }

        /// <summary>
        /// While Bit17 is checked, Bit18 is only disabled, not cleared. The reverse handler clears
        /// Bit17 before disabling it, so the two directions behave differently.
        /// </summary>
        private void checkBoxBit17_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxBit17.Checked)
            {
                checkBoxBit18.Enabled = false;
            }
            else
            {
                checkBoxBit18.Enabled = true;
            }
            buttonPreviewCheck.PerformClick();
        }


        /// <summary>
        /// Bit4 and Bit19 exclude each other: checking either clears and disables the other, and
        /// unchecking it enables the other again.
        /// </summary>
        private void checkBoxBit4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxBit4.Checked)
            {
                // Clearing Bit19 runs checkBoxBit19_CheckedChanged, whose else branch re-enables
                // Bit4 and clicks the preview before this handler continues.
                checkBoxBit19.Checked  = false;
                checkBoxBit19.Enabled = false;
            }
            else
            {
                checkBoxBit19.Enabled = true;
            }
            buttonPreviewCheck.PerformClick();
        }

        private void checkBoxBit19_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxBit19.Checked)
            {
                checkBoxBit4.Checked = false;
                checkBoxBit4.Enabled = false;
            }
            else
            {
                checkBoxBit4.Enabled = true;
            }
            buttonPreviewCheck.PerformClick();
        }


         /// <summary>
         /// The remaining plain handlers only refresh the preview. The flag itself is read wherever
         /// the ticket-format value is assembled.
         /// </summary>
         private void checkBoxBit0_CheckedChanged(object sender, EventArgs e)
        {
            
            buttonPreviewCheck.PerformClick();
        }

        private void checkBoxBit20_CheckedChanged(object sender, EventArgs e)
        {

            buttonPreviewCheck.PerformClick();
        }
        private void checkBoxBit2_CheckedChanged(object sender, EventArgs e)
        {

            buttonPreviewCheck.PerformClick();
        }
        private void checkBoxBit25_CheckedChanged(object sender, EventArgs e)
        {

            buttonPreviewCheck.PerformClick();
        }

        private void checkBoxBit1_CheckedChanged(object sender, EventArgs e)
        {

            buttonPreviewCheck.PerformClick();
        }

        private void checkBoxBit21_CheckedChanged(object sender, EventArgs e)
        {

            buttonPreviewCheck.PerformClick();
        }

        /// <summary>
        /// Checking Bit18 clears and disables Bit17. Clearing Bit17 runs its handler, which
        /// disables Bit18 only when Bit17 is checked, so Bit18 stays enabled here.
        /// </summary>
        private void checkBoxBit18_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxBit18.Checked)
            {
                checkBoxBit17.Checked = false;
                checkBoxBit17.Enabled = false;
            }
            else
            {
                checkBoxBit17.Enabled = true;
            }
            buttonPreviewCheck.PerformClick();
        }

        private void checkBoxBit16_CheckedChanged(object sender, EventArgs e)
        {
            
            buttonPreviewCheck.PerformClick();
        }

        #endregion

        private void comboBoxFontType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Rebuilding the list drops the selection, so the mode chosen (or just read from
                // the printer by Refresh) is selected again where the new list still has it.
                object modeOfPrint = this.comboBoxPrintingMode.SelectedValue;
                // Index 0 is the automatic entry from FontType. For example, index 2 offers only
                // modes 3 and 2, while index 0 offers all four.
                if (this.comboBoxFontType.SelectedIndex > 0)
                {
                    ModeOfPrint(this.comboBoxPrintingMode, true, true, false, false);
                }
                else
                {
                    ModeOfPrint(this.comboBoxPrintingMode, true, true, true,true);
                }
                // A mode that is missing from the rebuilt list, such as 1 after switching to a
                // fixed font, cannot be selected again. Null means nothing was selected before.
                if (modeOfPrint != null)
                {
                    this.comboBoxPrintingMode.SelectedValue = modeOfPrint;
                }
            }

            catch (Exception)
            {
                
            }
        }


        #region Utilities
        /// <summary>
        /// Loads each file as a bitmap and stacks the images top to bottom. The canvas is as wide
        /// as the widest image and as tall as all images together. For example, 384x50 and 300x80
        /// give 384x130, with the second image drawn at y = 50. The caller owns the returned
        /// bitmap.
        /// </summary>
        public static System.Drawing.Bitmap CombineBitmap(IEnumerable<string> files)
        {
            List<System.Drawing.Bitmap> bitmaps = new List<System.Drawing.Bitmap>();
            System.Drawing.Bitmap result = null;
            try
            {
                // An empty sequence leaves width and height at zero, and the Bitmap constructor
                // rejects a zero-sized image with an exception. That exception then passes through
                // the catch below.
                var width = 0;
                var height = 0;
                var x = 0;
                var y = 0;
                foreach (var bitmapPath in files)
                {
                    // Each image is added to the list right after loading, so the finally block
                    // disposes it even if a later file fails to load.
                    System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(bitmapPath);
                    //resize
                    width = bmp.Width > width ? bmp.Width : width;
                    height += bmp.Height;
                    bitmaps.Add(bmp);
                }


                result = new System.Drawing.Bitmap(width, height);
                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(result))
                {
                    // Clearing to transparent leaves the strip to the right of narrower images
                    // see-through rather than filled.
                    g.Clear(System.Drawing.Color.Transparent);
                    foreach (System.Drawing.Bitmap bmp in bitmaps)
                    {
                        // x stays 0, so every image is left-aligned. Only y advances, by the
                        // height of the image just drawn.
                        g.DrawImage(bmp, new System.Drawing.Rectangle(x, y, bmp.Width, bmp.Height));
                        y += bmp.Height;
                    }
                }
                return result;
            }
            catch (Exception)
            {
                // On failure the partly built result is disposed before rethrowing, so the only
                // image handed out is a complete one.
                if (result != null)
                {
                    result.Dispose();
                }
                throw;
            }
            finally
            {
                // The loaded source bitmaps are always disposed. The drawn copy in result does not
                // depend on them.
                foreach (System.Drawing.Bitmap bmp in bitmaps)
                {
                    bmp.Dispose();
                }
            }
        }

        /// <summary>
        /// Stacks the eight receipt sections in a fixed order, from header down to footer. All
        /// eight arguments must be non-null, because their sizes are read before drawing. The
        /// caller loses the inputs: the finally block disposes every one of them, even on success.
        /// </summary>
        public static System.Drawing.Bitmap MakePreview(System.Drawing.Bitmap header,
                                                        System.Drawing.Bitmap saleLine1,
                                                        System.Drawing.Bitmap saleLine2,
                                                        System.Drawing.Bitmap saleLine3,
                                                        System.Drawing.Bitmap saleLine4,
                                                        System.Drawing.Bitmap body,
                                                        System.Drawing.Bitmap fiscalLogo,
                                                        System.Drawing.Bitmap footer)
        {
            List<System.Drawing.Bitmap> bitmaps = new List<System.Drawing.Bitmap>();
            System.Drawing.Bitmap result = null;
            try
            {
                var width = 0;
                var height = 0;
                var x = 0;
                var y = 0;
                // Width comes from the header alone, so a wider section is cut off at the right
                // edge. For example, a 384-wide header and a 400-wide body give a 384-wide
                // preview.
                width = header.Width;
                // The height is the plain sum of all eight sections. For example, a 100-pixel
                // header, four 20-pixel sale lines, a 200-pixel body, a 60-pixel logo and a
                // 40-pixel footer give 480 pixels.
                height = header.Height + saleLine1.Height + saleLine2.Height + saleLine3.Height + saleLine4.Height + body.Height + fiscalLogo.Height + footer.Height;
                bitmaps.Add(header);
                bitmaps.Add(saleLine1);
                bitmaps.Add(saleLine2);
                bitmaps.Add(saleLine3);
                bitmaps.Add(saleLine4);
                bitmaps.Add(body);
                bitmaps.Add(fiscalLogo);
                bitmaps.Add(footer);

                result = new System.Drawing.Bitmap(width, height);
                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(result))
                {
                    g.Clear(System.Drawing.Color.Transparent);
                    foreach (System.Drawing.Bitmap bmp in bitmaps)
                    {
                        // Sections are drawn in the order they were added to the list, each
                        // starting where the previous one ended.
                        g.DrawImage(bmp, new System.Drawing.Rectangle(x, y, bmp.Width, bmp.Height));
                        y += bmp.Height;
                    }
                }
                return result;
            }
            catch (Exception)
            {
                // Only the new canvas is disposed here. The input bitmaps are handled by the
                // finally block that follows.
                if (result != null)
                {
                    result.Dispose();
                }
                throw;
            }
            finally
            {
                // These are the caller's own bitmaps, so after this method returns or throws, none
                // of them may be used again.
                foreach (System.Drawing.Bitmap bmp in bitmaps)
                {
                    bmp.Dispose();
                }
            }
        }
        #endregion
    }
}
