/*
 * Sets the user's access level by password. On load, the stored "UserLevel" setting is read into a
 * field and shown in a label. The confirm button compares the typed text against the stored admin
 * and service passwords and writes the matching level back to settings. Any other input shows an
 * error and stores User.
 */
using System;
using System.Windows.Forms;
using Custom.Fiscal.RUSProtocolTEST.AppSettings;
using Custom.Fiscal.RUSProtocolTEST.Multilang;


namespace Custom.Fiscal.RUSProtocolTEST
{
    public partial class AccessLevelForm : BaseForm
    {
        /// <summary>
        /// The level is kept as the enum name string, the same form that is written to and read
        /// from settings.
        /// </summary>
        private string currentACL = AccesLevelEnum.User.ToString();

        public enum AccesLevelEnum { User, Service, Admin };

        public AccessLevelForm()
		{
			InitializeComponent();

            this.Load += AccessLevelForm_Load;
        }
        
        #region Events

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void AccessLevelForm_Load(object sender, EventArgs e)
        {
            // Reuses the load handler so the label shows the stored level as soon as the form
            // opens.
            buttonLoad_Click(buttonLoadSettings, EventArgs.Empty);
        }

        private void buttonConfirmPassword_Click(object sender, EventArgs e)
        {
            // Admin is checked first, so if both stored passwords are equal, Admin is granted.
            if (textBoxEnterPassword.Text == AppSettings.AppSettings.GetAppSetting("AdminPassword"))
            {
                currentACL = AccesLevelEnum.Admin.ToString();
                AppSettings.AppSettings.SetAppSetting("UserLevel", currentACL.ToString());

                // Returning here skips the reset to User at the end of the method.
                return;
            }
            else if (textBoxEnterPassword.Text == AppSettings.AppSettings.GetAppSetting("ServicePassword"))
            {
                currentACL = AccesLevelEnum.Service.ToString();
                AppSettings.AppSettings.SetAppSetting("UserLevel", currentACL.ToString());

                return;
            }
            else
            {
                using (new DialogCenteringService(this))
                {
                    MessageBox.Show(this, Re6Cache.Current.GetTextElement("E_INCORRECT_PASSWORD"), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // Reached only after the error message, so a wrong password overwrites any earlier
            // level with User.
            currentACL = AccesLevelEnum.User.ToString();
            AppSettings.AppSettings.SetAppSetting("UserLevel", currentACL.ToString());
        }

        private void buttonLoad_Click(object sender, EventArgs e)
        {
            currentACL = AppSettings.AppSettings.GetAppSetting("UserLevel");
            // The label changes only here, so it does not reflect a level set by the confirm
            // button until this handler runs again.
            labelACL.Text = currentACL;
        }

        #endregion
    }
}
