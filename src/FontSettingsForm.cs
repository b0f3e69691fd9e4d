/*
 * Lets the user read and change the size and half-height flag of five font groups through
 * PrinterAPI. On Load, each of the five combo boxes is bound to its own table of five choices
 * (values 0 to 4), and if the port is already open the current settings are fetched at once.
 * Refresh unpacks each group's size from bits 0 to 2 of the third byte of the returned value.
 * Update packs each combo index and check box into a UInt32 with setGroup and sends all five
 * groups in one call. When the port is closed, both buttons show a localized error instead.
 */
using Custom.Fiscal.RUSProtocolAPI;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Multilang = Custom.Fiscal.RUSProtocolTEST.Multilang;

namespace Custom.Fiscal.RUSProtocolTEST
{
    public partial class FontSettingsForm : Multilang::BaseForm
    {
        /// <summary>
        /// Column names shared by every font size table and by the combo DisplayMember and
        /// ValueMember settings; both sides must use the same strings for the bindings to find
        /// their columns.
        /// </summary>
        private const string COMBO_VALUE_MEMBER_LABEL = "Value";
        private const string COMBO_DISPLAY_MEMBER_LABEL = "Description";

        /// <summary>
        /// Each combo box gets its own table so that each keeps its own position, because combos
        /// bound to one shared DataTable within a form's BindingContext move their selection
        /// together. SetFontSize1 to SetFontSize5 add columns to these fields, so those methods may
        /// run only once per form instance.
        /// </summary>
        private DataTable tableFontSize1 = new DataTable("FontSize");
        private DataTable tableFontSize2 = new DataTable("FontSize");
        private DataTable tableFontSize3 = new DataTable("FontSize");
        private DataTable tableFontSize4 = new DataTable("FontSize");
        private DataTable tableFontSize5 = new DataTable("FontSize");

        /// <summary>
        /// Must be assigned before the form loads, because Load and both button handlers read
        /// PortIsOpened on it directly. OperatorPassword is passed unchanged to GetEcrFontSettings
        /// and SetEcrFontSettings.
        /// </summary>
        public ProtocolAPI PrinterAPI { get; set; }
        public string OperatorPassword { get; set; }

        public string PrinterModel { get; set; }

        public string PrinterFFD { get; set; }

        public int PrinterFW { get; set; }

        public FontSettingsForm()
        {
            this.InitializeComponent();
            // Subscribed in code. The handler fills the combos and may query the device, so
            // PrinterAPI must be set after construction and before the form is shown.
            this.Load += FontSettingsForm_Load;
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            // The designer sets ControlBox to false, so the title bar has no close box and this
            // button is the form's way to close.
            this.Close();
        }

