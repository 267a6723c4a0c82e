/*
 * Draws an analog clock face and repaints it once a second. A timer only invalidates the control,
 * and OnPaint does the drawing. OnPaint sizes the dial from the smaller client side, then draws
 * the optional ring, the markers, the symbols, the three hands and the centre dot, in that order,
 * so later items cover earlier ones. Symbols and hands are placed through PointAt. Markers are
 * instead drawn upright at twelve o'clock and rotated into place. The array setters turn null into
 * an empty array, so painting never has to test them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ValdaLor.AnalogClock
{
    /// <summary>
    /// Analog clock: a round dial with markers, hour symbols and three hands, redrawn every
    /// second. The time shown is UTC plus UtcOffset, so a dial can show another zone's time.
    /// </summary>
    public class Clock : UserControl
    {
        private readonly Timer _timer;
        private Marker[] _bigMarkers = new Marker[0];
        private Marker[] _smallMarkers = new Marker[0];
        private Symbol[] _symbols = new Symbol[0];
        private BorderStyles _borderStyle = BorderStyles.Single;
        private TimeSpan _utcOffset;
        private readonly Hand _hourHand = new Hand(Color.Black, 4F, 0.6F);
        private readonly Hand _minuteHand = new Hand(Color.Black, 3F, 0.8F);
        private readonly Hand _secondHand = new Hand(Color.Red, 2F, 0.9F);
        private readonly CenterPoint _centerPoint = new CenterPoint(Color.White, 0.03F);

        public Clock()
        {
            // ResizeRedraw is needed because the radius depends on the client size. Double
            // buffering with painting only in OnPaint keeps the once-a-second repaint from
            // flickering.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            // The offset is read once, for the current moment. Time adds it to UtcNow on every
            // paint.
            _utcOffset = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
            _timer = new Timer { Interval = 1000 };
            // Tick only requests a repaint. Each paint reads Time afresh, so the hands show the
            // current time even if a tick fires late.
            _timer.Tick += delegate { Invalidate(); };
            _timer.Start();
        }

        #region Properties

        public Marker[] BigMarkers
        {
            get { return _bigMarkers; }
            // Null becomes an empty array so the foreach in OnPaint needs no null check.
            set { _bigMarkers = value ?? new Marker[0]; Invalidate(); }
        }

        public Marker[] SmallMarkers
        {
            get { return _smallMarkers; }
            set { _smallMarkers = value ?? new Marker[0]; Invalidate(); }
        }

        public Symbol[] Symbols
        {
            get { return _symbols; }
            set { _symbols = value ?? new Symbol[0]; Invalidate(); }
        }

        /// <summary>
        /// Single draws a ring around the dial.
        /// </summary>
        public new BorderStyles BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; Invalidate(); }
        }

        /// <summary>
        /// Added to the UTC time; it starts at the local zone's offset.
        /// </summary>
        public TimeSpan UtcOffset
        {
            get { return _utcOffset; }
            set { _utcOffset = value; Invalidate(); }
        }

        /// <summary>
        /// The hands have no setter, so the designer writes their properties into the existing Hand
        /// objects instead of replacing them.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Hand HourHand
        {
            get { return _hourHand; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Hand MinuteHand
        {
            get { return _minuteHand; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Hand SecondHand
        {
            get { return _secondHand; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CenterPoint CenterPoint
        {
            get { return _centerPoint; }
        }

        /// <summary>
        /// The time the hands show.
        /// </summary>
        [Browsable(false)]
        public DateTime Time
        {
            get { return DateTime.UtcNow + _utcOffset; }
        }

        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // Two pixels are left so the one-pixel ring fits. For a 200x150 client the radius is
            // (150-2)/2 = 74 around the centre (100, 75).
            float radius = (Math.Min(ClientSize.Width, ClientSize.Height) - 2) / 2F;
            // A control only a pixel or two across draws nothing.
            if (radius <= 0)
            {
                return;
            }
            PointF center = new PointF(ClientSize.Width / 2F, ClientSize.Height / 2F);

            g.SmoothingMode = SmoothingMode.AntiAlias;
            if (_borderStyle == BorderStyles.Single)
            {
                using (Pen pen = new Pen(ForeColor))
                {
                    g.DrawEllipse(pen, center.X - radius, center.Y - radius, radius * 2, radius * 2);
                }
            }

            foreach (Marker marker in _smallMarkers)
            {
                DrawMarker(g, marker, center, radius);
            }
            foreach (Marker marker in _bigMarkers)
            {
                DrawMarker(g, marker, center, radius);
            }
            foreach (Symbol symbol in _symbols)
            {
                DrawSymbol(g, symbol, center, radius);
            }

            DateTime time = Time;
            // The minute and hour values carry fractions so those hands creep between positions,
            // while the second hand jumps. At 15:30:15 the minute is 30.25 and the hour is 3 +
            // 30.25/60 ≈ 3.504, giving angles of 181.5°, 105.1° and 90°.
            float second = time.Second;
            float minute = time.Minute + second / 60F;
            float hour = time.Hour % 12 + minute / 60F;
            // DrawMarker may have left smoothing off, because it sets the mode before its Save, so
            // it is turned back on for the hands.
            g.SmoothingMode = SmoothingMode.AntiAlias;
            DrawHand(g, _hourHand, hour * 30F, center, radius);
            DrawHand(g, _minuteHand, minute * 6F, center, radius);
            DrawHand(g, _secondHand, second * 6F, center, radius);

            // With the default RelativeRadius of 0.03 and a radius of 74, the dot is 2.22 pixels;
            // it never drops below 1.
            float dot = Math.Max(1F, _centerPoint.RelativeRadius * radius);
            RectangleF dotRect = new RectangleF(center.X - dot, center.Y - dot, dot * 2, dot * 2);
            // Missing paint attributes count as Face, so the dot is filled. Otherwise it is
            // outlined with the attribute's pen width.
            if (_centerPoint.PaintAttributes == null || _centerPoint.PaintAttributes.PaintObject == PaintObject.Face)
            {
                using (Brush brush = new SolidBrush(_centerPoint.Color))
                {
                    g.FillEllipse(brush, dotRect);
                }
            }
            else
            {
                using (Pen pen = new Pen(_centerPoint.Color, _centerPoint.PaintAttributes.PenWidth))
                {
                    g.DrawEllipse(pen, dotRect);
                }
            }
        }

        /// <summary>
        /// Angles are degrees clockwise from twelve o'clock; screen y grows downwards.
        /// </summary>
        private static PointF PointAt(PointF center, float angle, float distance)
        {
            // At 0° the point is straight above the centre, and at 90° it is to the right. The
            // cosine is subtracted because y grows downwards.
            double rad = angle * Math.PI / 180.0;
            return new PointF(center.X + (float)(Math.Sin(rad) * distance), center.Y - (float)(Math.Cos(rad) * distance));
        }

        private static void DrawMarker(Graphics g, Marker marker, PointF center, float radius)
        {
            if (marker == null || !marker.Visible)
            {
                return;
            }
            g.SmoothingMode = marker.SmoothMode == SmoothMode.AntiAlias ? SmoothingMode.AntiAlias : SmoothingMode.None;
            // The width follows the radius and the length follows the width. With a radius of 74,
            // a RelativeWidth of 0.05 and a RelativeLength of 3, the marker is 3.7 by 11.1 pixels.
            float width = Math.Max(1F, marker.RelativeWidth * radius);
            float length = Math.Max(1F, width * marker.RelativeLength);
            // The outer edge sits one pixel inside RelativePosition × radius, so a marker at 1.0
            // does not overlap the ring.
            float outer = marker.RelativePosition * radius - 1;
            // Restore undoes the translation and rotation, so each marker starts again from the
            // untransformed origin.
            GraphicsState state = g.Save();
            // The marker is drawn upright at twelve o'clock and turned into place.
            g.TranslateTransform(center.X, center.Y);
            g.RotateTransform(marker.Angle);
            // The rectangle starts at the outer edge (negative y is upward) and runs toward the
            // centre for its length.
            RectangleF rect = new RectangleF(-width / 2F, -outer, width, length);
            PaintAttributes paint = marker.PaintAttributes;
            bool face = paint == null || paint.PaintObject == PaintObject.Face;
            float penWidth = paint == null ? 1F : paint.PenWidth;
            if (face)
            {
                using (Brush brush = new SolidBrush(marker.Color))
                {
                    g.FillRectangle(brush, rect);
                }
            }
            // RectRing draws both the fill and an outline. Non-face paint draws only the outline.
            if (!face || marker.Style == MarkerStyle.RectRing)
            {
                using (Pen pen = new Pen(marker.Color, penWidth))
                {
                    g.DrawRectangle(pen, rect.X, rect.Y, rect.Width, rect.Height);
                }
            }
            g.Restore(state);
        }

        private static void DrawSymbol(Graphics g, Symbol symbol, PointF center, float radius)
        {
            if (symbol == null || !symbol.Visible || symbol.Font == null)
            {
                return;
            }
            Font font = symbol.Font;
            // The font is rescaled only when the symbol records the radius its font was sized for
            // and the dial now differs by more than half a pixel. A 12-point font set for radius
            // 100 becomes 6 points at radius 50.
            bool scaled = symbol.ScaleFont && symbol.Radius > 0 && Math.Abs(radius - symbol.Radius) > 0.5F;
            if (scaled)
            {
                font = new Font(symbol.Font.FontFamily, Math.Max(1F, symbol.Font.Size * radius / symbol.Radius), symbol.Font.Style, symbol.Font.Unit);
            }
            // Only the font created here is disposed; the symbol's own Font stays with the symbol.
            try
            {
                g.TextRenderingHint = symbol.TextRenderingHint;
                string text = symbol.DisplayText;
                SizeF size = g.MeasureString(text, font);
                PointF at = PointAt(center, symbol.Angle, symbol.RelativePosition * radius);
                using (Brush brush = new SolidBrush(symbol.Color))
                {
                    // The text is centred on the computed point, then shifted by the symbol's
                    // Offset.
                    g.DrawString(text, font, brush, at.X - size.Width / 2F + symbol.Offset.X, at.Y - size.Height / 2F + symbol.Offset.Y);
                }
            }
            finally
            {
                if (scaled)
                {
                    font.Dispose();
                }
            }
        }

        private static void DrawHand(Graphics g, Hand hand, float angle, PointF center, float radius)
        {
            // The tip lies at RelativeRadius × radius, and the tail extends 12% of that length
            // past the centre. An hour hand at 0.6 on radius 74 reaches 44.4 pixels, with a
            // 5.3-pixel tail.
            PointF tip = PointAt(center, angle, hand.RelativeRadius * radius);
            PointF tail = PointAt(center, angle + 180F, hand.RelativeRadius * radius * 0.12F);
            using (Pen pen = new Pen(hand.Color, Math.Max(1F, hand.Width)))
            {
                pen.StartCap = LineCap.Round;
                // A hand painted as Pen gets a flat end; otherwise the tip is a triangle.
                pen.EndCap = hand.PaintAttributes != null && hand.PaintAttributes.PaintObject == PaintObject.Pen ? LineCap.Flat : LineCap.Triangle;
                g.DrawLine(pen, tail, tip);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Stopping the timer keeps Tick from invalidating a control that is being
                // disposed.
                _timer.Stop();
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
