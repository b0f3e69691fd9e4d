/*
 * Refreshes the printer parameter form from the device when the refresh button is clicked. The
 * handler first checks that the port is open, then uses the firmware version to pick one of six
 * version ranges that meet end to end. Each range enables or disables the controls that firmware
 * supports, reads the parameters once through PrinterAPI.GetPrinterParameters, and copies the
 * response fields into combos, numeric boxes and checkboxes. Later ranges offer more controls:
 * directory, filename and extension combos from 40141, font type from 40400, bit 25 from 40500,
 * bits 26 to 30 from 40501, and the second ticket-format page from 50200. A failed read or a
 * closed port ends in a modal error box, with no retry.
 */
using Custom.Fiscal.RUSProtocolAPI;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;
using Custom.Fiscal.RUSProtocolTEST.Multilang;
using System;
using System.Windows.Forms;

namespace Custom.Fiscal.RUSProtocolTEST
{
    public partial class PrinterParamsForm : BaseForm
    {
        /// <summary>
        /// Click handler for the refresh button. It runs on the UI thread and waits on the
        /// synchronous GetPrinterParameters call. Exactly one version branch runs per click,
        /// because the ranges meet end to end: under 40130; 40130 to 40140; above 40140 and under
        /// 40500; from 40500 up to but not including 40501; from 40501 up to but not including
        /// 50200; and 50200 or more. For example, a version of 40450 falls in the third range and
        /// 50200 in the last.
        /// </summary>
        void buttonRefresh_Click(object sender, EventArgs e)
        {
            // Every device read sits behind this check. With the port closed, no control on the
            // form changes and only the localized port-not-opened message is shown.
            if(PrinterAPI.PortIsOpened)
            {
                // The model label is refreshed before any version test, so it updates even when
                // the parameter read that follows fails.
                baseLabelPrinterModelValue.Text = PrinterModel;
                // The automatic font gives the full printing mode list, so the mode read below
                // can always be selected; the font read afterwards narrows the list again.
                comboBoxFontType.SelectedIndex = 0;

                // In the oldest range, none of the printing mode, directory, filename, extension,
                // font type or bit 25 to 30 controls are offered. Only speed, energy, line feed,
                // compression, the cutter and the low ticket-format bit checkboxes are loaded.
                if (FWVersion < 40130)
                {
                    // The controls are switched off before the read, so even a failed read leaves
                    // the form matching what this firmware accepts. Their current values are left
                    // as they were.
                    comboBoxPrintingMode.Enabled = false;
                    comboBoxDirectoryConfiguration.Enabled = false;
                    comboBoxFilenameConfiguration.Enabled = false;
                    comboBoxFilenameExtension.Enabled = false;
                    comboBoxFontType.Enabled = false;
                    checkBoxBit25.Enabled = false;
                    checkBoxBit26.Enabled = false;
                    checkBoxBit27.Enabled = false;
                    checkBoxBit28.Enabled = false;
                    checkBoxBit29.Enabled = false;
                    checkBoxBit30.Enabled = false;

                    // Every range below 50200 reads with a second argument of 18. A null result is
                    // handled by the check below in the same way as a device error code.
                    APIGetPrinterParamsResponse response = PrinterAPI.GetPrinterParameters(OperatorPassword, 18);

                    // A missing response and any nonzero ErrorCode both take the error branch, and
                    // no field is read in that case. The controls then keep their earlier values,
                    // apart from the model label and the font type reset done before the version
                    // test.
                    if (response != null && response.ErrorCode == 0)
                    {
                        // Speed and energy are handed to helpers of this form rather than assigned
                        // directly, so any translation from raw value to combo entry is done by
                        // those helpers.
                        SetComboPrinterSpeedValue(response.PrintSpeed);
                        // The bottom line feed and interline compression that follow go into
                        // NumericUpDown controls, whose Value setter throws
                        // ArgumentOutOfRangeException for numbers outside their Minimum and
                        // Maximum. The cutter box is ticked for any CutterEnabled above zero, so 1
                        // and 2 both show as on.
                        SetComboPrinterEnergyValue(response.PrintEnergy);

                        // bottom line feed
                        numericBottomLineFeed.Value = response.BottomLineFeed;

                        // interline compression
                        numericInterlineCompression.Value = response.InterlineCompression;

                        // cutter
                        checkBoxCutterEnabled.Checked =
                            response.CutterEnabled > 0;

                        // Each bit checkbox mirrors one boolean of the response, one to one. In
                        // this range bits 0 and 1 appear only as checkboxes, because the printing
                        // mode combo is not filled here.
                        checkBoxBit0.Checked =
                            response.TicketFormatSuppressSaleLineNumber_bit0;

                        checkBoxBit1.Checked =
                            response.TicketFormatAlwaysSuppressSaleLine_bit1;

                        checkBoxBit2.Checked =
                            response.TicketFormatSuppressFiscalLogo;

                        checkBoxBit3.Checked =
                            response.TicketFormatQRCodeMixed;

                        checkBoxBit4.Checked =
                            response.TicketFormatCompactSaleLine;

                        checkBoxBit5.Checked =
                            response.TicketFormatNoTag_1212;

                        checkBoxBit6.Checked =
                            response.TicketFormatNoTag_1214;

                        checkBoxBit7.Checked =
                            response.TicketFormatNoTag_1162;

                        checkBoxBit8.Checked =
                            response.TicketFormatNoTag_1191;

                        checkBoxBit9.Checked =
                            response.TicketFormatNoTag_1222;

                        checkBoxBit10.Checked =
                            response.TicketFormatNoTag_1223;

                        checkBoxBit11.Checked =
                            response.TicketFormatNoTag_1224;

                        checkBoxBit12.Checked =
                            response.TicketFormatNoTag_1226;

                        checkBoxBit13.Checked =
                            response.TicketFormatNoTag_1229;

                        checkBoxBit14.Checked =
                            response.TicketFormatNoTag_1192;

                        checkBoxBit16.Checked =
                            response.TicketFormatSuppressHeaderEnd;

                        checkBoxBit17.Checked =
                            response.TicketFormatSuppressBodyAll;

                        checkBoxBit18.Checked =
                            response.TicketFormatSuppressBody;

                        checkBoxBit19.Checked =
                            response.TicketFormatSuppressSaleLine2;

                        checkBoxBit20.Checked =
                            response.TicketFormatSuppressEnd;

                        checkBoxBit21.Checked =
                            response.TicketFormatSuppressEndQR;

                        // This test must come after checkBoxBit3 is loaded, because it reads the
                        // freshly assigned Checked value. With the mixed QR flag off, bit 21 is
                        // greyed out but still shows the device value: for example, QRCodeMixed
                        // false with SuppressEndQR true leaves bit 21 ticked and disabled.
                        if (checkBoxBit3.Checked == false)
                        {
                            checkBoxBit21.Enabled = false;
                        }
                        else
                        {
                            checkBoxBit21.Enabled = true;
                        }
                    }
                    else
                    {
                        // The message box is shown inside a DialogCenteringService scope bound to
                        // this form. MessageBox.Show is modal, so the scope is disposed only after
                        // the user closes the box. The text is a fixed English string, while the
                        // title comes from the Re6Cache text table.
                        using (new DialogCenteringService(this))
                        {
                            MessageBox.Show("GetPrinterParameters error",
                                            Re6Cache.Current.GetTextElement("TitleError"),
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }

                else if (FWVersion >= 40130 && FWVersion <= 40140)
                {
                    // This range, 40130 through 40140, is the only one that turns the bit 0 and
                    // bit 1 checkboxes on. Every later range turns them off and shows those two
                    // bits through the printing mode combo instead.
                    checkBoxBit0.Enabled = true;
                    checkBoxBit1.Enabled = true;

                    // The printing mode combo stays disabled here even though it is filled below,
                    // so it only displays the mode derived from bits 0 and 1.
                    comboBoxPrintingMode.Enabled = false;
                    comboBoxDirectoryConfiguration.Enabled = false;
                    comboBoxFilenameConfiguration.Enabled = false;
                    comboBoxFilenameExtension.Enabled = false;
                    comboBoxFontType.Enabled = false;
                    checkBoxBit25.Enabled = false;
                    checkBoxBit26.Enabled = false;
                    checkBoxBit27.Enabled = false;
                    checkBoxBit28.Enabled = false;
                    checkBoxBit29.Enabled = false;
                    checkBoxBit30.Enabled = false;

                    // Every range from 40130 up to 50200 keeps the first second-page checkbox off;
                    // only the newest range turns it on.
                    checkBoxTf2Bit0.Enabled = false;

                    // This range uses the same second argument, 18, as the oldest one.
                    APIGetPrinterParamsResponse response = PrinterAPI.GetPrinterParameters(OperatorPassword, 18);

                    // Success still depends only on a non-null response with ErrorCode 0. The
                    // enable changes above are in place either way.
                    if (response != null && response.ErrorCode == 0)
                    {
                        SetComboPrinterSpeedValue(response.PrintSpeed);
                        // After speed and energy, the two sale-line bits pick the printing mode
                        // index. The four tests cover every pair, so exactly one fires: bit0 set
                        // and bit1 clear gives 2, both set gives 0, bit0 clear and bit1 set gives
                        // 1, and both clear gives 3. The index order does not follow the binary
                        // value of the pair. Setting SelectedIndex raises SelectedIndexChanged
                        // when the index changes, so handlers on that combo run during the
                        // refresh.
                        SetComboPrinterEnergyValue(response.PrintEnergy);

                        // ticket format operating mode.
                        if (response.TicketFormatSuppressSaleLineNumber_bit0 == true && response.TicketFormatAlwaysSuppressSaleLine_bit1 == false)
                        {
                            // Omit the number and half of 2 lines of the sale.
                            comboBoxPrintingMode.SelectedIndex = 2;
                        }
                        else if (response.TicketFormatSuppressSaleLineNumber_bit0 == true && response.TicketFormatAlwaysSuppressSaleLine_bit1 == true)
                        {
                            // Number of sale not printed and 2 mandatory lines of sale
                            comboBoxPrintingMode.SelectedIndex = 0;
                        }
                        else if (response.TicketFormatSuppressSaleLineNumber_bit0 == false && response.TicketFormatAlwaysSuppressSaleLine_bit1 == true)
                        {
                            // Print number of sale and half of 2 lines of sale.
                            comboBoxPrintingMode.SelectedIndex = 1;
                        }
                        else if (response.TicketFormatSuppressSaleLineNumber_bit0 == false && response.TicketFormatAlwaysSuppressSaleLine_bit1 == false)
                        {
                            // Print the number of the sale and 2 lines of the sale.
                            comboBoxPrintingMode.SelectedIndex = 3;
                        }

                        if (FWVersion >= 40400)
                        {
                            comboBoxFontType.Enabled = true;
                            if(response.TicketFormatFontTypeBit24 == false &&
                               response.TicketFormatFontTypeBit23 == false &&
                               response.TicketFormatFontTypeBit22 == false) {
                                comboBoxFontType.SelectedIndex = 0;
                            }
                            else if(response.TicketFormatFontTypeBit24 == false &&
                                    response.TicketFormatFontTypeBit23 == false &&
                                    response.TicketFormatFontTypeBit22 == true)
                            {
                                comboBoxFontType.SelectedIndex = 1;
                            }
                            else if(response.TicketFormatFontTypeBit24 == false &&
                                    response.TicketFormatFontTypeBit23 == true &&
                                    response.TicketFormatFontTypeBit22 == false)
                            {
                                comboBoxFontType.SelectedIndex = 2;
                            }
                            else if(response.TicketFormatFontTypeBit24 == false &&
                                    response.TicketFormatFontTypeBit23 == true &&
                                    response.TicketFormatFontTypeBit22 == true)
                            {
                                comboBoxFontType.SelectedIndex = 3;
                            }
                            else if(response.TicketFormatFontTypeBit24 == true &&
                                    response.TicketFormatFontTypeBit23 == false &&
                                    response.TicketFormatFontTypeBit22 == false)
                            {
                                comboBoxFontType.SelectedIndex = 4;
                            }
                            else if(response.TicketFormatFontTypeBit24 == true &&
                                    response.TicketFormatFontTypeBit23 == false &&
                                    response.TicketFormatFontTypeBit22 == true)
                            {
                                comboBoxFontType.SelectedIndex = 5;
                            }
                        }
                        else
                        {
                            comboBoxFontType.Enabled = false;
                        }

                        // bottom line feed

                        numericBottomLineFeed.Value = response.BottomLineFeed;

                        // interline compression
                        numericInterlineCompression.Value = response.InterlineCompression;

                        // cutter

                        checkBoxCutterEnabled.Checked =
                            response.CutterEnabled > 0;

                        // Unlike the later ranges, this one loads bits 0 and 1 into their
                        // checkboxes as well as into the printing mode combo.
                        checkBoxBit0.Checked =
                            response.TicketFormatSuppressSaleLineNumber_bit0;
                        checkBoxBit1.Checked =
                            response.TicketFormatAlwaysSuppressSaleLine_bit1;
                        checkBoxBit2.Checked =
                            response.TicketFormatSuppressFiscalLogo;
                        checkBoxBit3.Checked =
                            response.TicketFormatQRCodeMixed;
                        checkBoxBit4.Checked =
                            response.TicketFormatCompactSaleLine;
                        checkBoxBit5.Checked =
                            response.TicketFormatNoTag_1212;
                        checkBoxBit6.Checked =
                            response.TicketFormatNoTag_1214;
                        checkBoxBit7.Checked =
                            response.TicketFormatNoTag_1162;

                        checkBoxBit8.Checked =
                            response.TicketFormatNoTag_1191;
                        checkBoxBit9.Checked =
                            response.TicketFormatNoTag_1222;
                        checkBoxBit10.Checked =
                            response.TicketFormatNoTag_1223;
                        checkBoxBit11.Checked =
                            response.TicketFormatNoTag_1224;
                        checkBoxBit12.Checked =
                            response.TicketFormatNoTag_1226;
                        checkBoxBit13.Checked =
                            response.TicketFormatNoTag_1229;
                        checkBoxBit14.Checked =
                            response.TicketFormatNoTag_1192;

                        checkBoxBit16.Checked =
                            response.TicketFormatSuppressHeaderEnd;
                        checkBoxBit17.Checked =
                            response.TicketFormatSuppressBodyAll;
                        checkBoxBit18.Checked =
                            response.TicketFormatSuppressBody;
                        checkBoxBit19.Checked =
                            response.TicketFormatSuppressSaleLine2;
                        checkBoxBit20.Checked =
                            response.TicketFormatSuppressEnd;
                        checkBoxBit21.Checked =
                            response.TicketFormatSuppressEndQR;

                        // This test runs after the bit 3 assignment, for the same reason as in the
                        // oldest range: it reads the value just loaded.
                        if (checkBoxBit3.Checked == false)
                        {
                            checkBoxBit21.Enabled = false;
                        }
                        else
                        {
                            checkBoxBit21.Enabled = true;
                        }

                        // When a combo is data-bound, SelectedValue looks the value up through its
                        // ValueMember and selects index -1 if nothing matches, so an unknown
                        // device value clears the selection. The lookup uses Equals on boxed
                        // values, so the bound values need the same type as the response field.
                        // The three combos are filled even though this range keeps them disabled.
                        comboBoxDirectoryConfiguration.SelectedValue = response.DirectoryConfiguration;

                        comboBoxFilenameConfiguration.SelectedValue = response.FilenameConfiguration;

                        comboBoxFilenameExtension.SelectedValue = response.FilenameExtension;
                    }
                    else
                    {
                        // On a failed read, the enable states set at the top of this branch stay
                        // in effect and no value is loaded.
                        using (new DialogCenteringService(this))
                        {
                            MessageBox.Show("GetPrinterParameters error",
                                            Re6Cache.Current.GetTextElement("TitleError"),
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }

                else if (FWVersion > 40140 && FWVersion < 40500)
                {
                    // From 40141 on, bits 0 and 1 no longer get their own checkboxes. The boxes
                    // are disabled and never reloaded below, so they keep whatever Checked state
                    // an earlier refresh left.
                    checkBoxBit0.Enabled = false;
                    checkBoxBit1.Enabled = false;

                    // The directory, filename and extension combos become editable from here. Font
                    // type is switched on now and may be switched off again below, when the
                    // version is under 40400.
                    comboBoxDirectoryConfiguration.Enabled = true;
                    comboBoxFilenameConfiguration.Enabled = true;
                    comboBoxFilenameExtension.Enabled = true;
                    comboBoxFontType.Enabled = true;
                    // Bits 25 to 30 and the first second-page checkbox stay disabled in this
                    // range, and none of them is loaded from the response.
                    checkBoxBit25.Enabled = false;
                    checkBoxBit26.Enabled = false;
                    checkBoxBit27.Enabled = false;
                    checkBoxBit28.Enabled = false;
                    checkBoxBit29.Enabled = false;
                    checkBoxBit30.Enabled = false;

                    checkBoxTf2Bit0.Enabled = false;

                    // This range still reads with 18 as the second argument.
                    APIGetPrinterParamsResponse response = PrinterAPI.GetPrinterParameters(OperatorPassword, 18);

                    // The font type and file combos are already enabled at this point, so a failed
                    // read leaves them editable with their old selections.
                    if (response != null && response.ErrorCode == 0)
                    {
                        SetComboPrinterSpeedValue(response.PrintSpeed);
                        // Printing mode comes from bits 0 and 1 through the same four-way mapping
                        // as the previous range. From here on, this combo is the only place those
                        // two bits show up.
                        SetComboPrinterEnergyValue(response.PrintEnergy);

                        // ticket format operating mode.
                        if (response.TicketFormatSuppressSaleLineNumber_bit0 == true &&
                            response.TicketFormatAlwaysSuppressSaleLine_bit1 == false)
                        {
                            // Omit the number and half of 2 lines of the sale.
                            comboBoxPrintingMode.SelectedIndex = 2;
                        }
                        else if (response.TicketFormatSuppressSaleLineNumber_bit0 == true &&
                                 response.TicketFormatAlwaysSuppressSaleLine_bit1 == true)
                        {
                            // Number of sale not printed and 2 mandatory lines of sale
                            comboBoxPrintingMode.SelectedIndex = 0;
                        }
                        else if (response.TicketFormatSuppressSaleLineNumber_bit0 == false &&
                                 response.TicketFormatAlwaysSuppressSaleLine_bit1 == true)
                        {
                            // Print number of sale and half of 2 lines of sale.
                            comboBoxPrintingMode.SelectedIndex = 1;
                        }
                        else if (response.TicketFormatSuppressSaleLineNumber_bit0 == false &&
                                 response.TicketFormatAlwaysSuppressSaleLine_bit1 == false)
                        {
                            // Print the number of the sale and 2 lines of the sale.
                            comboBoxPrintingMode.SelectedIndex = 3;
                        }

                        // Within this range the font type depends on a further split. Versions
                        // from 40400 load it; versions from 40141 to 40399 disable the combo
                        // again, overriding the enable set at the top of the branch.
                        if (FWVersion >= 40400)
                        {
                            comboBoxFontType.Enabled = true;

                            // The three font bits form an index of bit24 times 4 plus bit23 times
                            // 2 plus bit22. For example, bit23 and bit22 set with bit24 clear
                            // gives 1*2 + 1 = 3. Only the six patterns up to 101 are listed, so
                            // 110 and 111 match no branch and the combo keeps index 0 from the
                            // reset at the top of the handler.
                            if (response.TicketFormatFontTypeBit24 == false &&
                                response.TicketFormatFontTypeBit23 == false &&
                                response.TicketFormatFontTypeBit22 == false)
                            {
                                comboBoxFontType.SelectedIndex = 0;
                            }
                            else if (response.TicketFormatFontTypeBit24 == false &&
                                    response.TicketFormatFontTypeBit23 == false &&
                                    response.TicketFormatFontTypeBit22 == true)
                            {
                                comboBoxFontType.SelectedIndex = 1;
                            }
                            else if (response.TicketFormatFontTypeBit24 == false &&
                                    response.TicketFormatFontTypeBit23 == true &&
                                    response.TicketFormatFontTypeBit22 == false)
                            {
                                comboBoxFontType.SelectedIndex = 2;
                            }
                            else if (response.TicketFormatFontTypeBit24 == false &&
                                    response.TicketFormatFontTypeBit23 == true &&
                                    response.TicketFormatFontTypeBit22 == true)
                            {
                                comboBoxFontType.SelectedIndex = 3;
                            }
                            else if (response.TicketFormatFontTypeBit24 == true &&
                                    response.TicketFormatFontTypeBit23 == false &&
                                    response.TicketFormatFontTypeBit22 == false)
                            {
                                comboBoxFontType.SelectedIndex = 4;
                            }
                            else if (response.TicketFormatFontTypeBit24 == true &&
                                    response.TicketFormatFontTypeBit23 == false &&
                                    response.TicketFormatFontTypeBit22 == true)
                            {
                                comboBoxFontType.SelectedIndex = 5;
                            }
                        }
                        else
                        {
                            // Versions 40141 to 40399 end up with the font type combo disabled and
                            // left at index 0 from the reset at the top.
                            comboBoxFontType.Enabled = false;
                        }

                        // bottom line feed

                        numericBottomLineFeed.Value = response.BottomLineFeed;

                        // interline compression
                        numericInterlineCompression.Value = response.InterlineCompression;

                        // cutter

                        checkBoxCutterEnabled.Checked =
                            response.CutterEnabled > 0;

                        // From this range on, only bits 2 to 21 are loaded into checkboxes; bits 0
                        // and 1 were already folded into the printing mode combo above.
                        checkBoxBit2.Checked = response.TicketFormatSuppressFiscalLogo;
                        checkBoxBit3.Checked = response.TicketFormatQRCodeMixed;
                        checkBoxBit4.Checked = response.TicketFormatCompactSaleLine;
                        checkBoxBit5.Checked = response.TicketFormatNoTag_1212;
                        checkBoxBit6.Checked = response.TicketFormatNoTag_1214;
                        checkBoxBit7.Checked = response.TicketFormatNoTag_1162;

                        checkBoxBit8.Checked = response.TicketFormatNoTag_1191;
                        checkBoxBit9.Checked = response.TicketFormatNoTag_1222;
                        checkBoxBit10.Checked = response.TicketFormatNoTag_1223;
                        checkBoxBit11.Checked = response.TicketFormatNoTag_1224;
                        checkBoxBit12.Checked = response.TicketFormatNoTag_1226;
                        checkBoxBit13.Checked = response.TicketFormatNoTag_1229;
                        checkBoxBit14.Checked = response.TicketFormatNoTag_1192;

                        checkBoxBit16.Checked = response.TicketFormatSuppressHeaderEnd;
                        checkBoxBit17.Checked = response.TicketFormatSuppressBodyAll;
                        checkBoxBit18.Checked = response.TicketFormatSuppressBody;
                        checkBoxBit19.Checked = response.TicketFormatSuppressSaleLine2;
                        checkBoxBit20.Checked = response.TicketFormatSuppressEnd;
                        checkBoxBit21.Checked = response.TicketFormatSuppressEndQR;

                        // This test must stay after the bit 3 load, since bit 21 is editable only
                        // while the mixed QR flag is on.
                        if (checkBoxBit3.Checked == false)
                        {
                            checkBoxBit21.Enabled = false;
                        }
                        else
                        {
                            checkBoxBit21.Enabled = true;
                        }

                        // The combos enabled at the top now receive the device values, through the
                        // same SelectedValue lookup as in the previous range.
                        comboBoxDirectoryConfiguration.SelectedValue = response.DirectoryConfiguration;

                        comboBoxFilenameConfiguration.SelectedValue = response.FilenameConfiguration;

                        comboBoxFilenameExtension.SelectedValue = response.FilenameExtension;
                    }
                    else
                    {
                        // A failed read leaves the file and font combos enabled but holding their
                        // previous selections.
                        using (new DialogCenteringService(this))
                        {
                            MessageBox.Show("GetPrinterParameters error",
                                            Re6Cache.Current.GetTextElement("TitleError"),
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }

                else if (FWVersion >= 40500 &&
                         FWVersion < 40501)
                {
                    // This range covers versions from 40500 up to but not including 40501. It
                    // behaves like the previous range, except that bit 25 becomes available.
                    checkBoxBit0.Enabled = false;
                    checkBoxBit1.Enabled = false;

                    comboBoxDirectoryConfiguration.Enabled = true;
                    comboBoxFilenameConfiguration.Enabled = true;
                    comboBoxFilenameExtension.Enabled = true;
                    comboBoxFontType.Enabled = true;
                    // Bit 25 is the first of the upper bits to be enabled; bits 26 to 30 stay off
                    // until 40501.
                    checkBoxBit25.Enabled = true;
                    checkBoxBit26.Enabled = false;
                    checkBoxBit27.Enabled = false;
                    checkBoxBit28.Enabled = false;
                    checkBoxBit29.Enabled = false;
                    checkBoxBit30.Enabled = false;

                    checkBoxTf2Bit0.Enabled = false;

                    // The read is unchanged from the previous range, still with the second
                    // argument 18.
                    APIGetPrinterParamsResponse response = PrinterAPI.GetPrinterParameters(OperatorPassword, 18);

                    // A null response or a nonzero ErrorCode skips every assignment below,
                    // including the new bit 25.
                    if (response != null && response.ErrorCode == 0)
                    {
                        SetComboPrinterSpeedValue(response.PrintSpeed);
                        // Printing mode follows the mapping used in the earlier ranges; for
                        // example, both sale-line bits clear selects index 3.
                        SetComboPrinterEnergyValue(response.PrintEnergy);

                        // ticket format operating mode.
                        if (response.TicketFormatSuppressSaleLineNumber_bit0 == true &&
                            response.TicketFormatAlwaysSuppressSaleLine_bit1 == false)
                        {
                            // Omit the number and half of 2 lines of the sale.
                            comboBoxPrintingMode.SelectedIndex = 2;
                        }
                        else if (response.TicketFormatSuppressSaleLineNumber_bit0 == true &&
                                 response.TicketFormatAlwaysSuppressSaleLine_bit1 == true)
                        {
                            // Number of sale not printed and 2 mandatory lines of sale
                            comboBoxPrintingMode.SelectedIndex = 0;
                        }
                        else if (response.TicketFormatSuppressSaleLineNumber_bit0 == false &&
                                 response.TicketFormatAlwaysSuppressSaleLine_bit1 == true)
                        {
                            // Print number of sale and half of 2 lines of sale.
                            comboBoxPrintingMode.SelectedIndex = 1;
                        }
                        else if (response.TicketFormatSuppressSaleLineNumber_bit0 == false &&
                                 response.TicketFormatAlwaysSuppressSaleLine_bit1 == false)
                        {
                            // Print the number of the sale and 2 lines of the sale.
                            comboBoxPrintingMode.SelectedIndex = 3;
                        }

                        if (FWVersion >= 40400)
                        {
                            comboBoxFontType.Enabled = true;

                            // The font bits decode as before, so an unlisted pattern such as 111
                            // leaves the automatic font at index 0.
                            if (response.TicketFormatFontTypeBit24 == false &&
                                response.TicketFormatFontTypeBit23 == false &&
                                response.TicketFormatFontTypeBit22 == false)
                            {
                                comboBoxFontType.SelectedIndex = 0;
                            }
                            else if (response.TicketFormatFontTypeBit24 == false &&
                                    response.TicketFormatFontTypeBit23 == false &&
                                    response.TicketFormatFontTypeBit22 == true)
                            {
                                comboBoxFontType.SelectedIndex = 1;
                            }
                            else if (response.TicketFormatFontTypeBit24 == false &&
                                    response.TicketFormatFontTypeBit23 == true &&
                                    response.TicketFormatFontTypeBit22 == false)
                            {
                                comboBoxFontType.SelectedIndex = 2;
                            }
                            else if (response.TicketFormatFontTypeBit24 == false &&
                                    response.TicketFormatFontTypeBit23 == true &&
                                    response.TicketFormatFontTypeBit22 == true)
                            {
                                comboBoxFontType.SelectedIndex = 3;
                            }
                            else if(response.TicketFormatFontTypeBit24 == true &&
                                    response.TicketFormatFontTypeBit23 == false &&
                                    response.TicketFormatFontTypeBit22 == false)
                            {
                                comboBoxFontType.SelectedIndex = 4;
                            }
                            else if(response.TicketFormatFontTypeBit24 == true &&
                                    response.TicketFormatFontTypeBit23 == false &&
                                    response.TicketFormatFontTypeBit22 == true)
                            {
                                comboBoxFontType.SelectedIndex = 5;
                            }
                        }
                        else
                        {
                            comboBoxFontType.Enabled = false;
                        }

                        // bottom line feed

                        numericBottomLineFeed.Value = response.BottomLineFeed;

                        // interline compression
                        numericInterlineCompression.Value = response.InterlineCompression;

                        // cutter

                        checkBoxCutterEnabled.Checked =
                            response.CutterEnabled > 0;

                        // Bits 2 to 21 are copied straight across, and none of them is inverted.
                        checkBoxBit2.Checked = response.TicketFormatSuppressFiscalLogo;
                        checkBoxBit3.Checked = response.TicketFormatQRCodeMixed;
                        checkBoxBit4.Checked = response.TicketFormatCompactSaleLine;
                        checkBoxBit5.Checked = response.TicketFormatNoTag_1212;
                        checkBoxBit6.Checked = response.TicketFormatNoTag_1214;
                        checkBoxBit7.Checked = response.TicketFormatNoTag_1162;

                        checkBoxBit8.Checked = response.TicketFormatNoTag_1191;
                        checkBoxBit9.Checked = response.TicketFormatNoTag_1222;
                        checkBoxBit10.Checked = response.TicketFormatNoTag_1223;
                        checkBoxBit11.Checked = response.TicketFormatNoTag_1224;
                        checkBoxBit12.Checked = response.TicketFormatNoTag_1226;
                        checkBoxBit13.Checked = response.TicketFormatNoTag_1229;
                        checkBoxBit14.Checked = response.TicketFormatNoTag_1192;

                        checkBoxBit16.Checked = response.TicketFormatSuppressHeaderEnd;
                        checkBoxBit17.Checked = response.TicketFormatSuppressBodyAll;
                        checkBoxBit18.Checked = response.TicketFormatSuppressBody;
                        checkBoxBit19.Checked = response.TicketFormatSuppressSaleLine2;
                        checkBoxBit20.Checked = response.TicketFormatSuppressEnd;
                        checkBoxBit21.Checked = response.TicketFormatSuppressEndQR;

                        if (checkBoxBit3.Checked == false)
                        {
                            checkBoxBit21.Enabled = false;
                        }
                        else
                        {
                            checkBoxBit21.Enabled = true;
                        }

                        // These combos are loaded through the same SelectedValue lookup as in the
                        // previous ranges.
                        comboBoxDirectoryConfiguration.SelectedValue = response.DirectoryConfiguration;

                        comboBoxFilenameConfiguration.SelectedValue = response.FilenameConfiguration;

                        comboBoxFilenameExtension.SelectedValue = response.FilenameExtension;

                        // New in this range, the bit 25 checkbox now shows the VAT print flag from
                        // the response; earlier ranges leave it unloaded and disabled.
                        checkBoxBit25.Checked = response.TicketFormatPrintVATBit25;
                    }
                    else
                    {
                        // Failure here leaves bit 25 enabled but showing its previous state.
                        using (new DialogCenteringService(this))
                        {
                            MessageBox.Show("GetPrinterParameters error",
                                            Re6Cache.Current.GetTextElement("TitleError"),
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }

                else if (FWVersion >= 40501 &&
                         FWVersion < 50200)
                {
                    // Versions from 40501 up to 50199 enable every upper bit from 25 to 30, while
                    // the second ticket-format page stays off.
                    checkBoxBit0.Enabled = false;
                    checkBoxBit1.Enabled = false;

                    comboBoxDirectoryConfiguration.Enabled = true;
                    comboBoxFilenameConfiguration.Enabled = true;
                    comboBoxFilenameExtension.Enabled = true;
                    comboBoxFontType.Enabled = true;
                    checkBoxBit25.Enabled = true;
                    checkBoxBit26.Enabled = true;
                    checkBoxBit27.Enabled = true;
                    checkBoxBit28.Enabled = true;
                    checkBoxBit29.Enabled = true;
                    checkBoxBit30.Enabled = true;

                    checkBoxTf2Bit0.Enabled = false;

                    // This range reads with 18, and the second-page checkboxes are not loaded from
                    // the response.
                    APIGetPrinterParamsResponse response = PrinterAPI.GetPrinterParameters(OperatorPassword, 18);

                    // As in every range, the response is checked for null and for a nonzero
                    // ErrorCode before any field is used.
                    if (response != null && response.ErrorCode == 0)
                    {
                        SetComboPrinterSpeedValue(response.PrintSpeed);
                        SetComboPrinterEnergyValue(response.PrintEnergy);

                        // ticket format operating mode.
                        if (response.TicketFormatSuppressSaleLineNumber_bit0 == true &&
                            response.TicketFormatAlwaysSuppressSaleLine_bit1 == false)
                        {
                            // Omit the number and half of 2 lines of the sale.
                            comboBoxPrintingMode.SelectedIndex = 2;
                        }
                        else if (response.TicketFormatSuppressSaleLineNumber_bit0 == true &&
                                 response.TicketFormatAlwaysSuppressSaleLine_bit1 == true)
                        {
                            // Number of sale not printed and 2 mandatory lines of sale
                            comboBoxPrintingMode.SelectedIndex = 0;
                        }
                        else if (response.TicketFormatSuppressSaleLineNumber_bit0 == false &&
                                 response.TicketFormatAlwaysSuppressSaleLine_bit1 == true)
                        {
                            // Print number of sale and half of 2 lines of sale.
                            comboBoxPrintingMode.SelectedIndex = 1;
                        }
                        else if (response.TicketFormatSuppressSaleLineNumber_bit0 == false &&
                                 response.TicketFormatAlwaysSuppressSaleLine_bit1 == false)
                        {
                            // Print the number of the sale and 2 lines of the sale.
                            comboBoxPrintingMode.SelectedIndex = 3;
                        }

                        if (FWVersion >= 40400)
                        {
                            comboBoxFontType.Enabled = true;

                            // The font decoding is the same as before; for example, only bit24 set
                            // gives index 4.
                            if (response.TicketFormatFontTypeBit24 == false &&
                                response.TicketFormatFontTypeBit23 == false &&
                                response.TicketFormatFontTypeBit22 == false)
                            {
                                comboBoxFontType.SelectedIndex = 0;
                            }
                            else if (response.TicketFormatFontTypeBit24 == false &&
                                    response.TicketFormatFontTypeBit23 == false &&
                                    response.TicketFormatFontTypeBit22 == true)
                            {
                                comboBoxFontType.SelectedIndex = 1;
                            }
                            else if (response.TicketFormatFontTypeBit24 == false &&
                                    response.TicketFormatFontTypeBit23 == true &&
                                    response.TicketFormatFontTypeBit22 == false)
                            {
                                comboBoxFontType.SelectedIndex = 2;
                            }
                            else if (response.TicketFormatFontTypeBit24 == false &&
                                    response.TicketFormatFontTypeBit23 == true &&
                                    response.TicketFormatFontTypeBit22 == true)
                            {
                                comboBoxFontType.SelectedIndex = 3;
                            }
                            else if (response.TicketFormatFontTypeBit24 == true &&
                                    response.TicketFormatFontTypeBit23 == false &&
                                    response.TicketFormatFontTypeBit22 == false)
                            {
                                comboBoxFontType.SelectedIndex = 4;
                            }
                            else if (response.TicketFormatFontTypeBit24 == true &&
                                    response.TicketFormatFontTypeBit23 == false &&
                                    response.TicketFormatFontTypeBit22 == true)
                            {
                                comboBoxFontType.SelectedIndex = 5;
                            }
                        }
                        else
                        {
                            comboBoxFontType.Enabled = false;
                        }

                        // bottom line feed

                        numericBottomLineFeed.Value = response.BottomLineFeed;

                        // interline compression
                        numericInterlineCompression.Value = response.InterlineCompression;

                        // cutter

                        checkBoxCutterEnabled.Checked =
                            response.CutterEnabled > 0;

                        // Bits 2 to 21 are loaded as in the previous ranges.
                        checkBoxBit2.Checked = response.TicketFormatSuppressFiscalLogo;
                        checkBoxBit3.Checked = response.TicketFormatQRCodeMixed;
                        checkBoxBit4.Checked = response.TicketFormatCompactSaleLine;
                        checkBoxBit5.Checked = response.TicketFormatNoTag_1212;
                        checkBoxBit6.Checked = response.TicketFormatNoTag_1214;
                        checkBoxBit7.Checked = response.TicketFormatNoTag_1162;

                        checkBoxBit8.Checked = response.TicketFormatNoTag_1191;
                        checkBoxBit9.Checked = response.TicketFormatNoTag_1222;
                        checkBoxBit10.Checked = response.TicketFormatNoTag_1223;
                        checkBoxBit11.Checked = response.TicketFormatNoTag_1224;
                        checkBoxBit12.Checked = response.TicketFormatNoTag_1226;
                        checkBoxBit13.Checked = response.TicketFormatNoTag_1229;
                        checkBoxBit14.Checked = response.TicketFormatNoTag_1192;

                        checkBoxBit16.Checked = response.TicketFormatSuppressHeaderEnd;
                        checkBoxBit17.Checked = response.TicketFormatSuppressBodyAll;
                        checkBoxBit18.Checked = response.TicketFormatSuppressBody;
                        checkBoxBit19.Checked = response.TicketFormatSuppressSaleLine2;
                        checkBoxBit20.Checked = response.TicketFormatSuppressEnd;
                        checkBoxBit21.Checked = response.TicketFormatSuppressEndQR;

                        // The bit 21 enabling again has to follow the bit 3 load just above.
                        if (checkBoxBit3.Checked == false)
                        {
                            checkBoxBit21.Enabled = false;
                        }
                        else
                        {
                            checkBoxBit21.Enabled = true;
                        }

                        comboBoxDirectoryConfiguration.SelectedValue = response.DirectoryConfiguration;

                        comboBoxFilenameConfiguration.SelectedValue = response.FilenameConfiguration;

                        comboBoxFilenameExtension.SelectedValue = response.FilenameExtension;

                        // Bit 25 is loaded as in the 40500 range.
                        checkBoxBit25.Checked = response.TicketFormatPrintVATBit25;

                        // Bits 26 to 30 are new in this range. Each checkbox mirrors the matching
                        // NoTag flag of the response one to one, with no inversion.
                        checkBoxBit26.Checked = response.TicketFormatNoTag_1038;
                        checkBoxBit27.Checked = response.TicketFormatNoTag_1042;
                        checkBoxBit28.Checked = response.TicketFormatNoTag_1055;
                        checkBoxBit29.Checked = response.TicketFormatNoTag_1060;
                        checkBoxBit30.Checked = response.TicketFormatNoTag_1008;
                    }
                    else
                    {
                        // A failed read leaves bits 25 to 30 enabled but showing their previous
                        // states.
                        using (new DialogCenteringService(this))
                        {
                            MessageBox.Show("GetPrinterParameters error",
                                            Re6Cache.Current.GetTextElement("TitleError"),
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }

                else if (FWVersion >= 50200)
                {
                    // The newest range, 50200 and above, offers everything from the previous range
                    // plus the second ticket-format page.
                    checkBoxBit0.Enabled = false;
                    checkBoxBit1.Enabled = false;

                    comboBoxDirectoryConfiguration.Enabled = true;
                    comboBoxFilenameConfiguration.Enabled = true;
                    comboBoxFilenameExtension.Enabled = true;
                    comboBoxFontType.Enabled = true;
                    checkBoxBit25.Enabled = true;
                    checkBoxBit26.Enabled = true;
                    checkBoxBit27.Enabled = true;
                    checkBoxBit28.Enabled = true;
                    checkBoxBit29.Enabled = true;
                    checkBoxBit30.Enabled = true;
                    // The first second-page checkbox is enabled only here. The other three
                    // second-page checkboxes are loaded below, but this handler never changes
                    // their Enabled state.
                    checkBoxTf2Bit0.Enabled = true;

                    // Page "Ticket Format 2" does not exist for the printer
                    // FPrint-02, PrinterModel.Contains("302")
                    int table = 17;
                    // string.Contains is an ordinal, case-sensitive substring test, so any model
                    // text containing "302" anywhere selects 18, while every other model reads
                    // with 17.
                    if (PrinterModel.Contains("302"))
                    {
                        table = 18;
                    }
                    // This is the only read in the handler whose second argument varies; every
                    // other range passes 18.
                    APIGetPrinterParamsResponse response = PrinterAPI.GetPrinterParameters(OperatorPassword, table);

                    // When the model check chose 18, the second ticket-format fields are still
                    // taken from that response and copied below.
                    if (response != null && response.ErrorCode == 0)
                    {
                        SetComboPrinterSpeedValue(response.PrintSpeed);
                        SetComboPrinterEnergyValue(response.PrintEnergy);

                        // ticket format operating mode.
                        if (response.TicketFormatSuppressSaleLineNumber_bit0 == true &&
                            response.TicketFormatAlwaysSuppressSaleLine_bit1 == false)
                        {
                            // Omit the number and half of 2 lines of the sale.
                            comboBoxPrintingMode.SelectedIndex = 2;
                        }
                        else if (response.TicketFormatSuppressSaleLineNumber_bit0 == true &&
                                 response.TicketFormatAlwaysSuppressSaleLine_bit1 == true)
                        {
                            // Number of sale not printed and 2 mandatory lines of sale
                            comboBoxPrintingMode.SelectedIndex = 0;
                        }
                        else if (response.TicketFormatSuppressSaleLineNumber_bit0 == false &&
                                 response.TicketFormatAlwaysSuppressSaleLine_bit1 == true)
                        {
                            // Print number of sale and half of 2 lines of sale.
                            comboBoxPrintingMode.SelectedIndex = 1;
                        }
                        else if (response.TicketFormatSuppressSaleLineNumber_bit0 == false &&
                                 response.TicketFormatAlwaysSuppressSaleLine_bit1 == false)
                        {
                            // Print the number of the sale and 2 lines of the sale.
                            comboBoxPrintingMode.SelectedIndex = 3;
                        }

                        if (FWVersion >= 40400)
                        {
                            comboBoxFontType.Enabled = true;

                            // The font bits are decoded as in the earlier ranges, with unlisted
                            // patterns keeping index 0.
                            if (response.TicketFormatFontTypeBit24 == false &&
                                response.TicketFormatFontTypeBit23 == false &&
                                response.TicketFormatFontTypeBit22 == false)
                            {
                                comboBoxFontType.SelectedIndex = 0;
                            }
                            else if (response.TicketFormatFontTypeBit24 == false &&
                                    response.TicketFormatFontTypeBit23 == false &&
                                    response.TicketFormatFontTypeBit22 == true)
                            {
                                comboBoxFontType.SelectedIndex = 1;
                            }
                            else if (response.TicketFormatFontTypeBit24 == false &&
                                    response.TicketFormatFontTypeBit23 == true &&
                                    response.TicketFormatFontTypeBit22 == false)
                            {
                                comboBoxFontType.SelectedIndex = 2;
                            }
                            else if (response.TicketFormatFontTypeBit24 == false &&
                                    response.TicketFormatFontTypeBit23 == true &&
                                    response.TicketFormatFontTypeBit22 == true)
                            {
                                comboBoxFontType.SelectedIndex = 3;
                            }
                            else if (response.TicketFormatFontTypeBit24 == true &&
                                    response.TicketFormatFontTypeBit23 == false &&
                                    response.TicketFormatFontTypeBit22 == false)
                            {
                                comboBoxFontType.SelectedIndex = 4;
                            }
                            else if (response.TicketFormatFontTypeBit24 == true &&
                                    response.TicketFormatFontTypeBit23 == false &&
                                    response.TicketFormatFontTypeBit22 == true)
                            {
                                comboBoxFontType.SelectedIndex = 5;
                            }
                        }
                        else
                        {
                            comboBoxFontType.Enabled = false;
                        }

                        // bottom line feed

                        numericBottomLineFeed.Value = response.BottomLineFeed;

                        // interline compression
                        numericInterlineCompression.Value = response.InterlineCompression;

                        // cutter

                        checkBoxCutterEnabled.Checked =
                            response.CutterEnabled > 0;

                        // Bits 2 to 21 are copied one to one, as in the previous ranges.
                        checkBoxBit2.Checked = response.TicketFormatSuppressFiscalLogo;
                        checkBoxBit3.Checked = response.TicketFormatQRCodeMixed;
                        checkBoxBit4.Checked = response.TicketFormatCompactSaleLine;
                        checkBoxBit5.Checked = response.TicketFormatNoTag_1212;
                        checkBoxBit6.Checked = response.TicketFormatNoTag_1214;
                        checkBoxBit7.Checked = response.TicketFormatNoTag_1162;

                        checkBoxBit8.Checked = response.TicketFormatNoTag_1191;
                        checkBoxBit9.Checked = response.TicketFormatNoTag_1222;
                        checkBoxBit10.Checked = response.TicketFormatNoTag_1223;
                        checkBoxBit11.Checked = response.TicketFormatNoTag_1224;
                        checkBoxBit12.Checked = response.TicketFormatNoTag_1226;
                        checkBoxBit13.Checked = response.TicketFormatNoTag_1229;
                        checkBoxBit14.Checked = response.TicketFormatNoTag_1192;

                        checkBoxBit16.Checked = response.TicketFormatSuppressHeaderEnd;
                        checkBoxBit17.Checked = response.TicketFormatSuppressBodyAll;
                        checkBoxBit18.Checked = response.TicketFormatSuppressBody;
                        checkBoxBit19.Checked = response.TicketFormatSuppressSaleLine2;
                        checkBoxBit20.Checked = response.TicketFormatSuppressEnd;
                        checkBoxBit21.Checked = response.TicketFormatSuppressEndQR;
                        // The second-page flags are loaded here. The 1291 flag, the no-rub flag
                        // and tag 1084 are copied unchanged into their boxes.
                        checkBoxTf2Bit0.Checked = response.TicketFormat2NoTag_1291;
                        checkBoxTf2Bit1_NoRub.Checked = response.TicketFormat2_NoRub;
                        // This one is inverted: the box is ticked when TicketFormat2_tag1013 is
                        // false, so a device value of true shows an empty box, and the box and the
                        // field always hold opposite values.
                        checkBoxTf2Bit2_tag1013.Checked = !response.TicketFormat2_tag1013;
                        checkBoxTf2Bit3_notag1084.Checked = response.TicketFormat2_tag1084;

                        // This still runs after checkBoxBit3 is assigned, so bit 21 is enabled
                        // only when the freshly loaded mixed QR flag is on.
                        if (checkBoxBit3.Checked == false)
                        {
                            checkBoxBit21.Enabled = false;
                        }
                        else
                        {
                            checkBoxBit21.Enabled = true;
                        }

                        // The combos are filled through the same SelectedValue lookup as before.
                        comboBoxDirectoryConfiguration.SelectedValue = response.DirectoryConfiguration;

                        comboBoxFilenameConfiguration.SelectedValue = response.FilenameConfiguration;

                        comboBoxFilenameExtension.SelectedValue = response.FilenameExtension;

                        // The upper bits 25 to 30 are loaded as in the previous range.
                        checkBoxBit25.Checked = response.TicketFormatPrintVATBit25;

                        checkBoxBit26.Checked = response.TicketFormatNoTag_1038;
                        checkBoxBit27.Checked = response.TicketFormatNoTag_1042;
                        checkBoxBit28.Checked = response.TicketFormatNoTag_1055;
                        checkBoxBit29.Checked = response.TicketFormatNoTag_1060;
                        checkBoxBit30.Checked = response.TicketFormatNoTag_1008;
                    }
                    else
                    {
                        // A failed read shows the same fixed-text error, whichever second argument
                        // was used.
                        using (new DialogCenteringService(this))
                        {
                            MessageBox.Show("GetPrinterParameters error",
                                            Re6Cache.Current.GetTextElement("TitleError"),
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            else
            {
                // This is reached only when the port is closed. Both the message text and the
                // title come from the Re6Cache text table, unlike the fixed English text used for
                // a failed read.
                using (new DialogCenteringService(this))
                {
                    MessageBox.Show(Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"),
                                    Re6Cache.Current.GetTextElement("TitleError"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
