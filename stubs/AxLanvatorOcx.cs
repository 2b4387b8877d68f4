// Stands in for the LanvatorOcx ActiveX camera control (the AxGarteRo.AxLanvatorOcx wrapper) and its
// camera device. The cameras are listed in cameras.txt beside the program; the picture is a test
// frame drawn here, then adjusted, rotated, annotated and saved as the calls ask.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace AxGarteRo
{
    /// <summary>Handles the control's OnRotation event.</summary>
    public delegate void _DLanvatorOcxEvents_OnRotationEventHandler(object sender, _DLanvatorOcxEvents_OnRotationEvent e);

    /// <summary>The frame size after a rotation.</summary>
    public class _DLanvatorOcxEvents_OnRotationEvent
    {
        /// <summary>Frame width and height after the turn.</summary>
        public int width, height;

        /// <summary>Creates the event data.</summary>
        public _DLanvatorOcxEvents_OnRotationEvent(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
    }

    /// <summary>Camera control stand-in: a test-frame camera with annotation, capture and recording.</summary>
    public class AxLanvatorOcx : Control, ISupportInitialize
    {
        private const int SelectTool = 0, PencilTool = 1, LineTool = 2, RectTool = 3, OvalTool = 4, TextTool = 5, EraserTool = 6;

        private class Mark
        {
            public int Type, Thick, FontSize;
            public List<Point> Points = new List<Point>();
            public Color Color;
            public string Text;
            public bool Selected;
        }

        private static int fileCounter;
        private Bitmap source, frame;
        private int rotation, colorMode;
        private float brightness = 256, contrast = 256, saturation = 256;
        private Control display;
        private readonly List<Mark> marks = new List<Mark>();
        private Mark drawing;
        private int graphType = PencilTool, lineThick = 2, fontSize = 24, eraserThick = 20;
        private Color lineColor = Color.Red;
        private bool areaCap;
        private Point beginPoint, endPoint;
        private string workSpace = "", imageType = "jpg";
        private int jpgQuality = 75;
        private bool autoRotation, autoRemoveBlackBorder, recording;
        private DateTime recordStart;

        /// <summary>Raised after SetRotationMode with the new frame size.</summary>
        public event _DLanvatorOcxEvents_OnRotationEventHandler OnRotation;

        /// <summary>Nothing to prepare.</summary>
        public void BeginInit()
        {
        }

        /// <summary>Nothing to finish.</summary>
        public void EndInit()
        {
        }

        private static List<string[]> Cameras()
        {
            // One camera a line: name, device path and "W*H;W*H" resolutions, tab-separated.
            string path = Path.Combine(Application.StartupPath, "cameras.txt");
            List<string[]> list = new List<string[]>();
            foreach (string line in File.Exists(path) ? File.ReadAllLines(path) : new string[0])
            {
                string[] parts = line.Split('\t');
                if (parts.Length >= 3 && parts[0].Trim() != "")
                {
                    list.Add(Array.ConvertAll(parts, p => p.Trim()));
                }
            }
            return list;
        }

        private static string CameraField(int id, int field)
        {
            List<string[]> list = Cameras();
            return id >= 0 && id < list.Count ? list[id][field] : "";
        }

        /// <summary>Number of cameras listed in cameras.txt.</summary>
        public int GetCameraCount()
        {
            return Cameras().Count;
        }

        /// <summary>True when at least one camera is listed.</summary>
        public bool IfCameraExists()
        {
            return GetCameraCount() > 0;
        }

        /// <summary>Name of camera <paramref name="id"/>.</summary>
        public string GetCameraName(int id)
        {
            return CameraField(id, 0);
        }

        /// <summary>Device path of camera <paramref name="id"/>.</summary>
        public string GetCameraGuid(int id)
        {
            return CameraField(id, 1);
        }

        /// <summary>Resolutions of camera <paramref name="id"/> as "W*H;W*H".</summary>
        public string GetCameraPixels(int id)
        {
            return CameraField(id, 2);
        }

        /// <summary>Opens camera <paramref name="id"/> at w x h; returns a positive handle, or 0.</summary>
        public int OpenCamera(int id, int w, int h)
        {
            // This stub's methods work as soon as the object is constructed, unlike an
            // aximp-generated AxHost wrapper. In that wrapper, methods throw
            // InvalidActiveXStateException until the underlying ActiveX control has been created.
            string name = GetCameraName(id);
            if (name == "" || w < 1 || h < 1)
            {
                return 0;
            }
            CloseCamera();
            source = DrawTestFrame(name, w, h);
            RebuildFrame();
            return id + 1;
        }

        /// <summary>Closes the open camera and clears its marks.</summary>
        public void CloseCamera()
        {
            recording = areaCap = false;
            drawing = null;
            marks.Clear();
            source?.Dispose();
            frame?.Dispose();
            source = frame = null;
            Redraw();
        }

        /// <summary>Shows the picture in the control whose window handle is <paramref name="wnd"/>.</summary>
        public void Display(int wnd)
        {
            Control target = Control.FromHandle(new IntPtr(wnd));
            if (target != display)
            {
                if (display != null)
                {
                    display.Paint -= DisplayPaint;
                    display.Resize -= DisplayResize;
                }
                display = target;
                if (display != null)
                {
                    display.Paint += DisplayPaint;
                    display.Resize += DisplayResize;
                }
            }
            Redraw();
        }

        /// <summary>Turns the frame by <paramref name="mode"/> quarter turns clockwise.</summary>
        public void SetRotationMode(int mode)
        {
            rotation = ((mode % 4) + 4) % 4;
            RebuildFrame();
            if (frame != null)
            {
                OnRotation?.Invoke(this, new _DLanvatorOcxEvents_OnRotationEvent(frame.Width, frame.Height));
            }
        }

        /// <summary>0 true colour, 1 black and white, 2 grey.</summary>
        public void SetColorMode(int mode)
        {
            colorMode = mode;
            RebuildFrame();
        }

        /// <summary>Brightness 1..512; 256 leaves the picture as it is.</summary>
        public void SetBrightness(float v)
        {
            brightness = v;
            RebuildFrame();
        }

        /// <summary>Contrast 1..512; 256 leaves the picture as it is.</summary>
        public void SetContrast(float v)
        {
            contrast = v;
            RebuildFrame();
        }

        /// <summary>Saturation 1..512; 256 leaves the picture as it is.</summary>
        public void SetSaturation(float v)
        {
            saturation = v;
            RebuildFrame();
        }

        private static Bitmap DrawTestFrame(string name, int w, int h)
        {
            Bitmap bmp = new Bitmap(w, h, PixelFormat.Format32bppArgb);
            int step = Math.Max(8, Math.Min(w, h) / 12);
            Color[] colors = { Color.Crimson, Color.Orange, Color.Gold, Color.SeaGreen, Color.RoyalBlue, Color.MediumPurple };
            using (Graphics g = Graphics.FromImage(bmp))
            using (Pen pen = new Pen(Color.FromArgb(170, 170, 190), Math.Max(1, step / 40)))
            using (SolidBrush brush = new SolidBrush(Color.Teal))
            using (Font big = new Font(FontFamily.GenericSansSerif, step * 0.8f, FontStyle.Bold, GraphicsUnit.Pixel))
            using (Font small = new Font(FontFamily.GenericSansSerif, step * 0.5f, GraphicsUnit.Pixel))
            using (LinearGradientBrush ramp = new LinearGradientBrush(new Point(step, 0), new Point(w - step, 0), Color.Black, Color.White))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.Clear(Color.FromArgb(232, 226, 210));
                for (int i = step; i < Math.Max(w, h); i += step)
                {
                    g.DrawLine(pen, i, 0, i, h);
                    g.DrawLine(pen, 0, i, w, i);
                }
                for (int i = 0; i < colors.Length; i++)
                {
                    brush.Color = colors[i];
                    g.FillRectangle(brush, step * (1 + 2 * i), step, step * 3 / 2, step * 3 / 2);
                }
                g.FillRectangle(ramp, step, h - 3 * step, w - 2 * step, step);
                g.FillEllipse(Brushes.Teal, w - 4 * step, step * 3, step * 3, step * 3);
                pen.Color = Color.DarkRed;
                pen.Width = Math.Max(2, step / 10);
                g.DrawRectangle(pen, 0, 0, w - 1, h - 1);
                g.DrawString(name, big, Brushes.Black, step, step * 4);
                g.DrawString(w + " x " + h, small, Brushes.DimGray, step, step * 5.2f);
                g.DrawString("\u2191 TOP", small, Brushes.DarkRed, w / 2 - step, step / 4);
            }
            return bmp;
        }

        private void RebuildFrame()
        {
            if (source == null)
            {
                return;
            }
            Bitmap next = (Bitmap)source.Clone();
            next.RotateFlip(new[] { RotateFlipType.RotateNoneFlipNone, RotateFlipType.Rotate90FlipNone, RotateFlipType.Rotate180FlipNone, RotateFlipType.Rotate270FlipNone }[rotation]);
            // Saturation mixes each pixel with its grey; contrast (around mid-grey) and brightness
            // (a shift) go through one table; the colour mode comes last.
            byte[] lut = new byte[256];
            for (int i = 0; i < 256; i++)
            {
                lut[i] = Clamp((i - 128) * contrast / 256.0 + 128 + (brightness - 256) / 2.0);
            }
            int sat = (int)saturation;
            BitmapData data = next.LockBits(new Rectangle(Point.Empty, next.Size), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            byte[] px = new byte[data.Stride * data.Height];
            Marshal.Copy(data.Scan0, px, 0, px.Length);
            for (int row = 0; row < data.Height; row++)
            {
                for (int i = row * data.Stride, end = i + data.Width * 4; i < end; i += 4)
                {
                    int grey = (px[i + 2] * 77 + px[i + 1] * 150 + px[i] * 29) >> 8;
                    for (int c = 0; c < 3; c++)
                    {
                        px[i + c] = lut[Clamp(grey + (((px[i + c] - grey) * sat) >> 8))];
                    }
                    if (colorMode == 1 || colorMode == 2)
                    {
                        grey = (px[i + 2] * 77 + px[i + 1] * 150 + px[i] * 29) >> 8;
                        px[i] = px[i + 1] = px[i + 2] = (byte)(colorMode == 2 ? grey : grey >= 128 ? 255 : 0);
                    }
                }
            }
            Marshal.Copy(px, 0, data.Scan0, px.Length);
            next.UnlockBits(data);
            frame?.Dispose();
            frame = next;
            Redraw();
        }

        private static byte Clamp(double v)
        {
            return v < 0 ? (byte)0 : v > 255 ? (byte)255 : (byte)v;
        }

        private void Redraw()
        {
            if (display != null && !display.IsDisposed)
            {
                display.Invalidate();
            }
        }

        private void DisplayResize(object sender, EventArgs e)
        {
            Redraw();
        }

        private void DisplayPaint(object sender, PaintEventArgs e)
        {
            Size client = ((Control)sender).ClientSize;
            if (frame == null || client.Width < 1 || client.Height < 1)
            {
                e.Graphics.Clear(Color.Black);
                return;
            }
            Graphics g = e.Graphics;
            g.InterpolationMode = InterpolationMode.NearestNeighbor;
            g.PixelOffsetMode = PixelOffsetMode.Half;
            g.DrawImage(frame, new Rectangle(Point.Empty, client), 0, 0, frame.Width, frame.Height, GraphicsUnit.Pixel);
            g.PixelOffsetMode = PixelOffsetMode.Default;
            GraphicsState state = g.Save();
            g.ScaleTransform(client.Width / (float)frame.Width, client.Height / (float)frame.Height);
            DrawMarks(g, true);
            if (areaCap)
            {
                using (Pen pen = new Pen(Color.Lime, 2f * frame.Width / client.Width) { DashStyle = DashStyle.Dash })
                {
                    g.DrawRectangle(pen, AreaRect());
                }
            }
            g.Restore(state);
        }

        private void DrawMarks(Graphics g, bool screen)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (Mark m in marks)
            {
                using (GraphicsPath path = MarkPath(m))
                using (Pen pen = new Pen(m.Color, m.Thick) { LineJoin = LineJoin.Round })
                using (SolidBrush brush = new SolidBrush(m.Color))
                {
                    pen.StartCap = pen.EndCap = LineCap.Round;
                    if (m.Type == TextTool)
                    {
                        g.FillPath(brush, path);
                    }
                    else
                    {
                        g.DrawPath(pen, path);
                    }
                    if (screen && m.Selected)
                    {
                        pen.Color = Color.DodgerBlue;
                        pen.Width = Math.Max(1, frame.Width / 600);
                        pen.DashStyle = DashStyle.Dash;
                        g.DrawRectangle(pen, MarkBounds(m, path, 4));
                    }
                }
            }
        }

        private static GraphicsPath MarkPath(Mark m)
        {
            GraphicsPath path = new GraphicsPath();
            Point a = m.Points[0], b = m.Points[m.Points.Count - 1];
            Rectangle box = Rectangle.FromLTRB(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Max(a.X, b.X), Math.Max(a.Y, b.Y));
            if (m.Type == RectTool)
            {
                path.AddRectangle(box);
            }
            else if (m.Type == OvalTool)
            {
                path.AddEllipse(box);
            }
            else if (m.Type == TextTool)
            {
                path.AddString(m.Text, FontFamily.GenericSansSerif, 0, m.FontSize, a, StringFormat.GenericDefault);
            }
            else
            {
                path.AddLines(m.Points.ToArray());
            }
            return path;
        }

        private static Rectangle MarkBounds(Mark m, GraphicsPath path, int pad)
        {
            Rectangle r = Rectangle.Round(path.GetBounds());
            return Rectangle.Inflate(r, pad + m.Thick / 2, pad + m.Thick / 2);
        }

        private void Erase(int x, int y)
        {
            // A mark goes when the eraser, centred on (x, y), touches its line or its letters.
            int removed = marks.RemoveAll(m =>
            {
                using (GraphicsPath path = MarkPath(m))
                using (Pen pen = new Pen(Color.Black, m.Thick + eraserThick))
                {
                    return path.IsOutlineVisible(x, y, pen);
                }
            });
            if (removed > 0)
            {
                Redraw();
            }
        }

        /// <summary>0 select, 1 pencil, 2 line, 3 rectangle, 4 oval, 5 text, 6 eraser.</summary>
        public void PaintSetGraphType(int type)
        {
            graphType = type;
            drawing = null;
        }

        /// <summary>Line thickness of new marks.</summary>
        public void PaintSetLineThick(int thick)
        {
            lineThick = Math.Max(1, thick);
        }

        /// <summary>Colour of new marks.</summary>
        public void PaintSetLineColor(int r, int g, int b)
        {
            lineColor = Color.FromArgb(r & 255, g & 255, b & 255);
        }

        /// <summary>Font size of new text marks, in frame pixels.</summary>
        public void PaintSetFontSize(int size)
        {
            fontSize = Math.Max(1, size);
        }

        /// <summary>Side of the eraser's square.</summary>
        public void PanelSetReaserThick(int thick)
        {
            eraserThick = Math.Max(1, thick);
        }

        /// <summary>Starts the current tool's action at (x, y) in frame coordinates.</summary>
        public void PaintDoMouseDown(int x, int y)
        {
            drawing = null;
            if (frame == null)
            {
                return;
            }
            if (graphType == SelectTool)
            {
                Mark hit = null;
                foreach (Mark m in marks)
                {
                    using (GraphicsPath path = MarkPath(m))
                    {
                        hit = MarkBounds(m, path, 4).Contains(x, y) ? m : hit;
                    }
                }
                marks.ForEach(m => m.Selected = m == hit);
                Redraw();
            }
            else if (graphType == EraserTool)
            {
                Erase(x, y);
            }
            else if (graphType >= PencilTool && graphType <= OvalTool)
            {
                drawing = new Mark { Type = graphType, Color = lineColor, Thick = lineThick };
                drawing.Points.AddRange(new[] { new Point(x, y), new Point(x, y) });
                marks.Add(drawing);
                Redraw();
            }
        }

        /// <summary>Continues the current tool's action.</summary>
        public void PaintDoMouseMove(int x, int y)
        {
            if (graphType == EraserTool && frame != null)
            {
                Erase(x, y);
            }
            else if (drawing != null)
            {
                if (drawing.Type == PencilTool)
                {
                    drawing.Points.Add(new Point(x, y));
                }
                else
                {
                    drawing.Points[1] = new Point(x, y);
                }
                Redraw();
            }
        }

        /// <summary>Finishes the current tool's action.</summary>
        public void PaintDoMouseUp(int x, int y)
        {
            PaintDoMouseMove(x, y);
            if (drawing != null && drawing.Type != PencilTool && drawing.Points[0] == drawing.Points[1])
            {
                marks.Remove(drawing);
                Redraw();
            }
            drawing = null;
        }

        /// <summary>Adds a text mark at (x, y) in the current colour and font size.</summary>
        public void PaintDrawText(int x, int y, string text)
        {
            if (frame != null && !string.IsNullOrEmpty(text))
            {
                marks.Add(new Mark { Type = TextTool, Color = lineColor, Thick = 1, Text = text, FontSize = fontSize, Points = { new Point(x, y) } });
                Redraw();
            }
        }

        /// <summary>Removes the last mark; returns the number left.</summary>
        public int PaintUnDo()
        {
            drawing = null;
            if (marks.Count > 0)
            {
                marks.RemoveAt(marks.Count - 1);
                Redraw();
            }
            return marks.Count;
        }

        /// <summary>Selects every mark.</summary>
        public void PaintSelectAll()
        {
            marks.ForEach(m => m.Selected = true);
            Redraw();
        }

        /// <summary>Removes the selected marks.</summary>
        public void PaintDeleteSelectedItem()
        {
            drawing = null;
            marks.RemoveAll(m => m.Selected);
            Redraw();
        }

        /// <summary>Folder the captures go to.</summary>
        public void SetWorkSpace(string path)
        {
            workSpace = (path ?? "").Replace('\\', '/');
        }

        /// <summary>File type of captures: jpg, bmp, png or tif.</summary>
        public void SetImageType(string type)
        {
            imageType = (type ?? "").Trim().TrimStart('.').ToLowerInvariant();
        }

        /// <summary>JPEG quality 1..100.</summary>
        public void SetJpgImageQuality(int quality)
        {
            jpgQuality = Math.Max(1, Math.Min(100, quality));
        }

        /// <summary>Kept; the test frame is always upright.</summary>
        public void SetAutoRotation(bool on)
        {
            autoRotation = on;
        }

        /// <summary>Kept; the test frame has no black border.</summary>
        public void SetAutoRemoveBlackBorder(bool on)
        {
            autoRemoveBlackBorder = on;
        }

        /// <summary>Turns area capture on (the area shows on screen) or off.</summary>
        public void EnableAreaCap(bool enable)
        {
            areaCap = enable;
            Redraw();
        }

        /// <summary>First corner of the capture area.</summary>
        public void SetBeginPoint(int x, int y)
        {
            beginPoint = endPoint = new Point(x, y);
            Redraw();
        }

        /// <summary>Second corner of the capture area.</summary>
        public void SetEndPoint(int x, int y)
        {
            endPoint = new Point(x, y);
            Redraw();
        }

        private Rectangle AreaRect()
        {
            int l = Math.Max(0, Math.Min(Math.Min(beginPoint.X, endPoint.X), frame.Width - 1));
            int t = Math.Max(0, Math.Min(Math.Min(beginPoint.Y, endPoint.Y), frame.Height - 1));
            int r = Math.Min(frame.Width, Math.Max(beginPoint.X, endPoint.X));
            int b = Math.Min(frame.Height, Math.Max(beginPoint.Y, endPoint.Y));
            return new Rectangle(l, t, Math.Max(1, r - l), Math.Max(1, b - t));
        }

        /// <summary>Saves the frame with its marks as a new file; returns its path, or "".</summary>
        public string Cap()
        {
            return frame == null ? "" : Save(new Rectangle(Point.Empty, frame.Size), "", imageType);
        }

        /// <summary>Saves the area between the begin and end points; returns its path, or "".</summary>
        public string AreaCap()
        {
            return frame == null ? "" : Save(AreaRect(), "Area_", imageType);
        }

        private string Save(Rectangle area, string prefix, string type)
        {
            string ext = type == "bmp" || type == "png" || type == "tif" ? type : "jpg";
            string folder = workSpace == "" ? Application.StartupPath : workSpace;
            Directory.CreateDirectory(folder);
            string name = prefix + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + "_" + Interlocked.Increment(ref fileCounter) + "." + ext;
            string path = Path.Combine(folder, name).Replace('\\', '/');
            using (Bitmap shot = new Bitmap(area.Width, area.Height, PixelFormat.Format24bppRgb))
            using (FileStream stream = new FileStream(path, FileMode.CreateNew))
            {
                using (Graphics g = Graphics.FromImage(shot))
                {
                    g.TranslateTransform(-area.X, -area.Y);
                    g.DrawImage(frame, 0, 0, frame.Width, frame.Height);
                    DrawMarks(g, false);
                }
                if (ext == "jpg")
                {
                    EncoderParameters quality = new EncoderParameters(1);
                    quality.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)jpgQuality);
                    shot.Save(stream, Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.FormatID == ImageFormat.Jpeg.Guid), quality);
                }
                else
                {
                    shot.Save(stream, ext == "bmp" ? ImageFormat.Bmp : ext == "png" ? ImageFormat.Png : ImageFormat.Tiff);
                }
            }
            return path;
        }

        /// <summary>Starts recording; false when no camera is open.</summary>
        public bool StartRecord()
        {
            recordStart = DateTime.Now;
            return recording = frame != null;
        }

        /// <summary>Whole seconds since recording started; 0 when not recording.</summary>
        public int GetRecordSecond()
        {
            return recording ? (int)(DateTime.Now - recordStart).TotalSeconds : 0;
        }

        /// <summary>Ends recording and saves the current frame as its file; returns the path, or "".</summary>
        public string StopRecord()
        {
            if (!recording || frame == null)
            {
                return "";
            }
            recording = false;
            return Save(new Rectangle(Point.Empty, frame.Size), "Record_", "jpg");
        }
    }
}
