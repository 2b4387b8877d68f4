/*
 * Modal prompt for one line of text: OK keeps the box's text in contextText and closes with
 * DialogResult.OK, and the caller reads it back through GetContextText once ShowDialog returns.
 */
using System;
using System.Windows.Forms;

namespace EduOcxImageScanner.ToolButton
{
    /// <summary>
    /// Asks for the text that the text tool draws. GetContextText gives the text confirmed with
    /// OK, or "" after Cancel.
    /// </summary>
    public class InputTextForm : Form
    {
        private TextBox txtContext;
        private Button btnOK;
        private Button btnCancel;
        private string contextText = "";

        public InputTextForm()
        {
            InitializeComponent();
        }

        public string GetContextText()
        {
            return contextText;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty text is refused and the window stays open.
            if (txtContext.Text == "")
            {
                MessageBox.Show(Properties.Resources.TextIsNoNull);
                return;
            }
            contextText = txtContext.Text;
            // Only the exact empty string is refused, so text made only of spaces is accepted.
            // Setting DialogResult closes the modal form. Cancel and Escape close it through
            // btnCancel's DialogResult and CancelButton, leaving contextText as "".
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.txtContext = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtContext
            // 
            this.txtContext.Location = new System.Drawing.Point(12, 12);
            this.txtContext.Name = "txtContext";
            this.txtContext.Size = new System.Drawing.Size(296, 21);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(152, 44);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(233, 44);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "Cancel";
            // 
            // InputTextForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(320, 80);
            this.Controls.Add(this.txtContext);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputTextForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
