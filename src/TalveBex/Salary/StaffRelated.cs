using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using ValdaLor.Classes;
using ValdaLor.Code;

namespace TalveBex.Salary
{
    /// <summary>
    /// A staff member's attendance in one Persian month, summed from the daily rows of tblWorkDaily
    /// (the rows WorkDailyListForm and the entry/exit forms write). Staff are tblStaffs rows, the
    /// same IDs that AllActiveStaff gives the salary card as UserId. Times are in minutes.
    /// </summary>
    static class StaffRelated
    {
        internal class PersonTime
        {
            /// <summary>Worked minutes inside the shift of the row's workshop (tblWorkshops).</summary>
            public int OnShift;
            /// <summary>Worked minutes outside that shift.</summary>
            public int OffShift;
            public int OverTime;
            public int Leave;
            public int Lack;
            /// <summary>Days with worked time outside the shift.</summary>
            public int OffShifts;
            /// <summary>Days with an entry.</summary>
            public int WorkDays;
        }

        /// <summary>
        /// The worked time (in and out of shift) of the staff member with this tblStaffs ID in the
        /// current Persian month, as "HH:mm".
        /// </summary>
        public static string GetPersonTime(string staffId)
        {
            PersianCalendar pc = new PersianCalendar();
            PersonTime t = Read(int.Parse(staffId), pc.GetYear(DateTime.Today), pc.GetMonth(DateTime.Today));
            return Zaman.GetTimeH(Zaman.ConvertMinToHour(t.OnShift + t.OffShift));
        }

        /// <summary>
        /// Sums the rows dated from the first day of the month up to, not including, the first day
        /// of the next. Worked time is exit minus entry (a negative span crosses midnight), plus the
        /// second entry/exit pair, as WorkDailyListForm shows it; overtime is OvertimeShiftWork,
        /// lack is DelayLate and leave is Vacation. Works on an open connection and leaves it open;
        /// a closed one is opened and closed again.
        /// </summary>
        internal static PersonTime Read(int staffId, int year, int month)
        {
            PersonTime t = new PersonTime();
            DateTime from = ShamsiDate.GetStartOfMonth(year, month);
            DateTime to = month == 12 ? ShamsiDate.GetStartOfMonth(year + 1, 1) : ShamsiDate.GetStartOfMonth(year, month + 1);

            bool opened = TalveBex.Common.SqlHelper.Connection.State != ConnectionState.Open;
            if (opened)
                Utils.OpenConnection();

            OleDbCommand cmd = new OleDbCommand("SELECT tblWorkDaily.*, tblWorkshops.StartTime, tblWorkshops.FinishTime FROM tblWorkDaily LEFT JOIN tblWorkshops ON tblWorkshops.ID = tblWorkDaily.Unit WHERE tblWorkDaily.StaffID = ? AND tblWorkDaily.DateEntering >= ? AND tblWorkDaily.DateEntering < ?", TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@StaffID", staffId);
            cmd.Parameters.AddWithValue("@From", from);
            cmd.Parameters.AddWithValue("@To", to);
            OleDbDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                int start = -1, finish = -1;
                if (dr["StartTime"].ToString() != "" && dr["FinishTime"].ToString() != "")
                {
                    start = Convert.ToInt32(dr["StartTime"]);
                    finish = Convert.ToInt32(dr["FinishTime"]);
                }

                int on = 0, off = 0;
                if (dr["EnteringTime"].ToString() != "")
                {
                    t.WorkDays++;
                    if (dr["ExitingTime"].ToString() != "")
                        AddSpan(Convert.ToInt32(dr["EnteringTime"]), Convert.ToInt32(dr["ExitingTime"]), start, finish, ref on, ref off);
                }
                if (dr["EnteringSaeta"].ToString() != "" && dr["ExitingSaeta"].ToString() != "")
                    AddSpan(Convert.ToInt32(dr["EnteringSaeta"]), Convert.ToInt32(dr["ExitingSaeta"]), start, finish, ref on, ref off);

                t.OnShift += on;
                t.OffShift += off;
                if (off > 0)
                    t.OffShifts++;

                if (dr["OvertimeShiftWork"].ToString() != "")
                    t.OverTime += Convert.ToInt32(dr["OvertimeShiftWork"]);
                if (dr["DelayLate"].ToString() != "")
                    t.Lack += Convert.ToInt32(dr["DelayLate"]);
                if (dr["Vacation"].ToString() != "")
                    t.Leave += Convert.ToInt32(dr["Vacation"]);
            }
            dr.Close();

            if (opened)
                TalveBex.Common.SqlHelper.Connection.Close();
            return t;
        }

        /// <summary>
        /// Splits one entry-exit span into the part inside the workshop's shift and the rest. With
        /// no workshop (start -1) all of it counts as in the shift. Entry 420, exit 1080 and a shift
        /// of 480 to 960 give 480 in and 180 out.
        /// </summary>
        static void AddSpan(int entry, int exit, int start, int finish, ref int on, ref int off)
        {
            if (exit < entry)
                exit += 1440;
            int worked = exit - entry;
            if (start < 0)
            {
                on += worked;
                return;
            }
            if (finish < start)
                finish += 1440;
            int inside = Math.Max(0, Math.Min(exit, finish) - Math.Max(entry, start));
            on += inside;
            off += worked - inside;
        }
    }
}
