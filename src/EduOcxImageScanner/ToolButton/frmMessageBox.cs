/*
 * Modal preview that copies a captured picture into its own Bitmap and shows it zoomed, above the
 * file path and an OK button that closes the form; disposing the form also disposes that copy.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace EduOcxImageScanner.ToolButton
{
    /// <summary>
    /// Preview of a captured picture and its path. The file is read whole and not kept open, so
    /// the image list can delete it later.
    /// </summary>
    public class frmMessageBox : Form
    {
        private PictureBox picImage;
        private Label lblPath;
        private Button btnOK;

        public frmMessageBox(string path)
        {
            InitializeComponent();
            using (MemoryStream stream = new MemoryStream(File.ReadAllBytes(path)))
            using (Image image = Image.FromStream(stream))
            {
                // new Bitmap copies the pixels. Image.FromStream needs its stream for the whole
                // life of the image, and both the stream and the image are disposed when the using
                // blocks end.
                picImage.Image = new Bitmap(image);
            }
            lblPath.Text = path;
            this.Text = Path.GetFileName(path);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && picImage.Image != null)
            {
                picImage.Image.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.picImage = new System.Windows.Forms.PictureBox();
            this.lblPath = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // picImage
            // 
            this.picImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picImage.Name = "picImage";
            this.picImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // lblPath
            // 
            this.lblPath.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(640, 24);
            this.lblPath.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(640, 30);
            this.btnOK.Text = "OK";
            // 
            // frmMessageBox
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(640, 534);
            this.Controls.Add(this.picImage);
            this.Controls.Add(this.lblPath);
            this.Controls.Add(this.btnOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMessageBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
