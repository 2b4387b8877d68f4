/*
 * Drives the running scanner program end to end through its capture paths: a single shot, JPEG
 * quality, a merged two-camera shot, timed continuous shooting, a dragged area and recording. Each
 * test calls App.Start and changes controls on the settings form through App.Ui, so each change
 * runs on the UI thread. It then captures and checks the saved file, the top of the image list, or
 * flags on CommonData.Instance. These forms are shared through CommonData.Instance, so some tests
 * put back the settings they changed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EduOcxImageScanner.Properties;
using EduOcxImageScanner.ToolButton;
using Xunit;

namespace EduOcxImageScanner.Tests
{
    public class CaptureTests
    {
        /// <summary>
        /// The settings form is read from CommonData.Instance on each use, so a change made here is
        /// seen by any later test that uses the same instance.
        /// </summary>
        private static rightToolSetForm Settings
        {
            get { return CommonData.Instance.rightToolSetFrm; }
        }

        [Fact]
        public void Capture_SavesTheChosenTypeInTheSaveFolder_ListsAndPreviewsIt()
        {
            App.Start();
            // File-type index 2 gives a .png file, as the extension and the signature bytes
            // checked below show.
            App.Ui(() => Settings.cbFileType.SelectedIndex = 2);
            string path = App.Capture();
            Assert.Equal(Path.GetFullPath(CommonData.Instance.CustomSavingPath), Path.GetDirectoryName(path));
            Assert.EndsWith(".png", path);
            // A PNG file starts with byte 0x89 followed by the letters PNG, so this checks the
            // content and not only the name.
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, File.ReadAllBytes(path).Take(4).ToArray());
            // The newest capture is expected at the top of the image list.
            Assert.Equal(path, App.FirstListed());
        }

        [Fact]
        public void Capture_WritesJpegAtTheChosenQuality()
        {
            App.Start();
            App.Ui(() =>
            {
                // File-type index 0 gives .jpg, and quality index 0 is compared below with index
                // 18.
                Settings.cbFileType.SelectedIndex = 0;
                Settings.cbFileQuailty.SelectedIndex = 0;
            });
            string best = App.Capture();
            App.Ui(() => Settings.cbFileQuailty.SelectedIndex = 18);
            string worst = App.Capture();
            // Quality goes back to index 5 after the two shots, so the shared form does not stay
            // on index 18.
            App.Ui(() => Settings.cbFileQuailty.SelectedIndex = 5);
            Assert.EndsWith(".jpg", worst);
            // Only the ratio is checked: the index-0 file must be more than twice the size of the
            // index-18 file, for example 300 KB against less than 150 KB.
            Assert.True(new FileInfo(best).Length > 2 * new FileInfo(worst).Length);
        }

        [Fact]
        public void MergeCapture_PutsBothCamerasSideBySideInOneJpeg()
        {
            App.Start();
            // The list is emptied first, so FirstListed below can only be the merged capture.
            App.Click(CommonData.Instance.bottomFrm, "btnClearAll");
            // The merge needs the second camera open in picture-in-picture, and the finally block
            // closes it even if the capture throws.
            SubCamera pip = App.OpenPictureInPicture();
            string path;
            try
            {
                // The main camera in grey, so that its half of the merged picture has no colour.
                App.Ui(() =>
                {
                    Settings.colorModeCombobox.SelectedIndex = 2;
                    Settings.chkMerge.Checked = true;
                });
                path = App.Capture();
            }
            finally
            {
                // Merge, colour mode and the second camera are reset on the UI thread whatever
                // happened, because later tests share these settings.
                App.Ui(() =>
                {
                    Settings.chkMerge.Checked = false;
                    Settings.colorModeCombobox.SelectedIndex = 0;
                    pip.Close();
                });
            }
            Assert.Matches(@"Merge\d{6}\.jpg$", path);
            Assert.Equal(path, App.FirstListed());
            using (Bitmap merged = App.Picture(path))
            {
                // There are two halves of 500 pixels each: the main camera's half starts at x=0
                // and the second camera's half starts at x=500.
                Assert.Equal(new Size(1000, 500), merged.Size);
                Assert.True(MostColour(merged, 0) < 40);
                Assert.True(MostColour(merged, 500) > 100);
            }
        }

        /// <summary>
        /// Returns the largest spread between a pixel's highest and lowest channel within the
        /// 500-pixel-wide strip that starts at left, sampling every fifth column and row. A grey
        /// pixel such as (120,120,120) gives 0 and (200,50,50) gives 150, so a low result means the
        /// strip has no colour.
        /// </summary>
        private static int MostColour(Bitmap picture, int left)
        {
            int most = 0;
            for (int x = left; x < left + 500; x += 5)
            {
                for (int y = 0; y < picture.Height; y += 5)
                {
                    Color c = picture.GetPixel(x, y);
                    most = Math.Max(most, Math.Max(c.R, Math.Max(c.G, c.B)) - Math.Min(c.R, Math.Min(c.G, c.B)));
                }
            }
            return most;
        }

        [Fact]
        public void ContinuousCapture_ShootsEachIntervalWithoutPreview_PauseKeepsTheRest()
        {
            App.Start();
            bottomForm bottom = CommonData.Instance.bottomFrm;
            ListView list = App.Field<ListView>(CommonData.Instance.listViewFrm, "imageListView1");
            int listed = App.Ui(() => list.Items.Count);
            // Posted rather than run through App.Ui, because the click opens the
            // continuous-capture setting window and returns only once that window closes, which
            // App.Finish waits for at the end.
            IAsyncResult dialog = App.Post(() => App.Field<Button>(bottom, "btn_Capturing_MC").PerformClick());
            Form setting = App.WaitForm("MultiCaptureSetting");
            App.Ui(() =>
            {
                // The test chooses total index 2 and interval index 0. After two shots the label
                // reports three remaining, so this run holds five.
                App.Field<ComboBox>(setting, "cbTotalImages").SelectedIndex = 2;
                App.Field<ComboBox>(setting, "cbImterval").SelectedIndex = 0;
                App.Field<Button>(setting, "btnStart").PerformClick();
            });
            // Waits until exactly two new captures are listed, then checks that no frmMessageBox
            // window appeared during the run.
            App.WaitUntil(() => App.Ui(() => list.Items.Count) == listed + 2);
            Assert.False(App.IsShown("frmMessageBox"));

            // Pause: the next tick ends the run and the remaining three stay for Start.
            App.Click(setting, "btnPause");
            // btnStart becoming enabled again marks the end of the paused run.
            App.WaitUntil(() => App.Ui(() => App.Field<Button>(setting, "btnStart").Enabled));
            Assert.Equal("3", App.Ui(() => App.Field<Label>(setting, "lbl_TotalImages").Text));
            App.Click(setting, "btnStart");
            // One more shot is listed after the restart, before Stop is pressed.
            App.WaitUntil(() => App.Ui(() => list.Items.Count) == listed + 3);

            // Stop and Close before the next tick end the run; a capture shows its preview again.
            App.Click(setting, "btnStop");
            App.Click(setting, "btnClose");
            App.Finish(dialog);
            // The bottom form's multi-capture flag is cleared once the window is gone, and no
            // further shot was listed after Stop.
            Assert.False(App.Field<bool>(bottom, "isMutilCaptrueing"));
            Assert.Equal(listed + 3, App.Ui(() => list.Items.Count));
            // An ordinary capture afterwards lands at the top of the list.
            Assert.Equal(App.Capture(), App.FirstListed());
        }

        [Fact]
        public void AreaCapture_SavesTheDraggedRectangleInPicturePixels()
        {
            App.Start();
            LanvatorPanel panel = CommonData.Instance.LanvatorPanel1;
            App.Ui(() =>
            {
                // File-type index 1 gives .bmp. A panel scale of 0.5 means each panel pixel covers
                // two picture pixels.
                Settings.cbFileType.SelectedIndex = 1;
                panel.ScalWindow(0.5);
            });

            // The area button arms one left-button shot, with its preview.
            App.Click(App.Form<rightToolForm>(), "btn_Capturing_DA");
            Assert.True(CommonData.Instance.LeftButtonAreaCapStatus);
            // The drag from (10,20) to (110,70) covers 100 by 50 panel pixels, which at scale 0.5
            // becomes 200 by 100 in the saved picture. The shot also clears the armed flag.
            string left = App.Preview(() => App.Drag(panel, MouseButtons.Left, 10, 20, 110, 70));
            Assert.False(CommonData.Instance.LeftButtonAreaCapStatus);
            Assert.EndsWith(".bmp", left);
            Assert.Equal(left, App.FirstListed());
            using (Bitmap picture = App.Picture(left))
            {
                Assert.Equal(new Size(200, 100), picture.Size);
            }

            // A right-button drag captures at any time, without a preview.
            App.Ui(() => App.Drag(panel, MouseButtons.Right, 0, 0, 50, 25));
            // The right drag from (0,0) to (50,25) covers 50 by 25 panel pixels, so the picture is
            // 100 by 50, listed on top as a new file.
            string right = App.FirstListed();
            Assert.NotEqual(left, right);
            using (Bitmap picture = App.Picture(right))
            {
                Assert.Equal(new Size(100, 50), picture.Size);
            }
            // Puts the panel back to full-screen scale.
            App.Ui(() => panel.FullScreen());
        }

        [Fact]
        public void Record_IsRefusedAbove800x600_ElseTimesItLocksSettingsAndBlocksClosing()
        {
            App.Start();
            bottomForm bottom = CommonData.Instance.bottomFrm;
            // 1600*1200 is above 800*600, so the record click shows Resources.ResolutionNoRecord.
            // The click is posted because the message box blocks until answered.
            App.Camera(0, "1600*1200");
            IAsyncResult refused = App.Post(() => App.Field<Button>(bottom, "btn_Record").PerformClick());
            Assert.Equal(Resources.ResolutionNoRecord, App.AnswerMessageBox());
            App.Finish(refused);
            Assert.False(CommonData.Instance.recordStatus);

            App.Camera(0, "640*480");
            // At 640*480 recording starts, the settings panel is disabled and the timer label
            // counts up.
            App.Click(bottom, "btn_Record");
            Assert.True(CommonData.Instance.recordStatus);
            Assert.False(App.Ui(() => Settings.pnlLeft.Enabled));
            Label time = App.Field<Label>(bottom, "lblShowRecordTime");
            App.WaitUntil(() => App.Ui(() => time.Text) == "00:00:01");
            // Closing the main window while recording is refused, so the window stays visible.
            App.Ui(() => App.Main.Close());
            Assert.True(App.Ui(() => App.Main.Visible));

            // A second click stops recording and enables the settings panel again.
            App.Click(bottom, "btn_Record");
            Assert.False(CommonData.Instance.recordStatus);
            Assert.True(App.Ui(() => Settings.pnlLeft.Enabled));
        }
    }
}
