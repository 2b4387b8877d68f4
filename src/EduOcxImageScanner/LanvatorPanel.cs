/*
 * Wraps a camera control in a panel that turns mouse input into camera actions and resizes itself
 * to zoom and pan the live image. Every mouse handler first divides panel coordinates by the
 * shared scale factor scal, so the camera receives image coordinates. The left button captures an
 * area, drags the panel or forwards painting, depending on two mode flags. The right button always
 * captures an area and the middle button always drags. Zooming changes scal and then recomputes
 * the panel bounds from the base size given to SetBaseSize, so that call must come first.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using AxGarteRo;

namespace EduOcxImageScanner
{
    public class LanvatorPanel : Panel
    {


        /// <summary>
        /// Left-button mode flags. When both are set, area capture wins because every handler tests
        /// it first.
        /// </summary>
        private bool is_left_button_drag = false;

        private bool is_left_button_area_cap = false;

        /// <summary>
        /// Unscaled image size; the panel's bounds are this size multiplied by scal.
        /// </summary>
        private int _width;
        private int _height;

        AxLanvatorOcx camera;

        /// <summary>
        /// Raised by SetScal with the new factor each time the scale is stored.
        /// </summary>
        public event ScalChangeEventHandler OnScalChange = null;

        public class ScalChangeEvent : EventArgs
        {
            public double scal = 1;
        };

        public delegate void ScalChangeEventHandler(object sender, ScalChangeEvent evn);

        public LanvatorPanel(AxLanvatorOcx camera)
        {
            this.camera = camera;
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.displayPanelMouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.displayPanelMouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.displayPanelMouseUp);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.displayPanelMouseWheel);
        }

        //isEnable,启用或禁用图像拖动，默认启用
        private bool can_mouse_drag = true;

        //允许滚轮缩放
        private bool can_wheel_size = true;

        //缩放比，默认为1
        private double scal = 1;

        /// <summary>
        /// Last cursor position in screen coordinates, shared by the down, move and up handlers for
        /// panning.
        /// </summary>
        private System.Drawing.Point pt;

        /// <summary>
        /// Starts an area capture, records the drag anchor or forwards a paint press. Example: at
        /// scal 2, a click at panel point (100, 40) reaches the camera as (50, 20).
        /// </summary>
        private void displayPanelMouseDown(object sender, MouseEventArgs e)
        {
            int x = (int)(e.X / scal);
            int y = (int)(e.Y / scal);
            if (e.Button == MouseButtons.Left)
            {
                if (is_left_button_area_cap)
                {
                    camera.EnableAreaCap(true);
                    camera.SetBeginPoint(x, y);
                }
                else if (is_left_button_drag)
                {
                    if (can_mouse_drag)
                    {
                        
                        // Screen coordinates are kept rather than panel ones, because moving the
                        // panel shifts e.X and e.Y under a still cursor.
                        pt = Cursor.Position;
                    }
                }
                else
                {
                    camera.PaintDoMouseDown(x, y);
                }
            }
            else if (e.Button == MouseButtons.Right)
            {
                camera.EnableAreaCap(true);
                camera.SetBeginPoint(x, y);
            }
            else if (e.Button == MouseButtons.Middle)
            {
                if (can_mouse_drag)
                {
                    pt = Cursor.Position;
                }
            }
            // Taking focus lets the panel receive the MouseWheel events that drive zooming.
            this.Focus();
        }

        private void displayPanelMouseMove(object sender, MouseEventArgs e)
        {
            int x = (int)(e.X / scal);
            int y = (int)(e.Y / scal);
            if (e.Button == MouseButtons.Left)
            {
                if (is_left_button_area_cap)
                {
                    camera.SetEndPoint(x, y);
                    return;
                }
                if (is_left_button_drag)
                {
                    if (can_mouse_drag)
                    {
                        // Panning adds the cursor's screen movement since the last event to the
                        // panel's location, then resets the anchor so each move applies only the
                        // new delta. Dragging 5 pixels right moves Location.X by 5.
                        int moveX = Cursor.Position.X - pt.X;
                        int moveY = Cursor.Position.Y - pt.Y;
                        this.Location = new Point(this.Location.X + moveX, this.Location.Y + moveY);
                        pt = Cursor.Position;
                    }
                }
                else
                {
                    camera.PaintDoMouseMove(x, y);
                }
                return;
            }
            if (e.Button == MouseButtons.Right)
            {
                camera.SetEndPoint(x, y);
                return;
            }
            if (e.Button == MouseButtons.Middle)
            {
                if (can_mouse_drag)
                {
                    int moveX = Cursor.Position.X - pt.X;
                    int moveY = Cursor.Position.Y - pt.Y;
                    this.Location = new Point(this.Location.X + moveX, this.Location.Y + moveY);
                    pt = Cursor.Position;
                }
            }
        }

        /// <summary>
        /// Releasing the left button in area-capture mode finishes the capture. It saves the area
        /// in the type chosen in the file-type box, adds the returned path to the list view, plays
        /// a sound, shows the path in a dialog and turns the mode off.
        /// </summary>
        private void displayPanelMouseUp(object sender, MouseEventArgs e)
        {
            int x = (int)(e.X / scal);
            int y = (int)(e.Y / scal);
            if (e.Button == MouseButtons.Left)
            {
                if (is_left_button_area_cap)
                {
                    camera.SetEndPoint(x, y);
                    camera.SetImageType(CommonData.Instance.rightToolSetFrm.cbFileType.Text);
                    CommonData.Instance.AreaCapFileNamePath = camera.AreaCap();
                    CommonData.Instance.listViewFrm.InsertImageToListView(CommonData.Instance.AreaCapFileNamePath);
                    CommonData.Instance.MessageSound.Play();
                    ToolButton.frmMessageBox frm = new EduOcxImageScanner.ToolButton.frmMessageBox(CommonData.Instance.AreaCapFileNamePath);
                    frm.ShowDialog();
                    frm.Dispose();
                    camera.EnableAreaCap(false);
                    // The flag was true to reach this branch, so toggling turns it off, and the
                    // shared status records the new value.
                    CommonData.Instance.LeftButtonAreaCapStatus = this.ChangeLeftButtonAreaCapStatus();

                    return;
                }
                if (is_left_button_drag)
                {
                    if (can_mouse_drag)
                    {
                        pt = Cursor.Position;
                    }
                }
                else
                {
                    camera.PaintDoMouseUp(x, y);
                }
            }
            else if (e.Button == MouseButtons.Right)
            {
                // The right-button capture does the same save and list update, but it shows no
                // dialog and leaves the left-button mode unchanged.
                camera.SetEndPoint(x, y);
                camera.SetImageType(CommonData.Instance.rightToolSetFrm.cbFileType.Text);
                CommonData.Instance.AreaCapFileNamePath = camera.AreaCap();
                CommonData.Instance.listViewFrm.InsertImageToListView(CommonData.Instance.AreaCapFileNamePath);
                CommonData.Instance.MessageSound.Play();

                camera.EnableAreaCap(false);
            }
            else if (e.Button == MouseButtons.Middle)
            {
                if (can_mouse_drag)
                {
                    pt = Cursor.Position;
                }
            }
        }

        private void displayPanelMouseWheel(object sender, MouseEventArgs e)
        {
            if (!can_wheel_size)
            {
                return;
            }
            // Wheel events outside the panel's client area are ignored.
            if (e.X < 0 || e.Y < 0 || e.X > this.Width || e.Y > this.Height)
            {
                return;
            }

            // The step shrinks as the base width grows, and the divisor uses integer arithmetic.
            // With _width 640 the divisor is 500*640/320 = 1000, so one notch of Delta 120 adds
            // 0.12.
            scal += (double)e.Delta / (500 * _width / 320);

            // The 0.05 floor keeps the factor positive, so the coordinate divisions in the mouse
            // handlers stay defined.
            if (scal < 0.05)
            {
                scal = 0.05;
            }

            // scal already holds the new factor here. SetScal below only stores it again and
            // raises OnScalChange.
            SetCameraSize(e.X, e.Y);

            this.Text = scal.ToString();
            this.Focus();
            SetScal(scal);
        }



        /// <summary>
        /// Resizes the panel to the base size times scal. With no point, the panel's center stays
        /// fixed. With a panel point, that point stays at the same parent position. Example: Left
        /// 0, Width 640, point x 320 and new width 768 give x = 320 - 768/640*320 = -64.
        /// </summary>
        public void SetCameraSize(int bx = -1, int by = -1)
        {
            Point p = new Point(bx, by);
            int x = 0;
            int y = 0;
            int w = (int)(_width * scal);
            int h = (int)(_height * scal);
            if (p.X == -1 && p.Y == -1)
            {
                int msx = this.Left + this.Width / 2;
                int msy = this.Top + this.Height / 2;
                x = msx - (w / 2);
                y = msy - (h / 2);
            }
            else
            {
                p.X += this.Left;
                p.Y += this.Top;
                x = p.X - (int)((double)w / this.Width * (p.X - this.Left));
                y = p.Y - (int)((double)h / this.Height * (p.Y - this.Top));
            }
            this.Visible = false;
            this.SetBounds(x, y, w, h);
            this.Visible = true;
        }


        /// <summary>
        /// Records the image size and resizes around the panel center at the current scale.
        /// </summary>
        public void SetBaseSize(int width, int height)
        {
            _width = width;
            _height = height;
            SetCameraSize();
        }

        /// <summary>
        /// Stores the factor without resizing. ScalWindow or SetCameraSize apply it to the bounds.
        /// </summary>
        public void SetScal(double scal)
        {
            this.scal = scal;
            if (OnScalChange != null)
            {
                ScalChangeEvent evn = new ScalChangeEvent();
                evn.scal = this.scal;
                OnScalChange(this, evn);
            }
        }

        public double GetScal()
        {
            return scal;
        }

        //恢复1:1
        public void ScalOneScreen()
        {
            // Restores native size, centered within the parent. It reads Parent directly, so a
            // parent is required.
            this.Hide();
            this.Width = _width;
            this.Height = _height;
            this.SetBounds((this.Parent.Width - this.Width) / 2, (this.Parent.Height - this.Height) / 2,
                this.Width, this.Height);
            SetScal(1);
            this.Show();
        }



        //全屏显示图像
        public void FullScreen()
        {
            if (this.Parent == null)
            {
                return;
            }
            this.Hide();

            int w = this.Parent.Width;
            int h = this.Parent.Height;
            //图像得正中央
            int dw = w;
            int dh = h;
            int x = 0;
            int y = 0;
            double sc = 1;
            // Compares aspect ratios to pick the limiting side. Example: a 1000x500 parent and an
            // 800x600 image give 2 > 1.33, so sc = 600/500 = 1.2, the width is 800/1.2 = 666, x =
            // 167, and the stored scale is 1/1.2, about 0.83.
            if ((double)w / h > (double)_width / _height)
            {
                //按照高度缩放  
                sc = (double)_height / dh;

                dw = (int)(_width / sc);
                x = (w - dw) / 2;
            }
            else
            {
                //按照宽度缩放
                sc = (double)_width / dw;
                dh = (int)(_height / sc);
                y = (h - dh) / 2;
            }
            this.SetBounds(x, y, dw, dh);
            // sc is image pixels per panel pixel, so the display scale is its inverse.
            SetScal(1 / sc);
            this.Show();
        }

        //自动大小
        public void FitScreen()
        {
            if (this.Parent == null)
            {
                return;
            }
            // An image smaller than the parent in both dimensions is shown 1:1. Otherwise it is
            // fitted into the parent with its aspect ratio kept.
            if (_width < this.Parent.Width && _height < this.Parent.Height)
            {
                ScalOneScreen();
            }
            else
            {
                FullScreen();
            }
        }




        //设置能否通过鼠标拖动图片
        public void CanMouseDrag(bool b)
        {
            can_mouse_drag = b;
        }

        //能否是滚轮缩放
        public void CanWhellSize(bool b)
        {
            can_wheel_size = b;
        }

        /// <summary>
        /// Stores the factor, notifies listeners, then resizes around the panel center.
        /// </summary>
        public void ScalWindow(double scal)
        {
            SetScal(scal);
            SetCameraSize();
        }

        public void EnableLeftButtonDrag(bool drag)
        {
            is_left_button_drag = drag;
        }

        public void EnableLeftButtonAreaCap(bool ac)
        {
            is_left_button_area_cap = ac;
        }

        /// <summary>
        /// Flips the mode and returns the new value for callers to record.
        /// </summary>
        public bool ChangeLeftButtonDragStatus()
        {
            EnableLeftButtonDrag(!is_left_button_drag);
            return is_left_button_drag;
        }

        public bool ChangeLeftButtonAreaCapStatus()
        {
            EnableLeftButtonAreaCap(!is_left_button_area_cap);
            return is_left_button_area_cap;
        }
    }
}
