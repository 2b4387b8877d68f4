/*
 * Runs the tool window that is docked on the right and holds the scan settings: the save folder,
 * the camera device, the resolution, the colour mode, the file type, the quality and the language.
 * Load finds the save folder and fills the device list. Selecting a device then starts a chain:
 * the device handler fills the resolution list, and selecting a resolution opens the camera at
 * that size. Opening the camera pushes display, paint, image and folder settings into the shared
 * CommonData.Instance camera and panel. The chosen folder and the last width and height are
 * written back through CommonData.SaveConfig. Switching the language relabels both lists and tells
 * every open form and each LanguageChange subscriber.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace EduOcxImageScanner.ToolButton
{
    public partial class rightToolSetForm : ToolWindow
    {
        /// <summary>
        /// -1 means no device has been chosen yet, so the first real selection always passes the
        /// check in cbDeviceList_SelectedIndexChanged.
        /// </summary>
        public int lastDevId = -1;
        /// <summary>
        /// cbDeviceList_SelectedIndexChanged refuses a selection equal to this index, shows a
        /// message and returns to lastDevId.
        /// </summary>
        public int lastDevId2 = -1;
        /// <summary>
        /// Handle returned by OpenCamera for the current device and size; only a value above zero
        /// is taken as an open camera.
        /// </summary>
        private int hCamera;
        public delegate void LanguageChangeHandler(string cultureInfoName);//改变语言
        /// <summary>
        /// 改变语言
        /// </summary>
        public static event LanguageChangeHandler LanguageChange;
        public rightToolSetForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set to "click" by a left mouse-down on rb_SavingBox and cleared by its Click handler, so
        /// the folder dialog opens only for a click that follows a left-button press. A Click
        /// without that press does nothing.
        /// </summary>
        string CustomSavingPathFlag = "";
        /// <summary>
        /// The save folder is resolved before the device is selected, because selecting a device
        /// ends in SetWorkSpace(CustomSavingPath) when the camera opens.
        /// </summary>
        private void rightToolSetForm_Load(object sender, EventArgs e)
        {
            //取出设置保存 路径
            string customsave = CommonData.GetConfig("FilePath", "Customizepath", Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            // The configured folder, which defaults to the user's Personal folder, is used only if
            // it exists. Otherwise an "image" folder beside the executable is created if needed
            // and stored in config, so the next start finds a folder that exists.
            if (System.IO.Directory.Exists(customsave))
            {
                CommonData.Instance.CustomSavingPath = customsave;
            }
            else
            {
                string path = Application.StartupPath + "\\image";
                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }
                CommonData.Instance.CustomSavingPath = path;
                CommonData.SaveConfig("FilePath", "Customizepath", CommonData.Instance.CustomSavingPath);
            }
            // The radio button's tooltip shows the folder images are saved to.
            toolTip1.SetToolTip(this.rb_SavingBox, CommonData.Instance.CustomSavingPath);

            int initNum = 0;
            int num = CommonData.Instance.Camera1.GetCameraCount();//获取视频设备个数
            // With no camera, a message is shown and Environment.Exit(0) ends the whole process
            // from inside Load.
            if (num < 1)
            {
                MessageBox.Show(EduOcxImageScanner.Properties.Resources.NoCameraDevice);
                Environment.Exit(0);
            }
            for (int i = 0; i < num; ++i)
            {
                string cameraName = CommonData.Instance.Camera1.GetCameraName(i);
                string cameraGuid = CommonData.Instance.Camera1.GetCameraGuid(i);
                // The GUID is uppercased so that the pattern's uppercase "VID_" and "PID_" match.
                // Each lazy group takes the text up to the next '&'; for example
                // "…VID_1234&PID_ABCD&…" gives vid "1234" and pid "ABCD".
                cameraGuid = cameraGuid.ToUpper();
                System.Text.RegularExpressions.MatchCollection matches = System.Text.RegularExpressions.Regex.Matches(cameraGuid, @"VID_(.+?)\&PID_(.+?)\&");
                // Renaming by VID and PID happens only when the pattern matches exactly once.
                if (matches.Count == 1 && matches[0].Groups.Count == 3)
                {
                    string vid = matches[0].Groups[1].Value;
                    string pid = matches[0].Groups[2].Value;
                    string vid1 = CommonData.GetConfig("VID", "Vid1", "");
                    string pid1 = CommonData.GetConfig("PID", "Pid1", "");
                    string name1 = CommonData.GetConfig("Name", "Name1", "");
                    string vid2 = CommonData.GetConfig("VID", "Vid2", "");
                    string pid2 = CommonData.GetConfig("PID", "Pid2", "");
                    string name2 = CommonData.GetConfig("Name", "Name2", "");
                    // A camera whose VID and PID pair matches the first configured pair gets
                    // Name1; otherwise a match with the second pair gets Name2. Any other camera
                    // keeps its driver name.
                    if (vid == vid1 && pid == pid1)
                    {
                        cameraName = name1;
                    }
                    else if (vid == vid2 && pid == pid2)
                    {
                        cameraName = name2;
                    }
                }
                else if(CommonData.Instance.Camera1.GetCameraGuid(i) == CommonData.GetConfig("Device", "DeviceGUID",""))
                {
                    initNum = i;
                }
                cbDeviceList.Items.Add(cameraName);
            }
            // The first listed name equal to Name1 overrides initNum. For example, with items
            // "CamA" and the Name1 text, initNum becomes 1 whatever the GUID check chose.
            if (cbDeviceList.Items.Count > 0)
            {
                for (int i = 0; i < cbDeviceList.Items.Count; i++)
                {
                    if (CommonData.GetConfig("Name", "Name1", "") == cbDeviceList.Items[i].ToString())
                    {
                        initNum = i;
                        break;
                    }
                }
                // Assigning the index raises cbDeviceList_SelectedIndexChanged, which fills the
                // resolutions and, through their handler, opens the camera.
                cbDeviceList.SelectedIndex = initNum;
            }
            
            // The stored indexes are parsed with Convert.ToInt32, so a non-numeric config value
            // throws. The defaults are colour mode 0, quality index 5 and file type 0.
            colorModeCombobox.SelectedIndex = Convert.ToInt32(CommonData.GetConfig("ColorMode", "ColorMode", "0"));
            cbFileQuailty.SelectedIndex = Convert.ToInt32(CommonData.GetConfig("FileQuailty", "FileQuailtyNumber", "5"));
            cbFileType.SelectedIndex = Convert.ToInt32(CommonData.GetConfig("FileType", "FileTypeID", "0"));

            // The colour list is left at index 0. If the stored mode was different, its handler
            // has already sent that mode once, and this assignment sends mode 0.
            colorModeCombobox.SelectedIndex = 0;
        }

        private void cbDeviceList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting SelectedIndex back to lastDevId below raises this handler again; because
            // lastDevId already holds that index, the re-entry returns here and does nothing.
            if (lastDevId == cbDeviceList.SelectedIndex)
            {
                return;
            }
            // The refused index is put back to lastDevId. The nested call that follows stops at
            // the first check, as noted above.
            if (cbDeviceList.SelectedIndex == lastDevId2)
            {
                MessageBox.Show(EduOcxImageScanner.Properties.Resources.CameraIsOpened);
                cbDeviceList.SelectedIndex = lastDevId;
                return;
            }
            // The new device index is recorded before the camera is queried, so a later
            // re-selection of the same index is ignored.
            lastDevId = cbDeviceList.SelectedIndex;
            string pixels = CommonData.Instance.Camera1.GetCameraPixels(cbDeviceList.SelectedIndex);

            // Resolutions come as "W*H" entries joined by ';'. For example "1600*1200;640*480"
            // gives size = {"1600","1200"} for the first entry. An entry without '*' has no size[1].
            string[] strArr = pixels.Split(';');
            resolutionComboBox.Items.Clear();
            int indexCompare = -1;
            // The resolution matching the last saved width and height is preferred; with nothing
            // saved, 1600 by 1200 is looked for.
            string lastW = CommonData.GetConfig("CameraSize", "lastW", "1600");
            string lastH = CommonData.GetConfig("CameraSize", "lastH", "1200");
            for (int i = 0; i < strArr.Length; i++)
            {
                resolutionComboBox.Items.Add(strArr[i]);
                string[] size = strArr[i].Split('*');
                if (size[0] == lastW && size[1] == lastH)
                {
                    indexCompare = i;
                }
            }
            // Without a match the last entry is taken. For example, "1600*1200;640*480" with a
            // saved size of 800 by 600 selects index 1, "640*480".
            if (indexCompare == -1)
            {
                indexCompare = resolutionComboBox.Items.Count - 1;
            }
            // This assignment raises resolutionComboBox_SelectedIndexChanged, which opens the
            // camera at that size.
            resolutionComboBox.SelectedIndex = indexCompare;
        }

        private void resolutionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The entry text is split on '*'. Width and height are saved before the camera check,
            // so they persist even when the open fails.
            string[] strArray = resolutionComboBox.Text.Split('*');
            CommonData.SaveConfig("CameraSize", "lastW", strArray[0]);
            CommonData.SaveConfig("CameraSize", "lastH", strArray[1]);

            // A camera that has gone missing ends the process in the same way as Load does.
            if (!CommonData.Instance.Camera1.IfCameraExists())
            {
                MessageBox.Show(EduOcxImageScanner.Properties.Resources.NoCameraDevice);//没发现设备，无法开摄像！
                Environment.Exit(0);
            }
            // Opens the selected device at the chosen width and height, parsed from the entry
            // text.
            hCamera = CommonData.Instance.Camera1.OpenCamera(cbDeviceList.SelectedIndex, Convert.ToInt32(strArray[0]), Convert.ToInt32(strArray[1]));

            if (hCamera > 0)
            {
                // On success the camera draws into the panel's window handle, and the panel starts
                // at scale 1.0 with the resolution as its base size.
                CommonData.hadOpened = true;
                CommonData.Instance.Camera1.Display((int)CommonData.Instance.LanvatorPanel1.Handle);
                CommonData.Instance.LanvatorPanel1.SetScal(1.0);
                CommonData.Instance.LanvatorPanel1.SetBaseSize(Convert.ToInt32(strArray[0]), Convert.ToInt32(strArray[1]));
                // Colour mode and file type go back to index 0; each raises its handler if the
                // index changed. Annotation lines are then set to red with thickness 8.
                colorModeCombobox.SelectedIndex = 0;
                cbFileType.SelectedIndex = 0;
                CommonData.Instance.Camera1.PaintSetLineColor(255, 0, 0);
                CommonData.Instance.Camera1.PaintSetLineThick(8);
                CommonData.Instance.Camera1.SetImageType(cbFileType.Text);
                // An empty quality text sends 75; otherwise the text is parsed as an integer, so
                // the quality items must be plain numbers.
                if (cbFileQuailty.Text == "")
                {
                    CommonData.Instance.Camera1.SetJpgImageQuality(75);
                }
                else
                {
                    CommonData.Instance.Camera1.SetJpgImageQuality(Convert.ToInt32(cbFileQuailty.Text));
                }
                // The camera's workspace is the folder resolved in Load or picked in the dialog.
                CommonData.Instance.SetPath();
                CommonData.Instance.Camera1.SetWorkSpace(CommonData.Instance.CustomSavingPath);
                CommonData.Instance.Camera1.SetAutoRotation(chkCorrection.Checked);
                CommonData.Instance.Camera1.SetAutoRemoveBlackBorder(chkAutoBlack.Checked);
                CommonData.Instance.LanvatorPanel1.FullScreen();

                // bottomFrm can be null when the camera opens before that window exists. When it
                // is present, its handlers are called with null arguments so that its line size,
                // font size, colour and paint type are applied to the newly opened camera.
                if (CommonData.Instance.bottomFrm != null)
                {
                    CommonData.Instance.bottomFrm.cmbLineSize_SelectedIndexChanged(null, null);
                    CommonData.Instance.bottomFrm.cmbGraphFontSize_SelectedIndexChanged(null, null);
                    CommonData.Instance.bottomFrm.btnColor_Click(null, null);
                    CommonData.Instance.Camera1.PaintSetGraphType(CommonData.Instance.PaintType);
                }
            }
        }

        private void rb_SavingBox_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// The folder dialog runs only when the preceding mouse-down set the flag, and the flag is
        /// cleared first so each press opens it at most once.
        /// </summary>
        private void rb_SavingBox_Click(object sender, EventArgs e)
        {
            if (CustomSavingPathFlag == "click")
            {
                CustomSavingPathFlag = "";
                cbFileType.Focus();
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                FolderBrowserDialog folderSelect = new FolderBrowserDialog();
                // The in-memory path is reset to the default before the dialog. If the dialog is
                // cancelled, the folder in use before it is taken again.
                string customSavingPath = CommonData.Instance.CustomSavingPath;
                CommonData.Instance.CustomSavingPath = CommonData.Instance.DefaultSavingPath;//c#软件 默认路径
                if (folderSelect.ShowDialog() == DialogResult.OK)
                {
                    // Only a confirmed choice is written to config and becomes the tooltip text.
                    CommonData.Instance.CustomSavingPath = folderSelect.SelectedPath;
                    CommonData.SaveConfig("FilePath", "Customizepath", CommonData.Instance.CustomSavingPath);
                }
                else
                {
                    CommonData.Instance.CustomSavingPath = customSavingPath;
                }
                toolTip1.SetToolTip(this.rb_SavingBox, CommonData.Instance.CustomSavingPath);
                folderSelect.Dispose();
            }
        }

        private void rb_SavingBox_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button arms the folder dialog.
            if (e.Button == MouseButtons.Left)
            {
                CustomSavingPathFlag = "click";
            }
        }

        /// <summary>
        /// Enables or disables every settings control at once through their shared panel.
        /// </summary>
        public void SetToolSetFormEnable(bool tfFlag)
        {
            this.pnlLeft.Enabled = tfFlag;
        }
        private void colorModeCombobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The item index itself is passed as the colour mode, so the item order in every
            // language must stay 0, 1, 2 for the same modes.
            CommonData.Instance.Camera1.SetColorMode(colorModeCombobox.SelectedIndex);
        }

        
        public void ChangeComboxItem(string cultureInfoName)
        {
        }

        /// <summary>
        /// The selected index is turned into text and matched against "0" to "7". Each case picks a
        /// culture name and refills both lists in that language. Any other index, such as -1, takes
        /// the current thread's culture and leaves the lists as they are.
        /// </summary>
        private void cmbLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            string cultureInfoName = string.Empty;//文化名称
            string sel = cmbLanguage.SelectedIndex.ToString();
            // Captured before the refill, because clearing the colour list drops its selection.
            int colorMode = colorModeCombobox.SelectedIndex;
            switch (sel)
            {
                case "0":
                    cultureInfoName = "es-ES";
                    // Every case adds the languages in the same order, so an index means the same
                    // language whatever the labels. This lets the saved index be selected again
                    // after the refill.
                    cmbLanguage.Items.Clear();
                    cmbLanguage.Items.Add("Spanish");
                    cmbLanguage.Items.Add("Catalan");
                    cmbLanguage.Items.Add("Gallego");
                    cmbLanguage.Items.Add("Basque");
                    cmbLanguage.Items.Add("Chinese");
                    cmbLanguage.Items.Add("English");
                    cmbLanguage.Items.Add("Japonés");
                    cmbLanguage.Items.Add("Français");
                    colorModeCombobox.Items.Clear();
                    colorModeCombobox.Items.Add("Color verdadero");
                    colorModeCombobox.Items.Add("Silueta");
                    colorModeCombobox.Items.Add("Blanco y negro");
                    break;
                case "1":
                    cultureInfoName = "ca-ES";
                    cmbLanguage.Items.Clear();
                    cmbLanguage.Items.Add("Spanish");
                    cmbLanguage.Items.Add("Catalan");
                    cmbLanguage.Items.Add("Gallego");
                    cmbLanguage.Items.Add("Basque");
                    cmbLanguage.Items.Add("Chinese");
                    cmbLanguage.Items.Add("English");
                    cmbLanguage.Items.Add("Japonès");
                    cmbLanguage.Items.Add("Français");
                    colorModeCombobox.Items.Clear();
                    colorModeCombobox.Items.Add("El color veritable");
                    colorModeCombobox.Items.Add("Silueta");
                    colorModeCombobox.Items.Add("Blanc i Negre");
                    break;
                case "2":
                    cultureInfoName = "gl-ES";
                    cmbLanguage.Items.Clear();
                    cmbLanguage.Items.Add("Spanish");
                    cmbLanguage.Items.Add("Catalan");
                    cmbLanguage.Items.Add("Gallego");
                    cmbLanguage.Items.Add("Basque");
                    cmbLanguage.Items.Add("Chinese");
                    cmbLanguage.Items.Add("English");
                    cmbLanguage.Items.Add("Xaponés");
                    cmbLanguage.Items.Add("Français");
                    colorModeCombobox.Items.Clear();
                    colorModeCombobox.Items.Add("Cor verdadeira");
                    colorModeCombobox.Items.Add("Silueta");
                    colorModeCombobox.Items.Add("Blanco y negro");
                    break;
                case "3":
                    cultureInfoName = "eu-ES";
                    cmbLanguage.Items.Clear();
                    cmbLanguage.Items.Add("Spanish");
                    cmbLanguage.Items.Add("Catalan");
                    cmbLanguage.Items.Add("Gallego");
                    cmbLanguage.Items.Add("Basque");
                    cmbLanguage.Items.Add("Chinese");
                    cmbLanguage.Items.Add("English");
                    cmbLanguage.Items.Add("Japoniako");
                    cmbLanguage.Items.Add("Français");
                    colorModeCombobox.Items.Clear();
                    colorModeCombobox.Items.Add("True kolore");
                    colorModeCombobox.Items.Add("Silueta");
                    colorModeCombobox.Items.Add("Blanco y Negro");
                    break;
                case "4":
                    cultureInfoName = "zh-CN";
                    cmbLanguage.Items.Clear();
                    cmbLanguage.Items.Add("西班牙");
                    cmbLanguage.Items.Add("加泰罗尼亚");
                    cmbLanguage.Items.Add("加利西亚");
                    cmbLanguage.Items.Add("巴斯克");
                    cmbLanguage.Items.Add("中文");
                    cmbLanguage.Items.Add("英语");
                    cmbLanguage.Items.Add("日语");
                    cmbLanguage.Items.Add("法语");
                    colorModeCombobox.Items.Clear();
                    colorModeCombobox.Items.Add("真彩");
                    colorModeCombobox.Items.Add("二值化");
                    colorModeCombobox.Items.Add("灰度");
                    break;
                case "5":
                    cultureInfoName = "en-US";
                    cmbLanguage.Items.Clear();
                    cmbLanguage.Items.Add("Spanish");
                    cmbLanguage.Items.Add("Catalan");
                    cmbLanguage.Items.Add("Gallego");
                    cmbLanguage.Items.Add("Basque");
                    cmbLanguage.Items.Add("Chinese");
                    cmbLanguage.Items.Add("English");
                    cmbLanguage.Items.Add("Japanese");
                    cmbLanguage.Items.Add("French");
                    colorModeCombobox.Items.Clear();
                    colorModeCombobox.Items.Add("True color");
                    colorModeCombobox.Items.Add("Silhouette");
                    colorModeCombobox.Items.Add("Black and White");
                    break;
                case "6":
                    cultureInfoName = "ja-JP";
                    cmbLanguage.Items.Clear();
                    cmbLanguage.Items.Add("スペイン語");
                    cmbLanguage.Items.Add("カタールニア");
                    cmbLanguage.Items.Add("ガリシア");
                    cmbLanguage.Items.Add("バスク");
                    cmbLanguage.Items.Add("中国語");
                    cmbLanguage.Items.Add("英語");
                    cmbLanguage.Items.Add("日本語");
                    cmbLanguage.Items.Add("フランス語");
                    colorModeCombobox.Items.Clear();
                    colorModeCombobox.Items.Add("トゥルーカラー");
                    colorModeCombobox.Items.Add("2値化");
                    colorModeCombobox.Items.Add("グレースケール");
                    break;
                case "7":
                    cultureInfoName = "fr-FR";
                    cmbLanguage.Items.Clear();
                    cmbLanguage.Items.Add("Espagnol");
                    cmbLanguage.Items.Add("Catalan");
                    cmbLanguage.Items.Add("Gallego");
                    cmbLanguage.Items.Add("Basque");
                    cmbLanguage.Items.Add("Chinois");
                    cmbLanguage.Items.Add("English");
                    cmbLanguage.Items.Add("Japoniako");
                    cmbLanguage.Items.Add("Français");
                    colorModeCombobox.Items.Clear();
                    colorModeCombobox.Items.Add("Vraie couleur");
                    colorModeCombobox.Items.Add("Contour");
                    colorModeCombobox.Items.Add("Noir/Blanc");
                    break;
                default:
                    cultureInfoName = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
                    break;
            }

            // Every open form is expected to implement Language.ILanguage; the cast throws
            // InvalidCastException for a form that does not.
            foreach (Form item in Application.OpenForms)
            {
                ((Language.ILanguage)item).ChangeFormCultrue(cultureInfoName);
            }
            // Subscribers are told only after the open forms have switched.
            if (LanguageChange != null)
            {
                LanguageChange(cultureInfoName);//发送文化名称的值
            }
            // Both lists were refilled, so their choices are shown again; the language is set
            // with this handler unhooked, so that it does not run again.
            colorModeCombobox.SelectedIndex = colorMode;
            cmbLanguage.SelectedIndexChanged -= cmbLanguage_SelectedIndexChanged;
            cmbLanguage.SelectedIndex = Convert.ToInt32(sel);
            cmbLanguage.SelectedIndexChanged += cmbLanguage_SelectedIndexChanged;
        }     

    }
}
