/*
 * Shows the weekday name and Persian date of the picked calendar day: today on load, then the new
 * selection after each change.
 */
namespace TalveBex.Tools
{
    using System;
    using System.Windows.Forms;
    using ValdaLor.Forms;

    /// <summary>
    /// تقویم: روز انتخاب شده به تاریخ شمسی با نام روز هفته
    /// </summary>
    public partial class CheckingForm : LocalForm
    {
        public CheckingForm()
        {
            this.InitializeComponent();
        }

        private void CheckingForm_Load(object sender, EventArgs e)
        {
            this.ShowDate(DateTime.Today);
        }

        private void mcCalendar_DateChanged(object sender, DateRangeEventArgs e)
        {
            // Only the start of the range is used, since the calendar allows a single selected
            // day.
            this.ShowDate(e.Start);
        }

        private void ShowDate(DateTime date)
        {
            this.lblPersianDate.Text = Utilities.DateTools.GetDayOfWeekName(date) + " " + Utilities.DateTools.ToPersianDateText(date);
        }
    }
}
