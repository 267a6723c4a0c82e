/*
 * Issues one monthly payslip for each checked staff member in a chosen post group, writing a
 * salary row and its salary_items rows through the shared OLE DB connection. Load fills the year,
 * month and group lists, reads all posts, the two work-mode flag rows and, in two editions, the
 * daily shift times; picking a group then rebuilds curAttignation and the checklist in the same
 * order. btnAdd_Click first checks that no checked person already has a slip for the month, takes
 * a backup, then for each checked person calls CalculateSalary and inserts what it left in the
 * shared fields. CalculateSalary runs work times, then pay items, deduction items, service years,
 * insurance, brackets, deductions and advances, in that order.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Globalization;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Classes;
using static ValdaLor.Classes.Constants;
using ValdaLor.Controls;
using ValdaLor.Forms;
using TalveBex.Tools;

namespace TalveBex.Salary
{
    /// <summary>
    /// فرم افزودن برگه حقوق و دستمزد برای گروهی از کارکنان و کارگران
    /// </summary>
    public partial class SalaryAddGroupForm : LocalSoftForm
    {
        /// <summary>
        /// Bracket thresholds and rates for the bracket step, rebuilt for each person: index 0
        /// holds (0, 0) and the last entry is a sentinel.
        /// </summary>
        private List<double> _periods;
        private List<double> _percents;
        /// <summary>
        /// Hour and day totals set by CalculateWorkTimes; in editions where it returns early
        /// nothing assigns them, so they stay 0.
        /// </summary>
        private double _overtimeHours;
        private double _deductionHours;
        private double _extraWorkHours;
        private double _leaveHours;
        private double _holidayWorkDays;
        private double _absenceCount;
        /// <summary>
        /// Sums for the current person; the stored net amount is _totalPayments minus
        /// _totalDeductions.
        /// </summary>
        private double _totalPayments;
        private double _totalDeductions;
        /// <summary>
        /// Sum of pay amounts whose is_OS flag or work-mode character marks them; it is the base
        /// for the percentage insurance mode.
        /// </summary>
        private double H_os_inHourFactor;
        /// <summary>
        /// Sum of pay amounts whose is_OL flag or work-mode character marks them; minus
        /// H_compensation, it is the base that CalcCategories splits into brackets.
        /// </summary>
        private double H_ol_inHourFactor;
        /// <summary>
        /// Deduction lines whose title holds a fixed phrase, plus the worker insurance share; it is
        /// reset by CalculateItems(false) and lowers the bracket base.
        /// </summary>
        private double H_compensation;
        /// <summary>
        /// All posts read from posit_tbl at load; curAttignation is the subset for the selected
        /// group, and its positions match the checklist items one for one.
        /// </summary>
        private List<posit_group> _posits = new List<posit_group>();
        private List<posit_group> curAttignation = new List<posit_group>();
        /// <summary>
        /// Filled only in the SalaryPlus and AS editions; GetShiftLength reads it.
        /// </summary>
        private List<DayAmount> lstDayAmounts = new List<DayAmount>();
        /// <summary>
        /// Seven flag characters from the first salary_setting row. Pairs (0,1), (2,3) and (4,5)
        /// belong to the overtime, holiday and second-hours lines, and within each pair the first
        /// adds to H_os and the second to H_ol. _work_mode_holiday comes from the second row, and
        /// only its characters 0 and 1 are read, for service years.
        /// </summary>
        private string _workMode = "0000000";
        private string _work_mode_holiday = "0000000";
        /// <summary>
        /// Pay lines of the current slip, stored with is_pay true; Comp_curWorkFlow holds the
        /// deduction lines, stored with is_pay false.
        /// </summary>
        private List<WorkFlowUnitToPay> curWorkFlow = new List<WorkFlowUnitToPay>();
        private List<WorkFlowUnitToPay> Comp_curWorkFlow = new List<WorkFlowUnitToPay>();

        public SalaryAddGroupForm()
        {
            InitializeComponent();
        }

        private void SalaryAddGroupForm_Load(object sender, EventArgs e)
        {
            // Year and month come from the Persian calendar, so the lists and the saved slips use
            // Shamsi values.
            PersianCalendar pc = new PersianCalendar();
            // For example, in 1403 the list runs 1383 through 1413, which is 31 entries.
            int year = pc.GetYear(DateTime.Today);
            //ایجاد لیست سال - سال های 20 سال اخیر و 10 سال آینده
            for (int i = year - 20; i < year + 11; i++)
                cmbYear.Items.Add(i.ToString());
            //انتخاب سال جاری
            cmbYear.Text = year.ToString();
            // The month items are in calendar order, so month 1 maps to index 0.
            cmbMonth.SelectedIndex = pc.GetMonth(DateTime.Today) - 1;
            // Setting index 0 fires cmbDateOrHour_SelectedIndexChanged, which makes the three
            // insurance boxes read-only until manual mode is chosen.
            cmbDateOrHour.SelectedIndex = 0;
            //ایجاد لیست گروه های پست سازمانی
            Utils.OpenConnection();
            // A synthetic first item with ID 0; cmbgroup_SelectedIndexChanged treats ID 0 as all
            // posts.
            posit_group g = new posit_group();
            g.ID = 0;
            g.title = "همه گروه های پست";
            cmbgroup.Items.Add(g);
            OleDbDataReader rdr = new OleDbCommand("select * from posit_group order by ID", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (rdr.Read())
            {
                g = new posit_group();
                g.ID = (int)rdr["ID"];
                g.title = rdr["title"].ToString();
                cmbgroup.Items.Add(g);
            }
            rdr.Close();
            //ایجاد لیست پست های سازمانی
            rdr = new OleDbCommand("select * from posit_tbl order by ID", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (rdr.Read())
            {
                // Posts keep their groupID, which is what the group filter compares.
                g = new posit_group();
                g.ID = (int)rdr["ID"];
                g.title = rdr["title"].ToString();
                g.groupID = (int)rdr["groupID"];
                _posits.Add(g);
            }
            rdr.Close();
            //تنظیمات حقوق و دستمزد را از پایگاه داده می خواند.
            rdr = new OleDbCommand("select * from salary_setting order by id", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            // The rows are ordered by id: the first row's workmode goes to _workMode and the
            // second row's to _work_mode_holiday.
            rdr.Read();
            _workMode = rdr["workmode"].ToString();
            rdr.Read();
            _work_mode_holiday = rdr["workmode"].ToString();
            rdr.Close();
            // A six-character value is padded with '0' to seven characters, the length of the
            // default.
            if (_workMode.Length == 6)
                _workMode = _workMode + "0";

            // Day shift times are read only in these two editions, the same ones in which
            // CalculateWorkTimes runs.
            if (AppConstants.Software == Softwares.SalaryPlus || AppConstants.Software == Softwares.AS)
            {
                DayAmount d;
                rdr = new OleDbCommand("select * from DayAmount order by DayOfWeek", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                while (rdr.Read())
                {
                    d = new DayAmount();
                    d.DayName = rdr["DayName"].ToString();
                    d.DayOfWeek = (int)rdr["DayOfWeek"];
                    d.StartMinute = (int)rdr["StartMinute"];
                    d.EndMinute = (int)rdr["EndMinute"];
                    lstDayAmounts.Add(d);
                }
                rdr.Close();
            }

            // The connection is closed here; btnAdd_Click reopens it with Utils.OpenConnection
            // before it calculates.
            TalveBex.Common.SqlHelper.Connection.Close();


            // This must come after _posits is filled: it fires cmbgroup_SelectedIndexChanged,
            // which builds the checklist from _posits.
            cmbgroup.SelectedIndex = 0;

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The search text is cleared before anything runs, because check states are read by
            // item position and each position i is used as an index into curAttignation.
            chkEmployee.TxtSearch.Text = "";
            // Runs the validator, including uvSalary_ValidatePro for the three amount boxes.
            if (!uvSalary.Validate()) return;

            if (chkEmployee.CheckedList.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show("کارکن یا کارگری برای افزودن برگه حقوق و دستمزد انتخاب نشده است.", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // A first pass only checks. One checked person who already has a slip for this year
            // and month stops the whole batch before the backup or any insert.
            for (int i = 0; i < chkEmployee.CheckedList.Items.Count; i++)
            {
                if (chkEmployee.CheckedList.GetItemCheckState(i) == CheckState.Checked)
                {
                    posit_group staff = curAttignation[i];
                    // The month goes in two-digit form, so the fourth month becomes "04", the same
                    // form the insert below stores.
                    if (TalveBex.Common.SqlHelper.Exists("salary", "attignation_ID", staff.ID.ToString(), "[year]", cmbYear.SelectedItem.ToString(),
                        "[month]", ShamsiDate.GetMonthNumber(cmbMonth.Text).ToString("00"), "ID", 0))
                    {
                        MessageBoxFa.Show("کارگر یا کارکنی که با نام " + curAttignation[i].title + " انتخاب کرده اید، قبلا برای ماه مورد نظر برگه حقوق و دستمزد صادر شده است.", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                        return;
                    }
                }
            }

            // no_tax is stored as 1 when chkDay30 is checked; the same box also makes
            // CalculateSalary skip the bracket step.
            int day_count = 0;
            if (chkDay30.Checked)
                day_count = 1;
            int year = int.Parse(cmbYear.SelectedItem.ToString());
            // The month is zero-based here, hence the +1 on each ShamsiDate call.
            int month = cmbMonth.SelectedIndex;

            DateTime dt = ShamsiDate.GetLastDayOfMonth(year, month + 1);

            // A backup is taken before the first insert.
            TalveBex.Common.SqlHelper.Backup(TalveBex.Common.SqlHelper.BackupKind.Main, true);
            Utils.OpenConnection();

            // IDs start at the next free ID minus one and are pre-incremented per insert, so a
            // next ID of 51 gives the first new slip ID 51. If GetNextId throws, the value stays 0
            // and the first ID is 1.
            int salaryID = 0;
            int itemID = 0;
            try
            {
                salaryID = TalveBex.Common.SqlHelper.GetNextId("salary", "ID") - 1;
            }
            catch { }
            try
            {
                itemID = TalveBex.Common.SqlHelper.GetNextId("salary_items", "ID") - 1;
            }
            catch { }

            ProgressForm progress = new ProgressForm();
            // The maximum is the count of all items, while the bar advances once per checked item.
            progress.ProgressMax = chkEmployee.CheckedList.Items.Count;
            progress.Show();

            for (int i = 0; i < chkEmployee.CheckedList.Items.Count; i++)
            {
                if (chkEmployee.CheckedList.GetItemCheckState(i) == CheckState.Checked)
                {
                    // This fills the shared fields read by the insert below. In insurance modes 0
                    // and 1 it also rewrites the three insurance text boxes, so their text holds
                    // this person's values.
                    CalculateSalary(curAttignation[i].ID);

                    // Sums leave hours already saved for this person in the year. With no rows the
                    // scalar is DBNull, the cast throws and the total stays 0; for example, 12
                    // saved hours plus 3 this month gives 15.
                    OleDbCommand cmd = new OleDbCommand("select sum(leave_hours) from salary where attignation_ID=? and [year]=?", TalveBex.Common.SqlHelper.Connection);
                    cmd.Parameters.AddWithValue("@attID", curAttignation[i].ID);
                    cmd.Parameters.AddWithValue("@year", cmbYear.Text);
                    double leaveTotal = 0d;
                    try
                    {
                        leaveTotal = (double)cmd.ExecuteScalar();
                    }
                    catch { }
                    leaveTotal += _leaveHours;

                    // work_days stays empty unless the slip is based on a day count.
                    string workDays = "";
                    if (chkForOneWeek.Checked)
                        workDays = txtForOneWeek.Text;

                    salaryID++;
                    cmd = new OleDbCommand("insert into salary (ID, attignation_ID, [year], [month], overtime_hours, deduction_hours, extra_hours, leave_hours, leave_total, " +
                        "insurance_worker, pay_total, deduction_total, net_amount, holiday_days, absence_days, work_days, description, insurance_type, salary_date, " +
                        "no_tax, insurance_employer, user_ID, insurance_unemployment) values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", TalveBex.Common.SqlHelper.Connection);
                    cmd.Parameters.AddWithValue("@ID", salaryID);
                    cmd.Parameters.AddWithValue("@attignation_ID", curAttignation[i].ID);
                    cmd.Parameters.AddWithValue("@year", int.Parse(cmbYear.Text));
                    cmd.Parameters.AddWithValue("@month", ShamsiDate.GetMonthNumber(cmbMonth.Text).ToString("00"));
                    cmd.Parameters.AddWithValue("@overtime_hours", _overtimeHours);
                    cmd.Parameters.AddWithValue("@deduction_hours", _deductionHours);
                    cmd.Parameters.AddWithValue("@extra_hours", _extraWorkHours);
                    cmd.Parameters.AddWithValue("@leave_hours", _leaveHours);
                    cmd.Parameters.AddWithValue("@leave_total", leaveTotal);
                    cmd.Parameters.AddWithValue("@insurance_worker", txtMonthAmount.Text);
                    cmd.Parameters.AddWithValue("@pay_total", Numeral.ToNumberStringDouble(_totalPayments, true));
                    cmd.Parameters.AddWithValue("@deduction_total", Numeral.ToNumberStringDouble(_totalDeductions, true));
                    cmd.Parameters.AddWithValue("@net_amount", Numeral.ToNumberStringDouble(_totalPayments - _totalDeductions, true));
                    cmd.Parameters.AddWithValue("@holiday_days", _holidayWorkDays);
                    cmd.Parameters.AddWithValue("@absence_days", _absenceCount);
                    cmd.Parameters.AddWithValue("@work_days", workDays);
                    cmd.Parameters.AddWithValue("@description", txtDescription.Text);
                    // The combo index 0..2 is stored as insurance_type 1..3.
                    cmd.Parameters.AddWithValue("@insurance_type", cmbDateOrHour.SelectedIndex + 1);
                    cmd.Parameters.AddWithValue("@salary_date", dt);
                    cmd.Parameters.AddWithValue("@no_tax", day_count);
                    cmd.Parameters.AddWithValue("@insurance_employer", txtMonthOvertime.Text);
                    cmd.Parameters.AddWithValue("@user_ID", User.CurrentUser.ID);
                    cmd.Parameters.AddWithValue("@insurance_unemployment", txtDecrease.Text);
                    cmd.ExecuteNonQuery();

                    // Each pay line becomes an item with is_pay true, and each deduction line
                    // below one with is_pay false; both use the same itemID counter.
                    for (int j = 0; j < curWorkFlow.Count; j++)
                    {
                        itemID++;
                        cmd = new OleDbCommand("insert into salary_items (ID, salary_ID, title, amount, is_pay) values (?, ?, ?, ?, ?)", TalveBex.Common.SqlHelper.Connection);
                        cmd.Parameters.AddWithValue("@ID", itemID);
                        cmd.Parameters.AddWithValue("@salary_ID", salaryID);
                        cmd.Parameters.AddWithValue("@title", curWorkFlow[j].title);
                        cmd.Parameters.AddWithValue("@amount", Numeral.ToNumberStringDouble(curWorkFlow[j].amount, true));
                        cmd.Parameters.AddWithValue("@is_pay", true);
                        cmd.ExecuteNonQuery();
                    }

                    for (int j = 0; j < Comp_curWorkFlow.Count; j++)
                    {
                        itemID++;
                        cmd = new OleDbCommand("insert into salary_items (ID, salary_ID, title, amount, is_pay) values (?, ?, ?, ?, ?)", TalveBex.Common.SqlHelper.Connection);
                        cmd.Parameters.AddWithValue("@ID", itemID);
                        cmd.Parameters.AddWithValue("@salary_ID", salaryID);
                        cmd.Parameters.AddWithValue("@title", Comp_curWorkFlow[j].title);
                        cmd.Parameters.AddWithValue("@amount", Numeral.ToNumberStringDouble(Comp_curWorkFlow[j].amount, true));
                        cmd.Parameters.AddWithValue("@is_pay", false);
                        cmd.ExecuteNonQuery();
                    }

                    progress.IncreaseProgress();
                }
            }

            // After the last person the connection and the progress window are closed, and the
            // dialog returns OK.
            TalveBex.Common.SqlHelper.Connection.Close();
            progress.Close();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// For the three insurance boxes the extender's default check is turned off and only empty
        /// text fails, so "0" passes; every other control keeps the default check.
        /// </summary>
        private void uvSalary_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == "txtMonthAmount")
            {
                e.PerformDefault = false;
                if (txtMonthAmount.Text == "")
                {
                    e.ErrorString = "مبلغ ماهانه نیرو را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtMonthOvertime")
            {
                e.PerformDefault = false;
                if (txtMonthOvertime.Text == "")
                {
                    e.ErrorString = "مبلغ ماهانه مازاد را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtDecrease")
            {
                e.PerformDefault = false;
                if (txtDecrease.Text == "")
                {
                    e.ErrorString = "مبلغ ماهانه مازاد را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }
            }

        }

        /// <summary>
        /// Rebuilds curAttignation for the chosen group. Index 0, or a failed cast, leaves ID 0 and
        /// lists all posts; otherwise only posts with a matching groupID are listed. The checklist
        /// shows their titles in the same order.
        /// </summary>
        private void cmbgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            curAttignation.Clear();
            chkEmployee.TxtSearch.Text = "";
            int ID = 0;

            if (cmbgroup.SelectedIndex > 0)
            {
                try
                {
                    ID = ((posit_group)cmbgroup.SelectedItem).ID;
                }
                catch { }
            }

            foreach (posit_group p in _posits)
            {
                if (ID == 0)
                    curAttignation.Add(p);
                else
                    if (ID == p.groupID)
                    curAttignation.Add(p);
            }
            chkEmployee.SetData(Array.ConvertAll(curAttignation.ToArray(), p => p.title));
        }

        /// <summary>
        /// The day-count box and its label are enabled only while the box is checked.
        /// </summary>
        private void chkForOneWeek_CheckedChanged(object sender, EventArgs e)
        {
            if (chkForOneWeek.Checked)
            {
                txtForOneWeek.Enabled = lblForOneWeek.Enabled = true;
                return;
            }
            txtForOneWeek.Enabled = lblForOneWeek.Enabled = false;
        }

        private void cmbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// All three boxes are first made read-only with a yellow back color to show they are
        /// computed; only index 2, manual entry, unlocks them and turns them white.
        /// </summary>
        private void cmbDateOrHour_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtMonthAmount.ReadOnly = txtMonthOvertime.ReadOnly = txtDecrease.ReadOnly = true;
            txtMonthAmount.BackColor = txtMonthOvertime.BackColor = txtDecrease.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);

            if (cmbDateOrHour.SelectedIndex == 2)
            {
                txtMonthAmount.ReadOnly = txtMonthOvertime.ReadOnly = txtDecrease.ReadOnly = false;
                txtMonthAmount.BackColor = txtMonthOvertime.BackColor = txtDecrease.BackColor = System.Drawing.Color.White;
            }

        }

        /// <summary>
        /// Leaves one person's totals, item lists and bases in the shared fields. btnAdd_Click
        /// reads them right after each call.
        /// </summary>
        private void CalculateSalary(int attID)
        {
            int year = int.Parse(cmbYear.SelectedItem.ToString());
            int month = cmbMonth.SelectedIndex;
            // The order matters: work times feed the hour factors, and CalculateItems(true) clears
            // curWorkFlow and resets H_os and H_ol, so service years must come after it.
            CalculateWorkTimes(attID);
            _totalPayments = CalculateItems(true, attID, _overtimeHours, _extraWorkHours, _holidayWorkDays);
            _totalDeductions = CalculateItems(false, attID, _deductionHours, 0d, _absenceCount);
            _totalPayments += CalculateServiceYears(attID);

            OleDbDataReader rdr;
            int daysOfMonth = ShamsiDate.GetDaysOfMonth(int.Parse(cmbYear.Text), cmbMonth.SelectedIndex + 1);
            double workerInsurance = 0d;
            double employerInsurance = 0d;
            double unemploymentInsurance = 0d;

            switch (cmbDateOrHour.SelectedIndex)
            {
                // Table mode takes fixed monthly amounts from salary_year. With a day count they
                // are prorated: 900,000 in a 30-day month for 20 days gives 600,000.
                case 0:
                    workerInsurance = GetWorkerInsurance();
                    employerInsurance = GetEmployerInsurance();
                    unemploymentInsurance = GetUnemploymentInsurance();
                    if (chkForOneWeek.Checked)
                    {
                        double days = double.Parse(txtForOneWeek.Text);
                        workerInsurance = workerInsurance / daysOfMonth * days;
                        employerInsurance = employerInsurance / daysOfMonth * days;
                        unemploymentInsurance = unemploymentInsurance / daysOfMonth * days;
                    }
                    txtMonthAmount.Text = workerInsurance.ToString();
                    txtMonthOvertime.Text = employerInsurance.ToString();
                    txtDecrease.Text = unemploymentInsurance.ToString();
                    break;
                // Percentage mode applies 7%, 20% and 3% to H_os, rounded: an H_os of 10,000,000
                // gives 700,000, 2,000,000 and 300,000.
                case 1:
                    workerInsurance = Math.Round(H_os_inHourFactor * 0.07);
                    employerInsurance = Math.Round(H_os_inHourFactor * 0.2);
                    unemploymentInsurance = Math.Round(H_os_inHourFactor * 0.03);
                    txtMonthAmount.Text = workerInsurance.ToString();
                    txtMonthOvertime.Text = employerInsurance.ToString();
                    txtDecrease.Text = unemploymentInsurance.ToString();
                    break;
                // Manual mode parses the box texts as entered, which the validator has already
                // required to be non-empty.
                case 2:
                    workerInsurance = double.Parse(txtMonthAmount.Text);
                    employerInsurance = double.Parse(txtMonthOvertime.Text);
                    unemploymentInsurance = double.Parse(txtDecrease.Text);
                    break;
            }

            // Only the worker share is deducted; the employer and unemployment shares are only
            // stored on the slip.
            _totalDeductions += workerInsurance;
            if (workerInsurance != 0d)
            {
                WorkFlowUnitToPay wpp = new WorkFlowUnitToPay();
                wpp.title = "حق بیمه سهم کارگر";
                wpp.amount = workerInsurance;
                Comp_curWorkFlow.Add(wpp);
                // Adding the worker share to H_compensation lowers the bracket base below by the
                // same amount.
                H_compensation += workerInsurance;
            }

            // The bracket deduction is skipped when chkDay30 is checked.
            if (!chkDay30.Checked)
            {
                _periods = new List<double>();
                _percents = new List<double>();
                OleDbCommand taxCmd = new OleDbCommand("select * from salary_BCH_SDateMinos where [year]=? order by Period", TalveBex.Common.SqlHelper.Connection);
                taxCmd.Parameters.AddWithValue("@year", cmbYear.Text);
                rdr = taxCmd.ExecuteReader();

                // The (0, 0) entry gives the first bracket a lower bound of 0.
                _percents.Add(0d);
                _periods.Add(0d);

                while (rdr.Read())
                {
                    _percents.Add(double.Parse(rdr["Percent"].ToString()) / 100d);
                    _periods.Add(double.Parse(rdr["Period"].ToString()));
                }

                // The sentinel repeats the last rate up to double.MaxValue, so every amount falls
                // in some bracket. With no rows for the year the only rate is 0 and nothing is
                // added.
                _percents.Add(_percents[_percents.Count - 1]);
                _periods.Add(double.MaxValue);

                rdr.Close();

                // The base is H_ol minus H_compensation. With periods 0, 10M, 20M and rates 0,
                // 10%, a base of 25M gives 0 + 1M + 0.5M = 1.5M.
                double Base = CalcCategories(H_ol_inHourFactor - H_compensation, _percents.ToArray(), _periods.ToArray());
                if (Base != 0d)
                {
                    _totalDeductions += Base;
                    WorkFlowUnitToPay wpp = new WorkFlowUnitToPay();
                    wpp.title = "حق مسکن و خواروبار و اولاد";
                    wpp.amount = Base;
                    Comp_curWorkFlow.Add(wpp);
                }
            }

            // The Salary group reads monthly deductions from salary_BCH_SDate; other groups read
            // loan installments instead.
            if (AppConstants.SoftwareGroup == SoftwareGroups.Salary)
            {
                OleDbCommand deductionCmd = new OleDbCommand("select * from salary_BCH_SDate where attignation_ID=? and [year]=? and [month]=?", TalveBex.Common.SqlHelper.Connection);
                deductionCmd.Parameters.AddWithValue("@attID", attID);
                deductionCmd.Parameters.AddWithValue("@year", cmbYear.Text);
                // Here the month goes unpadded, such as "4", unlike the two-digit form in the
                // salary table.
                deductionCmd.Parameters.AddWithValue("@month", (cmbMonth.SelectedIndex + 1).ToString());
                rdr = deductionCmd.ExecuteReader();
                while (rdr.Read())
                {
                    _totalDeductions += double.Parse(rdr["amount"].ToString());
                    WorkFlowUnitToPay wpp = new WorkFlowUnitToPay();
                    wpp.title = "کسر " + rdr["title"].ToString();
                    wpp.amount = double.Parse(rdr["amount"].ToString());
                    Comp_curWorkFlow.Add(wpp);
                }
                rdr.Close();
            }
            else
            {
                // Every unpaid installment dated on or before the month's last day is included, so
                // earlier unpaid ones are counted too.
                DateTime endDate = ShamsiDate.GetLastDayOfMonth(year, month + 1);
                OleDbCommand loanCmd = new OleDbCommand("select * from loan_installment where attignation_ID=@attID and [date]<=@date and paid=false", TalveBex.Common.SqlHelper.Connection);
                loanCmd.Parameters.AddWithValue("@attID", attID);
                loanCmd.Parameters.AddWithValue("@date", endDate);
                rdr = loanCmd.ExecuteReader();
                while (rdr.Read())
                {
                    _totalDeductions += double.Parse(rdr["amount"].ToString());
                    WorkFlowUnitToPay wpp = new WorkFlowUnitToPay();
                    wpp.title = "قسط " + rdr["title"].ToString();
                    wpp.amount = double.Parse(rdr["amount"].ToString());
                    Comp_curWorkFlow.Add(wpp);
                }
                rdr.Close();
            }

            DateTime fromDate = ShamsiDate.GetFirstDayOfMonth(year, month + 1);
            DateTime toDate = ShamsiDate.GetLastDayOfMonth(year, month + 1);
            // Advance payments for this person between the month's first and last day; each line's
            // title carries its Shamsi date.
            rdr = Utils.GetDateCmd("select * from advance_payment where attignation_ID=" + attID.ToString() + " and ", "[date]", fromDate, toDate).ExecuteReader();
            while (rdr.Read())
            {
                _totalDeductions += double.Parse(rdr["amount"].ToString());
                WorkFlowUnitToPay wpp = new WorkFlowUnitToPay();
                wpp.title = "مساعده (" + ShamsiDate.ToShamsiString(DateTime.Parse(rdr["date"].ToString())) + ")";
                wpp.amount = double.Parse(rdr["amount"].ToString());
                Comp_curWorkFlow.Add(wpp);
            }
            rdr.Close();
        }

        #region توابع کمکی

        /// <summary>
        /// With is_BCH true it builds pay lines, clears curWorkFlow and resets H_os and H_ol; with
        /// false it builds deduction lines and clears Comp_curWorkFlow and H_compensation. It
        /// returns the sum of every non-zero line it adds.
        /// </summary>
        private double CalculateItems(bool is_BCH, int attID, double hoursFactor, double secondHoursFactor, double daysFactor)
        {
            if (is_BCH)
            {
                curWorkFlow.Clear();
                H_os_inHourFactor = 0;
                H_ol_inHourFactor = 0;
            }
            else
            {
                Comp_curWorkFlow.Clear();
                H_compensation = 0;
            }

            // The number of days in the selected Shamsi month, used to scale amounts.
            int maxResultForCutting = ShamsiDate.GetDaysOfMonth(int.Parse(cmbYear.Text), cmbMonth.SelectedIndex + 1);

            double result = 0;
            OleDbCommand cmd = new OleDbCommand("select * from Salary_BCH_prose where attignation_ID=? and is_BCH=?", TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@attID", attID);
            cmd.Parameters.AddWithValue("@isBCH", is_BCH);
            OleDbDataReader rdr = cmd.ExecuteReader();

            while (rdr.Read())
            {
                WorkFlowUnitToPay pay = new WorkFlowUnitToPay();
                pay.title = rdr["title"].ToString();
                double amount = 0d;
                // When amount2 has a value it is used; otherwise the amount comes from Npointer.
                if (rdr["amount2"].ToString() != "")
                {
                    pay.amount = double.Parse(rdr["amount"].ToString());
                    amount = double.Parse(rdr["amount2"].ToString());
                }
                else
                {
                    pay.amount = double.Parse(rdr["POINTER"].ToString());
                    amount = double.Parse(rdr["Npointer"].ToString());
                }
                //در شیوه محاسبه 30 روز در هر ماه
                if (is_BCH && maxResultForCutting != 30 && rdr["month"].ToString() == "1")
                    amount = amount * maxResultForCutting / 30d;

                // A monthly pay row is first scaled by days in month ÷ 30, then by the day count,
                // so it ends up as amount × days ÷ 30. For example, 3,000,000 in a 31-day month
                // becomes 3,100,000, then ÷ 31 × 20 = 2,000,000.
                if (is_BCH && chkForOneWeek.Checked)
                {
                    double days = double.Parse(txtForOneWeek.Text);
                    amount = amount / maxResultForCutting * days;
                }

                pay.amount = amount;
                // A line whose amount is zero is neither counted nor listed.
                if (amount != 0)
                {
                    result += amount;

                    if (is_BCH)
                    {
                        curWorkFlow.Add(pay);
                        // The row's is_OS and is_OL flags decide which bases the pay amount joins.
                        if (bool.Parse(rdr["is_OS"].ToString()))
                            H_os_inHourFactor += amount;
                        if (bool.Parse(rdr["is_OL"].ToString()))
                            H_ol_inHourFactor += amount;
                    }
                    else
                    {
                        // A deduction line joins H_compensation only when its title contains the
                        // fixed phrase.
                        if (pay.title.Contains("کسر به موقعیت فردی"))
                            H_compensation += amount;

                        Comp_curWorkFlow.Add(pay);
                    }
                }
            }
            rdr.Close();

            //محاسبه اضافه کاری
            cmd = new OleDbCommand("select * from salary_amount_setting where attignation_ID=?", TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@attID", attID);
            rdr = cmd.ExecuteReader();
            // Only the first settings row for the person is used.
            rdr.Read();

            if (is_BCH)
            {
                // hoursFactor is the overtime hours for pays and the deduction hours for
                // deductions. For example, a rate of 50,000 for 10 hours gives 500,000.
                double amount = double.Parse(rdr["overtimeAmount"].ToString());
                amount *= hoursFactor;
                result += amount;
                if (amount != 0)
                {
                    WorkFlowUnitToPay pay = new WorkFlowUnitToPay();
                    pay.title = "ضریب اضافه کاری";
                    pay.amount = amount;
                    curWorkFlow.Add(pay);
                    // Work-mode characters 0 and 1 send overtime to H_os and H_ol.
                    if (_workMode[0] == '1')
                        H_os_inHourFactor += amount;
                    if (_workMode[1] == '1')
                        H_ol_inHourFactor += amount;
                }

                // The Friday line multiplies sundayAmount by secondHoursFactor, the extra-work
                // hours, and uses characters 4 and 5.
                amount = double.Parse(rdr["sundayAmount"].ToString());
                amount *= secondHoursFactor;
                result += amount;
                if (amount != 0)
                {
                    WorkFlowUnitToPay pay = new WorkFlowUnitToPay();
                    pay.title = "محاسبه جمعه کاری";
                    pay.amount = amount;
                    curWorkFlow.Add(pay);
                    if (_workMode[4] == '1')
                        H_os_inHourFactor += amount;
                    if (_workMode[5] == '1')
                        H_ol_inHourFactor += amount;
                }

                // A missing or unparsable HolidayAmount counts as 0. It is multiplied by the
                // holiday day count and uses characters 2 and 3.
                try
                {
                    amount = double.Parse(rdr["HolidayAmount"].ToString());
                }
                catch
                {
                    amount = 0;
                }
                amount *= daysFactor;
                result += amount;
                if (amount != 0)
                {
                    WorkFlowUnitToPay pay = new WorkFlowUnitToPay();
                    pay.title = "کسر به موقعیت خودی";
                    pay.amount = amount;
                    curWorkFlow.Add(pay);
                    if (_workMode[2] == '1')
                        H_os_inHourFactor += amount;
                    if (_workMode[3] == '1')
                        H_ol_inHourFactor += amount;
                }
            }
            else
            {
                // Both deduction lines use DeductionAmount: the first is multiplied by the
                // deduction hours, the second by the absence count.
                double amount = double.Parse(rdr["DeductionAmount"].ToString());
                amount *= hoursFactor;
                result += amount;
                if (amount != 0)
                {
                    WorkFlowUnitToPay pay = new WorkFlowUnitToPay();
                    pay.title = "ضریب اضافه کاری";
                    pay.amount = amount;
                    Comp_curWorkFlow.Add(pay);
                }

                try
                {
                    amount = double.Parse(rdr["DeductionAmount"].ToString());
                }
                catch
                {
                    amount = 0;
                }
                amount *= daysFactor;
                result += amount;
                if (amount != 0)
                {
                    WorkFlowUnitToPay pay = new WorkFlowUnitToPay();
                    pay.title = "کسر به موقعیت خودی";
                    pay.amount = amount;
                    Comp_curWorkFlow.Add(pay);
                }
            }

            rdr.Close();

            return result;
        }

        /// <summary>
        /// Adds a service-years pay line only when chkholiday is checked, the person has a service
        /// start date, and at least one full year has passed by the month's end.
        /// </summary>
        private double CalculateServiceYears(int attID)
        {
            if (!chkholiday.Checked) return 0;
            double result = 0;
            // 1900-01-02 acts as a floor, so only a start date after it counts.
            DateTime sd = new DateTime(1900, 1, 2);
            bool is_cc = false;
            DateTime ec = new DateTime(1900, 1, 2);
            OleDbCommand cmd = new OleDbCommand("SELECT add_to_workflow_date from attignation_ServiceHistory where attignation_ID=?", TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@attID", attID);
            OleDbDataReader rdr = cmd.ExecuteReader();
            rdr.Read();
            if ((DateTime)rdr["add_to_workflow_date"] > sd)
            {
                is_cc = true;
                ec = (DateTime)rdr["add_to_workflow_date"];
            }
            rdr.Close();
            if (!is_cc) return 0;
            int year = int.Parse(cmbYear.SelectedItem.ToString());
            int month = cmbMonth.SelectedIndex;
            DateTime cc = ShamsiDate.GetLastDayOfMonth(year, month + 1);
            int years = 0;
            if (cc > ec)
            {
                int startYear = ShamsiDate.GetYear(ec);
                int startMonth = ShamsiDate.GetMonth(ec);
                int currentYear = ShamsiDate.GetYear(cc);
                int currentMonth = ShamsiDate.GetMonth(cc);
                // Whole years come from the month difference and the day is ignored. A start in
                // 1398/05 and a current month of 1402/04 gives (16828 − 16781) / 12 = 47 / 12 = 3.
                years = (currentYear * 12 + currentMonth - (startYear * 12 + startMonth)) / 12;
            }

            // Under twelve months gives 0 and no line is added.
            if (years == 0) return 0;
            double dailyAmount = 0d;
            // The daily amount is looked up by year and service years; with no matching row it
            // stays 0.
            cmd = new OleDbCommand("select * from Salary_BCH_MD where [year]=? and years=?", TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@year", year);
            cmd.Parameters.AddWithValue("@years", years);
            rdr = cmd.ExecuteReader();
            if (rdr.Read())
                dailyAmount = double.Parse(rdr["amount"].ToString());
            rdr.Close();

            // The daily amount is multiplied by the month's days, or by the entered day count when
            // one is used.
            int days = ShamsiDate.GetDaysOfMonth(int.Parse(cmbYear.Text), cmbMonth.SelectedIndex + 1);
            if (chkForOneWeek.Checked)
                days = int.Parse(txtForOneWeek.Text);

            result = dailyAmount * days;
            WorkFlowUnitToPay wpp = new WorkFlowUnitToPay();
            wpp.title = "پایه سنوات";
            wpp.amount = result;
            curWorkFlow.Add(wpp);
            // _work_mode_holiday characters 0 and 1 decide which bases the service amount joins.
            if (_work_mode_holiday[0] == '1')
                H_os_inHourFactor += result;
            if (_work_mode_holiday[1] == '1')
                H_ol_inHourFactor += result;

            return result;
        }

        /// <summary>
        /// Totals the month's attendance in minutes and then turns them into hours. The range runs
        /// from this month's start up to, not including, the next month's start. A row that throws
        /// while being read, for example because of a NULL cast, is skipped as a whole.
        /// </summary>
        private void CalculateWorkTimes(int attID)
        {
            // Only the SalaryPlus and AS editions read attendance; elsewhere the hour fields are
            // left unchanged.
            if (AppConstants.Software != Softwares.SalaryPlus && AppConstants.Software != Softwares.AS)
                return;

            int year = int.Parse(cmbYear.Text);
            int month = cmbMonth.SelectedIndex + 1;
            DateTime FromDate = ShamsiDate.GetStartOfMonth(year, month);
            // After the last month the range rolls into month 1 of the next year.
            month++;
            if (month == 13)
            {
                month = 1; year++;
            }
            DateTime ToDate = ShamsiDate.GetStartOfMonth(year, month);

            OleDbCommand cmd = new OleDbCommand("SELECT * from attignation_attendance where attignation_id=@attID AND [date]>=@fromdate and [date]<@todate", TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@attID", attID);
            cmd.Parameters.AddWithValue("@fromdate", FromDate);
            cmd.Parameters.AddWithValue("@todate", ToDate);
            OleDbDataReader rdr = cmd.ExecuteReader();
            int overtimeMin = 0;
            int deductionMin = 0;
            int holidayDays = 0;
            int absenceCount = 0;
            int extraMin = 0;
            int leaveMin = 0;

            while (rdr.Read())
            {
                try
                {
                    int overtime = 0;
                    int deduction = 0;
                    int workMin = 0;
                    // The shift length is computed only when both shift times exist.
                    if (rdr["shiftStart"].ToString() != "" && rdr["shiftEnd"].ToString() != "")
                        workMin = (int)rdr["shiftEnd"] - (int)rdr["shiftStart"];

                    // Early and late minutes count only when enter, exit and both shift times are
                    // all present.
                    if (rdr["enterTime"].ToString() != "" && rdr["exitTime"].ToString() != "" && rdr["shiftStart"].ToString() != "" && rdr["shiftEnd"].ToString() != "")
                    {
                        overtime = (int)rdr["earlyEnter"] + (int)rdr["lateExit"];
                        deduction = (int)rdr["lateEnter"] + (int)rdr["earlyExit"];
                    }
                    // Extra and manual overtime and deduction minutes are added whether or not the
                    // times are present.
                    if (rdr["extraOvertime"].ToString() != "")
                        overtime += (int)rdr["extraOvertime"];
                    if (rdr["manualOvertime"].ToString() != "")
                        overtime += (int)rdr["manualOvertime"];
                    if (rdr["extraDeduction"].ToString() != "")
                        deduction += (int)rdr["extraDeduction"];
                    if (rdr["manualDeduction"].ToString() != "")
                        deduction += (int)rdr["manualDeduction"];

                    if (rdr["enterTime"].ToString() != "" && rdr["exitTime"].ToString() != "" && rdr["isPresent"].ToString() != "")
                    {
                        // Times wrap at midnight: an enter of 1320 and an exit of 360 give −960 +
                        // 1440 = 480 minutes.
                        int mission = (int)rdr["exitTime"] - (int)rdr["enterTime"];
                        if (mission < 0)
                            mission += 1440;

                        workMin += mission;
                    }

                    if ((bool)rdr["isHoliday"])
                        holidayDays++;

                    // An absence value of "1" counts once and "2" counts twice; any other value
                    // adds nothing.
                    if (rdr["absence"].ToString() == "1")
                        absenceCount++;
                    else if (rdr["absence"].ToString() == "2")
                        absenceCount += 2;

                    if (rdr["extraWork"].ToString() != "")
                        extraMin += (int)rdr["extraWork"];
                    if (rdr["leaveMinutes"].ToString() != "")
                        leaveMin += (int)rdr["leaveMinutes"];

                    overtimeMin += overtime;
                    deductionMin += deduction;
                }
                catch { }
            }

            rdr.Close();

            // Minute totals become hours only once, after all rows have been summed.
            _overtimeHours = Zaman.ConvertMinToHour(overtimeMin);
            _deductionHours = Zaman.ConvertMinToHour(deductionMin);
            _extraWorkHours = Zaman.ConvertMinToHour(extraMin);
            _leaveHours = Zaman.ConvertMinToHour(leaveMin);
            _holidayWorkDays = holidayDays;
            _absenceCount = absenceCount;
        }

        /// <summary>
        /// Returns the shift length in minutes of the first entry for the given weekday, or 0 when
        /// none matches. An end before the start wraps past midnight: 1320 to 360 gives 480.
        /// </summary>
        private int GetShiftLength(int dayOfWeek)
        {
            int res = 0;
            foreach (DayAmount d in lstDayAmounts)
            {
                if (d.DayOfWeek == dayOfWeek)
                {
                    int a = d.StartMinute;
                    int b = d.EndMinute;
                    if (b < a)
                        b = b + 1440;
                    res = b - a;
                    break;
                }
            }
            return res;
        }

        /// <summary>
        /// A progressive bracket sum: each full band (Period[i−1], Period[i]] is taxed at
        /// Percent[i] and the rest of the salary at the rate of the band it ends in. The Period
        /// values must rise and end with a sentinel.
        /// </summary>
        private double CalcCategories(double salary, double[] Percent, double[] Period)
        {
            double result = salary;
            double result1 = 0;

            // The loop starts at 1 because index 0 is only the lower bound.
            for (int i = 1; i < Percent.Length; i++)
            {
                if (salary <= Period[i])
                {
                    result1 += result * Percent[i];
                    break;
                }
                else
                {
                    result1 += (Period[i] - Period[i - 1]) * Percent[i];
                    result -= Period[i] - Period[i - 1];
                }
            }

            return result1;
        }

        #endregion

        /// <summary>
        /// The column depends on the month length: 29 days reads will_to_2930, 30 reads will_to_29,
        /// and other lengths read estehghaghi. With no row for the year the result is 0.
        /// </summary>
        private double GetWorkerInsurance()
        {
            double res1 = 0; int my = ShamsiDate.GetDaysOfMonth(int.Parse(cmbYear.Text), cmbMonth.SelectedIndex + 1);

            // The salary_year row is keyed by the selected year text.
            OleDbCommand cmd = new OleDbCommand("select * from salary_year where ID=?", TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@ID", cmbYear.Text);
            OleDbDataReader cmbMonthn2 = cmd.ExecuteReader();

            if (cmbMonthn2.HasRows)
            {
                cmbMonthn2.Read();

                if (my == 29)
                    res1 = double.Parse(cmbMonthn2["will_to_2930"].ToString());
                else if (my == 30)
                    res1 = double.Parse(cmbMonthn2["will_to_29"].ToString());
                else
                    res1 = double.Parse(cmbMonthn2["estehghaghi"].ToString());
            }
            else
                res1 = 0;

            cmbMonthn2.Close();

            return res1;
        }

        /// <summary>
        /// It reads the column for the month length and scales it by 20/23, so 2,300,000 gives
        /// 2,000,000; with no row the result is 0.
        /// </summary>
        private double GetEmployerInsurance()
        {
            double res2 = 0; int my = ShamsiDate.GetDaysOfMonth(int.Parse(cmbYear.Text), cmbMonth.SelectedIndex + 1);

            OleDbCommand cmd = new OleDbCommand("select * from salary_year where ID=?", TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@ID", cmbYear.Text);
            OleDbDataReader yearMonthly2 = cmd.ExecuteReader();

            if (yearMonthly2.HasRows)
            {
                yearMonthly2.Read();

                if (my == 29)
                    res2 = double.Parse(yearMonthly2["fog_2_mon_29"].ToString()) * 20d / 23d;
                else if (my == 30)
                    res2 = double.Parse(yearMonthly2["fog_2_mon_30"].ToString()) * 20d / 23d;
                else
                    res2 = double.Parse(yearMonthly2["fog_2_mon"].ToString()) * 20d / 23d;
            }
            else
                res2 = 0;

            yearMonthly2.Close();

            return res2;
        }

        /// <summary>
        /// It reads the column for the month length and scales it by 3/23, so 2,300,000 gives
        /// 300,000; with no row the result is 0.
        /// </summary>
        private double GetUnemploymentInsurance()
        {
            double res3 = 0; int my = ShamsiDate.GetDaysOfMonth(int.Parse(cmbYear.Text), cmbMonth.SelectedIndex + 1);

            OleDbCommand cmd = new OleDbCommand("select * from salary_year where ID=?", TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@ID", cmbYear.Text);
            OleDbDataReader yearMonthly3 = cmd.ExecuteReader();

            if (yearMonthly3.HasRows)
            {
                yearMonthly3.Read();

                if (my == 29)
                    res3 = double.Parse(yearMonthly3["fog_3_m_29"].ToString()) * 3d / 23d;
                else if (my == 30)
                    res3 = double.Parse(yearMonthly3["fog_3_m_30"].ToString()) * 3d / 23d;
                else
                    res3 = double.Parse(yearMonthly3["fog_3_m"].ToString()) * 3d / 23d;

            }
            else
                res3 = 0;
            yearMonthly3.Close();

            return res3;
        }

        /// <summary>
        /// Holds both group entries and posts: groupID is set only for posts, and ToString returns
        /// title so combos and lists show it.
        /// </summary>
        private struct posit_group
        {
            public int ID;
            public string title;
            public int groupID;

            public override string ToString()
            {
                return title;
            }
        }

        /// <summary>
        /// StartMinute and EndMinute are treated as minutes within a day, and GetShiftLength adds
        /// 1440 when the end comes before the start.
        /// </summary>
        private class DayAmount
        {
            public int DayOfWeek;
            public string DayName;
            public int StartMinute;
            public int EndMinute;
        }

        /// <summary>
        /// One line of a payslip; the list holding it decides whether it is saved as a pay or a
        /// deduction.
        /// </summary>
        private struct WorkFlowUnitToPay
        {
            public string title;
            public double amount;
        }

    }

}
