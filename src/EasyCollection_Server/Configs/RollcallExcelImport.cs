/*
 * Imports attendance rows from a spreadsheet into the Rollcalls table. ImportRollcall defines the
 * columns with sample rows, hands RowChecker to that definition and opens the import form modally.
 * For each valid row, RowChecker finds the staff member and the shift and checks the times. It
 * then works out four minute values with the Calc helpers, using cached shift bounds, and inserts
 * a new record or updates the existing one for that staff member and date. The static shift list
 * is shared state: RowChecker fills it before any Calc helper reads it. Each processed row is
 * marked Insert, Update, Ignored or Fail.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;

namespace EasyCollection_Server.Configs
{
    /// <summary>
    /// Holds only static members; the shift cache at the bottom is shared between RowChecker and
    /// the four Calc helpers.
    /// </summary>
    internal class RollcallExcelImport
    {
        /// <summary>
        /// Builds the spreadsheet definition and opens the import dialog, which blocks the caller
        /// until the form is closed.
        /// </summary>
        public static void ImportRollcall()
        {
            // The sample grid has seven rows of thirteen cells each, one cell per field added
            // below, and RowChecker is passed alongside it as the row handler.
            ValdaLor.Forms.ExcelData2 dataForUpload = new ValdaLor.Forms.ExcelData2(
                new string[,] {
	            {"عنوان", "1/4/2015", "1", "Nabee|Calendare|Default", "5||Weekend", "08:30:00 AM", "1/4/2015" ,"هوای مساعد", "63", "56", "1|شخصی" ,"04:30:00 PM" , "10:00:00 PM" },
	            {"عنوان", "1/7/2015", "2", "Nabee|Calendare|Default", "", "", "" ,"", "", "", "" ,"" , "" },
	            {"عنوان", "1/7/2015", "3", "Nabee|Spring|Default", "3|شب|Morning&2|شب|Morning", "", "1/7/2015" ,"", "", "", "" ,"" , "" },
	            {"تست", "1/8/2015", "4", "Nabee|Spring|Default", "5|شب|Morning", "08:05:00 AM", "" ,"", "", "", "" ,"" , "" },
	            {"عنوان", "1/10/2015", "5", "Nabee|Spring|Default", "5|شب|Morning&7|شب", "", "" ,"بدون بارش", "", "", "" ,"" , "" },
	            {"عنوان", "1/10/2015", "6", "Nabee|Calendare|Default", "", "", "" ,"", "", "46", "1|شخصی" ,"04:05:00 PM" , "" },
	            {"عنوان", "1/12/2015", "7", "Nabee|Calendare|Default", "7|شب|Morning", "", "" ,"", "18", "", "" ,"" , "09:45:00 PM" }
	        }, RowChecker);

            // Field order matters: RowChecker reads cells by position, so this first field is
            // Values[0] and the last one added is Values[12]; inserting or reordering a field
            // shifts every index in RowChecker.
            dataForUpload.Fields.Add(new ValdaLor.Forms.ExcelField("کدپرسنلی", false, "افزودن بردار حرکتی", null, ValdaLor.Forms.ExcelDataType.String, ""));
            dataForUpload.Fields.Add(new ValdaLor.Forms.ExcelField("تاریخ", false, "آگاه سازی از تاریخ بردار حرکتی", null, ValdaLor.Forms.ExcelDataType.Date, DateTime.Today));
            // The two Time fields here become Values[2] and Values[3], which RowChecker casts to
            // int and range-checks as minutes within a day.
            dataForUpload.Fields.Add(new ValdaLor.Forms.ExcelField("حضور", false, "نشانگر حضور پرسنل", null, ValdaLor.Forms.ExcelDataType.Time, 0));
            dataForUpload.Fields.Add(new ValdaLor.Forms.ExcelField("غیبت", false, "نشانگر غیبت پرسنل", null, ValdaLor.Forms.ExcelDataType.Time, 0));
            dataForUpload.Fields.Add(new ValdaLor.Forms.ExcelField("شیفت", false, "شیفت اختصاص یافته به بردار حرکتی", null, ValdaLor.Forms.ExcelDataType.String, ""));
            // IsHoliday is supplied with the field read back as Values[5], and RowChecker casts
            // that entry to bool, which matches the bool IsHoliday returns.
            dataForUpload.Fields.Add(new ValdaLor.Forms.ExcelField("تأخیرمجازشدن|تأخیرمجازشدن", true, "ثبت میزان تاخیر مجاز پرسنل", IsHoliday, ValdaLor.Forms.ExcelDataType.String, ""));
            dataForUpload.Fields.Add(new ValdaLor.Forms.ExcelField("زمان تأخیر/تعجیل شیفت|زمان تأخیر/تعجیل شیفت", true, "آگاه سازی از میزان تأخیر/تعجیل شیفت", null, ValdaLor.Forms.ExcelDataType.Time, 0));
            dataForUpload.Fields.Add(new ValdaLor.Forms.ExcelField("زمان غیبت/مرخصی|زمان غیبت/مرخصی", true, "ثبت میزان تأخیر مجاز پرسنل", null, ValdaLor.Forms.ExcelDataType.Time, 0));
            // IsAbsence is supplied with the field read back as Values[8]; an empty result there
            // is what lets RowChecker compute the lateness and early-leave minutes.
            dataForUpload.Fields.Add(new ValdaLor.Forms.ExcelField("غیبت/مرخصی", true, "ثبت مجوز مرخصی|ثبت مجوز غیبت", IsAbsence, ValdaLor.Forms.ExcelDataType.String, ""));
            dataForUpload.Fields.Add(new ValdaLor.Forms.ExcelField("فاصله بین پرانتز|شروع فاصله بین پرانتز", true, "فاصله طولانی مدت درون شیفت|پس از خروج از مرخصی لغو شده", null, ValdaLor.Forms.ExcelDataType.Time, 0));
            dataForUpload.Fields.Add(new ValdaLor.Forms.ExcelField("فاصله بین پرانتز|پایان فاصله بین پرانتز", true, "فاصله طولانی مدت درون شیفت|پس از خروج از مرخصی لغو شده", null, ValdaLor.Forms.ExcelDataType.Time, 0));
            dataForUpload.Fields.Add(new ValdaLor.Forms.ExcelField("فاصله بین پرانتز|کد فاصله بین پرانتز", true, "فاصله طولانی مدت درون شیفت|پس از خروج از مرخصی لغو شده", null, ValdaLor.Forms.ExcelDataType.String, ""));
            dataForUpload.Fields.Add(new ValdaLor.Forms.ExcelField("فاصله بین پرانتز|توضیحات فاصله بین پرانتز", true, "", null, ValdaLor.Forms.ExcelDataType.String, ""));

            // The form receives the fully populated definition, so all fields must be added before
            // this call.
            new ValdaLor.Forms.ExcelImportRollcallForm(dataForUpload).ShowDialog();
        }

        //RowChecker
        static bool RowChecker(List<ValdaLor.Forms.ExcelRow> rows, ValdaLor.Forms.Bools opts)
        {
            // Copies the option flags once; each Inc/Dec flag switches on one of the four Calc
            // helpers, and UpdateExist decides whether an existing record for the same staff
            // member and date is overwritten or ignored.
            bool UpdateExist = opts.UpdateExist;
            bool IncTimeWizard1 = opts.IncTimeWizard1;
            bool IncTimeWizard2 = opts.IncTimeWizard2;
            bool DecTimeWizard1 = opts.DecTimeWizard1;
            bool DecTimeWizard2 = opts.DecTimeWizard2;

            // The connection opened here is used by every command below and closed only after the
            // row loop.
            ValdaLor.Code.Utils.OpenConnection();

            List<StuffInfo> StuffInfoList = new List<StuffInfo>();
            // Loads every staff ID with its personnel code, so each row needs one in-memory lookup
            // instead of a database query.
            OleDbCommand cmd = new OleDbCommand("Select ID, PersonID from Stuffs", TalveBex.Common.SqlHelper.Connection);
            OleDbDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                StuffInfo TmpStuffInfo = new StuffInfo();
                TmpStuffInfo.stuffID = int.Parse(dr[0].ToString());
                TmpStuffInfo.PID = dr[1].ToString();
                StuffInfoList.Add(TmpStuffInfo);
            }
            dr.Close();

            // Fills the static shift cache that the Calc helpers and the shift-name lookups read;
            // it must be loaded before the row loop.
            cmd = new OleDbCommand("Select ID, Name, ALatenessInMin, AEarlyGoInMin from Shifts", TalveBex.Common.SqlHelper.Connection);
            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                shiftsInfo tmpShiftsInfo = new shiftsInfo();
                tmpShiftsInfo.shiftsID = int.Parse(dr[0].ToString());
                tmpShiftsInfo.name = dr[1].ToString();
                tmpShiftsInfo.aLatenessInMin = int.Parse(dr[2].ToString());
                tmpShiftsInfo.aEarlyGoInMin = int.Parse(dr[3].ToString());
                // The shift span is the early-go bound minus the lateness bound; for example, 960
                // - 480 gives 480 minutes.
                tmpShiftsInfo.timeMatrineInMin = int.Parse(dr[3].ToString()) - int.Parse(dr[2].ToString());
                shiftsInfoList.Add(tmpShiftsInfo);
            }
            dr.Close();

            Int32 RollcallID;
            // Seeds the ID counter from the highest existing ID; if the cast fails, as when the
            // table is empty, the counter starts at 1, and each insert increments it before use,
            // so a maximum of 41 gives the first new record ID 42.
            cmd = new OleDbCommand("SELECT Max(ID) FROM Rollcalls", TalveBex.Common.SqlHelper.Connection);
            try { RollcallID = (Int32)cmd.ExecuteScalar(); }
            catch { RollcallID = 1; }

            // These values are declared once and reused for every row rather than reset per row.
            int stuffID = 0;
            string StuffPID = "";
            int startTimeAttendance = 0;
            int endTimeAttendance = 0;
            string StuffshiftDesc = "";
            int startTimeAttendanceIndesc = 0;
            int endTimeAttendanceIndesc = 0;
            bool isholiday = false;
            int ALatenessTime = 0;
            int shiftsTime = 0;
            string absenceStrDesc = "";
            string parenthesisDesc = "";
            string parenthesisCodeDesc = "";
            int shiftsID;
            int oldRollcallID;
            string updateCommand;

            for (int i = 0; i < rows.Count; i++)
            {
                if (rows[i].IsValid)
                {
                    try
                    {
                        // Any failed cast on a required cell throws to the catch at the end of the
                        // loop body, which marks the row Fail without a description.
                        StuffPID = (string)rows[i].Values[0];

                        // Find on a list of structs returns a zeroed StuffInfo when no personnel
                        // code matches, so an unknown code arrives at the stuffID <= 0 check below
                        // with 0.
                        try { stuffID = StuffInfoList.Find(n => n.PID == StuffPID).stuffID; }
                        catch (Exception) { rows[i].AddResult = ValdaLor.Forms.AddDBResult.Fail; rows[i].Desc = "کد پرسنلی وارد شده نا موجود می باشد."; continue; }

                        if (stuffID <= 0) { rows[i].AddResult = ValdaLor.Forms.AddDBResult.Fail; rows[i].Desc = "کد پرسنلی ورودی صحیح نمی باشد"; continue; }
                        DateTime AttendanceDate = (DateTime)rows[i].Values[1];
                        startTimeAttendance = (int)rows[i].Values[2];
                        endTimeAttendance = (int)rows[i].Values[3];
                        StuffshiftDesc = (string)rows[i].Values[4];
                        // Optional cells are read inside their own try blocks, so a bad value here
                        // leaves the variable as it was instead of failing the row.
                        try { isholiday = (bool)rows[i].Values[5]; }
                        catch { }
                        try { ALatenessTime = (int)rows[i].Values[6]; }
                        catch { }
                        try { shiftsTime = (int)rows[i].Values[7]; }
                        catch { }
                        absenceStrDesc = (string)rows[i].Values[8];
                        try { startTimeAttendanceIndesc = (int)rows[i].Values[9]; }
                        catch { }
                        try { endTimeAttendanceIndesc = (int)rows[i].Values[10]; }
                        catch { }
                        parenthesisDesc = (string)rows[i].Values[11];
                        parenthesisCodeDesc = (string)rows[i].Values[12];

                        // Times are minutes since midnight, so valid values run from 0 to 1439.
                        if (startTimeAttendance >= 1440 || startTimeAttendance < 0 || endTimeAttendance >= 1440 || endTimeAttendance < 0)
                        { rows[i].AddResult = ValdaLor.Forms.AddDBResult.Fail; rows[i].Desc = "زمان حضور یا غیاب وارد شده نامعتبر می باشد"; continue; }

                        // An end time earlier than the start time is treated as crossing midnight;
                        // for example, a start of 1320 (22:00) and an end of 360 (06:00) give an
                        // end of 1800.
                        if (endTimeAttendance < startTimeAttendance) endTimeAttendance += 1440;

                        // Falls back to shift ID 1 when the row's shift text matches no cached
                        // shift name.
                        shiftsID = 1;
                        if (shiftsInfoList.Exists(n => n.name == StuffshiftDesc))
                        {
                            shiftsID = shiftsInfoList.Find(n => n.name == StuffshiftDesc).shiftsID;
                        }

                        bool effect = false;
                        // When the recorded stoppage minutes reach the shift span, effect is set
                        // and all four computed values below stay at 0; for a span of 480, a
                        // stoppage of 500 sets it.
                        if (shiftsTime >= shiftsInfoList.Find(n => n.shiftsID == shiftsID).timeMatrineInMin)
                        {
                            effect = true;
                        }

                        // The second interval uses its own shift, also falling back to ID 1, and
                        // the three SQL fragments stay empty unless that interval is present.
                        int stoppageShiftsID = 1;
                        string stoppageColumns = "";
                        string stoppageValues = "";
                        string stoppageUpdate = "";
                        // This three-part presence test is repeated when computing values and
                        // twice when adding parameters; all four copies must stay identical, or
                        // the SQL fragments and the parameters added would not match.
                        if (startTimeAttendanceIndesc != 0 && endTimeAttendanceIndesc != 0 && parenthesisDesc != "")
                        {
                            if (startTimeAttendanceIndesc >= 1440 || startTimeAttendanceIndesc < 0 || endTimeAttendanceIndesc >= 1440 || endTimeAttendanceIndesc < 0)
                            { rows[i].AddResult = ValdaLor.Forms.AddDBResult.Fail; rows[i].Desc = "زمان برگ تردد بین پرانتز وارد شده نامعتبر می باشد"; continue; }
                            if (endTimeAttendanceIndesc < startTimeAttendanceIndesc) endTimeAttendanceIndesc += 1440;

                            if (shiftsInfoList.Exists(n => n.name == parenthesisDesc))
                                stoppageShiftsID = shiftsInfoList.Find(n => n.name == parenthesisDesc).shiftsID;

                            // The leading commas let these fragments be appended directly after
                            // the last fixed column, value or assignment.
                            stoppageColumns = ", StoppageStartInMin, StoppageEndInMin, StoppageshiftsID";
                            stoppageValues = ", @StoppageStartInMin, @StoppageEndInMin, @StoppageshiftsID";
                            stoppageUpdate = ", StoppageStartInMin=@StoppageStartInMin, StoppageEndInMin=@StoppageEndInMin, StoppageshiftsID=@StoppageshiftsID";
                        }

                        oldRollcallID = 0;
                        // Finds at most one existing record for the same staff member and date;
                        // oldRollcallID stays 0 when there is none, which selects the insert path.
                        cmd = new OleDbCommand("Select Top 1 ID from Rollcalls where StuffID=@StuffID And RDate=@RDate", TalveBex.Common.SqlHelper.Connection);
                        cmd.Parameters.AddWithValue("@StuffID", stuffID);
                        cmd.Parameters.AddWithValue("@RDate", AttendanceDate);
                        dr = cmd.ExecuteReader();
                        if (dr.HasRows) { dr.Read(); oldRollcallID = (int)dr["ID"]; }
                        dr.Close();

                        int AInfluence = 0;
                        int aOnlyLeaveAbsencenInMin = 0;
                        int AEarlyGoInMinuts = 0;
                        int AOnlyIndescShiftInMin = 0;
                        // Values are computed only when the absence code is empty and the stoppage
                        // did not reach the shift span; otherwise all four are stored as 0.
                        if (absenceStrDesc == "" && !effect)
                        {
                            if (IncTimeWizard1)
                            {
                                // CalcAlatenessTime and CalcEarlyTime compare the start time with
                                // the same shift bound from opposite sides, so at most one of them
                                // is nonzero for a given start.
                                AInfluence = CalcAlatenessTime(startTimeAttendance, shiftsID);
                            }

                            if (DecTimeWizard1)
                            {
                                AEarlyGoInMinuts = CalcEarlyTime(startTimeAttendance, shiftsID);
                            }

                            if (IncTimeWizard2)
                            {
                                aOnlyLeaveAbsencenInMin = CalcAOnlyLeaveAbsencenInMin(endTimeAttendance, shiftsID);
                            }

                            if (DecTimeWizard2)
                            {
                                AOnlyIndescShiftInMin = CalcAOnlyIndescShiftInMin(endTimeAttendance, shiftsID);
                            }

                            // When the second interval is present, its values are added on top of
                            // the first, measured against the second interval's shift.
                            if (startTimeAttendanceIndesc != 0 && endTimeAttendanceIndesc != 0 && parenthesisDesc != "")
                            {
                                if (IncTimeWizard1)
                                {
                                    AInfluence += CalcAlatenessTime(startTimeAttendanceIndesc, stoppageShiftsID);
                                }

                                if (DecTimeWizard1)
                                {
                                    AEarlyGoInMinuts += CalcEarlyTime(startTimeAttendanceIndesc, stoppageShiftsID);
                                }

                                if (IncTimeWizard2)
                                {
                                    aOnlyLeaveAbsencenInMin += CalcAOnlyLeaveAbsencenInMin(endTimeAttendanceIndesc, stoppageShiftsID);
                                }

                                if (DecTimeWizard2)
                                {
                                    AOnlyIndescShiftInMin += CalcAOnlyIndescShiftInMin(endTimeAttendanceIndesc, stoppageShiftsID);
                                }
                            }
                        }

                        if (oldRollcallID == 0)
                        {
                            // The ID is incremented before the insert, so it always lands one
                            // above the last ID this loop or the table used.
                            RollcallID++;
                            updateCommand = "INSERT INTO Rollcalls (ID, StuffID, RDate, StartInMin, EndInMin, Influence, OnlyLeaveAbsencenInMin, AEarlyGoInMin, OnlyDescShiftInMin, StoppageTime, ALateness, shiftsID, AUG, StuffAbsenceDescID, Descr, user_id" + stoppageColumns + ") Values ( " +
                                              "@ID, " +
                                              "@StuffID, " +
                                              "@RDate, " +
                                              "@StartInMin, " +
                                              "@EndInMin, " +
                                              "@Influence, " +
                                              "@OnlyLeaveAbsencenInMin, " +
                                              "@AEarlyGoInMin, " +
                                              "@OnlyDescShiftInMin, " +
                                              "@StoppageTime, " +
                                              "@ALateness, " +
                                              "@shiftsID, " +
                                              "@AUG, " +
                                              "@StuffAbsenceDescID, " +
                                              "@Descr, " +
                                              "@user_id" + stoppageValues + ")";
                            cmd = new OleDbCommand(updateCommand, TalveBex.Common.SqlHelper.Connection);
                            // OleDb binds parameters by position rather than by name, so these
                            // calls must follow the placeholder order in the VALUES list, with the
                            // optional stoppage parameters last, as they are appended last in the
                            // SQL.
                            cmd.Parameters.AddWithValue("@ID", RollcallID);
                            cmd.Parameters.AddWithValue("@StuffID", stuffID);
                            cmd.Parameters.AddWithValue("@RDate", AttendanceDate);
                            cmd.Parameters.AddWithValue("@StartInMin", startTimeAttendance);
                            cmd.Parameters.AddWithValue("@EndInMin", endTimeAttendance);
                            cmd.Parameters.AddWithValue("@Influence", AInfluence);
                            cmd.Parameters.AddWithValue("@OnlyLeaveAbsencenInMin", aOnlyLeaveAbsencenInMin);
                            cmd.Parameters.AddWithValue("@AEarlyGoInMin", AEarlyGoInMinuts);
                            cmd.Parameters.AddWithValue("@OnlyDescShiftInMin", AOnlyIndescShiftInMin);
                            cmd.Parameters.AddWithValue("@StoppageTime", shiftsTime);
                            cmd.Parameters.AddWithValue("@ALateness", ALatenessTime);
                            cmd.Parameters.AddWithValue("@shiftsID", shiftsID);
                            cmd.Parameters.AddWithValue("@AUG", isholiday);
                            cmd.Parameters.AddWithValue("@StuffAbsenceDescID", absenceStrDesc);
                            cmd.Parameters.AddWithValue("@Descr", parenthesisCodeDesc);
                            cmd.Parameters.AddWithValue("@user_id", ValdaLor.Classes.User.CurrentUser.ID);
                            if (startTimeAttendanceIndesc != 0 && endTimeAttendanceIndesc != 0 && parenthesisDesc != "")
                            {
                                cmd.Parameters.AddWithValue("@StoppageStartInMin", startTimeAttendanceIndesc);
                                cmd.Parameters.AddWithValue("@StoppageEndInMin", endTimeAttendanceIndesc);
                                cmd.Parameters.AddWithValue("@StoppageshiftsID", stoppageShiftsID);
                            }
                            // On success, the row is reported as inserted; an exception skips the
                            // next line and lands in the Fail catch.
                            cmd.ExecuteNonQuery();

                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Insert;
                        }
                        else
                        {
                            // Existing records are changed only when UpdateExist is set; otherwise
                            // the row is marked Ignored and the database is left untouched.
                            if (UpdateExist)
                            {
                                updateCommand = "UPDATE Rollcalls SET " +
                                                "StartInMin=@StartInMin, " +
                                                "EndInMin=@EndInMin, " +
                                                "Influence=@Influence, " +
                                                "OnlyLeaveAbsencenInMin=@OnlyLeaveAbsencenInMin, " +
                                                "AEarlyGoInMin=@AEarlyGoInMin, " +
                                                "OnlyDescShiftInMin=@OnlyDescShiftInMin, " +
                                                "StoppageTime=@StoppageTime, " +
                                                "ALateness=@ALateness, " +
                                                "shiftsID=@shiftsID, " +
                                                "AUG=@AUG, " +
                                                "StuffAbsenceDescID=@StuffAbsenceDescID, " +
                                                "Descr=@Descr, user_id=@user_id" + stoppageUpdate + " WHERE ID=@ID";
                                cmd = new OleDbCommand(updateCommand, TalveBex.Common.SqlHelper.Connection);
                                cmd.Parameters.AddWithValue("@StartInMin", startTimeAttendance);
                                cmd.Parameters.AddWithValue("@EndInMin", endTimeAttendance);
                                cmd.Parameters.AddWithValue("@Influence", AInfluence);
                                cmd.Parameters.AddWithValue("@OnlyLeaveAbsencenInMin", aOnlyLeaveAbsencenInMin);
                                cmd.Parameters.AddWithValue("@AEarlyGoInMin", AEarlyGoInMinuts);
                                cmd.Parameters.AddWithValue("@OnlyDescShiftInMin", AOnlyIndescShiftInMin);
                                cmd.Parameters.AddWithValue("@StoppageTime", shiftsTime);
                                cmd.Parameters.AddWithValue("@ALateness", ALatenessTime);
                                cmd.Parameters.AddWithValue("@shiftsID", shiftsID);
                                cmd.Parameters.AddWithValue("@AUG", isholiday);
                                cmd.Parameters.AddWithValue("@StuffAbsenceDescID", absenceStrDesc);
                                cmd.Parameters.AddWithValue("@Descr", parenthesisCodeDesc);
                                cmd.Parameters.AddWithValue("@user_id", ValdaLor.Classes.User.CurrentUser.ID);
                                // The stoppage parameters go before the ID because their
                                // assignments sit before the WHERE clause in the SQL, and
                                // positional binding depends on that order.
                                if (startTimeAttendanceIndesc != 0 && endTimeAttendanceIndesc != 0 && parenthesisDesc != "")
                                {
                                    cmd.Parameters.AddWithValue("@StoppageStartInMin", startTimeAttendanceIndesc);
                                    cmd.Parameters.AddWithValue("@StoppageEndInMin", endTimeAttendanceIndesc);
                                    cmd.Parameters.AddWithValue("@StoppageshiftsID", stoppageShiftsID);
                                }
                                // Added last to match WHERE ID=@ID, the final placeholder in the
                                // statement.
                                cmd.Parameters.AddWithValue("@ID", oldRollcallID);
                                cmd.ExecuteNonQuery();

                                rows[i].AddResult = ValdaLor.Forms.AddDBResult.Update;
                            }
                            else
                            {
                                rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                            }
                        }
                    }
                    catch (Exception) { rows[i].AddResult = ValdaLor.Forms.AddDBResult.Fail; }
                }
            }

            // Closes the shared connection after all rows; the method returns true whatever the
            // per-row results were.
            TalveBex.Common.SqlHelper.Connection.Close();

            return true;
        }

        //IsHoliday
        static object IsHoliday(string str)
        {
            // Returns a boxed bool, true for the text "1" or the one named day value and false for
            // anything else.
            if (str == "1" || str == "شنبه")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        //IsAbsence
        static object IsAbsence(string str)
        {
            // Maps the two recognised absence labels to codes "1" and "2"; anything else gives an
            // empty string, which RowChecker treats as no absence.
            if (str == "شخصی")
            {
                return "1";
            }
            else if (str == "استحقاقی")
            {
                return "2";
            }
            else
            {
                return "";
            }
        }

        //CalcAlatenessTime
        static int CalcAlatenessTime(int StartTowerInMin, int shiftsID)
        {
            // Returns how many minutes the start time falls before the shift's lateness bound; for
            // example, a bound of 480 and a start of 450 give 30, and any start at or after the
            // bound gives 0.
            if (shiftsInfoList.Find(n => n.shiftsID == shiftsID).aLatenessInMin > StartTowerInMin)
            {
                return shiftsInfoList.Find(n => n.shiftsID == shiftsID).aLatenessInMin - StartTowerInMin;
            }
            else
            {
                return 0;
            }
        }

        //CalcEarlyTime
        static int CalcEarlyTime(int StartTowerInMin, int shiftsID)
        {
            // Returns how many minutes the start time falls after the lateness bound; for example,
            // a bound of 480 and a start of 500 give 20, and a start at or before the bound gives
            // 0.
            if (StartTowerInMin > shiftsInfoList.Find(n => n.shiftsID == shiftsID).aLatenessInMin)
            {
                return StartTowerInMin - shiftsInfoList.Find(n => n.shiftsID == shiftsID).aLatenessInMin;
            }
            else
            {
                return 0;
            }
        }

        //CalcAOnlyLeaveAbsencenInMin
        static int CalcAOnlyLeaveAbsencenInMin(int EndTowerInMin, int shiftsID)
        {
            // Returns how many minutes the end time runs past the shift's early-go bound; for
            // example, a bound of 960 and an end of 1000 give 40.
            if (EndTowerInMin > shiftsInfoList.Find(n => n.shiftsID == shiftsID).aEarlyGoInMin)
            {
                return EndTowerInMin - shiftsInfoList.Find(n => n.shiftsID == shiftsID).aEarlyGoInMin;
            }
            else
            {
                return 0;
            }
        }

        //CalcAOnlyIndescShiftInMin
        static int CalcAOnlyIndescShiftInMin(int EndTowerInMin, int shiftsID)
        {
            // Returns how many minutes the end time falls short of the early-go bound; for
            // example, a bound of 960 and an end of 900 give 60, and an end at or after the bound
            // gives 0.
            if (shiftsInfoList.Find(n => n.shiftsID == shiftsID).aEarlyGoInMin > EndTowerInMin)
            {
                return shiftsInfoList.Find(n => n.shiftsID == shiftsID).aEarlyGoInMin - EndTowerInMin;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Static, so its contents outlive a single RowChecker call; RowChecker appends to it and
        /// the Calc helpers and name lookups read from it.
        /// </summary>
        static List<shiftsInfo> shiftsInfoList = new List<shiftsInfo>();

        /// <summary>
        /// Pairs a staff record ID with its personnel code, which is the text matched against the
        /// first cell of each row.
        /// </summary>
        struct StuffInfo
        {
            public int stuffID;
            public string PID;
        }

        /// <summary>
        /// Cached shift row: the two minute bounds come from the database, and timeMatrineInMin is
        /// derived as early-go minus lateness when the cache is loaded.
        /// </summary>
        struct shiftsInfo
        {
            public int shiftsID;
            public String name;
            public int aLatenessInMin;
            public int aEarlyGoInMin;
            public int timeMatrineInMin;
        }

    }
}
