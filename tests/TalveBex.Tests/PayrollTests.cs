using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TalveBex.Setting;
using ValdaLor.Classes;
using Xunit;

using TalveBex.Salary;
namespace TalveBex.Tests
{
    public class PayrollTests
    {
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void TaxListShowsTheYearlyTaxItsAddFormSaved()
        {
            TestDatabase.UseFresh();
            ValdaLor.Code.Utils.DisplayData = new ValdaLor.Code.DisplayInfo();
            int year = new PersianCalendar().GetYear(DateTime.Today);

            using (var add = new TaxAddForm(0))
            {
                add.Show();
                Field<ValdaLor.Controls.NumericTextBox>(add, "txtTax").Text = "2500000";
                Field<Button>(add, "btnSave").PerformClick();
                Assert.Equal(DialogResult.OK, add.DialogResult);
            }

            using (var list = new TaxListForm())
            {
                list.Show();
                ListViewItem row = Assert.Single(Field<ListView>(list, "taxListView").Items.Cast<ListViewItem>());
                Assert.Equal(year.ToString(), row.SubItems[0].Text);
                Assert.Equal(2500000d.ToString("N0"), row.SubItems[1].Text);
                Assert.Equal(1, row.Tag);
            }
        }

        [Fact]
        public void EditingAYearlyTaxChangesItsRowInsteadOfAddingOne()
        {
            TestDatabase.UseFresh();
            ValdaLor.Code.Utils.DisplayData = new ValdaLor.Code.DisplayInfo();
            ValdaLor.Code.Utils.OpenConnection();
            var command = TalveBex.Common.SqlHelper.Connection.CreateCommand();
            command.CommandText = "INSERT INTO TaqsimList (TaqsimID, Tax, TaxYear) VALUES (4, 1000, 1400)";
            command.ExecuteNonQuery();
            TalveBex.Common.SqlHelper.Connection.Close();

            using (var edit = new TaxAddForm(4))
            {
                edit.Show();
                Assert.Equal("1000", Field<ValdaLor.Controls.NumericTextBox>(edit, "txtTax").Text);
                Field<ValdaLor.Controls.NumericTextBox>(edit, "txtTax").Text = "3000";
                Field<Button>(edit, "btnSave").PerformClick();
            }

            using (var list = new TaxListForm())
            {
                list.Show();
                Field<ToolStripComboBox>(list, "yearComboBox").SelectedIndex = 0;
                ListViewItem row = Assert.Single(Field<ListView>(list, "taxListView").Items.Cast<ListViewItem>());
                Assert.Equal("1400", row.SubItems[0].Text);
                Assert.Equal(3000d.ToString("N0"), row.SubItems[1].Text);
            }
        }

        [Fact]
        public void HolidayListKeepsAnAddedDateOnce()
        {
            TestDatabase.UseFresh();
            ValdaLor.Code.Utils.DisplayData = new ValdaLor.Code.DisplayInfo();
            User saved = User.CurrentUser;
            User.CurrentUser = new User();
            User.CurrentUser.AccessList.Add(new UserAccess { FormTag = "HolidayListForm", Value = (int)AccessRules.Add });
            try
            {
                using (var list = new HolidayListForm())
                {
                    list.Show();
                    Field<ValdaLor.ToolStripEasyDateTime>(list, "holidayDate").Value = new DateTime(2025, 3, 21);
                    ToolStripButton add = Field<ToolStripButton>(list, "addButton");
                    add.PerformClick();
                    add.PerformClick();

                    ListViewItem row = Assert.Single(Field<ListView>(list, "listView").Items.Cast<ListViewItem>());
                    Assert.Equal("1404/01/01", row.SubItems[0].Text);
                }
            }
            finally
            {
                User.CurrentUser = saved;
            }
        }
    }

    public class SalaryTests
    {
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Execute(string sql, params object[] values)
        {
            ValdaLor.Code.Utils.OpenConnection();
            var command = TalveBex.Common.SqlHelper.Connection.CreateCommand();
            command.CommandText = sql;
            foreach (object value in values)
            {
                var parameter = command.CreateParameter();
                parameter.Value = value;
                command.Parameters.Add(parameter);
            }
            command.ExecuteNonQuery();
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        static object Scalar(string sql)
        {
            ValdaLor.Code.Utils.OpenConnection();
            object value = TalveBex.Common.SqlHelper.ExecuteScalar(sql);
            TalveBex.Common.SqlHelper.Connection.Close();
            return value;
        }

        static string[] Items(Form form, string list)
        {
            return Field<ListView>(form, list).Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + "=" + i.SubItems[1].Text).ToArray();
        }

