/*
 * A right-docked tool window that turns button clicks and slider moves into calls on the shared
 * CommonData instance: camera rotation, brightness, saturation and contrast, capture, zoom and
 * display modes, and opening a second camera view. Each colour slider sends its value to Camera1
 * and copies it into CommonData, so other code reads the current setting there. The zoom slider
 * works both ways: it drives LanvatorPanel1 and is also moved by the panel's OnScalChange event.
 * Load restores the saved colour values and subscribes to language changes.
 */
using EduOcxImageScanner.Language;
using EduOcxImageScanner.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using static EduOcxImageScanner.LanvatorPanel;

namespace EduOcxImageScanner.ToolButton
{
    /// <summary>
    /// 右边工具按钮窗体--图像处理_绘图工具
    /// </summary>
    public partial class rightToolForm : ToolWindow
    {
        /// <summary>
        /// Tracks the current quarter-turn for both rotate buttons; it starts at NoRotation, and
        /// each click moves it one step and sends the matching 0 to 3 code to the camera.
        /// </summary>
        private CommonData.RotationType rotationType;

        /// <summary>
        /// LanvatorPanel1 must already exist in CommonData when this form is built, because the
        /// constructor subscribes to its scale event. Each icon is loaded from the png_icons_48x48
        /// folder under the startup path, and Image.FromFile throws if a file is missing.
        /// </summary>
        public rightToolForm()
        {
            InitializeComponent();
            Control.CheckForIllegalCrossThreadCalls = false;

            rotationType = CommonData.RotationType.NoRotation;
            //注册控件的缩放比改变事件
            CommonData.Instance.LanvatorPanel1.OnScalChange += new LanvatorPanel.ScalChangeEventHandler(onScalChange);

            
            btnPictureinPicture.Image = Image.FromFile(Application.StartupPath + @"/png_icons_48x48/17-pic-in-pic.png");
            btnActualSize.Image = Image.FromFile(Application.StartupPath + @"/png_icons_48x48/23-1-1.png");
            btnFitToScreen.Image = Image.FromFile(Application.StartupPath + @"/png_icons_48x48/20-fit.png");
            btnFullScreen.Image = Image.FromFile(Application.StartupPath + @"/png_icons_48x48/19-full.png");
            btnRotate_90.Image = Image.FromFile(Application.StartupPath + @"/png_icons_48x48/22-turnL.png");
            btnRotate90.Image = Image.FromFile(Application.StartupPath + @"/png_icons_48x48/21-turnR.png");
            btnBrightness.Image = Image.FromFile(Application.StartupPath + @"/png_icons_48x48/18-bri.png");
            btnSaturation.Image = Image.FromFile(Application.StartupPath + @"/png_icons_48x48/18-saturation.png");
            btnContrast.Image = Image.FromFile(Application.StartupPath + @"/png_icons_48x48/17-contrast.png");
            btn_Capturing_DA.Image = Image.FromFile(Application.StartupPath + @"/png_icons_48x48/12-caijain.png");
            btnZoomout.Image = Image.FromFile(Application.StartupPath + @"/png_icons_48x48/04-zoom out.png");
            btnZoomin.Image = Image.FromFile(Application.StartupPath + @"/png_icons_48x48/06-zomm in.png");
        }

        /// <summary>
        /// 画中画，打开副摄像头
        /// </summary>
        private void btnPictureinPicture_Click(object sender, EventArgs e)
        {
            // A second view needs at least two devices in the settings form's device list; with
            // fewer, a message is shown instead.
            if (CommonData.Instance.rightToolSetFrm.cbDeviceList.Items.Count < 2)
            {
                MessageBox.Show(Resources.NoSubCamera);
                return;
            }
            // Does nothing if a sub camera window is already open and not disposed, or if the
            // device now selected is the one configured under Name/Name2 (default "DY-320B").
            if ((CommonData.Instance.subCamera != null && !CommonData.Instance.subCamera.IsDisposed) ||
                CommonData.GetConfig("Name", "Name2", "DY-320B") == CommonData.Instance.rightToolSetFrm.cbDeviceList.Text)
            {
                return;
            }

            int len = CommonData.Instance.rightToolSetFrm.cbDeviceList.Items.Count;
            for (int i = 0; i < len; i++)
            {
                // Prefers opening the sub camera when the configured device is present at an index
                // other than the last used device.
                if (i != CommonData.Instance.rightToolSetFrm.lastDevId&&CommonData.GetConfig("Name", "Name2", "DY-320B") ==
                CommonData.Instance.rightToolSetFrm.cbDeviceList.Items[i].ToString())
                {
                    CommonData.Instance.subCamera = new SubCamera();

                    CommonData.Instance.subCamera.Show(this);
                    return;
                }
            }
            // With two or more devices at least one index differs from lastDevId, so this loop
            // opens the sub camera whenever the first loop did not. The index found is not passed
            // to SubCamera.
            for (int i = 0; i < len; i++)
            {
                if (i != CommonData.Instance.rightToolSetFrm.lastDevId)
                {
                    CommonData.Instance.subCamera = new SubCamera();

                    CommonData.Instance.subCamera.Show(this);
                    return;
                }
            }
        }

