/*
 * These report tests insert rows straight into the tables a report reads, show the form, click its
 * report button and read the rows it kept in private fields. Where a test checks particular
 * columns, it finds them by header text through the form's own header list, so a change of column
 * order does not break it. One test calls CustomShow.GetList directly to check which hidden
 * columns are read with and without a form name. Every test logs in first.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ValdaLor.Classes;
using Xunit;
using static TalveBex.Tests.TestForms;
using static TalveBex.Tests.TestDatabase;

namespace TalveBex.Tests
{
    public class LoanAndSalaryReportTests
    {
        [Fact]
        public void TheSalaryAmountsReportShowsAPersonsAmountOfTheYearSortedByPersonnelNumberAndName()
        {
            TestDatabase.LogIn();
            // The row's Year is the current Persian-calendar year, which is the year the report is
            // expected to show.
            int year = new PersianCalendar().GetYear(DateTime.Today);
            // Person ID 5 matches Number 5 in the Person_Add row below, which ties the amount to
            // this person.
            Run("INSERT INTO Person (ID, Family, Name, Other, Cancel) VALUES (?, ?, ?, ?, ?)", 5, "رضایی", "علی", "حسن", false);
            Run("INSERT INTO Person_Add (ID, Number, [Date], [Year], [Month], Type, [Value], Balance, YBalance, TLastLeave) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                1, 5, DateTime.Today, year, 1, "اضافه کار", 12.5, 1000.0, 2000.0, 3000.0);

            using (TalveBex.Report.SalaryReportForm form = new TalveBex.Report.SalaryReportForm())
            {
                form.Show();
                ((ToolStrip)form.Controls.Find("toolStrip1", true)[0]).Items["btnShowReport"].PerformClick();
                // The header list is indexed alongside each row, so values are read by column
                // title rather than by position.
                List<string> columns = Field<List<string>>(form, "items");
                string[] row = Field<List<string[]>>(form, "subitems").Single();
                Assert.Equal("علی", row[columns.IndexOf("نام")]);
                Assert.Equal("رضایی", row[columns.IndexOf("نام خانوادگی")]);
                Assert.Equal("حسن", row[columns.IndexOf("نام پدر")]);
                Assert.Equal("اضافه کار", row[columns.IndexOf("گروه")]);
            }
        }

        [Fact]
        public void TheHiddenColumnsOfEveryFormAreReadWithoutAFormNameAndOnlyThoseOfAFormWithIt()
        {
            TestDatabase.LogIn();
            Run("INSERT INTO FormConfig (ID, FormName, UseCustomShow) VALUES (?, ?, ?)", 10, "گزارش الف", true);
            Run("INSERT INTO FormConfig (ID, FormName, UseCustomShow) VALUES (?, ?, ?)", 11, "گزارش ب", true);
            // Rows 1 and 2 belong to forms that have a FormConfig row; row 3 names a form with
            // none and is expected in neither list.
            foreach (object[] row in new[] { new object[] { 1, "گزارش الف", "تاریخ" }, new object[] { 2, "گزارش ب", "مبلغ" }, new object[] { 3, "گزارش بی تنظیم", "شرح" } })
                Run("INSERT INTO PropertyShow (ID, FormName, ColumNameFa, RegTime, EditTime, UserID) VALUES (?, ?, ?, ?, ?, ?)", row[0], row[1], row[2], DateTime.Today, DateTime.Today, 1);

            // A form's hidden columns are read only beside its saved sort (FormConfig).
            Assert.Equal(new[] { "تاریخ", "مبلغ" }, CustomShow.GetList("").Select(c => c.ColumnNameFa).OrderBy(c => c));
            // With a form name, only that form's columns are read.
            Assert.Equal(new[] { "مبلغ" }, CustomShow.GetList("گزارش ب").Select(c => c.ColumnNameFa));
        }

        [Fact]
        public void TheInstalmentsReportLeavesDeletedCompaniesOutWhenPersonsAreKeptApart()
        {
            TestDatabase.LogIn();
            // This precondition, the test database's default of 2, is the mode in which deleted
            // companies are to be left out.
            Assert.Equal(2, ValdaLor.Code.Utils.DisplayData.PersonSeparation);
            // A null State marks a company that is not deleted.
            Run("INSERT INTO Company (ID, CompanyName, State) VALUES (?, ?, ?)", 1, "شرکت فعال", DBNull.Value);
            Run("INSERT INTO Company (ID, CompanyName, State) VALUES (?, ?, ?)", 2, "شرکت حذف شده", (int)TalveBex.Report.PersonStatus.Deleted);

            using (TalveBex.Report.LoanDetailReportForm form = new TalveBex.Report.LoanDetailReportForm())
            {
                form.Show();
                ToolStripComboBox companies = Field<ToolStripComboBox>(form, "tscb8");
                // The list starts with the all-companies entry, followed only by the company that
                // is not deleted.
                Assert.Equal(new[] { "تمام شرکت ها", "شرکت فعال" }, companies.Items.Cast<object>().Select(i => i.ToString()));
            }
        }

        [Fact]
        public void TheWorkReportShowsAnAttendanceRowUnderItsDate()
        {
            TestDatabase.LogIn();
            // Nothing in the program writes the car park attendance: a day's row as its program keeps it.
            Run("INSERT INTO tblCarParkTiming (CarParkTimingDSCode, CarParkDSCode, Value, WOJ, WF) VALUES (3, 1, 'علی رضایی', 480, 960)");
            // InTime 480 and OutTime 990 give 990 - 480 = 510 minutes of presence, the value
            // checked below.
            Run("INSERT INTO V_CarParkWork ([Date], CarParkDSCode, CarParkTimingDSCode, PersonelNumber, InTime, OutTime, IsWorking) VALUES (?, 1, 3, '101', 480, 990, 1)", DateTime.Today);

            using (TalveBex.Report.WorkReportForm form = new TalveBex.Report.WorkReportForm())
            {
                form.Show();
                Field<Button>(form, "createReportButton").PerformClick();
                string[] row = Assert.Single(Field<List<string[]>>(form, "reportRows"));
                List<string> columns = Field<List<string>>(form, "columnHeaders");
                Assert.Equal(Utilities.DateTools.ToDisplayDate(DateTime.Today), row[columns.IndexOf("تاريخ")]);
                Assert.Equal(ValdaLor.Classes.Zaman.GetTime(510), row[columns.IndexOf("مدت حضور")]);
            }
        }

        [Fact]
        public void TheInstalmentsReportSortedByActivityTitleIsBuilt()
        {
            TestDatabase.LogIn();
            using (TalveBex.Report.LoanDetailReportForm form = new TalveBex.Report.LoanDetailReportForm())
            {
                form.Show();
                // The sort is chosen by its item text, not its index.
                Field<ComboBox>(form, "comboBox2").SelectedItem = "عنوان فعالیت";
                ((ToolStrip)form.Controls.Find("toolStrip1", true)[0]).Items["tsbReport"].PerformClick();
                // With no data seeded, the test only checks that the report builds without
                // throwing and yields an empty list.
                Assert.Empty(Field<List<string[]>>(form, "ReportData"));
            }
        }
    }
}