        /// <summary>
        /// One staff member (tblStaffs 7, code 101) with two attendance days in the current month at
        /// workshop 1 (shift 08:00-16:00): in 07:00, out 17:00, one hour of overtime.
        /// </summary>
        static void OneStaffWithAttendance()
        {
            TestDatabase.UseFresh();
            ValdaLor.Code.Utils.DisplayData = new ValdaLor.Code.DisplayInfo();
            var pc = new PersianCalendar();
            DateTime first = pc.ToDateTime(pc.GetYear(DateTime.Today), pc.GetMonth(DateTime.Today), 1, 0, 0, 0, 0);
            Execute("INSERT INTO tblStaffs (ID, FullName, StaffCode) VALUES (7, 'علی رضایی', '101')");
            Execute("INSERT INTO tblWorkshops (ID, Title, StartTime, FinishTime, SortOrder) VALUES (1, 'کارگاه اصلی', 480, 960, 1)");
            for (int d = 0; d < 2; d++)
                Execute("INSERT INTO tblWorkDaily (ID, StaffID, DateEntering, EnteringTime, ExitingTime, Unit, OvertimeShiftWork) VALUES (?, 7, ?, 420, 1020, 1, 60)", d + 1, first.AddDays(d));
        }

        static SalaryAddForm NewCard(string dailyWage)
        {
            var card = new SalaryAddForm(0, "AddNewCard");
            card.Show();
            Field<ValdaLor.Controls.NumericTextBox>(card, "numericTextBox6").Text = dailyWage;
            Field<TextBox>(card, "textBox6").Text = "101";
            return card;
        }

        [Fact]
        public void ACardIssuedFromAttendanceIsListedWithItsNetPay()
        {
            OneStaffWithAttendance();
            int days = new PersianCalendar().GetDaysInMonth(new PersianCalendar().GetYear(DateTime.Today), new PersianCalendar().GetMonth(DateTime.Today));

            using (var card = NewCard("100000"))
            {
                // 16 hours in the shift and 4 out of it; an hour is the month's base over the 16.
                Assert.Equal("16:00", Field<TextBox>(card, "txtMonthOnTime").Text);
                Assert.Equal("04:00", Field<TextBox>(card, "txtMonthOffTime").Text);
                Assert.Contains("حقوق پایه=" + (100000d * days).ToString("N0"), Items(card, "listView1"));
                Field<Button>(card, "button1").PerformClick();
                Assert.Equal(DialogResult.OK, card.DialogResult);
            }

            using (var list = new SalaryListForm())
            {
                list.Show();
                ListViewItem row = Assert.Single(Field<ListView>(list, "lvwMain").Items.Cast<ListViewItem>());
                Assert.Equal("101", row.SubItems[1].Text);
                Assert.Equal(1, row.Tag);
                double net = Convert.ToDouble(Scalar("SELECT s_Total FROM vw_SD_MF_Salary"));
                Assert.Equal(100000d * days * (1 + 4d / 16 + 2d / 16), net);
            }
        }

        [Fact]
        public void EditingACardRewritesItsItemsInsteadOfAddingToThem()
        {
            OneStaffWithAttendance();
            using (var card = NewCard("100000"))
                Field<Button>(card, "button1").PerformClick();
            int items = Convert.ToInt32(Scalar("SELECT COUNT(*) FROM SalaryValues"));

            using (var edit = new SalaryAddForm(1, "FromList"))
            {
                edit.Show();
                Assert.Equal("علی رضایی", Field<ComboBox>(edit, "cmbStaff").Text);
                Assert.Equal(items, Field<ListView>(edit, "listView1").Items.Count + Field<ListView>(edit, "listView2").Items.Count);
                Field<TextBox>(edit, "textBox3").Text = "50000";
                Field<ComboBox>(edit, "cmbStaff").SelectedIndex = -1;
                Field<ComboBox>(edit, "cmbStaff").SelectedIndex = 0;
                Field<Button>(edit, "button1").PerformClick();
            }

            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Salary")));
            Assert.Equal(items + 1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM SalaryValues")));
            Assert.Equal("حق غذا", Scalar("SELECT ValueTitle FROM SalaryValues WHERE ValueCount=50000"));
        }

        [Fact]
        public void TaxTakesOnlyThePayAboveEachBracketAndSparesAnExemptCard()
        {
            OneStaffWithAttendance();
            Execute("DELETE FROM tblWorkDaily");
            string year = new PersianCalendar().GetYear(DateTime.Today).ToString();
            Execute("INSERT INTO TaxRate (ID, minPrice, maxPrice, taxRate, sal) VALUES (1, 0, 1000000, 0, ?)", year);
            Execute("INSERT INTO TaxRate (ID, minPrice, maxPrice, taxRate, sal) VALUES (2, 1000000, 0, 10, ?)", year);
            int days = new PersianCalendar().GetDaysInMonth(int.Parse(year), new PersianCalendar().GetMonth(DateTime.Today));

            using (var card = NewCard("100000"))
            {
                Assert.Contains("مالیات=" + ((100000d * days - 1000000) * 0.1).ToString("N0"), Items(card, "listView2"));
                Field<CheckBox>(card, "checkBox1").Checked = true;
                Field<ComboBox>(card, "cmbStaff").SelectedIndex = -1;
                Field<ComboBox>(card, "cmbStaff").SelectedIndex = 0;
                Assert.DoesNotContain(Items(card, "listView2"), i => i.StartsWith("مالیات"));
            }
        }
    }
}
