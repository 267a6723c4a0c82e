/*
 * Records one insurance-and-tax adjustment for many employees at once. On load it fills the period
 * selectors, the job-group list, the employee filter and the checkable employee list through the
 * shared OleDb connection. With a non-zero id it also preloads and locks the job and period of
 * that TaxationGroup row. The confirm button checks the required fields, that at least one
 * employee is checked, that a TaxationGroup row exists for the chosen job and period, that each
 * checked employee's record is complete and not already entered and, when KCheckBox is checked,
 * that each has TaxationShow data. Only then does it back up the database and insert one
 * TaxationInfo row per checked employee, taking values from the nineteen amount boxes (the same
 * for everyone) or from per-employee TaxationShow sums.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using TalveBex.Tools;

namespace TalveBex.Taxation
{
    public partial class TaxationDetailGroupForm : LocalForm
    {
        /// <summary>
        /// Every active employee, loaded once in the Load handler; each carries its job id and a
        /// display name with the personnel number appended when one exists.
        /// </summary>
        private List<EmpInfo> _empInfoList = new List<EmpInfo>();

        /// <summary>
        /// The subset of _empInfoList shown in checkedListBox1, in the same order, so position i in
        /// the checked list is position i here. buttonX1_Click and chek both rely on that alignment
        /// to map checked rows to employee ids.
        /// </summary>
        private List<EmpInfo> _listReshowED = new List<EmpInfo>();

        /// <summary>
        /// Value type, so a default instance has empID and jID of 0 and a null Name. The employee
        /// filter's first entry uses empID 0 to mean no filtering.
        /// </summary>
        private struct EmpInfo
        {
            public int empID;
            public string Name;
            public int jID;

            /// <summary>
            /// The combo boxes and list display an item by calling ToString, so Name is what the
            /// user sees.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }

        /// <summary>
        /// One entry of cbJobGroup; JID is compared against TaxationGroup.JID when the period is
        /// looked up or preloaded.
        /// </summary>
        private class JobNameInfo
        {
            public int JID;
            public string jName;
            public override string ToString()
            {
                return jName;
            }
        }

        /// <summary>
        /// Per-employee totals that Search builds from TaxationShow rows; every field starts at 0
        /// and stays 0 when no row matches.
        /// </summary>
        private class TaxationMaps
        {
            public double Ins;
            public double FamilySupportValue;
            public double Night;
            public double Job;
            public double Rotbei;
            public double PerTax;
            public double AllServiceBeforeTax;
            public double YearPaySum;
            public double Kohstan;
            public double Maskan;
            public double Holiday;
        }

        /// <summary>
        /// Non-zero selects a TaxationGroup row whose job and period the Load handler preloads and
        /// then locks; 0 leaves all three selectors free.
        /// </summary>
        private int _tID;
        public TaxationDetailGroupForm(int tID)
        {
            InitializeComponent();
            this._tID = tID;
            // In the Diskette edition the "calculate from ruling" option is both hidden and
            // disabled, so buttonX1_Click always takes the manual-value branch there.
            if (TalveBex.AppConstants.Software == Constants.Softwares.Diskette)
                KCheckBox.Enabled = KCheckBox.Visible = false;
        }

        private void HolidayPayForm_Load(object sender, EventArgs e)
        {
            // Years and months are Persian calendar values, matching the twelve Persian month
            // names in comboBoxMonth.
            PersianCalendar pc = new PersianCalendar();
            int Year = pc.GetYear(DateTime.Today);
            // Fills 31 years, from 20 before the current Persian year through 10 after it, so the
            // current year ends up at index 20.
            for (int i = Year - 20; i < Year + 11; i++)
            {
                comboBoxYear.Items.Add(i.ToString());
            }
            comboBoxYear.Text = Year.ToString();
            // Defaults the period to the month before the current one. If the current month is the
            // first (index 0), it wraps to the twelfth month and moves the year back one entry;
            // for example in month 5 the index goes 4 → 3.
            comboBoxMonth.SelectedIndex = pc.GetMonth(DateTime.Today) - 1;
            if (comboBoxMonth.SelectedIndex == 0)
            {
                comboBoxMonth.SelectedIndex = 11;
                comboBoxYear.SelectedIndex--;
            }
            else
                comboBoxMonth.SelectedIndex--;

            // All queries in this handler share TalveBex.Common.SqlHelper.Connection, which stays
            // open until the Close call near the end.
            Utils.OpenConnection();
            System.Data.OleDb.OleDbDataReader dr =
                new System.Data.OleDb.OleDbCommand("SELECT DoE,Jobs.JID,[Name] & ' ' & [Famil] as [Emp_Name] FROM Emp INNER JOIN Jobs ON Emp.Field = Jobs.JID WHERE [Active] = True", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                JobNameInfo jInfo = new JobNameInfo();
                // The display text is the job id immediately followed by the employee's full name,
                // and one entry is added per active employee row, so a job id repeats once for
                // each employee who holds it.
                jInfo.jName = dr["JID"].ToString() + "" + dr["Emp_Name"].ToString();
                jInfo.JID = (int)dr["JID"];
                cbJobGroup.Items.Add(jInfo);
            }
            dr.Close();

            // Sentinel "all employees" entry at index 0; comboBoxDofJob_SelectedIndexChanged
            // treats index 0 as no filter.
            EmpInfo el = new EmpInfo();
            el.empID = 0;
            el.Name = "همه کارمندان";
            cbEmpJob.Items.Add(el);
            dr = new System.Data.OleDb.OleDbCommand("SELECT Emp.ID, Jobs.JID ,[Name] & ' ' & [Famil] FROM Emp Inner Join Jobs on Emp.Field = Jobs.JID WHERE Active = True ORDER BY Jobs.JID", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                // These entries get only empID and Name, so their jID stays at the struct default
                // of 0.
                el = new EmpInfo();
                el.empID = (int)dr["ID"];
                el.Name = dr[2].ToString();
                cbEmpJob.Items.Add(el);
            }
            dr.Close();

            dr = new System.Data.OleDb.OleDbCommand("SELECT Emp.ID,Jobs.JID,[Name] & ' ' & [Famil],PersonelNum FROM Emp Inner Join Jobs on Emp.Field =Jobs.JID WHERE Active = True ORDER BY Jobs.JID", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                EmpInfo e2 = new EmpInfo();
                e2.empID = (int)dr["ID"];
                e2.Name = dr[2].ToString();
                // A personnel number, when present, is appended after " - " so same-named
                // employees can be told apart in the checked list.
                if (dr["PersonelNum"].ToString() != "")
                    e2.Name += " - " + dr["PersonelNum"].ToString();
                e2.jID = (int)dr["JID"];
                this._empInfoList.Add(e2);
            }
            dr.Close();


            // Editing mode: the TaxationGroup row is read by column position, with column 1 as the
            // job id, 2 as the year and 3 as the month stored 1–12, hence the -1 for the combo
            // index.
            if (_tID != 0)
            {
                dr = new System.Data.OleDb.OleDbCommand("SELECT * FROM TaxationGroup WHERE TID = " + _tID.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                if (dr.Read())
                {
                    comboBoxYear.Text = dr[2].ToString();
                    comboBoxMonth.SelectedIndex = (int)dr[3] - 1;
                    // Selects the first job-group entry with the stored JID; if none matches, the
                    // selection stays empty and validation will later reject the form.
                    foreach (JobNameInfo j in cbJobGroup.Items)
                    {
                        if (j.JID == int.Parse(dr[1].ToString()))
                        {
                            cbJobGroup.SelectedItem = j;
                            break;
                        }
                    }
                }
                dr.Close();
                // Locks the period so the group the dialog was opened for cannot be changed.
                comboBoxYear.Enabled =
                    comboBoxMonth.Enabled = cbJobGroup.Enabled = false;
            }

            TalveBex.Common.SqlHelper.Connection.Close();
            // Setting index 0 after the lists are filled raises SelectedIndexChanged, which loads
            // every employee into the checked list.
            cbEmpJob.SelectedIndex = 0;
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // The validator raises ValidatePro for each required control; any failure stops here
            // before the database is touched.
            if (!validator1.Validate()) return;

            if (checkedListBox1.CheckedList.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show(@"خطا", @"خطا",
           MessageBoxFaButtons.OK,
           MessageBoxFaIcon.Information);
                return;
            }

            Utils.OpenConnection();
            // The value returned, despite the variable name, is the TaxationGroup TID for the
            // selected job, year and month, and it later becomes each inserted row's TID.
            int JID = GetJID(((JobNameInfo)cbJobGroup.SelectedItem).JID, int.Parse(comboBoxYear.Text), comboBoxMonth.SelectedIndex + 1);
            // A 0 means no TaxationGroup row exists for that job and period, so nothing can be
            // attached and the user is told to enter that job's payments first.
            if (JID == 0)
            {
                TalveBex.Common.SqlHelper.Connection.Close();
                MessageBoxFa.Show(@"برداخت های مربوط به این شغل ، ابتدا ادخال شوند", @"خطا",
           MessageBoxFaButtons.OK,
           MessageBoxFaIcon.Information);
                return;
            }
            // chek returns the name of the first checked employee with an incomplete record, or an
            // empty string when all pass.
            string checkre = chek();
            if (checkre != "")
            {
                TalveBex.Common.SqlHelper.Connection.Close();
                MessageBoxFa.Show("کارمند " + checkre + " دارای اطلاعات ناقص می باشد", @"خطا",
           MessageBoxFaButtons.OK,
           MessageBoxFaIcon.Information);
                return;
            }
            // Rejects the whole batch if any checked employee already has a TaxationInfo row under
            // this TID, so a group is never entered twice for the same person.
            for (int i = 0; i < checkedListBox1.CheckedList.Items.Count; i++)
            {
                if (checkedListBox1.CheckedList.GetItemCheckState(i) ==
                    CheckState.Checked)
                    if (serachJValue(_listReshowED[i].empID, JID, 0) != 0)
                    {
                        TalveBex.Common.SqlHelper.Connection.Close();
                        MessageBoxFa.Show(@"تعلیل بیمه و مالیاتی کارمند " + _listReshowED[i].Name + @" پیشتر وارد شده است", @"خطا",
                            MessageBoxFaButtons.OK,
                            MessageBoxFaIcon.Information);
                        return;
                    }
            }

            // In ruling mode each checked employee needs at least one TaxationShow row for the
            // selected period, because Search builds the inserted values from those rows.
            if (this.KCheckBox.Checked)
                for (int i = 0; i < checkedListBox1.CheckedList.Items.Count; i++)
                {
                    if (checkedListBox1.CheckedList.GetItemCheckState(i) ==
                        CheckState.Checked)
                        if (searchKState(_listReshowED[i].empID) == 0)
                        {
                            TalveBex.Common.SqlHelper.Connection.Close();
                            MessageBoxFa.Show(@"حکم کارمند " + _listReshowED[i].Name + @" ثبت نشده است", @"خطا",
                                MessageBoxFaButtons.OK,
                                MessageBoxFaIcon.Information);
                            return;
                        }
                }
            TalveBex.Common.SqlHelper.Connection.Close();

            // Every validation pass above closes the connection before returning; the connection
            // is closed here too before the backup and reopened afterwards, so the inserts
            // run on a fresh connection.
            TalveBex.Common.SqlHelper.Backup(TalveBex.Common.SqlHelper.BackupKind.Main, true);
            // Short pause after the backup before the connection is reopened for the inserts.
            System.Threading.Thread.Sleep(100);
            Utils.OpenConnection();

            // The running numbers are taken from the table's last id and incremented locally for
            // each insert; if LAST_ID throws, numbering starts from 1. Two dialogs saving at once
            // could pick the same numbers.
            int TaxationGroup = 0;
            try
            {
                TaxationGroup = TalveBex.Common.SqlHelper.GetNextId("TaxationGroup", "TID") - 1;
            }
            catch
            {
            }
            // ProgressMax is set to the total number of listed items, while IncreaseProgress is
            // called only for checked ones.
            ProgressForm p = new ProgressForm();
            p.ProgressMax = checkedListBox1.CheckedList.Items.Count;
            p.Show();
            for (int i = 0; i < checkedListBox1.CheckedList.Items.Count; i++)
            {
                if (checkedListBox1.CheckedList.GetItemCheckState(i) ==
                    CheckState.Checked)
                {
                    // OleDb binds parameters by position, not by name, so the AddWithValue calls
                    // in both branches must stay in the same order as this VALUES list. The @Year
                    // column receives the description text.
                    System.Data.OleDb.OleDbCommand c2 =
                        new System.Data.OleDb.OleDbCommand(
                            "INSERT INTO TaxationInfo (TID,TaxPer,EmpID,G12,InsMostamar,Omrani,Car,Year,TaxMosamaneh,Infin2,NightG,G13,Taj,SumD,Morakhasi,Rotbei,MoavaZarba2,MoavaMorakhasi,MoavaTax,MoavaIns,YearPayHoliday,PreTax,FoodStuffs)" +
                            "VALUES(@tid,@TaxPer,@EmpID,@G12,@Insurance,@Omrani,@CarAid,@Year,@TaxExem,@Infin2,@NigthG,@G13,@Taj,@SumD,@Morakhasi,@Rotbei,@MoavaZarba2,@MoavaMorakhasi,@MoavaTax,@MoavaIns,@YearPayHoliday,@PreTax,@Food)", TalveBex.Common.SqlHelper.Connection);
                    // The TaxationGroup id found by GetJID goes into TID, where serachJValue
                    // looks for it; the running number, pre-incremented so the first inserted
                    // row gets last id + 1, fills TaxPer.
                    c2.Parameters.AddWithValue("@tid", JID);
                    c2.Parameters.AddWithValue("@TaxPer", ++TaxationGroup);
                    c2.Parameters.AddWithValue("@EmpID", _listReshowED[i].empID);

                    // Ruling mode: amounts come from this employee's TaxationShow sums, while the
                    // columns with no matching sum are written as 0.
                    if (KCheckBox.Checked)
                    {
                        // Search reads the period from the combo boxes, so the values match the
                        // period that searchKState checked above.
                        TaxationMaps tm = Search(_listReshowED[i].empID);
                        c2.Parameters.AddWithValue("@G12",
                                                   Numeral.ToNumberStringDouble(tm.Holiday, true));
                        c2.Parameters.AddWithValue("@Insurance",
                                                   Numeral.ToNumberStringDouble(tm.Ins, true));
                        c2.Parameters.AddWithValue("@Omrani",
                                                   Numeral.ToNumberStringDouble(tm.FamilySupportValue, true));
                        c2.Parameters.AddWithValue("@CarAid",
                                                   Numeral.ToNumberStringDouble(tm.Maskan, true));
                        c2.Parameters.AddWithValue("@Year", textBoxDes.Text.Trim());
                        c2.Parameters.AddWithValue("@TaxExem", 0);
                        c2.Parameters.AddWithValue("@Infin2", 0);
                        c2.Parameters.AddWithValue("@NigthG", 0);
                        c2.Parameters.AddWithValue("@G13",
                                                   Numeral.ToNumberStringDouble(tm.Night, true));
                        c2.Parameters.AddWithValue("@Taj",
                                                   Numeral.ToNumberStringDouble(tm.Job, true));
                        c2.Parameters.AddWithValue("@SumD", 0);
                        c2.Parameters.AddWithValue("@Morakhasi", 0);
                        c2.Parameters.AddWithValue("@Rotbei",
                                                   Numeral.ToNumberStringDouble(tm.Rotbei, true));
                        c2.Parameters.AddWithValue("@MoavaZarba2",
                                                   Numeral.ToNumberStringDouble(tm.PerTax, true));
                        c2.Parameters.AddWithValue("@MoavaMorakhasi", 0);
                        c2.Parameters.AddWithValue("@MoavaTax", 0);
                        c2.Parameters.AddWithValue("@MoavaIns",
                                                   Numeral.ToNumberStringDouble(tm.AllServiceBeforeTax, true));
                        c2.Parameters.AddWithValue("@YearPayHoliday",
                                                   Numeral.ToNumberStringDouble(tm.YearPaySum, true));
                        c2.Parameters.AddWithValue("@PreTax", 0);
                        c2.Parameters.AddWithValue("@Food",
                                                   Numeral.ToNumberStringDouble(tm.Kohstan, true));
                    }
                    else
                    {
                        // Manual mode: every checked employee gets the same box values, passed as
                        // the boxes' text.
                        c2.Parameters.AddWithValue("@G12",
                                                   textBoxG.Text);
                        c2.Parameters.AddWithValue("@Insurance",
                                                   textBoxH.Text);
                        c2.Parameters.AddWithValue("@Omrani",
                                                   textBoxD.Text);
                        c2.Parameters.AddWithValue("@CarAid",
                                                   textBoxQ.Text);
                        c2.Parameters.AddWithValue("@Year", textBoxDes.Text.Trim());
                        c2.Parameters.AddWithValue("@TaxExem",
                                                   textBoxF.Text);
                        c2.Parameters.AddWithValue("@Infin2",
                                                   textBoxE.Text);
                        c2.Parameters.AddWithValue("@NigthG",
                                                   textBoxC.Text);
                        c2.Parameters.AddWithValue("@G13",
                                                   textBoxB.Text);
                        c2.Parameters.AddWithValue("@Taj",
                                                   textBoxA.Text);
                        c2.Parameters.AddWithValue("@SumD",
                                                   textBoxZ.Text);
                        c2.Parameters.AddWithValue("@Morakhasi",
                                                   textBoxY.Text);
                        c2.Parameters.AddWithValue("@Rotbei",
                                                   textBoxX.Text);
                        c2.Parameters.AddWithValue("@MoavaZarba2",
                                                   textBoxW.Text);
                        c2.Parameters.AddWithValue("@MoavaMorakhasi",
                                                   textBoxV.Text);
                        c2.Parameters.AddWithValue("@MoavaTax",
                                                   textBoxU.Text);
                        c2.Parameters.AddWithValue("@MoavaIns",
                                                   textBoxT.Text);
                        c2.Parameters.AddWithValue("@YearPayHoliday",
                                                   textBoxS.Text);
                        c2.Parameters.AddWithValue("@PreTax",
                                                   textBoxR.Text);
                        c2.Parameters.AddWithValue("@Food",
                                                   textBoxP.Text);
                    }
                    // Each row is inserted on its own; a failure partway leaves earlier rows in
                    // place, and the backup taken above comes before all of them.
                    c2.ExecuteNonQuery();
                    p.IncreaseProgress();
                    System.Threading.Thread.Sleep(20);

                }
            }
            TalveBex.Common.SqlHelper.Connection.Close();

            p.Close();

            // OK tells the caller that rows were inserted.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Replaces the extender's default check for each listed control with an empty-text check
        /// and a specific message; controls not named here keep the default handling.
        /// </summary>
        private void Validator_ValidatePro(object sender, ValdaLor.Controls.ValidateProEventArgs e)
        {
            // The job-group combo is matched by the Name given in the designer, "comboBoxJQ", not
            // by its field name.
            if (e.Control.Name == "comboBoxJQ")
            {
                e.PerformDefault = false;
                // Index -1 means no entry is selected, including text typed into the completion
                // combo that matches no item.
                if (cbJobGroup.SelectedIndex == -1)
                {
                    e.ErrorString = "لطفا گروه شغل را انتخاب نمایید.";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "textBoxH")
            {
                e.PerformDefault = false;
                // Trim makes whitespace-only input count as empty; the same rule applies to each
                // amount box below.
                if (textBoxH.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا حق بیمه را وارد نمایید.";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "textBoxG")
            {
                e.PerformDefault = false;
                if (textBoxG.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا معافیت مالیات حقوق را وارد نمایید.";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "textBoxF")
            {
                e.PerformDefault = false;
                if (textBoxF.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا مالیات متعلقه را وارد نمایید.";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "textBoxE")
            {
                e.PerformDefault = false;
                if (textBoxE.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا معافیت متاهل را وارد نمایید.";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "textBoxD")
            {
                e.PerformDefault = false;
                if (textBoxD.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا معافیت عائله مندی را وارد نمایید.";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "textBoxC")
            {
                e.PerformDefault = false;
                if (textBoxC.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا جمع شب کاری را وارد نمایید.";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "textBoxB")
            {
                e.PerformDefault = false;
                if (textBoxB.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا جمع کسورات قبل از مالیات را وارد نمایید.";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "textBoxA")
            {
                e.PerformDefault = false;
                if (textBoxA.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا تعدیل شغل را وارد نمایید.";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "textBoxZ")
            {
                e.PerformDefault = false;
                if (textBoxZ.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا جمع کل کسورات را وارد نمایید.";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "textBoxY")
            {
                e.PerformDefault = false;
                if (textBoxY.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا بیمه خدمات درمانی را وارد نمایید.";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "textBoxX")
            {
                e.PerformDefault = false;
                if (textBoxX.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا اضافه کار را وارد نمایید.";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "textBoxW")
            {
                e.PerformDefault = false;
                if (textBoxW.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا تعدیل شغل را وارد نمایید.";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "textBoxV")
            {
                e.PerformDefault = false;
                if (textBoxV.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا استفاده نکرده مرخصی را وارد نمایید.";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "textBoxU")
            {
                e.PerformDefault = false;
                if (textBoxU.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا مالیات استفاده نکرده مرخصی را وارد نمایید.";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "textBoxT")
            {
                e.PerformDefault = false;
                if (textBoxT.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا حق بیمه استفاده نکرده مرخصی را وارد نمایید.";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "textBoxS")
            {
                e.PerformDefault = false;
                if (textBoxS.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا معافیت سالیانه را وارد نمایید.";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "textBoxR")
            {
                e.PerformDefault = false;
                if (textBoxR.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا پرداختی قبل از کسر مالیات را وارد نمایید.";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "textBoxQ")
            {
                e.PerformDefault = false;
                if (textBoxQ.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا هزینه مسکن را وارد نمایید.";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "textBoxP")
            {
                e.PerformDefault = false;
                if (textBoxP.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا هزینه خواروبار را وارد نمایید.";
                    e.ValidateOK = false;
                }
            }
        }

        /// <summary>
        /// Looks up the TaxationGroup TID for a job id, Persian year and month 1–12. Only the first
        /// matching row is read, and 0 means none. The TID argument is bound to the JID
        /// placeholder.
        /// </summary>
        private int GetJID(int TID, int Year, int Month)
        {
            int JID = 0;
            System.Data.OleDb.OleDbCommand c = new System.Data.OleDb.OleDbCommand("SELECT TID FROM TaxationGroup WHERE JID = @JID and Year = @year and Month =@month", TalveBex.Common.SqlHelper.Connection);
            c.Parameters.AddWithValue("@JID", TID);
            c.Parameters.AddWithValue("@year", Year);
            c.Parameters.AddWithValue("@month", Month);
            System.Data.OleDb.OleDbDataReader dr = c.ExecuteReader();
            // HasRows guards the single Read, so an empty result leaves the 0 default.
            if (dr.HasRows)
            {
                dr.Read();
                JID = int.Parse(dr[0].ToString());
            }
            dr.Close();
            return JID;
        }

        private int serachJValue(int EmpID, int JID,int tID)
        {
            int id = 0;
            System.Data.OleDb.OleDbCommand c2 = new System.Data.OleDb.OleDbCommand("SELECT ID FROM TaxationInfo WHERE TID = @JID and EmpID = @EmpID and TID<>@tID", TalveBex.Common.SqlHelper.Connection);
            c2.Parameters.AddWithValue("@JID", JID);
            c2.Parameters.AddWithValue("@EmpID", EmpID);
            c2.Parameters.AddWithValue("@tID", tID);
            System.Data.OleDb.OleDbDataReader dr1 = c2.ExecuteReader();
            if (dr1.HasRows)
            {
                dr1.Read();
                id = int.Parse(dr1[0].ToString());
            }
            dr1.Close();
            return id;
        }

        /// <summary>
        /// Checks the active employees that are checked in the list, one at a time, and returns the
        /// Name column of the first that fails, followed by two spaces. It returns "" if none fail
        /// or none are found.
        /// </summary>
        private string chek()
        {
            long d;
            List<string> name = new List<string>();
            List<string> perNum = new List<string>();
            List<string> Dis = new List<string>();
            List<DateTime> Doe = new List<DateTime>();
            List<string> childs = new List<string>();
            List<string> Kharej = new List<string>();
            List<string> StatusA = new List<string>();
            List<string> Status = new List<string>();
            List<DateTime> Dou = new List<DateTime>();
            // Reads every active employee and keeps only those whose ID matches a checked row, by
            // scanning the checked list for each record.
            System.Data.OleDb.OleDbDataReader dr =
                new System.Data.OleDb.OleDbCommand("SELECT * FROM Emp WHERE Active = True",
                    TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                int a = int.Parse(dr["ID"].ToString());
                bool h = false;
                for (int zxc = 0; zxc < checkedListBox1.CheckedList.Items.Count; zxc++)
                {
                    if (checkedListBox1.CheckedList.GetItemCheckState(zxc) == CheckState.Checked)
                    {
                        if (_listReshowED[zxc].empID == a)
                        {
                            h = true;
                            break;
                        }
                    }
                }
                if (h)
                {
                    name.Add(dr["Name"].ToString().Trim());
                    Dis.Add(dr["Salary"].ToString().Trim());
                    perNum.Add(dr["PersonelNum"].ToString().Trim());
                    Doe.Add((DateTime)dr["DoE"]);
                    childs.Add(dr["ChildCount"].ToString().Trim());
                    Kharej.Add(dr["Kharej"].ToString().Trim());
                    StatusA.Add(dr["Job"].ToString().Trim());
                    Status.Add(dr["Status"].ToString().Trim());
                    Dou.Add((DateTime)dr["DoU"]);
                }
            }
            dr.Close();

            for (int i = 0; i < perNum.Count; i++)
            {
                // The personnel number must be non-empty, parse as a long and have 8 to 13
                // characters; for example "1234567" parses but fails the length test.
                if (perNum[i] == "")
                {
                    return name[i] + "  ";
                }
                if (!long.TryParse(perNum[i], out d))
                {
                    return name[i] + "  ";
                }
                if (perNum[i].Length < 8 || perNum[i].Length > 13)
                {
                    return name[i] + "  ";
                }
                // Salary, child count, Kharej, job and status must all be non-empty after
                // trimming.
                if (Dis[i] == "")
                {
                    return name[i] + "  ";
                }
                if (childs[i] == "")
                {
                    return name[i] + "  ";
                }
                if (Kharej[i] == "")
                {
                    return name[i] + "  ";
                }
                if (StatusA[i] == "")
                {
                    return name[i] + "  ";
                }
                if (Status[i] == "")
                {
                    return name[i] + "  ";
                }
                // Dates before 1900-01-02 are treated as unset, so both DoU and DoE must be on or
                // after that day.
                DateTime dt = new DateTime(1900, 1, 2);
                if (Dou[i] < dt)
                {
                    return name[i] + "  ";
                }
                if (Doe[i] < dt)
                {
                    return name[i] + "  ";
                }
            }

            return "";
        }

        /// <summary>
        /// Rebuilds _listReshowED and the checked list whenever the filter changes; previous check
        /// marks are lost because the list is reloaded from scratch.
        /// </summary>
        private void comboBoxDofJob_SelectedIndexChanged(object sender, EventArgs e)
        {
            _listReshowED.Clear();
            // Clears the list's search text before new data is loaded.
            checkedListBox1.TxtSearch.Text = "";
            int i = 0;
            if (cbEmpJob.SelectedIndex > 0)
            {
                try
                {
                    // For a non-zero index this takes the chosen entry's empID, and the loop below
                    // then keeps only _empInfoList entries whose jID equals that number.
                    i = ((EmpInfo)cbEmpJob.SelectedItem).empID;
                }
                catch
                {
                }
            }
            foreach (EmpInfo list in _empInfoList)
            {
                // Index 0 (the sentinel) or a failed cast leaves i at 0, which passes every
                // employee through.
                if (i == 0)
                    _listReshowED.Add(list);
                else if (i == list.jID)
                    _listReshowED.Add(list);
            }
            // Only names reach the control, so the index alignment with _listReshowED is the only
            // link back to the employee ids.
            checkedListBox1.SetData(Array.ConvertAll(_listReshowED.ToArray(), p => p.Name));
        }

        private void KCheckBox_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns the ID of the first TaxationShow row for the employee in the selected period, or
        /// 0. The year is bound as the combo text and the month as a two-digit string, for example
        /// index 3 → "04".
        /// </summary>
        private int searchKState(int id)
        {
            int i = 0;
            System.Data.OleDb.OleDbCommand c2 = new System.Data.OleDb.OleDbCommand("SELECT * FROM TaxationShow WHERE EmpID = @EmpID and Year = @Year and Month = @Month", TalveBex.Common.SqlHelper.Connection);
            c2.Parameters.AddWithValue("@EmpID", id);
            c2.Parameters.AddWithValue("@Year", comboBoxYear.Text);
            c2.Parameters.AddWithValue("@Month", (comboBoxMonth.SelectedIndex + 1).ToString("00"));
            System.Data.OleDb.OleDbDataReader dr1 = c2.ExecuteReader();
            if (dr1.HasRows)
            {
                dr1.Read();
                i = int.Parse(dr1["ID"].ToString());
            }
            dr1.Close();
            return i;
        }

        /// <summary>
        /// Adds up MablaghValue for the employee's TaxationShow rows in the selected period,
        /// routing each row to a total by substrings of its Title. The comparison is ordinal, so
        /// titles must match exactly.
        /// </summary>
        private TaxationMaps Search(int empId)
        {
            TaxationMaps tm = new TaxationMaps();
            System.Data.OleDb.OleDbCommand c2 = new System.Data.OleDb.OleDbCommand("SELECT * FROM TaxationShow WHERE EmpID = @EmpID and Year = @Year and Month = @Month",
                TalveBex.Common.SqlHelper.Connection);
            c2.Parameters.AddWithValue("@EmpID", empId);
            c2.Parameters.AddWithValue("@Year", comboBoxYear.Text);
            c2.Parameters.AddWithValue("@Month", (comboBoxMonth.SelectedIndex + 1).ToString("00"));
            System.Data.OleDb.OleDbDataReader dr1 = c2.ExecuteReader();
            // Among active rows, the first matching test decides the total. The "monthly salary
            // plus shift work" title is tested before plain "monthly salary" because the latter is
            // contained in the former; any active row matching no test is added to Ins.
            while (dr1.Read())
            {
                if (bool.Parse(dr1["Active"].ToString()))
                {
                    if (dr1["Title"].ToString().Contains("حقوق عائله مندی"))
                        tm.FamilySupportValue += double.Parse(dr1["MablaghValue"].ToString());
                    else if (dr1["Title"].ToString().Contains("شب کاری"))
                        tm.Night += double.Parse(dr1["MablaghValue"].ToString());
                    else if (dr1["Title"].ToString().Contains("مزایای شغل"))
                        tm.Job += double.Parse(dr1["MablaghValue"].ToString());
                    else if (dr1["Title"].ToString().Contains("حقوق ماهیانه به علاوه نوبت کاری"))
                        tm.Rotbei += double.Parse(dr1["MablaghValue"].ToString());
                    else if (dr1["Title"].ToString().Contains("حقوق ماهیانه"))
                        tm.PerTax += double.Parse(dr1["MablaghValue"].ToString());
                    else if (!dr1["Title"].ToString().Contains("مالیات مبالغ پرداختی") && dr1["Title"].ToString().Contains("اضافه شدن هزینه سنوات"))
                        tm.AllServiceBeforeTax += double.Parse(dr1["MablaghValue"].ToString());
                    else if (dr1["Title"].ToString().Contains("اضافه شدن مزایای مرخصی سالانه"))
                        tm.YearPaySum += double.Parse(dr1["MablaghValue"].ToString());
                    else
                        tm.Ins += double.Parse(dr1["MablaghValue"].ToString());
                }
                else if (dr1["Title"].ToString().Contains("هیچ کمک هزینه حق خواروبار"))
                    tm.Kohstan += double.Parse(dr1["MablaghValue"].ToString());
                else if (dr1["Title"].ToString().Contains("هيچ كمك هزينه مسكن"))
                    tm.Maskan += double.Parse(dr1["MablaghValue"].ToString());
                // Holiday is overwritten, not summed, on every row whether active or not, so it
                // ends as the MablaghValue of the last row read, and 0 if there are none.
                tm.Holiday = double.Parse(dr1["MablaghValue"].ToString());
            }
            dr1.Close();
            return tm;
        }
    }
}
