using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using WeifenLuo.WinFormsUI.Docking;
using EduOcxImageScanner.Language;

namespace EduOcxImageScanner.ToolButton
{
    public class VideoForm : DockContent , ILanguage
    {
        private Cursor eraserCur;
        private Cursor selectCur;
        private Cursor penCur;
        private Cursor circleCur;
        private Cursor rectCur;
        private Cursor lineCur;
        private Cursor textCur;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblOpenPDFConfirmTitle;
 
        [DllImport("user32.dll")]
        public static extern IntPtr LoadCursorFromFile(String fileName);

        public VideoForm()
        {
            InitializeComponent();
        }

        void ILanguage.ChangeFormCultrue(string cultureName)
        {
            Language.Language.ChangeFormCultrue(this, cultureName);
        }

        #region 事件
        private void VideoForm_Load(object sender, EventArgs e)
        {
            CommonData.Instance.Camera1.BeginInit();
                    this.Controls.Add(CommonData.Instance.Camera1);
                    CommonData.Instance.Camera1.Hide();
            this.Controls.Add(CommonData.Instance.LanvatorPanel1);
            CommonData.Instance.Camera1.EndInit();

            CommonData.Instance.LanvatorPanel1.MouseDown += new MouseEventHandler(LanvatorPanel1_MouseDown);
            CommonData.Instance.LanvatorPanel1.MouseMove += new MouseEventHandler(LanvatorPanel1_MouseMove);
            CommonData.Instance.LanvatorPanel1.MouseUp += new MouseEventHandler(LanvatorPanel1_MouseUp);

            eraserCur = new Cursor(Cursor.Current.Handle);
            IntPtr hCur0 = LoadCursorFromFile(Application.StartupPath + "\\cur\\eraser.cur");
            eraserCur.GetType().InvokeMember("handle", System.Reflection.BindingFlags.SetField | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, eraserCur, new object[] { hCur0 });

            selectCur = new Cursor(Cursor.Current.Handle);
            IntPtr hCur = LoadCursorFromFile(Application.StartupPath + "\\cur\\select.cur");
            selectCur.GetType().InvokeMember("handle", System.Reflection.BindingFlags.SetField | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, selectCur, new object[] { hCur });

            penCur = new Cursor(Cursor.Current.Handle);
            IntPtr hCur1 = LoadCursorFromFile(Application.StartupPath + "\\cur\\pen.cur");
            penCur.GetType().InvokeMember("handle", System.Reflection.BindingFlags.SetField | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, penCur, new object[] { hCur1 });

            circleCur = new Cursor(Cursor.Current.Handle);
            IntPtr hCur2 = LoadCursorFromFile(Application.StartupPath + "\\cur\\circle.cur");
            circleCur.GetType().InvokeMember("handle", System.Reflection.BindingFlags.SetField | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, circleCur, new object[] { hCur2 });

            rectCur = new Cursor(Cursor.Current.Handle);
            IntPtr hCur3 = LoadCursorFromFile(Application.StartupPath + "\\cur\\rect.cur");
            rectCur.GetType().InvokeMember("handle", System.Reflection.BindingFlags.SetField | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, rectCur, new object[] { hCur3 });

            lineCur = new Cursor(Cursor.Current.Handle);
            IntPtr hCur4 = LoadCursorFromFile(Application.StartupPath + "\\cur\\line.cur");
            lineCur.GetType().InvokeMember("handle", System.Reflection.BindingFlags.SetField | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, lineCur, new object[] { hCur4 });

            textCur = new Cursor(Cursor.Current.Handle);
            IntPtr hCur5 = LoadCursorFromFile(Application.StartupPath + "\\cur\\text.cur");
            textCur.GetType().InvokeMember("handle", System.Reflection.BindingFlags.SetField | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, textCur, new object[] { hCur5 });
        }

        void LanvatorPanel1_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void LanvatorPanel1_MouseMove(object sender, MouseEventArgs e)
        {
            if (CommonData.Instance.LeftButtonAreaCapStatus)//鼠标截图
            {
                Cursor = Cursors.Default;
            }
            else if (CommonData.Instance.LockStatus)
            {
                Cursor = Cursors.NoMove2D;
            }
            else if (CommonData.Instance.PaintType == (int)PaintToolsType.Pen)
            {
                Cursor = penCur;
            }
            else if (CommonData.Instance.PaintType == (int)PaintToolsType.ClearRect)
            {
                Cursor = eraserCur;
            }
            else if (CommonData.Instance.PaintType == (int)PaintToolsType.Select)
            {
                Cursor = selectCur;
            }
            else if (CommonData.Instance.PaintType == (int)PaintToolsType.Text)
            {
                Cursor = textCur;
            }
            else if (CommonData.Instance.PaintType == (int)PaintToolsType.Line)
            {
                Cursor = lineCur;
            }
            else if (CommonData.Instance.PaintType == (int)PaintToolsType.Rect)
            {
                Cursor = rectCur;
            }
            else if (CommonData.Instance.PaintType == (int)PaintToolsType.Circle)
            {
                Cursor = circleCur;
            }
            else
            {
                Cursor = Cursors.NoMove2D;
            }
        }

        private void LanvatorPanel1_MouseDown(object sender, MouseEventArgs e)
        {
            if (CommonData.Instance.LockStatus || CommonData.Instance.LeftButtonAreaCapStatus)
                return;

            int x = e.X;
            int y = e.Y;

            if (CommonData.Instance.PaintType == (int)PaintToolsType.Text)
            {
                CommonData.Instance.Camera1.PaintDoMouseUp(e.X, e.Y);
                InputTextForm frmInputText = new InputTextForm();
                frmInputText.ShowDialog();
                if (frmInputText.GetContextText() != "")
                    CommonData.Instance.Camera1.PaintDrawText((int)(x / CommonData.Instance.LanvatorPanel1.GetScal()), (int)(y / CommonData.Instance.LanvatorPanel1.GetScal()), frmInputText.GetContextText());
                frmInputText.Dispose();
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VideoForm));
            this.lblOpenPDFConfirmTitle = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblOpenPDFConfirmTitle
            // 
            this.lblOpenPDFConfirmTitle.AutoSize = true;
            this.lblOpenPDFConfirmTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblOpenPDFConfirmTitle.Location = new System.Drawing.Point(31, 591);
            this.lblOpenPDFConfirmTitle.Name = "lblOpenPDFConfirmTitle";
            this.lblOpenPDFConfirmTitle.Size = new System.Drawing.Size(65, 12);
            this.lblOpenPDFConfirmTitle.TabIndex = 18;
            this.lblOpenPDFConfirmTitle.Text = "Export pdf";
            this.lblOpenPDFConfirmTitle.Visible = false;

            // 
            // VideoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 601);
            this.CloseButton = false;
            this.CloseButtonVisible = false;
            this.Controls.Add(this.lblOpenPDFConfirmTitle);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "VideoForm";
            this.Load += new System.EventHandler(this.VideoForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
