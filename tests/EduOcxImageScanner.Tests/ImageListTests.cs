/*
 * Exercises the image list's commands on two fresh PNG captures. A double click opens the file
 * with the system opener, and Remove takes selected items off the list only. Delete removes the
 * files from disk after a confirmation, and Clear empties the list. The opener is replaced by a
 * shell script placed first on PATH, so the test needs a POSIX shell and chmod.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EduOcxImageScanner.Properties;
using EduOcxImageScanner.ToolButton;
using Xunit;

namespace EduOcxImageScanner.Tests
{
    public class ImageListTests
    {
        [Fact]
        public void DoubleClickOpensTheFile_RemoveTakesItOff_DeleteRemovesTheFile_ClearEmpties()
        {
            App.Start();
            App.Ui(() => CommonData.Instance.rightToolSetFrm.cbFileType.SelectedIndex = 2);
            string first = App.Capture();
            string second = App.Capture();
            ListViewForm form = CommonData.Instance.listViewFrm;
            ListView list = App.Field<ListView>(form, "imageListView1");

            // The system's opener, here a script first on PATH that notes what it was given.
            string bin = App.NewFolder();
            // The script writes its first argument to opened.txt, which the test polls to learn
            // which file was opened.
            string opened = Path.Combine(bin, "opened.txt");
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + opened + "\n");
            Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            // Prepended so this script is found before any other xdg-open. PATH stays changed for
            // the rest of the process.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
            IAsyncResult open = App.Post(() =>
            {
                ListViewItem item = list.Items[0];
                item.Selected = true;
                Rectangle bounds = item.Bounds;
                // Invokes the list's protected OnMouseDoubleClick with a left double click at the
                // centre of the top item. The top item is the newest capture, hence the wait for
                // the second path.
                App.Call(list, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2, 0));
            });
            App.WaitUntil(() => File.Exists(opened) && File.ReadAllText(opened).Trim() == second);
            App.Finish(open);

            // Each command takes every selected item, here the two captures.
            int listed = App.Ui(() => list.Items.Count);
            // Item 0 is still selected from the double click, so both captures are now selected.
            App.Ui(() => list.Items[1].Selected = true);
            App.Ui(() => App.Field<ToolStripMenuItem>(form, "deleteToolStripMenuItem").PerformClick());
            Assert.Equal(listed - 2, App.Ui(() => list.Items.Count));
            // Remove leaves both files on disk.
            Assert.True(File.Exists(first) && File.Exists(second));

            App.Ui(() =>
            {
                form.InsertImageToListView(first);
                form.InsertImageToListView(second);
                list.Items[0].Selected = list.Items[1].Selected = true;
            });
            // Delete asks for confirmation with Resources.Delete before removing the files, so the
            // click is posted and the message box is answered.
            IAsyncResult delete = App.Post(() => App.Field<ToolStripMenuItem>(form, "toolStripMenuItem1").PerformClick());
            Assert.Equal(Resources.Delete, App.AnswerMessageBox());
            App.Finish(delete);
            Assert.False(File.Exists(first) || File.Exists(second));
            // The two reinserted items are gone again, so the count is back to two below the
            // starting number.
            Assert.Equal(listed - 2, App.Ui(() => list.Items.Count));

            App.Ui(() => App.Field<ToolStripMenuItem>(form, "clearToolStripMenuItem").PerformClick());
            Assert.Equal(0, App.Ui(() => list.Items.Count));
        }
    }
}