        #region 旋转与显示方式
        /// <summary>
        /// 旋转-90°
        /// </summary>
        private void btnRotate_90_Click(object sender, EventArgs e)
        {
            // Counter-clockwise step: NoRotation goes to 270 (code 3), 270 to 180 (2), 180 to 90
            // (1), and 90 back to NoRotation (0).
            int rotNum = 0;
            if (rotationType == CommonData.RotationType.NoRotation)
            {
                rotationType = CommonData.RotationType.Rotation270;
                rotNum = 3;
            }
            else if (rotationType == CommonData.RotationType.Rotation90)
            {
                rotationType = CommonData.RotationType.NoRotation;
                rotNum = 0;
            }
            else if (rotationType == CommonData.RotationType.Rotation180)
            {
                rotationType = CommonData.RotationType.Rotation90;
                rotNum = 1;
            }
            else if (rotationType == CommonData.RotationType.Rotation270)
            {
                rotationType = CommonData.RotationType.Rotation180;
                rotNum = 2;
            }

            CommonData.Instance.Camera1.SetRotationMode(rotNum);
        }
        /// <summary>
        /// 旋转90°
        /// </summary>
        private void btnRotate90_Click(object sender, EventArgs e)
        {
            // Clockwise step: NoRotation goes to 90 (code 1), then 180 (2), 270 (3), and back to
            // NoRotation (0). One click here undoes one click of the other rotate button.
            int rotNum = 0;
            if (rotationType == CommonData.RotationType.NoRotation)
            {
                rotationType = CommonData.RotationType.Rotation90;
                rotNum = 1;
            }
            else if (rotationType == CommonData.RotationType.Rotation90)
            {
                rotationType = CommonData.RotationType.Rotation180;
                rotNum = 2;
            }
            else if (rotationType == CommonData.RotationType.Rotation180)
            {
                rotationType = CommonData.RotationType.Rotation270;
                rotNum = 3;
            }
            else if (rotationType == CommonData.RotationType.Rotation270)
            {
                rotationType = CommonData.RotationType.NoRotation;
                rotNum = 0;
            }

            CommonData.Instance.Camera1.SetRotationMode(rotNum);
        }
        /// <summary>
        /// 框选适屏
        /// </summary>
        private void btnFitToScreen_Click(object sender, EventArgs e)
        {
            // The main form is looked up by the name "EduMainForm" in the open forms, so it must
            // be open under that name. Its layout is changed before the panel is fitted.
            EduMainForm theMainForm = Application.OpenForms["EduMainForm"] as EduMainForm;
            theMainForm.ShowWayFit();

            CommonData.Instance.LanvatorPanel1.FitScreen();
        }
        /// <summary>
        /// 全屏
        /// </summary>
        private void btnFullScreen_Click(object sender, EventArgs e)
        {
            EduMainForm theMainForm = Application.OpenForms["EduMainForm"] as EduMainForm;
            theMainForm.ShowWay();
            CommonData.Instance.LanvatorPanel1.FullScreen();


        }
        #endregion

