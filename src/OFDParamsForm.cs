/*
 * Reads and writes a fiscal printer's OFD configuration through a ProtocolAPI instance that the
 * caller assigns, along with the operator password, printer model and firmware number, before the
 * form is shown. On Load the channel list is filled, and if the port is open the Refresh handler
 * runs; it fetches the configuration and copies each field into the controls. Update reads the
 * controls back, validates the numeric text and packs the ten checkboxes into one bit word. It
 * then calls one of four SetOFDConfiguration overloads, chosen by firmware number and printer
 * model. A separate XML path fills the OFD combo, and picking an entry there pre-fills the name,
 * server address and port before Update is pressed.
 */
using Custom.Fiscal.RUSProtocolAPI;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;
using Custom.Fiscal.RUSProtocolAPI.Enums;
using Custom.Fiscal.RUSProtocolTEST.Multilang;
using System;
using System.IO;
using System.Windows.Forms;

namespace Custom.Fiscal.RUSProtocolTEST
{
    public partial class OFDParamsForm : BaseForm
    {
        /// <summary>
        /// Result of the last XML file parse, or null until a file is chosen. comboBoxOFD item
        /// positions index into its OfdData array.
        /// </summary>
        XmlOfdDataLoad xmlOfdDataLoaded;

        /// <summary>
        /// Must be assigned before the form loads, because the Load handler reads PortIsOpened on
        /// it.
        /// </summary>
        public ProtocolAPI PrinterAPI { get; set; }

        public string OperatorPassword { get; set; }

        /// <summary>
        /// Compared against the exact text "FUSION" or tested for "VKP80" to decide whether the
        /// channel is sent and whether its combo is enabled. It must be non-null whenever Refresh
        /// or Update runs.
        /// </summary>
        public string PrinterModel { get; set; }

        public string PrinterFFD { get; set; }

        /// <summary>
        /// Compared against 50000: lower values take the short update path and grey out the OISM
        /// and third-site fields.
        /// </summary>
        public int PrinterFW { get; set; }

        public OFDParamsForm()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
            // Subscribing here rather than doing the work in the constructor lets the caller set
            // PrinterAPI and the other properties between construction and showing the form.
            Load += OFDParamsForm_Load;
        }

        /// <summary>
        /// Items are added as boxed enum values, so the combo's Text is the member name that Update
        /// parses back with Enum.Parse. Refresh can also match SelectedItem against the enum value
        /// returned by the printer. Each call appends, so calling it twice would list both values
        /// twice.
        /// </summary>
        void SetFDOChannel(object obj)
        {
            ((ComboBox)(obj)).Items.Add(FDOChannelEnum.Ethernet);
            ((ComboBox)(obj)).Items.Add(FDOChannelEnum.GPRS);
            // Two items were just added, so the first one, Ethernet, becomes the default until
            // Refresh selects the printer's value.
            if (((ComboBox)(obj)).Items.Count > 0) ((ComboBox)(obj)).SelectedIndex = 0;
        }

