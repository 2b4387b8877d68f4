/*
 * Bottom-docked toolbar that drives drawing, capture and recording on the shared camera objects
 * held by CommonData.Instance. The tool buttons send a paint mode to Camera1 and mirror it in
 * CommonData.Instance.PaintType; if the panel is locked, each first toggles the lock off. A
 * capture reads its settings from rightToolSetFrm, saves one image (or two merged ones), adds it
 * to the list view and may show a preview. Multi-capture runs through events from
 * MultiCaptureSetting, and recording is a two-state switch with a timer that shows elapsed time.
 * bottomForm_Load must run before the lock state, default line and font sizes and the timer
 * handler are set up.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using EduOcxImageScanner.Language;
using System.Timers;

namespace EduOcxImageScanner.ToolButton
{
    public partial class bottomForm : ToolWindow
    {
        /// <summary>
        /// One settings dialog is reused for every multi-capture click; its done-event is wired in
        /// the constructor.
        /// </summary>
        private MultiCaptureSetting multiCaptureSetting = new MultiCaptureSetting();
        /// <summary>
        /// Gets its Elapsed handler and SynchronizingObject in bottomForm_Load, so ticks run on the
        /// UI thread and can write to lblShowRecordTime; its interval is set when a recording
        /// starts.
        /// </summary>
        private System.Timers.Timer aTimer = new System.Timers.Timer();
        /// <summary>
        /// Holds one of the two literals compared in btn_Record_Click; the starting value means the
        /// next click starts a recording.
        /// </summary>
        private string flagRecord = "录制";
        private frmMessageBox frmMsgBox;
        /// <summary>
        /// True between a Start and a Stop notification from multiCaptureSetting; while set,
        /// captures skip the preview dialog.
        /// </summary>
        private bool isMutilCaptrueing = false;
        /// <summary>
        /// Read by TimedEvent to choose between showing the elapsed time and clearing the label.
        /// </summary>
        private bool isShowRecordTimeThreadRunning;

        public bottomForm()
        {
            InitializeComponent();
            // Subscribed here rather than in Load, so notifications reach this form as soon as it
            // exists.
            multiCaptureSetting.onMutilCaptureDone += new MultiCaptureSetting.MutilCaptureDoneHandler(multiCaptureSetting_onMutilCaptureDone);

            // Image.FromFile throws if an icon file is missing under the startup folder, which
            // makes construction fail.
            btnSelect.Image = Image.FromFile(Application.StartupPath + "/png_icons_48x48/01-select.png");
            btnPencil.Image = Image.FromFile(Application.StartupPath + "/png_icons_48x48/03-pencil.png");
            btnRect.Image = Image.FromFile(Application.StartupPath + "/png_icons_48x48/04-rectangle.png");
            btnOval.Image = Image.FromFile(Application.StartupPath + "/png_icons_48x48/05-oval.png");
            btnText.Image = Image.FromFile(Application.StartupPath + "/png_icons_48x48/06-text.png");
            btnLine.Image = Image.FromFile(Application.StartupPath + "/png_icons_48x48/05-line.png");
            btnEraser.Image = Image.FromFile(Application.StartupPath + "/png_icons_48x48/09-eraser.png");
            btnRedo.Image = Image.FromFile(Application.StartupPath + "/png_icons_48x48/10-undo.png");
            btnDelete.Image = Image.FromFile(Application.StartupPath + "/png_icons_48x48/11-delete.png");
            btnClearAll.Image = Image.FromFile(Application.StartupPath + "/png_icons_48x48/11-rubbish.png");
            btnCapturing.Image = Image.FromFile(Application.StartupPath + "/png_icons_48x48/13-capture.png");
            btn_Capturing_MC.Image = Image.FromFile(Application.StartupPath + "/png_icons_48x48/14-lianxu.png");
            btn_Record.Image = Image.FromFile(Application.StartupPath + "/png_icons_48x48/16-record.png");
            btnColor.Image = Image.FromFile(Application.StartupPath + "/png_icons_48x48/07-color.png");
            btnLineSize.Image = Image.FromFile(Application.StartupPath + "/png_icons_48x48/09-cuxi.png");
        }

        /// <summary>
        /// Settings are pushed to the camera on every click, so changes in rightToolSetFrm take
        /// effect on the next capture; a non-numeric quality text makes Convert.ToInt32 throw
        /// before anything is saved.
        /// </summary>
        private void btnCapturing_Click(object sender, EventArgs e)
        {
            // Both branches overwrite this with the path that is then listed and previewed.
            string strImagePath = "";

            // Runs before CustomSavingPath is read below, so the work space follows whatever
            // SetPath leaves in it.
            CommonData.Instance.SetPath();
            CommonData.Instance.Camera1.SetWorkSpace(CommonData.Instance.CustomSavingPath);
            CommonData.Instance.Camera1.SetAutoRemoveBlackBorder(CommonData.Instance.rightToolSetFrm.chkAutoBlack.Checked);
            CommonData.Instance.Camera1.SetAutoRotation(CommonData.Instance.rightToolSetFrm.chkCorrection.Checked);
            CommonData.Instance.Camera1.SetJpgImageQuality(Convert.ToInt32(CommonData.Instance.rightToolSetFrm.cbFileQuailty.Text));
            CommonData.Instance.Camera1.SetImageType(CommonData.Instance.rightToolSetFrm.cbFileType.Text);


           
            // Merging happens only if a second camera exists and the merge box is checked; Camera2
            // then gets the same five settings as Camera1.
            if (CommonData.Instance.Camera2!= null && CommonData.Instance.rightToolSetFrm.chkMerge.Checked)
            {
                CommonData.Instance.Camera2.SetWorkSpace(CommonData.Instance.CustomSavingPath);
                CommonData.Instance.Camera2.SetAutoRemoveBlackBorder(CommonData.Instance.rightToolSetFrm.chkAutoBlack.Checked);
                CommonData.Instance.Camera2.SetAutoRotation(CommonData.Instance.rightToolSetFrm.chkCorrection.Checked);
                CommonData.Instance.Camera2.SetJpgImageQuality(Convert.ToInt32(CommonData.Instance.rightToolSetFrm.cbFileQuailty.Text));
                CommonData.Instance.Camera2.SetImageType(CommonData.Instance.rightToolSetFrm.cbFileType.Text);
                // Camera1 is captured first and Camera2 second; both paths are passed to
                // GetMergeImage in that order.
                string imagePath1 = CommonData.Instance.Camera1.Cap();
                string imagePath2 = CommonData.Instance.Camera2.Cap();
                // The merged file name comes from the time of day, on a 24-hour clock down to the
                // second.
                string imagePath = CommonData.Instance.CustomSavingPath + "\\Merge" + DateTime.Now.ToString("HHmmss") + ".jpg";
                // The merged file written to imagePath becomes the result, so only it, not the two
                // single captures, is added to the list view.
                CommonData.GetMergeImage(imagePath1, imagePath2, 0, imagePath, 75, 500, 500);
                strImagePath = imagePath;
                // The sound plays after the capture in both branches.
                CommonData.Instance.MessageSound.Play();
            }
            else
            {
                strImagePath = CommonData.Instance.Camera1.Cap();
                CommonData.Instance.MessageSound.Play();
            }

            // The image is listed before any preview, so it is in the list even while the modal
            // preview is open.
            CommonData.Instance.listViewFrm.InsertImageToListView(strImagePath);                    
       
            // During multi-capture the modal preview would block each repeated capture, so it is
            // skipped; a form shown with ShowDialog is not disposed on close, hence the explicit
            // Dispose.
            if (isMutilCaptrueing == false)
            {
                frmMsgBox = new frmMessageBox(strImagePath);
                frmMsgBox.ShowDialog();
                frmMsgBox.Dispose();
            }
           
        }

        private void btn_Capturing_MC_Click(object sender, EventArgs e)
        {
            // Modal; the same dialog instance keeps its state between openings.
            multiCaptureSetting.ShowDialog();
        }

        /// <summary>
        /// Only Start and Stop are handled; any other operation value leaves state unchanged.
        /// </summary>
        private void multiCaptureSetting_onMutilCaptureDone(MutilCaptureDone mutilCaptureDone)
        {

            if (mutilCaptureDone.MutilCaptureOperation ==  MutilCaptureOperation.Start)
            {
                // The flag is set before the capture call so that this capture already skips the
                // preview.
                isMutilCaptrueing = true;
                // The capture handler ignores its sender and arguments, so passing the dialog and
                // null is enough.
                btnCapturing_Click(multiCaptureSetting, null);
            }
            else if (mutilCaptureDone.MutilCaptureOperation == MutilCaptureOperation.Stop)
            {
                isMutilCaptrueing = false;
            }   
               

        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // The toggle is called only while locked, so one call flips the panel back; LockStatus
            // is then set to false directly and the lock button gets the unlocked icon and tip,
            // matching btnLock_Click's unlocked branch.
            if (CommonData.Instance.LockStatus)
            {
                CommonData.Instance.LanvatorPanel1.ChangeLeftButtonDragStatus();
                CommonData.Instance.LockStatus = false;
                btnLock.BackgroundImage = EduOcxImageScanner.Properties.Resources._16;
                toolTip1.SetToolTip(btnLock, EduOcxImageScanner.Properties.Resources.LockFlag);
            }
            // PaintType keeps the same code that was sent to the camera.
            CommonData.Instance.Camera1.PaintSetGraphType((int)PaintToolsType.Select);
            CommonData.Instance.PaintType = (int)PaintToolsType.Select;
        }

        private void btnPencil_Click(object sender, EventArgs e)
        {
            // Same unlock step as in btnSelect_Click, then the pen mode is sent.
            if (CommonData.Instance.LockStatus)
            {
                CommonData.Instance.LanvatorPanel1.ChangeLeftButtonDragStatus();
                CommonData.Instance.LockStatus = false;
                btnLock.BackgroundImage = EduOcxImageScanner.Properties.Resources._16;
                toolTip1.SetToolTip(btnLock, EduOcxImageScanner.Properties.Resources.LockFlag);
            }
            CommonData.Instance.Camera1.PaintSetGraphType((int)PaintToolsType.Pen);
            CommonData.Instance.PaintType = (int)PaintToolsType.Pen;
        }

        private void btnLine_Click(object sender, EventArgs e)
        {
            // Same unlock step, then the line mode.
            if (CommonData.Instance.LockStatus)
            {
                CommonData.Instance.LanvatorPanel1.ChangeLeftButtonDragStatus();
                CommonData.Instance.LockStatus = false;
                btnLock.BackgroundImage = EduOcxImageScanner.Properties.Resources._16;
                toolTip1.SetToolTip(btnLock, EduOcxImageScanner.Properties.Resources.LockFlag);
            }
            CommonData.Instance.Camera1.PaintSetGraphType((int)PaintToolsType.Line);
            CommonData.Instance.PaintType = (int)PaintToolsType.Line;
        }

        private void btnRect_Click(object sender, EventArgs e)
        {
            // Same unlock step, then the rectangle mode.
            if (CommonData.Instance.LockStatus)
            {
                CommonData.Instance.LanvatorPanel1.ChangeLeftButtonDragStatus();
                CommonData.Instance.LockStatus = false;
                btnLock.BackgroundImage = EduOcxImageScanner.Properties.Resources._16;
                toolTip1.SetToolTip(btnLock, EduOcxImageScanner.Properties.Resources.LockFlag);
            }
            CommonData.Instance.Camera1.PaintSetGraphType((int)PaintToolsType.Rect);
            CommonData.Instance.PaintType = (int)PaintToolsType.Rect;
        }

        private void btnOval_Click(object sender, EventArgs e)
        {
            // Same unlock step; the oval button sends the Circle mode.
            if (CommonData.Instance.LockStatus)
            {
                CommonData.Instance.LanvatorPanel1.ChangeLeftButtonDragStatus();
                CommonData.Instance.LockStatus = false;
                btnLock.BackgroundImage = EduOcxImageScanner.Properties.Resources._16;
                toolTip1.SetToolTip(btnLock, EduOcxImageScanner.Properties.Resources.LockFlag);
            }
            CommonData.Instance.Camera1.PaintSetGraphType((int)PaintToolsType.Circle);
            CommonData.Instance.PaintType = (int)PaintToolsType.Circle;
        }

        private void btnEraser_Click(object sender, EventArgs e)
        {
            // Same unlock step before the eraser mode is set.
            if (CommonData.Instance.LockStatus)
            {
                CommonData.Instance.LanvatorPanel1.ChangeLeftButtonDragStatus();
                CommonData.Instance.LockStatus = false;
                btnLock.BackgroundImage = EduOcxImageScanner.Properties.Resources._16;
                toolTip1.SetToolTip(btnLock, EduOcxImageScanner.Properties.Resources.LockFlag);
            }
            CommonData.Instance.Camera1.PaintSetGraphType((int)PaintToolsType.ClearRect);
            // The eraser width is reset to 50 each time the eraser is chosen, independent of the
            // line-size selection.
            CommonData.Instance.Camera1.PanelSetReaserThick(50);
            CommonData.Instance.PaintType = (int)PaintToolsType.ClearRect;
        }

        private void btnRedo_Click(object sender, EventArgs e)
        {
            // Same unlock step; PaintType is not changed, so the current tool stays active after
            // the undo.
            if (CommonData.Instance.LockStatus)
            {
                CommonData.Instance.LanvatorPanel1.ChangeLeftButtonDragStatus();
                CommonData.Instance.LockStatus = false;
                btnLock.BackgroundImage = EduOcxImageScanner.Properties.Resources._16;
                toolTip1.SetToolTip(btnLock, EduOcxImageScanner.Properties.Resources.LockFlag);
            }
            CommonData.Instance.Camera1.PaintUnDo();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (CommonData.Instance.LockStatus)
            {
                CommonData.Instance.LanvatorPanel1.ChangeLeftButtonDragStatus();
                CommonData.Instance.LockStatus = false;
                btnLock.BackgroundImage = EduOcxImageScanner.Properties.Resources._16;
                toolTip1.SetToolTip(btnLock, EduOcxImageScanner.Properties.Resources.LockFlag);
            }
            // Acts on whatever item is currently selected; the tool mode is left as it is.
            CommonData.Instance.Camera1.PaintDeleteSelectedItem();
        }

        private void btnClearAll_Click(object sender, EventArgs e)
        {
            if (CommonData.Instance.LockStatus)
            {
                CommonData.Instance.LanvatorPanel1.ChangeLeftButtonDragStatus();
                CommonData.Instance.LockStatus = false;
                btnLock.BackgroundImage = EduOcxImageScanner.Properties.Resources._16;
                toolTip1.SetToolTip(btnLock, EduOcxImageScanner.Properties.Resources.LockFlag);
            }
            // Clearing works by selecting every item first and then running the same delete as
            // btnDelete, so the order of these two calls matters.
            CommonData.Instance.Camera1.PaintSelectAll();
            CommonData.Instance.Camera1.PaintDeleteSelectedItem();
        }

        /// <summary>
        /// Public so other code can call it; a null sender sets red (255, 0, 0) without opening the
        /// dialog, while a button click opens the dialog.
        /// </summary>
        public void btnColor_Click(object sender, EventArgs e)
        {
            if (sender == null)
            {
                CommonData.Instance.Camera1.PaintSetLineColor(255, 0, 0);
                return;
            }
            else
            {
                // Cancelling the dialog leaves the line color unchanged.
                if (clorGraph.ShowDialog() == DialogResult.OK)
                {
                    CommonData.Instance.Camera1.PaintSetLineColor(clorGraph.Color.R, clorGraph.Color.G, clorGraph.Color.B);
                }
            }
        }

        /// <summary>
        /// Also fired when bottomForm_Load sets SelectedIndex; a parse failure or any camera
        /// exception is swallowed, so the previous thickness stays.
        /// </summary>
        public void cmbLineSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                CommonData.Instance.Camera1.PaintSetLineThick(Convert.ToInt32(cmbLineSize.Text));
            }
            catch
            {
            }
        }

        /// <summary>
        /// The designer also attaches this handler to btnLineSize.Click, so a click on that button
        /// resends the current font size; the font box is editable, and text that does not parse is
        /// ignored.
        /// </summary>
        public void cmbGraphFontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                CommonData.Instance.Camera1.PaintSetFontSize(Convert.ToInt32(cmbGraphFontSize.Text));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same unlock step as the other tool buttons, then the text mode.
        /// </summary>
        private void btnText_Click(object sender, EventArgs e)
        {
            if (CommonData.Instance.LockStatus)
            {
                CommonData.Instance.LanvatorPanel1.ChangeLeftButtonDragStatus();
                CommonData.Instance.LockStatus = false;
                btnLock.BackgroundImage = EduOcxImageScanner.Properties.Resources._16;
                toolTip1.SetToolTip(btnLock, EduOcxImageScanner.Properties.Resources.LockFlag);
            }
            CommonData.Instance.Camera1.PaintSetGraphType((int)PaintToolsType.Text);
            CommonData.Instance.PaintType = (int)PaintToolsType.Text;
        }

        public void bottomForm_Load(object sender, EventArgs e)
        {
            // Selecting an index raises SelectedIndexChanged, so these two lines also send the
            // initial thickness and font size to Camera1.
            cmbLineSize.SelectedIndex = 12;
            cmbGraphFontSize.SelectedIndex = 0;
            // Without this, Elapsed would fire on a thread-pool thread and could not safely set
            // label text.
            aTimer.SynchronizingObject = this;
            // Attached here once, so calling Load a second time would make each tick run the
            // handler twice.
            aTimer.Elapsed += new ElapsedEventHandler(TimedEvent);
            // LanguageChange is reached through the type name, so the subscription does not depend
            // on a particular rightToolSetForm instance.
            rightToolSetForm.LanguageChange += new rightToolSetForm.LanguageChangeHandler(ChangeButtonTip);
            // The toggle's return value is taken as the new lock state, so the starting state
            // depends on the panel's state before this call.
            CommonData.Instance.LockStatus = CommonData.Instance.LanvatorPanel1.ChangeLeftButtonDragStatus();
            if (CommonData.Instance.LockStatus)
            {
                // Locked shows _161 with the UnLockFlag tip; unlocked shows _16 with LockFlag, the
                // same pairing used in btnLock_Click.
                btnLock.BackgroundImage = EduOcxImageScanner.Properties.Resources._161;
                toolTip1.SetToolTip(btnLock, EduOcxImageScanner.Properties.Resources.UnLockFlag);
            }
            else
            {
                btnLock.BackgroundImage = EduOcxImageScanner.Properties.Resources._16;
                toolTip1.SetToolTip(btnLock, EduOcxImageScanner.Properties.Resources.LockFlag);
            }
            // The picture box is hidden at load; ChangeButtonTip still moves it to the origin.
            pictureBox1.Visible = false;
        }

        private void TimedEvent(object source, ElapsedEventArgs e)
        {
            if(isShowRecordTimeThreadRunning)
            {
                // Example: 3725 seconds gives hour 1, min (3725 - 3600) / 60 = 2 and sec 5, shown
                // as 01:02:05; D2 pads to two digits, and 100 or more hours show three.
                int rs = CommonData.Instance.Camera1.GetRecordSecond();
                int hour = rs / 3600;
                int min = (rs - hour * 3600) / 60;
                int sec = rs - hour * 3600 - min * 60;
                lblShowRecordTime.Text = string.Format("{0:D2}:{1:D2}:{2:D2}", hour, min, sec);
            }
            else
            {
                // With the flag cleared the label is blanked rather than left at the last time.
                lblShowRecordTime.Text = "";
            }
                                
        }

        private void btnLock_Click(object sender, EventArgs e)
        {
            // While area capture is on, the lock cannot be toggled; the cursor is reset and
            // nothing else changes.
            if (CommonData.Instance.LeftButtonAreaCapStatus)
            {
                Cursor = Cursors.Default;
                return;
            }

            // Unlike the tool buttons, the state here is taken from the toggle's return value, so
            // this button can lock as well as unlock.
            CommonData.Instance.LockStatus = CommonData.Instance.LanvatorPanel1.ChangeLeftButtonDragStatus();
            if (CommonData.Instance.LockStatus)
            {
                btnLock.BackgroundImage = EduOcxImageScanner.Properties.Resources._161;
                toolTip1.SetToolTip(btnLock, EduOcxImageScanner.Properties.Resources.UnLockFlag);
            }
            else
            {
                btnLock.BackgroundImage = EduOcxImageScanner.Properties.Resources._16;
                toolTip1.SetToolTip(btnLock, EduOcxImageScanner.Properties.Resources.LockFlag);
            }
        }

        private void btn_Record_Click(object sender, EventArgs e)
        {
            //录制视频
            string strRecordImageSize = CommonData.Instance.rightToolSetFrm.resolutionComboBox.Text;
            // Example: 640*480 splits to 640 and 480 and passes; 1024*768 is refused. Text without
            // '*' makes the index [1] throw, and non-numeric parts make Convert.ToInt32 throw.
            string[] arrStrRecordImageSize = strRecordImageSize.Split('*');

            //如果分辨率大于800*600那么禁用视频录制功能
            if (Convert.ToInt32(arrStrRecordImageSize[0]) > 800 || Convert.ToInt32(arrStrRecordImageSize[1]) > 600)
            {
                // The size check runs before the Camera1 null check, so it applies even without a
                // camera.
                MessageBox.Show(EduOcxImageScanner.Properties.Resources.ResolutionNoRecord);
                return;
            }           

            if (CommonData.Instance.Camera1 == null)
            {
                return;
            }
            // The saving path is refreshed before each start or stop, as in btnCapturing_Click.
            CommonData.Instance.SetPath();
            CommonData.Instance.Camera1.SetWorkSpace(CommonData.Instance.CustomSavingPath);
            if (flagRecord == "录制")
            {
                // If StartRecord returns false nothing changes, so the next click tries to start
                // again.
                if (CommonData.Instance.Camera1.StartRecord())
                {

                    CommonData.Instance.rightToolSetFrm.SetToolSetFormEnable(false);
                    isShowRecordTimeThreadRunning = true;
                    // 200 ms refreshes the elapsed time five times a second.
                    aTimer.Interval = 200;
                    aTimer.Enabled = true;
                    lblShowRecordTime.Text = "";
                    // Flipping the flag last means a click only switches to stop mode after a
                    // successful start.
                    flagRecord = "停止";
                    CommonData.Instance.recordStatus = true;
                }
            }
            else if (flagRecord == "停止")
            {
                // The return of StopRecord is not checked; the form always goes back to the idle
                // state.
                CommonData.Instance.Camera1.StopRecord();
                CommonData.Instance.rightToolSetFrm.SetToolSetFormEnable(true);   
                isShowRecordTimeThreadRunning = false;
                aTimer.Enabled = false;
                flagRecord = "录制";
                CommonData.Instance.recordStatus = false;
            }
        }

        /// <summary>
        /// 显示线条粗细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLineSize_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The menu opens at the mouse position relative to the pressed button; other mouse
                // buttons do nothing.
                cMenuLineSize.Show((Button)sender, new Point(e.X, e.Y));
            }
        }

        /// <summary>
        /// 显示字体大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnText_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The font-size menu shows only for the left button, but the text tool is selected
                // below for any button.
                cMenuFontSize.Show((Button)sender, new Point(e.X, e.Y));
            }
            this.btnText_Click(sender, e);
        }

        /// <summary>
        /// 改变语言 按钮的提示
        /// </summary>
        /// <param name="cultureName"></param>
        public void ChangeButtonTip(string cultureName)
        {
               // Tooltips for the buttons are reloaded from the resources of the given culture;
               // the panel, labels and picture box keep their old tips.
               ComponentResourceManager resources = Language.Language.GetResources(this, cultureName);

               toolTip1.SetToolTip(btnColor, resources.GetString("btnColor.ToolTip"));
               toolTip1.SetToolTip(btnDelete, resources.GetString("btnDelete.ToolTip"));
               toolTip1.SetToolTip(btnEraser, resources.GetString("btnEraser.ToolTip"));
               toolTip1.SetToolTip(btnLine, resources.GetString("btnLine.ToolTip"));
               toolTip1.SetToolTip(btnLineSize, resources.GetString("btnLineSize.ToolTip"));
               toolTip1.SetToolTip(btnLock, resources.GetString("btnLock.ToolTip"));
               toolTip1.SetToolTip(btnOval, resources.GetString("btnOval.ToolTip"));
               toolTip1.SetToolTip(btnPencil, resources.GetString("btnPencil.ToolTip"));
               toolTip1.SetToolTip(btnRect, resources.GetString("btnRect.ToolTip"));
               toolTip1.SetToolTip(btnSelect, resources.GetString("btnSelect.ToolTip"));
               toolTip1.SetToolTip(btnRedo, resources.GetString("btnRedo.ToolTip"));
               toolTip1.SetToolTip(btnText, resources.GetString("btnText.ToolTip"));
               toolTip1.SetToolTip(btnCapturing, resources.GetString("btnCapturing.ToolTip"));
               toolTip1.SetToolTip(btnClearAll, resources.GetString("btnClearAll.ToolTip"));
               toolTip1.SetToolTip(btn_Record, resources.GetString("btn_Record.ToolTip"));
               toolTip1.SetToolTip(btn_Capturing_MC, resources.GetString("btn_Capturing_MC.ToolTip"));

               // The buttons are laid out in one row at y 6 from x 90 in steps of 54, so btnSelect
               // is at 90 + 54 = 144 and btn_Record at 90 + 54 × 15 = 900; changing the spacing
               // means updating every line.
               this.pictureBox1.Location = new System.Drawing.Point(0, 0);                   
               this.btnLock.Location = new System.Drawing.Point(90, 6); 
               this.btnSelect.Location = new System.Drawing.Point(144, 6);
               this.btnPencil.Location = new System.Drawing.Point(198, 6);
               this.btnLine.Location = new System.Drawing.Point(252, 6);
               this.btnRect.Location = new System.Drawing.Point(306, 6);
               this.btnOval.Location = new System.Drawing.Point(360, 6);
               this.btnText.Location = new System.Drawing.Point(414, 6); 
               this.btnLineSize.Location = new System.Drawing.Point(468, 6);                  
               this.btnColor.Location = new System.Drawing.Point(522, 6);            
               this.btnEraser.Location = new System.Drawing.Point(576, 6);      
               this.btnRedo.Location = new System.Drawing.Point(630, 6);
               this.btnDelete.Location = new System.Drawing.Point(684, 6);
               this.btnClearAll.Location = new System.Drawing.Point(738, 6);
               this.btnCapturing.Location = new System.Drawing.Point(792, 6);
               this.btn_Capturing_MC.Location = new System.Drawing.Point(846, 6);
               this.btn_Record.Location = new System.Drawing.Point(900, 6);
        }
    }
}
