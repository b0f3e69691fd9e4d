/*
 * Lets the user edit a printer's ticket layout and print parameters through the `PrinterAPI`
 * protocol object. On load, the form fills its combo boxes with helper methods. When the port is
 * open, it reads the paper width from the device, then runs the refresh and preview click handlers
 * directly. Paired helpers translate between combo indices and device values: energy indices pass
 * through unchanged, and speed indices 0–9 stand for 55–100. `GetTicketFormatValue` and
 * `GetTicketFormat2Value` pack the checkbox and combo state into 32-bit flag words. `PrinterAPI`
 * must be assigned before the form is shown, because the Load handler and `paperWidth` dereference
 * it without a null check.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;
using Custom.Fiscal.RUSProtocolAPI;
using RUSProtocolTEST.Properties;
using System.Drawing;

namespace Custom.Fiscal.RUSProtocolTEST
{
    public partial class PrinterParamsForm : Multilang.BaseForm
    {
        private const string COMBO_VALUE_MEMBER_LABEL = "Value";
        private const string COMBO_DISPLAY_MEMBER_LABEL = "Description";

        private DataTable tableSetModeOfPrintEnum = new DataTable("ModeOfPrintEnum");
        private DataTable tableSetDirectoryConfigurationEnum = new DataTable("DirectoryConfigurationEnum");
        private DataTable tableSetFilenameConfigurationEnum = new DataTable("FilenameConfigurationEnum");
        private DataTable tableSetFilenameExtensionEnum = new DataTable("FilenameExtensionEnum");
        private DataTable tableSetFontTypeEnum = new DataTable("FontTypeEnum");

        /// <summary>
        /// Read by the Load handler and by every `paperWidth` access, so it must be set before the
        /// form loads, or a `NullReferenceException` is thrown.
        /// </summary>
        public ProtocolAPI PrinterAPI { get; set; }
        /// <summary>
        /// Passed unchanged to `GetTK302PaperConfiguration` each time `paperWidth` is read.
        /// </summary>
        public string OperatorPassword { get; set; }

        public int FWVersion { get; set; }

        public string PrinterModel { get; set; }

        bool alwaysPrintVat = false;
        bool noFiscLogo = false;
        bool QRCodeMixed = false;
        bool compressEndTicket = false;
        bool compactSaleLine1 = false;
        bool compactSaleLine2 = false;
        bool compressBodyAll = false;
        bool compressBodyExSaleLine = false;
        bool compressEndTicketExQR = false;
        bool compressHeaderEnd = false;

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanelMain;
        private Multilang.BaseButton buttonExit;
        private Multilang.BaseButton buttonRefresh;
        private Multilang.BaseButton buttonUpdate;
        private Multilang.BaseLabel labelPrintEnergy;
        private Multilang.BaseLabel labelPrinterSpeed;
        private Multilang.BaseLabel labelBottomLineFeed;
        private TableLayoutPanel tableLayoutPanelTicketLayout;
        private Multilang.BaseCheckBox checkBoxBit0;
        private Multilang.BaseCheckBox checkBoxBit1;
        private Multilang.BaseCheckBox checkBoxBit14;
        private Multilang.BaseCheckBox checkBoxBit13;
        private Multilang.BaseCheckBox checkBoxBit12;
        private Multilang.BaseCheckBox checkBoxBit11;
        private Multilang.BaseCheckBox checkBoxBit10;
        private Multilang.BaseCheckBox checkBoxBit9;
        private Multilang.BaseCheckBox checkBoxBit8;
        private Multilang.BaseCheckBox checkBoxBit7;
        private Multilang.BaseCheckBox checkBoxBit6;
        private Multilang.BaseCheckBox checkBoxBit5;
        private Multilang.BaseCheckBox checkBoxBit4;
        private Multilang.BaseCheckBox checkBoxBit3;
        private Multilang.BaseCheckBox checkBoxBit2;
        private Multilang.BaseLabel labelInterlineCompression;
        private ComboBox comboBoxPrintEnergy;
        private ComboBox comboBoxPrinterSpeed;
        private NumericUpDown numericBottomLineFeed;
        private NumericUpDown numericInterlineCompression;
        private Multilang.BaseCheckBox checkBoxCutterEnabled;
        private Multilang.BaseCheckBox checkBoxBit20;
        private Multilang.BaseCheckBox checkBoxBit19;
        private Multilang.BaseCheckBox checkBoxBit18;
        private Multilang.BaseCheckBox checkBoxBit17;
        private Multilang.BaseCheckBox checkBoxBit16;
        private Multilang.BaseCheckBox checkBoxBit21;
        private Multilang.BaseLabel labelPrintingMode;
        private ComboBox comboBoxPrintingMode;
        private ComboBox comboBoxFilenameConfiguration;
        private ComboBox comboBoxDirectoryConfiguration;
        private Multilang.BaseLabel labelFileNameConfigutation;
        private Multilang.BaseLabel labelDirectoryConfigutation;
        private ComboBox comboBoxFilenameExtension;
        private Multilang.BaseLabel labelFileExtensionConfigutation;
        private ComboBox comboBoxFontType;
        private Multilang.BaseLabel labelFontType;
        private Multilang.BaseCheckBox checkBoxBit25;
        private PictureBox pictureBoxTicketPreviewHeader;
        private Multilang.BaseButton buttonPreviewCheck;
        private ContextMenuStrip contextMenuStripCheckPreview;
        private ToolStripMenuItem PreviewCheckMenuCopy;
        private ToolStripMenuItem PreviewCheckMenuSave;
        private Multilang.BaseLabel baseLabelPrinterModelValue;
        private Multilang.BaseLabel labelPrinterModel;
        private TableLayoutPanel tableLayoutPanel1;
        private Multilang.BaseLabel labelPaperWidth;
        private Multilang.BaseCheckBox checkBoxBit29;
        private Multilang.BaseCheckBox checkBoxBit28;
        private Multilang.BaseCheckBox checkBoxBit27;
        private Multilang.BaseCheckBox checkBoxBit26;
        private Multilang.BaseCheckBox checkBoxBit30;
        private Multilang.BaseCheckBox checkBoxTf2Bit0;
        private Multilang.BaseCheckBox checkBoxTf2Bit1_NoRub;
        private Multilang.BaseCheckBox checkBoxTf2Bit2_tag1013;
        private Multilang.BaseCheckBox checkBoxTf2Bit3_notag1084;

        /// <summary>
        /// Each bitmap is built from an embedded resource image when the form is constructed, not
        /// when it loads.
        /// </summary>
        Bitmap headerImg = new Bitmap(Resources.header_default);
        Bitmap saleLine1Img = new Bitmap(Resources.saleLine1_default);
        Bitmap saleLine2Img = new Bitmap(Resources.saleLine2_sum);
        Bitmap saleLine3Img = new Bitmap(Resources.saleLine3_Dept);
        Bitmap saleLine4Img = new Bitmap(Resources.sale_empty);
        Bitmap bodyImg = new Bitmap(Resources.body_noVat);
        Bitmap fiscImg = new Bitmap(Resources.FM);
        Bitmap footerImg = new Bitmap(Resources.footer_default);

        /// <summary>
        /// The Load handler is attached after `InitializeComponent`, so every designer control
        /// already exists by the time the handler touches the combos.
        /// </summary>
        public PrinterParamsForm()
        {
            InitializeComponent();
            this.Load += PrinterParamsForm_Load;
        }
        /// <summary>
        /// Runs in a fixed order: default speed and energy selections, then combo population, then
        /// device reads. The refresh and preview handlers are invoked only after all combos are
        /// filled. With a closed port, no device request is made and `labelPaperWidth` keeps its
        /// designer text.
        /// </summary>
        private void PrinterParamsForm_Load(object sender, EventArgs e)
        {
            // Setting index 0 assumes the designer already gave both combos items; on an empty
            // `ComboBox`, this assignment throws `ArgumentOutOfRangeException`.
            comboBoxPrintEnergy.SelectedIndex = 0;
            comboBoxPrinterSpeed.SelectedIndex = 0;

            ModeOfPrint(this.comboBoxPrintingMode,
                        true,
                        true,
                        true,
                        true

                        );//заменяет комбо "comboBoxPrintingMode";
            DirectoryConfiguration(this.comboBoxDirectoryConfiguration); //Заменяет комбо "comboBoxDirectoryConfiguration";
            FilenameConfiguration(this.comboBoxFilenameConfiguration);  //Заменяет комбо "comboBoxFilenameConfiguration";
            FilenameExtension(this.comboBoxFilenameExtension);  //Заменяет комбо "comboBoxFilenameExtension";
            FontType(this.comboBoxFontType); //Заменяет комбо "comboBoxFontType";


            // Every device access in this handler, including the `paperWidth` getter, sits behind
            // this check.
            if (PrinterAPI.PortIsOpened)
            {
                // Reading `paperWidth` sends a request to the device. For example, a returned
                // configuration code of 1 gives the label text "Paper: 80mm".
                labelPaperWidth.Text = "Paper: " + paperWidth.ToString() + "mm";
                // The click handlers are called as plain methods with `EventArgs.Empty`, so the
                // same code runs as when the user clicks the buttons.
                buttonRefresh_Click(buttonRefresh, EventArgs.Empty);
                buttonPreviewCheck_Click(buttonPreviewCheck, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Maps a device energy value straight to a combo index for 0 to 12. For example, 5 selects
        /// index 5, while 13 or -1 clear the selection with index -1. Because the value is used
        /// directly as an index, the combo must hold at least `value + 1` items, or the setter
        /// throws.
        /// </summary>
        private void SetComboPrinterEnergyValue(int value)
        {
            if (value >= 0 && value <= 12) // защита от нестандартных значений мощности
            {
                comboBoxPrintEnergy.SelectedIndex = value;
            }
            else
            {
                comboBoxPrintEnergy.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Converts the device paper-width code into millimetres: for codes 0 to 31, the result is
        /// 82 minus twice the code. For example, 0 gives 82, 12 gives 58 and 31 gives 20. An
        /// unknown code returns 80, while a closed port returns 82 without contacting the device.
        /// Each read issues a new `GetTK302PaperConfiguration` request, so callers that need the
        /// value twice should keep it in a local variable.
        /// </summary>
        private int paperWidth
        {
            get 
            {
                if (PrinterAPI.PortIsOpened)
                {
                    // Only the `PaperWidth` field of the returned configuration is used here.
                    int temp = PrinterAPI.GetTK302PaperConfiguration(OperatorPassword).PaperWidth;
                    switch (temp)
                    {
                        case 0:
                            return 82;
                        case 1:
                            return 80;
                        case 2:
                            return 78;
                        case 3:
                            return 76;
                        case 4:
                            return 74;
                        case 5:
                            return 72;
                        case 6:
                            return 70;
                        case 7:
                            return 68;
                        case 8:
                            return 66;
                        case 9:
                            return 64;
                        case 10:
                            return 62;
                        case 11:
                            return 60;
                        case 12:
                            return 58;
                        case 13:
                            return 56;
                        case 14:
                            return 54;
                        case 15:
                            return 52;
                        case 16:
                            return 50;
                        case 17:
                            return 48;
                        case 18:
                            return 46;
                        case 19:
                            return 44;
                        case 20:
                            return 42;
                        case 21:
                            return 40;
                        case 22:
                            return 38;
                        case 23:
                            return 36;
                        case 24:
                            return 34;
                        case 25:
                            return 32;
                        case 26:
                            return 30;
                        case 27:
                            return 28;
                        case 28:
                            return 26;
                        case 29:
                            return 24;
                        case 30:
                            return 22;
                        case 31:
                            return 20;
                        default:
                            return 80;
                    }
                }
                else
                {
                    // This closed-port value differs from the 80 returned for unknown codes, so
                    // the two fallback cases can be told apart.
                    return 82; //base value
                }
            }
        }
        /// <summary>
        /// Selects the combo entry for a speed that is a multiple of 5 from 55 to 100, with index
        /// equal to `(value - 55) / 5`. For example, 70 selects index 3. Values between steps (such
        /// as 72) or outside the range clear the selection with -1.
        /// </summary>
        private void SetComboPrinterSpeedValue(int value)
        {
            switch (value)
            {
                case 55:
                    comboBoxPrinterSpeed.SelectedIndex = 0;
                    break;
                case 60:
                    comboBoxPrinterSpeed.SelectedIndex = 1;
                    break;
                case 65:
                    comboBoxPrinterSpeed.SelectedIndex = 2;
                    break;
                case 70:
                    comboBoxPrinterSpeed.SelectedIndex = 3;
                    break;
                case 75:
                    comboBoxPrinterSpeed.SelectedIndex = 4;
                    break;
                case 80:
                    comboBoxPrinterSpeed.SelectedIndex = 5;
                    break;
                case 85:
                    comboBoxPrinterSpeed.SelectedIndex = 6;
                    break;
                case 90:
                    comboBoxPrinterSpeed.SelectedIndex = 7;
                    break;
                case 95:
                    comboBoxPrinterSpeed.SelectedIndex = 8;
                    break;
                case 100:
                    comboBoxPrinterSpeed.SelectedIndex = 9;
                    break;
                default:
                    comboBoxPrinterSpeed.SelectedIndex = -1;
                    break;
            }
        }

        /// <summary>
        /// Inverse of `SetComboPrinterEnergyValue`: the selected index is the device value, and it
        /// is -1 when nothing is selected.
        /// </summary>
        private int GetComboPrinterEnergyValue()
        {
            return comboBoxPrintEnergy.SelectedIndex;
        }
        /// <summary>
        /// Inverse of `SetComboPrinterSpeedValue`: index n gives `55 + 5*n` for n from 0 to 9, so
        /// index 4 gives 75. With no selection (-1) or any other index, `result` stays 0, which
        /// `SetComboPrinterSpeedValue` would map back to -1.
        /// </summary>
        private int GetComboPrinterSpeedValue()
        {
            int result = 0;
            switch (this.comboBoxPrinterSpeed.SelectedIndex)
            {
                case 0:
                    result = 55;
                    break;
                case 1:
                    result = 60;
                    break;
                case 2:
                    result = 65;
                    break;
                case 3:
                    result = 70;
                    break;
                case 4:
                    result = 75;
                    break;
                case 5:
                    result = 80;
                    break;
                case 6:
                    result = 85;
                    break;
                case 7:
                    result = 90;
                    break;
                case 8:
                    result = 95;
                    break;
                case 9:
                    result = 100;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Builds the first ticket-format word by adding one mask per active option. Bits 0–1 come
        /// from `checkBoxBit0`/`checkBoxBit1` and the printing-mode combo. Bits 2–14 and 16–21 come
        /// from the checkbox with the same number, and bits 22–24 from the font combo. Bits 25–30
        /// come from the numbered checkboxes, while bits 15 and 31 are never set. Addition gives
        /// the same result as a bitwise OR only while no two added masks share a bit.
        /// </summary>
        private uint GetTicketFormatValue()
        {
            uint Result = 0;



            // `Z0` to `Z3` are the four values of a two-bit field in bits 0–1: 1, 2, 0 and 3.
            uint Z0_PrintVAT = 0x00000001;

            uint Z1_TemplateVAT = 0x00000002;

            uint Z2_TemplateNoVAT = 0x00000000;

            uint Z3_AllVAT = 0x00000003;

            // From here to `ZL`, each constant is a single bit. Its position matches the number of
            // the checkbox that adds it, so `checkBoxBit9` adds 0x200, which is bit 9.
            uint Z4_AlwaysVAT = 0x00000004;

            uint Z5_HideFPlogo = 0x00000008;

            uint Z6_QRCodeMixed = 0x00000010;

            uint Z7_ArialFontScript = 0x00000020;

            uint Z8_2Dec_Qty = 0x00000040;
            uint Z9_CharAntiCash = 0x00000080;
            uint ZA_PrintAntiCash = 0x00000100;

            uint ZB_SaleLine1Compact = 0x00000200;


            uint ZC_SaleLine2Compact = 0x00000400;

            uint ZD_BodyCompact = 0x00000800;
            uint ZE_BodyCompactExceptSale = 0x00001000;

            uint ZF_TailCompact = 0x00002000;

            uint ZF1_Bit14 = 0x00004000;

            uint ZG_QrCode5mm_delPLU = 0x00010000;

            uint ZH_250CPISG12 = 0x00020000;

            uint ZI_201CPISG10 = 0x00040000;

            uint ZJ_8ptFFsg12 = 0x00080000;
            uint ZK_8ptFFsg10 = 0x00100000;

            uint ZL_HeaderEndCompact = 0x00200000;

            // A three-bit field in bits 22–24 whose value is the font combo index shifted left by
            // 22. For example, index 3 gives `3 << 22 = 0xC00000`, and index 5 gives 0x1400000.
            uint ZM_FontType0 = 0x00000000;
            uint ZN_FontType1 = 0x00400000;
            uint ZO_FontType2 = 0x00800000;
            uint ZP_FontType3 = 0x00C00000;
            uint ZQ_FontType4 = 0x01000000;
            uint ZR_FontType5 = 0x01400000;



            //0_PrintVAT
            if ((checkBoxBit0.Checked) && (checkBoxBit0.Enabled))
            {
                // Bits 0 and 1 count only when their checkbox is both checked and enabled, unlike
                // the checkboxes for bits 2–21 below.
                Result = Result + Z0_PrintVAT;
            }
            //1_PrintTemplate
            if ((checkBoxBit1.Checked) && (checkBoxBit1.Enabled))
            {
                Result = Result + Z1_TemplateVAT;
            }
            //comboBoxPrintingMode
            if (comboBoxPrintingMode.Enabled)
            {
                // With more than two items, indices 0–3 add 3, 2, 1 and 0 respectively. With two
                // or fewer items, index 0 adds 3, index 1 adds 2, and any other index adds 0. For
                // example, index 2 in a four-item list adds 1. A disabled combo adds nothing.
                if (comboBoxPrintingMode.Items.Count > 2)
                {
                    switch (this.comboBoxPrintingMode.SelectedIndex)
                    {
                        case 0:
                            Result = Result + Z3_AllVAT;
                            break;
                        case 1:
                            Result = Result + Z1_TemplateVAT;
                            break;
                        case 2:
                            Result = Result + Z0_PrintVAT;
                            break;
                        case 3:
                            Result = Result + Z2_TemplateNoVAT;
                            break;
                        default:
                            Result = Result + Z2_TemplateNoVAT;
                            break;
                    }
                }
                else
                {
                    switch (this.comboBoxPrintingMode.SelectedIndex)
                    {
                        case 0:
                            Result = Result + Z3_AllVAT;
                            break;
                        case 1:
                            Result = Result + Z1_TemplateVAT;
                            break;
                        default:
                            Result = Result + Z2_TemplateNoVAT;
                            break;
                    }
                }

            }

            //3_AlwaysPrintVAT
            if (checkBoxBit2.Checked)
            {
                // The checkboxes for bits 2 through 21 are read by `Checked` alone, so a disabled
                // but checked box still sets its bit.
                Result = Result + Z4_AlwaysVAT;
            }
            if (checkBoxBit3.Checked)
            {
                Result = Result + Z5_HideFPlogo;
            }
            if (checkBoxBit4.Checked)
            {
                Result = Result + Z6_QRCodeMixed;
            }
            if (checkBoxBit5.Checked)
            {
                Result = Result + Z7_ArialFontScript;
            }
            if (checkBoxBit6.Checked)
            {
                Result = Result + Z8_2Dec_Qty;
            }
            if (checkBoxBit7.Checked)
            {
                Result = Result + Z9_CharAntiCash;
            }
            if (checkBoxBit8.Checked)
            {
                Result = Result + ZA_PrintAntiCash;
            }
            if (checkBoxBit9.Checked)
            {
                Result = Result + ZB_SaleLine1Compact;
            }
            if (checkBoxBit10.Checked)
            {
                Result = Result + ZC_SaleLine2Compact;
            }
            if (checkBoxBit11.Checked)
            {
                Result = Result + ZD_BodyCompact;
            }
            if (checkBoxBit12.Checked)
            {
                Result = Result + ZE_BodyCompactExceptSale;
            }
            if (checkBoxBit13.Checked)
            {
                Result = Result + ZF_TailCompact;
            }
            if (checkBoxBit14.Checked)
            {
                Result = Result + ZF1_Bit14;
            }
            if (checkBoxBit16.Checked)
            {
                Result = Result + ZG_QrCode5mm_delPLU;
            }
            if (checkBoxBit17.Checked)
            {
                Result = Result + ZH_250CPISG12;
            }
            if (checkBoxBit18.Checked)
            {
                Result = Result + ZI_201CPISG10;
            }
            if (checkBoxBit19.Checked)
            {
                Result = Result + ZJ_8ptFFsg12;
            }
            if (checkBoxBit20.Checked)
            {
                Result = Result + ZK_8ptFFsg10;
            }
            if (checkBoxBit21.Checked)
            {
                Result = Result + ZL_HeaderEndCompact;
            }




            // Only an enabled font combo contributes. Index 0 adds 0, leaving bits 22–24 clear,
            // while a selection of -1 or an index above 5 matches none of these tests and adds
            // nothing.
            if ((comboBoxFontType.Enabled) && (comboBoxFontType.SelectedIndex == 0))//8pt
            {
                Result = Result + ZM_FontType0;
            }
            if ((comboBoxFontType.Enabled) && (comboBoxFontType.SelectedIndex == 1))
            {
                Result = Result + ZN_FontType1;
            }
            if ((comboBoxFontType.Enabled) && (comboBoxFontType.SelectedIndex == 2))
            {
                Result = Result + ZO_FontType2;
            }
            if ((comboBoxFontType.Enabled) && (comboBoxFontType.SelectedIndex == 3))
            {
                Result = Result + ZP_FontType3;
            }
            if ((comboBoxFontType.Enabled) && (comboBoxFontType.SelectedIndex == 4))
            {
                Result = Result + ZQ_FontType4;
            }
            if ((comboBoxFontType.Enabled) && (comboBoxFontType.SelectedIndex == 5))
            {
                Result = Result + ZR_FontType5;
            }



            // Bits 25–30 use literal masks and, like bits 0–1, require the checkbox to be both
            // checked and enabled.
            if ((checkBoxBit25.Checked) && (checkBoxBit25.Enabled))
            {
                Result = Result + 0x2000000; //25
            }
            if ((checkBoxBit26.Checked) && (checkBoxBit26.Enabled))
            {
                Result = Result + 0x4000000; //26
            }

            if ((checkBoxBit27.Checked) && (checkBoxBit27.Enabled))
            {
                Result = Result + 0x8000000; //27
            }
            if ((checkBoxBit28.Checked) && (checkBoxBit28.Enabled))
            {
                Result = Result + 0x10000000; //28
            }
            if ((checkBoxBit29.Checked) && (checkBoxBit29.Enabled))
            {
                Result = Result + 0x20000000; //29
            }
            if ((checkBoxBit30.Checked) && (checkBoxBit30.Enabled))
            {
                Result = Result + 0x40000000; //30
            }

            // For example, with `checkBoxBit0` checked and enabled, the mode combo disabled,
            // `checkBoxBit3` checked and font index 2, the result is `0x1 + 0x8 + 0x800000 =
            // 0x800009`.
            return Result;
        }

        /// <summary>
        /// Builds the second ticket-format word from four checkboxes in bits 0–3, reading only
        /// `Checked`, never `Enabled`. Bit 2 is inverted relative to its checkbox, so with every
        /// box unchecked the result is 0x4. With all four checked, it is `0x1 + 0x2 + 0x8 = 0xB`.
        /// </summary>
        private uint GetTicketFormat2Value()
        {
            uint Result = 0;
            uint Z0_Logo200 = 0x00000001;
            uint Z1_OverTotal = 0x00000002;
            uint Z3_No1013 = 0x00000004;          
            uint Z4_No1084 = 0x00000008;


            //0_Logo200
            if (checkBoxTf2Bit0.Checked)
            {
                Result = Result + Z0_Logo200;
            }
            //1_Template
            if ((checkBoxTf2Bit1_NoRub.Checked))
            {
                Result = Result + Z1_OverTotal;
            }
            //2_No1013
            if (!((checkBoxTf2Bit2_tag1013.Checked)))
            {
                // Set when `checkBoxTf2Bit2_tag1013` is unchecked, so a checked box leaves bit 2
                // clear.
                Result = Result + Z3_No1013;
            }
            //3_No1084          
            if ((checkBoxTf2Bit3_notag1084.Checked))
            {
                Result = Result + Z4_No1084;
            }

            return Result;
        }

    }
}