        private void FontSettingsForm_Load(object sender, EventArgs e)
        {
            // The combo tables are filled first so that the automatic refresh below has rows whose
            // Value can match the decoded sizes.
            SetFontSize1(comboBoxFontSizeGroup1);
            SetFontSize2(comboBoxFontSizeGroup2);
            SetFontSize3(comboBoxFontSizeGroup3);
            SetFontSize4(comboBoxFontSizeGroup4);
            SetFontSize5(comboBoxFontSizeGroup5);

            // Reading only when the port is open avoids the error box that buttonRefresh_Click
            // would otherwise show at startup for a closed port.
            if (PrinterAPI.PortIsOpened)
            {
                buttonRefresh_Click(buttonRefresh, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Fetches the current settings and writes them into the controls. On failure the controls
        /// keep their values and a single message is shown.
        /// </summary>
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            if (PrinterAPI.PortIsOpened)
            {
                APIGetECRFontSettings obj = PrinterAPI.GetEcrFontSettings(OperatorPassword);

                // A null response or a nonzero ErrorCode counts as failure. Unlike Update, the
                // message here is a fixed text that carries no error code.
                if (obj != null && obj.ErrorCode == 0)
                {
                    // BitConverter.GetBytes uses machine byte order, so on a little-endian host
                    // index 2 below holds bits 16 to 23 of each group value, the byte where
                    // setGroup places the size code.
                    byte[] arr1 = BitConverter.GetBytes(obj.FontSizeGroup1);
                    byte[] arr2 = BitConverter.GetBytes(obj.FontSizeGroup2);
                    byte[] arr3 = BitConverter.GetBytes(obj.FontSizeGroup3);
                    byte[] arr4 = BitConverter.GetBytes(obj.FontSizeGroup4);
                    byte[] arr5 = BitConverter.GetBytes(obj.FontSizeGroup5);

                    int font1 = 0;
                    int font2 = 0;
                    int font3 = 0;
                    int font4 = 0;
                    int font5 = 0;

                    // Bits 0 to 2 of that byte form a size from 0 to 7: bit 0 adds 1, bit 1 adds 2
                    // and bit 2 adds 4. Example: a group value of 0x00430000 gives byte 0x43,
                    // which has bits 0 and 1 set, so font1 = 3. Bit 6 of that byte is the
                    // half-height flag and is not used here.
                    bool font1_0 = GetBits(arr1[2], 0);
                    bool font1_1 = GetBits(arr1[2], 1);
                    bool font1_2 = GetBits(arr1[2], 2);

                    if (font1_0)
                    {
                        font1++;
                    }

                    if (font1_1)
                    {
                        font1 += 2;
                    }

                    if (font1_2)
                    {
                        font1 += 4;
                    }

                    // Same three-bit decoding as for group 1, applied to group 2.
                    bool font2_0 = GetBits(arr2[2], 0);
                    bool font2_1 = GetBits(arr2[2], 1);
                    bool font2_2 = GetBits(arr2[2], 2);

                    if (font2_0)
                    {
                        font2++;
                    }

                    if (font2_1)
                    {
                        font2 += 2;
                    }

                    if (font2_2)
                    {
                        font2 += 4;
                    }

                    // Same three-bit decoding, applied to group 3.
                    bool font3_0 = GetBits(arr3[2], 0);
                    bool font3_1 = GetBits(arr3[2], 1);
                    bool font3_2 = GetBits(arr3[2], 2);

                    if (font3_0)
                    {
                        font3++;
                    }

                    if (font3_1)
                    {
                        font3 += 2;
                    }

                    if (font3_2)
                    {
                        font3 += 4;
                    }

                    // Same three-bit decoding, applied to group 4.
                    bool font4_0 = GetBits(arr4[2], 0);
                    bool font4_1 = GetBits(arr4[2], 1);
                    bool font4_2 = GetBits(arr4[2], 2);

                    if (font4_0)
                    {
                        font4++;
                    }

                    if (font4_1)
                    {
                        font4 += 2;
                    }

                    if (font4_2)
                    {
                        font4 += 4;
                    }

                    // Same three-bit decoding, applied to group 5.
                    bool font5_0 = GetBits(arr5[2], 0);
                    bool font5_1 = GetBits(arr5[2], 1);
                    bool font5_2 = GetBits(arr5[2], 2);

                    if (font5_0)
                    {
                        font5++;
                    }

                    if (font5_1)
                    {
                        font5 += 2;
                    }

                    if (font5_2)
                    {
                        font5 += 4;
                    }

                    // SelectedValue looks up the row whose Int32 Value equals the decoded number.
                    // The tables only hold values 0 to 4, so a decoded 5 to 7 matches no row.
                    comboBoxFontSizeGroup1.SelectedValue = font1;
                    // The half-height flag comes from its own property on the response, not from
                    // the byte decoded above.
                    checkBoxHelfHeightGroup1.Checked = obj.FontSizeGroup1HalfHeight;

                    comboBoxFontSizeGroup2.SelectedValue = font2;
                    checkBoxHelfHeightGroup2.Checked = obj.FontSizeGroup2HalfHeight;

                    comboBoxFontSizeGroup3.SelectedValue = font3;
                    checkBoxHelfHeightGroup3.Checked = obj.FontSizeGroup3HalfHeight;

                    comboBoxFontSizeGroup4.SelectedValue = font4;
                    checkBoxHelfHeightGroup4.Checked = obj.FontSizeGroup4HalfHeight;

                    comboBoxFontSizeGroup5.SelectedValue = font5;
                    checkBoxHelfHeightGroup5.Checked = obj.FontSizeGroup5HalfHeight;
                }
                else
                {
                    // The DialogCenteringService scope wraps only the message box and is disposed
                    // as soon as the box returns.
                    using (var centeringService = new DialogCenteringService(this))
                    {
                        MessageBox.Show(
                            "GetEcrFontSettings error",
                            Multilang::Re6Cache.Current.GetTextElement("TitleError"),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error
                        );
                    }
                }
            }
            else
            {
                // Closed port: nothing is requested and the controls stay unchanged.
                using (var centeringService = new DialogCenteringService(this))
                {
                    MessageBox.Show(
                        Multilang::Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"),
                        Multilang::Re6Cache.Current.GetTextElement("TitleError"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );
                }
            }
        }

        /// <summary>
        /// Sends all five groups in one SetEcrFontSettings call. This includes groups 4 and 5,
        /// whose controls the designer disables, so their values are whatever the combos and check
        /// boxes currently hold.
        /// </summary>
        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            if (PrinterAPI.PortIsOpened)
            {
                bool hh1 = checkBoxHelfHeightGroup1.Checked;
                bool hh2 = checkBoxHelfHeightGroup2.Checked;
                bool hh3 = checkBoxHelfHeightGroup3.Checked;
                bool hh4 = checkBoxHelfHeightGroup4.Checked;
                bool hh5 = checkBoxHelfHeightGroup5.Checked;

                // SelectedIndex is used as the size code. It equals Value because the rows were
                // added in order with Value 0 to 4. With no selection it is -1, which setGroup
                // turns into 0, the same code as the default size.
                int font1 = comboBoxFontSizeGroup1.SelectedIndex;
                int font2 = comboBoxFontSizeGroup2.SelectedIndex;
                int font3 = comboBoxFontSizeGroup3.SelectedIndex;
                int font4 = comboBoxFontSizeGroup4.SelectedIndex;
                int font5 = comboBoxFontSizeGroup5.SelectedIndex;

                // Example: index 3 with half height checked gives 0x00030000 + 0x00400000 =
                // 0x00430000, which Refresh decodes back to size 3.
                uint group1 = setGroup(font1, hh1);
                uint group2 = setGroup(font2, hh2);
                uint group3 = setGroup(font3, hh3);
                uint group4 = setGroup(font4, hh4);
                uint group5 = setGroup(font5, hh5);

                APIBaseResponse obj = PrinterAPI.SetEcrFontSettings(OperatorPassword, group1, group2, group3, group4, group5);

                // Success means a non-null response with ErrorCode 0. On failure, a null response
                // shows the E_UPDATE text and any other response shows its code and description.
                if (obj != null && obj.ErrorCode == 0)
                {
                    using (var centeringService = new DialogCenteringService(this))
                    {
                        MessageBox.Show(
                            Multilang::Re6Cache.Current.GetTextElement("UPDATE_OK"),
                            Multilang::Re6Cache.Current.GetTextElement("TitleInfo"),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information
                        );
                    }
                }
                else
                {
                    using (var centeringService = new DialogCenteringService(this))
                    {
                        MessageBox.Show(
                            obj == null ? Multilang::Re6Cache.Current.GetTextElement("E_UPDATE") : $"Code {obj.ErrorCode}: {obj.ErrorDescription}",
                            Multilang::Re6Cache.Current.GetTextElement("TitleError"),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error
                        );
                    }
                }
            }
            else
            {
                // Closed port: nothing is sent to the device.
                using (var centeringService = new DialogCenteringService(this))
                {
                    MessageBox.Show(
                        Multilang::Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"),
                        Multilang::Re6Cache.Current.GetTextElement("TitleError"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );
                }
            }
        }

        #region SetFontSize

        /// <summary>
        /// Builds tableFontSize1 with an Int32 Value column and a string Description column, adds
        /// the five size rows and binds them to the given combo, which must be a ComboBox or the
        /// casts throw. The columns go into the field table, so a second call on the same form
        /// would fail on the duplicate column name.
        /// </summary>
        private void SetFontSize1(object obj)
        {
            DataColumn ID = new DataColumn();
            // Int32 keeps Value the same type as the ints that Refresh assigns to SelectedValue.
            ID.DataType = Type.GetType("System.Int32");
            ID.ColumnName = COMBO_VALUE_MEMBER_LABEL;
            tableFontSize1.Columns.Add(ID);

            DataColumn FontSize = new DataColumn();
            FontSize.DataType = Type.GetType("System.String");
            FontSize.ColumnName = COMBO_DISPLAY_MEMBER_LABEL;
            tableFontSize1.Columns.Add(FontSize);

            // Rows go in Value order 0 to 4, and buttonUpdate_Click relies on each row's index
            // being equal to its Value.
            DataRow dr1 = tableFontSize1.NewRow();
            dr1[COMBO_VALUE_MEMBER_LABEL] = 0;
            // Display texts are looked up by key through Re6Cache.Current and stored in the row
            // when it is built.
            dr1[COMBO_DISPLAY_MEMBER_LABEL] = Multilang::Re6Cache.Current.GetTextElement("DefaultSize");
            tableFontSize1.Rows.Add(dr1);

            DataRow dr2 = tableFontSize1.NewRow();
            dr2[COMBO_VALUE_MEMBER_LABEL] = 1;
            dr2[COMBO_DISPLAY_MEMBER_LABEL] = Multilang::Re6Cache.Current.GetTextElement("Size01");
            tableFontSize1.Rows.Add(dr2);

            DataRow dr3 = tableFontSize1.NewRow();
            dr3[COMBO_VALUE_MEMBER_LABEL] = 2;
            dr3[COMBO_DISPLAY_MEMBER_LABEL] = Multilang::Re6Cache.Current.GetTextElement("Size02");
            tableFontSize1.Rows.Add(dr3);

            DataRow dr4 = tableFontSize1.NewRow();
            dr4[COMBO_VALUE_MEMBER_LABEL] = 3;
            dr4[COMBO_DISPLAY_MEMBER_LABEL] = Multilang::Re6Cache.Current.GetTextElement("Size03");
            tableFontSize1.Rows.Add(dr4);

            DataRow dr5 = tableFontSize1.NewRow();
            dr5[COMBO_VALUE_MEMBER_LABEL] = 4;
            dr5[COMBO_DISPLAY_MEMBER_LABEL] = Multilang::Re6Cache.Current.GetTextElement("Size04");
            tableFontSize1.Rows.Add(dr5);

            ((ComboBox)obj).DisplayMember = COMBO_DISPLAY_MEMBER_LABEL;
            ((ComboBox)obj).ValueMember = COMBO_VALUE_MEMBER_LABEL;
            ((ComboBox)obj).DataSource = tableFontSize1;
        }

        /// <summary>
        /// Same table and binding as SetFontSize1, using tableFontSize2 for the group 2 combo.
        /// </summary>
        private void SetFontSize2(object obj)
        {
            DataColumn ID = new DataColumn();
            ID.DataType = Type.GetType("System.Int32");
            ID.ColumnName = COMBO_VALUE_MEMBER_LABEL;
            tableFontSize2.Columns.Add(ID);

            DataColumn FontSize = new DataColumn();
            FontSize.DataType = Type.GetType("System.String");
            FontSize.ColumnName = COMBO_DISPLAY_MEMBER_LABEL;
            tableFontSize2.Columns.Add(FontSize);

            DataRow dr1 = tableFontSize2.NewRow();
            dr1[COMBO_VALUE_MEMBER_LABEL] = 0;
            dr1[COMBO_DISPLAY_MEMBER_LABEL] = Multilang::Re6Cache.Current.GetTextElement("DefaultSize");
            tableFontSize2.Rows.Add(dr1);

            DataRow dr2 = tableFontSize2.NewRow();
            dr2[COMBO_VALUE_MEMBER_LABEL] = 1;
            dr2[COMBO_DISPLAY_MEMBER_LABEL] = Multilang::Re6Cache.Current.GetTextElement("Size01");
            tableFontSize2.Rows.Add(dr2);

            DataRow dr3 = tableFontSize2.NewRow();
            dr3[COMBO_VALUE_MEMBER_LABEL] = 2;
            dr3[COMBO_DISPLAY_MEMBER_LABEL] = Multilang::Re6Cache.Current.GetTextElement("Size02");
            tableFontSize2.Rows.Add(dr3);

            DataRow dr4 = tableFontSize2.NewRow();
            dr4[COMBO_VALUE_MEMBER_LABEL] = 3;
            dr4[COMBO_DISPLAY_MEMBER_LABEL] = Multilang::Re6Cache.Current.GetTextElement("Size03");
            tableFontSize2.Rows.Add(dr4);

            DataRow dr5 = tableFontSize2.NewRow();
            dr5[COMBO_VALUE_MEMBER_LABEL] = 4;
            dr5[COMBO_DISPLAY_MEMBER_LABEL] = Multilang::Re6Cache.Current.GetTextElement("Size04");
            tableFontSize2.Rows.Add(dr5);

            ((ComboBox)obj).DisplayMember = COMBO_DISPLAY_MEMBER_LABEL;
            ((ComboBox)obj).ValueMember = COMBO_VALUE_MEMBER_LABEL;
            ((ComboBox)obj).DataSource = tableFontSize2;
        }

        /// <summary>
        /// Same table and binding as SetFontSize1, using tableFontSize3 for the group 3 combo.
        /// </summary>
        private void SetFontSize3(object obj)
        {
            DataColumn ID = new DataColumn();
            ID.DataType = Type.GetType("System.Int32");
            ID.ColumnName = COMBO_VALUE_MEMBER_LABEL;
            tableFontSize3.Columns.Add(ID);

            DataColumn FontSize = new DataColumn();
            FontSize.DataType = Type.GetType("System.String");
            FontSize.ColumnName = COMBO_DISPLAY_MEMBER_LABEL;
            tableFontSize3.Columns.Add(FontSize);

            DataRow dr1 = tableFontSize3.NewRow();
            dr1[COMBO_VALUE_MEMBER_LABEL] = 0;
            dr1[COMBO_DISPLAY_MEMBER_LABEL] = Multilang::Re6Cache.Current.GetTextElement("DefaultSize");
            tableFontSize3.Rows.Add(dr1);

            DataRow dr2 = tableFontSize3.NewRow();
            dr2[COMBO_VALUE_MEMBER_LABEL] = 1;
            dr2[COMBO_DISPLAY_MEMBER_LABEL] = Multilang::Re6Cache.Current.GetTextElement("Size01");
            tableFontSize3.Rows.Add(dr2);

            DataRow dr3 = tableFontSize3.NewRow();
            dr3[COMBO_VALUE_MEMBER_LABEL] = 2;
            dr3[COMBO_DISPLAY_MEMBER_LABEL] = Multilang::Re6Cache.Current.GetTextElement("Size02");
            tableFontSize3.Rows.Add(dr3);

            DataRow dr4 = tableFontSize3.NewRow();
            dr4[COMBO_VALUE_MEMBER_LABEL] = 3;
            dr4[COMBO_DISPLAY_MEMBER_LABEL] = Multilang::Re6Cache.Current.GetTextElement("Size03");
            tableFontSize3.Rows.Add(dr4);

            DataRow dr5 = tableFontSize3.NewRow();
            dr5[COMBO_VALUE_MEMBER_LABEL] = 4;
            dr5[COMBO_DISPLAY_MEMBER_LABEL] = Multilang::Re6Cache.Current.GetTextElement("Size04");
            tableFontSize3.Rows.Add(dr5);

            ((ComboBox)obj).DisplayMember = COMBO_DISPLAY_MEMBER_LABEL;
            ((ComboBox)obj).ValueMember = COMBO_VALUE_MEMBER_LABEL;
            ((ComboBox)obj).DataSource = tableFontSize3;
        }

        /// <summary>
        /// Same table and binding as SetFontSize1, using tableFontSize4 for the group 4 combo.
        /// </summary>
        private void SetFontSize4(object obj)
        {
            DataColumn ID = new DataColumn();
            ID.DataType = Type.GetType("System.Int32");
            ID.ColumnName = COMBO_VALUE_MEMBER_LABEL;
            tableFontSize4.Columns.Add(ID);

            DataColumn FontSize = new DataColumn();
            FontSize.DataType = Type.GetType("System.String");
            FontSize.ColumnName = COMBO_DISPLAY_MEMBER_LABEL;
            tableFontSize4.Columns.Add(FontSize);

            DataRow dr1 = tableFontSize4.NewRow();
            dr1[COMBO_VALUE_MEMBER_LABEL] = 0;
            dr1[COMBO_DISPLAY_MEMBER_LABEL] = Multilang::Re6Cache.Current.GetTextElement("DefaultSize");
            tableFontSize4.Rows.Add(dr1);

            DataRow dr2 = tableFontSize4.NewRow();
            dr2[COMBO_VALUE_MEMBER_LABEL] = 1;
            dr2[COMBO_DISPLAY_MEMBER_LABEL] = Multilang::Re6Cache.Current.GetTextElement("Size01");
            tableFontSize4.Rows.Add(dr2);

            DataRow dr3 = tableFontSize4.NewRow();
            dr3[COMBO_VALUE_MEMBER_LABEL] = 2;
            dr3[COMBO_DISPLAY_MEMBER_LABEL] = Multilang::Re6Cache.Current.GetTextElement("Size02");
            tableFontSize4.Rows.Add(dr3);

            DataRow dr4 = tableFontSize4.NewRow();
            dr4[COMBO_VALUE_MEMBER_LABEL] = 3;
            dr4[COMBO_DISPLAY_MEMBER_LABEL] = Multilang::Re6Cache.Current.GetTextElement("Size03");
            tableFontSize4.Rows.Add(dr4);

            DataRow dr5 = tableFontSize4.NewRow();
            dr5[COMBO_VALUE_MEMBER_LABEL] = 4;
            dr5[COMBO_DISPLAY_MEMBER_LABEL] = Multilang::Re6Cache.Current.GetTextElement("Size04");
            tableFontSize4.Rows.Add(dr5);

            ((ComboBox)obj).DisplayMember = COMBO_DISPLAY_MEMBER_LABEL;
            ((ComboBox)obj).ValueMember = COMBO_VALUE_MEMBER_LABEL;
            ((ComboBox)obj).DataSource = tableFontSize4;
        }

        /// <summary>
        /// Same table and binding as SetFontSize1, using tableFontSize5 for the group 5 combo.
        /// </summary>
        private void SetFontSize5(object obj)
        {
            DataColumn ID = new DataColumn();
            ID.DataType = Type.GetType("System.Int32");
            ID.ColumnName = COMBO_VALUE_MEMBER_LABEL;
            tableFontSize5.Columns.Add(ID);

            DataColumn FontSize = new DataColumn();
            FontSize.DataType = Type.GetType("System.String");
            FontSize.ColumnName = COMBO_DISPLAY_MEMBER_LABEL;
            tableFontSize5.Columns.Add(FontSize);

            DataRow dr1 = tableFontSize5.NewRow();
            dr1[COMBO_VALUE_MEMBER_LABEL] = 0;
            dr1[COMBO_DISPLAY_MEMBER_LABEL] = Multilang::Re6Cache.Current.GetTextElement("DefaultSize");
            tableFontSize5.Rows.Add(dr1);

            DataRow dr2 = tableFontSize5.NewRow();
            dr2[COMBO_VALUE_MEMBER_LABEL] = 1;
            dr2[COMBO_DISPLAY_MEMBER_LABEL] = Multilang::Re6Cache.Current.GetTextElement("Size01");
            tableFontSize5.Rows.Add(dr2);

            DataRow dr3 = tableFontSize5.NewRow();
            dr3[COMBO_VALUE_MEMBER_LABEL] = 2;
            dr3[COMBO_DISPLAY_MEMBER_LABEL] = Multilang::Re6Cache.Current.GetTextElement("Size02");
            tableFontSize5.Rows.Add(dr3);

            DataRow dr4 = tableFontSize5.NewRow();
            dr4[COMBO_VALUE_MEMBER_LABEL] = 3;
            dr4[COMBO_DISPLAY_MEMBER_LABEL] = Multilang::Re6Cache.Current.GetTextElement("Size03");
            tableFontSize5.Rows.Add(dr4);

            DataRow dr5 = tableFontSize5.NewRow();
            dr5[COMBO_VALUE_MEMBER_LABEL] = 4;
            dr5[COMBO_DISPLAY_MEMBER_LABEL] = Multilang::Re6Cache.Current.GetTextElement("Size04");
            tableFontSize5.Rows.Add(dr5);

            ((ComboBox)obj).DisplayMember = COMBO_DISPLAY_MEMBER_LABEL;
            ((ComboBox)obj).ValueMember = COMBO_VALUE_MEMBER_LABEL;
            ((ComboBox)obj).DataSource = tableFontSize5;
        }

        #endregion

        #region SetGroupValue

        /// <summary>
        /// Builds the same encoding as setGroup from separate bit constants. Size 3 is FONT1 plus
        /// FONT2, so 0x00010000 + 0x00020000 = 0x00030000. Any font outside 1 to 4, including 0,
        /// leaves the size bits at zero.
        /// </summary>
        private UInt32 GetGroupValue(int font, bool halfheight)
        {
            UInt32 groupValue = 0x00000000;
            // FONT1, FONT2 and FONT3 are bits 16, 17 and 18, the same three bits that Refresh
            // reads from byte 2. HALFHEIGHT is bit 22.
            UInt32 FONT1 = 0x00010000;
            UInt32 FONT2 = 0x00020000;
            UInt32 FONT3 = 0x00040000;
            UInt32 HALFHEIGHT = 0x00400000;

            if (font == 1)
            {
                groupValue = groupValue + FONT1;
            }

            if (font == 2)
            {
                groupValue = groupValue + FONT2;
            }

            if (font == 3)
            {
                groupValue = groupValue + FONT1;
                groupValue = groupValue + FONT2;
            }

            if (font == 4)
            {
                groupValue = groupValue + FONT3;
            }

            if (halfheight)
            {
                groupValue = groupValue + HALFHEIGHT;
            }

            return groupValue;
        }

        /// <summary>
        /// Packs a size code and the half-height flag into the UInt32 sent for each group. The code
        /// 0 to 4 sits in bits 16 to 18 and half height is bit 22 (0x00400000). The two fields
        /// never overlap, so adding them gives the same result as a bitwise OR.
        /// </summary>
        public static UInt32 setGroup(int font, bool halfHeight)
        {
            UInt32 group = 0x00000000;
            UInt32 halfheight = 0x00000000;

            // A code outside 0 to 4, such as -1 from an empty combo, matches none of these
            // branches and leaves group at 0.
            if (font == 0)
            {
                group = 0x00000000;
            }

            if (font == 1)
            {
                group = 0x00010000;
            }

            if (font == 2)
            {
                group = 0x00020000;
            }

            if (font == 3)
            {
                group = 0x00030000;
            }

            if (font == 4)
            {
                group = 0x00040000;
            }

            if (halfHeight)
            {
                halfheight = 0x00400000;
            }

            return group + halfheight;
        }

        /// <summary>
        /// Returns whether the given bit of [data] is set
        /// </summary>
        /// <param name="data">source data</param>
        /// <param name="bitNumber">bit number (0 - 7)</param>
        /// <returns></returns>
        public static bool GetBits(byte data, int bitNumber)
        {
            // Example: GetBits(0x43, 1) masks with 1 << 1 = 0x02, and 0x43 & 0x02 is nonzero, so
            // it returns true. GetBits(0x43, 2) masks with 0x04, and 0x43 & 0x04 is zero, so it
            // returns false.
            return ((data & (1 << bitNumber)) != 0);
        }

        #endregion
    }
}
