/*
 * A Windows Forms dialog that reads and writes a printer's Ethernet settings through a ProtocolAPI
 * object that the caller supplies. Refresh fetches the configuration and copies it into the check
 * box and text boxes. Update parses those boxes, sends them back in one call and, if that
 * succeeds, asks the printer to reboot. PrinterAPI must be set before the form loads, because the
 * Load handler reads it at once. Each step that cannot go on (closed port, failed read, bad input
 * or a non-zero error code) ends in a modal error box whose title comes from Re6Cache.
 */
using System;
using Custom.Fiscal.RUSProtocolAPI;
using Custom.Fiscal.RUSProtocolAPI.BeldaZa;
using Custom.Fiscal.RUSProtocolTEST.Multilang;
using System.Net;

namespace Custom.Fiscal.RUSProtocolTEST
{
    /// <summary>
    /// Controls sit in a two-column table with twelve rows: Refresh and Update in row 0, DHCP in
    /// row 1, then printer name, IP, mask, gateway, DNS1, DNS2, port and MAC, and Exit spanning
    /// both columns in row 10.
    /// </summary>
    public class TK302IPParametersForm : BaseForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTK302IP;
        private BaseButton buttonExit;
        private BaseButton buttonRefresh;
        private BaseButton buttonUpdate;
        private BaseCheckBox checkBoxDHCPEnabled;
        private System.Windows.Forms.TextBox textBoxIpAddress;
        private System.Windows.Forms.TextBox textBoxSubnetMask;
        private System.Windows.Forms.TextBox textBoxGateway;
        private System.Windows.Forms.TextBox textBoxDNS1;
        private System.Windows.Forms.TextBox textBoxPort;
        private System.Windows.Forms.TextBox textBoxMAC;
        private BaseLabel labelIpAddress;
        private BaseLabel labelSubnetMask;
        private BaseLabel labelGateway;
        private BaseLabel labelDNS1;
        private BaseLabel labelPort;
        private BaseLabel labelMAC;
        private BaseLabel labelDNS2;
        private System.Windows.Forms.TextBox textBoxDNS2;
        private System.Windows.Forms.TextBox textBoxPrinterName;
        private BaseLabel labelPrinterName;

        /// <summary>
        /// Must be non-null before the form is shown, because Load and every button handler read
        /// PortIsOpened without a null check.
        /// </summary>
        public ProtocolAPI PrinterAPI { get; set; }
        /// <summary>
        /// Passed unchanged to the read, write and reboot calls; the form never checks or stores it
        /// anywhere else.
        /// </summary>
        public string OperatorPassword { get; set; }

        public TK302IPParametersForm()
        {
            InitializeComponent();

            // Subscribed after InitializeComponent, so the text boxes already exist when the Load
            // handler fills them through the refresh handler.
            this.Load += new EventHandler(TK302IPParametersForm_Load);
        }

