namespace EduOcxImageScanner.ToolButton
{
    partial class rightToolForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rightToolForm));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnZoomout = new System.Windows.Forms.Button();
            this.btnZoomin = new System.Windows.Forms.Button();
            this.btnFullScreen = new System.Windows.Forms.Button();
            this.btn_Capturing_DA = new System.Windows.Forms.Button();
            this.btnFitToScreen = new System.Windows.Forms.Button();
            this.btnActualSize = new System.Windows.Forms.Button();
            this.saturationTrackBar = new System.Windows.Forms.TrackBar();
            this.btnRotate_90 = new System.Windows.Forms.Button();
            this.btnRotate90 = new System.Windows.Forms.Button();
            this.btnPictureinPicture = new System.Windows.Forms.Button();
            this.btnBrightness = new System.Windows.Forms.Button();
            this.btnSaturation = new System.Windows.Forms.Button();
            this.btnContrast = new System.Windows.Forms.Button();
            this.brightnessTrackBar = new System.Windows.Forms.TrackBar();
            this.contrastTrackBar = new System.Windows.Forms.TrackBar();
            this.pnlRightToolFrm = new System.Windows.Forms.Panel();
            this.lblShowRecordTime = new System.Windows.Forms.Label();
            this.lbl_ZoomingValueText = new System.Windows.Forms.Label();
            this.mac_ZoomingValue = new System.Windows.Forms.TrackBar();
            this.saturationtextBox = new System.Windows.Forms.Label();
            this.contrastTextBox = new System.Windows.Forms.Label();
            this.brightnessTextBox = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.saturationTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brightnessTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contrastTrackBar)).BeginInit();
            this.pnlRightToolFrm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mac_ZoomingValue)).BeginInit();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 8000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // btnZoomout
            // 
            resources.ApplyResources(this.btnZoomout, "btnZoomout");
            this.btnZoomout.Name = "btnZoomout";
            this.toolTip1.SetToolTip(this.btnZoomout, resources.GetString("btnZoomout.ToolTip"));
            this.btnZoomout.UseVisualStyleBackColor = true;
            this.btnZoomout.Click += new System.EventHandler(this.btnZoomout_Click);
            // 
            // btnZoomin
            // 
            resources.ApplyResources(this.btnZoomin, "btnZoomin");
            this.btnZoomin.Name = "btnZoomin";
            this.toolTip1.SetToolTip(this.btnZoomin, resources.GetString("btnZoomin.ToolTip"));
            this.btnZoomin.UseVisualStyleBackColor = true;
            this.btnZoomin.Click += new System.EventHandler(this.btnZoomin_Click);
            // 
            // btnFullScreen
            // 
            resources.ApplyResources(this.btnFullScreen, "btnFullScreen");
            this.btnFullScreen.Name = "btnFullScreen";
            this.toolTip1.SetToolTip(this.btnFullScreen, resources.GetString("btnFullScreen.ToolTip"));
            this.btnFullScreen.UseVisualStyleBackColor = true;
            this.btnFullScreen.Click += new System.EventHandler(this.btnFullScreen_Click);
            // 
            // btn_Capturing_DA
            // 
            resources.ApplyResources(this.btn_Capturing_DA, "btn_Capturing_DA");
            this.btn_Capturing_DA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Capturing_DA.Name = "btn_Capturing_DA";
            this.toolTip1.SetToolTip(this.btn_Capturing_DA, resources.GetString("btn_Capturing_DA.ToolTip"));
            this.btn_Capturing_DA.UseVisualStyleBackColor = true;
            this.btn_Capturing_DA.Click += new System.EventHandler(this.btn_Capturing_DA_Click);
            // 
            // btnFitToScreen
            // 
            resources.ApplyResources(this.btnFitToScreen, "btnFitToScreen");
            this.btnFitToScreen.Name = "btnFitToScreen";
            this.toolTip1.SetToolTip(this.btnFitToScreen, resources.GetString("btnFitToScreen.ToolTip"));
            this.btnFitToScreen.UseVisualStyleBackColor = true;
            this.btnFitToScreen.Click += new System.EventHandler(this.btnFitToScreen_Click);
            // 
            // btnActualSize
            // 
            resources.ApplyResources(this.btnActualSize, "btnActualSize");
            this.btnActualSize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnActualSize.Name = "btnActualSize";
            this.toolTip1.SetToolTip(this.btnActualSize, resources.GetString("btnActualSize.ToolTip"));
            this.btnActualSize.UseVisualStyleBackColor = true;
            this.btnActualSize.Click += new System.EventHandler(this.btnActualSize_Click);
            // 
            // saturationTrackBar
            // 
            resources.ApplyResources(this.saturationTrackBar, "saturationTrackBar");
            this.saturationTrackBar.Maximum = 512;
            this.saturationTrackBar.Minimum = 1;
            this.saturationTrackBar.Name = "saturationTrackBar";
            this.saturationTrackBar.TickFrequency = 10;
            this.toolTip1.SetToolTip(this.saturationTrackBar, resources.GetString("saturationTrackBar.ToolTip"));
            this.saturationTrackBar.Value = 256;
            this.saturationTrackBar.ValueChanged += new System.EventHandler(this.saturationTrackBar_ValueChanged);
            // 
            // btnRotate_90
            // 
            resources.ApplyResources(this.btnRotate_90, "btnRotate_90");
            this.btnRotate_90.Name = "btnRotate_90";
            this.toolTip1.SetToolTip(this.btnRotate_90, resources.GetString("btnRotate_90.ToolTip"));
            this.btnRotate_90.UseVisualStyleBackColor = true;
            this.btnRotate_90.Click += new System.EventHandler(this.btnRotate_90_Click);
            // 
            // btnRotate90
            // 
            resources.ApplyResources(this.btnRotate90, "btnRotate90");
            this.btnRotate90.Name = "btnRotate90";
            this.toolTip1.SetToolTip(this.btnRotate90, resources.GetString("btnRotate90.ToolTip"));
            this.btnRotate90.UseVisualStyleBackColor = true;
            this.btnRotate90.Click += new System.EventHandler(this.btnRotate90_Click);
            // 
            // btnPictureinPicture
            // 
            resources.ApplyResources(this.btnPictureinPicture, "btnPictureinPicture");
            this.btnPictureinPicture.Name = "btnPictureinPicture";
            this.toolTip1.SetToolTip(this.btnPictureinPicture, resources.GetString("btnPictureinPicture.ToolTip"));
            this.btnPictureinPicture.UseVisualStyleBackColor = true;
            this.btnPictureinPicture.Click += new System.EventHandler(this.btnPictureinPicture_Click);
            // 
            // btnBrightness
            // 
            resources.ApplyResources(this.btnBrightness, "btnBrightness");
            this.btnBrightness.Name = "btnBrightness";
            this.toolTip1.SetToolTip(this.btnBrightness, resources.GetString("btnBrightness.ToolTip"));
            this.btnBrightness.UseVisualStyleBackColor = true;
            this.btnBrightness.Click += new System.EventHandler(this.btnBrightness_Click);
            // 
            // btnSaturation
            // 
            resources.ApplyResources(this.btnSaturation, "btnSaturation");
            this.btnSaturation.Name = "btnSaturation";
            this.toolTip1.SetToolTip(this.btnSaturation, resources.GetString("btnSaturation.ToolTip"));
            this.btnSaturation.UseVisualStyleBackColor = true;
            this.btnSaturation.Click += new System.EventHandler(this.btnSaturation_Click);
            // 
            // btnContrast
            // 
            resources.ApplyResources(this.btnContrast, "btnContrast");
            this.btnContrast.Name = "btnContrast";
            this.toolTip1.SetToolTip(this.btnContrast, resources.GetString("btnContrast.ToolTip"));
            this.btnContrast.UseVisualStyleBackColor = true;
            this.btnContrast.Click += new System.EventHandler(this.btnContrast_Click);
            // 
            // brightnessTrackBar
            // 
            resources.ApplyResources(this.brightnessTrackBar, "brightnessTrackBar");
            this.brightnessTrackBar.Maximum = 512;
            this.brightnessTrackBar.Minimum = 1;
            this.brightnessTrackBar.Name = "brightnessTrackBar";
            this.brightnessTrackBar.TickFrequency = 10;
            this.toolTip1.SetToolTip(this.brightnessTrackBar, resources.GetString("brightnessTrackBar.ToolTip"));
            this.brightnessTrackBar.Value = 256;
            this.brightnessTrackBar.ValueChanged += new System.EventHandler(this.brightnessTrackBar_ValueChanged);
            // 
            // contrastTrackBar
            // 
            resources.ApplyResources(this.contrastTrackBar, "contrastTrackBar");
            this.contrastTrackBar.Maximum = 512;
            this.contrastTrackBar.Minimum = 1;
            this.contrastTrackBar.Name = "contrastTrackBar";
            this.contrastTrackBar.TickFrequency = 10;
            this.toolTip1.SetToolTip(this.contrastTrackBar, resources.GetString("contrastTrackBar.ToolTip"));
            this.contrastTrackBar.Value = 256;
            this.contrastTrackBar.ValueChanged += new System.EventHandler(this.contrastTrackBar_ValueChanged);
            // 
            // pnlRightToolFrm
            // 
            resources.ApplyResources(this.pnlRightToolFrm, "pnlRightToolFrm");
            this.pnlRightToolFrm.Controls.Add(this.btnZoomout);
            this.pnlRightToolFrm.Controls.Add(this.btnZoomin);
            this.pnlRightToolFrm.Controls.Add(this.lblShowRecordTime);
            this.pnlRightToolFrm.Controls.Add(this.btnFullScreen);
            this.pnlRightToolFrm.Controls.Add(this.lbl_ZoomingValueText);
            this.pnlRightToolFrm.Controls.Add(this.mac_ZoomingValue);
            this.pnlRightToolFrm.Controls.Add(this.btn_Capturing_DA);
            this.pnlRightToolFrm.Controls.Add(this.btnFitToScreen);
            this.pnlRightToolFrm.Controls.Add(this.btnActualSize);
            this.pnlRightToolFrm.Controls.Add(this.saturationtextBox);
            this.pnlRightToolFrm.Controls.Add(this.contrastTextBox);
            this.pnlRightToolFrm.Controls.Add(this.brightnessTextBox);
            this.pnlRightToolFrm.Controls.Add(this.saturationTrackBar);
            this.pnlRightToolFrm.Controls.Add(this.btnRotate_90);
            this.pnlRightToolFrm.Controls.Add(this.btnRotate90);
            this.pnlRightToolFrm.Controls.Add(this.btnPictureinPicture);
            this.pnlRightToolFrm.Controls.Add(this.btnBrightness);
            this.pnlRightToolFrm.Controls.Add(this.btnSaturation);
            this.pnlRightToolFrm.Controls.Add(this.btnContrast);
            this.pnlRightToolFrm.Controls.Add(this.brightnessTrackBar);
            this.pnlRightToolFrm.Controls.Add(this.contrastTrackBar);
            this.pnlRightToolFrm.Name = "pnlRightToolFrm";
            this.toolTip1.SetToolTip(this.pnlRightToolFrm, resources.GetString("pnlRightToolFrm.ToolTip"));
            // 
            // lblShowRecordTime
            // 
            resources.ApplyResources(this.lblShowRecordTime, "lblShowRecordTime");
            this.lblShowRecordTime.Name = "lblShowRecordTime";
            this.toolTip1.SetToolTip(this.lblShowRecordTime, resources.GetString("lblShowRecordTime.ToolTip"));
            // 
            // lbl_ZoomingValueText
            // 
            resources.ApplyResources(this.lbl_ZoomingValueText, "lbl_ZoomingValueText");
            this.lbl_ZoomingValueText.Name = "lbl_ZoomingValueText";
            this.toolTip1.SetToolTip(this.lbl_ZoomingValueText, resources.GetString("lbl_ZoomingValueText.ToolTip"));
            // 
            // mac_ZoomingValue
            // 
            resources.ApplyResources(this.mac_ZoomingValue, "mac_ZoomingValue");
            this.mac_ZoomingValue.Maximum = 200;
            this.mac_ZoomingValue.Minimum = 1;
            this.mac_ZoomingValue.Name = "mac_ZoomingValue";
            this.toolTip1.SetToolTip(this.mac_ZoomingValue, resources.GetString("mac_ZoomingValue.ToolTip"));
            this.mac_ZoomingValue.Value = 100;
            this.mac_ZoomingValue.ValueChanged += new System.EventHandler(this.mac_ZoomingValue_ValueChanged);
            // 
            // saturationtextBox
            // 
            resources.ApplyResources(this.saturationtextBox, "saturationtextBox");
            this.saturationtextBox.Name = "saturationtextBox";
            this.toolTip1.SetToolTip(this.saturationtextBox, resources.GetString("saturationtextBox.ToolTip"));
            // 
            // contrastTextBox
            // 
            resources.ApplyResources(this.contrastTextBox, "contrastTextBox");
            this.contrastTextBox.Name = "contrastTextBox";
            this.toolTip1.SetToolTip(this.contrastTextBox, resources.GetString("contrastTextBox.ToolTip"));
            // 
            // brightnessTextBox
            // 
            resources.ApplyResources(this.brightnessTextBox, "brightnessTextBox");
            this.brightnessTextBox.Name = "brightnessTextBox";
            this.toolTip1.SetToolTip(this.brightnessTextBox, resources.GetString("brightnessTextBox.ToolTip"));
            // 
            // rightToolForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CloseButton = false;
            this.CloseButtonVisible = false;
            this.Controls.Add(this.pnlRightToolFrm);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.DockRight;
            this.HideOnClose = true;
            this.Name = "rightToolForm";
            this.ShowHint = WeifenLuo.WinFormsUI.Docking.DockState.DockRight;
            this.TabText = "";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.rightToolForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.saturationTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brightnessTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contrastTrackBar)).EndInit();
            this.pnlRightToolFrm.ResumeLayout(false);
            this.pnlRightToolFrm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mac_ZoomingValue)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnRotate90;
        private System.Windows.Forms.Button btnRotate_90;
        private System.Windows.Forms.Button btnBrightness;
        private System.Windows.Forms.Button btnSaturation;
        private System.Windows.Forms.Button btnContrast;
        private System.Windows.Forms.TrackBar contrastTrackBar;
        private System.Windows.Forms.TrackBar saturationTrackBar;
        private System.Windows.Forms.TrackBar brightnessTrackBar;
        private System.Windows.Forms.Button btnPictureinPicture;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label saturationtextBox;
        private System.Windows.Forms.Label contrastTextBox;
        private System.Windows.Forms.Label brightnessTextBox;
        public System.Windows.Forms.Panel pnlRightToolFrm;
        private System.Windows.Forms.Button btnFitToScreen;
        private System.Windows.Forms.Button btnActualSize;
        private System.Windows.Forms.Button btn_Capturing_DA;
        private System.Windows.Forms.Button btnFullScreen;
        private System.Windows.Forms.Label lblShowRecordTime;
        private System.Windows.Forms.Button btnZoomout;
        private System.Windows.Forms.Button btnZoomin;
        private System.Windows.Forms.TrackBar mac_ZoomingValue;
        private System.Windows.Forms.Label lbl_ZoomingValueText;
    }
}