        #region 亮度饱和度对比度相关
        /// <summary>
        /// 页面加载后刚开始的数据设置
        /// </summary>
        private void rightToolForm_Load(object sender, EventArgs e)
        {
            // Subscribing here means tooltips follow later language switches made in the settings
            // form.
            rightToolSetForm.LanguageChange += ChangeButtonTip;
            // Missing settings fall back to 256, the middle of the sliders' 1 to 512 range.
            // int.Parse throws on non-numeric text, and a value outside 1 to 512 makes the
            // slider's Value setter throw.
            int brightness = int.Parse(CommonData.GetConfig("Brightness", "Brightness", "256"));
            int saturation = int.Parse(CommonData.GetConfig("Saturation", "Saturation", "256"));
            int contrast = int.Parse(CommonData.GetConfig("Contrast", "Contrast", "256"));
            //亮度进度条
            brightnessTrackBar.Value = brightness;
            // Setting the slider already raises ValueChanged unless the value is 256, so this
            // explicit call makes sure the camera also gets the value when it equals the default
            // and no event fires.
            CommonData.Instance.Camera1.SetBrightness(brightness);
            brightnessTextBox.Text = brightnessTrackBar.Value.ToString();
            CommonData.Instance.Brightness = brightness;
             
            //饱和度 
            saturationTrackBar.Value = saturation;
            CommonData.Instance.Camera1.SetSaturation(saturation);
            saturationtextBox.Text = saturationTrackBar.Value.ToString();
            CommonData.Instance.Saturation = saturation;
            
            //对比度
            contrastTrackBar.Value = contrast;
            CommonData.Instance.Camera1.SetContrast(contrast);
            contrastTextBox.Text = contrastTrackBar.Value.ToString();
            CommonData.Instance.Contrast = contrast;
        }
        /// <summary>
        /// 亮度调节
        /// </summary>
        private void brightnessTrackBar_ValueChanged(object sender, EventArgs e)
        {
            // Runs for user drags, for Load and for the reset buttons. The camera, the label and
            // CommonData are updated together so they stay the same.
            CommonData.Instance.Camera1.SetBrightness(brightnessTrackBar.Value);
            brightnessTextBox.Text = brightnessTrackBar.Value.ToString();
            CommonData.Instance.Brightness = brightnessTrackBar.Value;
        }
        /// <summary>
        /// 饱和度调节
        /// </summary>
        private void saturationTrackBar_ValueChanged(object sender, EventArgs e)
        {
            CommonData.Instance.Camera1.SetSaturation(saturationTrackBar.Value);
            saturationtextBox.Text = saturationTrackBar.Value.ToString();
            CommonData.Instance.Saturation = saturationTrackBar.Value;
        }
        /// <summary>
        /// 对比度调节
        /// </summary>
        private void contrastTrackBar_ValueChanged(object sender, EventArgs e)
        {
            CommonData.Instance.Camera1.SetContrast(contrastTrackBar.Value);
            contrastTextBox.Text = contrastTrackBar.Value.ToString();
            CommonData.Instance.Contrast = contrastTrackBar.Value;
        }

        private void TimedEvent(object source, ElapsedEventArgs e)
        {
        }
        /// <summary>
        /// 拍照
        /// </summary>
        private void btn_Capturing_DA_Click(object sender, EventArgs e)
        {
            // SetPath runs first because CustomSavingPath is read right after it to set the
            // camera's save folder. The file type comes from the settings form's combo box text.
            CommonData.Instance.SetPath();
            CommonData.Instance.Camera1.SetWorkSpace(CommonData.Instance.CustomSavingPath);
            CommonData.Instance.Camera1.SetImageType(CommonData.Instance.rightToolSetFrm.cbFileType.Text);

            //拍照
            CommonData.Instance.LeftButtonAreaCapStatus = CommonData.Instance.LanvatorPanel1.ChangeLeftButtonAreaCapStatus();
        }
        /// <summary>
        /// 还原实际尺寸
        /// </summary>
        private void btnActualSize_Click(object sender, EventArgs e)
        {
            CommonData.Instance.LanvatorPanel1.ScalOneScreen();
        }
        /// <summary>
        /// 缩放比显示对变动
        /// </summary>
        private void mac_ZoomingValue_ValueChanged(object sender, EventArgs e)
        {
            // The slider holds a percentage from 1 to 200, so 150 becomes a scale of 1.5 and 1
            // becomes 0.01. The tooltip and the label both show the same percentage.
            CommonData.Instance.LanvatorPanel1.ScalWindow(mac_ZoomingValue.Value / 100.0);
            toolTip1.SetToolTip(mac_ZoomingValue, mac_ZoomingValue.Value + "%");
            lbl_ZoomingValueText.Text = mac_ZoomingValue.Value + "%";
        }
        /// <summary>
        /// 缩放比改变事件
        /// </summary>
        private void onScalChange(object sender, LanvatorPanel.ScalChangeEvent e)
        {
            // Scales above 2.0 are capped to fit the slider's maximum of 200; for example 2.37
            // becomes 200 and 0.456 becomes 46. Assigning Value raises ValueChanged only when the
            // number changes, and that handler calls ScalWindow again.
            double nowScal = e.scal;
            if (e.scal > 2.0)
            {
                nowScal = 2.0;
            }
            mac_ZoomingValue.Value = (int)Math.Round(nowScal * 100);
        }
        #endregion


