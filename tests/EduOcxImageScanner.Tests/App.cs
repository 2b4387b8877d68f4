using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace EduOcxImageScanner.Tests
{
    /// <summary>
    /// Starts the program as a user does, Program.Main on a UI thread of its own, and reaches
    /// into its forms. Dialogs are read and closed from the test thread while they are open.
    /// </summary>
    internal static class App
    {
        public static EduMainForm Main;
        private static Thread uiThread;

        /// <summary>
        /// The save folder that the first start finds in defaultconfig.ini.
        /// </summary>
        public static string SaveFolder;

        public static string LanguageFile
        {
            get { return Path.Combine(Application.StartupPath, "lan", "LanguageDefine.xml"); }
        }

        /// <summary>
        /// First start only: a fresh defaultconfig.ini with a save folder and a name for the first
        /// camera's VID/PID, and French as the default language.
        /// </summary>
        private static void Prepare()
        {
            File.Delete(Path.Combine(Application.StartupPath, "defaultconfig.ini"));
            SaveFolder = NewFolder();
            CommonData.SaveConfig("FilePath", "Customizepath", SaveFolder);
            CommonData.SaveConfig("VID", "Vid1", "1E4E");
            CommonData.SaveConfig("PID", "Pid1", "0103");
            CommonData.SaveConfig("Name", "Name1", "Desk Camera");
            File.WriteAllText(LanguageFile, "<Language><DefaultLanguage>fr-FR</DefaultLanguage></Language>");
        }

        /// <summary>
        /// Runs Program.Main, unless the program is running already, and waits until the main
        /// window is up with its camera open.
        /// </summary>
        public static void Start()
        {
            if (uiThread != null && uiThread.IsAlive)
            {
                return;
            }
            if (SaveFolder == null)
            {
                Prepare();
            }
            // The windows of an earlier run are finalized now, not while the new one paints.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Main = null;
            CommonData.hadOpened = false;
            uiThread = new Thread(() => typeof(EduMainForm).Assembly.EntryPoint.Invoke(null, null));
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.IsBackground = true;
            uiThread.Start();
            WaitUntil(() => (Main = Application.OpenForms["EduMainForm"] as EduMainForm) != null && Main.IsHandleCreated);
            WaitUntil(() => Ui(() => Main.Visible && CommonData.Instance.bottomFrm != null && CommonData.hadOpened && Field<bool>(Main, "shown_raised")));
        }

        /// <summary>
        /// Closes the main window as the user does; true when the program ended.
        /// </summary>
        public static bool Close()
        {
            // A dialog left undisposed would be finalized after its owner's thread has ended,
            // which Mono does not survive.
            Ui(() => Field<Form>(CommonData.Instance.bottomFrm, "multiCaptureSetting").Dispose());
            Post(() => Main.Close());
            return uiThread.Join(10000);
        }

        public static void WaitUntil(Func<bool> condition, int milliseconds = 20000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(50);
            }
        }

        public static T Ui<T>(Func<T> func)
        {
            return (T)Main.Invoke(func);
        }

        public static void Ui(Action action)
        {
            Main.Invoke(action);
        }

        /// <summary>
        /// Runs func from a timer tick, in the UI thread's own culture as a click does: Invoke
        /// runs in the caller's culture, and a culture set there does not stay.
        /// </summary>
        public static T Queued<T>(Func<T> func)
        {
            bool done = false;
            T result = default(T);
            Ui(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 1;
                timer.Tick += (sender, e) =>
                {
                    timer.Dispose();
                    result = func();
                    done = true;
                };
                timer.Start();
            });
            WaitUntil(() => done);
            return result;
        }

        /// <summary>
        /// Starts an action on the UI thread without waiting for it, for actions that open a
        /// modal dialog.
        /// </summary>
        public static IAsyncResult Post(Action action)
        {
            return Main.BeginInvoke(action);
        }

        public static void Finish(IAsyncResult posted)
        {
            WaitUntil(() => posted.IsCompleted);
            Main.EndInvoke(posted);
        }

        /// <summary>
        /// Every form with a window, dialogs and message boxes included.
        /// </summary>
        private static List<Form> Windows()
        {
            Type hwnd = typeof(Form).Assembly.GetType("System.Windows.Forms.Hwnd");
            Hashtable windows = (Hashtable)hwnd.GetField("windows", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            lock (windows)
            {
                return windows.Values.Cast<object>()
                    .Select(w => Control.FromHandle((IntPtr)hwnd.GetProperty("Handle").GetValue(w)) as Form)
                    .Where(f => f != null && f.Visible).Distinct().ToList();
            }
        }

        /// <summary>
        /// Waits for a shown form whose type has that name.
        /// </summary>
        public static Form WaitForm(string typeName)
        {
            Form form = null;
            WaitUntil(() => (form = Ui(() => Windows().FirstOrDefault(f => f.GetType().Name == typeName))) != null);
            return form;
        }

        public static bool IsShown(string typeName)
        {
            return Ui(() => Windows().Any(f => f.GetType().Name == typeName));
        }

        /// <summary>
        /// Waits for a message box, answers it with its first button (OK or Yes) and returns its
        /// text.
        /// </summary>
        public static string AnswerMessageBox()
        {
            Form box = WaitForm("MessageBoxForm");
            string text = (string)Field(box, "msgbox_text");
            Post(() => ((Button[])Field(box, "buttons"))[0].PerformClick());
            WaitUntil(() => !IsShown("MessageBoxForm"));
            return text;
        }

        /// <summary>
        /// Runs a capture-like action that ends in a frmMessageBox preview; closes the preview
        /// and returns the path it showed.
        /// </summary>
        public static string Preview(Action action)
        {
            IAsyncResult posted = Post(action);
            Form preview = WaitForm("frmMessageBox");
            string path = Ui(() => ((Label)Field(preview, "lblPath")).Text);
            Post(() => preview.Close());
            Finish(posted);
            return path;
        }

        /// <summary>
        /// A capture with the drawing toolbar's button; returns the path its preview showed.
        /// </summary>
        public static string Capture()
        {
            return Preview(() => Field<Button>(CommonData.Instance.bottomFrm, "btnCapturing").PerformClick());
        }

        /// <summary>
        /// Reads a picture without keeping its file open.
        /// </summary>
        public static Bitmap Picture(string path)
        {
            using (MemoryStream stream = new MemoryStream(File.ReadAllBytes(path)))
            using (Image image = Image.FromStream(stream))
            {
                return new Bitmap(image);
            }
        }

        /// <summary>
        /// Chooses the main camera and its resolution in the settings pane; the camera reopens
        /// when either changes.
        /// </summary>
        public static void Camera(int device, string resolution)
        {
            ToolButton.rightToolSetForm settings = CommonData.Instance.rightToolSetFrm;
            Ui(() =>
            {
                settings.cbDeviceList.SelectedIndex = device;
                settings.resolutionComboBox.SelectedItem = resolution;
            });
        }

        /// <summary>
        /// The file of the first thumbnail in the image list.
        /// </summary>
        public static string FirstListed()
        {
            ListView list = Field<ListView>(CommonData.Instance.listViewFrm, "imageListView1");
            return Ui(() => ((Manina.Windows.Forms.ImageListViewItem)list.Items[0]).FileName);
        }

        public static ToolButton.SubCamera OpenPictureInPicture()
        {
            Click(Form<ToolButton.rightToolForm>(), "btnPictureinPicture");
            return (ToolButton.SubCamera)WaitForm("SubCamera");
        }

        public static T Form<T>() where T : Form
        {
            return Ui(() => Application.OpenForms.OfType<T>().First());
        }

        public static object Field(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null)
                {
                    return field.GetValue(target);
                }
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)Field(target, name);
        }

        /// <summary>
        /// Calls a non-public method, such as a control's OnMouseDown.
        /// </summary>
        public static void Call(object target, string name, params object[] args)
        {
            target.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        public static void Click(object form, string button)
        {
            Ui(() => Field<Button>(form, button).PerformClick());
        }

        /// <summary>
        /// A mouse drag on a control, given in its client coordinates.
        /// </summary>
        public static void Drag(Control control, MouseButtons button, int x1, int y1, int x2, int y2)
        {
            Call(control, "OnMouseDown", new MouseEventArgs(button, 1, x1, y1, 0));
            Call(control, "OnMouseMove", new MouseEventArgs(button, 0, x2, y2, 0));
            Call(control, "OnMouseUp", new MouseEventArgs(button, 1, x2, y2, 0));
        }

        public static string NewFolder()
        {
            string path = Path.Combine(Path.GetTempPath(), "eduocx-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }
    }
}
