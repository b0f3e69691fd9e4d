/*
 * Button handlers for the settings form: saving selected settings tables to an XML file, loading a
 * settings file, and writing loaded settings to the printer. Saving builds an XmlSettingsSave from
 * the printer's model, serial number and firmware version plus each checkbox state with its table,
 * then reports the outcome from whether the resulting root is empty. Updating runs a chain of
 * checks (open port, loaded XML, matching model, matching firmware) and shows an error for the
 * first check that fails. Every message box is shown inside a DialogCenteringService using block.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using Custom.Fiscal.RUSProtocolAPI;
using Custom.Fiscal.RUSProtocolTEST.Multilang;

namespace Custom.Fiscal.RUSProtocolTEST
{
    public partial class SaveSettingsToFileForm : BaseForm
    {
        /// <summary>
        /// Asks for a target path and builds the XML from the current tables; nothing is written if
        /// the user cancels the dialog.
        /// </summary>
        private void buttonSaveToFile_Click(object sender, EventArgs e)
        {
            string FileTitle = "settings";
            SaveFileDialog sfd = new SaveFileDialog();

            // Fill list of possible data format value
            sfd.Filter = "xml (*.xml)|*.xml";

            // The dialog title is the fixed text "settings" set above.
            sfd.Title = FileTitle;
            // Resets the process's current directory after the dialog closes, so browsing
            // elsewhere does not change later relative paths.
            sfd.RestoreDirectory = true;

            // Show dialog containing
            // two button Save and Cancel
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // When use click Save button
                // this condition is true
                FileTitle = new FileInfo(sfd.FileName).Name;
                // The absolute path goes to XmlSettingsSave as its last argument.
                string SaveFilePath = Path.GetFullPath(sfd.FileName);

                // The arguments are positional flag/table pairs: each checkbox's Checked value
                // comes right before its table. Adding a section means keeping this order in step
                // with the constructor's parameters.
                XmlSettingsSave xmlSettingsSave = new XmlSettingsSave(
                    CurrentPrinterModel,
                    CurrentSerialNumber,
                    CurrentFWVersion,
                    checkBoxHeader.Checked,
                    HeaderTable,
                    checkBoxFooter.Checked,
                    FooterTable,
                    checkBoxOperators.Checked,
                    OperatorTable,
                    checkBoxPrinterParameters.Checked,
                    PrinterParamsTable,
                    checkBoxOFDParameters.Checked,
                    OFDParametersTable,
                    checkBoxEthernetParameters.Checked,
                    EthernetParametersTable,
                    checkBoxTicketConfiguration.Checked,
                    TicketConfigurationTable,
                    checkBoxDepartments.Checked,
                    DepartmentsTable,
                    checkBoxUSBProfile.Checked,
                    USBProfileTable,
                    checkBoxCommunicationParameters.Checked,
                    CommunicationParametersTable,
                    checkBoxTK302rs232.Checked,
                    TK302rs232SettingsTable,
                    checkBoxTK302Paper.Checked,
                    TK302PaperSettingsTable,
                    checkBoxLogo.Checked,
                    LogoTable,
                    SaveFilePath
                );

                // The outcome is judged only by whether the root has content: an empty root shows
                // E_FILE_ERROR and anything else shows E_SUCCESS.
                if (!xmlSettingsSave.root.IsEmpty)
                {
                    // The using block disposes the centering service as soon as the modal box
                    // returns.
                    using (new DialogCenteringService(this))
                    {
                        MessageBox.Show
                    (
                        Re6Cache.Current.GetTextElement("E_SUCCESS"),
                        Re6Cache.Current.GetTextElement("TitleInfo"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                    );
                    }
                }
                else
                {
                    using (new DialogCenteringService(this))
                    {
                        MessageBox.Show
                    (
                        Re6Cache.Current.GetTextElement("E_FILE_ERROR"),
                        Re6Cache.Current.GetTextElement("TitleInfo"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );
                    }
                }
                
            }
        }

        /// <summary>
        /// All loading logic, including the file prompt, is in loadSettingsGo.
        /// </summary>
        private void buttonLoadFromFile_Click(object sender, EventArgs e)
        {
            loadSettingsGo();
        }

        /// <summary>
        /// Checks run in a fixed order: port, loaded XML, model, firmware. Only the first failing
        /// check is reported.
        /// </summary>
        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            if (PrinterAPI.PortIsOpened)
            {
                // xmlLoaded stays null until a settings file has been loaded.
                if (xmlLoaded != null)
                {
                    if (checkModel())
                    {
                        // A model mismatch blocks the update outright, but a firmware mismatch
                        // only asks for confirmation.
                        if (checkFW())
                        {
                            updateSettingsFromFile();
                        }
                        else
                        {
                            using (new DialogCenteringService(this))
                            {
                                // Only Yes continues to updateSettingsFromFile; No or closing the
                                // box leaves the printer unchanged.
                                if (MessageBox.Show
                        (
                            Re6Cache.Current.GetTextElement("A_CONFIRM_UPDATE_PARAM"),
                            Re6Cache.Current.GetTextElement("ConfirmOperationTitle"),
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question
                        )
                        == DialogResult.Yes)
                                {
                                    updateSettingsFromFile();
                                };
                            }
                        }
                    }
                    else
                    {
                        // The model mismatch has no override, so a file saved from another model
                        // cannot be applied.
                        using (new DialogCenteringService(this))
                        {
                            MessageBox.Show
                        (
                            Re6Cache.Current.GetTextElement("E_MODELS_NOT_MATCH"),
                            Re6Cache.Current.GetTextElement("TitleError"),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error
                        );
                        }
                    }
                    
                }
                else
                {
                    // Shown when Update is pressed before any settings file has been loaded.
                    using (new DialogCenteringService(this))
                    {
                        MessageBox.Show
                    (
                        Re6Cache.Current.GetTextElement("E_NO_XML_LOADED"),
                        Re6Cache.Current.GetTextElement("TitleError"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );
                    }
                }
            }
            else
            {
                // Without an open port, nothing else is checked and no settings are sent.
                using (new DialogCenteringService(this))
                {
                    MessageBox.Show
                (
                    Re6Cache.Current.GetTextElement("E_PORT_NOT_OPENED"),
                    Re6Cache.Current.GetTextElement("TitleError"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                }
            }
        }
    }
}
