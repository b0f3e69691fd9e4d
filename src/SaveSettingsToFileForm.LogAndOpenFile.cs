/*
 * Handles the settings form's UI work: showing worker progress, driving section checkboxes from
 * the select-all box, appending log lines, and loading settings from an XML file. LogMessage
 * marshals through Invoke so worker code can call it. Loading parses the file into the xmlLoaded
 * field and, on success, passes it to loadXmlOnPanel.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using Custom.Fiscal.RUSProtocolTEST.Multilang;


namespace Custom.Fiscal.RUSProtocolTEST
{
	public partial class SaveSettingsToFileForm : Custom.Fiscal.RUSProtocolTEST.Multilang.BaseForm
	{
		private void BackgroundWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
			// The label joins the localized step prefix with the currentstep field, so the worker
			// should set currentstep before reporting progress.
			labelSaveStep.Text = Custom.Fiscal.RUSProtocolTEST.Multilang.Re6Cache.Current.GetTextElement("PROGRESS_STEP") + currentstep;
			progressBarSaveSettings.Value = e.ProgressPercentage;
		}

		/// <summary>
		/// Copies the select-all state onto each section box; the TK302 and ticket boxes change
		/// only while enabled, so a disabled option keeps its state.
		/// </summary>
		private void SelectAll_CheckedChanged(object sender, EventArgs e)
		{
			if (!checkBoxSelectAll.Checked)
			{
				checkBoxFooter.Checked = false;
				checkBoxHeader.Checked = false;
				checkBoxOperators.Checked = false;
				checkBoxPrinterParameters.Checked = false;
				checkBoxOFDParameters.Checked = false;
				checkBoxEthernetParameters.Checked = false;
				checkBoxDepartments.Checked = false;
				checkBoxUSBProfile.Checked = false;
				checkBoxCommunicationParameters.Checked = false;

				if (checkBoxTK302Paper.Enabled)
				{
					checkBoxTK302Paper.Checked = false;
				}

				if (checkBoxTK302rs232.Enabled)
				{
					checkBoxTK302rs232.Checked = false;
				}

				if (checkBoxTicketConfiguration.Enabled)
				{
					checkBoxTicketConfiguration.Checked = false;
				}

				checkBoxLogo.Checked = false;
				return;
			}

			if (checkBoxSelectAll.Checked)
			{
				checkBoxFooter.Checked = true;
				checkBoxHeader.Checked = true;
				checkBoxOperators.Checked = true;
				checkBoxPrinterParameters.Checked = true;
				checkBoxOFDParameters.Checked = true;
				checkBoxEthernetParameters.Checked = true;
				checkBoxDepartments.Checked = true;
				checkBoxUSBProfile.Checked = true;
				checkBoxCommunicationParameters.Checked = true;

				if (checkBoxTK302Paper.Enabled)
				{
					checkBoxTK302Paper.Checked = true;
				}

				if (checkBoxTK302rs232.Enabled)
				{
					checkBoxTK302rs232.Checked = true;
				}

				if (checkBoxTicketConfiguration.Enabled)
				{
					checkBoxTicketConfiguration.Checked = true;
				}

				checkBoxLogo.Checked = true;
			}
		}

		public void LogMessage(string value)
		{
			string txt = string.Empty;

			txt += value;
			txt += System.Environment.NewLine;

			// Invoke runs the update on the thread that owns textBoxData and blocks the caller
			// until it finishes.
			textBoxData.Invoke(
			(MethodInvoker)(() =>
			 {
				 if (this.textBoxData.Lines.Length > 200)
				 {
					 string[] newLines = new string[200];
					 Array.Copy(this.textBoxData.Lines, 1, newLines, 0, 200);
					 this.textBoxData.Lines = newLines;
				 }

				 this.textBoxData.AppendText(txt);
				 this.textBoxData.ScrollToCaret();
			 }));
		}
		private void loadSettingsGo()
		{
			using (OpenFileDialog fileDialog = new OpenFileDialog())
			{
				string FileText = string.Empty;
				string FilePath = string.Empty;

				fileDialog.Filter = "Xml files (*.xml)|*.xml";
				fileDialog.RestoreDirectory = true;

				if (fileDialog.ShowDialog() == DialogResult.OK)
				{
					FilePath = fileDialog.FileName;

					using (StreamReader inputFile = new StreamReader(fileDialog.OpenFile()))
					{
						// Environment.NewLine sequences are removed, so the whole file reaches
						// XmlSettingsLoad as one line.
						FileText = inputFile.ReadToEnd().Replace(System.Environment.NewLine, "");
					}

					xmlLoaded = new XmlSettingsLoad(FileText);

					// Only a successful parse clears the log and refreshes the panel; on failure
					// the panel keeps its contents, though xmlLoaded already holds the failed
					// result.
					if (xmlLoaded.loadOk)
					{
						textBoxData.Clear();
						loadXmlOnPanel();
						using (var centeringService = new DialogCenteringService(this))
						{
							MessageBox.Show("Load File OK", Re6Cache.Current.GetTextElement("TitleInfo"), MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
					}
					else
					{
						using (var centeringService = new DialogCenteringService(this))
						{
							MessageBox.Show("Load File Error", Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
				}
			}
		}

	}
}