        /// <summary>
        /// 放大操作
        /// </summary>
        private void btnZoomin_Click(object sender, EventArgs e)
        {
            // Adds five percent, for example 100 becomes ScalWindow(1.05). At 195 or above nothing
            // happens. This method does not move the slider itself.
            if (mac_ZoomingValue.Value + 5 < 200)
            {
                CommonData.Instance.LanvatorPanel1.ScalWindow((mac_ZoomingValue.Value + 5) / 100.0);
            }
        }
        /// <summary>
        /// 缩小操作
        /// </summary>
        private void btnZoomout_Click(object sender, EventArgs e)
        {
            // Subtracts five percent, for example 100 becomes ScalWindow(0.95). At 6 or below
            // nothing happens, so the slider's minimum of 1 is never reached this way.
            if (mac_ZoomingValue.Value - 5 > 1)
            {
                CommonData.Instance.LanvatorPanel1.ScalWindow((mac_ZoomingValue.Value - 5) / 100.0);
            }
        }

        /// <summary>
        /// 动态改变按钮提示语言
        /// </summary>
        public void ChangeButtonTip(string cultureName)
        {
            // Reloads tooltips from the resources for the given culture. Only the buttons get new
            // tooltips; the sliders keep their earlier ones, and the zoom label is rewritten with
            // its current percentage.
            System.ComponentModel.ComponentResourceManager resources = Language.Language.GetResources(this, cultureName);
            toolTip1.SetToolTip(this.btnZoomin, resources.GetString("btnZoomin.ToolTip"));    
            toolTip1.SetToolTip(this.btnZoomout, resources.GetString("btnZoomout.ToolTip"));
            toolTip1.SetToolTip(this.btnFullScreen, resources.GetString("btnFullScreen.ToolTip"));
            toolTip1.SetToolTip(this.btn_Capturing_DA, resources.GetString("btn_Capturing_DA.ToolTip"));
            toolTip1.SetToolTip(this.btnFitToScreen, resources.GetString("btnFitToScreen.ToolTip"));
            toolTip1.SetToolTip(this.btnActualSize, resources.GetString("btnActualSize.ToolTip"));
            toolTip1.SetToolTip(this.btnRotate_90, resources.GetString("btnRotate_90.ToolTip"));
            toolTip1.SetToolTip(this.btnRotate90, resources.GetString("btnRotate90.ToolTip"));
            toolTip1.SetToolTip(this.btnPictureinPicture, resources.GetString("btnPictureinPicture.ToolTip"));
            toolTip1.SetToolTip(this.btnBrightness, resources.GetString("btnBrightness.ToolTip"));
            toolTip1.SetToolTip(this.btnSaturation, resources.GetString("btnSaturation.ToolTip"));
            toolTip1.SetToolTip(this.btnContrast, resources.GetString("btnContrast.ToolTip"));
            lbl_ZoomingValueText.Text = mac_ZoomingValue.Value + "%";
        }

        /// <summary>
        /// 重置亮度
        /// </summary>
        private void btnBrightness_Click(object sender, EventArgs e)
        {
            // Resetting goes through the slider so that ValueChanged sends 256 to the camera and
            // CommonData. If the value is already 256, no event fires and nothing is sent again.
            brightnessTrackBar.Value = 256;
        }
        /// <summary>
        /// 重置饱和度
        /// </summary>
        private void btnSaturation_Click(object sender, EventArgs e)
        {
            saturationTrackBar.Value = 256;
        }
        /// <summary>
        /// 重置对比度
        /// </summary>
        private void btnContrast_Click(object sender, EventArgs e)
        {
            contrastTrackBar.Value = 256;
        }
    }
}
