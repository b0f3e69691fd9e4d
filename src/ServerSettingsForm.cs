/*
 * Edits a remote monitoring server configuration held by the printer, through the PrinterAPI
 * object that the caller supplies. On Load, the form first builds three small two-column
 * DataTables and binds them to the channel, time zone and operation combo boxes. If the port is
 * open, it then runs the Refresh handler, which reads the current settings and copies every field
 * into a control. Update reads the controls back and packs the four groups of bit checkboxes into
 * unsigned masks with the Get…Value helpers. It sends everything in one SetRemoteServerSettings
 * call and reports the outcome in a localized message box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Custom.Fiscal.RUSProtocolAPI;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;
using Custom.Fiscal.RUSProtocolAPI.Enums;
using Custom.Fiscal.RUSProtocolTEST.Multilang;

namespace Custom.Fiscal.RUSProtocolTEST
{
    public partial class ServerSettingsForm : BaseForm
    {
        /// <summary>
        /// Column names shared by all three combo tables. ValueMember points at the Int32 "Value"
        /// column, so SelectedValue on each combo is that integer, both when Refresh assigns it and
        /// when Update casts it back.
        /// </summary>
        private const string COMBO_VALUE_MEMBER_LABEL = "Value";
        private const string COMBO_DISPLAY_MEMBER_LABEL = "Description";

        /// <summary>
        /// Filled and bound once by ServerChannel; because the field is readonly and never cleared,
        /// a second call would try to add columns with names already present, so each fill method
        /// must run only once per form.
        /// </summary>
        private readonly DataTable
            tableSetServerChannelEnum = new DataTable("ServerChanelEnum");

        private readonly DataTable
            tableSetServerTimeZoneEnumEnum = new DataTable("ServerTimeZoneEnum");

        private readonly DataTable
            tableSetServerOperationEnum = new DataTable("ServerOperationEnum");

        #region PUBLIC PROPERTIES

        /// <summary>
        /// Must be assigned before the form is shown: Load, Refresh and Update all read
        /// PortIsOpened on it without a null check.
        /// </summary>
        public ProtocolAPI PrinterAPI { get; set; }
        /// <summary>
        /// Passed unchanged as the first argument of both the read and the write call.
        /// </summary>
        public string OperatorPassword { get; set; }
        public int FWVersion { get; set; }
        public string PrinterModel { get; set; }

        #endregion
        public ServerSettingsForm()
        {
            InitializeComponent();
            // Hooked here so that ServerSettingsForm_Load runs after the designer has created
            // every control.
            Load += ServerSettingsForm_Load;
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reads the settings and copies each response field to its matching control, then returns
        /// early; when the port is closed, it shows only a localized error box and leaves the
        /// controls as they were.
        /// </summary>
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            APIRemoteServerSettingsResponse response;
            if (PrinterAPI.PortIsOpened)
            {
                response = PrinterAPI.GetRemoteServerSettings(OperatorPassword);
                // Each SelectedValue is matched against the Value column of the table bound in
                // Load, which is why Load binds the tables before calling this method.
                comboBoxServerChannel.SelectedValue = response.ServerChannel;
                comboBoxTimeZone.SelectedValue = response.ServerTimeZone;
                comboBoxOperation.SelectedValue = response.ServerOperation;
                textBoxServerAddress.Text = response.ServerAddress;
                textBoxServerUser.Text = response.UserName;
                textBoxServerPassword.Text = response.UserPassword;
                // NumericUpDown.Value rejects numbers outside Minimum..Maximum with
                // ArgumentOutOfRangeException; the designer sets Maximum to 2976 here and to 65535
                // for the four ACT/File fields, and Minimum stays at 0.
                numericTimeEventPeriod.Value = response.TimeEventPeriod;
                // The response already exposes each bit as a separate boolean, so no bit
                // arithmetic happens here; Update rebuilds the masks from these same checkboxes
                // with GetEventValue, GetInternalEventValue, GetACLValue and GetEnableLogValue.
                checkBoxDailyZEvent_b0.Checked = response.DailyZ_b0;
                checkBoxPowerOnEvent_b1.Checked = response.PowerOn_b1;
                checkBoxRegistrationEvent_b2.Checked = response.Registration_b2;
                checkBoxTimeEvent_b3.Checked = response.Time_b3;
                checkBoxFMCloseEvent_b4.Checked = response.FMClose_b4;
                checkBoxDayOpenEvent_b5.Checked = response.DayOpen_b5;
                сheckBoxFMDisconnected_b0.Checked = response.FMDisconnected_b0;
                checkBoxFM3Days_b1.Checked = response.FM3Days_b1;
                checkBoxFM30Days_b2.Checked = response.FM30Days_b2;
                checkBoxFM99_b3.Checked = response.FM99_b3;
                checkBoxOFDTimeout_b4.Checked = response.FMOFDTimeout_b4;
                checkBoxFMCritical_b5.Checked = response.FMCritical_b5;
                checkBoxFMLogicalError_b6.Checked = response.FMLogicalError_b6;
                checkBoxFMSettingsReq_b7.Checked = response.FMSettingsReq_b7;
                checkBoxFMOFDCanceled_b8.Checked = response.FMOFDCanceled_b8;
                checkBoxFMMessageInfo_b9.Checked = response.FMMessageInfo_b9;
                checkBoxFMVersionUpdReq_b10.Checked = response.FMFFDVersionUpdReq_b10;
                checkBoxAuthVerification_b11.Checked = response.FMAuthVerification_b11;
                checkBoxBattLow_b12.Checked = response.BattLow_b12;
                checkBoxCutterrErr_b13.Checked = response.CutterError_b13;
                checkBoxPaperEnd_b14.Checked = response.PaperEnd_b14;
                checkBoxPaperNearEND_b15.Checked = response.PaperNearEnd_b15;
                checkBoxPaperJam_b16.Checked = response.PaperJam_b16;
                checkBoxCoverOpen_b17.Checked = response.CoverOpen_b17;
                checkBoxACLStatus_b0.Checked = response.ACLStatus_b0;
                checkBoxACLFile_b1.Checked = response.ACLFile_b1;
                checkBoxACLSettings_b2.Checked = response.ACLSettings_b2;
                checkBoxACLEXE1_b3.Checked = response.ACLExe1_b3;
                checkBoxACLEXE2_b4.Checked = response.ACLExe2_b4;
                checkBoxACLEXE3_b5.Checked = response.ACLExe3_b5;
                checkBoxLOGErr_b0.Checked = response.LogErrors;
                checkBoxLOGAll_b1.Checked = response.LogAll;
                checkBoxLOGJson_b2.Checked = response.LogJson;
                checkBoxLogPrint_b3.Checked = response.LogPrint;
                textBoxServerGroup.Text = response.Group;
                numericACTTimeout.Value = response.ACTTimeout;
                numericACTAttempts.Value = response.ACTAttempts;
                numericFileTimeout.Value = response.FileTimeout;
                numericFileAttempts.Value = response.FileAttempts;
                return;
            }

            // The helper is created for this form and disposed as soon as the modal box returns,
            // so its effect is limited to this one dialog.
            using (new DialogCenteringService(this))
            {
                MessageBox.Show(Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"),
                    Re6Cache.Current.GetTextElement("TitleError"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Collects every control value and writes it in a single call; unlike Refresh, it does
        /// nothing at all when the port is closed.
        /// </summary>
        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            if (PrinterAPI.PortIsOpened)
            {
                // SelectedValue holds the integer from the Value column, and it is cast straight
                // to the enum; with no selection it would be null and the cast would throw.
                var serverChannel = (ServerChannelEnum)comboBoxServerChannel.SelectedValue;
                var serverAddress = textBoxServerAddress.Text;
                var timeZone = (ServerTimeZoneEnum) comboBoxTimeZone.SelectedValue;
                var userName = textBoxServerUser.Text;
                var userPassword = textBoxServerPassword.Text;
                // The decimal-to-integer casts drop any fraction; with the default zero decimal
                // places the spinners hold whole numbers only, and their maximums of 2976 and
                // 65535 fit uint and int.
                var timeEventPeriod = (uint)numericTimeEventPeriod.Value;
                // Four separate masks, one per checkbox group, each built from scratch on every
                // Update.
                var events = GetEventValue();
                var intEvents = GetInternalEventValue();
                var acl = GetACLValue();
                var log = GetEnableLogValue();
                var srvOper = (ServerOperationEnum) comboBoxOperation.SelectedValue;
                var group = textBoxServerGroup.Text;
                var ACTTimeout = (int)numericACTTimeout.Value;
                var ACTAttempts = (int)numericACTAttempts.Value;
                var FileTimeout = (int)numericFileTimeout.Value;
                var FileAttempts = (int)numericFileAttempts.Value;

                // The call below replaces this placeholder, so the success test depends only on
                // what SetRemoteServerSettings returns.
                APIBaseResponse apiResponse = new APIBaseResponse(0);

                apiResponse = PrinterAPI.SetRemoteServerSettings(OperatorPassword, serverChannel, serverAddress, timeZone,
                                                                userName, userPassword, timeEventPeriod, events, intEvents, 
                                                                acl, log, srvOper, group, ACTTimeout, ACTAttempts, FileTimeout,
                                                                FileAttempts);

                // Success means a non-null response with ErrorCode 0. A null response shows the
                // localized E_UPDATE text. Any other response shows its code and description, for
                // example "Code 5: " followed by ErrorDescription.
                if (apiResponse != null && apiResponse.ErrorCode == 0)
                {
                    using (new DialogCenteringService(this))
                    {
                        MessageBox.Show(Re6Cache.Current.GetTextElement("UPDATE_OK"),
                            Re6Cache.Current.GetTextElement("TitleInfo"),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }
                } else
                {
                    using (new DialogCenteringService(this))
                    {
                        MessageBox.Show(apiResponse == null ? Re6Cache.Current.GetTextElement("E_UPDATE") : string.Format("Code {0}: {1}", apiResponse.ErrorCode, apiResponse.ErrorDescription),
                                        Re6Cache.Current.GetTextElement("TitleError"),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Order matters: the combos must have their data sources before Refresh assigns
        /// SelectedValue, otherwise there are no rows to match.
        /// </summary>
        private void ServerSettingsForm_Load(object sender, EventArgs e)
        {
            ServerChannel(comboBoxServerChannel);
            ServerTimeZone(comboBoxTimeZone);
            ServerOperation(comboBoxOperation);
            if (PrinterAPI.PortIsOpened)
            {
                buttonRefresh_Click(buttonRefresh, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Builds an Int32 Value column and a string Description column, adds three rows (0, 1 and
        /// 2, each with a localized caption), and binds them. DisplayMember and ValueMember are set
        /// before DataSource so that the binding uses these columns as soon as the source is
        /// attached. The argument must be a ComboBox or a subclass, or the cast throws
        /// InvalidCastException.
        /// </summary>
        private void ServerChannel(object obj)
        {
            var column = new DataColumn();
            // Type.GetType with the full name yields the same type as typeof(int); the string
            // column below works the same way.
            column.DataType = Type.GetType("System.Int32");
            column.ColumnName = COMBO_VALUE_MEMBER_LABEL;
            tableSetServerChannelEnum.Columns.Add(column);

            column = new DataColumn();
            column.DataType = Type.GetType("System.String");
            column.ColumnName = COMBO_DISPLAY_MEMBER_LABEL;
            tableSetServerChannelEnum.Columns.Add(column);

            var row = tableSetServerChannelEnum.NewRow();
            row[COMBO_VALUE_MEMBER_LABEL] = 0;
            row[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("Disabled");
            tableSetServerChannelEnum.Rows.Add(row);

            row = tableSetServerChannelEnum.NewRow();
            row[COMBO_VALUE_MEMBER_LABEL] = 1;
            row[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("OFDChannel");
            tableSetServerChannelEnum.Rows.Add(row);

            row = tableSetServerChannelEnum.NewRow();
            row[COMBO_VALUE_MEMBER_LABEL] = 2;
            row[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("FileOnly");
            tableSetServerChannelEnum.Rows.Add(row);

            ((ComboBox)obj).DisplayMember = COMBO_DISPLAY_MEMBER_LABEL;
            ((ComboBox)obj).ValueMember = COMBO_VALUE_MEMBER_LABEL;
            ((ComboBox)obj).DataSource = tableSetServerChannelEnum;
        }

        /// <summary>
        /// Same layout as ServerChannel, but the values run from 2 to 12 with no rows for 0 or 1,
        /// so list index 0 holds value 2 and the index never equals the value.
        /// </summary>
        private void ServerTimeZone(object obj)
        {
            var column = new DataColumn();
            column.DataType = Type.GetType("System.Int32");
            column.ColumnName = COMBO_VALUE_MEMBER_LABEL;
            tableSetServerTimeZoneEnumEnum.Columns.Add(column);

            column = new DataColumn();
            column.DataType = Type.GetType("System.String");
            column.ColumnName = COMBO_DISPLAY_MEMBER_LABEL;
            tableSetServerTimeZoneEnumEnum.Columns.Add(column);

            var row = tableSetServerTimeZoneEnumEnum.NewRow();
            row[COMBO_VALUE_MEMBER_LABEL] = 2;
            row[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("UTC2");
            tableSetServerTimeZoneEnumEnum.Rows.Add(row);

            row = tableSetServerTimeZoneEnumEnum.NewRow();
            row[COMBO_VALUE_MEMBER_LABEL] = 3;
            row[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("UTC3");
            tableSetServerTimeZoneEnumEnum.Rows.Add(row);

            row = tableSetServerTimeZoneEnumEnum.NewRow();
            row[COMBO_VALUE_MEMBER_LABEL] = 4;
            row[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("UTC4");
            tableSetServerTimeZoneEnumEnum.Rows.Add(row);

            row = tableSetServerTimeZoneEnumEnum.NewRow();
            row[COMBO_VALUE_MEMBER_LABEL] = 5;
            row[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("UTC5");
            tableSetServerTimeZoneEnumEnum.Rows.Add(row);

            row = tableSetServerTimeZoneEnumEnum.NewRow();
            row[COMBO_VALUE_MEMBER_LABEL] = 6;
            row[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("UTC6");
            tableSetServerTimeZoneEnumEnum.Rows.Add(row);

            row = tableSetServerTimeZoneEnumEnum.NewRow();
            row[COMBO_VALUE_MEMBER_LABEL] = 7;
            row[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("UTC7");
            tableSetServerTimeZoneEnumEnum.Rows.Add(row);

            row = tableSetServerTimeZoneEnumEnum.NewRow();
            row[COMBO_VALUE_MEMBER_LABEL] = 8;
            row[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("UTC8");
            tableSetServerTimeZoneEnumEnum.Rows.Add(row);

            row = tableSetServerTimeZoneEnumEnum.NewRow();
            row[COMBO_VALUE_MEMBER_LABEL] = 9;
            row[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("UTC9");
            tableSetServerTimeZoneEnumEnum.Rows.Add(row);

            row = tableSetServerTimeZoneEnumEnum.NewRow();
            row[COMBO_VALUE_MEMBER_LABEL] = 10;
            row[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("UTC10");
            tableSetServerTimeZoneEnumEnum.Rows.Add(row);

            row = tableSetServerTimeZoneEnumEnum.NewRow();
            row[COMBO_VALUE_MEMBER_LABEL] = 11;
            row[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("UTC11");
            tableSetServerTimeZoneEnumEnum.Rows.Add(row);

            row = tableSetServerTimeZoneEnumEnum.NewRow();
            row[COMBO_VALUE_MEMBER_LABEL] = 12;
            row[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("UTC12");
            tableSetServerTimeZoneEnumEnum.Rows.Add(row);

            ((ComboBox)obj).DisplayMember = COMBO_DISPLAY_MEMBER_LABEL;
            ((ComboBox)obj).ValueMember = COMBO_VALUE_MEMBER_LABEL;
            ((ComboBox)obj).DataSource = tableSetServerTimeZoneEnumEnum;
        }

        /// <summary>
        /// Three rows with values 0, 1 and 2, bound exactly like the other two combos.
        /// </summary>
        private void ServerOperation(object obj)
        {
            var column = new DataColumn();
            column.DataType = Type.GetType("System.Int32");
            column.ColumnName = COMBO_VALUE_MEMBER_LABEL;
            tableSetServerOperationEnum.Columns.Add(column);

            column = new DataColumn();
            column.DataType = Type.GetType("System.String");
            column.ColumnName = COMBO_DISPLAY_MEMBER_LABEL;
            tableSetServerOperationEnum.Columns.Add(column);

            var row = tableSetServerOperationEnum.NewRow();
            row[COMBO_VALUE_MEMBER_LABEL] = 0;
            row[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("NoOperation");
            tableSetServerOperationEnum.Rows.Add(row);

            row = tableSetServerOperationEnum.NewRow();
            row[COMBO_VALUE_MEMBER_LABEL] = 1;
            row[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("DeleteRamLog");
            tableSetServerOperationEnum.Rows.Add(row);

            row = tableSetServerOperationEnum.NewRow();
            row[COMBO_VALUE_MEMBER_LABEL] = 2;
            row[COMBO_DISPLAY_MEMBER_LABEL] = Re6Cache.Current.GetTextElement("DeleteActions");
            tableSetServerOperationEnum.Rows.Add(row);


            ((ComboBox)obj).DisplayMember = COMBO_DISPLAY_MEMBER_LABEL;
            ((ComboBox)obj).ValueMember = COMBO_VALUE_MEMBER_LABEL;
            ((ComboBox)obj).DataSource = tableSetServerOperationEnum;
        }

        /// <summary>
        /// Combines the 18 internal-event checkboxes into bits 0 through 17. Each mask is a
        /// distinct single bit and is added at most once, so addition gives the same result as
        /// bitwise OR. For example, FMDisconnected, FM99% and CoverOpen checked give 1 + 8 + 131072
        /// = 131081 (0x20009); all checked give 0x3FFFF = 262143.
        /// </summary>
        private uint GetInternalEventValue()
        {
            // Starts at zero, so with no box checked the mask sent is 0.
            uint e_value = 0 << 0;

            // The shift is done on an int constant, but the largest shift of 17 stays well below
            // the sign bit, so every mask converts to uint as a positive value.
            uint e_fm_disc = 0x0001 << 0;
            uint e_fm_3d = 0x0001 << 1;
            uint e_fm_30d = 0x0001 << 2;
            uint e_fm_99 = 0x0001 << 3;
            uint e_ofd_timeout = 0x0001 << 4;
            uint e_fm_crit = 0x0001 << 5;
            uint e_fm_fmt_logerr = 0x0001 << 6;
            uint e_fm_cfg_req = 0x0001 << 7;
            uint e_fm_ccnld = 0x0001 << 8;
            uint e_fm_msg_arrived = 0x0001 <<9;
            uint e_fm_ffd_ver = 0x0001 << 10;
            uint e_fm_auth_verif = 0x0001 << 11;
            uint e_fm_battery = 0x0001 << 12;
            uint e_fm_cutter = 0x0001 << 13;
            uint e_fm_paper_end = 0x0001 << 14;
            uint e_fm_paper_near = 0x0001 << 15;
            uint e_fm_jam = 0x0001 << 16;
            uint e_fm_cover = 0x0001 << 17;

            if (сheckBoxFMDisconnected_b0.Checked)      e_value += e_fm_disc;
            if (checkBoxFM3Days_b1.Checked)             e_value += e_fm_3d;
            if (checkBoxFM30Days_b2.Checked)            e_value += e_fm_30d;
            if (checkBoxFM99_b3.Checked)                e_value += e_fm_99;
            if (checkBoxOFDTimeout_b4.Checked)          e_value += e_ofd_timeout;
            if (checkBoxFMCritical_b5.Checked)          e_value += e_fm_crit;
            if (checkBoxFMLogicalError_b6.Checked)      e_value += e_fm_fmt_logerr;
            if (checkBoxFMSettingsReq_b7.Checked)       e_value += e_fm_cfg_req;
            if (checkBoxFMOFDCanceled_b8.Checked)       e_value += e_fm_ccnld;
            if (checkBoxFMMessageInfo_b9.Checked)       e_value += e_fm_msg_arrived;
            if (checkBoxFMVersionUpdReq_b10.Checked)    e_value += e_fm_ffd_ver;
            if (checkBoxAuthVerification_b11.Checked)   e_value += e_fm_auth_verif;
            if (checkBoxBattLow_b12.Checked)            e_value += e_fm_battery;
            if (checkBoxCutterrErr_b13.Checked)         e_value += e_fm_cutter;
            if (checkBoxPaperEnd_b14.Checked)           e_value += e_fm_paper_end;
            if (checkBoxPaperNearEND_b15.Checked)       e_value += e_fm_paper_near;
            if (checkBoxPaperJam_b16.Checked)           e_value += e_fm_jam;
            if (checkBoxCoverOpen_b17.Checked)          e_value += e_fm_cover;

            return e_value;
        }

        /// <summary>
        /// Packs the six global-event checkboxes into bits 0 through 5. For example, daily Z and
        /// Time checked give 1 + 8 = 9; all six give 63.
        /// </summary>
        private uint GetEventValue()
        {
            uint e_value = 0 << 0;

            uint z_event = 0x01 << 0;
            uint onOP_event = 0x01 << 1;
            uint reg_event = 0x01 << 2;
            uint time_event = 0x01 << 3;
            uint close_event = 0x01 << 4;
            uint open_event = 0x01 << 5;

            if (checkBoxDailyZEvent_b0.Checked) e_value += z_event;
            if (checkBoxPowerOnEvent_b1.Checked) e_value += onOP_event;
            if (checkBoxRegistrationEvent_b2.Checked) e_value += reg_event;
            if (checkBoxTimeEvent_b3.Checked) e_value += time_event;
            if (checkBoxFMCloseEvent_b4.Checked) e_value += close_event;
            if (checkBoxDayOpenEvent_b5.Checked) e_value += open_event;

            return e_value;
        }

        /// <summary>
        /// Packs the six access-level checkboxes into bits 0 through 5. For example, Status,
        /// Settings and EXE3 give 1 + 4 + 32 = 37.
        /// </summary>
        private uint GetACLValue()
        {
            uint e_value = 0 << 0;

            uint aclStatus = 0x01 << 0;
            uint aclFile = 0x01 << 1;
            uint aclSettings = 0x01 << 2;
            uint aclExe1 = 0x01 << 3;
            uint aclExe2 = 0x01 << 4;
            uint aclExe3 = 0x01 << 5;

            if (checkBoxACLStatus_b0.Checked) e_value += aclStatus;
            if (checkBoxACLFile_b1.Checked) e_value += aclFile;
            if (checkBoxACLSettings_b2.Checked) e_value += aclSettings;
            if (checkBoxACLEXE1_b3.Checked) e_value += aclExe1;
            if (checkBoxACLEXE2_b4.Checked) e_value += aclExe2;
            if (checkBoxACLEXE3_b5.Checked) e_value += aclExe3;

            return e_value;
        }

        /// <summary>
        /// Packs the four log checkboxes into bits 0 through 3. For example, Errors and JSON give 1
        /// + 4 = 5; all four give 15. Refresh fills these same boxes from the separate LogErrors,
        /// LogAll, LogJson and LogPrint flags.
        /// </summary>
        private uint GetEnableLogValue()
        {
            uint e_value = 0 << 0;

            uint bit0 = 0x01 << 0;
            uint bit1 = 0x01 << 1;
            uint bit2 = 0x01 << 2;
            uint bit3 = 0x01 << 3;

            if (checkBoxLOGErr_b0.Checked) e_value += bit0;
            if (checkBoxLOGAll_b1.Checked) e_value += bit1;
            if (checkBoxLOGJson_b2.Checked) e_value += bit2;
            if (checkBoxLogPrint_b3.Checked) e_value += bit3;

            return e_value;
        }
      }
}
