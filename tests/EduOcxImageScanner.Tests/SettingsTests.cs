/*
 * Checks the settings form against the running program in five areas. These are switching cameras
 * and the clash with picture-in-picture, and remembering the resolution. They also cover the save
 * folder with options that reach the camera control, switching language across open forms, and the
 * picture-in-picture window's capture, rotation, recording and release of the second camera.
 * Controls are changed through App.Ui, or through App.Post when a message box or dialog would
 * block. Some tests put the shared settings back before they end.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxGarteRo;
using EduOcxImageScanner.Properties;
using EduOcxImageScanner.ToolButton;
using Xunit;

namespace EduOcxImageScanner.Tests
{
    public class SettingsTests
    {
        private static rightToolSetForm Settings
        {
            get { return CommonData.Instance.rightToolSetFrm; }
        }

        /// <summary>
        /// Reads the resolution list as it is now, for comparison with what a camera reports.
        /// </summary>
        private static string[] Resolutions()
        {
            return App.Ui(() => Settings.resolutionComboBox.Items.Cast<string>().ToArray());
        }

        [Fact]
        public void SwitchCamera_OpensTheOther_AndRefusesTheOneInPictureInPicture()
        {
            App.Start();
            App.Camera(0, "640*480");
            App.Ui(() => Settings.cbDeviceList.SelectedIndex = 1);
            // The list is replaced by device 1's own resolutions, which the control returns as one
            // string split on ';'.
            Assert.Equal(CommonData.Instance.Camera1.GetCameraPixels(1).Split(';'), Resolutions());
            Assert.Equal("DY-320B", App.Ui(() => Settings.cbDeviceList.Text));
            App.Ui(() => Settings.cbDeviceList.SelectedIndex = 0);

            SubCamera pip = App.OpenPictureInPicture();
            // Picture-in-picture opens on device 1, so the main camera may not switch to that
            // device.
            Assert.Equal(1, Settings.lastDevId2);
            // Posted because the refusal shows a message box that blocks until
            // App.AnswerMessageBox answers it. Afterwards the device selection is back at 0.
            IAsyncResult refused = App.Post(() => Settings.cbDeviceList.SelectedIndex = 1);
            Assert.Equal(Resources.CameraIsOpened, App.AnswerMessageBox());
            App.Finish(refused);
            Assert.Equal(0, App.Ui(() => Settings.cbDeviceList.SelectedIndex));
            App.Ui(() => pip.Close());
        }

        [Fact]
        public void Resolution_ReopensTheCamera_IsSaved_AndIsChosenAgainWithTheCamera()
        {
            App.Start();
            App.Camera(0, "800*600");
            // The capture has the new size, and the width and height are saved under CameraSize.
            using (var picture = App.Picture(App.Capture()))
            {
                Assert.Equal(new System.Drawing.Size(800, 600), picture.Size);
            }
            Assert.Equal("800", CommonData.GetConfig("CameraSize", "lastW", ""));
            Assert.Equal("600", CommonData.GetConfig("CameraSize", "lastH", ""));

            // The other camera lists 800*600 too, in another place: it is chosen there and back.
            App.Ui(() => Settings.cbDeviceList.SelectedIndex = 1);
            Assert.Equal("800*600", App.Ui(() => Settings.resolutionComboBox.Text));
            App.Ui(() => Settings.cbDeviceList.SelectedIndex = 0);
            Assert.Equal("800*600", App.Ui(() => Settings.resolutionComboBox.Text));
            // The saved 800*600 is chosen again on each device even though it sits at a different
            // position in each list. On device 0 it is index 2.
            Assert.Equal(2, App.Ui(() => Settings.resolutionComboBox.SelectedIndex));
        }

        [Fact]
        public void SaveOptions_TheFolderIsRemembered_TypeQualityAndFlagsReachTheCamera()
        {
            App.Start();
            string folder = App.NewFolder();
            RadioButton choose = App.Field<RadioButton>(Settings, "rb_SavingBox");
            IAsyncResult click = App.Post(() =>
            {
                // The radio button gets a mouse down and then a click. Together they open the
                // folder dialog, which blocks, hence App.Post.
                App.Call(choose, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
                choose.PerformClick();
            });
            // The dialog is found through its window named DialogForm, whose owner field holds the
            // FolderBrowserDialog.
            FolderBrowserDialog dialog = App.Field<FolderBrowserDialog>(App.WaitForm("DialogForm"), "owner");
            App.Post(() =>
            {
                dialog.SelectedPath = folder;
                // Setting the folder and calling the OK handler by reflection closes the dialog,
                // so the posted click can finish.
                App.Call(dialog, "OnClickOKButton", null, EventArgs.Empty);
            });
            App.Finish(click);
            Assert.Equal(folder, CommonData.Instance.CustomSavingPath);
            // The chosen folder becomes the current saving path and is also stored in the
            // configuration.
            Assert.Equal(folder, CommonData.GetConfig("FilePath", "Customizepath", ""));

            App.Ui(() =>
            {
                Settings.cbFileType.SelectedIndex = 3;
                Settings.cbFileQuailty.SelectedIndex = 4;
                Settings.chkAutoBlack.Checked = true;
                Settings.chkCorrection.Checked = true;
            });
            string path = App.Capture();
            AxLanvatorOcx camera = CommonData.Instance.Camera1;
            Assert.Equal(folder, Path.GetDirectoryName(path));
            Assert.EndsWith(".tif", path);
            // File type 3 gives .tif and quality index 4 hands 80 to the camera. The black-border
            // box sets autoRemoveBlackBorder and the correction box sets autoRotation.
            Assert.Equal(80, App.Field<int>(camera, "jpgQuality"));
            Assert.True(App.Field<bool>(camera, "autoRemoveBlackBorder"));
            Assert.True(App.Field<bool>(camera, "autoRotation"));

            // Reopening the camera hands each flag to the call its label names.
            App.Ui(() => Settings.chkCorrection.Checked = false);
            App.Camera(0, "800*600");
            App.Camera(0, "640*480");
            Assert.True(App.Field<bool>(camera, "autoRemoveBlackBorder"));
            Assert.False(App.Field<bool>(camera, "autoRotation"));
            // The options are put back, since later tests share the settings form.
            App.Ui(() =>
            {
                Settings.cbFileQuailty.SelectedIndex = 5;
                Settings.chkAutoBlack.Checked = false;
                Settings.chkCorrection.Checked = false;
            });
        }

        [Fact]
        public void Language_ReappliesEveryForm_ChangesTheLists_AndIsSaved()
        {
            App.Start();
            bottomForm bottom = CommonData.Instance.bottomFrm;
            Button select = App.Field<Button>(bottom, "btnSelect");
            ComboBox language = App.Field<ComboBox>(Settings, "cmbLanguage");
            // Chosen as a click does, so the UI thread keeps the language.
            App.Queued(() =>
            {
                // The button is moved and its tooltip cleared first. The checks below then show
                // that the language change lays out the form and sets the tips again.
                select.Location = new Point(0, 0);
                bottom.toolTip1.SetToolTip(select, "");
                // Colour mode index 2 must stay selected when the lists are rebuilt in the new
                // language.
                Settings.colorModeCombobox.SelectedIndex = 2;
                // Index 4 selects Chinese, which is saved as zh-CN.
                language.SelectedIndex = 4;
                return true;
            });
            Assert.Equal(4, App.Ui(() => language.SelectedIndex));
            Assert.Equal(2, App.Ui(() => Settings.colorModeCombobox.SelectedIndex));
            Assert.Equal(new Point(144, 6), App.Ui(() => select.Location));
            Assert.Equal("设置", App.Ui(() => Settings.Text));
            Assert.Equal("选择标注", App.Ui(() => bottom.toolTip1.GetToolTip(select)));
            Button lockButton = App.Field<Button>(bottom, "btnLock");
            // The lock button's tip depends on its state. The tip is read after one click and a
            // second click puts the state back, and either tip is accepted.
            string lockTip = App.Queued(() =>
            {
                lockButton.PerformClick();
                string tip = bottom.toolTip1.GetToolTip(lockButton);
                lockButton.PerformClick();
                return tip;
            });
            Assert.Contains(lockTip, new[] { "锁定：拖动画面而不是绘图", "解锁：恢复在画面上绘图" });
            Assert.Equal(new[] { "真彩", "二值化", "灰度" }, App.Ui(() => Settings.colorModeCombobox.Items.Cast<string>().ToArray()));
            Assert.Equal("中文", App.Ui(() => language.Items[4]));
            Assert.Equal("zh-CN", EduOcxImageScanner.Language.Language.ReadDefaultLanguage());

            // The file as a DataSet writes it under .NET, its row wrapped in a dataset root; every
            // open form then takes its own resources, with the saved language and with a named one.
            File.WriteAllText(App.LanguageFile, "<NewDataSet><Language><DefaultLanguage>ja-JP</DefaultLanguage></Language></NewDataSet>");
            // ReadDefaultLanguage reads the DefaultLanguage value from that file.
            Assert.Equal("ja-JP", EduOcxImageScanner.Language.Language.ReadDefaultLanguage());
            Assert.Equal("設定", App.Queued(() =>
            {
                // The overload without a culture applies the saved language, here ja-JP.
                EduOcxImageScanner.Language.Language.ChangeFormCultrue(App.Main, true);
                return Settings.Text;
            }));
            Assert.Equal("設定", App.Queued(() =>
            {
                // The title is cleared first, so the check shows that the named culture set it
                // again.
                Settings.Text = "";
                EduOcxImageScanner.Language.Language.ChangeFormCultrue(App.Main, "ja-JP", true);
                return Settings.Text;
            }));

            // Index 5 selects English, which is saved as en-US, and the colour-mode list is
            // rebuilt in English.
            App.Queued(() => language.SelectedIndex = 5);
            Assert.Equal("True color", App.Ui(() => Settings.colorModeCombobox.Items[0]));
            Assert.Equal("en-US", EduOcxImageScanner.Language.Language.ReadDefaultLanguage());
            // Colour mode goes back to index 0.
            App.Ui(() => Settings.colorModeCombobox.SelectedIndex = 0);
        }

        [Fact]
        public void PictureInPicture_NeedsTwoCameras_CapturesRotatesRecords_AndReleasesItsCamera()
        {
            App.Start();
            App.Camera(0, "640*480");
            // With only one device listed, picture-in-picture is refused with
            // Resources.NoSubCamera. The entry is added back afterwards.
            App.Ui(() => Settings.cbDeviceList.Items.RemoveAt(1));
            IAsyncResult refused = App.Post(() => App.Field<Button>(App.Form<rightToolForm>(), "btnPictureinPicture").PerformClick());
            Assert.Equal(Resources.NoSubCamera, App.AnswerMessageBox());
            App.Finish(refused);
            App.Ui(() => Settings.cbDeviceList.Items.Add("DY-320B"));

            SubCamera pip = App.OpenPictureInPicture();
            AxLanvatorOcx camera = CommonData.Instance.Camera2;
            Assert.Equal(1, Settings.lastDevId2);
            // A capture from the picture-in-picture window shows its preview and is listed at the
            // camera's 640*480.
            string path = App.Preview(() => App.Field<Button>(pip, "btnCaptureSubCamera").PerformClick());
            Assert.Equal(path, App.FirstListed());
            using (Bitmap picture = App.Picture(path))
            {
                Assert.Equal(new Size(640, 480), picture.Size);
            }
            App.Click(pip, "btnR90");
            // Each turn moves the camera's rotation field by one step. After a right turn the
            // second panel is taller than it is wide.
            Assert.Equal(1, App.Field<int>(camera, "rotation"));
            Assert.True(App.Ui(() => CommonData.Instance.LanvatorPanel2.Height > CommonData.Instance.LanvatorPanel2.Width));
            App.Click(pip, "btnL90");
            Assert.Equal(0, App.Field<int>(camera, "rotation"));

            App.Click(pip, "btn_Record");
            Assert.True(CommonData.Instance.recordStatus2);
            Label time = App.Field<Label>(pip, "lblShowRecordTime");
            App.WaitUntil(() => App.Ui(() => time.Text) == "00:00:01");
            // Closing is refused while recording.
            App.Ui(() => pip.Close());
            Assert.True(App.Ui(() => pip.Visible));
            App.Click(pip, "btn_Record");
            Assert.False(CommonData.Instance.recordStatus2);

            // A record that the camera cannot start leaves the window free to close.
            App.Ui(() => camera.CloseCamera());
            App.Click(pip, "btn_Record");
            Assert.False(CommonData.Instance.recordStatus2);

            App.Ui(() => pip.Close());
            // Closing the window releases the second camera. The shared references are cleared,
            // the device id returns to -1, and the control's frame field is null.
            Assert.Null(CommonData.Instance.Camera2);
            Assert.Null(CommonData.Instance.subCamera);
            Assert.Equal(-1, Settings.lastDevId2);
            Assert.Null(App.Field(camera, "frame"));
        }
    }
}
