/*
 * Shows a dialog that reports the outcome of thirteen setting groups, one row each, with a caption
 * on the left and a result on the right. The caller fills the thirteen string properties, then
 * shows the form. Its Load handler copies each string into the matching result label and colours
 * it by comparing the string with four texts from Re6Cache.Current. A string that matches none of
 * them keeps the default colour. The properties are read only once, inside Load, so values set
 * after the form has loaded never reach the labels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Custom.Fiscal.RUSProtocolTEST.Multilang;

namespace Custom.Fiscal.RUSProtocolTEST
{
	/// <summary>
	/// Each setting group has three parts: a public string property, a caption label ending in
	/// "Text" and a result label ending in "Result", tied together by name in the Load handler and
	/// by row in InitializeComponent.
	/// </summary>
	public class ResultForm : BaseForm
	{
		/// <summary>
		/// Disposed in Dispose only when it is not null.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// A two-column table that holds every label and the close button; InitializeComponent
		/// places each control in a fixed cell.
		/// </summary>
		private TableLayoutPanel layoutUpdateResult;

		/// <summary>
		/// Caption labels, from here to labelLogoText, sit in column 0 at rows 0 to 12 in
		/// declaration order and are anchored right so they line up against their results.
		/// </summary>
		private BaseLabel labelHeaderText;

		private BaseLabel labelFooterText;

		private BaseLabel labelOperatorsText;

		private BaseLabel labelPrinterParametersText;

		private BaseLabel labelOFDText;

		private BaseLabel labelETHText;

		private BaseLabel labelTicketConfText;

		private BaseLabel labelDepartmentsText;

		private BaseLabel labelUSBText;

		private BaseLabel labelCommunicationsParamsText;

		private BaseLabel labelTK302RS232Text;

		private BaseLabel labelTK302PaperText;

		private BaseLabel labelLogoText;

		/// <summary>
		/// Result labels, from here to labelLogoResult, sit in column 1 at the same rows as their
		/// captions; the Load handler sets their Text and ForeColor.
		/// </summary>
		private BaseLabel labelHeaderResult;

		private BaseLabel labelFooterResult;

		private BaseLabel labelOperatorsResult;

		private BaseLabel labelPrinterParametersResult;

		private BaseLabel labelOFDResult;

		private BaseLabel labelETHResult;

		private BaseLabel labelTicketConfResult;

		private BaseLabel labelDepartmentsResult;

		private BaseLabel labelUSBResult;

		private BaseLabel labelCommunicationsParamsResult;

		private BaseLabel labelTK302RS232Result;

		private BaseLabel labelTK302PaperResult;

		private BaseLabel labelLogoResult;

		/// <summary>
		/// Spans both columns in row 14 and closes the form through buttonExit_Click.
		/// </summary>
		private BaseButton buttonClose;

		/// <summary>
		/// Result text for the header row; Load shows it in labelHeaderResult. It has to be set
		/// before the form is shown for it to be displayed.
		/// </summary>
		public string Header
		{
			get;
			set;
		}

		public string Footer
		{
			get;
			set;
		}

		public string Operators
		{
			get;
			set;
		}

		public string PrinterParams
		{
			get;
			set;
		}

		/// <summary>
		/// Shown in labelOFDResult, row 4, under the same colour rules as every other property.
		/// </summary>
		public string OFD
		{
			get;
			set;
		}

		public string ETH
		{
			get;
			set;
		}

		public string Ticket
		{
			get;
			set;
		}

		public string Depts
		{
			get;
			set;
		}

		public string USB
		{
			get;
			set;
		}

		public string Comm
		{
			get;
			set;
		}

		public string RS232
		{
			get;
			set;
		}

		public string Paper
		{
			get;
			set;
		}

		public string Logo
		{
			get;
			set;
		}

		/// <summary>
		/// InitializeComponent runs first, so all the labels exist before the Load handler can use
		/// them.
		/// </summary>
		public ResultForm()
		{
			InitializeComponent();
			// Load fires once, when the form is first shown, so the properties should be filled in
			// between construction and Show or ShowDialog.
			base.Load += ResultFormForm_Load;
		}

		/// <summary>
		/// Goes through all thirteen properties in row order with the same four-way test. It can
		/// make up to 4 lookups per row, so up to 52 calls to GetTextElement for each load.
		/// </summary>
		private void ResultFormForm_Load(object sender, EventArgs e)
		{
			// The string == here is exact and case-sensitive, so the property must equal the text
			// for the current language character for character. The first match wins: if two keys
			// gave the same text, the earlier colour would be used. For example, a Header equal to
			// the "E_UNSUPPORTED" text fails the first two tests and turns blue on the third.
			if (Header == Re6Cache.Current.GetTextElement("UPD_COMPLETE"))
			{
				labelHeaderResult.ForeColor = Color.Green;
			}
			else if (Header == Re6Cache.Current.GetTextElement("TitleError"))
			{
				labelHeaderResult.ForeColor = Color.Red;
			}
			else if (Header == Re6Cache.Current.GetTextElement("E_UNSUPPORTED"))
			{
				// "E_UNSUPPORTED" and "IGNORED" both give blue, so the user cannot tell them apart
				// by colour, only by the text itself.
				labelHeaderResult.ForeColor = Color.Blue;
			}
			else if (Header == Re6Cache.Current.GetTextElement("IGNORED"))
			{
				labelHeaderResult.ForeColor = Color.Blue;
			}
			else
			{
				// Control.DefaultForeColor is the system default, not this form's ForeColor. It
				// also resets any colour the label had before.
				labelHeaderResult.ForeColor = DefaultForeColor;
			}
			// The text is set whether or not a colour matched, so free-form messages still show,
			// in the default colour.
			labelHeaderResult.Text = Header;
			// The Footer row repeats the Header logic exactly. A change to the colour rules has to
			// be made in all thirteen blocks.
			if (Footer == Re6Cache.Current.GetTextElement("UPD_COMPLETE"))
			{
				labelFooterResult.ForeColor = Color.Green;
			}
			else if (Footer == Re6Cache.Current.GetTextElement("TitleError"))
			{
				labelFooterResult.ForeColor = Color.Red;
			}
			else if (Footer == Re6Cache.Current.GetTextElement("E_UNSUPPORTED"))
			{
				labelFooterResult.ForeColor = Color.Blue;
			}
			else if (Footer == Re6Cache.Current.GetTextElement("IGNORED"))
			{
				labelFooterResult.ForeColor = Color.Blue;
			}
			else
			{
				labelFooterResult.ForeColor = DefaultForeColor;
			}
			labelFooterResult.Text = Footer;
			if (Operators == Re6Cache.Current.GetTextElement("UPD_COMPLETE"))
			{
				labelOperatorsResult.ForeColor = Color.Green;
			}
			else if (Operators == Re6Cache.Current.GetTextElement("TitleError"))
			{
				labelOperatorsResult.ForeColor = Color.Red;
			}
			else if (Operators == Re6Cache.Current.GetTextElement("E_UNSUPPORTED"))
			{
				labelOperatorsResult.ForeColor = Color.Blue;
			}
			else if (Operators == Re6Cache.Current.GetTextElement("IGNORED"))
			{
				labelOperatorsResult.ForeColor = Color.Blue;
			}
			else
			{
				labelOperatorsResult.ForeColor = DefaultForeColor;
			}
			labelOperatorsResult.Text = Operators;
			if (PrinterParams == Re6Cache.Current.GetTextElement("UPD_COMPLETE"))
			{
				labelPrinterParametersResult.ForeColor = Color.Green;
			}
			else if (PrinterParams == Re6Cache.Current.GetTextElement("TitleError"))
			{
				labelPrinterParametersResult.ForeColor = Color.Red;
			}
			else if (PrinterParams == Re6Cache.Current.GetTextElement("E_UNSUPPORTED"))
			{
				labelPrinterParametersResult.ForeColor = Color.Blue;
			}
			else if (PrinterParams == Re6Cache.Current.GetTextElement("IGNORED"))
			{
				labelPrinterParametersResult.ForeColor = Color.Blue;
			}
			else
			{
				labelPrinterParametersResult.ForeColor = DefaultForeColor;
			}
			labelPrinterParametersResult.Text = PrinterParams;
			if (OFD == Re6Cache.Current.GetTextElement("UPD_COMPLETE"))
			{
				labelOFDResult.ForeColor = Color.Green;
			}
			else if (OFD == Re6Cache.Current.GetTextElement("TitleError"))
			{
				labelOFDResult.ForeColor = Color.Red;
			}
			else if (OFD == Re6Cache.Current.GetTextElement("E_UNSUPPORTED"))
			{
				labelOFDResult.ForeColor = Color.Blue;
			}
			else if (OFD == Re6Cache.Current.GetTextElement("IGNORED"))
			{
				labelOFDResult.ForeColor = Color.Blue;
			}
			else
			{
				labelOFDResult.ForeColor = DefaultForeColor;
			}
			labelOFDResult.Text = OFD;
			if (ETH == Re6Cache.Current.GetTextElement("UPD_COMPLETE"))
			{
				labelETHResult.ForeColor = Color.Green;
			}
			else if (ETH == Re6Cache.Current.GetTextElement("TitleError"))
			{
				labelETHResult.ForeColor = Color.Red;
			}
			else if (ETH == Re6Cache.Current.GetTextElement("E_UNSUPPORTED"))
			{
				labelETHResult.ForeColor = Color.Blue;
			}
			else if (ETH == Re6Cache.Current.GetTextElement("IGNORED"))
			{
				labelETHResult.ForeColor = Color.Blue;
			}
			else
			{
				labelETHResult.ForeColor = DefaultForeColor;
			}
			labelETHResult.Text = ETH;
			if (Ticket == Re6Cache.Current.GetTextElement("UPD_COMPLETE"))
			{
				labelTicketConfResult.ForeColor = Color.Green;
			}
			else if (Ticket == Re6Cache.Current.GetTextElement("TitleError"))
			{
				labelTicketConfResult.ForeColor = Color.Red;
			}
			else if (Ticket == Re6Cache.Current.GetTextElement("E_UNSUPPORTED"))
			{
				labelTicketConfResult.ForeColor = Color.Blue;
			}
			else if (Ticket == Re6Cache.Current.GetTextElement("IGNORED"))
			{
				labelTicketConfResult.ForeColor = Color.Blue;
			}
			else
			{
				labelTicketConfResult.ForeColor = DefaultForeColor;
			}
			labelTicketConfResult.Text = Ticket;
			if (Depts == Re6Cache.Current.GetTextElement("UPD_COMPLETE"))
			{
				labelDepartmentsResult.ForeColor = Color.Green;
			}
			else if (Depts == Re6Cache.Current.GetTextElement("TitleError"))
			{
				labelDepartmentsResult.ForeColor = Color.Red;
			}
			else if (Depts == Re6Cache.Current.GetTextElement("E_UNSUPPORTED"))
			{
				labelDepartmentsResult.ForeColor = Color.Blue;
			}
			else if (Depts == Re6Cache.Current.GetTextElement("IGNORED"))
			{
				labelDepartmentsResult.ForeColor = Color.Blue;
			}
			else
			{
				labelDepartmentsResult.ForeColor = DefaultForeColor;
			}
			labelDepartmentsResult.Text = Depts;
			if (USB == Re6Cache.Current.GetTextElement("UPD_COMPLETE"))
			{
				labelUSBResult.ForeColor = Color.Green;
			}
			else if (USB == Re6Cache.Current.GetTextElement("TitleError"))
			{
				labelUSBResult.ForeColor = Color.Red;
			}
			else if (USB == Re6Cache.Current.GetTextElement("E_UNSUPPORTED"))
			{
				labelUSBResult.ForeColor = Color.Blue;
			}
			else if (USB == Re6Cache.Current.GetTextElement("IGNORED"))
			{
				labelUSBResult.ForeColor = Color.Blue;
			}
			else
			{
				labelUSBResult.ForeColor = DefaultForeColor;
			}
			labelUSBResult.Text = USB;
			if (Comm == Re6Cache.Current.GetTextElement("UPD_COMPLETE"))
			{
				labelCommunicationsParamsResult.ForeColor = Color.Green;
			}
			else if (Comm == Re6Cache.Current.GetTextElement("TitleError"))
			{
				labelCommunicationsParamsResult.ForeColor = Color.Red;
			}
			else if (Comm == Re6Cache.Current.GetTextElement("E_UNSUPPORTED"))
			{
				labelCommunicationsParamsResult.ForeColor = Color.Blue;
			}
			else if (Comm == Re6Cache.Current.GetTextElement("IGNORED"))
			{
				labelCommunicationsParamsResult.ForeColor = Color.Blue;
			}
			else
			{
				labelCommunicationsParamsResult.ForeColor = DefaultForeColor;
			}
			labelCommunicationsParamsResult.Text = Comm;
			if (RS232 == Re6Cache.Current.GetTextElement("UPD_COMPLETE"))
			{
				labelTK302RS232Result.ForeColor = Color.Green;
			}
			else if (RS232 == Re6Cache.Current.GetTextElement("TitleError"))
			{
				labelTK302RS232Result.ForeColor = Color.Red;
			}
			else if (RS232 == Re6Cache.Current.GetTextElement("E_UNSUPPORTED"))
			{
				labelTK302RS232Result.ForeColor = Color.Blue;
			}
			else if (RS232 == Re6Cache.Current.GetTextElement("IGNORED"))
			{
				labelTK302RS232Result.ForeColor = Color.Blue;
			}
			else
			{
				labelTK302RS232Result.ForeColor = DefaultForeColor;
			}
			labelTK302RS232Result.Text = RS232;
			if (Paper == Re6Cache.Current.GetTextElement("UPD_COMPLETE"))
			{
				labelTK302PaperResult.ForeColor = Color.Green;
			}
			else if (Paper == Re6Cache.Current.GetTextElement("TitleError"))
			{
				labelTK302PaperResult.ForeColor = Color.Red;
			}
			else if (Paper == Re6Cache.Current.GetTextElement("E_UNSUPPORTED"))
			{
				labelTK302PaperResult.ForeColor = Color.Blue;
			}
			else if (Paper == Re6Cache.Current.GetTextElement("IGNORED"))
			{
				labelTK302PaperResult.ForeColor = Color.Blue;
			}
			else
			{
				labelTK302PaperResult.ForeColor = DefaultForeColor;
			}
			labelTK302PaperResult.Text = Paper;
			if (Logo == Re6Cache.Current.GetTextElement("UPD_COMPLETE"))
			{
				labelLogoResult.ForeColor = Color.Green;
			}
			else if (Logo == Re6Cache.Current.GetTextElement("TitleError"))
			{
				labelLogoResult.ForeColor = Color.Red;
			}
			else if (Logo == Re6Cache.Current.GetTextElement("E_UNSUPPORTED"))
			{
				labelLogoResult.ForeColor = Color.Blue;
			}
			else if (Logo == Re6Cache.Current.GetTextElement("IGNORED"))
			{
				labelLogoResult.ForeColor = Color.Blue;
			}
			else
			{
				labelLogoResult.ForeColor = DefaultForeColor;
			}
			// The last row; row 13 is left empty above the close button.
			labelLogoResult.Text = Logo;
		}

		/// <summary>
		/// Wired to buttonClose.Click in InitializeComponent.
		/// </summary>
		private void buttonExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// The components container is disposed only on an explicit dispose, not from a finaliser.
		/// base.Dispose runs in every case so the form's own controls are still released.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a 2-column, 15-row table with 50% columns. Rows 0 to 12 are 29 to 31 pixels high;
		/// row 13 takes the remaining height as a 100% percent row, so resizing the form grows the
		/// gap above the button; row 14 is 35 pixels and holds the close button. The first four
		/// result labels are anchored left and right, the rest only left.
		/// </summary>
		private void InitializeComponent()
		{
			this.layoutUpdateResult = new System.Windows.Forms.TableLayoutPanel();
			this.buttonClose = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseButton();
			this.labelHeaderText = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
			this.labelFooterText = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
			this.labelOperatorsText = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
			this.labelPrinterParametersText = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
			this.labelOFDText = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
			this.labelETHText = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
			this.labelTicketConfText = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
			this.labelDepartmentsText = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
			this.labelUSBText = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
			this.labelCommunicationsParamsText = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
			this.labelTK302RS232Text = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
			this.labelTK302PaperText = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
			this.labelLogoText = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
			this.labelHeaderResult = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
			this.labelFooterResult = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
			this.labelOperatorsResult = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
			this.labelPrinterParametersResult = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
			this.labelOFDResult = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
			this.labelETHResult = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
			this.labelTicketConfResult = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
			this.labelDepartmentsResult = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
			this.labelUSBResult = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
			this.labelCommunicationsParamsResult = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
			this.labelTK302RS232Result = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
			this.labelTK302PaperResult = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
			this.labelLogoResult = new Custom.Fiscal.RUSProtocolTEST.Multilang.BaseLabel();
			this.layoutUpdateResult.SuspendLayout();
			base.SuspendLayout();
			this.layoutUpdateResult.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.layoutUpdateResult.ColumnCount = 2;
			this.layoutUpdateResult.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			this.layoutUpdateResult.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			this.layoutUpdateResult.Controls.Add(this.buttonClose, 0, 14);
			this.layoutUpdateResult.Controls.Add(this.labelHeaderText, 0, 0);
			this.layoutUpdateResult.Controls.Add(this.labelFooterText, 0, 1);
			this.layoutUpdateResult.Controls.Add(this.labelOperatorsText, 0, 2);
			this.layoutUpdateResult.Controls.Add(this.labelPrinterParametersText, 0, 3);
			this.layoutUpdateResult.Controls.Add(this.labelOFDText, 0, 4);
			this.layoutUpdateResult.Controls.Add(this.labelETHText, 0, 5);
			this.layoutUpdateResult.Controls.Add(this.labelTicketConfText, 0, 6);
			this.layoutUpdateResult.Controls.Add(this.labelDepartmentsText, 0, 7);
			this.layoutUpdateResult.Controls.Add(this.labelUSBText, 0, 8);
			this.layoutUpdateResult.Controls.Add(this.labelCommunicationsParamsText, 0, 9);
			this.layoutUpdateResult.Controls.Add(this.labelTK302RS232Text, 0, 10);
			this.layoutUpdateResult.Controls.Add(this.labelTK302PaperText, 0, 11);
			this.layoutUpdateResult.Controls.Add(this.labelLogoText, 0, 12);
			this.layoutUpdateResult.Controls.Add(this.labelHeaderResult, 1, 0);
			this.layoutUpdateResult.Controls.Add(this.labelFooterResult, 1, 1);
			this.layoutUpdateResult.Controls.Add(this.labelOperatorsResult, 1, 2);
			this.layoutUpdateResult.Controls.Add(this.labelPrinterParametersResult, 1, 3);
			this.layoutUpdateResult.Controls.Add(this.labelOFDResult, 1, 4);
			this.layoutUpdateResult.Controls.Add(this.labelETHResult, 1, 5);
			this.layoutUpdateResult.Controls.Add(this.labelTicketConfResult, 1, 6);
			this.layoutUpdateResult.Controls.Add(this.labelDepartmentsResult, 1, 7);
			this.layoutUpdateResult.Controls.Add(this.labelUSBResult, 1, 8);
			this.layoutUpdateResult.Controls.Add(this.labelCommunicationsParamsResult, 1, 9);
			this.layoutUpdateResult.Controls.Add(this.labelTK302RS232Result, 1, 10);
			this.layoutUpdateResult.Controls.Add(this.labelTK302PaperResult, 1, 11);
			this.layoutUpdateResult.Controls.Add(this.labelLogoResult, 1, 12);
			this.layoutUpdateResult.Location = new System.Drawing.Point(2, 2);
			this.layoutUpdateResult.Name = "layoutUpdateResult";
			this.layoutUpdateResult.RowCount = 15;
			this.layoutUpdateResult.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29f));
			this.layoutUpdateResult.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31f));
			this.layoutUpdateResult.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30f));
			this.layoutUpdateResult.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30f));
			this.layoutUpdateResult.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30f));
			this.layoutUpdateResult.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30f));
			this.layoutUpdateResult.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30f));
			this.layoutUpdateResult.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30f));
			this.layoutUpdateResult.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30f));
			this.layoutUpdateResult.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30f));
			this.layoutUpdateResult.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30f));
			this.layoutUpdateResult.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30f));
			this.layoutUpdateResult.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30f));
			this.layoutUpdateResult.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.layoutUpdateResult.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35f));
			this.layoutUpdateResult.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
			this.layoutUpdateResult.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
			this.layoutUpdateResult.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
			this.layoutUpdateResult.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
			this.layoutUpdateResult.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
			this.layoutUpdateResult.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
			this.layoutUpdateResult.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
			this.layoutUpdateResult.Size = new System.Drawing.Size(579, 481);
			this.layoutUpdateResult.TabIndex = 0;
			this.buttonClose.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
			this.layoutUpdateResult.SetColumnSpan(this.buttonClose, 2);
			this.buttonClose.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.buttonClose.FlatAppearance.BorderSize = 2;
			this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonClose.Location = new System.Drawing.Point(202, 449);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(175, 29);
			this.buttonClose.TabIndex = 80;
			this.buttonClose.Text = "Close";
			this.buttonClose.Translatable = true;
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(buttonExit_Click);
			this.labelHeaderText.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.labelHeaderText.AutoSize = true;
			this.labelHeaderText.Location = new System.Drawing.Point(241, 8);
			this.labelHeaderText.Name = "labelHeaderText";
			this.labelHeaderText.Size = new System.Drawing.Size(45, 13);
			this.labelHeaderText.TabIndex = 54;
			this.labelHeaderText.Text = "Header:";
			this.labelHeaderText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelHeaderText.Translatable = true;
			this.labelFooterText.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.labelFooterText.AutoSize = true;
			this.labelFooterText.Location = new System.Drawing.Point(246, 38);
			this.labelFooterText.Name = "labelFooterText";
			this.labelFooterText.Size = new System.Drawing.Size(40, 13);
			this.labelFooterText.TabIndex = 57;
			this.labelFooterText.Text = "Footer:";
			this.labelFooterText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelFooterText.Translatable = true;
			this.labelOperatorsText.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.labelOperatorsText.AutoSize = true;
			this.labelOperatorsText.Location = new System.Drawing.Point(230, 68);
			this.labelOperatorsText.Name = "labelOperatorsText";
			this.labelOperatorsText.Size = new System.Drawing.Size(56, 13);
			this.labelOperatorsText.TabIndex = 56;
			this.labelOperatorsText.Text = "Operators:";
			this.labelOperatorsText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelOperatorsText.Translatable = true;
			this.labelPrinterParametersText.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.labelPrinterParametersText.AutoSize = true;
			this.labelPrinterParametersText.Location = new System.Drawing.Point(190, 98);
			this.labelPrinterParametersText.Name = "labelPrinterParametersText";
			this.labelPrinterParametersText.Size = new System.Drawing.Size(96, 13);
			this.labelPrinterParametersText.TabIndex = 55;
			this.labelPrinterParametersText.Text = "Printer Parameters:";
			this.labelPrinterParametersText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelPrinterParametersText.Translatable = true;
			this.labelOFDText.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.labelOFDText.AutoSize = true;
			this.labelOFDText.Location = new System.Drawing.Point(198, 128);
			this.labelOFDText.Name = "labelOFDText";
			this.labelOFDText.Size = new System.Drawing.Size(88, 13);
			this.labelOFDText.TabIndex = 58;
			this.labelOFDText.Text = "OFD Parameters:";
			this.labelOFDText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelOFDText.Translatable = true;
			this.labelETHText.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.labelETHText.AutoSize = true;
			this.labelETHText.Location = new System.Drawing.Point(180, 158);
			this.labelETHText.Name = "labelETHText";
			this.labelETHText.Size = new System.Drawing.Size(106, 13);
			this.labelETHText.TabIndex = 59;
			this.labelETHText.Text = "Ethernet Parameters:";
			this.labelETHText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelETHText.Translatable = true;
			this.labelTicketConfText.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.labelTicketConfText.AutoSize = true;
			this.labelTicketConfText.Location = new System.Drawing.Point(181, 188);
			this.labelTicketConfText.Name = "labelTicketConfText";
			this.labelTicketConfText.Size = new System.Drawing.Size(105, 13);
			this.labelTicketConfText.TabIndex = 61;
			this.labelTicketConfText.Text = "Ticket Configuration:";
			this.labelTicketConfText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelTicketConfText.Translatable = true;
			this.labelDepartmentsText.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.labelDepartmentsText.AutoSize = true;
			this.labelDepartmentsText.Location = new System.Drawing.Point(216, 218);
			this.labelDepartmentsText.Name = "labelDepartmentsText";
			this.labelDepartmentsText.Size = new System.Drawing.Size(70, 13);
			this.labelDepartmentsText.TabIndex = 60;
			this.labelDepartmentsText.Text = "Departments:";
			this.labelDepartmentsText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelDepartmentsText.Translatable = true;
			this.labelUSBText.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.labelUSBText.AutoSize = true;
			this.labelUSBText.Location = new System.Drawing.Point(222, 248);
			this.labelUSBText.Name = "labelUSBText";
			this.labelUSBText.Size = new System.Drawing.Size(64, 13);
			this.labelUSBText.TabIndex = 62;
			this.labelUSBText.Text = "USB Profile:";
			this.labelUSBText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelUSBText.Translatable = true;
			this.labelCommunicationsParamsText.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.labelCommunicationsParamsText.AutoSize = true;
			this.labelCommunicationsParamsText.Location = new System.Drawing.Point(148, 278);
			this.labelCommunicationsParamsText.Name = "labelCommunicationsParamsText";
			this.labelCommunicationsParamsText.Size = new System.Drawing.Size(138, 13);
			this.labelCommunicationsParamsText.TabIndex = 63;
			this.labelCommunicationsParamsText.Text = "Communication Parameters:";
			this.labelCommunicationsParamsText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelCommunicationsParamsText.Translatable = true;
			this.labelTK302RS232Text.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.labelTK302RS232Text.AutoSize = true;
			this.labelTK302RS232Text.Location = new System.Drawing.Point(202, 308);
			this.labelTK302RS232Text.Name = "labelTK302RS232Text";
			this.labelTK302RS232Text.Size = new System.Drawing.Size(84, 13);
			this.labelTK302RS232Text.TabIndex = 64;
			this.labelTK302RS232Text.Text = "RS232 Settings:";
			this.labelTK302RS232Text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelTK302RS232Text.Translatable = true;
			this.labelTK302PaperText.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.labelTK302PaperText.AutoSize = true;
			this.labelTK302PaperText.Location = new System.Drawing.Point(207, 338);
			this.labelTK302PaperText.Name = "labelTK302PaperText";
			this.labelTK302PaperText.Size = new System.Drawing.Size(79, 13);
			this.labelTK302PaperText.TabIndex = 65;
			this.labelTK302PaperText.Text = "Paper Settings:";
			this.labelTK302PaperText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelTK302PaperText.Translatable = true;
			this.labelLogoText.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.labelLogoText.AutoSize = true;
			this.labelLogoText.Location = new System.Drawing.Point(247, 368);
			this.labelLogoText.Name = "labelLogoText";
			this.labelLogoText.Size = new System.Drawing.Size(39, 13);
			this.labelLogoText.TabIndex = 66;
			this.labelLogoText.Text = "Logos:";
			this.labelLogoText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelLogoText.Translatable = true;
			this.labelHeaderResult.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.labelHeaderResult.AutoSize = true;
			this.labelHeaderResult.Location = new System.Drawing.Point(292, 8);
			this.labelHeaderResult.Name = "labelHeaderResult";
			this.labelHeaderResult.Size = new System.Drawing.Size(284, 13);
			this.labelHeaderResult.TabIndex = 67;
			this.labelHeaderResult.Text = "Header";
			this.labelHeaderResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelHeaderResult.Translatable = true;
			this.labelFooterResult.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.labelFooterResult.AutoSize = true;
			this.labelFooterResult.Location = new System.Drawing.Point(292, 38);
			this.labelFooterResult.Name = "labelFooterResult";
			this.labelFooterResult.Size = new System.Drawing.Size(284, 13);
			this.labelFooterResult.TabIndex = 68;
			this.labelFooterResult.Text = "Footer";
			this.labelFooterResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelFooterResult.Translatable = true;
			this.labelOperatorsResult.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.labelOperatorsResult.AutoSize = true;
			this.labelOperatorsResult.Location = new System.Drawing.Point(292, 68);
			this.labelOperatorsResult.Name = "labelOperatorsResult";
			this.labelOperatorsResult.Size = new System.Drawing.Size(284, 13);
			this.labelOperatorsResult.TabIndex = 69;
			this.labelOperatorsResult.Text = "Operators";
			this.labelOperatorsResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelOperatorsResult.Translatable = true;
			this.labelPrinterParametersResult.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.labelPrinterParametersResult.AutoSize = true;
			this.labelPrinterParametersResult.Location = new System.Drawing.Point(292, 98);
			this.labelPrinterParametersResult.Name = "labelPrinterParametersResult";
			this.labelPrinterParametersResult.Size = new System.Drawing.Size(284, 13);
			this.labelPrinterParametersResult.TabIndex = 70;
			this.labelPrinterParametersResult.Text = "Printer Parameters";
			this.labelPrinterParametersResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelPrinterParametersResult.Translatable = true;
			this.labelOFDResult.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelOFDResult.AutoSize = true;
			this.labelOFDResult.Location = new System.Drawing.Point(292, 128);
			this.labelOFDResult.Name = "labelOFDResult";
			this.labelOFDResult.Size = new System.Drawing.Size(85, 13);
			this.labelOFDResult.TabIndex = 71;
			this.labelOFDResult.Text = "OFD Parameters";
			this.labelOFDResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelOFDResult.Translatable = true;
			this.labelETHResult.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelETHResult.AutoSize = true;
			this.labelETHResult.Location = new System.Drawing.Point(292, 158);
			this.labelETHResult.Name = "labelETHResult";
			this.labelETHResult.Size = new System.Drawing.Size(103, 13);
			this.labelETHResult.TabIndex = 72;
			this.labelETHResult.Text = "Ethernet Parameters";
			this.labelETHResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelETHResult.Translatable = true;
			this.labelTicketConfResult.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelTicketConfResult.AutoSize = true;
			this.labelTicketConfResult.Location = new System.Drawing.Point(292, 188);
			this.labelTicketConfResult.Name = "labelTicketConfResult";
			this.labelTicketConfResult.Size = new System.Drawing.Size(102, 13);
			this.labelTicketConfResult.TabIndex = 73;
			this.labelTicketConfResult.Text = "Ticket Configuration";
			this.labelTicketConfResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelTicketConfResult.Translatable = true;
			this.labelDepartmentsResult.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelDepartmentsResult.AutoSize = true;
			this.labelDepartmentsResult.Location = new System.Drawing.Point(292, 218);
			this.labelDepartmentsResult.Name = "labelDepartmentsResult";
			this.labelDepartmentsResult.Size = new System.Drawing.Size(67, 13);
			this.labelDepartmentsResult.TabIndex = 74;
			this.labelDepartmentsResult.Text = "Departments";
			this.labelDepartmentsResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelDepartmentsResult.Translatable = true;
			this.labelUSBResult.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelUSBResult.AutoSize = true;
			this.labelUSBResult.Location = new System.Drawing.Point(292, 248);
			this.labelUSBResult.Name = "labelUSBResult";
			this.labelUSBResult.Size = new System.Drawing.Size(61, 13);
			this.labelUSBResult.TabIndex = 75;
			this.labelUSBResult.Text = "USB Profile";
			this.labelUSBResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelUSBResult.Translatable = true;
			this.labelCommunicationsParamsResult.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelCommunicationsParamsResult.AutoSize = true;
			this.labelCommunicationsParamsResult.Location = new System.Drawing.Point(292, 278);
			this.labelCommunicationsParamsResult.Name = "labelCommunicationsParamsResult";
			this.labelCommunicationsParamsResult.Size = new System.Drawing.Size(135, 13);
			this.labelCommunicationsParamsResult.TabIndex = 76;
			this.labelCommunicationsParamsResult.Text = "Communication Parameters";
			this.labelCommunicationsParamsResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelCommunicationsParamsResult.Translatable = true;
			this.labelTK302RS232Result.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelTK302RS232Result.AutoSize = true;
			this.labelTK302RS232Result.Location = new System.Drawing.Point(292, 308);
			this.labelTK302RS232Result.Name = "labelTK302RS232Result";
			this.labelTK302RS232Result.Size = new System.Drawing.Size(81, 13);
			this.labelTK302RS232Result.TabIndex = 77;
			this.labelTK302RS232Result.Text = "RS232 Settings";
			this.labelTK302RS232Result.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelTK302RS232Result.Translatable = true;
			this.labelTK302PaperResult.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelTK302PaperResult.AutoSize = true;
			this.labelTK302PaperResult.Location = new System.Drawing.Point(292, 338);
			this.labelTK302PaperResult.Name = "labelTK302PaperResult";
			this.labelTK302PaperResult.Size = new System.Drawing.Size(76, 13);
			this.labelTK302PaperResult.TabIndex = 78;
			this.labelTK302PaperResult.Text = "Paper Settings";
			this.labelTK302PaperResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelTK302PaperResult.Translatable = true;
			this.labelLogoResult.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelLogoResult.AutoSize = true;
			this.labelLogoResult.Location = new System.Drawing.Point(292, 368);
			this.labelLogoResult.Name = "labelLogoResult";
			this.labelLogoResult.Size = new System.Drawing.Size(36, 13);
			this.labelLogoResult.TabIndex = 79;
			this.labelLogoResult.Text = "Logos";
			this.labelLogoResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelLogoResult.Translatable = true;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(582, 483);
			base.Controls.Add(this.layoutUpdateResult);
			base.Name = "ResultForm";
			base.ShowIcon = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Update Result";
			this.layoutUpdateResult.ResumeLayout(false);
			this.layoutUpdateResult.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
