using System;
using System.Data.OleDb;
using System.Globalization;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace TalveBex.Salary
{
    public partial class SalaryAddForm : LocalSoftForm
    {
        /// <summary>
        /// Set once the form is on screen. Until then a stored card keeps its own items: Load
        /// selects the staff member, which runs CalculateSalary, and adds the card's SalaryValues
        /// rows only after that.
        /// </summary>
        private bool shown;

        private void SalaryAddForm_Shown(object a, EventArgs c)
        {
            shown = true;
            ShowTotals();
        }

        /// <summary>
        /// Fills the additions (listView1) and deductions (listView2) of the selected staff member
        /// for the work month (cmbYear, comboBox1). readTimes is false in "P" mode, where the times
        /// of the loaded card stay as they are.
        /// </summary>
        private void CalculateSalary(bool readTimes)
        {
            AllActiveStaffName staff = (AllActiveStaffName)cmbStaff.SelectedItem;
            int year = int.Parse(cmbYear.Text);
            int month = comboBox1.SelectedIndex + 1;
            MonthDaysCount = ShamsiDate.GetDaysOfMonth(year, month);

            // Times: a new card takes the month's attendance from tblWorkDaily (StaffRelated); a
            // stored card keeps the times saved with it, which the user may correct in the boxes.
            if (readTimes && _ID == 0)
            {
                StaffRelated.PersonTime t = StaffRelated.Read(staff.UserId, year, month);
                txtMonthOnTime.Text = Zaman.GetTimeH(Zaman.ConvertMinToHour(t.OnShift));
                txtMonthOffTime.Text = Zaman.GetTimeH(Zaman.ConvertMinToHour(t.OffShift));
                txtMonthOverTime.Text = Zaman.GetTimeH(Zaman.ConvertMinToHour(t.OverTime));
                txtMonthLeaveTime.Text = Zaman.GetTimeH(Zaman.ConvertMinToHour(t.Leave));
                textBox1.Text = Zaman.GetTimeH(Zaman.ConvertMinToHour(t.Lack));
                OffShiftsCount = t.OffShifts;
                WorkDaysCount = t.WorkDays;
            }

            if (_ID != 0 && !shown)
                return;

            OnShiftTimeByStaff = Zaman.SetTimeH(txtMonthOnTime.Text);
            OffShiftTimeByStaff = Zaman.SetTimeH(txtMonthOffTime.Text);
            double overTime = Zaman.SetTimeH(txtMonthOverTime.Text);
            double lackTime = Zaman.SetTimeH(textBox1.Text);

            // Base pay: the daily wage on the card for every day of the work month.
            DailySalary = numericTextBox6.GetValue();
            double basePay = DailySalary * MonthDaysCount;
            // An hour's wage: the month's base over the hours the shift asked for (worked in the
            // shift plus the lack). With no times it is 0, and so are the hour-based items.
            OnShiftByPlace = OnShiftTimeByStaff + lackTime;
            double hourWage = OnShiftByPlace > 0 ? basePay / OnShiftByPlace : 0;

            // Overtime at the hour's wage plus the overtime percent, or at the rate typed when
            // checkBox2 is ticked; time out of the shift at the hour's wage.
            HourAdditionPercent = numericTextBox5.GetValue() / 100;
            HourAdditionWage = overTime * (checkBox2.Checked ? numericTextBox4.GetValue() : hourWage * (1 + HourAdditionPercent));
            OffShiftByPlace = OffShiftTimeByStaff * hourWage;

            // The cold and high-place allowances are percents of the base pay.
            ColdPercent = numericTextBox3.GetValue();
            ColdWage = basePay * ColdPercent / 100;
            WorkPlacePercent = numericTextBox2.GetValue();
            WorkPlaceWage = basePay * WorkPlacePercent / 100;

            listView1.Items.Clear();
            listView2.Items.Clear();

            AddValue(listView1, "حقوق پایه", basePay);
            AddValue(listView1, Hour1Name, HourAdditionWage);
            AddValue(listView1, Hour2Name, OffShiftByPlace);
            AddValue(listView1, "حق سرما", ColdWage);
            AddValue(listView1, "حق ارتفاع", WorkPlaceWage);
            AddValue(listView1, "حق کشیک", Amount(textBox4.Text));
            AddValue(listView1, "حق غذا", Amount(textBox3.Text));
            AddValue(listView1, "حق جانشینی", Amount(textBox2.Text));

            // The other items of OtherItems (SalaryPlus and AS) go in as additions and/or
            // deductions as the two boxes say.
            foreach (OtherItem item in OtherItems)
            {
                if (checkBox3.Checked)
                    AddValue(listView1, item.Name, item.Count);
                if (checkBox4.Checked)
                    AddValue(listView2, item.Name, item.Count);
            }

            double lack = lackTime * hourWage;
            AddValue(listView2, "کسر کار", lack);

            double gross = Sum(listView1) - lack;
            double workerShare = 0, employerShare = 0;
            double tax = 0;

            Utils.OpenConnection();
            try
            {
                // Insurance: the year's row of Be_Insurance (InsuranceAddForm) holds a base and its
                // worker share (Manage, 7%) and employer share (Wage, 23%); the same ratios are
                // taken of the pay.
                OleDbCommand cmd = new OleDbCommand("SELECT Basic, Wage, Manage FROM Be_Insurance WHERE [Year]=?", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@Year", year.ToString());
                OleDbDataReader dr = cmd.ExecuteReader();
                if (dr.Read() && Amount(dr["Basic"].ToString()) != 0)
                {
                    double basic = Amount(dr["Basic"].ToString());
                    workerShare = gross * Amount(dr["Manage"].ToString()) / basic;
                    employerShare = gross * Amount(dr["Wage"].ToString()) / basic;
                }
                dr.Close();

                // Tax (unless checkBox1 exempts the card): the year's brackets of TaxRate
                // (TaxLoadForm) on the pay less the worker's insurance; each bracket taxes the part
                // of the pay between its minPrice and maxPrice at taxRate percent, and a bracket
                // with no maxPrice above its minPrice is open.
                if (!checkBox1.Checked)
                {
                    double taxable = gross - workerShare;
                    cmd = new OleDbCommand("SELECT minPrice, maxPrice, taxRate FROM TaxRate WHERE sal=? ORDER BY minPrice", TalveBex.Common.SqlHelper.Connection);
                    cmd.Parameters.AddWithValue("@sal", year.ToString());
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        double min = Amount(dr["minPrice"].ToString());
                        double max = Amount(dr["maxPrice"].ToString());
                        if (taxable <= min)
                            continue;
                        double top = max > min ? Math.Min(taxable, max) : taxable;
                        tax += (top - min) * Amount(dr["taxRate"].ToString()) / 100;
                    }
                    dr.Close();
                }
            }
            finally
            {
                TalveBex.Common.SqlHelper.Connection.Close();
            }

            AddValue(listView2, "حق بیمه سهم کارمند", workerShare);
            AddValue(listView2, "مالیات", tax);
            textBox5.Text = Math.Round(employerShare).ToString("N0");

            ShowTotals();
        }

        /// <summary>
        /// Writes the card back to the rows its Load reads: the Salary row (inserted with the next
        /// ID when _ID is 0, else updated) and its SalaryValues rows, rewritten from the two lists.
        /// </summary>
        private void SaveSalary()
        {
            AllActiveStaffName staff = (AllActiveStaffName)cmbStaff.SelectedItem;

            Utils.OpenConnection();

            OleDbCommand cmd;
            if (_ID == 0)
            {
                // Numbering continues from the highest ID; an empty table starts at 1.
                cmd = new OleDbCommand("SELECT MAX(ID) FROM Salary", TalveBex.Common.SqlHelper.Connection);
                _ID = 1;
                try
                {
                    _ID = (int)cmd.ExecuteScalar() + 1;
                }
                catch { }
                cmd = new OleDbCommand("INSERT INTO Salary (UserID, UserCode, [Year], MyMonth, MonthOnTime, MonthOffTime, MonthOverTime, MonthLeaveTime, MonthLackTime, IsAdjust, PersonsCount, SpecialOverTime, DailySalaryCount, CheckingWageCount, FoodWageCount, ReplacementWageCount, OffShiftsCount, CoolingWageCount, HighLocationWageCount, SumEmplAddi, HourAdditionWageWage, IsErkappipcode, ID) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", TalveBex.Common.SqlHelper.Connection);
            }
            else
            {
                cmd = new OleDbCommand("UPDATE Salary SET UserID=?, UserCode=?, [Year]=?, MyMonth=?, MonthOnTime=?, MonthOffTime=?, MonthOverTime=?, MonthLeaveTime=?, MonthLackTime=?, IsAdjust=?, PersonsCount=?, SpecialOverTime=?, DailySalaryCount=?, CheckingWageCount=?, FoodWageCount=?, ReplacementWageCount=?, OffShiftsCount=?, CoolingWageCount=?, HighLocationWageCount=?, SumEmplAddi=?, HourAdditionWageWage=?, IsErkappipcode=? WHERE ID=?", TalveBex.Common.SqlHelper.Connection);
            }

            // OleDb binds by position: the order below is the order of the columns above, ID last.
            // Load matches the staff on UserCode against UserId, so both hold the staff ID.
            cmd.Parameters.AddWithValue("@UserID", staff.UserId);
            cmd.Parameters.AddWithValue("@UserCode", staff.UserId.ToString());
            cmd.Parameters.AddWithValue("@Year", int.Parse(cmbYear.Text));
            // MyMonth is 1-based, the combo 0-based.
            cmd.Parameters.AddWithValue("@MyMonth", (comboBox2.SelectedIndex + 1).ToString());
            // The times are kept in hours, as Load turns them back into "HH:mm".
            cmd.Parameters.AddWithValue("@MonthOnTime", Zaman.SetTimeH(txtMonthOnTime.Text));
            cmd.Parameters.AddWithValue("@MonthOffTime", Zaman.SetTimeH(txtMonthOffTime.Text));
            cmd.Parameters.AddWithValue("@MonthOverTime", Zaman.SetTimeH(txtMonthOverTime.Text));
            cmd.Parameters.AddWithValue("@MonthLeaveTime", Zaman.SetTimeH(txtMonthLeaveTime.Text));
            cmd.Parameters.AddWithValue("@MonthLackTime", Zaman.SetTimeH(textBox1.Text));
            cmd.Parameters.AddWithValue("@IsAdjust", chkIsAdjust.Checked);
            cmd.Parameters.AddWithValue("@PersonsCount", numericTextBox1.GetValue());
            cmd.Parameters.AddWithValue("@SpecialOverTime", numericTextBox5.GetValue());
            cmd.Parameters.AddWithValue("@DailySalaryCount", numericTextBox6.GetValue());
            cmd.Parameters.AddWithValue("@CheckingWageCount", Amount(textBox4.Text));
            cmd.Parameters.AddWithValue("@FoodWageCount", Amount(textBox3.Text));
            cmd.Parameters.AddWithValue("@ReplacementWageCount", Amount(textBox2.Text));
            cmd.Parameters.AddWithValue("@OffShiftsCount", OffShiftsCount);
            cmd.Parameters.AddWithValue("@CoolingWageCount", numericTextBox3.GetValue());
            cmd.Parameters.AddWithValue("@HighLocationWageCount", numericTextBox2.GetValue());
            cmd.Parameters.AddWithValue("@SumEmplAddi", Amount(textBox5.Text));
            // Load ticks checkBox2 when this column holds a value, so it is left empty unticked.
            if (checkBox2.Checked)
                cmd.Parameters.AddWithValue("@HourAdditionWageWage", numericTextBox4.GetValue());
            else
                cmd.Parameters.AddWithValue("@HourAdditionWageWage", DBNull.Value);
            cmd.Parameters.AddWithValue("@IsErkappipcode", checkBox1.Checked.ToString());
            cmd.Parameters.AddWithValue("@ID", _ID);
            cmd.ExecuteNonQuery();

            cmd = new OleDbCommand("DELETE FROM SalaryValues WHERE SalaryID=?", TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@SalaryID", _ID);
            cmd.ExecuteNonQuery();

            cmd = new OleDbCommand("SELECT MAX(ID) FROM SalaryValues", TalveBex.Common.SqlHelper.Connection);
            int valueId = 0;
            try
            {
                valueId = (int)cmd.ExecuteScalar();
            }
            catch { }

            // Additions are stored with AddOrSub true, deductions with false.
            SaveValues(listView1, true, ref valueId);
            SaveValues(listView2, false, ref valueId);

            TalveBex.Common.SqlHelper.Connection.Close();

            DialogResult = DialogResult.OK;
            Close();
        }

        private void SaveValues(ListView list, bool addOrSub, ref int valueId)
        {
            foreach (ListViewItem lvi in list.Items)
            {
                valueId++;
                OleDbCommand cmd = new OleDbCommand("INSERT INTO SalaryValues (ID, SalaryID, ValueTitle, ValueCount, AddOrSub) VALUES (?, ?, ?, ?, ?)", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@ID", valueId);
                cmd.Parameters.AddWithValue("@SalaryID", _ID);
                cmd.Parameters.AddWithValue("@ValueTitle", lvi.SubItems[0].Text);
                cmd.Parameters.AddWithValue("@ValueCount", Amount(lvi.SubItems[1].Text));
                cmd.Parameters.AddWithValue("@AddOrSub", addOrSub);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// A zero amount adds no row; amounts are shown as whole rials, as Load shows them.
        /// </summary>
        private static void AddValue(ListView list, string title, double amount)
        {
            if (Math.Round(amount) != 0)
                list.Items.Add(new ListViewItem(new string[] { title, Math.Round(amount).ToString("N0") }));
        }

        private static double Sum(ListView list)
        {
            double sum = 0;
            foreach (ListViewItem lvi in list.Items)
                sum += Amount(lvi.SubItems[1].Text);
            return sum;
        }

        /// <summary>
        /// A number typed or shown with group separators; empty or other text counts as 0.
        /// </summary>
        private static double Amount(string text)
        {
            double value;
            return double.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out value) ? value : 0;
        }

        private void ShowTotals()
        {
            double additions = Sum(listView1);
            double deductions = Sum(listView2);
            label45.Text = "جمع اضافات : " + additions.ToString("N0");
            label48.Text = "جمع کسورات : " + deductions.ToString("N0");
            label7.Text = "خالص پرداختی : " + (additions - deductions).ToString("N0");
        }
    }
}