        /// <summary>
        /// Builds the configuration word: checkbox n sets bit n, for n from 0 to 9. For example,
        /// checking boxes 0, 2 and 9 gives 1 + 4 + 512 = 517. Refresh uses the same box-to-bit
        /// layout in reverse.
        /// </summary>
        uint GetConfigurationOFDValue()
        {
            uint val = 0;
            uint BIT0 = (1 << 0);//0b_0000_0000_0000_0000_0000_0000_0000_0001
            uint BIT1 = (1 << 1);//0b_0000_0000_0000_0000_0000_0000_0000_0010
            uint BIT2 = (1 << 2);//0b_0000_0000_0000_0000_0000_0000_0000_0100
            uint BIT3 = (1 << 3);//0b_0000_0000_0000_0000_0000_0000_0000_1000
            uint BIT4 = (1 << 4);//0b_0000_0000_0000_0000_0000_0000_0001_0000
            uint BIT5 = (1 << 5);//0b_0000_0000_0000_0000_0000_0000_0010_0000
            uint BIT6 = (1 << 6);//0b_0000_0000_0000_0000_0000_0000_0100_0000
            uint BIT7 = (1 << 7);//0b_0000_0000_0000_0000_0000_0000_1000_0000
            uint BIT8 = (1 << 8);//0b_0000_0000_0000_0000_0000_0001_0000_0000
            uint BIT9 = (1 << 9);//0b_0000_0000_0000_0000_0000_0010_0000_0000
            // Adding works like a bitwise OR here because each mask is a distinct power of two and
            // is added at most once.
            if (checkBoxOFDBit0.Checked) val += (BIT0);
            if (checkBoxOFDBit1.Checked) val += (BIT1);
            if (checkBoxOFDBit2.Checked) val += (BIT2);
            if (checkBoxOFDBit3.Checked) val += (BIT3);
            if (checkBoxOFDBit4.Checked) val += (BIT4);
            if (checkBoxOFDBit5.Checked) val += (BIT5);
            if (checkBoxOFDBit6.Checked) val += (BIT6);
            if (checkBoxOFDBit7.Checked) val += (BIT7);
            if (checkBoxOFDBit8.Checked) val += (BIT8);
            if (checkBoxOFDBit9.Checked) val += (BIT9);
            // The highest possible value is 1023, when all ten boxes are checked.
            return val;
        }

        void OFDParamsForm_Load(object sender, EventArgs e)
        {
            SetFDOChannel(comboBoxChannel);
            // When the port is closed the form opens with empty fields and no message, unlike a
            // manual Refresh click, which reports the closed port.
            if(PrinterAPI.PortIsOpened)
                buttonRefresh_Click(buttonRefresh, EventArgs.Empty);
        }

