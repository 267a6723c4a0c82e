/*
 * Fills the salary form's work-time boxes from attendance and shift records, reads monthly salary
 * amounts from the year-end table, and texts a pay summary by SMS. Changing the person or the
 * period calls LoadWorkTimes, which sums the month's rows and writes the totals into the form.
 * Several check boxes decide whether holiday and absence days become worked or overtime minutes or
 * are only counted. The database methods share TalveBex.Common.SqlHelper.Connection. SendSalarySms
 * and LoadWorkTimes open it through Utils.OpenConnection and close it at the end. The three
 * month-salary readers use it without opening or closing it, so it must already be open when they
 * run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.ComponentModel;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Salary
{
    public partial class SalaryAddForm : LocalSoftForm
    {
        /// <summary>
        /// Texts the pay summary using the first SMS section marked for salary updates, and only
        /// when that section sends automatically. If no section is marked, nothing is sent.
        /// </summary>
        void SendSalarySms()
        {
            // With SMS switched off, nothing is queried or sent.
            if (!SMS.Enable)
                return;
            string result = "";
            // Array.Find returns the first section with the salary-update flag, or null when none
            // has it, which the next test treats as nothing to send.
            SMSSection section = Array.Find(AppConstants.SmsSections,
                    delegate (SMSSection item) { return item.ISendableOnPersonnelSalaryUpdate; });
            if (section != null && section.AutoSend)
            {
                // Reads one joined row: the person's phone and name, their card caption, and the
                // amounts of the HrMaliHadd record selected by ayuR4VbVoMB; only a few of the
                // selected amount columns are used below.
                Utils.OpenConnection();
                OleDbDataReader reader = new OleDbCommand("select Personnel.sPhone,Personnel.sName,HrCardCaption.Caption" +
                    ",HrMaliHadd.mNetMaliH,HrMaliHadd.mMokafatiTashvighi,HrMaliHadd.mMokafatiKarmozd,HrMaliHadd.mMokafatiMamoriat," +
                    "mMokafatiAyabzahab,mNobatkari,mHadaksarKarKarD,mHadaksarKarKarDasti,mAyabBargashtTavanMandTedadSaatkari," +
                    "mAyabBargashtTavanMandSaatkari,mAyabBargashtTA,mAyabBargashtTakmili,mDrMoghayeratDEFAtKalaMaliAA," +
                    "mDrMoghayeratDEFAtKalaMaliB,mDrMoghayeratDEFAtKalaMaliC,mDrMoghayeratAA,mDrMoghayeratB,mDrMoghayeratC," +
                    "mKarmozdMokafatMazaya,mJam,mTatilKarkard,mDestkariASARYazdahom FROM((HrMaliHadd INNER JOIN Personnel " +
                    "ON HrMaliHadd.fPersonnel = Personnel.fPersonnel) INNER JOIN HrCardCaption ON " +
                    "Personnel.fCardCaption = HrCardCaption.fCardCaption) WHERE HrMaliHadd.fMaliHadd = " +
                    ayuR4VbVoMB.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                // Only the first row is used, and a person with an empty phone gets no message;
                // the reader and connection are still closed below in both cases.
                if (reader.Read() && reader["sPhone"].ToString() != "")
                {

                    string text = section.Text;
                    text = text.Replace("%Caption%", reader["Caption"].ToString());
                    text = text.Replace("%Name%", reader["sName"].ToString());
                    // Each %...% placeholder in the section text is replaced by plain string
                    // substitution, so placeholders the template lacks are simply skipped and
                    // unknown ones stay as written. %Month% takes the month combo's displayed
                    // text.
                    text = text.Replace("%Month%", this.OgqR4iURrtv.Text);
                    // The net amount appears twice, once spelled out by Functions.NumberToWords
                    // and once as a formatted number; double.Parse throws if the column text is
                    // not numeric.
                    text = text.Replace("%NetPrice%", Functions.NumberToWords(reader["mNetMaliH"].ToString()) + " " +
                        Utils.ToNumberString(double.Parse(reader["mNetMaliH"].ToString()), false));
                    text = text.Replace("%KarmozdAssign%", Utils.ToNumberString(double.Parse(reader["mMokafatiKarmozd"].ToString()), true));
                    text = text.Replace("%SanavatKarmozdAssign%", Utils.ToNumberString(double.Parse(reader["mMokafatiAyabzahab"].ToString()), true));
                    text = text.Replace("%TashviqAssign%", Utils.ToNumberString(double.Parse(reader["mMokafatiTashvighi"].ToString()), true));
                    // Unlike the other amounts, this one is inserted as the raw column text
                    // without number formatting.
                    text = text.Replace("%MamoriatAssign%", reader["mMokafatiMamoriat"].ToString());
                    text = text.Replace("%Date%", Functions.ToShPersianDate(System.DateTime.Today));
                    // The send status comes back in result but is not checked here.
                    SMS.SendSMS(reader["sPhone"].ToString(), text, out result);
                }
                reader.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }

        void PersonnelSelectionChanged(object sender, EventArgs e)
        {
            // Reloads only when PMNR4lHvOwk is enabled; RefreshWorkTimes skips that gate by
            // passing true.
            LoadWorkTimes(this.PMNR4lHvOwk.Enabled);
        }

        void KarkardCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps k8VRrLhIrq3 and hpERrAuv6ib enabled exactly while a2bRrDSce24 is checked.
            if (this.a2bRrDSce24.Checked)
            {
                this.k8VRrLhIrq3.Enabled = this.hpERrAuv6ib.Enabled = true;
            }
            else
            {
                this.k8VRrLhIrq3.Enabled = this.hpERrAuv6ib.Enabled = false;
            }
        }

        /// <summary>
        /// Applies a rate per bracket, where limits holds cumulative bounds starting at limits[0]
        /// and rates[i] applies between limits[i-1] and limits[i]; rates[0] is never read. Example
        /// with limits {0,100,300}, rates {0,0.1,0.2} and amount 250: the first bracket adds
        /// 100*0.1=10, leaving 150, then 250&lt;=300 adds 150*0.2=30, giving 40. Past the last
        /// limit the loop ends without charging the excess, and limits must be at least as long as
        /// rates.
        /// </summary>
        double CalculateTieredAmount(double amount, double[] rates, double[] limits)
        {
            double remaining = amount;
            double total = 0;
            for (int i = 1; i < rates.Length; i++)
            {
                // The test compares the full amount with the cumulative bound, while remaining
                // holds what is left above limits[i-1].
                if (amount <= limits[i])
                {
                    total += remaining * rates[i];
                    break;
                }
                total += (limits[i] - limits[i - 1]) * rates[i];
                remaining -= limits[i] - limits[i - 1];
            }
            return total;
        }

        void PadashTypeChanged(object sender, EventArgs e)
        {
            // Resets all three fields to read-only with the background of NdPR4WbwjfD, so any
            // selection other than index 2 leaves them locked.
            this.ONxRrFA9anw.ReadOnly = this.EjVRri8slnH.ReadOnly = this.h8eRrt0JQUF.ReadOnly = true;
            this.ONxRrFA9anw.BackColor = this.EjVRri8slnH.BackColor = this.h8eRrt0JQUF.BackColor =
                this.NdPR4WbwjfD.BackColor;
            // Only the third option unlocks the three fields for typing and gives them a white
            // background.
            if (this.tYKRrXdJNiD.SelectedIndex == 2)
            {
                this.ONxRrFA9anw.ReadOnly = this.EjVRri8slnH.ReadOnly = this.h8eRrt0JQUF.ReadOnly = false;
                this.ONxRrFA9anw.BackColor = this.EjVRri8slnH.BackColor = this.h8eRrt0JQUF.BackColor = Color.White;
            }
        }

        void PeriodChanged(object sender, EventArgs e)
        {
            LoadWorkTimes(this.PMNR4lHvOwk.Enabled);
        }

        /// <summary>
        /// Runs only when enabled, only for the SalaryPlus and AS software editions, and only with
        /// a person selected. A selection that isn't a PersonnelItem leaves the id at 0 and
        /// returns. Rows from HrShiftWork joined with HrKarkard for that person are read for the
        /// chosen month and summed as minutes.
        /// </summary>
        void LoadWorkTimes(bool enabled)
        {
            if (!enabled)
                return;
            if (AppConstants.Software != Constants.Softwares.SalaryPlus
                && AppConstants.Software != Constants.Softwares.AS)
                return;
            int personnelId = 0;
            if (this.oJWRrR5B2bk.SelectedIndex > -1)
            {
                try
                {
                    personnelId = ((PersonnelItem)oJWRrR5B2bk.SelectedItem).Id;
                }
                catch { }
            }
            if (personnelId == 0)
                return;
            int year = int.Parse(VpwRra16Qnk.Text);
            int month = OgqR4iURrtv.SelectedIndex + 1;
            System.DateTime fromDate = Functions.GetMonthStart(year, month);
            // The end bound is the start of the next month, so the range is half-open; month 12
            // rolls over, so year Y month 12 ends at Functions.GetMonthStart(Y+1, 1).
            month++;
            if (month == 13)
            {
                month = 1;
                year++;
            }
            System.DateTime toDate = Functions.GetMonthStart(year, month);
            Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand("select * from HrShiftWork INNER JOIN HrKarkard ON HrShiftWork.fPersonnel=HrKarkard.fPersonnel " +
                "WHERE HrShiftWork.fPersonnel=@FPersonnel AND dKarkardDate>=@date1 AND dKarkardDate<@date2 ORDER BY dKarkardDate", TalveBex.Common.SqlHelper.Connection);
            command.Parameters.AddWithValue("@FPersonnel", personnelId);
            command.Parameters.AddWithValue("@date1", fromDate);
            command.Parameters.AddWithValue("@date2", toDate);
            OleDbDataReader reader = command.ExecuteReader();
            int workTotal = 0;
            int overtimeTotal = 0;
            int holidayCount = 0;
            int absenceCount = 0;
            int shiftTotal = 0;
            int absenceTotal = 0;
            int timeTotal = 0;
            while (reader.Read())
            {
                // A row that throws, such as a cast on a null column, is skipped by the empty
                // catch. Counters already raised for that row before the throw stay raised, but
                // its work, overtime and time minutes are not added.
                try
                {
                    int dayWork = 0;
                    int dayOvertime = 0;
                    // dayTime starts as the span between the two HrKarkard times.
                    int dayTime = (int)reader["dKarkardTime2"] -
                        (int)reader["dKarkardTime1"];
                    // Work and overtime come from the shift columns only when all four are
                    // present: time1 plus time3 as work, time2 plus time4 as overtime.
                    if (reader["dShiftKarkardTime1"].ToString() != "" &&
                        reader["dShiftKarkardTime3"].ToString() != "" &&
                        reader["dShiftKarkardTime4"].ToString() != "" &&
                        reader["dShiftKarkardTime2"].ToString() != "")
                    {
                        dayWork = (int)reader["dShiftKarkardTime1"] +
                            (int)reader["dShiftKarkardTime3"];
                        dayOvertime = (int)reader["dShiftKarkardTime2"] +
                            (int)reader["dShiftKarkardTime4"];
                    }
                    // fBonusTime and fPenaltyTime are each added to both work and overtime when
                    // present.
                    if (reader["fBonusTime"].ToString() != "")
                    {
                        dayWork += (int)reader["fBonusTime"];
                    }
                    if (reader["fPenaltyTime"].ToString() != "")
                    {
                        dayWork += (int)reader["fPenaltyTime"];
                    }
                    if (reader["fBonusTime"].ToString() != "")
                    {
                        dayOvertime += (int)reader["fBonusTime"];
                    }
                    if (reader["fPenaltyTime"].ToString() != "")
                    {
                        dayOvertime += (int)reader["fPenaltyTime"];
                    }

                    // The extra span from time6 to time7 is added to dayTime. A negative
                    // difference means it crosses midnight, so a day's 1440 minutes are added; for
                    // example, 1380 to 60 gives -1320 + 1440 = 120.
                    if (reader["dShiftKarkardTime5"].ToString() != "" &&
                        reader["dShiftKarkardTime6"].ToString() != "" &&
                        reader["dShiftKarkardTime7"].ToString() != "")
                    {
                        int extraTime = (int)reader["dShiftKarkardTime7"] - (int)reader["dShiftKarkardTime6"];
                        if (extraTime < 0)
                            extraTime = extraTime + 1440;
                        dayTime += extraTime;
                    }
                    // On a holiday, GsuRrecZvlI chooses between counting the whole day time as
                    // work and only counting one holiday.
                    if ((bool)reader["dShiftHoliday"])
                    {
                        if (this.GsuRrecZvlI.Checked)
                        {
                            dayWork = dayTime;
                        }
                        else
                        {
                            holidayCount++;
                        }
                    }
                    // For the first shift type value, Ku9RrGiy9o9 checked replaces the day's
                    // overtime with the scheduled shift length from GetShiftMinutes; unchecked
                    // adds one to absenceCount.
                    if (reader["dShiftKarkardType"].ToString() == "غيبت")
                    {
                        if (this.Ku9RrGiy9o9.Checked)
                        {
                            dayOvertime = GetShiftMinutes((int)reader["dKarkardDate"]);
                        }
                        else
                        {
                            absenceCount++;
                        }
                    }
                    else if (reader["dShiftKarkardType"].ToString() == "غيبت 2 برابر")
                    {
                        // The second type value doubles that: twice the shift minutes as overtime,
                        // or two added to absenceCount.
                        if (this.Ku9RrGiy9o9.Checked)
                        {
                            dayOvertime = GetShiftMinutes((int)reader["dKarkardDate"]) * 2;
                        }
                        else
                        {
                            absenceCount = absenceCount + 2;
                        }
                    }
                    // fOverTime2 and dShiftAbsenceTime sum into their own totals, apart from the
                    // work and overtime logic above.
                    if (reader["fOverTime2"].ToString() != "")
                    {
                        shiftTotal += (int)reader["fOverTime2"];
                    }
                    if (reader["dShiftAbsenceTime"].ToString() != "")
                    {
                        absenceTotal += (int)reader["dShiftAbsenceTime"];
                    }
                    workTotal = workTotal + dayWork;
                    overtimeTotal = overtimeTotal + dayOvertime;
                    timeTotal = timeTotal + dayTime;
                }
                catch { }
            }
            reader.Close();
            // Minute totals are shown through Zaman.GetTime; the holiday and absence counts are
            // shown as plain numbers.
            this.jbpRrsc037A.Text = Zaman.GetTime(workTotal);
            this.Gn2Rrfv9LKT.Text = Zaman.GetTime(overtimeTotal);
            this.mMrRr2t7jMl.Text = Zaman.GetTime(shiftTotal);
            this.hGdRrwEwvdb.Text = Zaman.GetTime(absenceTotal);
            this.Gs0RrYoI4vr.Text = holidayCount.ToString();
            this.nyWRr88QKyK.Text = absenceCount.ToString();
            // The total time box is written only when HfnRrxa3W57 is checked, matching
            // TotalTimeCheckBox_CheckedChanged, which enables that box only then.
            if (this.HfnRrxa3W57.Checked)
            {
                this.cb9Rrh3wBHO.Text = Zaman.GetTime(timeTotal);
            }
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        /// <summary>
        /// Returns the minute length of the first ShiftDay in h58R4MvVloi whose Date equals date,
        /// or 0 when none matches. An end before the start crosses midnight, so 1440 is added; for
        /// example, start 1320 and end 360 give 360+1440-1320=480.
        /// </summary>
        int GetShiftMinutes(int date)
        {
            int minutes = 0;
            foreach (ShiftDay day in this.h58R4MvVloi)
            {
                if (day.Date == date)
                {
                    int start = day.Start;
                    int end = day.End;
                    if (end < start)
                        end = end + 1440;
                    minutes = end - start;
                    break;
                }
            }
            return minutes;
        }

        void RefreshWorkTimes(object sender, EventArgs e)
        {
            this.LoadWorkTimes(true);
        }

        /// <summary>
        /// Picks the monthly salary from the ToolYearEnd row for the form's year by the month's
        /// length: 29 days uses bMonthSalary, 30 uses fMonthSalary, and any other count uses
        /// aMonthSalary. With no row for that year it returns 0.
        /// </summary>
        double GetMonthSalary()
        {
            double x = 0;
            int year = int.Parse(this.VpwRra16Qnk.Text);
            int monthDays = Functions.GetMonthDays(year, this.OgqR4iURrtv.SelectedIndex + 1);
            OleDbDataReader reader = new OleDbCommand("select bMonthSalary,fMonthSalary,aMonthSalary from ToolYearEnd where fYear="
                + year.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            if (reader.HasRows)
            {
                reader.Read();
                if (monthDays == 29)
                {
                    x = double.Parse(reader["bMonthSalary"].ToString());
                }
                else if (monthDays == 30)
                {
                    x = double.Parse(reader["fMonthSalary"].ToString());
                }
                else
                {
                    x = double.Parse(reader["aMonthSalary"].ToString());
                }
            }
            else
            {
                x = 0;
            }
            reader.Close();
            return x;
        }

        /// <summary>
        /// Same lookup as GetMonthSalary scaled by 20/23; together with GetMonthSalaryMinorShare's
        /// 3/23 it makes the whole amount, so 2,300,000 splits into 2,000,000 and 300,000.
        /// </summary>
        double GetMonthSalaryMajorShare()
        {
            double x = 0;
            int year = int.Parse(this.VpwRra16Qnk.Text);
            int monthDays = Functions.GetMonthDays(year, this.OgqR4iURrtv.SelectedIndex + 1);
            OleDbDataReader reader = new OleDbCommand("select bMonthSalary,fMonthSalary,aMonthSalary from ToolYearEnd where fYear="
                + year.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            if (reader.HasRows)
            {
                reader.Read();
                if (monthDays == 29)
                {
                    x = double.Parse(reader["bMonthSalary"].ToString()) * 20.0 / 23.0;
                }
                else if (monthDays == 30)
                {
                    x = double.Parse(reader["fMonthSalary"].ToString()) * 20.0 / 23.0;
                }
                else
                {
                    x = double.Parse(reader["aMonthSalary"].ToString()) * 20.0 / 23.0;
                }
            }
            else
            {
                x = 0;
            }
            reader.Close();
            return x;
        }

        /// <summary>
        /// Same lookup scaled by 3/23, the remainder left by GetMonthSalaryMajorShare's 20/23
        /// share.
        /// </summary>
        double GetMonthSalaryMinorShare()
        {
            double x = 0;
            int year = int.Parse(this.VpwRra16Qnk.Text);
            int monthDays = Functions.GetMonthDays(year, this.OgqR4iURrtv.SelectedIndex + 1);
            OleDbDataReader reader = new OleDbCommand("select bMonthSalary,fMonthSalary,aMonthSalary from ToolYearEnd where fYear="
                + year.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            if (reader.HasRows)
            {
                reader.Read();
                if (monthDays == 29)
                {
                    x = double.Parse(reader["bMonthSalary"].ToString()) * 3.0 / 23.0;
                }
                else if (monthDays == 30)
                {
                    x = double.Parse(reader["fMonthSalary"].ToString()) * 3.0 / 23.0;
                }
                else
                {
                    x = double.Parse(reader["aMonthSalary"].ToString()) * 3.0 / 23.0;
                }
            }
            else
            {
                x = 0;
            }
            reader.Close();
            return x;
        }

        void TotalTimeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps cb9Rrh3wBHO and cU2RrpJG2fe enabled exactly while HfnRrxa3W57 is checked.
            if (this.HfnRrxa3W57.Checked)
            {
                this.cb9Rrh3wBHO.Enabled = this.cU2RrpJG2fe.Enabled = true;
            }
            else
            {
                this.cb9Rrh3wBHO.Enabled = this.cU2RrpJG2fe.Enabled = false;
            }
        }
    }
}
