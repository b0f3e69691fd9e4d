/*
 * Handles the ticket header preview's context menu: Copy puts the preview's on-screen pixels on
 * the clipboard, and Save asks for a file name and writes the picture box's Image to it as PNG.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Custom.Fiscal.RUSProtocolAPI;
using Custom.Fiscal.RUSProtocolTEST.Multilang;

namespace Custom.Fiscal.RUSProtocolTEST {
    public partial class PrinterParamsForm: BaseForm {
        
        private void ShowSaveDialog() { 
            var pictureBox = this.pictureBoxTicketPreviewHeader;
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Images|*.png;*.bmp;*.jpg";
            // Nothing is written if the dialog is cancelled.
            if (sfd.ShowDialog() == DialogResult.OK) {
                string ext = Path.GetExtension(sfd.FileName);
                if (pictureBox != null && sfd.FileName != null) {
                    SaveImage(pictureBox.Image, sfd.FileName);
                }
            }
        }
        
        private static void SaveImage(Image im, string destPath) {
            // The format is always PNG, whatever extension the chosen file name has.
            im.Save(destPath, System.Drawing.Imaging.ImageFormat.Png);
        }
        
        void PreviewCheckMenuCopy_Click(object sender, EventArgs e) {
            Image im = new Bitmap(pictureBoxTicketPreviewHeader.Width, pictureBoxTicketPreviewHeader.Height);
            Graphics graphics = Graphics.FromImage(im);
            // This reads what is on screen, not the Image property, so the copy matches what is
            // displayed. The box Location is converted as if it were a point in the form's client
            // area.
            graphics.CopyFromScreen(this.PointToScreen(pictureBoxTicketPreviewHeader.Location), new Point(0, 0), new Size(pictureBoxTicketPreviewHeader.Width, pictureBoxTicketPreviewHeader.Height));
            Clipboard.SetImage(im);
            graphics.Dispose();
        }
        void PreviewCheckMenuSave_Click(object sender, EventArgs e) {
            ShowSaveDialog();
        }
    }
}