        /// <summary>
        /// Reads the printer's configuration into the controls and sets which controls are enabled
        /// for the current model and firmware.
        /// </summary>
        void buttonRefresh_Click(object sender, EventArgs e)
        {
            if (PrinterAPI.PortIsOpened)
            {
                // Requested before any control is touched; a null response or non-zero ErrorCode
                // leaves every field as it was and shows an error box.
                var response = PrinterAPI.GetOFDConfiguration(OperatorPassword);
                PrinterAPI.GetPrinterInfo(OperatorPassword);
                // These models are updated through overloads without a channel argument, so the
                // channel combo is locked to match.
                if (PrinterModel == "FUSION" || PrinterModel.Contains("VKP80"))
                {
                    comboBoxChannel.Enabled = false;
                }
                else
                {
                    comboBoxChannel.Enabled = true;
                }

                // Only disables: nothing in this method turns these fields back on. Update's
                // old-firmware branch does not read them either.
                if (PrinterFW < 50000)
                {
                    textBoxOismSite.Enabled = false;
                    textBoxOismPort.Enabled = false;
                    textBoxOismTimeout1.Enabled = false;
                    textBoxOismTimeout2.Enabled = false;
                    textBoxWeb3Site.Enabled = false;
                    textBoxWeb3Port.Enabled = false;
                    textBoxWeb3Timeout1.Enabled = false;
                    textBoxWeb3Timeout2.Enabled = false;
                }

                if (response != null && response.ErrorCode == 0)
                {
                    textBoxWebSiteUrl.Text = response.FDOWebSiteUrl;
                    textBoxWebSitePort.Text = response.FDOWebSitePort.ToString();
                    // Matches by value against the boxed enum items added in SetFDOChannel.
                    comboBoxChannel.SelectedItem = response.FDOChannel;
                    textBoxOismSite.Text = response.OISMWebSiteUlr;
                    textBoxOismPort.Text = response.OISMWebSitePort.ToString();
                    textBoxOismTimeout1.Text = response.OISMWebSiteTimeout1.ToString();
                    textBoxOismTimeout2.Text = response.OISMWebSiteTimeout2.ToString();
                    textBoxWeb3Site.Text = response.Web3SiteUlr;
                    textBoxWeb3Port.Text = response.Web3SitePort.ToString();
                    textBoxWeb3Timeout1.Text = response.Web3SiteTimeout1.ToString();
                    textBoxWeb3Timeout2.Text = response.Web3SiteTimeout2.ToString();
                    // The NumericUpDown setter throws if a value falls outside Minimum..Maximum,
                    // which the designer sets to 0..60 for FN, 0..3600 for C and 0..300 for ACK.
                    numericTimerFN.Value = response.TimerFN;
                    numericTimerC.Value = response.TimerC;
                    numericTimerACK.Value = response.TimerACK;
                    // Checkbox n reflects bit n of the printer's configuration word, the same
                    // mapping GetConfigurationOFDValue uses when writing.
                    checkBoxOFDBit0.Checked = response.TxOnDayClose;
                    checkBoxOFDBit1.Checked = response.TxIfAnyTimer;
                    checkBoxOFDBit2.Checked = response.PrintReport;
                    checkBoxOFDBit3.Checked = response.newDocSubcause1;
                    checkBoxOFDBit4.Checked = response.newDocSubcause2;
                    checkBoxOFDBit5.Checked = response.newDocSubcause3;
                    checkBoxOFDBit6.Checked = response.newDocSubcause4;
                    checkBoxOFDBit7.Checked = response.newDocSubcause5;
                    checkBoxOFDBit8.Checked = response.newDocSubcause6;
                    checkBoxOFDBit9.Checked = response.newDocSubcauseOther; 
                }
                else
                {
                    // displaying dialog box in the center of the parent window
                    using (new DialogCenteringService(this))
                    {
                        MessageBox.Show("GetOFDConfiguration error", Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                // displaying dialog box in the center of the parent window
                using (new DialogCenteringService(this))
                {
                    MessageBox.Show(Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        void buttonExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Validates the fields, then sends them with the overload that fits the firmware and
        /// model, and reports the printer's answer in a dialog.
        /// </summary>
        void buttonUpdate_Click(object sender, EventArgs e)
        {
            if (PrinterAPI.PortIsOpened)
            {
                // Old firmware gets only the main site, timers and bit word; the OISM and
                // third-site text boxes are not read on this path.
                if (PrinterFW < 50000)
                { 

                    bool inputParamsAreOk = true;
                    // Needs the combo to hold one of the items added by SetFDOChannel, since
                    // Enum.Parse maps the displayed member name back to the enum.
                    FDOChannelEnum FDOChannel = (FDOChannelEnum)Enum.Parse(typeof(FDOChannelEnum), comboBoxChannel.Text);

                    int Timer_FN = (int)numericTimerFN.Value;
                    int Timer_C = (int)numericTimerC.Value;
                    int Timer_ACK = (int)numericTimerACK.Value;
                    // Collected from the ten checkboxes at the moment Update is clicked.
                    uint ConfigurationOFDWord = GetConfigurationOFDValue();
                    ushort webSitePort = 0;
                    // The port must fit a ushort (0..65535): "8080" passes, while "70000", "" or
                    // "80a" set the flag and block the update.
                    if (!ushort.TryParse(textBoxWebSitePort.Text, out webSitePort))
                    {
                        inputParamsAreOk = false;
                    }


                    if (inputParamsAreOk)
                    {
                        // The overload is chosen from the PrinterModel property, not from anything
                        // this call returns.
                        PrinterAPI.GetPrinterInfo(OperatorPassword);
                        if (PrinterModel == "FUSION" || PrinterModel.Contains("VKP80"))
                        {                            
                            // Overload without the channel, matching the disabled channel combo
                            // for these models.
                            var response = PrinterAPI.SetOFDConfiguration(OperatorPassword, textBoxWebSiteUrl.Text, webSitePort, Timer_FN, Timer_C, Timer_ACK, ConfigurationOFDWord);
                            if (response != null && response.ErrorCode == 0)
                            {
                                // displaying dialog box in the center of the parent window
                                using (new DialogCenteringService(this))
                                {
                                    MessageBox.Show(Re6Cache.Current.GetTextElement("UPDATE_OK"), Re6Cache.Current.GetTextElement("TitleInfo"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            else
                            {
                                // displaying dialog box in the center of the parent window
                                using (new DialogCenteringService(this))
                                {
                                    // A null response shows the generic localized update error;
                                    // otherwise the printer's code and description are shown, e.g.
                                    // "Code 5: ...".
                                    MessageBox.Show(response == null ? Re6Cache.Current.GetTextElement("E_UPDATE") : String.Format("Code {0}: {1}", response.ErrorCode, response.ErrorDescription), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                        else
                        {
                            
                            // Same values plus the channel parsed from the combo.
                            var response = PrinterAPI.SetOFDConfiguration(OperatorPassword, textBoxWebSiteUrl.Text, webSitePort, FDOChannel, Timer_FN, Timer_C, Timer_ACK, ConfigurationOFDWord);
                            if (response != null && response.ErrorCode == 0)
                            {
                                // displaying dialog box in the center of the parent window
                                using (new DialogCenteringService(this))
                                {
                                    MessageBox.Show(Re6Cache.Current.GetTextElement("UPDATE_OK"), Re6Cache.Current.GetTextElement("TitleInfo"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            else
                            {
                                // displaying dialog box in the center of the parent window
                                using (new DialogCenteringService(this))
                                {
                                    MessageBox.Show(response == null ? Re6Cache.Current.GetTextElement("E_UPDATE") : String.Format("Code {0}: {1}", response.ErrorCode, response.ErrorDescription), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                    }
                    else
                    {
                        // displaying dialog box in the center of the parent window
                        using (new DialogCenteringService(this))
                        {
                            // No printer call is made when any field failed to parse.
                            MessageBox.Show(this, Re6Cache.Current.GetTextElement("E_INCORRECT_FORMAT"), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    // Newer firmware also validates and sends the OISM and third-site settings, so
                    // every text field must parse before anything is sent.
                    bool inputParamsAreOk = true;
                    FDOChannelEnum FDOChannel = (FDOChannelEnum)Enum.Parse(typeof(FDOChannelEnum), comboBoxChannel.Text);

                    int Timer_FN = (int)numericTimerFN.Value;
                    int Timer_C = (int)numericTimerC.Value;
                    int Timer_ACK = (int)numericTimerACK.Value;
                    uint ConfigurationOFDWord = GetConfigurationOFDValue();
                    ushort webSitePort = 0;
                    if (!ushort.TryParse(textBoxWebSitePort.Text, out webSitePort))
                    {
                        inputParamsAreOk = false;
                    }

                    // Ports use ushort like the main port, so each accepts 0..65535. The
                    // third-site box allows six characters, so "123456" is rejected here.
                    ushort webSiteOismPort = 0;
                    if (!ushort.TryParse(textBoxOismPort.Text, out webSiteOismPort))
                    {
                        inputParamsAreOk = false;
                    }

                    // Timeouts parse as int, so negative numbers pass this check and are sent as
                    // entered.
                    int webSiteOismTimeout1 = 0;
                    if (!int.TryParse(textBoxOismTimeout1.Text, out webSiteOismTimeout1))
                    {
                        inputParamsAreOk = false;
                    }

                    int webSiteOismTimeout2 = 0;
                    if (!int.TryParse(textBoxOismTimeout2.Text, out webSiteOismTimeout2))
                    {
                        inputParamsAreOk = false;
                    }

                    ushort webSite3Port = 0;
                    if (!ushort.TryParse(textBoxWeb3Port.Text, out webSite3Port))
                    {
                        inputParamsAreOk = false;
                    }
                    int webSite3Timeout1 = 0;
                    if (!int.TryParse(textBoxWeb3Timeout1.Text, out webSite3Timeout1))
                    {
                        inputParamsAreOk = false;
                    }

                    int webSite3Timeout2 = 0;
                    if (!int.TryParse(textBoxWeb3Timeout2.Text, out webSite3Timeout2))
                    {
                        inputParamsAreOk = false;
                    }



                    // A single bad field is enough to skip the printer call and show the format
                    // error instead.
                    if (inputParamsAreOk)
                    {
                        PrinterAPI.GetPrinterInfo(OperatorPassword);
                        if (PrinterModel == "FUSION" || PrinterModel.Contains("VKP80"))
                        {

                            // Fifteen-argument form with no channel, used for FUSION and VKP80
                            // models on newer firmware.
                            var response = PrinterAPI.SetOFDConfiguration(OperatorPassword, textBoxWebSiteUrl.Text, webSitePort, Timer_FN, Timer_C, Timer_ACK, ConfigurationOFDWord,
                                textBoxOismSite.Text, webSiteOismPort, webSiteOismTimeout1, webSiteOismTimeout2, textBoxWeb3Site.Text, webSite3Port, webSite3Timeout1, webSite3Timeout2);
                            if (response != null && response.ErrorCode == 0)
                            {
                                // displaying dialog box in the center of the parent window
                                using (new DialogCenteringService(this))
                                {
                                    MessageBox.Show(Re6Cache.Current.GetTextElement("UPDATE_OK"), Re6Cache.Current.GetTextElement("TitleInfo"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            else
                            {
                                // displaying dialog box in the center of the parent window
                                using (new DialogCenteringService(this))
                                {
                                    MessageBox.Show(response == null ? Re6Cache.Current.GetTextElement("E_UPDATE") : String.Format("Code {0}: {1}", response.ErrorCode, response.ErrorDescription), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                        else
                        {

                            // Same as the call above with the parsed channel inserted after the
                            // main port.
                            var response = PrinterAPI.SetOFDConfiguration(OperatorPassword, textBoxWebSiteUrl.Text, webSitePort, FDOChannel, Timer_FN, Timer_C, Timer_ACK, ConfigurationOFDWord,
                                textBoxOismSite.Text, webSiteOismPort, webSiteOismTimeout1, webSiteOismTimeout2, textBoxWeb3Site.Text, webSite3Port, webSite3Timeout1, webSite3Timeout2);
                            if (response != null && response.ErrorCode == 0)
                            {
                                // displaying dialog box in the center of the parent window
                                using (new DialogCenteringService(this))
                                {
                                    MessageBox.Show(Re6Cache.Current.GetTextElement("UPDATE_OK"), Re6Cache.Current.GetTextElement("TitleInfo"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            else
                            {
                                // displaying dialog box in the center of the parent window
                                using (new DialogCenteringService(this))
                                {
                                    MessageBox.Show(response == null ? Re6Cache.Current.GetTextElement("E_UPDATE") : String.Format("Code {0}: {1}", response.ErrorCode, response.ErrorDescription), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                    }
                    else
                    {
                        // displaying dialog box in the center of the parent window
                        using (new DialogCenteringService(this))
                        {
                            MessageBox.Show(this, Re6Cache.Current.GetTextElement("E_INCORRECT_FORMAT"), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            else
            {
                // displaying dialog box in the center of the parent window
                using (new DialogCenteringService(this))
                {
                    MessageBox.Show(Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Lets the user pick an XML file of OFD entries; on a successful parse the OFD combo is
        /// refilled and the user is asked to check the settings.
        /// </summary>
        void buttonLoadOfdXml_Click(object sender, EventArgs e)
        {
            using (var fileDialog = new OpenFileDialog())
            {
                string fileContent = String.Empty;
                string filePath = string.Empty;
                fileDialog.Filter = "Xml files (*.xml)|*.xml";
                fileDialog.RestoreDirectory = true;

                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    //Get the path of specified file
                    filePath = fileDialog.FileName;

                    //Read the contents of the file into a stream
                    var fileStream = fileDialog.OpenFile();

                    // Disposing the reader also closes the stream returned by OpenFile.
                    using (StreamReader reader = new StreamReader(fileStream))
                    {
                        // Only Environment.NewLine sequences are removed (CR LF on Windows); a
                        // lone LF or CR stays in the text.
                        fileContent = reader.ReadToEnd().Replace(Environment.NewLine, "");
                    }
                    // Replaces the earlier parse even when this one fails. The combo then keeps
                    // its old items, but the selection handler returns early because loadOfdDataOk
                    // is false.
                    xmlOfdDataLoaded = new XmlOfdDataLoad(fileContent);

                    if (xmlOfdDataLoaded.loadOfdDataOk)
                    {
                        loadXmlOfdData();
                        using (new DialogCenteringService(this))
                        {
                            MessageBox.Show(Re6Cache.Current.GetTextElement("LoadFileOk")+". "+ Re6Cache.Current.GetTextElement("Check_OFD_Settings"), Re6Cache.Current.GetTextElement("TitleInfo"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        // displaying dialog box in the center of the parent window
                        using (new DialogCenteringService(this))
                        {
                            MessageBox.Show(Re6Cache.Current.GetTextElement("LoadFileError"), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Rebuilds the OFD combo from the parsed entries in array order. A null OfdData array
        /// leaves the combo empty.
        /// </summary>
        void loadXmlOfdData()
        {
            // Clearing first means a second file replaces the list instead of appending to it.
            comboBoxOFD.Items.Clear();
            if (xmlOfdDataLoaded.serializationResult.OfdData != null)
            {
                for (int i = 0; i < xmlOfdDataLoaded.serializationResult.OfdData.Length; i++)
                {
                    // Item i is the short name of OfdData[i]; the selection handler depends on
                    // this one-to-one index match.
                    comboBoxOFD.Items.Add(xmlOfdDataLoaded.serializationResult.OfdData[i].OfdShortName.ToString());
                }
            }
        }

        /// <summary>
        /// Copies the chosen entry's full name, server address and port into the text boxes.
        /// Nothing is sent to the printer until Update is pressed.
        /// </summary>
        void comboBoxOFD_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns on index -1, which a cleared or unselected combo reports, and also when no
            // file has been parsed successfully.
            if (comboBoxOFD.SelectedIndex < 0 || xmlOfdDataLoaded == null || !xmlOfdDataLoaded.loadOfdDataOk)
                return;
            textBoxOFDName.Text = xmlOfdDataLoaded.serializationResult.OfdData[comboBoxOFD.SelectedIndex].OfdFullName.ToString();
            textBoxWebSiteUrl.Text = xmlOfdDataLoaded.serializationResult.OfdData[comboBoxOFD.SelectedIndex].OfdServerHost.ToString();
            // If the entry has an empty host name, its IP is used instead: host "" with an IP set
            // puts that IP in the URL box.
            if (String.IsNullOrEmpty(xmlOfdDataLoaded.serializationResult.OfdData[comboBoxOFD.SelectedIndex].OfdServerHost.ToString()))
            {
                textBoxWebSiteUrl.Text = xmlOfdDataLoaded.serializationResult.OfdData[comboBoxOFD.SelectedIndex].OfdServerIP.ToString();
            }
            // Copied as text; Update validates that it fits a ushort before sending.
            textBoxWebSitePort.Text = xmlOfdDataLoaded.serializationResult.OfdData[comboBoxOFD.SelectedIndex].OfdServerPort.ToString();
        }
    }
}
