/*
 * Opens each printer settings dialog from a main window connected to a simulated printer, reads
 * the values the dialog loaded, edits its controls and presses Update, then reloads the printer's
 * state file to check what was stored. Every test builds its own PrinterScope, so the printer
 * starts from defaults plus the changes passed in. Dialogs are driven through Ui.WithDialog, which
 * opens the modal form by its button and closes it after the checks. Ui.Press and Ui.PressCell
 * return the texts of the message boxes a click shows, and a successful write is expected to show
 * only the localized update confirmation.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Custom.Fiscal.RUSProtocolAPI;
using Xunit;

namespace Custom.Fiscal.RUSProtocolTEST.Tests
{
    /// <summary>
    /// The printer settings dialogs, opened from the main window connected to the simulated printer.
    /// </summary>
    public class PrinterSettingsTests
    {
        /// <summary>
        /// Read through the program's text table when the class loads, so it matches the language
        /// that is current then.
        /// </summary>
        private static readonly string[] UpdateOk = { Ui.Text("UPDATE_OK") };

        private static CheckBox Box(Control form, string name)
        {
            return Ui.Find<CheckBox>(form, name);
        }

        /// <summary>
        /// Grid cells are addressed by column name rather than position, so the tests do not depend
        /// on the order of the columns.
        /// </summary>
        private static int Col(DataGridView grid, string name)
        {
            return grid.Columns[name].Index;
        }

        #region Printer parameters

        [Fact]
        public void PrinterParamsShowThePrinterValuesAndUpdateStoresTheChangedOnes()
        {
            // Energy 4 shows as row 4, but speed 80 shows as row 5, so speed rows are not the raw
            // value.
            using (PrinterScope printer = new PrinterScope(p => { p.PrinterParams.PrintEnergy = 4; p.PrinterParams.PrintSpeed = 80; }))
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                Ui.WithDialog<PrinterParamsForm>(window, "buttonPrinterParams", form =>
                {
                    Assert.Equal(4, Ui.Find<ComboBox>(form, "comboBoxPrintEnergy").SelectedIndex);
                    Assert.Equal(5, Ui.Find<ComboBox>(form, "comboBoxPrinterSpeed").SelectedIndex);
                    Assert.Equal("Paper: 80mm", Ui.Find<Label>(form, "labelPaperWidth").Text);

                    // Energy row 10 stores 10, while speed row 7 stores 90, as the checks after
                    // the dialog show.
                    Ui.Find<ComboBox>(form, "comboBoxPrintEnergy").SelectedIndex = 10;
                    Ui.Find<ComboBox>(form, "comboBoxPrinterSpeed").SelectedIndex = 7;
                    Box(form, "checkBoxBit2").Checked = true;
                    Box(form, "checkBoxBit25").Checked = true;
                    var messages = Ui.Press(form, "buttonUpdate");
                    Assert.Equal(UpdateOk, messages);
                });

                Assert.Equal(10, printer.State.PrinterParams.PrintEnergy);
                Assert.Equal(90, printer.State.PrinterParams.PrintSpeed);
                // Each checkBoxBitN sets bit N of the ticket format: bits 2 and 25 give 4 +
                // 33554432 = 33554436.
                Assert.Equal((1u << 2) | (1u << 25), printer.State.PrinterParams.TicketFormat);

                // A second opening loads from the printer again, so these checks prove the values
                // were written, not just kept by the form.
                Ui.WithDialog<PrinterParamsForm>(window, "buttonPrinterParams", form =>
                {
                    Assert.Equal(10, Ui.Find<ComboBox>(form, "comboBoxPrintEnergy").SelectedIndex);
                    Assert.Equal(7, Ui.Find<ComboBox>(form, "comboBoxPrinterSpeed").SelectedIndex);
                    Assert.True(Box(form, "checkBoxBit2").Checked);
                    Assert.True(Box(form, "checkBoxBit25").Checked);
                    // An untouched bit stays clear, so Update writes only the boxes that are
                    // ticked.
                    Assert.False(Box(form, "checkBoxBit3").Checked);
                });
            }
        }

        [Fact]
        public void PrinterParamsRoundTripOnA302AndOnOlderFirmware()
        {
            // The printing mode "print the number if possible" (bits 0..1 = 1) must survive.
            foreach (var printerKind in new[] { ("TK302-F", "5.02.00"), ("Q3X-F", "4.01.20"), ("VKP80III-FA", "4.01.40"), ("Q3X-F", "4.02.00") })
            {
                // Each run starts with the cutter off and ticket format 1, the printing mode value
                // in bits 0 and 1.
                using (PrinterScope printer = new PrinterScope(p => { p.Model = printerKind.Item1; p.Version = printerKind.Item2; p.PrinterParams.CutterEnabled = 0; p.PrinterParams.TicketFormat = 1; }))
                using (BeldaZaTestForm window = Ui.ConnectedWindow())
                {
                    Ui.WithDialog<PrinterParamsForm>(window, "buttonPrinterParams", form =>
                    {
                        // The dialog labels the connected model, showing it reads the model that
                        // each run sets.
                        Assert.Equal(printerKind.Item1, Ui.Find<Label>(form, "baseLabelPrinterModelValue").Text);
                        Ui.Find<ComboBox>(form, "comboBoxPrintEnergy").SelectedIndex = 3;
                        // Ticking bit 16 on top of the stored mode gives 65536 | 1 = 65537 after
                        // the write.
                        Box(form, "checkBoxBit16").Checked = true;
                        Box(form, "checkBoxCutterEnabled").Checked = true;
                        Assert.Equal(UpdateOk, Ui.Press(form, "buttonUpdate"));
                    });
                    // Reopening reads energy row 3 and bit 16 back from the printer.
                    Ui.WithDialog<PrinterParamsForm>(window, "buttonPrinterParams", form =>
                    {
                        Assert.Equal(3, Ui.Find<ComboBox>(form, "comboBoxPrintEnergy").SelectedIndex);
                        Assert.True(Box(form, "checkBoxBit16").Checked);
                    });
                    Assert.Equal((1u << 16) | 1u, printer.State.PrinterParams.TicketFormat);
                    // The VKP form of the command carries no cutter setting.
                    Assert.Equal(printerKind.Item1.Contains("VKP") ? 0 : 1, printer.State.PrinterParams.CutterEnabled);
                }
            }
        }

        [Fact]
        public void PrinterParamsRefreshKeepsThePrintingModeWhenTheFontTypeChanges()
        {
            // Font 1 and the mode "never print the number" (value 2) on the printer.
            using (PrinterScope printer = new PrinterScope(p => p.PrinterParams.TicketFormat = (1u << 22) | 2u))
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                Ui.WithDialog<PrinterParamsForm>(window, "buttonPrinterParams", form =>
                {
                    // Bit 22 shows as font row 1; the printing mode is checked by SelectedValue
                    // rather than by row, because the font changes which rows the list holds.
                    Assert.Equal(1, Ui.Find<ComboBox>(form, "comboBoxFontType").SelectedIndex);
                    Assert.Equal(2, Ui.Find<ComboBox>(form, "comboBoxPrintingMode").SelectedValue);
                    Assert.Equal(UpdateOk, Ui.Press(form, "buttonUpdate"));
                    // Pressing Update without edits writes back the same 4194304 | 2 = 4194306, so
                    // the font bit and the mode survive a save.
                    Assert.Equal((1u << 22) | 2u, printer.State.PrinterParams.TicketFormat);

                    // The automatic font and "print the number with lines limited" (value 0, the
                    // fourth row) are read while Font 1 has narrowed the list to two rows.
                    printer.Change(p => p.PrinterParams.TicketFormat = 0);
                    // Refresh reloads from the printer without a message box, and both lists must
                    // then follow the new value 0.
                    Assert.Empty(Ui.Press(form, "buttonRefresh"));
                    Assert.Equal(0, Ui.Find<ComboBox>(form, "comboBoxFontType").SelectedIndex);
                    Assert.Equal(0, Ui.Find<ComboBox>(form, "comboBoxPrintingMode").SelectedValue);
                });
            }
        }

        #endregion

        #region Receipt preview

        [Fact]
        public void TickingAFormatCheckBoxRedrawsThePreview()
        {
            // A 302 on 60 mm paper: the preview is drawn text, not blank placeholders.
            using (PrinterScope printer = new PrinterScope(p => { p.Model = "TK302-F"; p.TK302Paper.PaperWidth = 11; }))
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                Ui.WithDialog<PrinterParamsForm>(window, "buttonPrinterParams", form =>
                {
                    // The header preview image on the parameters form.
                    PictureBox preview = Ui.Find<PictureBox>(form, "pictureBoxTicketPreviewHeader");
                    Assert.Equal("Paper: 60mm", Ui.Find<Label>(form, "labelPaperWidth").Text);
                    // Copied into a new bitmap so the comparison uses the pixels from before the
                    // tick, even if the form draws into the same image.
                    Bitmap before = new Bitmap(preview.Image);

                    Box(form, "checkBoxBit2").Checked = true;

                    // One differing pixel, or a different size, is enough to count as a redraw.
                    Assert.False(SameImage(before, new Bitmap(preview.Image)));
                });
            }
        }

        [Fact]
        public void PreviewSaveWritesAPngAndCopyPutsItOnTheClipboard()
        {
            using (PrinterScope printer = new PrinterScope())
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                string file = Path.Combine(printer.Folder, "preview.png");
                Ui.WithDialog<PrinterParamsForm>(window, "buttonPrinterParams", form =>
                {
                    // Copy and Save are items of the preview's context menu, clicked here by their
                    // names.
                    ContextMenuStrip menu = Ui.Find<PictureBox>(form, "pictureBoxTicketPreviewHeader").ContextMenuStrip;

                    // Cleared first, so an image found afterwards can only have come from the Copy
                    // item.
                    Clipboard.Clear();
                    menu.Items["PreviewCheckMenuCopy"].PerformClick();
                    Assert.True(Clipboard.ContainsImage());

                    // ChoosingFile types the path into the save dialog the item opens and confirms
                    // it; it fails if no dialog appears.
                    Ui.ChoosingFile(() => menu.Items["PreviewCheckMenuSave"].PerformClick(), file);
                });
                // The first eight bytes must be the standard PNG file signature.
                byte[] head = File.ReadAllBytes(file).Take(8).ToArray();
                Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }, head);
            }
        }

        /// <summary>
        /// Compares the sizes first, then every pixel with GetPixel, and returns false at the first
        /// difference.
        /// </summary>
        private static bool SameImage(Bitmap a, Bitmap b)
        {
            if (a.Size != b.Size)
            {
                return false;
            }
            for (int y = 0; y < a.Height; y++)
            {
                for (int x = 0; x < a.Width; x++)
                {
                    if (a.GetPixel(x, y) != b.GetPixel(x, y))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        #endregion

        #region General settings and fonts

        [Fact]
        public void GeneralSettingsRefreshShowsThePrinterValuesAndUpdateStoresTheChangedOnes()
        {
            // FPU mode 2 and extra info 7 are on the printer before the dialog opens.
            using (PrinterScope printer = new PrinterScope(p => { p.GeneralConfiguration.FPUMode = 2; p.GeneralConfiguration.ExtraInfo = 7; }))
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                Ui.WithDialog<PrinterGeneralSettingsForm>(window, "buttonPrinterGeneralSettings", form =>
                {
                    // The label shows Q3X-F, the model this scope's printer has when none is set.
                    Assert.Equal("Q3X-F", Ui.Find<Label>(form, "labelConnectedPrinter").Text);
                    Assert.Equal(2, Ui.Find<ComboBox>(form, "comboBoxFpuMode").SelectedIndex);
                    Assert.Equal(7m, Ui.Find<NumericUpDown>(form, "numericExtraInfo").Value);

                    // Drawer voltage row 1, mandatory subtotal and extra info 200 are changed; FPU
                    // mode is left alone.
                    Ui.Find<ComboBox>(form, "comboBoxDrawerVoltage").SelectedIndex = 1;
                    Box(form, "checkBoxMandatorySubtotal").Checked = true;
                    Ui.Find<NumericUpDown>(form, "numericExtraInfo").Value = 200;
                    Assert.Equal(UpdateOk, Ui.Press(form, "buttonUpdate"));
                });
                SimulatedPrinter.GeneralConfigurationState stored = printer.State.GeneralConfiguration;
                Assert.Equal(1, stored.CashDrawerVoltage);
                Assert.Equal(1, stored.MandatorySubtotal);
                Assert.Equal(200, stored.ExtraInfo);
                // The untouched FPU mode keeps its value 2 through the write.
                Assert.Equal(2, stored.FPUMode);
            }
        }

        [Fact]
        public void FontSettingsRefreshShowsThePrinterFontsAndUpdateStoresTheChangedOnes()
        {
            // Each of the five values is one font group; group 1 holds 0x00430000 and group 3
            // holds 0x00020000.
            using (PrinterScope printer = new PrinterScope(p => p.FontGroups = new uint[] { 0x00430000, 0, 0x00020000, 0, 0 }))
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                Ui.WithDialog<FontSettingsForm>(window, "buttonFontSettings", form =>
                {
                    // Group 1 reads as size row 3 with half height ticked, and group 3 as size row
                    // 2; the size sits from bit 16 up, and half height adds 0x00400000.
                    Assert.Equal(3, Ui.Find<ComboBox>(form, "comboBoxFontSizeGroup1").SelectedIndex);
                    Assert.True(Box(form, "checkBoxHelfHeightGroup1").Checked);
                    Assert.Equal(2, Ui.Find<ComboBox>(form, "comboBoxFontSizeGroup3").SelectedIndex);

                    Ui.Find<ComboBox>(form, "comboBoxFontSizeGroup2").SelectedIndex = 4;
                    // Group 2 is set to size row 4, and half height is cleared from group 1.
                    Box(form, "checkBoxHelfHeightGroup1").Checked = false;
                    Assert.Equal(UpdateOk, Ui.Press(form, "buttonUpdate"));
                });
                // Group 1 drops to 0x00030000 without the half-height bit, group 2 becomes
                // 0x00040000, and the other groups keep their values.
                Assert.Equal(new uint[] { 0x00030000, 0x00040000, 0x00020000, 0, 0 }, printer.State.FontGroups);
            }
        }

        #endregion

        #region Payments and departments

        [Fact]
        public void PaymentRowSaveStoresItThroughV2OrV1ByFirmware()
        {
            // One newer and one older firmware, so both forms of the payment write are covered.
            foreach (string version in new[] { "5.02.00", "4.01.40" })
            {
                // Row 2 starts with redirection 1, so the older form's write can be told apart
                // from the newer one's.
                using (PrinterScope printer = new PrinterScope(p => { p.Version = version; p.Payments[2].PaymentIndexRedirection = 1; }))
                using (BeldaZaTestForm window = Ui.ConnectedWindow())
                {
                    Ui.WithDialog<PaymentSettingsForm>(window, "buttonPaymentSettings", form =>
                    {
                        DataGridView grid = Ui.Find<DataGridView>(form, "dataGridViewPaymentSettings");
                        // The payment grid shows ten rows, and row 1 holds the description stored
                        // on the printer.
                        Assert.Equal(10, grid.Rows.Count);
                        Assert.Equal("КАРТОЙ", grid[Col(grid, "ColumnDescription"), 1].Value);

                        // Edits go straight into the cell values; the row's Update cell is then
                        // clicked through the grid's content-click handler.
                        grid[Col(grid, "ColumnDescription"), 2].Value = "QR";
                        grid[Col(grid, "ColumnEnabled"), 2].Value = "1";
                        grid[Col(grid, "ColumnPaymentIndexRedirection"), 2].Value = "2";
                        var messages = Ui.PressCell(grid, "ColumnUpdate", 2);
                        Assert.Equal(UpdateOk, messages);
                    });
                    SimulatedPrinter.PaymentRow stored = printer.State.Payments[2];
                    Assert.Equal("QR", stored.Description);
                    Assert.Equal(1, stored.Enabled);
                    // Only the v2 call carries the redirection.
                    Assert.Equal(version == "5.02.00" ? 2 : 1, stored.PaymentIndexRedirection);
                }
            }
        }

        [Fact]
        public void ANonNumberInANumericCellShowsTheErrorAndStoresNothing()
        {
            using (PrinterScope printer = new PrinterScope())
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                Ui.WithDialog<PaymentSettingsForm>(window, "buttonPaymentSettings", form =>
                {
                    DataGridView grid = Ui.Find<DataGridView>(form, "dataGridViewPaymentSettings");
                    grid[Col(grid, "ColumnDescription"), 0].Value = "CASH";
                    // Text that is not a number in the amount column makes the save fail with one
                    // message that mentions the format.
                    grid[Col(grid, "ColumnMaxAmount"), 0].Value = "abc";
                    var messages = Ui.PressCell(grid, "ColumnUpdate", 0);
                    Assert.Single(messages);
                    Assert.Contains("format", messages[0]);
                });
                Ui.WithDialog<DeptTableForm>(window, "buttonDeptTable", form =>
                {
                    DataGridView grid = Ui.Find<DataGridView>(form, "dataGridViewDept");
                    grid[Col(grid, "ColumnDescription"), 0].Value = "MILK";
                    // The price 1,5 is rejected in the same way in the department table.
                    grid[Col(grid, "ColumnPrice"), 0].Value = "1,5";
                    var messages = Ui.PressCell(grid, "ColumnUpdate", 0);
                    Assert.Single(messages);
                    Assert.Contains("format", messages[0]);
                });
                // Neither failed save reached the printer: row 0 of both tables still has the
                // simulated printer's default description.
                Assert.Equal("НАЛИЧНЫМИ", printer.State.Payments[0].Description);
                Assert.Equal("ОТДЕЛ 1", printer.State.Departments[0].Description);
            }
        }

        [Fact]
        public void DepartmentRowSaveStoresItAndTheCheckBoxShowsTheExtraColumns()
        {
            using (PrinterScope printer = new PrinterScope())
            using (BeldaZaTestForm window = Ui.ConnectedWindow())
            {
                Ui.WithDialog<DeptTableForm>(window, "buttonDeptTable", form =>
                {
                    DataGridView grid = Ui.Find<DataGridView>(form, "dataGridViewDept");
                    // The table length box and the grid both show 20 departments, and the price
                    // column starts hidden.
                    Assert.Equal("20", Ui.Find<TextBox>(form, "textBoxTableLength").Text);
                    Assert.Equal(20, grid.Rows.Count);
                    Assert.False(grid.Columns["ColumnPrice"].Visible);

                    grid[Col(grid, "ColumnDescription"), 4].Value = "BREAD";
                    grid[Col(grid, "ColumnPrice"), 4].Value = "4500";
                    // Price 4500 and VAT code 2 are saved with the description for row 4.
                    grid[Col(grid, "ColumnVatCode"), 4].Value = "2";
                    Assert.Equal(UpdateOk, Ui.PressCell(grid, "ColumnUpdate", 4));
                });
                Custom.Fiscal.RUSProtocolAPI.BeldaZa.APIDepartment stored = printer.State.Departments[4];
                Assert.Equal("BREAD", stored.Description);
                Assert.Equal(4500, stored.Price);
                Assert.Equal(2, stored.VatCode);

                // This box on the main window makes the department dialog show its extra columns;
                // it is cleared in finally even when a check inside fails.
                Box(window, "checkBoxDepartmentParamsVisible").Checked = true;
                try
                {
                    Ui.WithDialog<DeptTableForm>(window, "buttonDeptTable", form =>
                    {
                        DataGridView grid = Ui.Find<DataGridView>(form, "dataGridViewDept");
                        Assert.True(grid.Columns["ColumnPrice"].Visible);
                        // The formatted price cell reads 4500, the number stored above.
                        Assert.Equal("4500", grid[Col(grid, "ColumnPrice"), 4].FormattedValue);
                    });
                }
                finally
                {
                    Box(window, "checkBoxDepartmentParamsVisible").Checked = false;
                }
            }
        }

        #endregion

        [Fact]
        public void EachFormWithThePortClosedShowsPortNotOpened()
        {
            // The window is shown but never connected, so no dialog has an open port.
            using (PrinterScope printer = new PrinterScope())
            using (BeldaZaTestForm window = Ui.Show(new BeldaZaTestForm()))
            {
                string expected = Ui.Text("E_PORT_NOT_OPENED");
                // Each dialog's Refresh must show exactly the one port-not-opened text; the same
                // check runs on all five forms.
                Action<Form> refresh = form => Assert.Equal(new[] { expected }, Ui.Press(form, "buttonRefresh"));
                Ui.WithDialog<PrinterParamsForm>(window, "buttonPrinterParams", refresh);
                Ui.WithDialog<PrinterGeneralSettingsForm>(window, "buttonPrinterGeneralSettings", refresh);
                Ui.WithDialog<FontSettingsForm>(window, "buttonFontSettings", refresh);
                Ui.WithDialog<PaymentSettingsForm>(window, "buttonPaymentSettings", refresh);
                Ui.WithDialog<DeptTableForm>(window, "buttonDeptTable", refresh);
            }
        }
    }
}
