/*
 * Exercises the tax, price, holiday, salary card, attendance, workshop, insurance, monthly tax
 * list and severance forms end to end against a test database. Tests seed rows with Run, drive
 * forms by setting named controls and clicking their buttons, and check both the forms' lists and
 * the stored rows through Scalar. A click that opens a modal window blocks until that window
 * closes. The helpers in PayrollJobsTests therefore use Windows Forms timers that fill, confirm or
 * close such windows from inside the modal loop. Attendance is stored as minutes from midnight on
 * days of the current Persian month.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TalveBex.Setting;
using ValdaLor.Classes;
using Xunit;

using TalveBex.Salary;
using static TalveBex.Tests.TestForms;
using static TalveBex.Tests.TestDatabase;
namespace TalveBex.Tests
{
    public class PayrollTests
    {
        [Fact]
        public void TaxListShowsTheYearlyTaxItsAddFormSaved()
        {
            TestDatabase.LogIn();
            // The current Persian year is the year the saved tax is listed under.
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
                // N0 follows the current culture's group separator, so the expected text is
                // formatted the same way rather than written out.
                Assert.Equal(2500000d.ToString("N0"), row.SubItems[1].Text);
                Assert.Equal(1, row.Tag);
            }
        }

        [Fact]
        public void EditingAYearlyTaxChangesItsRowInsteadOfAddingOne()
        {
            TestDatabase.LogIn();
            // Tax row 4, for year 1400, at 1000.
            Run("INSERT INTO TaqsimList (TaqsimID, Tax, TaxYear) VALUES (4, 1000, 1400)");

            using (var edit = new TaxAddForm(4))
            {
                edit.Show();
                // The edit form loads the stored 1000 before it is changed to 3000.
                Assert.Equal("1000", Field<ValdaLor.Controls.NumericTextBox>(edit, "txtTax").Text);
                Field<ValdaLor.Controls.NumericTextBox>(edit, "txtTax").Text = "3000";
                Field<Button>(edit, "btnSave").PerformClick();
            }

            using (var list = new TaxListForm())
            {
                list.Show();
                // The year filter is set to its first entry, under which year 1400's row shows.
                Field<ToolStripComboBox>(list, "yearComboBox").SelectedIndex = 0;
                // A single row with the new amount: the edit updated row 4 instead of adding one.
                ListViewItem row = Assert.Single(Field<ListView>(list, "taxListView").Items.Cast<ListViewItem>());
                Assert.Equal("1400", row.SubItems[0].Text);
                Assert.Equal(3000d.ToString("N0"), row.SubItems[1].Text);
            }
        }

        [Fact]
        public void EditingAVarietySavesItsNewPrice()
        {
            TestDatabase.LogIn();
            Run("INSERT INTO EasyCMProductType (iID, vcName) VALUES (1, 'قرص')");
            // Variety 1, priced 100, of product type 1.
            Run("INSERT INTO EasyCMProductVariety (iID, vcAccCode, fPrice, fNonOrgPrice, fHosbitalPrice, iSendToTempTime, fMax, fMin, fReOrder, vcProductTypes) VALUES (1, 'A1', 100, 0, 0, 0, 0, 0, 0, '1')");

            using (var edit = new IncAddForm(1))
            {
                edit.Show();
                Field<ValdaLor.Controls.NumericTextBox>(edit, "nudSPrice").Text = "1000";
                // btnCalc works the price out from nudSPrice before btnInsert saves it.
                Field<Button>(edit, "btnCalc").PerformClick();
                Field<Button>(edit, "btnInsert").PerformClick();
                Assert.Equal(DialogResult.OK, edit.DialogResult);
            }
            // 1000 is stored as 1400; with 500 becoming 700 in the next test, both match a factor
            // of 1.4.
            Assert.Equal(1400.0, Convert.ToDouble(Scalar("SELECT fPrice FROM EasyCMProductVariety WHERE iID=1")));
        }

        [Fact]
        public void AddingAVarietyLeavesTheOtherVarietiesPricesAlone()
        {
            TestDatabase.LogIn();
            Run("INSERT INTO EasyCMProductType (iID, vcName) VALUES (1, 'قرص')");
            Run("INSERT INTO EasyCMProductVariety (iID, vcAccCode, fPrice, fNonOrgPrice, fHosbitalPrice, iSendToTempTime, fMax, fMin, fReOrder, vcProductTypes) VALUES (1, 'A1', 100, 0, 0, 0, 0, 0, 0, '1')");

            using (var add = new IncAddForm(0))
            {
                add.Show();
                // The new variety is given the first product type, the type variety 1 also has.
                Field<CheckedListBox>(add, "lstProductType").SetItemChecked(0, true);
                Field<ValdaLor.Controls.NumericTextBox>(add, "nudSPrice").Text = "500";
                Field<Button>(add, "btnCalc").PerformClick();
                Field<Button>(add, "btnInsert").PerformClick();
                Assert.Equal(DialogResult.OK, add.DialogResult);
            }
            Assert.Equal(100.0, Convert.ToDouble(Scalar("SELECT fPrice FROM EasyCMProductVariety WHERE iID=1")));
            // The new variety gets 700 from 500, and variety 1 keeps 100.
            Assert.Equal(700.0, Convert.ToDouble(Scalar("SELECT fPrice FROM EasyCMProductVariety WHERE iID<>1")));
        }

        [Fact]
        public void TaxBracketsLoadedFromTheFileKeepTheirAmountsAndRates()
        {
            TestDatabase.LogIn();
            // Both brackets are for the current Persian year: one from 0 at 0 percent, and one
            // from 1,000,000 at 10 percent.
            string year = new PersianCalendar().GetYear(DateTime.Today).ToString();
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "TalveBex-taxrate-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(dir);
            System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "Taxrate.xml"), "<?xml version=\"1.0\"?><TaxRates>" +
                "<TaxRate><Year>" + year + "</Year><Amount>0</Amount><Ratio>0</Ratio></TaxRate>" +
                "<TaxRate><Year>" + year + "</Year><Amount>1000000</Amount><Ratio>10</Ratio></TaxRate></TaxRates>");
            string old = Environment.CurrentDirectory;
            // The current directory is switched to the folder holding Taxrate.xml only for the
            // form's run, and restored in finally.
            Environment.CurrentDirectory = dir;
            try
            {
                // The handler given to Answer closes the form it gets.
                using (var load = new TaxLoadForm())
                using (Answer<Form>(f => f.Close()))
                {
                    load.Show();
                    // btnview reads the file and cmdOK saves the brackets.
                    Field<Button>(load, "btnview").PerformClick();
                    Field<Button>(load, "cmdOK").PerformClick();
                    Assert.Equal(DialogResult.OK, load.DialogResult);
                }
            }
            finally
            {
                Environment.CurrentDirectory = old;
            }
            // The first bracket runs from 0 up to where the second starts; the last is open.
            Assert.Equal("0|1000000|0", Convert.ToString(Scalar("SELECT minPrice || '|' || maxPrice || '|' || taxRate FROM TaxRate ORDER BY ID LIMIT 1")).Replace(",", "").Replace(".0", ""));
            // || joins the three columns into one text. Dropping commas and ".0" evens out how
            // numbers come back, so 1000000.0 reads 1000000.
            Assert.Equal("1000000|0|10", Convert.ToString(Scalar("SELECT minPrice || '|' || maxPrice || '|' || taxRate FROM TaxRate ORDER BY ID DESC LIMIT 1")).Replace(",", "").Replace(".0", ""));
        }

        [Fact]
        public void HolidayListKeepsAnAddedDateOnce()
        {
            TestDatabase.LogIn();
            using (var list = new HolidayListForm())
            {
                list.Show();
                Field<ValdaLor.ToolStripEasyDateTime>(list, "holidayDate").Value = new DateTime(2025, 3, 21);
                ToolStripButton add = Field<ToolStripButton>(list, "addButton");
                add.PerformClick();
                // The same date is added twice.
                add.PerformClick();

                ListViewItem row = Assert.Single(Field<ListView>(list, "listView").Items.Cast<ListViewItem>());
                // A single row remains, showing the date in the Persian calendar.
                Assert.Equal("1404/01/01", row.SubItems[0].Text);
            }
        }
    }

    /// <summary>
    /// Salary card tests: attendance seeded for staff code 101 is turned into hours, pay items and
    /// tax on a new card, which is then saved and listed.
    /// </summary>
    public class SalaryTests
    {
        static string[] Items(Form form, string list)
        {
            // Joins each row's first two columns as "title=value", for comparing against expected
            // items.
            return Field<ListView>(form, list).Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + "=" + i.SubItems[1].Text).ToArray();
        }

        /// <summary>
        /// One staff member (tblStaffs 7, code 101) with two attendance days in the current month at
        /// workshop 1 (shift 08:00-16:00): in 07:00, out 17:00, one hour of overtime.
        /// </summary>
        static void OneStaffWithAttendance()
        {
            TestDatabase.LogIn();
            var pc = new PersianCalendar();
            // The first day of the current Persian month, as a DateTime.
            DateTime first = pc.ToDateTime(pc.GetYear(DateTime.Today), pc.GetMonth(DateTime.Today), 1, 0, 0, 0, 0);
            Run("INSERT INTO tblStaffs (ID, FullName, StaffCode) VALUES (7, 'علی رضایی', '101')");
            // Times are minutes from midnight: 480 and 960 are the 08:00-16:00 shift.
            Run("INSERT INTO tblWorkshops (ID, Title, StartTime, FinishTime, SortOrder) VALUES (1, 'کارگاه اصلی', 480, 960, 1)");
            // Each day runs from 420 to 1020, 07:00 to 17:00: eight hours in the shift and two
            // outside it, plus 60 minutes of overtime.
            for (int d = 0; d < 2; d++)
                Run("INSERT INTO tblWorkDaily (ID, StaffID, DateEntering, EnteringTime, ExitingTime, Unit, OvertimeShiftWork) VALUES (?, 7, ?, 420, 1020, 1, 60)", d + 1, first.AddDays(d));
        }

        /// <summary>
        /// Opens a new card (id 0) with the given daily wage and staff code 101 and returns it
        /// shown; the caller disposes it.
        /// </summary>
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
            // The number of days in the current Persian month, which the base pay is multiplied
            // by.
            int days = new PersianCalendar().GetDaysInMonth(new PersianCalendar().GetYear(DateTime.Today), new PersianCalendar().GetMonth(DateTime.Today));

            using (var card = NewCard("100000"))
            {
                // 16 hours in the shift and 4 out of it; an hour is the month's base over the 16.
                Assert.Equal("16:00", Field<TextBox>(card, "txtMonthOnTime").Text);
                Assert.Equal("04:00", Field<TextBox>(card, "txtMonthOffTime").Text);
                // The base is the daily wage times the month's days; for example, 100,000 × 30 =
                // 3,000,000.
                Assert.Contains("حقوق پایه=" + (100000d * days).ToString("N0"), Items(card, "listView1"));
                // button1 saves the card.
                Field<Button>(card, "button1").PerformClick();
                Assert.Equal(DialogResult.OK, card.DialogResult);
            }

            using (var list = new SalaryListForm())
            {
                list.Show();
                ListViewItem row = Assert.Single(Field<ListView>(list, "lvwMain").Items.Cast<ListViewItem>());
                Assert.Equal("101", row.SubItems[1].Text);
                // Column 1 shows the staff code 101.
                Assert.Equal(1, row.Tag);
                double net = Convert.ToDouble(Scalar("SELECT s_Total FROM vw_SD_MF_Salary"));
                // Net is the base plus 4 off-shift hours and 2 overtime hours, each worth base/16.
                // For 30 days: 3,000,000 × 1.375 = 4,125,000.
                Assert.Equal(100000d * days * (1 + 4d / 16 + 2d / 16), net);
            }
        }

        [Fact]
        public void EditingACardRewritesItsItemsInsteadOfAddingToThem()
        {
            OneStaffWithAttendance();
            using (var card = NewCard("100000"))
                Field<Button>(card, "button1").PerformClick();
            // The number of items stored for that card.
            int items = Convert.ToInt32(Scalar("SELECT COUNT(*) FROM SalaryValues"));

            using (var edit = new SalaryAddForm(1, "FromList"))
            {
                edit.Show();
                Assert.Equal("علی رضایی", Field<ComboBox>(edit, "cmbStaff").Text);
                // The edit form loads every stored item across its two lists.
                Assert.Equal(items, Field<ListView>(edit, "listView1").Items.Count + Field<ListView>(edit, "listView2").Items.Count);
                Field<TextBox>(edit, "textBox3").Text = "50000";
                // Setting the staff index to -1 and back to 0 fires the selection change, so the
                // items are worked out again with 50000 in textBox3.
                Field<ComboBox>(edit, "cmbStaff").SelectedIndex = -1;
                Field<ComboBox>(edit, "cmbStaff").SelectedIndex = 0;
                Field<Button>(edit, "button1").PerformClick();
            }

            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Salary")));
            // There is still one card, and exactly one item more; that item carries 50000.
            Assert.Equal(items + 1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM SalaryValues")));
            Assert.Equal("حق غذا", Scalar("SELECT ValueTitle FROM SalaryValues WHERE ValueCount=50000"));
        }

        [Fact]
        public void TaxTakesOnlyThePayAboveEachBracketAndSparesAnExemptCard()
        {
            OneStaffWithAttendance();
            // Attendance is cleared, so no attendance hours add to the pay.
            Run("DELETE FROM tblWorkDaily");
            string year = new PersianCalendar().GetYear(DateTime.Today).ToString();
            // Brackets for the current year: up to 1,000,000 at 0 percent and above it at 10
            // percent; the open top has maxPrice 0.
            Run("INSERT INTO TaxRate (ID, minPrice, maxPrice, taxRate, sal) VALUES (1, 0, 1000000, 0, ?)", year);
            Run("INSERT INTO TaxRate (ID, minPrice, maxPrice, taxRate, sal) VALUES (2, 1000000, 0, 10, ?)", year);
            int days = new PersianCalendar().GetDaysInMonth(int.Parse(year), new PersianCalendar().GetMonth(DateTime.Today));

            using (var card = NewCard("100000"))
            {
                // Only pay above 1,000,000 is taxed. For 30 days: (3,000,000 − 1,000,000) × 0.1 =
                // 200,000.
                Assert.Contains("مالیات=" + ((100000d * days - 1000000) * 0.1).ToString("N0"), Items(card, "listView2"));
                // checkBox1 marks the card exempt, and reselecting the staff works the items out
                // again without a tax item.
                Field<CheckBox>(card, "checkBox1").Checked = true;
                Field<ComboBox>(card, "cmbStaff").SelectedIndex = -1;
                Field<ComboBox>(card, "cmbStaff").SelectedIndex = 0;
                Assert.DoesNotContain(Items(card, "listView2"), i => i.StartsWith("مالیات"));
            }
        }
    }

    /// <summary>
    /// Attendance, workshop, insurance, tax list, holiday and severance tests that drive modal
    /// windows through the timer helpers below.
    /// </summary>
    public class PayrollJobsTests
    {
        static void Set(object form, string name, string text)
        {
            Field<Control>(form, name).Text = text;
        }

        static void Click(object form, string name)
        {
            // ToolStripItem is not a Control, so the member is fetched as object and clicked
            // through whichever type it is.
            object button = Field<object>(form, name);
            if (button is Button)
                ((Button)button).PerformClick();
            else
                ((ToolStripItem)button).PerformClick();
        }

        static ListViewItem[] Rows(Form form, string list)
        {
            return Field<ListView>(form, list).Items.Cast<ListViewItem>().ToArray();
        }

        /// <summary>
        /// Answers every modal window that opens above keep: Yes where it asks, else closes it.
        /// </summary>
        static Timer AnswerYes(Form keep)
        {
            // The timer ticks on the UI thread, even inside a modal window's message loop, so it
            // can answer a window that a click is waiting on. The caller's using disposes the
            // timer, which stops it.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f != keep && f.Modal)
                    {
                        Control[] yes = f.Controls.Find("btnYes", true);
                        // Only a visible btnYes is pressed; a window without one, or with it
                        // hidden, is closed instead.
                        if (yes.Length > 0 && yes[0].Visible)
                            ((Button)yes[0]).PerformClick();
                        else
                            f.Close();
                    }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Fills and confirms the first modal form of type T that opens while the caller waits on it;
        /// any other modal window, or T still open after that, is closed.
        /// </summary>
        static Timer WhenModal<T>(Action<T> fill) where T : Form
        {
            // The handler captures this flag, so only the first T to appear is filled; on later
            // ticks, that form and any other modal form are closed.
            bool filled = false;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // ToList copies the modal forms first, because closing them changes
                // Application.OpenForms.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    if (f is T && !filled)
                    {
                        filled = true;
                        fill((T)f);
                    }
                    else
                        f.Close();
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// One staff member (tblStaffs 7, personnel code 101) and workshop 1 (08:00-16:00), the daily list open on today.
        /// </summary>
        static TalveBex.Work.WorkDailyListForm DailyList()
        {
            // StaffCode is 5 and PersonnelsCode is 101: scanning uses 101, while the list's first
            // column shows 5.
            Run("INSERT INTO tblStaffs (ID, FullName, StaffCode, PersonnelsCode, Mobile) VALUES (7, 'علی رضایی', '5', '101', '')");
            Run("INSERT INTO tblWorkshops (ID, Title, StartTime, FinishTime, SortOrder) VALUES (1, 'کارگاه اصلی', 480, 960, 1)");
            // The list is returned shown, and the caller disposes it.
            var list = new TalveBex.Work.WorkDailyListForm();
            list.Show();
            return list;
        }

        static void Scan(TalveBex.Work.WorkDailyListForm list, string code)
        {
            Field<ToolStripTextBox>(list, "toolStripTextBoxStaff").Text = code;
            // The private KeyUp handler of the staff box is called through reflection, with Enter
            // as the key and a null sender.
            list.GetType().GetMethod("toolStripTextBoxStaff_KeyUp", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(list, new object[] { null, new KeyEventArgs(Keys.Enter) });
        }

        [Fact]
        public void ScanningAPersonnelCodeRecordsTheEntryThenAfterAPauseTheExit()
        {
            TestDatabase.LogIn();
            using (var list = DailyList())
            {
                Scan(list, "101");
                ListViewItem row = Assert.Single(Rows(list, "ListViewDaily"));
                Assert.Equal("5", row.SubItems[0].Text);
                // The entry time in column 4 is filled, and the exit time in column 5 is still
                // empty.
                Assert.NotEqual("", row.SubItems[4].Text);
                Assert.Equal("", row.SubItems[5].Text);

                // A second scan within five seconds is refused.
                Scan(list, "101");
                // The refusal shows in the info label, and no exit is stored.
                Assert.Equal(ValdaLor.Classes.Constants.OtherOperationsArePerforming, Field<ToolStripLabel>(list, "toolStripLabelInfo").Text);
                Assert.Equal(DBNull.Value, Scalar("SELECT ExitingTime FROM tblWorkDaily"));

                // Waits 5.5 seconds, just past the five-second pause, pumping messages with
                // DoEvents so the form's UI keeps running.
                DateTime until = DateTime.Now.AddSeconds(5.5);
                while (DateTime.Now < until)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
                Scan(list, "101");
                // The third scan records the exit on the same row.
                Assert.Equal(ValdaLor.Classes.Constants.ExitStaffSuccessfully, Field<ToolStripLabel>(list, "toolStripLabelInfo").Text);
                Assert.NotEqual("", Assert.Single(Rows(list, "ListViewDaily")).SubItems[5].Text);
            }
            // One attendance row for the day.
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tblWorkDaily")));
        }

        [Fact]
        public void LeaveRecordedFromTheDailyListIsShownOnThatDayAndCancellingTheDayDeletesIt()
        {
            TestDatabase.LogIn();
            using (var list = DailyList())
            {
                Scan(list, "101");
                Assert.Single(Rows(list, "ListViewDaily")).Selected = true;
                // The vacation form is given 02:00 and confirmed.
                using (WhenModal<TalveBex.Work.VacationWorkForm>(f => { Set(f, "mskTime", "02:00"); Click(f, "btnOK"); }))
                    Click(list, "toolStripButtonVacation");
                // Two hours are stored as 120 minutes.
                Assert.Equal(120, Convert.ToInt32(Scalar("SELECT Vacation FROM tblWorkDaily")));
                // The list shows the minutes through DateTools.MinutesToTime, whose "00" and ":" are hidden strings.
                ListViewItem row = Assert.Single(Rows(list, "ListViewDaily"));
                // Column 8 shows the minutes as Zaman.GetTime formats them.
                Assert.Equal(ValdaLor.Classes.Zaman.GetTime(120), row.SubItems[8].Text);

                row.Selected = true;
                // The delete is confirmed with Yes.
                using (AnswerYes(list))
                    Click(list, "toolStripButtonExitDelete");
                // The staff member is still listed, with no entry time, while the day's row is
                // gone from tblWorkDaily.
                Assert.Equal("", Assert.Single(Rows(list, "ListViewDaily")).SubItems[4].Text);
            }
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tblWorkDaily")));
        }

        [Fact]
        public void WorkshopCodeThatBeginsWithZerosIsSavedWithAllTenDigits()
        {
            TestDatabase.LogIn();
            using (var add = new TalveBex.Insurance.WorkshopAddForm(0))
            {
                add.Show();
                // Ten digits, beginning with two zeros.
                Set(add, "_workshopCodeTxt", "0012345678");
                Set(add, "_nationalIdCode", "002");
                // The taken-pair check runs SqlHelper.Exists, whose query is a hidden string here.
                Field<TextBox>(add, "_nationalIdCode").CausesValidation = false;
                Set(add, "_workshopNameTxt", "درمانگاه مهر");
                Set(add, "_nCardTxt", "45");
                Set(add, "_addressTxt", "تهران");
                Set(add, "_phoneNoTxt", "21");
                Click(add, "_btnSave");
                Assert.Equal(DialogResult.OK, add.DialogResult);
            }
            // Stored as text, with both leading zeros kept.
            Assert.Equal("0012345678", Scalar("SELECT Code FROM Workshop"));
        }

        [Fact]
        public void WorkshopPhoneNumberTypedWhenEditingIsSavedWhole()
        {
            TestDatabase.LogIn();
            // Workshop 1, with phone 21.
            Run("INSERT INTO Workshop (ID, Code, NationalId, Name, NCard, Address, Phone) VALUES (1, '0012345678', 123, 'درمانگاه مهر', '45', 'تهران', '21')");
            using (var edit = new TalveBex.Insurance.WorkshopAddForm(1))
            {
                edit.Show();
                // The taken-pair check runs SqlHelper.Exists, whose query is a hidden string here.
                Field<TextBox>(edit, "_nationalIdCode").CausesValidation = false;
                Set(edit, "_phoneNoTxt", "88776655");
                Click(edit, "_btnSave");
                Assert.Equal(DialogResult.OK, edit.DialogResult);
            }
            // The whole new number is stored.
            Assert.Equal("88776655", Scalar("SELECT Phone FROM Workshop"));
        }

        [Fact]
        public void WorkshopListShowsEachValueUnderItsOwnHeader()
        {
            TestDatabase.LogIn();
            // Each field holds a different value, so every column can be told apart.
            Run("INSERT INTO Vendor (Id, SwiftyAccount, Name, Code, Address, Phone, Fax, Email, Contact, Mobile, AccountCode, City, Description, Manager) VALUES (1, 1, 'مهر', 'V1', 'خیابان آزادی', '021-1', '021-2', 'mehr@mail.ir', 'رضا', '0912', '1234', 'تهران', 'شعبه دوم', 'احمدی')");
            using (var list = new TalveBex.Insurance.WorkshopListForm())
            {
                list.Show();
                ListView view = Field<ListView>(list, "WSF_IS_ListView");
                ListViewItem row = Assert.Single(view.Items.Cast<ListViewItem>());
                // Each column header is paired with the value under it; the last header is empty
                // and sits over the manager.
                Assert.Equal(new[] { "کد=V1", "نام شرکت=مهر", "شخص رابط=رضا", "نشاني=خیابان آزادی", "تلفن=021-1", "فکس=021-2", "ایمیل=mehr@mail.ir", "شهر=تهران", "موبایل=0912", "شماره حساب=1234", "توضیحات=شعبه دوم", "=احمدی" },
                    view.Columns.Cast<ColumnHeader>().Select(c => c.Text + "=" + row.SubItems[c.Index].Text));
            }
        }

        [Fact]
        public void InsuranceRatesAreSavedOnceAYearWithTheSharesOfTheBase()
        {
            TestDatabase.LogIn();
            string year = new PersianCalendar().GetYear(DateTime.Today).ToString();
            using (var add = new TalveBex.Setting.InsuranceAddForm(0))
            {
                add.Show();
                Set(add, "txtBasic", "1000000");
                // Setting the base fills its shares: 23% of 1,000,000 is 230,000 and 7% is 70,000.
                Assert.Equal("230000", Field<Control>(add, "txtKarmozd").Text);
                Assert.Equal("70000", Field<Control>(add, "txtModiriat").Text);
                foreach (string name in new[] { "txtProfit", "txtSoud", "txtSanie", "txtManfaat", "txtHagh", "txtTotal" })
                    Set(add, name, "1");
                Click(add, "btnSave");
                Assert.Equal(DialogResult.OK, add.DialogResult);
            }
            // The year's row stores the 230,000 share as Wage.
            Assert.Equal(230000d, Convert.ToDouble(Scalar("SELECT Wage FROM Be_Insurance WHERE [Year]='" + year + "'")));

            using (var again = new TalveBex.Setting.InsuranceAddForm(0))
            {
                again.Show();
                Set(again, "txtBasic", "2000000");
                foreach (string name in new[] { "txtProfit", "txtSoud", "txtSanie", "txtManfaat", "txtHagh", "txtTotal" })
                    Set(again, name, "1");
                using (AnswerYes(again))
                    Click(again, "btnSave");
                // A second entry for the same year is refused even with Yes answered, leaving one
                // row.
                Assert.NotEqual(DialogResult.OK, again.DialogResult);
            }
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Be_Insurance")));
        }

        [Fact]
        public void MonthlyTaxListSavedInItsFormIsListedCopiedToAnotherMonthAndDeleted()
        {
            TestDatabase.LogIn();
            // One employer, the one the tax list form picks from cbName at index 0.
            Run("INSERT INTO sys_taxationmaster (em_id, em_type, em_name, em_number) VALUES (7, 'b', 'کارفرما', '10101234567')");
            using (var add = new TalveBex.Taxation.TaxationAddForm(0, "Add"))
            {
                add.Show();
                Field<ComboBox>(add, "cbName").SelectedIndex = 0;
                Set(add, "txtCondation", "لیست آذر");
                Click(add, "button1");
                Assert.Equal(DialogResult.OK, add.DialogResult);
            }
            using (var again = new TalveBex.Taxation.TaxationAddForm(0, "Add"))
            {
                // The same employer's list for the same month is refused.
                again.Show();
                Field<ComboBox>(again, "cbName").SelectedIndex = 0;
                Click(again, "button1");
                Assert.NotEqual(DialogResult.OK, again.DialogResult);
            }

            using (var list = new TalveBex.Taxation.TaxationListForm())
            {
                list.Show();
                Field<ToolStripComboBox>(list, "cmbFilterYear").SelectedIndex = 0;
                Click(list, "tbbRefresh");
                ListViewItem row = Assert.Single(Rows(list, "lstList"));
                // Column 1 shows the list's title.
                Assert.Equal("لیست آذر", row.SubItems[1].Text);

                row.Selected = true;
                // The copy opens with the list's month; saved under another month it is a second list.
                using (WhenModal<TalveBex.Taxation.TaxationAddForm>(f =>
                {
                    ComboBox month = Field<ComboBox>(f, "cbM");
                    // Moves to the next month, wrapping the twelfth (index 11) round to index 0.
                    month.SelectedIndex = (month.SelectedIndex + 1) % 12;
                    Click(f, "button1");
                }))
                    Click(list, "tbbCopy");
                // Both lists carry the same title, one for each month.
                Assert.Equal(2, Rows(list, "lstList").Length);
                Assert.All(Rows(list, "lstList"), r => Assert.Equal("لیست آذر", r.SubItems[1].Text));

                Rows(list, "lstList")[0].Selected = true;
                // The first row is deleted with Yes answered, leaving one list on screen and one
                // in Taxation.
                using (AnswerYes(list))
                    Click(list, "tbbDelete");
                Assert.Single(Rows(list, "lstList"));
            }
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Taxation")));
        }

        [Fact]
        public void UnjustifiedAbsenceRecordedFromTheDailyListMarksThatDay()
        {
            TestDatabase.LogIn();
            using (var list = DailyList())
            {
                Scan(list, "101");
                Assert.Single(Rows(list, "ListViewDaily")).Selected = true;
                // The first absence type is chosen and confirmed.
                using (WhenModal<TalveBex.Work.AbsenceWorkForm>(f => { Field<ComboBox>(f, "cbType").SelectedIndex = 0; Click(f, "btnOK"); }))
                    Click(list, "toolStripButtonAbsence");
                // Column 14 marks the day as absent.
                Assert.Equal("غیبت", Assert.Single(Rows(list, "ListViewDaily")).SubItems[14].Text);
            }
            // The stored value is the Unjustified state.
            Assert.Equal(TalveBex.Work.EnumAbsenceState.Unjustified, Scalar("SELECT Description FROM tblWorkDaily"));
        }

        [Fact]
        public void WeeklyHolidaysChosenFromTheHolidayListAreKeptForTheNextOpening()
        {
            TestDatabase.LogIn();
            using (var list = new TalveBex.Setting.HolidayListForm())
            {
                list.Show();
                // Only Friday is ticked in the weekly form opened from the list.
                using (WhenModal<TalveBex.Setting.HolidayWeekForm>(f => { Field<CheckBox>(f, "checkBoxFriday").Checked = true; Click(f, "buttonOk"); }))
                    Click(list, "weekButton");
            }
            // Seven flags, with Friday's, the sixth, set; the row is the one under table_name
            // testcode.
            Assert.Equal("0000010", Scalar("SELECT holidayweek FROM general_setting WHERE table_name='testcode'"));
            using (var week = new TalveBex.Setting.HolidayWeekForm())
            {
                week.Show();
                // A new form reads Friday back and leaves Thursday clear.
                Assert.True(Field<CheckBox>(week, "checkBoxFriday").Checked);
                Assert.False(Field<CheckBox>(week, "checkBoxThursday").Checked);
            }
        }

        [Fact]
        public void SavingTheWeeklyHolidaysLeavesTheOtherSettingsRowsAlone()
        {
            TestDatabase.LogIn();
            // A row under another table_name, which the save must not touch.
            Run("INSERT INTO general_setting (table_name, holidayweek) VALUES ('other', '1000000')");
            using (var week = new TalveBex.Setting.HolidayWeekForm())
            {
                week.Show();
                Field<CheckBox>(week, "checkBoxFriday").Checked = true;
                Click(week, "buttonOk");
            }
            Assert.Equal("0000010", Scalar("SELECT holidayweek FROM general_setting WHERE table_name='testcode'"));
            // Only the testcode row changes.
            Assert.Equal("1000000", Scalar("SELECT holidayweek FROM general_setting WHERE table_name='other'"));
        }

        [Fact]
        public void SeveranceListShowsTheChosenYearsRowsAndDeletesTheSelected()
        {
            TestDatabase.LogIn();
            string year = new PersianCalendar().GetYear(DateTime.Today).ToString();
            // Rows for the current year and for an earlier one.
            Run("INSERT INTO tblWFSanavatList (Id, [Month], [Year], EmployeeCodePR, FullName, TotalLoad) VALUES (1, '1', ?, '101', 'علی رضایی', '5000000')", year);
            Run("INSERT INTO tblWFSanavatList (Id, [Month], [Year], EmployeeCodePR, FullName, TotalLoad) VALUES (2, '1', '1390', '102', 'رضا احمدی', '3000000')");
            using (var list = new TalveBex.Setting.SanavatListForm())
            {
                list.Show();
                // At first, only the current year's row shows.
                ListViewItem row = Assert.Single(Rows(list, "listView"));
                Assert.Equal("علی رضایی", row.SubItems[1].Text);
                row.Selected = true;
                using (AnswerYes(list))
                    Click(list, "deleteButton");
                // Deleting with Yes answered empties the current year.
                Assert.Empty(Rows(list, "listView"));
                Field<ToolStripComboBox>(list, "yearComboBox").SelectedIndex = 0;
                // The first year in the filter lists the earlier row, code 102.
                Assert.Equal("102", Assert.Single(Rows(list, "listView")).SubItems[0].Text);
            }
        }
    }
}