        private void TK302IPParametersForm_Load(object sender, EventArgs e)
        {
            // The refresh handler is called directly, as a user click would run it, so a dialog
            // opened on a live port shows the printer's values, while a closed port keeps the
            // designer defaults with no error box.
            if (this.PrinterAPI.PortIsOpened)
            {
                this.buttonRefresh_Click(this.buttonRefresh, EventArgs.Empty);
            }
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            if (this.PrinterAPI.PortIsOpened)
            {
                // A null response and a non-zero ErrorCode take the same branch, and that branch
                // leaves the fields untouched, so they keep their previous values.
                APIGetTK302EthernetConfigurationResponse Response = this.PrinterAPI.GetTK302EthernetConfiguration(OperatorPassword);
                if ((Response != null) && (Response.ErrorCode == 0))
                {
                    this.checkBoxDHCPEnabled.Checked = Response.DHCPEnabled;
                    this.textBoxDNS1.Text = Response.DNS1;
                    this.textBoxDNS2.Text = Response.DNS2;
                    this.textBoxGateway.Text = Response.Gateway;
                    this.textBoxIpAddress.Text = Response.IPAddress;
                    this.textBoxMAC.Text = Response.MACAddress;
                    this.textBoxSubnetMask.Text = Response.NetMask;
                    // The port is shown with ToString, so Update must parse it back as Int32. The
                    // MAC box is read-only, and Update never reads it.
                    this.textBoxPort.Text = Response.Port.ToString();
                    this.textBoxPrinterName.Text = Response.printerName;
                }
                else
                {
                    // The using scope wraps the modal Show call, so the service lives only while
                    // the box is open and is disposed when it closes.
                    using (new DialogCenteringService(this))
                    {
                        System.Windows.Forms.MessageBox.Show("GetEthernetConfiguration error",
                                                             Re6Cache.Current.GetTextElement("TitleError"),
                                                             System.Windows.Forms.MessageBoxButtons.OK,
                                                             System.Windows.Forms.MessageBoxIcon.Error
                                                            );
                    }
                }
            }
            else
            {
                using (new DialogCenteringService(this))
                {
                    System.Windows.Forms.MessageBox.Show(Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"),
                                                         Re6Cache.Current.GetTextElement("TitleError"),
                                                         System.Windows.Forms.MessageBoxButtons.OK,
                                                         System.Windows.Forms.MessageBoxIcon.Error
                                                        );
                }
            }
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            if (this.PrinterAPI.PortIsOpened)
            {
                // Every field is parsed before isValid is tested, so one bad box fails the whole
                // update. The message does not say which box failed.
                bool isValid = true;
                // The starting 9100 does not survive a failed parse, because TryParse sets the out
                // value to 0. Any Int32 text passes, so with MaxLength 5 values such as "99999" or
                // "-1" reach the API as they are.
                Int32 Port = 9100;
                IPAddress IP = null;
                IPAddress NetMask = null;
                IPAddress Gateway = null;
                IPAddress Dns1 = null;
                IPAddress Dns2 = null;
                string printerName = null;

                if (!Int32.TryParse(this.textBoxPort.Text, out Port))
                {
                    isValid = false;
                }
                if (!System.Net.IPAddress.TryParse(this.textBoxIpAddress.Text, out IP))
                {
                    isValid = false;
                }
                if (!System.Net.IPAddress.TryParse(this.textBoxSubnetMask.Text, out NetMask))
                {
                    isValid = false;
                }
                if (!System.Net.IPAddress.TryParse(this.textBoxGateway.Text, out Gateway))
                {
                    isValid = false;
                }
                if (!System.Net.IPAddress.TryParse(this.textBoxDNS1.Text, out Dns1))
                {
                    isValid = false;
                }
                if (!System.Net.IPAddress.TryParse(this.textBoxDNS2.Text, out Dns2))
                {
                    isValid = false;
                }

                // The name box allows 15 characters. An empty name passes, since only null is
                // rejected below.
                printerName = this.textBoxPrinterName.Text;

                if (printerName == null )
                {
                    isValid = false;
                }

                if (isValid)
                {
                    // Argument order is password, DHCP flag, name, IP, mask, gateway, DNS1, DNS2
                    // and port. The check box state is sent as it is, even though the address
                    // fields were still required to parse.
                    APIBaseResponse Response = this.PrinterAPI.SetTK302EthernetConfiguration(OperatorPassword,
                                                                                             this.checkBoxDHCPEnabled.Checked,
                                                                                             printerName,
                                                                                             IP,
                                                                                             NetMask,
                                                                                             Gateway,
                                                                                             Dns1,
                                                                                             Dns2,
                                                                                             Port
                                                                                            );
                    if ((Response != null) && (Response.ErrorCode == 0))
                    {
                        // Reboot runs only after the write returns ErrorCode 0. Its result is not
                        // read, so the success box appears whatever the reboot call returns.
                        this.PrinterAPI.PrinterReboot(OperatorPassword);

                        using (new DialogCenteringService(this))
                        {
                            System.Windows.Forms.MessageBox.Show(Re6Cache.Current.GetTextElement("UPDATE_OK"),
                                                                 Re6Cache.Current.GetTextElement("TitleInfo"),
                                                                 System.Windows.Forms.MessageBoxButtons.OK,
                                                                 System.Windows.Forms.MessageBoxIcon.Information
                                                                );
                        }
                    }
                    else
                    {
                        using (new DialogCenteringService(this))
                        {
                            // A null response shows the localized E_UPDATE text. Otherwise the
                            // device's own code and description are shown, for example "Code 3: "
                            // followed by ErrorDescription.
                            System.Windows.Forms.MessageBox.Show(Response == null ? Re6Cache.Current.GetTextElement("E_UPDATE") : string.Format("Code {0}: {1}", Response.ErrorCode, Response.ErrorDescription),
                                                                 Re6Cache.Current.GetTextElement("TitleError"),
                                                                 System.Windows.Forms.MessageBoxButtons.OK,
                                                                 System.Windows.Forms.MessageBoxIcon.Error
                                                                );
                        }
                    }
                }
                else
                {
                    using (new DialogCenteringService(this))
                    {
                        // Unlike the other boxes, this overload passes the form as owner.
                        System.Windows.Forms.MessageBox.Show(this, Re6Cache.Current.GetTextElement("E_INCORRECT_FORMAT"),
                                                             Re6Cache.Current.GetTextElement("TitleError"),
                                                             System.Windows.Forms.MessageBoxButtons.OK,
                                                             System.Windows.Forms.MessageBoxIcon.Error
                                                            );
                    }
                }
            }
            else
            {
                // Same closed-port box as in Refresh. Nothing is parsed or sent while the port is
                // closed.
                using (new DialogCenteringService(this))
                {
                    System.Windows.Forms.MessageBox.Show(Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"),
                                                         Re6Cache.Current.GetTextElement("TitleError"),
                                                         System.Windows.Forms.MessageBoxButtons.OK,
                                                         System.Windows.Forms.MessageBoxIcon.Error
                                                        );
                }
            }
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Only the designer container is released here, and then the base form disposes its
        /// controls. PrinterAPI is not disposed, because the caller owns it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanelTK302IP = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxPrinterName = new System.Windows.Forms.TextBox();
            this.labelPrinterName = new BaseLabel();
            this.labelDNS2 = new BaseLabel();
            this.textBoxDNS2 = new System.Windows.Forms.TextBox();
            this.labelMAC = new BaseLabel();
            this.labelPort = new BaseLabel();
            this.labelDNS1 = new BaseLabel();
            this.labelGateway = new BaseLabel();
            this.labelSubnetMask = new BaseLabel();
            this.labelIpAddress = new BaseLabel();
            this.textBoxMAC = new System.Windows.Forms.TextBox();
            this.textBoxPort = new System.Windows.Forms.TextBox();
            this.textBoxDNS1 = new System.Windows.Forms.TextBox();
            this.textBoxGateway = new System.Windows.Forms.TextBox();
            this.textBoxSubnetMask = new System.Windows.Forms.TextBox();
            this.textBoxIpAddress = new System.Windows.Forms.TextBox();
            this.checkBoxDHCPEnabled = new BaseCheckBox();
            this.buttonUpdate = new BaseButton();
            this.buttonRefresh = new BaseButton();
            this.buttonExit = new BaseButton();
            this.tableLayoutPanelTK302IP.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelTK302IP
            // 
            this.tableLayoutPanelTK302IP.ColumnCount = 2;
            this.tableLayoutPanelTK302IP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelTK302IP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelTK302IP.Controls.Add(this.textBoxPrinterName, 1, 2);
            this.tableLayoutPanelTK302IP.Controls.Add(this.labelPrinterName, 0, 2);
            this.tableLayoutPanelTK302IP.Controls.Add(this.labelDNS2, 0, 7);
            this.tableLayoutPanelTK302IP.Controls.Add(this.textBoxDNS2, 1, 7);
            this.tableLayoutPanelTK302IP.Controls.Add(this.labelMAC, 0, 9);
            this.tableLayoutPanelTK302IP.Controls.Add(this.labelPort, 0, 8);
            this.tableLayoutPanelTK302IP.Controls.Add(this.labelDNS1, 0, 6);
            this.tableLayoutPanelTK302IP.Controls.Add(this.labelGateway, 0, 5);
            this.tableLayoutPanelTK302IP.Controls.Add(this.labelSubnetMask, 0, 4);
            this.tableLayoutPanelTK302IP.Controls.Add(this.labelIpAddress, 0, 3);
            this.tableLayoutPanelTK302IP.Controls.Add(this.textBoxMAC, 1, 9);
            this.tableLayoutPanelTK302IP.Controls.Add(this.textBoxPort, 1, 8);
            this.tableLayoutPanelTK302IP.Controls.Add(this.textBoxDNS1, 1, 6);
            this.tableLayoutPanelTK302IP.Controls.Add(this.textBoxGateway, 1, 5);
            this.tableLayoutPanelTK302IP.Controls.Add(this.textBoxSubnetMask, 1, 4);
            this.tableLayoutPanelTK302IP.Controls.Add(this.textBoxIpAddress, 1, 3);
            this.tableLayoutPanelTK302IP.Controls.Add(this.checkBoxDHCPEnabled, 1, 1);
            this.tableLayoutPanelTK302IP.Controls.Add(this.buttonUpdate, 1, 0);
            this.tableLayoutPanelTK302IP.Controls.Add(this.buttonRefresh, 0, 0);
            this.tableLayoutPanelTK302IP.Controls.Add(this.buttonExit, 1, 10);
            this.tableLayoutPanelTK302IP.Location = new System.Drawing.Point(1, 2);
            this.tableLayoutPanelTK302IP.Name = "tableLayoutPanelTK302IP";
            this.tableLayoutPanelTK302IP.RowCount = 12;
            this.tableLayoutPanelTK302IP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelTK302IP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanelTK302IP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanelTK302IP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanelTK302IP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanelTK302IP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanelTK302IP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanelTK302IP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanelTK302IP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanelTK302IP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanelTK302IP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelTK302IP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelTK302IP.Size = new System.Drawing.Size(684, 491);
            this.tableLayoutPanelTK302IP.TabIndex = 0;
            // 
            // textBoxPrinterName
            // 
            this.textBoxPrinterName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxPrinterName.Location = new System.Drawing.Point(345, 84);
            this.textBoxPrinterName.MaxLength = 15;
            this.textBoxPrinterName.Name = "textBoxPrinterName";
            this.textBoxPrinterName.Size = new System.Drawing.Size(150, 20);
            this.textBoxPrinterName.TabIndex = 52;
            this.textBoxPrinterName.Text = "TK302-FB";
            // 
            // labelPrinterName
            // 
            this.labelPrinterName.AutoSize = true;
            this.labelPrinterName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPrinterName.Location = new System.Drawing.Point(3, 76);
            this.labelPrinterName.Name = "labelPrinterName";
            this.labelPrinterName.Size = new System.Drawing.Size(336, 36);
            this.labelPrinterName.TabIndex = 51;
            this.labelPrinterName.Text = "Printer Name";
            this.labelPrinterName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelPrinterName.Translatable = true;
            // 
            // labelDNS2
            // 
            this.labelDNS2.AutoSize = true;
            this.labelDNS2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDNS2.Location = new System.Drawing.Point(3, 256);
            this.labelDNS2.Name = "labelDNS2";
            this.labelDNS2.Size = new System.Drawing.Size(336, 36);
            this.labelDNS2.TabIndex = 50;
            this.labelDNS2.Text = "DNS 2";
            this.labelDNS2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDNS2.Translatable = true;
            // 
            // textBoxDNS2
            // 
            this.textBoxDNS2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxDNS2.Location = new System.Drawing.Point(345, 264);
            this.textBoxDNS2.MaxLength = 15;
            this.textBoxDNS2.Name = "textBoxDNS2";
            this.textBoxDNS2.Size = new System.Drawing.Size(150, 20);
            this.textBoxDNS2.TabIndex = 49;
            this.textBoxDNS2.Text = "192.168.1.1";
            // 
            // labelMAC
            // 
            this.labelMAC.AutoSize = true;
            this.labelMAC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMAC.Location = new System.Drawing.Point(3, 328);
            this.labelMAC.Name = "labelMAC";
            this.labelMAC.Size = new System.Drawing.Size(336, 36);
            this.labelMAC.TabIndex = 48;
            this.labelMAC.Text = "MAC";
            this.labelMAC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelMAC.Translatable = true;
            // 
            // labelPort
            // 
            this.labelPort.AutoSize = true;
            this.labelPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPort.Location = new System.Drawing.Point(3, 292);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(336, 36);
            this.labelPort.TabIndex = 47;
            this.labelPort.Text = "Port";
            this.labelPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelPort.Translatable = true;
            // 
            // labelDNS1
            // 
            this.labelDNS1.AutoSize = true;
            this.labelDNS1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDNS1.Location = new System.Drawing.Point(3, 220);
            this.labelDNS1.Name = "labelDNS1";
            this.labelDNS1.Size = new System.Drawing.Size(336, 36);
            this.labelDNS1.TabIndex = 46;
            this.labelDNS1.Text = "DNS 1";
            this.labelDNS1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDNS1.Translatable = true;
            // 
            // labelGateway
            // 
            this.labelGateway.AutoSize = true;
            this.labelGateway.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelGateway.Location = new System.Drawing.Point(3, 184);
            this.labelGateway.Name = "labelGateway";
            this.labelGateway.Size = new System.Drawing.Size(336, 36);
            this.labelGateway.TabIndex = 45;
            this.labelGateway.Text = "Gateway";
            this.labelGateway.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelGateway.Translatable = true;
            // 
            // labelSubnetMask
            // 
            this.labelSubnetMask.AutoSize = true;
            this.labelSubnetMask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSubnetMask.Location = new System.Drawing.Point(3, 148);
            this.labelSubnetMask.Name = "labelSubnetMask";
            this.labelSubnetMask.Size = new System.Drawing.Size(336, 36);
            this.labelSubnetMask.TabIndex = 44;
            this.labelSubnetMask.Text = "Subnet Mask";
            this.labelSubnetMask.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelSubnetMask.Translatable = true;
            // 
            // labelIpAddress
            // 
            this.labelIpAddress.AutoSize = true;
            this.labelIpAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelIpAddress.Location = new System.Drawing.Point(3, 112);
            this.labelIpAddress.Name = "labelIpAddress";
            this.labelIpAddress.Size = new System.Drawing.Size(336, 36);
            this.labelIpAddress.TabIndex = 43;
            this.labelIpAddress.Text = "Ip Address";
            this.labelIpAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelIpAddress.Translatable = true;
            // 
            // textBoxMAC
            // 
            this.textBoxMAC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxMAC.Location = new System.Drawing.Point(345, 336);
            this.textBoxMAC.Name = "textBoxMAC";
            this.textBoxMAC.ReadOnly = true;
            this.textBoxMAC.Size = new System.Drawing.Size(300, 20);
            this.textBoxMAC.TabIndex = 42;
            // 
            // textBoxPort
            // 
            this.textBoxPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxPort.Location = new System.Drawing.Point(345, 300);
            this.textBoxPort.MaxLength = 5;
            this.textBoxPort.Name = "textBoxPort";
            this.textBoxPort.Size = new System.Drawing.Size(150, 20);
            this.textBoxPort.TabIndex = 41;
            this.textBoxPort.Text = "9100";
            // 
            // textBoxDNS1
            // 
            this.textBoxDNS1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxDNS1.Location = new System.Drawing.Point(345, 228);
            this.textBoxDNS1.MaxLength = 15;
            this.textBoxDNS1.Name = "textBoxDNS1";
            this.textBoxDNS1.Size = new System.Drawing.Size(150, 20);
            this.textBoxDNS1.TabIndex = 40;
            this.textBoxDNS1.Text = "192.168.1.1";
            // 
            // textBoxGateway
            // 
            this.textBoxGateway.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxGateway.Location = new System.Drawing.Point(345, 192);
            this.textBoxGateway.MaxLength = 15;
            this.textBoxGateway.Name = "textBoxGateway";
            this.textBoxGateway.Size = new System.Drawing.Size(150, 20);
            this.textBoxGateway.TabIndex = 39;
            this.textBoxGateway.Text = "192.168.1.1";
            // 
            // textBoxSubnetMask
            // 
            this.textBoxSubnetMask.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxSubnetMask.Location = new System.Drawing.Point(345, 156);
            this.textBoxSubnetMask.MaxLength = 15;
            this.textBoxSubnetMask.Name = "textBoxSubnetMask";
            this.textBoxSubnetMask.Size = new System.Drawing.Size(150, 20);
            this.textBoxSubnetMask.TabIndex = 38;
            this.textBoxSubnetMask.Text = "255.255.255.0";
            // 
            // textBoxIpAddress
            // 
            this.textBoxIpAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxIpAddress.Location = new System.Drawing.Point(345, 120);
            this.textBoxIpAddress.MaxLength = 15;
            this.textBoxIpAddress.Name = "textBoxIpAddress";
            this.textBoxIpAddress.Size = new System.Drawing.Size(150, 20);
            this.textBoxIpAddress.TabIndex = 32;
            this.textBoxIpAddress.Text = "192.168.1.1";
            // 
            // checkBoxDHCPEnabled
            // 
            this.checkBoxDHCPEnabled.AutoSize = true;
            this.checkBoxDHCPEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxDHCPEnabled.Location = new System.Drawing.Point(345, 43);
            this.checkBoxDHCPEnabled.Name = "checkBoxDHCPEnabled";
            this.checkBoxDHCPEnabled.Size = new System.Drawing.Size(336, 30);
            this.checkBoxDHCPEnabled.TabIndex = 22;
            this.checkBoxDHCPEnabled.Text = "DHCP Enabled";
            this.checkBoxDHCPEnabled.Translatable = true;
            this.checkBoxDHCPEnabled.UseVisualStyleBackColor = true;
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonUpdate.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonUpdate.FlatAppearance.BorderSize = 2;
            this.buttonUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUpdate.Location = new System.Drawing.Point(425, 3);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(175, 34);
            this.buttonUpdate.TabIndex = 10;
            this.buttonUpdate.Text = "Update";
            this.buttonUpdate.Translatable = true;
            this.buttonUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonRefresh.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonRefresh.FlatAppearance.BorderSize = 2;
            this.buttonRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRefresh.Location = new System.Drawing.Point(83, 3);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(175, 34);
            this.buttonRefresh.TabIndex = 5;
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.Translatable = true;
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // buttonExit
            // 
            this.buttonExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.tableLayoutPanelTK302IP.SetColumnSpan(this.buttonExit, 2);
            this.buttonExit.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.buttonExit.FlatAppearance.BorderSize = 2;
            this.buttonExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExit.Location = new System.Drawing.Point(254, 454);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(175, 34);
            this.buttonExit.TabIndex = 1;
            this.buttonExit.Text = "Exit";
            this.buttonExit.Translatable = true;
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // TK302IPParametersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 491);
            this.Controls.Add(this.tableLayoutPanelTK302IP);
            this.Name = "TK302IPParametersForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TK 302 IP Parameters";
            this.tableLayoutPanelTK302IP.ResumeLayout(false);
            this.tableLayoutPanelTK302IP.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
