using System;
using System.Collections;
using System.Collections.Generic;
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

        public static string StartupPath
        {
            get { return Application.StartupPath; }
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
            Main = null;
            CommonData.hadOpened = false;
            uiThread = new Thread(() => typeof(EduMainForm).Assembly.EntryPoint.Invoke(null, null));
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.IsBackground = true;
            uiThread.Start();
            WaitUntil(() => (Main = Application.OpenForms["EduMainForm"] as EduMainForm) != null && Main.IsHandleCreated);
            WaitUntil(() => Ui(() => Main.Visible && CommonData.Instance.bottomFrm != null && CommonData.hadOpened));
        }

        /// <summary>
        /// Closes the main window as the user does; true when the program ended.
        /// </summary>
        public static bool Close()
        {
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
