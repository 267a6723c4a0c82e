/*
 * Checks what the user log report, the loan instalment list, the tax detail and tax payment lists,
 * and the salary group, mission and group wage forms show for rows seeded straight into a test
 * database. Each test logs in, writes rows with Run and shows the form. It then reads the form's
 * controls, or private fields such as reportRows and _workMode, by name through Field, sometimes
 * after setting a filter and pressing a button.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using TalveBex.Common;
using Xunit;
using static TalveBex.Tests.TestForms;
using static TalveBex.Tests.TestDatabase;

namespace TalveBex.Tests
{
    /// <summary>
    /// The taxation, payroll, insurance, loan and user log lists on a fresh database.
    /// </summary>
    public class PayrollListTests
    {
        /// <summary>
        /// Shows the report, lets the caller set its filters and presses RecentToolStripButton,
        /// found inside toolStrip1 by a recursive control search. It returns the form's reportRows
        /// list of displayed rows.
        /// </summary>
        static List<string[]> UserLogRows(Action<TalveBex.Report.UserLogReportForm> choose)
        {
            using (var form = new TalveBex.Report.UserLogReportForm())
            {
                form.Show();
                choose(form);
                ((ToolStrip)form.Controls.Find("toolStrip1", true)[0]).Items["RecentToolStripButton"].PerformClick();
                return Field<List<string[]>>(form, "reportRows");
            }
        }

        [Fact]
        public void TheUserLogReportShowsTheDaysLogUnderItsColumns()
        {
            TestDatabase.LogIn();
            // Log.Insert writes through SqlHelper.Insert, whose SQL is hidden: the rows go in as it would write them.
            DateTime now = DateTime.Today.AddHours(10).AddMinutes(5);
            // The first entry is today at 10:05 and the second a month earlier, both by user 1.
            Run("INSERT INTO [Log] ([ID], [Name], [Type], [Date & Time], [Desc], [UserID]) VALUES (1, 'DeleteSalaryDetail5', 1, ?, 'حذف برگه', 1)", now);
            Run("INSERT INTO [Log] ([ID], [Name], [Type], [Date & Time], [Desc], [UserID]) VALUES (2, 'Backup', 0, ?, 'پشتیبان', 1)", now.AddMonths(-1));

            // With no filter changed, only today's entry is returned.
            string[] row = Assert.Single(UserLogRows(form => { }));
            // شماره, نام کاربری, نام و نام خانوادگی, تاریخ, شرح
            Assert.Equal(new[] { "1", "Admin", "Admin", Utilities.DateTools.ToDisplayDateTime(now), "حذف برگه" }, row);
        }

        [Fact]
        public void AUserChosenInTheLogReportKeepsThatUsersRowsOfEveryType()
        {
            TestDatabase.LogIn();
            // An entry of type 5 by user 1, stamped now.
            Run("INSERT INTO [Log] ([ID], [Name], [Type], [Date & Time], [Desc], [UserID]) VALUES (1, 'x', 5, ?, 'ورود', 1)", DateTime.Now);

            // Picking index 1 in the user combo keeps user 1's entry; column 4 holds its
            // description.
            List<string[]> rows = UserLogRows(form => Field<ValdaLor.Controls.EasyCompletionToolStripComboBox>(form, "userComboBox").SelectedIndex = 1);
            Assert.Equal("ورود", Assert.Single(rows)[4]);
        }

        [Fact]
        public void TheInstalmentListShowsAnAddedInstalmentAndOffersTheLoanPersonsOfAJobType()
        {
            TestDatabase.LogIn();
            // LoanPersonAddForm writes the loan persons and types with hidden SQL.
            Run("INSERT INTO Person (PersonID, FirstName, LastName, MobileNo, JobTypeID) VALUES (1, 'Ali', 'Rezaei', '09121234567', 2)");
            // Ali has job type 2 and a mobile number; Reza has job type 0.
            Run("INSERT INTO Person (PersonID, FirstName, LastName, JobTypeID) VALUES (2, 'Reza', 'Karimi', 0)");
            Run("INSERT INTO LoanType (TypeID, LoanType, LoanTypeID) VALUES (1, 'مسکن', 1)");
            Run("INSERT INTO LoanPerson (LPID, LoanNo, PersonID, LoanTypeID) VALUES (7, 'L-7', 1, 1)");
            Run("INSERT INTO LoanPerson (LPID, LoanNo, PersonID, LoanTypeID) VALUES (8, 'L-8', 2, 1)");

            // An instalment of 500,000 at rate 0.1 is added for the first loan in the combo.
            using (var add = new TalveBex.Loan.LoanDetailAddForm(0))
            {
                add.Show();
                Field<ComboBox>(add, "cmbLoan").SelectedIndex = 0;
                Field<ValdaLor.Controls.NumericTextBox>(add, "txtDebtor").Text = "500000";
                Field<ValdaLor.Controls.NumericTextBox>(add, "txtRate").Text = "0.1";
                Field<Button>(add, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, add.DialogResult);
            }

            using (var list = new TalveBex.Loan.LoanDetailListForm(0, "", ""))
            {
                // The person combo's first entry is the blank " - " choice, and Ali is shown with
                // his mobile, while Reza is absent.
                list.Show();
                // Persons are separated on a fresh database: only those of a job type are offered.
                Assert.Equal(new[] { " - ", "Ali Rezaei - 09121234567" },
                    Field<ValdaLor.Controls.EasyCompletionToolStripComboBox>(list, "personComboBox").Items.Cast<object>().Select(x => x.ToString()));
                ListViewItem row = Assert.Single(Field<ListView>(list, "loanDetailListView").Items.Cast<ListViewItem>());
                // Columns 0 and 1 hold the loan number and the loan type name, and the row's Tag
                // holds 1.
                Assert.Equal("L-7", row.SubItems[0].Text);
                Assert.Equal("مسکن", row.SubItems[1].Text);
                Assert.Equal(1, row.Tag);
            }
        }

        [Fact]
        public void TheTaxDetailListShowsItsRowsWithTemplateAndGroupAndFiltersThemByMonth()
        {
            TestDatabase.LogIn();
            // The row is given the current Persian year.
            int year = new PersianCalendar().GetYear(DateTime.Today);
            // TaxationDetailAddForm writes the details with hidden SQL.
            Run("INSERT INTO TAXTMPLT_LST (ID, NAME) VALUES (1, 'الگوی ماهانه')");
            Run("INSERT INTO PCGRUP_TAXT_LST (ID, NAME) VALUES (2, 'کارگران')");
            // Detail 5, for month 3, joins template 1 and group 2 seeded above.
            Run("INSERT INTO TAXATION_DETAIL_LST (ID, YEAR, MONTH, BASE_ID, GRUP_TAXT_ID, USED_TAXT_TABLE_TYPE, WAGE_TO_INSURE, INSURANCE, TO_FIN_PLAN_FUND, TO_TXATN_FUND, NET_INSURANCE, NET_FOLOW, TAXABLE_INCOME) " +
                "VALUES (5, ?, 3, 1, 2, 1, 1000, 70, 0, 0, 70, 0, 930)", year);

            using (var list = new TalveBex.Taxation.TaxationDetailListForm(0))
            {
                list.Show();
                ToolStripButton refresh = Field<ToolStripButton>(list, "RefreshButton");
                refresh.PerformClick();
                ListViewItem row = Assert.Single(Field<ListView>(list, "DetailListView").Items.Cast<ListViewItem>());
                Assert.Equal(new[] { year.ToString(), "3", "الگوی ماهانه" }, row.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(3).Select(x => x.Text));
                // Column 9 shows the taxable income, 930, as seeded.
                Assert.Equal("930", row.SubItems[9].Text);
                Assert.Equal(5, row.Tag);

                // Month index 4 does not match month 3, so after another refresh the list is
                // empty.
                Field<ToolStripComboBox>(list, "MonthComboBox").SelectedIndex = 4;
                refresh.PerformClick();
                Assert.Empty(Field<ListView>(list, "DetailListView").Items);
            }
        }

        [Fact]
        public void TheTaxPaymentListOffersTheClientsItsListJoinsAndLeavesThePayFormsPaymentsOut()
        {
            TestDatabase.LogIn();
            Run("INSERT INTO Clients (Id, Title) VALUES (4, 'پشتیبان تهران')");
            // PayAddForm's insert names no columns: the tax payment columns of the same table do not count.
            Run("insert into payment values(?,?,?,?,?,?,?,?,?,?,?)", 1, DateTime.Today, 1, "Ali", 5000.0, "", 0, 0, "", 1, "");

            using (var list = new TalveBex.Payment.PaymentListForm())
            {
                list.Show();
                // The client combo starts with a fixed first entry, then the seeded client.
                Assert.Equal(new[] { "تعرفه عمومی", "پشتیبان تهران" },
                    Field<ToolStripComboBox>(list, "tscClient").Items.Cast<object>().Select(x => x.ToString()));
                // The row written by the pay form's insert is not listed.
                Assert.Empty(Field<ListView>(list, "lvInformation").Items);
            }
        }

        [Fact]
        public void TheSalaryGroupFormPadsASixDayWorkModeAndKeepsTheSecondRowApart()
        {
            TestDatabase.LogIn();
            // The stored work mode has six characters.
            Run("UPDATE salary_setting SET workmode = '110011' WHERE id = 1");

            using (var form = new TalveBex.Salary.SalaryAddGroupForm())
            {
                form.Show();
                // The form pads it with 0 to seven days, and the second mode starts as all zeros.
                Assert.Equal("1100110", Field<string>(form, "_workMode"));
                Assert.Equal("0000000", Field<string>(form, "_work_mode_holiday"));
            }
        }

        [Fact]
        public void TheMissionFormOffersAManagersStaff()
        {
            TestDatabase.LogIn();
            // Nothing in the program writes the users' rank (OUA), role (RPR) or staff list (ProjectID).
            Run("UPDATE users SET OUA = 2, ProjectID = '2' WHERE usr_ID = 1");
            Run("INSERT INTO users (usr_ID, ID, username, firstname, FamilyName, IsDelete, RPR, OUA) VALUES (2, 2, 'ali', 'علی', 'رضایی', 0, 3, 1)");

            using (var form = new TalveBex.Work.MissionWorkForm(0, 0))
            {
                form.Show();
                Field<ComboBox>(form, "cbManager").SelectedIndex = 0;
                // With the first manager chosen, user 2 is offered as family name, then first
                // name.
                Assert.Equal(new[] { "رضایی علی" }, Field<ComboBox>(form, "cbUser").Items.Cast<object>().Select(x => x.ToString()));
            }
        }

        [Fact]
        public void TheGroupWageFormListsTheStaffOfTheChosenType()
        {
            TestDatabase.LogIn();
            Run("INSERT INTO EmpTypes (EmpTypeNo, EmpTypeName) VALUES (1, 'کارگر')");
            Run("INSERT INTO EmpTypes (EmpTypeNo, EmpTypeName) VALUES (2, 'کارمند')");
            // Ali has mobile 0912 and type 1; Reza has no mobile and type 2.
            Run("INSERT INTO EmpInfo (EmpNo, EmpFirstname, EmpMobile, EmpType) VALUES (1, 'Ali', '0912', 1)");
            Run("INSERT INTO EmpInfo (EmpNo, EmpFirstname, EmpMobile, EmpType) VALUES (2, 'Reza', '', 2)");

            using (var form = new TalveBex.Financial.WageAddGroupForm())
            {
                form.Show();
                CheckedListBox staff = Field<ValdaLor.Controls.EasyListCheckedBox>(form, "ListStaff").CheckedList;
                // Before a type is chosen, both are listed, and the mobile is added only when
                // present.
                Assert.Equal(new[] { "Ali - 0912", "Reza" }, staff.Items.Cast<object>().Select(x => x.ToString()));
                ComboBox types = Field<ComboBox>(form, "ListGroups");
                // Types are matched by their shown name, so the second type is chosen by its text.
                types.SelectedItem = types.Items.Cast<object>().First(x => x.ToString() == "کارمند");
                // Only Reza, who is of the chosen type, remains.
                Assert.Equal(new[] { "Reza" }, staff.Items.Cast<object>().Select(x => x.ToString()));
            }
        }
    }
}
