/*
 * Checks application startup in two xUnit tests. One starts the program in-process through App and
 * inspects the docked panes, the camera list and how the picture fits its pane. The other copies
 * the build folder next to an empty cameras.txt, runs that copy under mono as a child process, and
 * uses xdotool to find and answer the one window it opens. TopWindows lists the visible top-level
 * window ids, and comparing the lists taken before and after launch picks out the new window.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EduOcxImageScanner.ToolButton;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace EduOcxImageScanner.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_ShowsTheFivePanesAndTheNamedCameraFitted()
        {
            App.Start();
            // The UI culture is read through App.Queued and must equal the language that
            // ReadDefaultLanguage reports.
            Assert.Equal(EduOcxImageScanner.Language.Language.ReadDefaultLanguage(), App.Queued(() => Thread.CurrentThread.CurrentUICulture.Name));
            Assert.Equal("EduMainForm", App.Main.Name);

            DockPanel dock = App.Field<DockPanel>(App.Main, "dockPanel1");
            // Panes are keyed by runtime type name, so ToDictionary throws if two docked contents
            // share a type; the lookups below depend on each pane type appearing once.
            var panes = App.Ui(() => dock.Contents.Cast<DockContent>().ToDictionary(c => c.GetType().Name, c => c));
            Assert.Equal(DockState.Document, panes["VideoForm"].DockState);
            Assert.Equal(DockState.DockLeft, panes["ListViewForm"].DockState);
            Assert.Equal(DockState.DockRight, panes["rightToolForm"].DockState);
            Assert.Equal(DockState.DockRight, panes["rightToolSetForm"].DockState);
            // Both right-hand forms dock right, but in separate panes rather than as tabs of one
            // pane.
            Assert.NotSame(panes["rightToolForm"].Pane, panes["rightToolSetForm"].Pane);
            Assert.Equal(DockState.DockBottom, panes["bottomForm"].DockState);

            // The first camera's VID/PID matches Vid1/Pid1, so it is listed under Name1.
            rightToolSetForm settings = CommonData.Instance.rightToolSetFrm;
            Assert.Equal(new[] { "Desk Camera", "DY-320B" }, App.Ui(() => settings.cbDeviceList.Items.Cast<string>().ToArray()));
            Assert.True(CommonData.hadOpened);
            // GetCameraPixels(0) yields a ';'-separated list, and the chosen resolution must be
            // one of its entries.
            Assert.Contains(App.Ui(() => settings.resolutionComboBox.Text), CommonData.Instance.Camera1.GetCameraPixels(0).Split(';'));

            // The picture fills the video pane in one direction and keeps its proportions.
            string[] size = App.Ui(() => settings.resolutionComboBox.Text).Split('*');
            Rectangle picture = App.Ui(() => CommonData.Instance.LanvatorPanel1.Bounds);
            Size pane = App.Ui(() => panes["VideoForm"].ClientSize);
            Assert.True(picture.Left >= 0 && picture.Top >= 0 && picture.Right <= pane.Width && picture.Bottom <= pane.Height, picture + " in " + pane);
            // At least one dimension must fill more than 97% of the pane; for example, a 1000x600
            // picture in a 1000x800 pane gives max(1.0, 0.75) = 1.0.
            Assert.True(Math.Max((double)picture.Width / pane.Width, (double)picture.Height / pane.Height) > 0.97, picture + " in " + pane);
            // Width over height is compared to one decimal place; "640*480" gives 1.33 on both
            // sides.
            Assert.Equal(double.Parse(size[0]) / double.Parse(size[1]), (double)picture.Width / picture.Height, 1);
        }

        [Fact]
        public void Start_WithoutCamera_SaysSoAndExits()
        {
            // A copy of the program beside an empty camera list, run as its own process.
            string folder = App.NewFolder();
            foreach (string file in Directory.GetFiles(Application.StartupPath, "*", SearchOption.AllDirectories))
            {
                // Strips the startup folder and its separator to get the relative path, so
                // /app/bin/x/y.dll becomes x/y.dll under the new folder.
                string copy = Path.Combine(folder, file.Substring(Application.StartupPath.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }
            // Overwrites any copied cameras.txt with an empty one.
            File.WriteAllText(Path.Combine(folder, "cameras.txt"), "");
            // The snapshot is taken before launch so the set difference contains only windows the
            // child opens.
            string[] before = TopWindows();
            ProcessStartInfo start = new ProcessStartInfo("mono", "EduOcxImageScanner.exe");
            start.WorkingDirectory = folder;
            // Shell execution must be off for the redirection set below to be allowed.
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            using (Process program = Process.Start(start))
            {
                // Asynchronous reads keep draining both pipes so the child cannot block on a full
                // output buffer.
                program.BeginOutputReadLine();
                program.BeginErrorReadLine();
                // Its only window is the message box; Return answers it.
                string window = null;
                // The lambda assigns the first new window id as a side effect, so window is set
                // once WaitUntil returns.
                App.WaitUntil(() => (window = TopWindows().Except(before).FirstOrDefault()) != null);
                Assert.NotEqual("EduOcxImageScanner", Xdotool("getwindowname " + window));
                // --sync waits until the window has focus before the key is sent.
                Xdotool("windowfocus --sync " + window + " key Return");
                // Mono's shutdown may spoil the exit code; the exit itself is what counts.
                Assert.True(program.WaitForExit(20000));
            }
        }

        private static string[] TopWindows()
        {
            // An empty name pattern matches every visible top-level window, and xdotool prints one
            // id per line; with no match, Trim leaves "" and the result is a single empty string.
            return Xdotool("search --maxdepth 1 --onlyvisible --name \"\"").Split('\n');
        }

        private static string Xdotool(string arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo("xdotool", arguments);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            using (Process xdotool = Process.Start(start))
            {
                // Output is read to the end before waiting, so a full pipe cannot stall the child;
                // WaitForExit then allows 20 seconds.
                string output = xdotool.StandardOutput.ReadToEnd().Trim();
                Assert.True(xdotool.WaitForExit(20000));
                return output;
            }
        }
    }
}
