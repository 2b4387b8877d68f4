using System;
using System.Drawing;
using System.Windows.Forms;
using AxGarteRo;
using EduOcxImageScanner.Language;
using EduOcxImageScanner.ToolButton;
using WeifenLuo.WinFormsUI.Docking;

namespace EduOcxImageScanner
{
    /// <summary>
    /// The main window: docks the video, the image list, the tools, the settings and the drawing
    /// toolbar.
    /// </summary>
    public class EduMainForm : Form, ILanguage
    {
        private DockPanel dockPanel1;
        private Rectangle normalBounds;

        public EduMainForm()
        {
            InitializeComponent();
            // The forms below reach the camera and its panel through CommonData, so both exist
            // before any of them is created.
            CommonData.Instance.Camera1 = new AxLanvatorOcx();
            CommonData.Instance.LanvatorPanel1 = new LanvatorPanel(CommonData.Instance.Camera1);
            CommonData.Instance.Camera1.OnRotation += onCameraRotaion;
        }

        private void onCameraRotaion(object sender, _DLanvatorOcxEvents_OnRotationEvent e)
        {
            // Re-bases the panel on the turned frame's size, so the picture keeps its proportions.
            CommonData.Instance.LanvatorPanel1.SetBaseSize(e.width, e.height);
            CommonData.Instance.LanvatorPanel1.FullScreen();
        }

        void ILanguage.ChangeFormCultrue(string cultureName)
        {
            Language.Language.ChangeFormCultrue(this, cultureName);
        }

        private void EduMainForm_Load(object sender, EventArgs e)
        {
            // The video shows first: the settings pane opens the camera and fits it into the video
            // pane. The drawing toolbar comes after the camera is open.
            new VideoForm().Show(dockPanel1, DockState.Document);
            CommonData.Instance.listViewFrm = new ListViewForm();
            CommonData.Instance.listViewFrm.Show(dockPanel1, DockState.DockLeft);
            rightToolForm rightToolFrm = new rightToolForm();
            rightToolFrm.Show(dockPanel1, DockState.DockRight);
            CommonData.Instance.rightToolSetFrm = new rightToolSetForm();
            CommonData.Instance.rightToolSetFrm.Show(rightToolFrm.Pane, DockAlignment.Bottom, 0.55);
            CommonData.Instance.bottomFrm = new bottomForm();
            CommonData.Instance.bottomFrm.Show(dockPanel1, DockState.DockBottom);
        }

        private void EduMainForm_Shown(object sender, EventArgs e)
        {
            // The panes have their sizes only once the window shows: the picture is fitted again,
            // once (Mono raises Shown again when the border changes).
            this.Shown -= EduMainForm_Shown;
            CommonData.Instance.LanvatorPanel1.FullScreen();
        }

        /// <summary>
        /// The window fills the screen, without a border.
        /// </summary>
        public void ShowWay()
        {
            if (this.FormBorderStyle != FormBorderStyle.None)
            {
                normalBounds = this.Bounds;
            }
            this.FormBorderStyle = FormBorderStyle.None;
            this.Bounds = Screen.FromControl(this).Bounds;
        }

        /// <summary>
        /// Back to the bordered window as it was before ShowWay.
        /// </summary>
        public void ShowWayFit()
        {
            if (this.FormBorderStyle == FormBorderStyle.None)
            {
                this.FormBorderStyle = FormBorderStyle.Sizable;
                this.Bounds = normalBounds;
            }
        }

        private void EduMainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused while a recording runs.
            if (CommonData.Instance.recordStatus)
            {
                e.Cancel = true;
                return;
            }
            CommonData.SaveConfig("Brightness", "Brightness", CommonData.Instance.Brightness.ToString());
            CommonData.SaveConfig("Saturation", "Saturation", CommonData.Instance.Saturation.ToString());
            CommonData.SaveConfig("Contrast", "Contrast", CommonData.Instance.Contrast.ToString());
            if (CommonData.hadOpened)
            {
                CommonData.Instance.Camera1.CloseCamera();
            }
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EduMainForm));
            this.dockPanel1 = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.SuspendLayout();
            // 
            // dockPanel1
            // 
            this.dockPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel1.DockBottomPortion = 66D;
            this.dockPanel1.DockLeftPortion = 180D;
            this.dockPanel1.DockRightPortion = 240D;
            this.dockPanel1.DocumentStyle = WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingWindow;
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Theme = new WeifenLuo.WinFormsUI.Docking.VS2005Theme();
            // 
            // EduMainForm
            // 
            this.ClientSize = new System.Drawing.Size(1280, 900);
            this.Controls.Add(this.dockPanel1);
            this.Name = "EduMainForm";
            resources.ApplyResources(this, "$this");
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EduMainForm_FormClosing);
            this.Load += new System.EventHandler(this.EduMainForm_Load);
            this.Shown += new System.EventHandler(this.EduMainForm_Shown);
            this.ResumeLayout(false);
        }
    }
}
