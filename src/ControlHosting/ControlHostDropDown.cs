/*
 * Hosts one control in a borderless drop-down that opens below a given control or a tool strip
 * combo box, or above it when only that space fits on screen. The constructor wraps the control in
 * a ToolStripControlHost, pins its size and registers the drop-down as an application message
 * filter. Dispose removes the filter and disposes the hosted control. Each show method records the
 * owner, sets Width and Height, which runs OnSizeChanged to make the hosted control fill the
 * drop-down, and then shows it. While visible, PreFilterMessage closes the drop-down when a mouse
 * button goes down outside both it and the owner.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using ValdaLor.Controls;

namespace ControlHosting
{
    [ToolboxItem(false)]
    class ControlHostDropDown : ToolStripDropDown, IMessageFilter
    {
        /// <summary>
        /// Win32 mouse-down messages: the NC ones carry screen coordinates, the others carry
        /// coordinates relative to the window that receives them.
        /// </summary>
        private const int WM_NCLBUTTONDOWN = 0xA1;
        private const int WM_NCRBUTTONDOWN = 0xA4;
        private const int WM_NCMBUTTONDOWN = 0xA7;
        private const int WM_LBUTTONDOWN = 0x201;
        private const int WM_RBUTTONDOWN = 0x204;
        private const int WM_MBUTTONDOWN = 0x207;

        private Control _hostedControl;
        /// <summary>
        /// Control the drop-down was last shown for; PreFilterMessage maps clicks into it as well.
        /// </summary>
        Control _owner;
        public Control HostedControl
        {
            get { return _hostedControl; }
            private set { _hostedControl = value; }
        }

        #region Public Members

        public ControlHostDropDown(Control containedControl)
        {
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            BackColor = SystemColors.Window;
            HostedControl = containedControl ?? throw new ArgumentNullException("1AxIID0xO3bPU1fOa");
            HostedControl.Location = Point.Empty;
            var host = new ToolStripControlHost(HostedControl);
            // Automatic closing is off, and PreFilterMessage calls Close instead.
            AutoClose = false;
            AutoSize = false;
            DoubleBuffered = true;
            base.ResizeRedraw = false;
            this.Padding = this.Margin = host.Padding = host.Margin = Padding.Empty;
            // The drop-down takes the hosted control's limits, then the hosted control's minimum
            // and maximum are both fixed at its current size.
            MinimumSize = HostedControl.MinimumSize;
            containedControl.MinimumSize = HostedControl.Size;
            MaximumSize = HostedControl.MaximumSize;
            containedControl.MaximumSize = HostedControl.Size;
            Size = HostedControl.Size;
            TabStop = _hostedControl.TabStop = true;
            Items.Add(host);
            // Lets PreFilterMessage see clicks made on other windows of the thread; Dispose
            // removes the registration.
            Application.AddMessageFilter(this);
        }

        public void ShowForControl(Control control, Size desiredSize = default)
        {
            if (control == null)
            {
                throw new ArgumentNullException("PoHgqSLd9vCdYYfcD1wh0");
            }

            _owner = control;
            // A zero in either dimension of desiredSize, as with the default, keeps the current
            // client width or the hosted control's height; vertical padding and margin are added
            // afterwards.
            int width = desiredSize.Width == 0 ? ClientRectangle.Width : desiredSize.Width;
            int height = desiredSize.Height == 0 ? _hostedControl.Height : desiredSize.Height;

            height += Padding.Size.Height + _hostedControl.Margin.Size.Height;

            // The space below the owner is tried first, in screen coordinates; if it leaves the
            // working area, the space above is used only when it fits there. For an owner 20 high
            // and a height of 150, below spans client y 20 to 170, above spans -150 to 0.
            Rectangle parentDisplayRectangle = Screen.FromControl(_owner).WorkingArea;
            Rectangle desiredControlRect = _owner.RectangleToScreen(Rectangle.FromLTRB(_owner.ClientRectangle.Left, _owner.ClientRectangle.Bottom, _owner.ClientRectangle.Left + width, _owner.ClientRectangle.Bottom + height));
            Point controlTopLeft = new Point(_owner.ClientRectangle.Left, _owner.ClientRectangle.Bottom);

            if (!parentDisplayRectangle.Contains(desiredControlRect))
            {
                desiredControlRect = _owner.RectangleToScreen(Rectangle.FromLTRB(_owner.ClientRectangle.Left, _owner.ClientRectangle.Top - height, _owner.ClientRectangle.Left + width, _owner.ClientRectangle.Top));

                if (parentDisplayRectangle.Contains(desiredControlRect))
                {
                    controlTopLeft = new Point(_owner.ClientRectangle.Left, _owner.ClientRectangle.Top - height);
                }
            }

            Width = width;
            Height = height;
            // controlTopLeft is in the owner's client coordinates.
            Show(_owner, controlTopLeft, ToolStripDropDownDirection.BelowRight);
        }

        public void ShowForComboBox(EasyMultiColumnToolStripComboBox comboBox, Size desiredSize = default)
        {
            if (comboBox == null)
            {
                throw new ArgumentNullException("comboBox");
            }
            // The owner is the strip holding the combo box, so the combo box's X offset within it
            // moves the drop-down under the box.
            _owner = comboBox.GetCurrentParent();
            int width = desiredSize.Width == 0 ? ClientRectangle.Width : desiredSize.Width;
            int height = desiredSize.Height == 0 ? _hostedControl.Height : desiredSize.Height;

            height += Padding.Size.Height + _hostedControl.Margin.Size.Height;

            Rectangle parentDisplayRectangle = Screen.FromControl(_owner).WorkingArea;
            Rectangle desiredControlRect = _owner.RectangleToScreen(Rectangle.FromLTRB(_owner.ClientRectangle.Left, _owner.ClientRectangle.Bottom, _owner.ClientRectangle.Left + width, _owner.ClientRectangle.Bottom + height));
            Point controlTopLeft = new Point(_owner.ClientRectangle.Left + comboBox.Bounds.Location.X, _owner.ClientRectangle.Bottom);

            if (!parentDisplayRectangle.Contains(desiredControlRect))
            {
                desiredControlRect = _owner.RectangleToScreen(Rectangle.FromLTRB(_owner.ClientRectangle.Left, _owner.ClientRectangle.Top - height, _owner.ClientRectangle.Left + width, _owner.ClientRectangle.Top));

                if (parentDisplayRectangle.Contains(desiredControlRect))
                {
                    controlTopLeft = new Point(_owner.ClientRectangle.Left + comboBox.Bounds.Location.X, _owner.ClientRectangle.Top - height);
                }
            }


            Width = width;
            Height = height;
            Show(_owner, controlTopLeft, ToolStripDropDownDirection.BelowRight);
        }

        #endregion Public Members

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            // The message filter is removed so the application stops calling into a disposed
            // object.
            if (disposing)
            {
                if (HostedControl != null)
                {
                    HostedControl.Dispose();
                    HostedControl = null;
                }
                Application.RemoveMessageFilter(this);
            }
            base.Dispose(disposing);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // HostedControl is null after Dispose. Minimum and maximum are set before Size so the
            // old limits cannot clamp it.
            if (HostedControl != null)
            {
                HostedControl.MinimumSize = Size;
                HostedControl.MaximumSize = Size;
                HostedControl.Size = Size;
                HostedControl.Location = Point.Empty;
            }
            base.OnSizeChanged(e);
        }

        #endregion Protected Methods

        #region IMessageFilter Members

        /// <summary>
        /// Closes the drop-down when a mouse button is pressed outside it and outside its owner.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            // Every branch returns false, so each message is still dispatched normally.
            if (!Visible)
            {
                return false;
            }
            switch (m.Msg)
            {
                case WM_NCLBUTTONDOWN:
                case WM_NCRBUTTONDOWN:
                case WM_NCMBUTTONDOWN:
                case WM_LBUTTONDOWN:
                case WM_RBUTTONDOWN:
                case WM_MBUTTONDOWN:
                    // Casting each 16-bit word to short keeps negative coordinates, as on monitors
                    // left of or above the primary one.
                    int lParam = (int)((long)m.LParam);
                    short x = (short)(lParam & 0xFFFF);
                    short y = (short)((lParam >> 16) & 0xFFFF);
                    Point point = new Point(x, y);
                    // A zero handle tells MapPoint the point is already in screen coordinates.
                    IntPtr fromWind = m.Msg == WM_LBUTTONDOWN || m.Msg == WM_RBUTTONDOWN || m.Msg == WM_MBUTTONDOWN ? m.HWnd : IntPtr.Zero;
                    MapPoint(fromWind, this, ref point);
                    if (!ClientRectangle.Contains(point))
                    {
                        //If parent Contains -> do not close
                        point = new Point(x, y);
                        // Starts again from the raw coordinates, because the first mapping
                        // overwrote point.
                        MapPoint(fromWind, _owner, ref point);
                        if (!_owner.ClientRectangle.Contains(point))
                        {
                            Close();
                        }
                    }
                    break;
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Maps a point from the window from (screen coordinates when from is zero) into the
        /// client area of to. user32's MapWindowPoints has no entry point under Mono, so the
        /// mapping goes through the controls instead.
        /// </summary>
        private static void MapPoint(IntPtr from, Control to, ref Point point)
        {
            // Control.FromHandle gives null for a handle of no Windows Forms control; the point is
            // then taken as screen coordinates.
            Control source = from == IntPtr.Zero ? null : Control.FromHandle(from);
            if (source != null)
            {
                point = source.PointToScreen(point);
            }
            point = to.PointToClient(point);
        }
    }
}
