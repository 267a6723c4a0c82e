namespace ValdaLor
{
    /// <summary>
    /// What an <see cref="EasyDateTime"/> box holds. Date is yyyy/MM/dd, Shamsi or Gregorian as
    /// UsePersianFormat says, with the drop-down calendar. The time kinds are written HH:mm (24
    /// hours), the form that Zaman.SetTime and Zaman.ValidTime read, and have no calendar.
    /// </summary>
    public enum EasyDateTimeFormat : int
    {
        Date,
        Time,
        Time24,
        TimeOnly,
        TimeShort
    }
}
