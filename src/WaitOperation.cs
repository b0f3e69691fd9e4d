/*
 * Shows a small fixed-size "Please wait..." window modelessly over an owner, then closes or
 * disposes it later. Show builds the Form on first use or after disposal and reuses it otherwise.
 * CloseDialog closes it, and DisposeDialog releases it and clears the reference.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Custom.Fiscal.RUSProtocolTEST
{
    /// <summary>
    /// A modeless "please wait" window shown over its owner while a long operation runs. The same
    /// instance can be shown again after DisposeDialog.
    /// </summary>
    public class WaitOperation
    {
        #region Variabili di stato

        private Form dialog;

        #endregion

        #region Metodi pubblici

        public void Show(IWin32Window owner)
        {
            // Closing a form that was shown modelessly disposes it in WinForms, so after
            // CloseDialog this branch builds a fresh form.
            if (dialog == null || dialog.IsDisposed)
            {
                dialog = new Form
                {
                    FormBorderStyle = FormBorderStyle.FixedDialog,
                    ControlBox = false,
                    ShowInTaskbar = false,
                    StartPosition = FormStartPosition.CenterParent,
                    ClientSize = new Size(240, 60),
                    Text = "RUSProtocolTEST"
                };
                dialog.Controls.Add(new Label { Text = "Please wait...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            }
            Form ownerForm = owner as Form;
            if (ownerForm != null)
            {
                dialog.StartPosition = FormStartPosition.Manual;
                // Centers on the owner using outer sizes: an owner at Left 100 with Width 800 and
                // a dialog Width of 256 give Left 100 + 272 = 372.
                dialog.Location = new Point(ownerForm.Left + (ownerForm.Width - dialog.Width) / 2, ownerForm.Top + (ownerForm.Height - dialog.Height) / 2);
            }
            dialog.Show(owner);
        }

        public void CloseDialog()
        {
            if (dialog != null && !dialog.IsDisposed)
            {
                dialog.Close();
            }
        }

        public void DisposeDialog()
        {
            if (dialog != null)
            {
                dialog.Dispose();
                dialog = null;
            }
        }

        #endregion
    }
}
