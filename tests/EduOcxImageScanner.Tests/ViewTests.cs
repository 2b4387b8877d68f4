/*
 * Exercises zoom, panning, rotation, picture adjustments and colour mode in the running viewer.
 * Each test starts the program through App, clicks named buttons on the tool forms, sets controls
 * inside App.Ui and calls protected mouse handlers through App.Call. Results are read from the
 * picture panel's bounds, from private fields of the camera control, and from captured pictures.
 * Mean and Levels inspect those pictures by sampling pixels on a grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AxGarteRo;
using EduOcxImageScanner.Properties;
using EduOcxImageScanner.ToolButton;
using Xunit;

namespace EduOcxImageScanner.Tests
{
    public class ViewTests
    {
        private static LanvatorPanel Panel
        {
            // Read again from CommonData on every access, so it always refers to the current panel
            // instance.
            get { return CommonData.Instance.LanvatorPanel1; }
        }

        private static Point Centre(Rectangle r)
        {
            // Integer division truncates, so a 641x481 rectangle at the origin gives (320, 240);
            // the centre checks therefore allow ±1.
            return new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
        }

        [Fact]
        public void Zoom_ResizesAroundTheCentre_TheWheelAroundThePointer_FullScreenAndFitSwitchTheWindow()
        {
            App.Start();
            App.Camera(0, "640*480");
            rightToolForm tools = App.Form<rightToolForm>();
            TrackBar zoom = App.Field<TrackBar>(tools, "mac_ZoomingValue");
            // Actual size makes the panel match the 640*480 camera resolution at 100%.
            App.Click(tools, "btnActualSize");
            Assert.Equal(new Size(640, 480), App.Ui(() => Panel.Size));
            Assert.Equal(100, App.Ui(() => zoom.Value));

            Point centre = App.Ui(() => Centre(Panel.Bounds));
            App.Ui(() => zoom.Value = 150);
            // 150% of 640x480 is 960x720, and the panel's centre stays put within rounding.
            Assert.Equal(new Size(960, 720), App.Ui(() => Panel.Size));
            Assert.InRange(App.Ui(() => Centre(Panel.Bounds)).X - centre.X, -1, 1);
            Assert.InRange(App.Ui(() => Centre(Panel.Bounds)).Y - centre.Y, -1, 1);
            Assert.Equal("150%", App.Ui(() => App.Field<Label>(tools, "lbl_ZoomingValueText").Text));
            App.Click(tools, "btnZoomout");
            // The zoom-out button steps the bar down by 5, so 150 becomes 145 and the panel
            // becomes 640*1.45 by 480*1.45 = 928x696.
            Assert.Equal(145, App.Ui(() => zoom.Value));
            Assert.Equal(new Size(928, 696), App.Ui(() => Panel.Size));

            // One notch of the wheel adds 120 / (500 * 640 / 320); the point under the pointer stays.
            Rectangle before = App.Ui(() => Panel.Bounds);
            // The wheel delta of 120 at (100, 50) works out to 120 / 1000 = 0.12, so the scale
            // rises from 1.45 to 1.57.
            App.Ui(() => App.Call(Panel, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 100, 50, 120)));
            Rectangle after = App.Ui(() => Panel.Bounds);
            Assert.InRange(App.Ui(() => Panel.GetScal()), 1.56, 1.57);
            // The point that sat at (100, 50) is scaled by the change in width and height; it must
            // land within 4 pixels of where it was before the zoom.
            Assert.InRange(after.X + 100.0 * after.Width / before.Width - (before.X + 100), -4, 4);
            Assert.InRange(after.Y + 50.0 * after.Height / before.Height - (before.Y + 50), -4, 4);
            // After a wheel zoom the track bar shows the new scale as a rounded percentage.
            Assert.Equal((int)Math.Round(App.Ui(() => Panel.GetScal()) * 100), App.Ui(() => zoom.Value));
            App.Ui(() => zoom.Value = 53);
            App.Click(tools, "btnZoomin");
            // The zoom-in button adds 5, so 53 becomes 58.
            Assert.Equal(58, App.Ui(() => zoom.Value));

            // The bounds are saved so the test can check that fitting restores the same window
            // rectangle.
            Rectangle window = App.Ui(() => App.Main.Bounds);
            App.Click(tools, "btnFullScreen");
            // Full screen covers the whole screen that holds the form and removes its border.
            Assert.Equal(App.Ui(() => Screen.FromControl(App.Main).Bounds), App.Ui(() => App.Main.Bounds));
            Assert.Equal(FormBorderStyle.None, App.Ui(() => App.Main.FormBorderStyle));
            App.Click(tools, "btnFitToScreen");
            Assert.Equal(window, App.Ui(() => App.Main.Bounds));
            Assert.Equal(FormBorderStyle.Sizable, App.Ui(() => App.Main.FormBorderStyle));
            // Subtracting the centre of the parent's client area gives the panel's offset, which
            // must be within ±1 after fitting.
            Point offCentre = App.Ui(() => Centre(Panel.Bounds) - new Size(Centre(Panel.Parent.ClientRectangle)));
            Assert.InRange(offCentre.X, -1, 1);
            Assert.InRange(offCentre.Y, -1, 1);
        }

        [Fact]
        public void Lock_TogglesLeftDragPanning_AndTheMiddleButtonPansAtAnyTime()
        {
            App.Start();
            bottomForm bottom = CommonData.Instance.bottomFrm;
            Button lockButton = App.Field<Button>(bottom, "btnLock");
            // btnSelect puts the lock into a known off state before it is toggled.
            App.Click(bottom, "btnSelect");
            Assert.False(CommonData.Instance.LockStatus);
            App.Click(bottom, "btnLock");
            Assert.True(CommonData.Instance.LockStatus);
            // The lock button's tooltip switches between the two resource strings as the state
            // changes.
            Assert.Equal(Resources.UnLockFlag, App.Ui(() => bottom.toolTip1.GetToolTip(lockButton)));

            Point start = App.Ui(() => Panel.Location);
            // With the lock on, a left drag moves the panel by exactly the cursor's movement.
            App.Ui(() => DragByCursor(MouseButtons.Left, 30, 20));
            Assert.Equal(new Point(start.X + 30, start.Y + 20), App.Ui(() => Panel.Location));

            App.Click(bottom, "btnLock");
            Assert.False(CommonData.Instance.LockStatus);
            Assert.Equal(Resources.LockFlag, App.Ui(() => bottom.toolTip1.GetToolTip(lockButton)));
            // With the lock off, the middle button still pans, and dragging by the opposite offset
            // brings the panel back to start.
            App.Ui(() => DragByCursor(MouseButtons.Middle, -30, -20));
            Assert.Equal(start, App.Ui(() => Panel.Location));
        }

        /// <summary>
        /// Panning follows the screen cursor, so the cursor moves with the drag.
        /// </summary>
        private static void DragByCursor(MouseButtons button, int dx, int dy)
        {
            // The cursor and the event coordinates move by the same (dx, dy), sent as down, move
            // and up in that order.
            Cursor.Position = new Point(400, 400);
            App.Call(Panel, "OnMouseDown", new MouseEventArgs(button, 1, 10, 10, 0));
            Cursor.Position = new Point(400 + dx, 400 + dy);
            App.Call(Panel, "OnMouseMove", new MouseEventArgs(button, 0, 10 + dx, 10 + dy, 0));
            App.Call(Panel, "OnMouseUp", new MouseEventArgs(button, 1, 10 + dx, 10 + dy, 0));
        }

        [Fact]
        public void Rotate_StepsQuarterTurnsOnTheCamera_AndThePictureTurns()
        {
            App.Start();
            App.Camera(0, "640*480");
            rightToolForm tools = App.Form<rightToolForm>();
            AxLanvatorOcx camera = CommonData.Instance.Camera1;
            App.Click(tools, "btnRotate90");
            // rotation counts quarter turns from 0 to 3: btnRotate90 adds one, btnRotate_90 takes
            // one away, and both wrap, so 0 goes to 3 and 3 goes to 0.
            Assert.Equal(1, App.Field<int>(camera, "rotation"));
            Size panel = App.Ui(() => CommonData.Instance.LanvatorPanel1.Size);
            // After one quarter turn the panel's width over height is 480/640 = 0.75, to two
            // decimals.
            Assert.Equal(480.0 / 640, (double)panel.Width / panel.Height, 2);
            using (Bitmap picture = App.Picture(App.Capture()))
            {
                Assert.Equal(new Size(480, 640), picture.Size);
            }
            App.Click(tools, "btnRotate_90");
            Assert.Equal(0, App.Field<int>(camera, "rotation"));
            App.Click(tools, "btnRotate_90");
            Assert.Equal(3, App.Field<int>(camera, "rotation"));
            App.Click(tools, "btnRotate90");
            Assert.Equal(0, App.Field<int>(camera, "rotation"));
            using (Bitmap picture = App.Picture(App.Capture()))
            {
                Assert.Equal(new Size(640, 480), picture.Size);
            }
        }

        [Fact]
        public void Adjustments_ShowTheirValue_ChangeThePicture_AndResetTo256()
        {
            App.Start();
            rightToolForm tools = App.Form<rightToolForm>();
            AxLanvatorOcx camera = CommonData.Instance.Camera1;
            // This file-type index is selected before any picture is captured for comparison.
            App.Ui(() => CommonData.Instance.rightToolSetFrm.cbFileType.SelectedIndex = 2);
            double plain = Mean(App.Capture());
            // Each row holds the field prefix of a track bar, the label that shows its value and
            // the button that resets it; the names must match the form's fields exactly, including
            // "saturationtextBox".
            string[][] bars = { new[] { "brightness", "brightnessTextBox", "btnBrightness" }, new[] { "saturation", "saturationtextBox", "btnSaturation" }, new[] { "contrast", "contrastTextBox", "btnContrast" } };
            foreach (string[] bar in bars)
            {
                App.Ui(() => App.Field<TrackBar>(tools, bar[0] + "TrackBar").Value = 400);
                Assert.Equal("400", App.Ui(() => App.Field<Label>(tools, bar[1]).Text));
                // Setting a bar also stores the same value as a float in the camera control's
                // private field.
                Assert.Equal(400f, App.Field<float>(camera, bar[0]));
            }
            Assert.Equal(new[] { 400, 400, 400 }, new[] { CommonData.Instance.Brightness, CommonData.Instance.Saturation, CommonData.Instance.Contrast });
            // Raising all three to 400 must lift the sampled mean by more than 10 on the 0–255
            // scale.
            Assert.True(Mean(App.Capture()) > plain + 10);
            foreach (string[] bar in bars)
            {
                App.Click(tools, bar[2]);
                Assert.Equal(256f, App.Field<float>(camera, bar[0]));
            }
        }

        private static double Mean(string path)
        {
            using (Bitmap picture = App.Picture(path))
            {
                double sum = 0;
                int count = 0;
                // Every 7th pixel is sampled in each direction, and count is incremented once per
                // sample in the inner loop header.
                for (int x = 0; x < picture.Width; x += 7)
                {
                    for (int y = 0; y < picture.Height; y += 7, count++)
                    {
                        sum += picture.GetPixel(x, y).GetBrightness();
                    }
                }
                // GetBrightness returns 0 to 1, so multiplying by 255 gives a mean on the 0–255
                // scale.
                return sum * 255 / count;
            }
        }

        [Fact]
        public void ColourMode_SilhouetteIsBlackAndWhite_GreyHasNoColour()
        {
            App.Start();
            rightToolSetForm settings = CommonData.Instance.rightToolSetFrm;
            App.Click(CommonData.Instance.bottomFrm, "btnClearAll");
            App.Ui(() =>
            {
                settings.cbFileType.SelectedIndex = 2;
                // Colour mode 1 must leave only black and white, mode 2 more than two grey levels,
                // and mode 0 colour, so Levels returns null.
                settings.colorModeCombobox.SelectedIndex = 1;
            });
            Assert.Equal(new[] { 0, 255 }, Levels(App.Capture()));
            App.Ui(() => settings.colorModeCombobox.SelectedIndex = 2);
            Assert.True(Levels(App.Capture()).Length > 2);
            App.Ui(() => settings.colorModeCombobox.SelectedIndex = 0);
            Assert.Null(Levels(App.Capture()));
        }

        /// <summary>
        /// The grey levels the picture uses, or null when it has colour.
        /// </summary>
        private static int[] Levels(string path)
        {
            using (Bitmap picture = App.Picture(path))
            {
                System.Collections.Generic.SortedSet<int> levels = new System.Collections.Generic.SortedSet<int>();
                // Every 3rd pixel is sampled; the first pixel whose channels differ ends the scan
                // with null.
                for (int x = 0; x < picture.Width; x += 3)
                {
                    for (int y = 0; y < picture.Height; y += 3)
                    {
                        Color c = picture.GetPixel(x, y);
                        if (c.R != c.G || c.G != c.B)
                        {
                            return null;
                        }
                        levels.Add(c.R);
                    }
                }
                // The SortedSet removes duplicates and sorts ascending, so black and white pixels
                // give exactly {0, 255} whatever order they are scanned in.
                return System.Linq.Enumerable.ToArray(levels);
            }
        }
    }
}
