/*
 * Declares grid line, date format and byte-backed weekday enums, with the weekdays numbered 0 to
 * 6.
 */
using System.Windows.Forms;
namespace ValdaLor.Controls
{
    public enum GridLines { None, Vertical, Horizontal, Both }
    public enum DateFormats{ShortDate,LongDate}
    public enum FarsiWeekDays : byte{شنبه, يكشنبه, دوشنبه, سهشنبه, چهارشنبه, پنجشنبه, جمعه}
}
