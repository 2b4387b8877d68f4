/*
 * Drives the running program's annotation tools and checks the drawn marks in real captures. Each
 * test first resets the shared program through Prepare, then picks a toolbar tool, sends mouse
 * events straight to the drawing panel and captures a picture. It then tests chosen pixels for
 * red. The panel shows the picture at half size, so a panel point (x, y) lands at picture point
 * (2x, 2y). App.Start returns at once while the program is still running, so tests share its state
 * and must not rely on each other's leftovers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EduOcxImageScanner.Properties;
using EduOcxImageScanner.ToolButton;
using Xunit;

namespace EduOcxImageScanner.Tests
{
    public class AnnotateTests
    {
        /// <summary>
        /// Drags and mouse events below are given in this panel's client coordinates.
        /// </summary>
        private static LanvatorPanel Panel
        {
            get { return CommonData.Instance.LanvatorPanel1; }
        }

        private static bottomForm Bottom
        {
            get { return CommonData.Instance.bottomFrm; }
        }

        /// <summary>
        /// The main camera at 640x480 shown at half size, png captures, no marks.
        /// </summary>
        private static void Prepare()
        {
            // Start must come first, since Ui and Click invoke on the main form it finds.
            App.Start();
            App.Camera(0, "640*480");
            // Marks from an earlier test remain on the running program, so they are cleared here.
            App.Click(Bottom, "btnClearAll");
            App.Ui(() =>
            {
                CommonData.Instance.rightToolSetFrm.cbFileType.SelectedIndex = 2;
                Panel.ScalWindow(0.5);
            });
        }

        /// <summary>
        /// A lenient threshold, so blended edge pixels still count: (255, 0, 0) is red, while (200,
        /// 100, 100) is not because G reaches 90.
        /// </summary>
        private static bool IsRed(Color c)
        {
            return c.R > 180 && c.G < 90 && c.B < 90;
        }

        private static void Draw(string tool, int x1, int y1, int x2, int y2)
        {
            // The tool is chosen first; Drag then sends one down, one move and one up at the end
            // point.
            App.Click(Bottom, tool);
            App.Ui(() => App.Drag(Panel, MouseButtons.Left, x1, y1, x2, y2));
        }

        /// <summary>
        /// Whether the captured picture is red at each point.
        /// </summary>
        private static bool[] RedAt(params Point[] points)
        {
            // Capture goes through the preview dialog and returns the saved file, which Picture
            // reads into memory.
            using (Bitmap picture = App.Picture(App.Capture()))
            {
                return Array.ConvertAll(points, p => IsRed(picture.GetPixel(p.X, p.Y)));
            }
        }

        [Fact]
        public void Drawing_LeavesPanMode_MarksAtPictureCoordinates_AndTheCursorFollowsTheTool()
        {
            Prepare();
            // Makes sure the lock is on, so the next assertion shows that choosing a tool turns it
            // off.
            if (!CommonData.Instance.LockStatus)
            {
                App.Click(Bottom, "btnLock");
            }
            App.Click(Bottom, "btnRect");
            Assert.False(CommonData.Instance.LockStatus);
            Assert.Equal((int)PaintToolsType.Rect, CommonData.Instance.PaintType);
            VideoForm video = App.Form<VideoForm>();
            // A buttonless move at (5, 5) lets the form update its cursor, which must then be the
            // form's own rectangle cursor object.
            App.Ui(() => App.Call(Panel, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0)));
            Assert.Same(App.Field<Cursor>(video, "rectCur"), App.Ui(() => video.Cursor));

            // Dragged from (50, 50) to (150, 100) at half size: the rectangle's left edge runs at
            // x = 100 from y = 100 to 200 in the picture.
            App.Ui(() => Panel.ScalWindow(0.5));
            App.Ui(() => App.Drag(Panel, MouseButtons.Left, 50, 50, 150, 100));
            // (200, 150) lies inside the rectangle, whose right edge is at x = 300, so it stays
            // unmarked because the rectangle is not filled.
            Assert.Equal(new[] { true, false }, RedAt(new Point(100, 150), new Point(200, 150)));

            // The line maps to y = 400 from x = 0 to 600 in the picture, which puts (300, 400) on
            // it.
            Draw("btnLine", 0, 200, 300, 200);
            Assert.Equal(new[] { true, true }, RedAt(new Point(100, 150), new Point(300, 400)));
            // After this button only the line is gone, while the rectangle's edge stays red.
            App.Click(Bottom, "btnRedo");
            Assert.Equal(new[] { true, false }, RedAt(new Point(100, 150), new Point(300, 400)));
        }

        [Fact]
        public void SelectDelete_Eraser_AndClearAll_TakeMarksAway()
        {
            Prepare();
            Draw("btnRect", 50, 50, 150, 100);
            // The oval maps to (400, 100)–(600, 300), so (400, 200) is its leftmost point.
            Draw("btnOval", 200, 50, 300, 150);
            App.Click(Bottom, "btnSelect");
            // A click at panel (50, 75) is picture (100, 150) on the rectangle's left edge, which
            // picks the rectangle and not the oval.
            App.Ui(() => App.Drag(Panel, MouseButtons.Left, 50, 75, 50, 75));
            App.Click(Bottom, "btnDelete");
            Assert.Equal(new[] { false, true }, RedAt(new Point(100, 150), new Point(400, 200)));

            // The stroke maps to y = 400 from x = 40 to 240, which puts (140, 400) on it.
            Draw("btnPencil", 20, 200, 120, 200);
            Assert.Equal(new[] { true }, RedAt(new Point(140, 400)));
            App.Click(Bottom, "btnEraser");
            // Panel x = 70 is picture x = 140, so this short vertical drag crosses the stroke; the
            // oval must survive it.
            App.Ui(() => App.Drag(Panel, MouseButtons.Left, 70, 190, 70, 210));
            Assert.Equal(new[] { false, true }, RedAt(new Point(140, 400), new Point(400, 200)));

            Draw("btnRect", 50, 50, 150, 100);
            App.Click(Bottom, "btnClearAll");
            Assert.Equal(new[] { false, false }, RedAt(new Point(100, 150), new Point(400, 200)));
        }

        [Fact]
        public void TextTool_RefusesAnEmptyText_AndDrawsTheTypedOne()
        {
            Prepare();
            App.Ui(() => App.Field<ToolStripComboBox>(Bottom, "cmbGraphFontSize").SelectedIndex = 52);
            App.Click(Bottom, "btnText");
            // Posted, not invoked, because the mouse-down opens the modal text dialog and would
            // block until the dialog closes.
            IAsyncResult click = App.Post(() => App.Call(Panel, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 100, 100, 0)));
            Form input = App.WaitForm("InputTextForm");
            App.Post(() => App.Field<Button>(input, "btnOK").PerformClick());
            // OK with an empty box must bring up this message, and the dialog must stay open
            // afterwards.
            Assert.Equal(Resources.TextIsNoNull, App.AnswerMessageBox());
            Assert.True(App.IsShown("InputTextForm"));
            App.Ui(() => App.Field<TextBox>(input, "txtContext").Text = "WWW");
            App.Post(() => App.Field<Button>(input, "btnOK").PerformClick());
            // Closing the dialog lets the posted mouse-down return; Finish waits for it and ends
            // the call.
            App.Finish(click);
            // Disposed here so the dialog is not finalized later on another thread.
            App.Ui(() => input.Dispose());
            App.Ui(() => App.Call(Panel, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 100, 100, 0)));

            // 60 px letters from (200, 200) in the picture.
            using (Bitmap picture = App.Picture(App.Capture()))
            {
                // Counts red pixels in a 130×70 box, which is 9100 pixels; more than 500 means
                // letters were drawn there.
                int red = 0;
                for (int x = 200; x < 330; x++)
                {
                    for (int y = 200; y < 270; y++)
                    {
                        red += IsRed(picture.GetPixel(x, y)) ? 1 : 0;
                    }
                }
                Assert.True(red > 500);
            }
            // Prepare does not reset the font size, so the size and the select tool are put back
            // for later tests.
            App.Ui(() => App.Field<ToolStripComboBox>(Bottom, "cmbGraphFontSize").SelectedIndex = 0);
            App.Click(Bottom, "btnSelect");
        }
    }
}
