/*
 * Keeps a nullable date or time in Value and shows it in a docked text box, with a button that
 * opens a one-month calendar in a drop-down. Typed text is read only when the box is left, when
 * Enter is pressed or before the calendar opens; CommitText parses it with the Shamsi or Gregorian
 * calendar chosen by UsePersianFormat, or as hours and minutes for the time formats. Every change
 * goes through SetValue, which raises ValueChanged only when the stored value really differs. The
 * nested MonthView reads the owner's calendar, direction, colours and Value when it paints, and
 * reports a clicked day back through DatePicked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ValdaLor
{
    /// <summary>
    /// Date box with a drop-down month calendar. With UsePersianFormat the text and the calendar
    /// are Shamsi (PersianCalendar), otherwise Gregorian; both are written yyyy/MM/dd. Value is null
    /// while the box is empty or holds text that is no date. The time formats show HH:mm and have
    /// no calendar.
    /// </summary>
    [DefaultEvent("ValueChanged")]
    public class EasyDateTime : UserControl
    {
        private static readonly PersianCalendar persianCalendar = new PersianCalendar();
        private static readonly GregorianCalendar gregorianCalendar = new GregorianCalendar();

        private TextBox textBox;
        private Button dropButton;
        private ToolStripDropDown dropDown;
        private MonthView monthView;
        /// <summary>
        /// A new box starts with today's date, not empty.
        /// </summary>
        private DateTime? value = DateTime.Today;
        private bool usePersianFormat = true;
        private EasyDateTimeFormat format = EasyDateTimeFormat.Date;
        private RightToLeft calendarRightToLeft = RightToLeft.Yes;
        private Color calendarTitleBackColor = SystemColors.GradientInactiveCaption;

        /// <summary>
        /// Raised whenever Value changes, by code, by a day picked on the calendar or by text
        /// typed into the box once the box is left or Enter is pressed.
        /// </summary>
        public event EventHandler ValueChanged;

        public EasyDateTime()
        {
            this.InitializeComponent();
            // The constructor shows the initial value in the box; InitializeComponent must have
            // run so textBox exists.
            this.textBox.Text = ToText(this.value);
        }

        private void InitializeComponent()
        {
            this.textBox = new TextBox();
            this.dropButton = new Button();
            this.monthView = new MonthView(this);
            this.dropDown = new ToolStripDropDown();
            base.SuspendLayout();
            this.textBox.Dock = DockStyle.Fill;
            this.textBox.Leave += new EventHandler(this.textBox_Leave);
            this.textBox.KeyDown += new KeyEventHandler(this.textBox_KeyDown);
            this.dropButton.Dock = DockStyle.Right;
            this.dropButton.Width = 18;
            this.dropButton.TabStop = false;
            this.dropButton.Click += new EventHandler(this.dropButton_Click);
            this.dropButton.Paint += new PaintEventHandler(this.dropButton_Paint);
            this.monthView.DatePicked += new EventHandler(this.monthView_DatePicked);
            ToolStripControlHost host = new ToolStripControlHost(this.monthView);
            host.Margin = Padding.Empty;
            host.Padding = Padding.Empty;
            host.AutoSize = false;
            host.Size = this.monthView.Size;
            this.dropDown.Padding = Padding.Empty;
            this.dropDown.Items.Add(host);
            // The text box is added first so that the button docks before it and the box fills
            // what is left.
            base.Controls.Add(this.textBox);
            base.Controls.Add(this.dropButton);
            base.BackColor = SystemColors.Window;
            base.Size = new Size(120, 21);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The text in the box. Setting it reads it as Value does when the box is left.
        /// </summary>
        public override string Text
        {
            // While the base constructor runs, textBox is still null and the inherited Text is
            // used instead.
            get { return this.textBox == null ? base.Text : this.textBox.Text; }
            set
            {
                // The base constructor may set Text before the box exists.
                if (this.textBox == null)
                {
                    base.Text = value;
                    return;
                }
                this.textBox.Text = value;
                // Assigned text is parsed at once, so Value follows it and ValueChanged may fire.
                this.CommitText();
            }
        }

        /// <summary>
        /// The date (or time) in the box, null when it is empty. Setting it rewrites the text.
        /// </summary>
        public DateTime? Value
        {
            get { return this.value; }
            // Setting Value always rewrites the text, even when the value is unchanged, which
            // restores the display after unparsed typing.
            set { this.SetValue(value, true); }
        }

        [DefaultValue(true)]
        public bool UsePersianFormat
        {
            get { return this.usePersianFormat; }
            set
            {
                this.usePersianFormat = value;
                // Only the display changes: the stored DateTime is the same, so no ValueChanged is
                // raised.
                this.textBox.Text = ToText(this.value);
            }
        }

        [DefaultValue(EasyDateTimeFormat.Date)]
        public EasyDateTimeFormat Format
        {
            get { return this.format; }
            set
            {
                this.format = value;
                // Every format other than Date counts as time and hides the calendar button.
                this.dropButton.Visible = !this.IsTime;
                this.textBox.Text = ToText(this.value);
            }
        }

        /// <summary>
        /// Direction of the drop-down calendar: with Yes the week runs from right to left.
        /// </summary>
        [DefaultValue(RightToLeft.Yes)]
        public RightToLeft CalendarRightToLeft
        {
            get { return this.calendarRightToLeft; }
            set
            {
                this.calendarRightToLeft = value;
                // The calendar reads this setting when it paints, so invalidating it is enough.
                this.monthView.Invalidate();
            }
        }

        public Color CalendarTitleBackColor
        {
            get { return this.calendarTitleBackColor; }
            set
            {
                this.calendarTitleBackColor = value;
                this.monthView.Invalidate();
            }
        }

        /// <summary>
        /// Reads a Shamsi date written year/month/day (e.g. 1402/05/17), as the settings table
        /// keeps it, into a DateTime. Text that is no such date throws FormatException.
        /// </summary>
        public static DateTime GPCToDate(string text)
        {
            // The text is split on '/' into year, month and day and read with PersianCalendar
            // regardless of the instance setting UsePersianFormat.
            DateTime? date = ParseDate(text, persianCalendar);
            if (!date.HasValue)
            {
                throw new FormatException();
            }
            return date.Value;
        }

        /// <summary>
        /// Like a text box, the box keeps the size it is given; a tool strip host asks this.
        /// </summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            // Returns the current size whatever is proposed, so auto-sizing containers never grow
            // or shrink the box.
            return base.Size;
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            EventHandler handler = this.ValueChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private bool IsTime
        {
            get { return this.format != EasyDateTimeFormat.Date; }
        }

        private Calendar ShownCalendar
        {
            get { return this.usePersianFormat ? (Calendar)persianCalendar : gregorianCalendar; }
        }

        private void SetValue(DateTime? newValue, bool showValue)
        {
            // Nullable comparison: null equals null, and a date compared with null counts as a
            // change.
            bool changed = this.value != newValue;
            this.value = newValue;
            if (showValue)
            {
                this.textBox.Text = ToText(newValue);
            }
            if (changed)
            {
                this.OnValueChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Text that reads as a date (or time) becomes Value and is written back in the box's own
        /// form; other text stays as typed and leaves Value null.
        /// </summary>
        private void CommitText()
        {
            // A time keeps the date part of the current value, or today's date when Value is null,
            // and replaces only the time of day.
            DateTime? parsed = this.IsTime
                ? ParseTime(this.textBox.Text, (this.value ?? DateTime.Today).Date)
                : ParseDate(this.textBox.Text, this.ShownCalendar);
            // A failed parse stores null but leaves the typed text alone; a successful parse
            // rewrites the text, so for example "9:5" is shown as "09:05".
            this.SetValue(parsed, parsed.HasValue);
        }

        private string ToText(DateTime? date)
        {
            if (!date.HasValue)
            {
                return "";
            }
            if (this.IsTime)
            {
                return date.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
            }
            Calendar calendar = this.ShownCalendar;
            // Year, month and day are taken in the shown calendar and zero-padded to four, two and
            // two digits, the same form ParseDate reads.
            return calendar.GetYear(date.Value).ToString("0000") + "/" +
                   calendar.GetMonth(date.Value).ToString("00") + "/" +
                   calendar.GetDayOfMonth(date.Value).ToString("00");
        }

        private static DateTime? ParseDate(string text, Calendar calendar)
        {
            // Exactly three parts are required; int.TryParse allows unpadded parts and surrounding
            // spaces, so a single-digit month or day is accepted.
            string[] parts = LatinDigits(text).Trim().Split('/');
            int year, month, day;
            if (parts.Length != 3 || !int.TryParse(parts[0], out year) ||
                !int.TryParse(parts[1], out month) || !int.TryParse(parts[2], out day))
            {
                return null;
            }
            try
            {
                // A month or day that the calendar does not have, such as month 13, makes
                // ToDateTime throw ArgumentOutOfRangeException, which becomes null.
                return calendar.ToDateTime(year, month, day, 0, 0, 0, 0);
            }
            catch (ArgumentOutOfRangeException)
            {
                return null;
            }
        }

        private static DateTime? ParseTime(string text, DateTime day)
        {
            // Two or three colon-separated parts are accepted; seconds default to 0, and
            // out-of-range hours, minutes or seconds give null.
            string[] parts = LatinDigits(text).Trim().Split(':');
            int hour, minute, second = 0;
            if (parts.Length < 2 || parts.Length > 3 || !int.TryParse(parts[0], out hour) ||
                !int.TryParse(parts[1], out minute) || (parts.Length == 3 && !int.TryParse(parts[2], out second)) ||
                hour < 0 || hour > 23 || minute < 0 || minute > 59 || second < 0 || second > 59)
            {
                return null;
            }
            return day.AddHours(hour).AddMinutes(minute).AddSeconds(second);
        }

        /// <summary>
        /// Persian and Arabic-Indic digits, as a Persian keyboard types them, become 0-9.
        /// </summary>
        private static string LatinDigits(string text)
        {
            char[] chars = (text ?? "").ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                if (char.IsDigit(chars[i]))
                {
                    // char.IsDigit is true for decimal digits of any script, and GetNumericValue
                    // gives its value, so a Persian five becomes '5'.
                    chars[i] = (char)('0' + (int)char.GetNumericValue(chars[i]));
                }
            }
            return new string(chars);
        }

        private void textBox_Leave(object sender, EventArgs e)
        {
            this.CommitText();
        }

        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.CommitText();
            }
        }

        private void dropButton_Click(object sender, EventArgs e)
        {
            // Pending typed text is read first, so the calendar opens on what the box shows.
            this.CommitText();
            this.monthView.Font = this.Font;
            this.monthView.ShowMonth(this.value ?? DateTime.Today);
            // The drop-down opens directly under this control, aligned with its left edge.
            this.dropDown.Show(this, new Point(0, base.Height));
        }

        private void dropButton_Paint(object sender, PaintEventArgs e)
        {
            // A small filled triangle 8 px wide and 4 px high, centred just above the middle, is
            // drawn on the button, grey when the button is disabled.
            int x = this.dropButton.Width / 2;
            int y = this.dropButton.Height / 2 - 1;
            Brush brush = this.dropButton.Enabled ? SystemBrushes.ControlText : SystemBrushes.GrayText;
            e.Graphics.FillPolygon(brush, new Point[] { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 2) });
        }

        private void monthView_DatePicked(object sender, EventArgs e)
        {
            // The drop-down is closed before the value is set, and focus returns to the text box
            // so editing can go on.
            this.dropDown.Close();
            this.SetValue(this.monthView.PickedDate, true);
            this.textBox.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The drop-down is not in Controls, so base disposal does not reach it; it is
                // disposed here.
                this.dropDown.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// One month of the owner's calendar: a title with the month, arrows to the months before
        /// and after, the week days and the days. A click on a day raises DatePicked.
        /// </summary>
        private sealed class MonthView : Control
        {
            private const int CellWidth = 30;
            private const int CellHeight = 20;
            private const int TitleHeight = 24;
            private const int ArrowWidth = 22;
            private static readonly string[] persianMonths = new string[] {
                "فروردین", "اردیبهشت", "خرداد", "تیر", "مرداد", "شهریور",
                "مهر", "آبان", "آذر", "دی", "بهمن", "اسفند" };
            // Shamsi weeks start on Saturday.
            private static readonly string[] persianDays = new string[] { "ش", "ی", "د", "س", "چ", "پ", "ج" };

            private readonly EasyDateTime owner;
            private int year;
            private int month;

            public event EventHandler DatePicked;

            public DateTime PickedDate { get; private set; }

            public MonthView(EasyDateTime owner)
            {
                this.owner = owner;
                // No double buffer: Mono's finalizer of an undisposed one fails once the display
                // is gone.
                base.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
                // Seven 30 px columns give 210 px; below the 24 px title there are seven 20 px
                // rows, one for weekday names and six for weeks, giving 164 px.
                base.Size = new Size(7 * CellWidth, TitleHeight + 7 * CellHeight);
                base.BackColor = SystemColors.Window;
            }

            public void ShowMonth(DateTime date)
            {
                Calendar calendar = this.owner.ShownCalendar;
                // The year and month are taken in the owner's current calendar, so the view must
                // be refreshed through ShowMonth after UsePersianFormat changes.
                this.year = calendar.GetYear(date);
                this.month = calendar.GetMonth(date);
                base.Invalidate();
            }

            private bool Rtl
            {
                get { return this.owner.CalendarRightToLeft == RightToLeft.Yes; }
            }

            private DateTime FirstDay
            {
                get { return this.owner.ShownCalendar.ToDateTime(this.year, this.month, 1, 0, 0, 0, 0); }
            }

            // Column of the month's first day, counted from the week's first day.
            private int Offset
            {
                get
                {
                    DayOfWeek weekStart = this.owner.usePersianFormat ? DayOfWeek.Saturday : DayOfWeek.Sunday;
                    // Example: a month starting on a Tuesday in a Saturday-first week gives (2 - 6
                    // + 7) % 7 = 3, the fourth column.
                    return ((int)this.FirstDay.DayOfWeek - (int)weekStart + 7) % 7;
                }
            }

            private int CellLeft(int column)
            {
                // In right-to-left layout column 0 is the rightmost cell, at x = 180.
                return (this.Rtl ? 6 - column : column) * CellWidth;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                Graphics g = e.Graphics;
                Calendar calendar = this.owner.ShownCalendar;
                bool persian = this.owner.usePersianFormat;
                int width = base.ClientSize.Width;
                g.Clear(base.BackColor);
                using (SolidBrush titleBrush = new SolidBrush(this.owner.CalendarTitleBackColor))
                {
                    g.FillRectangle(titleBrush, 0, 0, width, TitleHeight);
                }
                // Gregorian names come from the invariant culture, so they are English whatever
                // the current culture.
                string title = (persian ? persianMonths[this.month - 1] : DateTimeFormatInfo.InvariantInfo.MonthNames[this.month - 1]) +
                               " " + this.year.ToString();
                TextRenderer.DrawText(g, title, this.Font, new Rectangle(ArrowWidth, 0, width - 2 * ArrowWidth, TitleHeight),
                                      SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                // Both arrows are drawn pointing outward, left arrow at x 8 to 13 and right arrow
                // mirrored; which one goes back depends on Rtl in OnMouseDown.
                int mid = TitleHeight / 2;
                g.FillPolygon(SystemBrushes.ControlText, new Point[] { new Point(8, mid), new Point(13, mid - 5), new Point(13, mid + 5) });
                g.FillPolygon(SystemBrushes.ControlText, new Point[] { new Point(width - 8, mid), new Point(width - 13, mid - 5), new Point(width - 13, mid + 5) });

                for (int column = 0; column < 7; column++)
                {
                    string name = persian ? persianDays[column] : DateTimeFormatInfo.InvariantInfo.ShortestDayNames[column];
                    TextRenderer.DrawText(g, name, this.Font, new Rectangle(this.CellLeft(column), TitleHeight, CellWidth, CellHeight),
                                          SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
                // A separator line runs under the weekday-name row.
                g.DrawLine(SystemPens.ControlDark, 2, TitleHeight + CellHeight - 1, width - 3, TitleHeight + CellHeight - 1);

                int offset = this.Offset;
                int days = calendar.GetDaysInMonth(this.year, this.month);
                DateTime first = this.FirstDay;
                DateTime? selected = this.owner.Value;
                for (int day = 1; day <= days; day++)
                {
                    int position = offset + day - 1;
                    // Row 0 below the title holds the weekday names, hence the +1; with offset 3,
                    // day 1 lands in column 3 of the first week row, at y = 44.
                    Rectangle cell = new Rectangle(this.CellLeft(position % 7), TitleHeight + CellHeight * (position / 7 + 1), CellWidth, CellHeight);
                    DateTime date = first.AddDays(day - 1);
                    Color color = SystemColors.WindowText;
                    // Only the date part of Value is compared, so a time of day on the value still
                    // marks its day.
                    if (selected.HasValue && selected.Value.Date == date)
                    {
                        g.FillRectangle(SystemBrushes.Highlight, cell);
                        color = SystemColors.HighlightText;
                    }
                    if (date == DateTime.Today)
                    {
                        g.DrawRectangle(SystemPens.Highlight, cell.X, cell.Y, cell.Width - 1, cell.Height - 1);
                    }
                    TextRenderer.DrawText(g, day.ToString(), this.Font, cell, color, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                if (e.Button != MouseButtons.Left)
                {
                    return;
                }
                if (e.Y < TitleHeight)
                {
                    // The arrow on the side the week starts from goes back a month.
                    if (e.X < ArrowWidth)
                    {
                        this.StepMonth(this.Rtl ? 1 : -1);
                    }
                    else if (e.X >= base.ClientSize.Width - ArrowWidth)
                    {
                        this.StepMonth(this.Rtl ? -1 : 1);
                    }
                    return;
                }
                // The weekday-name row gives -1 here and is ignored along with the title; a click
                // beyond the seventh column is ignored too.
                int row = (e.Y - TitleHeight) / CellHeight - 1;
                int column = e.X / CellWidth;
                if (row < 0 || column > 6)
                {
                    return;
                }
                // Reverses the layout of OnPaint: with offset 3 and no right-to-left, a click in
                // row 0, column 3 gives day 1; cells before day 1 or after the last day pick
                // nothing.
                int day = row * 7 + (this.Rtl ? 6 - column : column) - this.Offset + 1;
                if (day >= 1 && day <= this.owner.ShownCalendar.GetDaysInMonth(this.year, this.month))
                {
                    // PickedDate is midnight of the clicked day in the shown calendar.
                    this.PickedDate = this.FirstDay.AddDays(day - 1);
                    EventHandler handler = this.DatePicked;
                    if (handler != null)
                    {
                        handler(this, EventArgs.Empty);
                    }
                }
            }

            private void StepMonth(int step)
            {
                // Both calendars have twelve months, so stepping past either end wraps the month
                // and moves the year by one.
                this.month += step;
                if (this.month < 1)
                {
                    this.month = 12;
                    this.year--;
                }
                else if (this.month > 12)
                {
                    this.month = 1;
                    this.year++;
                }
                base.Invalidate();
            }
        }
    }
}
