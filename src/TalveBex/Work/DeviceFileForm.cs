/*
 * Reads a text export of clock records and extracts a code, a date and a time from each line by
 * regex. It checks each row against the people and devices loaded from the database, then writes
 * entries and exits into the T_Log table. Three buttons drive the flow: btnOpenFile_Click fills
 * the list view, btnNew_Click validates the rows and marks passing ones with a success text and
 * the person's row id in Tag, and btnExp_Click writes only the marked rows. SaveEnable links the
 * steps: reading a file clears it and a check sets it, so saving needs a check after the latest
 * load. Times are handled as minutes since midnight, and an exit after midnight is stored on the
 * previous day's row as minutes plus 1440.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using TalveBex.Tools;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Work
{
    public partial class DeviceFileForm : LocalForm
    {
        #region === class Variables ===

        /// <summary>
        /// btnCancel_Click returns this value. It stays Cancel until btnExp_Click finishes a save,
        /// and after that closing the form reports OK.
        /// </summary>
        private DialogResult DialogResult1 = DialogResult.Cancel;
        /// <summary>
        /// Holds the people from table PS, loaded in FillDeviceCmb. It is searched by pid to
        /// validate rows and to resolve the row id stored in each list item's Tag.
        /// </summary>
        private readonly List<person> pList = new List<person>();
        /// <summary>
        /// Holds the devices from table Dev. Being static, it is shared by every instance of the
        /// form. The GetTime helpers look up thresholds here by device id, and List.Find returns
        /// the first entry with that id, or a default struct whose fields are zero when none
        /// matches.
        /// </summary>
        private static List<device_types> dtList = new List<device_types>();
        /// <summary>
        /// btnNew_Click sets this after a check, and btnOpenFile_Click clears it after reading a
        /// file. btnExp_Click refuses to save while it is false.
        /// </summary>
        private bool SaveEnable;
        /// <summary>
        /// The highest T_Log Id known so far. btnExp_Click seeds it from MAX([Id]), and
        /// ExportRecord pre-increments it for each inserted row.
        /// </summary>
        private int LastId;

        #endregion

        #region === class Constructors ===

        public DeviceFileForm()
        {
            InitializeComponent();
        }

        #endregion

        #region === General Methods ===

        /// <summary>
        /// The people and device lists are filled before any defaults are chosen. Setting
        /// cmbDateType.SelectedIndex raises cmbPattern_SelectedIndexChanged, which fills cmbFormat
        /// and selects its first item, so a date format exists before any file is opened.
        /// </summary>
        private void DeviceFileForm_Load(object sender, EventArgs e)
        {
            FillDeviceCmb();
            if (cmbDevices.Items.Count > 0)
            {
                cmbDevices.SelectedIndex = 0;
            }

            cmbPattern.SelectedIndex = 0;
            cmbDateType.SelectedIndex = 0;
            cmbTimeFormat.SelectedIndex = 0;
        }

        /// <summary>
        /// Both lookups are loaded through one shared connection, which is closed at the end.
        /// People are read ordered by OrderIndex, and devices only where WorkWith is true. Each
        /// device is added to both dtList and cmbDevices, and device_types.ToString supplies the
        /// text shown in the combo box.
        /// </summary>
        private void FillDeviceCmb()
        {
            Utils.OpenConnection();
            OleDbDataReader imgRdr = new OleDbCommand("Select * from [PS] Order By [OrderIndex]", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (imgRdr.Read())
            {
                person p = new person();
                p.name = imgRdr["Name"].ToString();
                p.id = (int) imgRdr["Id"];
                p.pid = imgRdr["PersonalID"].ToString();
                p.toPrd = imgRdr["ToPrd"].ToString();
                string g = imgRdr["Grps"].ToString();
                // An empty group list becomes "-1", so Split yields the single entry "-1" rather
                // than an empty string.
                if (g == "") g = "-1";
                // EditNew compares these entries by exact string, so "1, 2" yields " 2", which
                // does not equal device id 2.
                p.Grps = g.Split(',');
                pList.Add(p);
            }

            imgRdr.Close();
            imgRdr = new OleDbCommand("Select * from [Dev] Where [WorkWith]=True", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (imgRdr.Read())
            {
                device_types d;
                d = new device_types();
                d.id = int.Parse(imgRdr["Id"].ToString());
                d.name = imgRdr["Name"].ToString();
                d.ip = int.Parse(imgRdr["Ip"].ToString());
                d.Port = int.Parse(imgRdr["Port"].ToString());
                // CommPort stores the difference of the CommPort and Secondary columns; for
                // example, 5 and 2 give 3.
                d.CommPort = int.Parse(imgRdr["CommPort"].ToString()) - int.Parse(imgRdr["Secondary"].ToString());
                dtList.Add(d);
                cmbDevices.Items.Add(d);
            }

            imgRdr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult1;
            Close();
        }

        /// <summary>
        /// Replaces the extender's default test for the device combo, failing only while no device
        /// is selected.
        /// </summary>
        private void ValidtorEx1_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == cmbDevices.Name)
            {
                e.PerformDefault = false;
                if (cmbDevices.SelectedIndex == -1)
                {
                    e.ErrorString = "این فیلد نباید خالی باشد";
                    e.ValidateOK = false;
                }
            }
        }

        /// <summary>
        /// Parses the chosen file line by line into list rows of code, date and time. Lines that
        /// yield at least one part are counted as read; lines that yield none, or that throw, are
        /// counted as unread. The buttons are disabled during the work. The check button is
        /// re-enabled afterwards even when the dialog is cancelled, and in that case any earlier
        /// list stays in place.
        /// </summary>
        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            btnExp.Enabled = btnreFresh.Enabled = false;
            btnNew.Enabled = false;
            bool isBillion = true;
            // Index 1 of cmbDateType selects the Gregorian pattern set in GetDate. Any other
            // index, including 0, uses the set matching the PersianCalendar formats.
            if (cmbDateType.SelectedIndex == 1) isBillion = false;
            int strCount = 0;
            int vgCount = 0;
            int nvgCount = 0;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                listView.Items.Clear();
                string[] lines = File.ReadAllLines(openFileDialog.FileName);
                strCount = lines.Length;
                ProgressForm progressForm = new ProgressForm();
                progressForm.Show();
                progressForm.ProgressMax = strCount;
                foreach (string str in lines)
                {
                    try
                    {
                        // The array is sized to the list's column count, so the item has slots for
                        // the check and result columns that btnNew_Click and btnExp_Click fill
                        // later.
                        string[] sts = new string[listView.Columns.Count];
                        sts[1] = GetDate(str, isBillion, cmbFormat.SelectedIndex);
                        sts[2] = GetTime(str, cmbTimeFormat.SelectedIndex);
                        string s = str;
                        // The date and time are removed from the line before the code is searched,
                        // so their digits cannot be taken as part of the code. The empty check
                        // matters because String.Replace throws when the old value is an empty
                        // string.
                        if (sts[1] != "") s = s.Replace(sts[1], "");
                        if (sts[2] != "") s = s.Replace(sts[2], "");
                        sts[0] = Gettype(s, cmbPattern.SelectedIndex);
                        // A line is kept if any of the three parts was found. Rows missing a part
                        // stay in the list, and btnNew_Click rejects them.
                        if (sts[0] != "" || sts[1] != "" || sts[2] != "")
                        {
                            ListViewItem item = new ListViewItem(sts);
                            listView.Items.Add(item);
                            vgCount++;
                        }
                        else nvgCount++;
                    }
                    catch
                    {
                        // Any exception counts the line as unread instead of stopping the loop.
                        // For example, an unselected format index of -1 makes pat[-1] throw.
                        nvgCount++;
                    }

                    progressForm.IncreaseProgress();
                }

                progressForm.Close();

                stsrTotal.Text = strCount.ToString();
                stsrCorrect.Text = vgCount.ToString();
                stsrIncorrect.Text = nvgCount.ToString();
                // A freshly read list has not been checked, so saving stays blocked until
                // btnNew_Click runs.
                SaveEnable = false;
            }

            btnreFresh.Enabled = true;
            btnNew.Enabled = true;
        }

        /// <summary>
        /// Rebuilds the date format choices for the selected calendar. The item order matters:
        /// GetDate, CheckDate and the DateTime builder all work by position, and even indexes use
        /// '/' while odd ones use '-'. Selecting index 0 at the end keeps cmbFormat from being left
        /// at -1.
        /// </summary>
        private void cmbPattern_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbFormat.Items.Clear();
            if (cmbDateType.SelectedIndex == 0)
            {
                cmbFormat.Items.Add("1330/08/16");
                cmbFormat.Items.Add("1330-08-16");
                cmbFormat.Items.Add("16/08/1330");
                cmbFormat.Items.Add("16-08-1330");
            }
            else
            {
                cmbFormat.Items.Add("2011/06/05");
                cmbFormat.Items.Add("2011-06-05");
                cmbFormat.Items.Add("06/05/2011");
                cmbFormat.Items.Add("06-05-2011");
                cmbFormat.Items.Add("05/06/2011");
                cmbFormat.Items.Add("05-06-2011");
                cmbFormat.Items.Add("2011/05/06");
                cmbFormat.Items.Add("2011-05-06");
            }

            cmbFormat.SelectedIndex = 0;
        }

        /// <summary>
        /// Returns the first substring shaped like the chosen format, or an empty string. The
        /// patterns fix only digit counts and accept either separator, so several indexes share one
        /// pattern. For example, "2011/06/05" matches the same way under index 6 as under index 0.
        /// Which field is the day and which is the month is decided later by CheckDate and the
        /// DateTime builder.
        /// </summary>
        private string GetDate(string str, bool type, int format)
        {
            string res = "";
            if (type)
            {
                string[] pat = {@"\d{4}[/-]\d{2}[/-]\d{2}", @"\d{4}[/-]\d{2}[/-]\d{2}", @"\d{2}[/-]\d{2}[/-]\d{4}",
                    @"\d{2}[/-]\d{2}[/-]\d{4}"};
                res = Regex.Match(str, pat[format]).Value;
            }
            else
            {
                string[] pat = {@"\d{4}[/-]\d{2}[/-]\d{2}", @"\d{4}[/-]\d{2}[/-]\d{2}", @"\d{2}[/-]\d{2}[/-]\d{4}",
                    @"\d{2}[/-]\d{2}[/-]\d{4}", @"\d{2}[/-]\d{2}[/-]\d{4}", @"\d{2}[/-]\d{2}[/-]\d{4}",
                    @"\d{4}[/-]\d{2}[/-]\d{2}", @"\d{4}[/-]\d{2}[/-]\d{2}"};
                res = Regex.Match(str, pat[format]).Value;
            }


            return res;
        }

        /// <summary>
        /// Returns the first two-digit, colon, two-digit match, or an empty string. For example,
        /// "1234 2011/06/05 08:30" yields "08:30".
        /// </summary>
        private string GetTime(string str, int format)
        {
            string[] pat = {@"\d{2}[:]\d{2}", @"\d{2}:\d{2}"};
            return Regex.Match(str, pat[format]).Value;
        }

        /// <summary>
        /// Finds the code token with one regex alternation per cmbPattern entry. The text goes
        /// through StringTools.Reverse before matching, and the match goes through it again
        /// afterwards, so the patterns are applied to the reversed line. The result lands in the
        /// column that btnNew_Click compares with person.pid.
        /// </summary>
        private string Gettype(string str, int format)
        {
            str = StringTools.Reverse(str);
            string[] pat = {@"\bour\b|\bsenI\b|\dIN\b|\bNi\b", @"\bour\b|\bsenI\b|\dIN\b|\bNi\b",
                @"\bour\b|\bsenI\b", @"\bour\b|\bsenI\b", @"\bON\b|\bFFO\b", @"\bIN\b|\bINAAM\b", @"\bON\b|\bFFO\b"};

            return StringTools.Reverse(Regex.Match(str, pat[format]).Value);
        }

        /// <summary>
        /// Validates every row in a fixed order and records the first failure in column 3 on a pink
        /// background. The order is: missing code, missing date, missing time, date out of range,
        /// time out of range, unknown personnel code, and a device not in the person's groups. Rows
        /// that pass every check get the person's database id in Tag and the success text, which
        /// btnExp_Click later matches exactly.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (listView.Items.Count == 0)
            {
                MessageBoxFa.Show("لیست خالی است.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            btnExp.Enabled = btnreFresh.Enabled = btnNew.Enabled = false;
            device_types deviceId = (device_types) cmbDevices.SelectedItem;
            int DateType = cmbDateType.SelectedIndex;
            int DateFormat = cmbFormat.SelectedIndex;
            int i1 = 0;
            int i2 = 0;
            for (int i = 0; i < listView.Items.Count; i++)
            {
                // The empty-field checks come first, so CheckDate and CheckTime only ever receive
                // regex matches made of digit groups and separators.
                if (listView.Items[i].SubItems[0].Text == "")
                {
                    listView.Items[i].SubItems[3].Text = "نوع تراکنش وارد نشده است";
                    listView.Items[i].BackColor = Color.Pink;
                    i2++;
                }
                else if (listView.Items[i].SubItems[1].Text == "")
                {
                    listView.Items[i].SubItems[3].Text = "تاریخ وارد نشده است";
                    listView.Items[i].BackColor = Color.Pink;
                    i2++;
                }
                else if (listView.Items[i].SubItems[2].Text == "")
                {
                    listView.Items[i].SubItems[3].Text = "زمان وارد نشده است";
                    listView.Items[i].BackColor = Color.Pink;
                    i2++;
                }
                else if (!CheckDate(listView.Items[i].SubItems[1].Text, DateType, DateFormat))
                {
                    listView.Items[i].SubItems[3].Text = "تاریخ نامعتبر است";
                    listView.Items[i].BackColor = Color.Pink;
                    i2++;
                }
                else if (!CheckTime(listView.Items[i].SubItems[2].Text))
                {
                    listView.Items[i].SubItems[3].Text = "زمان نامعتبر است";
                    listView.Items[i].BackColor = Color.Pink;
                    i2++;
                }
                else if (!pList.Exists(x => x.pid == listView.Items[i].SubItems[0].Text))
                {
                    listView.Items[i].SubItems[3].Text = "کد پرسنلی ناموجود است";
                    listView.Items[i].BackColor = Color.Pink;
                    i2++;
                }
                else if (!EditNew(deviceId.id, listView.Items[i].SubItems[0].Text))
                {
                    listView.Items[i].SubItems[3].Text = "شخص مجاز به به این تردد نیست";
                    listView.Items[i].BackColor = Color.Pink;
                    i2++;
                }
                else
                {
                    // Tag holds person.id, the Id of the PS row, which btnExp_Click writes as
                    // T_Log.TypeId.
                    listView.Items[i].Tag = pList.Find(x => x.pid == listView.Items[i].SubItems[0].Text).id;
                    listView.Items[i].SubItems[3].Text = "\u0645\u0648\u0641\u0642 \u0628\u0627 \u0634\u0645\u0627\u0631\u0647 \u062f\u0633\u062a\u06af\u0627\u0647 1";
                    i1++;
                }

                // This is set on every pass, so checking any row, whatever its outcome, enables
                // saving.
                SaveEnable = true;
            }

            stsrValid.Text = i1.ToString();
            stsrInvalid.Text = i2.ToString();

            btnExp.Enabled = btnreFresh.Enabled = btnNew.Enabled = true;
        }

        /// <summary>
        /// Returns true when the device id, as text, equals one of the person's group entries. For
        /// example, Grps {"3","7"} gives true for device 7 and false for device 4. The person must
        /// exist in pList, because the Find result is dereferenced; btnNew_Click calls this only
        /// after its Exists check.
        /// </summary>
        private bool EditNew(int Grp, string pid)
        {
            foreach (string s in pList.Find(x => x.pid == pid).Grps)
            {
                if (s == Grp.ToString()) return true;
            }

            return false;
        }

        /// <summary>
        /// Splits on ':' and rejects hours above 23 or minutes above 59, so "23:59" passes and
        /// "24:00" fails. No lower bounds are tested, because the regex admits no signs.
        /// </summary>
        private bool CheckTime(string str)
        {
            string[] sp = str.Split(':');
            if (int.Parse(sp[0]) > 23 || int.Parse(sp[1]) > 59)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks field ranges only, not the number of days in a particular month. The separator
        /// follows format parity, as in cmbFormat. Persian years must lie between 1300 and 1500,
        /// and Gregorian years between 2000 and 3000. Gregorian field orders are: 0-1
        /// year-month-day, 2-3 month-day-year, 4-5 day-month-year, 6-7 year-day-month. Persian
        /// orders are: 0-1 year-month-day, 2-3 day-month-year. For example, "16/08/1330" with type
        /// 0 and format 2 splits on '/' into 16, 08 and 1330, and passes.
        /// </summary>
        private bool CheckDate(string date, int type, int format)
        {
            char sep = '-';
            if (format % 2 == 0) sep = '/';
            string[] mDate = date.Split(sep);
            if (type == 0)
            {
                if (format < 2)
                {
                    if (int.Parse(mDate[0]) < 1300 || int.Parse(mDate[0]) > 1500)
                        return false;
                    if (int.Parse(mDate[1]) < 1 || int.Parse(mDate[1]) > 12)
                        return false;
                    if (int.Parse(mDate[2]) < 1 || int.Parse(mDate[2]) > 31)
                        return false;
                }
                else
                {
                    if (int.Parse(mDate[0]) < 1 || int.Parse(mDate[0]) > 31)
                        return false;
                    if (int.Parse(mDate[1]) < 1 || int.Parse(mDate[1]) > 12)
                        return false;
                    if (int.Parse(mDate[2]) < 1300 || int.Parse(mDate[2]) > 1500)
                        return false;
                }
            }
            else
            {
                if (format >= 2 && format < 4)
                {
                    if (int.Parse(mDate[0]) < 1 || int.Parse(mDate[0]) > 12)
                        return false;
                    if (int.Parse(mDate[1]) < 1 || int.Parse(mDate[1]) > 31)
                        return false;
                    if (int.Parse(mDate[2]) < 2000 || int.Parse(mDate[2]) > 3000)
                        return false;
                }
                else if (format < 2)
                {
                    if (int.Parse(mDate[0]) < 2000 || int.Parse(mDate[0]) > 3000)
                        return false;
                    if (int.Parse(mDate[1]) < 1 || int.Parse(mDate[1]) > 12)
                        return false;
                    if (int.Parse(mDate[2]) < 1 || int.Parse(mDate[2]) > 31)
                        return false;
                }
                else if (format < 6)
                {
                    if (int.Parse(mDate[0]) < 1 || int.Parse(mDate[0]) > 31)
                        return false;
                    if (int.Parse(mDate[1]) < 1 || int.Parse(mDate[1]) > 12)
                        return false;
                    if (int.Parse(mDate[2]) < 2000 || int.Parse(mDate[2]) > 3000)
                        return false;
                }
                else if (format < 8)
                {
                    if (int.Parse(mDate[0]) < 2000 || int.Parse(mDate[0]) > 3000)
                        return false;
                    if (int.Parse(mDate[1]) < 1 || int.Parse(mDate[1]) > 31)
                        return false;
                    if (int.Parse(mDate[2]) < 1 || int.Parse(mDate[2]) > 12)
                        return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Takes a main backup through SqlHelper, then writes each checked row into T_Log. For each
        /// row it loads the person's log rows for that date, plus the day before when cbPrevDay is
        /// checked. Without cbPrevDay the previous-day values stay -1, so no previous-day branch
        /// can apply. It then inserts an entry, fills today's entry or exit, closes an open
        /// previous day, or reports a duplicate, and writes the outcome in column 4.
        /// </summary>
        private void btnExp_Click(object sender, EventArgs e)
        {
            if (listView.Items.Count == 0)
            {
                MessageBoxFa.Show("لیست خالی است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            if (!SaveEnable)
            {
                MessageBoxFa.Show("دوباره فایل را باز کنید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            TalveBex.Common.SqlHelper.Backup(TalveBex.Common.SqlHelper.BackupKind.Main, true);
            btnExp.Enabled = btnreFresh.Enabled = btnNew.Enabled = false;
            device_types deviceId = (device_types) cmbDevices.SelectedItem;
            int DateType = cmbDateType.SelectedIndex;
            int DateFormat = cmbFormat.SelectedIndex;
            ProgressForm progressForm = new ProgressForm();
            progressForm.Show();
            progressForm.ProgressMax = listView.Items.Count;
            Utils.OpenConnection();
            // MAX([Id]) is read once, and new ids are then assigned in memory by ExportRecord.
            OleDbCommand cmd = new OleDbCommand("Select MAX ([Id]) as n from [T_Log]", TalveBex.Common.SqlHelper.Connection);
            try
            {
                // On an empty table the scalar is DBNull, so the cast throws. The catch ignores
                // this, and LastId keeps its current value.
                LastId = (int) cmd.ExecuteScalar();
            }
            catch
            {
            }

            for (int i = 0; i < listView.Items.Count; i++)
            {
                // Only rows carrying the exact success text from btnNew_Click are written. Every
                // other row gets a cancelled note in column 4.
                if (listView.Items[i].SubItems[3].Text != "\u0645\u0648\u0641\u0642 \u0628\u0627 \u0634\u0645\u0627\u0631\u0647 \u062f\u0633\u062a\u06af\u0627\u0647 1")
                {
                    listView.Items[i].SubItems[4].Text = "لغو شد";
                }
                else
                {
                    // -1 marks a missing value. Log times are minutes from midnight, the same
                    // scale as sTime.
                    int inTime = -1;
                    int outTime = -1;
                    int prevInTime = -1;
                    int prevOutTime = -1;
                    int rowId = 0;
                    int prevRowId = 0;
                    int Id = (int) listView.Items[i].Tag;
                    DateTime sDate = GetDate(listView.Items[i].SubItems[1].Text, DateType, DateFormat);
                    // For example, "08:30" becomes 510.
                    int sTime = GetTimeRef(listView.Items[i].SubItems[2].Text);
                    // OleDb binds parameters by position, not by name. They are therefore added in
                    // SQL order: TypeId first, then the two range bounds.
                    cmd = new OleDbCommand("Select * from [T_Log] Where [TypeId]=@l3 And [L_Date] Between @l1 And @l2", TalveBex.Common.SqlHelper.Connection);
                    cmd.Parameters.AddWithValue("@l3", Id);
                    if (cbPrevDay.Checked)
                    {
                        cmd.Parameters.AddWithValue("@l1", sDate.AddDays(-1));
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@l1", sDate);
                    }

                    cmd.Parameters.AddWithValue("@l2", sDate);
                    OleDbDataReader logRdr = cmd.ExecuteReader();
                    while (logRdr.Read())
                    {
                        // When a date has several rows, the last row read overwrites the values
                        // taken from the earlier ones.
                        if ((DateTime) logRdr["L_Date"] == sDate)
                        {
                            if (logRdr["L_Time"].ToString() != "") inTime = (int) logRdr["L_Time"];
                            if (logRdr["O_Time"].ToString() != "") outTime = (int) logRdr["O_Time"];
                            rowId = (int) logRdr["Id"];
                        }
                        else if ((DateTime) logRdr["L_Date"] == sDate.AddDays(-1))
                        {
                            if (logRdr["L_Time"].ToString() != "") prevInTime = (int) logRdr["L_Time"];
                            if (logRdr["O_Time"].ToString() != "") prevOutTime = (int) logRdr["O_Time"];
                            prevRowId = (int) logRdr["Id"];
                        }
                    }

                    logRdr.Close();
                    // Today already has both times. The only possible write is an exit for an open
                    // previous day, and only when the new time is earlier than that day's entry.
                    if (inTime != -1 && outTime != -1)
                    {
                        if (prevInTime != -1 && prevOutTime == -1)
                        {
                            if (sTime < prevInTime)
                            {
                                // An exit after midnight is stored on the previous day's row,
                                // shifted by a day. For example, 02:00 gives 120 + 1440 = 1560,
                                // which stays above an entry of 1320 (22:00).
                                RlErrRecord(prevRowId, deviceId.id, sTime + 1440);
                                listView.Items[i].SubItems[4].Text = "خروج روز قبل ثبت شد";
                                listView.Items[i].BackColor = Color.LightGreen;
                            }
                            else
                            {
                                listView.Items[i].SubItems[4].Text = "تردد تکراری است";
                                listView.Items[i].BackColor = Color.Yellow;
                            }
                        }
                        else
                        {
                            listView.Items[i].SubItems[4].Text = "تردد تکراری است";
                            listView.Items[i].BackColor = Color.Yellow;
                        }
                    }
                    else if (inTime != -1 && outTime == -1)
                    {
                        // Today has an entry only. A later time becomes today's exit. With an open
                        // previous day, a time earlier than that day's entry closes the previous
                        // day instead. Anything else is a duplicate.
                        if (prevInTime != -1 && prevOutTime == -1)
                        {
                            if (sTime > inTime)
                            {
                                RlErrRecord(rowId, deviceId.id, sTime);
                                listView.Items[i].SubItems[4].Text = "خروج ثبت شد";
                                listView.Items[i].BackColor = Color.LightGreen;
                            }
                            else if (sTime < prevInTime)
                            {
                                RlErrRecord(prevRowId, deviceId.id, sTime + 1440);
                                listView.Items[i].SubItems[4].Text = "خروج روز قبل ثبت شد";
                                listView.Items[i].BackColor = Color.LightGreen;
                            }
                            else
                            {
                                listView.Items[i].SubItems[4].Text = "تردد تکراری است";
                                listView.Items[i].BackColor = Color.Yellow;
                            }
                        }
                        else if (sTime > inTime)
                        {
                            RlErrRecord(rowId, deviceId.id, sTime);
                            listView.Items[i].SubItems[4].Text = "خروج ثبت شد";
                            listView.Items[i].BackColor = Color.LightGreen;
                        }
                        else
                        {
                            listView.Items[i].SubItems[4].Text = "تردد تکراری است";
                            listView.Items[i].BackColor = Color.Yellow;
                        }
                    }
                    else if (inTime == -1 && outTime != -1)
                    {
                        // Today has an exit only. A time before that exit fills today's entry
                        // through EditInRecord.
                        if (prevInTime != -1 && prevOutTime == -1)
                        {
                            if (sTime < outTime)
                            {
                                EditInRecord(rowId, deviceId.id, sTime);
                                listView.Items[i].SubItems[4].Text = "ورود ثبت شد";
                                listView.Items[i].BackColor = Color.LightGreen;
                            }
                            else if (sTime < prevInTime)
                            {
                                RlErrRecord(prevRowId, deviceId.id, sTime + 1440);
                                listView.Items[i].SubItems[4].Text = "خروج روز قبل ثبت شد";
                                listView.Items[i].BackColor = Color.LightGreen;
                            }
                            else
                            {
                                listView.Items[i].SubItems[4].Text = "تردد تکراری است";
                                listView.Items[i].BackColor = Color.Yellow;
                            }
                        }
                        else if (sTime < outTime)
                        {
                            EditInRecord(rowId, deviceId.id, sTime);
                            listView.Items[i].SubItems[4].Text = "ورود ثبت شد";
                            listView.Items[i].BackColor = Color.LightGreen;
                        }
                        else
                        {
                            listView.Items[i].SubItems[4].Text = "تردد تکراری است";
                            listView.Items[i].BackColor = Color.Yellow;
                        }
                    }
                    else if (inTime == -1 && outTime == -1)
                    {
                        // No row exists for today. Take a previous day with entry 1320 and no
                        // exit: a new time of 180 closes it with 1620, while 1400 is inserted as
                        // today's entry. Without an open previous day, a new entry is always
                        // inserted.
                        if (prevInTime != -1 && prevOutTime == -1)
                        {
                            if (sTime < prevInTime)
                            {
                                RlErrRecord(prevRowId, deviceId.id, sTime + 1440);
                                listView.Items[i].SubItems[4].Text = "خروج روز قبل ثبت شد";
                                listView.Items[i].BackColor = Color.LightGreen;
                            }
                            else
                            {
                                ExportRecord(Id, deviceId.id, sDate, sTime);
                                listView.Items[i].SubItems[4].Text = "ورود ثبت شد";
                                listView.Items[i].BackColor = Color.LightGreen;
                            }
                        }
                        else
                        {
                            ExportRecord(Id, deviceId.id, sDate, sTime);
                            listView.Items[i].SubItems[4].Text = "ورود ثبت شد";
                            listView.Items[i].BackColor = Color.LightGreen;
                        }
                    }

                    progressForm.IncreaseProgress();
                }
            }

            TalveBex.Common.SqlHelper.Connection.Close();
            progressForm.Close();
            // From here on, Cancel closes the form with OK.
            DialogResult1 = DialogResult.OK;
            // Saving again requires another check, but opening a new file stays possible.
            btnExp.Enabled = btnreFresh.Enabled = false;
            btnNew.Enabled = true;
        }

        /// <summary>
        /// Builds a DateTime from a checked date string, using the same field orders as CheckDate.
        /// Persian dates go through the DateTime constructor with PersianCalendar, which gives the
        /// equivalent Gregorian value. For example, "1330-08-16" with format 1 splits on '-' into
        /// year 1330, month 8 and day 16. If format falls outside every branch, the initial default
        /// value is returned. A day beyond the month's length throws from the constructor.
        /// </summary>
        private DateTime GetDate(string str, int type, int format)
        {
            char sep = '-';
            if (format % 2 == 0) sep = '/';
            string[] mDate = str.Split(sep);
            PersianCalendar persianCalendar = new PersianCalendar();
            DateTime d = new DateTime(1900, 1, 1);
            if (type == 0)
            {
                if (format < 2)
                {
                    d = new DateTime(int.Parse(mDate[0]), int.Parse(mDate[1]), int.Parse(mDate[2]), persianCalendar);
                }
                else
                {
                    d = new DateTime(int.Parse(mDate[2]), int.Parse(mDate[1]), int.Parse(mDate[0]), persianCalendar);
                }
            }
            else
            {
                if (format >= 2 && format < 4)
                    d = new DateTime(int.Parse(mDate[2]), int.Parse(mDate[0]), int.Parse(mDate[1]));
                else if (format < 2)
                    d = new DateTime(int.Parse(mDate[0]), int.Parse(mDate[1]), int.Parse(mDate[2]));
                else if (format < 6)
                    d = new DateTime(int.Parse(mDate[2]), int.Parse(mDate[1]), int.Parse(mDate[0]));
                else if (format < 8)
                    d = new DateTime(int.Parse(mDate[0]), int.Parse(mDate[2]), int.Parse(mDate[1]));
            }

            return d;
        }

        /// <summary>
        /// Converts "HH:mm" to minutes since midnight. For example, "17:45" gives 17 * 60 + 45 =
        /// 1065.
        /// </summary>
        private int GetTimeRef(string str)
        {
            string[] mTime = str.Split(':');
            int hour = int.Parse(mTime[0]);
            int min = int.Parse(mTime[1]);
            return hour * 60 + min;
        }

        /// <summary>
        /// Inserts a new entry row with an explicit Id from ++LastId, so btnExp_Click must have
        /// seeded LastId first. Lateness and earliness against the device's ip threshold are
        /// computed only when cbLateIn and cbLSOut are checked; otherwise both stay 0. The values
        /// are added in the column order of the SQL, because OleDb matches them by position.
        /// </summary>
        private void ExportRecord(int TypeId, int DeviceId, DateTime LDate, int LTime)
        {
            Thread.Sleep(10);
            int rlTOut = 0;
            int rlTSec = 0;
            if (cbLateIn.Checked) rlTOut = GetTimeOut(LTime, DeviceId);
            if (cbLSOut.Checked) rlTSec = GetTimeSec(LTime, DeviceId);
            OleDbCommand cmd = new OleDbCommand("Insert Into [T_Log] ([Id], [TypeId], [L_Date], [L_Time], [RlTOut], [RlTSec], [DeviceId],"
                                                + "[Rl_NoEffect],[TRlL_Date], [UserId])"
                                                + "values (@l9, @l3, @l1, @l2, @l4, @l5, @l0, @l6, @l7, @l8)", TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@l9", ++LastId);
            cmd.Parameters.AddWithValue("@l3", TypeId);
            cmd.Parameters.AddWithValue("@l1", LDate);
            cmd.Parameters.AddWithValue("@l2", LTime);
            cmd.Parameters.AddWithValue("@l4", rlTOut);
            cmd.Parameters.AddWithValue("@l5", rlTSec);
            cmd.Parameters.AddWithValue("@l0", DeviceId);
            cmd.Parameters.AddWithValue("@l6", false);
            cmd.Parameters.AddWithValue("@l7", "");
            cmd.Parameters.AddWithValue("@l8", User.CurrentUser.ID);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Sets the entry time on an existing row that already has an exit. Entry lateness and
        /// earliness are recomputed the same way as in ExportRecord, and the device and user are
        /// replaced.
        /// </summary>
        private void EditInRecord(int Id, int DeviceId, int LTime)
        {
            Thread.Sleep(10);
            int rlTOut = 0;
            int rlTSec = 0;
            if (cbLateIn.Checked) rlTOut = GetTimeOut(LTime, DeviceId);
            if (cbLSOut.Checked) rlTSec = GetTimeSec(LTime, DeviceId);
            OleDbCommand cmd = new OleDbCommand("Update [T_Log] Set [L_Time]=@l2, [RlTOut]=@l4, [RlTSec]=@l5, [DeviceId]=@l0,"
                                                + "[Rl_NoEffect]=@l6,[TRlL_Date]=@l7, [UserId]=@l8"
                                                + " Where [Id]=@l9", TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@l2", LTime);
            cmd.Parameters.AddWithValue("@l4", rlTOut);
            cmd.Parameters.AddWithValue("@l5", rlTSec);
            cmd.Parameters.AddWithValue("@l0", DeviceId);
            cmd.Parameters.AddWithValue("@l6", false);
            cmd.Parameters.AddWithValue("@l7", "");
            cmd.Parameters.AddWithValue("@l8", User.CurrentUser.ID);
            cmd.Parameters.AddWithValue("@l9", Id);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Writes an exit time onto an existing row. Exit lateness and earliness use the device's
        /// Port threshold and are gated by cbLateOut and cbLSIn. For previous-day exits, LTime
        /// already includes the +1440 shift, so the comparisons run on that extended scale.
        /// </summary>
        private void RlErrRecord(int Id, int DeviceId, int LTime)
        {
            Thread.Sleep(10);
            int rlTOut = 0;
            int rlTSec = 0;
            if (cbLateOut.Checked) rlTOut = GetTimeOutOut(LTime, DeviceId);
            if (cbLSIn.Checked) rlTSec = GetTimeSecIn(LTime, DeviceId);
            OleDbCommand cmd = new OleDbCommand("Update [T_Log] Set [O_Time]=@l2, [O_DeviceId]=@l0, [RlOOut]=@l4, [RlOSec]=@l5,"
                                                + "[Rl_NoEffect]=@l6,[TRlL_Date]=@l7, [UserId]=@l8"
                                                + " Where [Id]=@l9", TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@l2", LTime);
            cmd.Parameters.AddWithValue("@l0", DeviceId);
            cmd.Parameters.AddWithValue("@l4", rlTOut);
            cmd.Parameters.AddWithValue("@l5", rlTSec);
            cmd.Parameters.AddWithValue("@l6", false);
            cmd.Parameters.AddWithValue("@l7", "");
            cmd.Parameters.AddWithValue("@l8", User.CurrentUser.ID);
            cmd.Parameters.AddWithValue("@l9", Id);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// The late entry: the number of minutes by which Time exceeds the device's ip value, or 0.
        /// </summary>
        private static int GetTimeOut(int Time, int DeviceId)
        {
            // With ip 480 (08:00), Time 500 returns 20 and Time 470 returns 0.
            if (Time > dtList.Find(n => n.id == DeviceId).ip)
                return Time - dtList.Find(n => n.id == DeviceId).ip;
            return 0;
        }

        /// <summary>
        /// The early entry: the number of minutes by which Time falls short of the device's ip
        /// value, or 0 when it does not.
        /// </summary>
        private static int GetTimeSec(int Time, int DeviceId)
        {
            // With ip 480, Time 470 returns 10 and Time 500 returns 0.
            if (dtList.Find(n => n.id == DeviceId).ip > Time)
                return dtList.Find(n => n.id == DeviceId).ip - Time;
            return 0;
        }

        /// <summary>
        /// Returns the minutes by which an exit time passes the device's Port value, or 0. With
        /// Port 1020 (17:00), Time 1065 gives 45, and a shifted next-day exit of 1560 gives 540.
        /// </summary>
        private static int GetTimeOutOut(int Time, int DeviceId)
        {
            if (Time > dtList.Find(n => n.id == DeviceId).Port)
                return Time - dtList.Find(n => n.id == DeviceId).Port;
            return 0;
        }

        /// <summary>
        /// Returns the minutes by which an exit time falls short of Port, or 0. With Port 1020,
        /// Time 960 gives 60.
        /// </summary>
        private static int GetTimeSecIn(int Time, int DeviceId)
        {
            if (dtList.Find(n => n.id == DeviceId).Port > Time)
                return dtList.Find(n => n.id == DeviceId).Port - Time;
            return 0;
        }

        #endregion

        #region === Nested Type: device_types ===

        /// <summary>
        /// Holds one device row loaded from Dev. ip and Port are compared with times in minutes, as
        /// the entry and exit thresholds, and ToString gives the combo box text.
        /// </summary>
        private struct device_types
        {
            #region === class Variables ===

            public int id;
            public string name;
            public int ip;
            public int Port;
            public int CommPort;

            #endregion

            #region === general Methods ===

            public override string ToString()
            {
                return name;
            }

            #endregion
        }

        #endregion

        #region === Nested Type: person ===

        /// <summary>
        /// Holds one row from PS. pid is matched against the code read from the file, id is written
        /// as TypeId, and Grps lists the device ids the person may use.
        /// </summary>
        private class person
        {
            #region === class Variables ===

            public int id;
            public string name;
            public string pid;
            public string toPrd;
            public string[] Grps;

            #endregion

            #region === general Methods ===

            public override string ToString()
            {
                return name;
            }

            #endregion
        }

        #endregion
    }
}
