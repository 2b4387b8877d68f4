/*
 * Runs a secondary camera window that shares its state with the rest of the program through
 * CommonData.Instance. On load it picks a device index different from the main camera's, creates
 * the Camera2 control and the LanvatorPanel2 panel that shows it, and opens the device at 640x480.
 * The buttons take a still picture into the list view, step a locally tracked rotation, and start
 * or stop recording, while a timer updates the elapsed-time label. The recordStatus2 flag blocks
 * closing during a recording, and the closed handler releases the camera and clears the shared
 * references.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using EduOcxImageScanner.Language;

namespace EduOcxImageScanner.ToolButton
{
    public partial class SubCamera : Form, ILanguage
    {
        /// <summary>
        /// Raises Elapsed for the record-time label; its SynchronizingObject is set to this form in
        /// Load, so TimedEvent runs on the UI thread and may touch lblShowRecordTime directly.
        /// </summary>
        System.Timers.Timer aTimer = new System.Timers.Timer();
        /// <summary>
        /// Both rotate buttons step this through four states and map each one to a SetRotationMode
        /// code from 0 to 3.
        /// </summary>
        CommonData.RotationType rotationType;
        /// <summary>
        /// Two-state toggle for the record button: this initial literal means the next click starts
        /// recording, and it switches to the other literal only after StartRecord succeeds.
        /// </summary>
        string flagRecord = "录制";
        /// <summary>
        /// Read by TimedEvent to choose between showing the elapsed time and clearing the label.
        /// </summary>
        private bool isShowRecordTimeThreadRunning;

        public SubCamera()
        {
            InitializeComponent();

            // A new window starts at NoRotation, so the first R90 click sends code 1 and the first
            // L90 click sends code 3.
            rotationType = CommonData.RotationType.NoRotation;

            //设置图标
            btnCaptureSubCamera.Image = Image.FromFile(Application.StartupPath + @"/png_icons_48x48/" + "13-capture.png");
            btnL90.Image = Image.FromFile(Application.StartupPath + @"/png_icons_48x48/" + "22-turnL.png");
            btnR90.Image = Image.FromFile(Application.StartupPath + @"/png_icons_48x48/" + "21-turnR.png");
            btn_Record.Image = Image.FromFile(Application.StartupPath + @"/png_icons_48x48/" + "16-record.png");
        }

        /// <summary>
        /// Explicit interface implementation that hands this form to the shared Language helper.
        /// </summary>
        void ILanguage.ChangeFormCultrue(string cultureName)
        {
            EduOcxImageScanner.Language.Language.ChangeFormCultrue(this, cultureName);
        } 

        /// <summary>
        /// 摄像头旋转事件响应
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="AxGarteRo._DLanvatorOcxEvents_OnRotationEvent"/> instance containing the event data.</param>
        private void onCameraRotaion(object sender, AxGarteRo._DLanvatorOcxEvents_OnRotationEvent e)
        {
            // Subscribed in Load; resets the panel's base size to the width and height the control
            // reports in the event, then calls FullScreen.
            CommonData commonData = CommonData.Instance;

            commonData.LanvatorPanel2.SetBaseSize(e.width, e.height);
            commonData.LanvatorPanel2.FullScreen();
        }       

        private void SubCamera_Load(object sender, EventArgs e)
        {
            //定时显示录制时间
            aTimer.SynchronizingObject = this;
            // Subscribed once per form instance; the timer only ticks once recording starts.
            aTimer.Elapsed += new System.Timers.ElapsedEventHandler(TimedEvent);

            // Every index that is not the main camera's lastDevId overwrites iLastDevId, and an
            // item matching the configured Name2 stops the loop early. Example: three devices with
            // the main camera at 0 and no name match gives 2, while a match on item 1 gives 1. If
            // the list is empty or holds only the main device, 0 is kept.
            int iLastDevId = 0;
            for (int iLen = CommonData.Instance.rightToolSetFrm.cbDeviceList.Items.Count, i = 0; i < iLen; i++)
            {
                if (i != CommonData.Instance.rightToolSetFrm.lastDevId)
                {
                    iLastDevId = i;
                    //如果配置文件文件中有主摄像头的名称，则把该设备作为副摄像头（主摄像头的Name在Setup的时候保存在defaultconfig.ini中）.                    
                    if (CommonData.GetConfig("Name", "Name2", "DY-320B") == CommonData.Instance.rightToolSetFrm.cbDeviceList.Items[i].ToString())
                    {
                        iLastDevId = i;
                        break;
                    }
                }
            }

            // Stored in CommonData so other forms can reach the secondary camera; BeginInit and
            // EndInit bracket its setup.
            CommonData.Instance.Camera2 = new AxGarteRo.AxLanvatorOcx();
            ((System.ComponentModel.ISupportInitialize)(CommonData.Instance.Camera2)).BeginInit();
            // The control is added to the form and then hidden; the video is drawn into the panel
            // through the handle passed to Display.
            this.Controls.Add(CommonData.Instance.Camera2);
            CommonData.Instance.LanvatorPanel2 = new LanvatorPanel(CommonData.Instance.Camera2);
            // Turns off mouse dragging and wheel resizing in the preview panel.
            CommonData.Instance.LanvatorPanel2.CanMouseDrag(false);
            CommonData.Instance.LanvatorPanel2.CanWhellSize(false);
            SubCameraSplitContainer.Panel1.Controls.Add(CommonData.Instance.LanvatorPanel2);
            CommonData.Instance.Camera2.Hide();
            //摄像头
            CommonData.Instance.Camera2.OpenCamera(iLastDevId, 640, 480);
            // Frames render into the panel's window, and the base size matches the 640x480
            // requested in OpenCamera before FitScreen scales it.
            CommonData.Instance.Camera2.Display((int)CommonData.Instance.LanvatorPanel2.Handle);
            CommonData.Instance.LanvatorPanel2.SetBaseSize(640, 480);
            CommonData.Instance.LanvatorPanel2.FitScreen();
            ((System.ComponentModel.ISupportInitialize)(CommonData.Instance.Camera2)).EndInit();
            // Records the chosen index for the main tool form; it is set back to -1 in
            // SubCamera_FormClosed.
            CommonData.Instance.rightToolSetFrm.lastDevId2 = iLastDevId;


            CommonData.Instance.Camera2.OnRotation += onCameraRotaion;

             //订阅事件
            rightToolSetForm.LanguageChange += this.ChangeButtonTip;
        }

        //定时显示录制时间
        private void TimedEvent(Object source, System.Timers.ElapsedEventArgs e)
        {
            // Runs every 200 ms while recording. Example: 3725 seconds gives hour 1, minute
            // (3725-3600)/60 = 1 and second 5, shown as "01:01:05".
            if (isShowRecordTimeThreadRunning)
            {
                int iRecordTime = CommonData.Instance.Camera2.GetRecordSecond();
                //计算小时
                int hour = iRecordTime / 3600;
                //计算分钟
                int minute = (iRecordTime - hour * 3600) / 60;
                int second = iRecordTime - hour * 3600 - minute * 60;
                //设置录制时间
                lblShowRecordTime.Text = string.Format("{0:D2}:{1:D2}:{2:D2}", hour, minute, second);
            }
            else
            {
                lblShowRecordTime.Text = "";
            }
        }
        
        //侧面拍照
        private void btnCaptureSubCamera_Click(object sender, EventArgs e)
        {
            // SetPath runs first so that SetWorkSpace gets the current CustomSavingPath; the path
            // returned by Cap feeds both the list view and the message box.
            CommonData.Instance.SetPath();
            CommonData.Instance.Camera2.SetWorkSpace(CommonData.Instance.CustomSavingPath);
            string imagePath = CommonData.Instance.Camera2.Cap();
            CommonData.Instance.listViewFrm.InsertImageToListView(imagePath);//插入图片
            //声效
            CommonData.Instance.MessageSound.Play();

            // Shows the saved path modally; the form is disposed here because ShowDialog does not
            // dispose it on close.
            frmMessageBox frmMsg = new frmMessageBox(imagePath);
            frmMsg.ShowDialog();		//调用Form的ShowDialog方法显示消息框
            frmMsg.Dispose();
        }

        /// <summary>
        /// Handles the Click event of the btnR90 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnR90_Click(object sender, EventArgs e)
        {
            // Clockwise cycle: NoRotation to 90, 180, 270 and back, sending codes 1, 2, 3 and 0.
            int rotationDegree = 0;

            if (rotationType == CommonData.RotationType.NoRotation)
            {
                rotationType = CommonData.RotationType.Rotation90;
                rotationDegree = 1;
            }
            else if (rotationType == CommonData.RotationType.Rotation90)
            {
                rotationType = CommonData.RotationType.Rotation180;
                rotationDegree = 2;
            }
            else if (rotationType == CommonData.RotationType.Rotation180)
            {
                rotationType = CommonData.RotationType.Rotation270;
                rotationDegree = 3;
            }
            else if (rotationType == CommonData.RotationType.Rotation270)
            {
                rotationType = CommonData.RotationType.NoRotation;
                rotationDegree = 0;
            }

            CommonData.Instance.Camera2.SetRotationMode(rotationDegree);
        }

        /// <summary>
        /// Handles the Click event of the btnL90 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnL90_Click(object sender, EventArgs e)
        {
            // Counter-clockwise cycle: NoRotation to 270, 180, 90 and back, sending codes 3, 2, 1
            // and 0.
            int rotationDegree = 0;

            if (rotationType == CommonData.RotationType.NoRotation)
            {
                rotationType = CommonData.RotationType.Rotation270;
                rotationDegree = 3;
            }
            else if (rotationType == CommonData.RotationType.Rotation90)
            {
                rotationType = CommonData.RotationType.NoRotation;
                rotationDegree = 0;
            }
            else if (rotationType == CommonData.RotationType.Rotation180)
            {
                rotationType = CommonData.RotationType.Rotation90;
                rotationDegree = 1;
            }
            else if (rotationType == CommonData.RotationType.Rotation270)
            {
                rotationType = CommonData.RotationType.Rotation180;
                rotationDegree = 2;
            }

            CommonData.Instance.Camera2.SetRotationMode(rotationDegree);
        }

        private void SubCamera_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the shared references so other forms see that no secondary camera is open.
            CommonData.Instance.rightToolSetFrm.lastDevId2 = -1;
            CommonData.Instance.subCamera = null;
            // Unsubscribes from the static event so a language change no longer calls into this
            // closed form.
            rightToolSetForm.LanguageChange -= this.ChangeButtonTip;

            CommonData.Instance.Camera2.CloseCamera();
            CommonData.Instance.Camera2 = null;
        }

        private void SubCamera_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused while a recording is running; the user must stop it with the
            // record button first.
            if (CommonData.Instance.recordStatus2)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 改变按钮的ToolTip标签
        /// </summary>
        /// <param name="cultureName">The culture.</param>
        public void ChangeButtonTip(string cultureName)
        {
            // Reloads only the four button tooltips for the given culture from this form's
            // resources.
            ComponentResourceManager resources = EduOcxImageScanner.Language.Language.GetResources(this, cultureName);

            toolTip1.SetToolTip(btnL90, resources.GetString("btnL90.ToolTip"));
            toolTip1.SetToolTip(btnR90, resources.GetString("btnR90.ToolTip"));
            toolTip1.SetToolTip(btnCaptureSubCamera, resources.GetString("btnCaptureSubCamera.ToolTip"));
            toolTip1.SetToolTip(btn_Record, resources.GetString("btn_Record.ToolTip"));
        }

        /// <summary>
        /// Handles the Click event of the btn_Record control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btn_Record_Click(object sender, EventArgs e)
        {
            //录像，我们规定了最大分辨率为800*600，若用户切换到800*600以上的分辨率，就会崩溃，为了提示用户，现做出如下修改
            if (CommonData.Instance.Camera2.Width > 800 || CommonData.Instance.Camera2.Height > 600)
            {
                MessageBox.Show(Properties.Resources.ResolutionNoRecord);
                return;
            }

            // The workspace is set before recording starts so that the file goes to the current
            // saving path.
            CommonData.Instance.SetPath();
            CommonData.Instance.Camera2.SetWorkSpace(CommonData.Instance.CustomSavingPath);

            if (CommonData.Instance.Camera2 == null)
            {
                return;
            }
            if (flagRecord == "录制")
            {
                // If StartRecord returns false, nothing changes and the button stays in start
                // mode.
                if (CommonData.Instance.Camera2.StartRecord())
                {
                    isShowRecordTimeThreadRunning = true;
                    // The label is cleared so nothing shows until the first 200 ms tick writes the
                    // time.
                    aTimer.Interval = 200;
                    aTimer.Enabled = true;

                    lblShowRecordTime.Text = "";

                    flagRecord = "停止";
                    // Setting this makes SubCamera_FormClosing cancel any close attempt.
                    CommonData.Instance.recordStatus2 = true;
                }
            }
            else if (flagRecord == "停止")
            {
                CommonData.Instance.Camera2.StopRecord();

                if (CommonData.Instance.Camera2 != null)
                {
                    CommonData.Instance.Camera2.StopRecord();
                }

                // Stops the timer and returns the toggle to start mode, which lets the form close
                // again.
                isShowRecordTimeThreadRunning = false;
                aTimer.Enabled = false;

                flagRecord = "录制";
                CommonData.Instance.recordStatus2 = false;
            }
        }
    }
}
