/*
 * Drives the loan, instalment, pay order export, fee and money list forms the way a user would
 * against a test database, then checks what they show and what they store. Each test logs in
 * first, seeds rows with Run, shows a form, fills controls reached by name through Field and
 * presses buttons with PerformClick. Results are read back from controls, Scalar queries or
 * written files. A click that opens a modal window blocks until that window closes, so a Windows
 * Forms timer or Answer closes or fills it. Exports and file loads each work in a fresh folder
 * under the temp path.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TalveBex.Common;
using TalveBex.Framework;
using Xunit;

using TalveBex.Loan;
using TalveBex.Financial;
using ValdaLor.Code;
using static TalveBex.Tests.TestForms;
using static TalveBex.Tests.TestDatabase;
namespace TalveBex.Tests
{
    public class MoneyTests
    {
        /// <summary>
        /// Fills a new loan type form (id 0) with name, amount and instalment count, presses save
        /// and returns the dialog result, which is OK only when the save went through. The form is
        /// shown before the fields are set, so its load has run first.
        /// </summary>
        static DialogResult SaveLoan(string name, string amount, string count)
        {
            using (var add = new LoanAddForm(0))
            {
                add.Show();
                Field<TextBox>(add, "txt_Name").Text = name;
                Field<TextBox>(add, "txt_InstallmentCount").Text = count;
                Field<TextBox>(add, "txt_Amount").Text = amount;
                Field<Button>(add, "btn_Save").PerformClick();
                return add.DialogResult;
            }
        }

        [Fact]
        public void LoanTypeSavedOpensAgainForEditing()
        {
            TestDatabase.LogIn();

            Assert.Equal(DialogResult.OK, SaveLoan("Housing", "1200000", "12"));

            ValdaLor.Code.Utils.OpenConnection();
            // The new row's ID is read straight from Loans by its name, so the edit form can be
            // opened on it.
            object id = SqlHelper.ExecuteScalar("SELECT ID FROM Loans WHERE Name = 'Housing'");
            SqlHelper.Connection.Close();
            using (var edit = new LoanAddForm(System.Convert.ToInt32(id)))
            {
                edit.Show();
                Assert.Equal("Housing", Field<TextBox>(edit, "txt_Name").Text);
                Assert.Equal(1200000, Field<ValdaLor.Controls.NumericTextBox>(edit, "txt_Amount").GetValue());
                // The instalment amount is worked out on load: 1,200,000 over 12 instalments gives
                // 100,000.
                Assert.Equal(100000, Field<ValdaLor.Controls.NumericTextBox>(edit, "txt_InstallmentAmount").GetValue());
            }
        }

        [Fact]
        public void LoanTypeWithATakenNameIsRefused()
        {
            TestDatabase.LogIn();

            Assert.Equal(DialogResult.OK, SaveLoan("Housing", "1200000", "12"));
            // A second Housing with a different amount and count is still refused, so the name
            // alone decides.
            Assert.NotEqual(DialogResult.OK, SaveLoan("Housing", "500000", "5"));
        }

        /// <summary>
        /// Exports pay order 1 as a Tejarat disk file into a fresh folder, closing the message that
        /// follows, and returns the files written under it.
        /// </summary>
        static string[] ExportTejarat(string accountNo)
        {
            TestDatabase.LogIn();
            // The PayList row for PayID 1 carries the account under test and 250,000, the amount
            // the expected file text ends with.
            Run("INSERT INTO PayList (PayID, bankaccountname, BankAccountNo, TotalAmount) VALUES (?, ?, ?, ?)", 1, "علی", accountNo, 250000.0);
            // Export adds the pay order with payment type 4 and returns only files named like
            // *Tejarat-1.txt.
            return Export(4, "*Tejarat-1.txt");
        }

        /// <summary>
        /// Adds pay order 1 with the given payment type, exports it from PaymentDisketForm into an
        /// out folder inside a unique root, and returns every file under the root that matches the
        /// pattern. The caller must have logged in and written the PayList row for PayID 1
        /// beforehand.
        /// </summary>
        static string[] Export(int paymentType, string files)
        {
            Run("INSERT INTO PayOrder (PayID, CountPay, DatePay, RecSAccountCode, RecSAccountName, PaymentPeriodCode, PaymentType, CodePeriod) VALUES (?, ?, ?, ?, ?, ?, ?, ?)",
                1, 1, new DateTime(2024, 3, 1), "12", "34", "P1", paymentType, "1");
            // A new GUID per call keeps each export's folder apart, so files from another test are
            // never matched.
            string root = Path.Combine(Path.GetTempPath(), "TalveBex-disk-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "out"));
            using (var form = new TalveBex.Payment.PaymentDisketForm(1))
            using (var timer = new Timer { Interval = 200 })
            {
                // This Windows Forms timer ticks on the UI thread, even inside the message loop of
                // a modal window. While B_Export waits on such a window, the handler closes it, so
                // the click can return.
                timer.Tick += delegate
                {
                    // The open forms are copied into a list first, because closing a form changes
                    // Application.OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f != form && f.Modal)
                            f.Close();
                };
                timer.Start();
                form.Show();
                Field<TextBox>(form, "T_DirPath").Text = Path.Combine(root, "out");
                Field<Button>(form, "B_Export").PerformClick();
            }
            // The search runs over the whole tree, so the file is found wherever under out it is
            // written; if no file is written, the array is empty.
            return Directory.GetFiles(root, files, SearchOption.AllDirectories);
        }

        [Fact]
        public void PayOrderIsExportedAsATejaratDiskFile()
        {
            string[] files = ExportTejarat("1234567");

            Assert.Single(files);
            // The expected text is two lines: 1, then a 22-digit line that starts with the account
            // 1234567 and ends with 250000.
            Assert.Equal("1" + Environment.NewLine + "1234567000000000250000" + Environment.NewLine, File.ReadAllText(files[0]));
        }

        [Fact]
        public void PayOrderWithATooShortAccountWritesNoFile()
        {
            // A three-digit account makes the export write no file, so the search comes back
            // empty.
            Assert.Empty(ExportTejarat("123"));
        }

        [Fact]
        public void PayOrderIsExportedAsAKaravanSheetWithEachValueUnderItsHeader()
        {
            TestDatabase.LogIn();
            Run("INSERT INTO PayList (PayID, bankaccountname, BankAccountNo, NationalCode, TotalAmount, YearlyOrderCode, Mobile) VALUES (?, ?, ?, ?, ?, ?, ?)",
                1, "علی", "1234567890123", "0012345678901", 250000.0, "7", "09121234567");

            // Assert.Single both checks that exactly one KaravanData.xlsx was written and yields
            // its path for EPPlus to open.
            using (var package = new OfficeOpenXml.ExcelPackage(new FileInfo(Assert.Single(Export(3, "*KaravanData.xlsx")))))
            {
                // This EPPlus Worksheets collection is indexed from 1, so this is the first sheet.
                OfficeOpenXml.ExcelWorksheet sheet = package.Workbook.Worksheets[1];
                Assert.Equal("مبلغ", sheet.Cells[1, 2].Value);
                // The amount is stored as text under the header of column 2, so it is compared
                // with the string 250000.
                Assert.Equal("250000", sheet.Cells[2, 2].Value);
                // Column 5 of the data row holds the 13-digit account number.
                Assert.Equal("1234567890123", sheet.Cells[2, 5].Value);
            }
        }
    }
    public class LoanDetailTests
    {
        /// <summary>
        /// Seeds person 1 and loan L-7 (LPID 7, loan type 1), so the loan combo of the instalment
        /// form has a loan to pick.
        /// </summary>
        static void AddLoan()
        {
            Run("INSERT INTO Person (PersonID, FirstName, LastName) VALUES (1, 'Ali', 'Rezaei')");
            Run("INSERT INTO LoanPerson (LPID, LoanNo, PersonID, LoanTypeID) VALUES (7, 'L-7', 1, 1)");
        }

        [Fact]
        public void InstalmentAddedForALoanIsPaidWithItsFine()
        {
            TestDatabase.LogIn();
            AddLoan();

            using (var add = new LoanDetailAddForm(0))
            {
                add.Show();
                Field<ComboBox>(add, "cmbLoan").SelectedIndex = 0;
                // The loan date ten days back is what the ten days of fine below are counted from.
                Field<ValdaLor.EasyDateTime>(add, "dtLoanDate").Value = DateTime.Today.AddDays(-10);
                Field<ValdaLor.Controls.NumericTextBox>(add, "txtDebtor").Text = "1000000";
                Field<ValdaLor.Controls.NumericTextBox>(add, "txtRate").Text = "0.3";
                Field<Button>(add, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, add.DialogResult);
            }
            // LDID is generated on save, so it is looked up through the instalment's loan, LPID 7.
            int ldid = Convert.ToInt32(Scalar("SELECT LDID FROM LoanDetail WHERE LPID = 7"));

            using (var pay = new LoanDetailPayForm(ldid))
            {
                pay.Show();
                // 10 days x 1,000,000 x 0.3 / 100 = 30,000
                Assert.Equal(30000, Field<ValdaLor.Controls.NumericTextBox>(pay, "txtAmount").GetValue());
                Field<Button>(pay, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, pay.DialogResult);
            }
            // After paying, Judgment holds debt plus fine: 1,000,000 + 30,000 = 1,030,000.
            Assert.Equal(1030000.0, Convert.ToDouble(Scalar("SELECT Judgment FROM LoanDetail WHERE LDID = " + ldid)));
        }

        [Fact]
        public void FineOfAnOverdueInstalmentIsRoundedDownToAThousand()
        {
            TestDatabase.LogIn();
            AddLoan();
            // The date goes into the SQL text as yyyy-MM-dd, seven days back, with debt 1,234,567
            // at rate 0.3.
            Run("INSERT INTO LoanDetail (LDID, LPID, LoanDate, Debtor, MRate) VALUES (3, 7, '" + DateTime.Today.AddDays(-7).ToString("yyyy-MM-dd") + "', 1234567, 0.3)");

            using (var pay = new LoanDetailPayForm(3))
            {
                pay.Show();
                // 7 x 1,234,567 x 0.3 / 100 = 25,925.9, rounded down to 25,000
                Assert.Equal(25000, Field<ValdaLor.Controls.NumericTextBox>(pay, "txtAmount").GetValue());
            }
        }
    }

    public class FeeAndTaxFileTests
    {
        [Fact]
        public void LoadedFeesUpdateTheSameTitleAndAddTheRest()
        {
            TestDatabase.LogIn();
            // An existing Entry fee at 100 is the row the file has to update rather than
            // duplicate.
            Run("insert into feeinfo values (1, 'Entry', 100, 1, 0, 1, 0)");
            string dir = Path.Combine(Path.GetTempPath(), "TalveBex-fee-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The file brings Entry at 250, a title already stored, and Monthly at 900, a new one.
            File.WriteAllText(Path.Combine(dir, "FeeLoad.XML"), "<?xml version=\"1.0\"?><Fees><Fee><Title>Entry</Title><Amount>250</Amount></Fee><Fee><Title>Monthly</Title><Amount>900</Amount></Fee></Fees>");
            // The current directory is process-wide, so it points at the folder holding
            // FeeLoad.XML only while the form runs. It is restored in finally, even if an
            // assertion fails.
            string old = Environment.CurrentDirectory;
            Environment.CurrentDirectory = dir;
            try
            {
                using (var form = new TalveBex.Framework.FeeLoadForm())
                {
                    form.Show();
                    Field<Button>(form, "btnLoad").PerformClick();
                    // Loading lists both fees from the file.
                    Assert.Equal(2, Field<ListView>(form, "lvFees").Items.Count);
                    Field<Button>(form, "btnOK").PerformClick();
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
            }
            finally
            {
                Environment.CurrentDirectory = old;
            }
            Assert.Equal(250.0, Convert.ToDouble(Scalar("select fee_amount from feeinfo where fee_type = 'Entry'")));
            Assert.Equal(900.0, Convert.ToDouble(Scalar("select fee_amount from feeinfo where fee_type = 'Monthly'")));
            // Two rows in all: Entry was updated in place and only Monthly was added.
            Assert.Equal(2, Convert.ToInt32(Scalar("select count(*) from feeinfo")));
        }

        [Fact]
        public void TaxListIsWrittenOneLineAPerson()
        {
            TestDatabase.LogIn();
            // Two tax rows, under TID 5 and TID 6; the form is opened on 5.
            Run("INSERT INTO TaxationInfo (ID, TID, EmpID, TaxPer, SumD, TaxMosamaneh, MoavaTax, PreTax) VALUES (1, 5, 12, 10, 5000, 0, 0, 500)");
            Run("INSERT INTO TaxationInfo (ID, TID, EmpID, TaxPer, SumD, TaxMosamaneh, MoavaTax, PreTax) VALUES (2, 6, 13, 10, 7000, 0, 0, 700)");
            string dir = Path.Combine(Path.GetTempPath(), "TalveBex-tax-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            using (var form = new TalveBex.Taxation.TaxationDisketForm(5))
            using (var timer = new Timer { Interval = 200 })
            {
                // Same timer as in Export: any other modal window is closed, so btnOK's click can
                // return.
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f != form && f.Modal)
                            f.Close();
                };
                timer.Start();
                form.Show();
                Field<TextBox>(form, "txtPath").Text = dir;
                Field<Button>(form, "btnOK").PerformClick();
            }
            // WH5.txt holds one line, for EmpID 12 of TID 5, starting with its EmpID, TaxPer and
            // SumD; the TID 6 row is left out.
            string[] lines = File.ReadAllLines(Path.Combine(dir, "WH5.txt"));
            Assert.Single(lines);
            Assert.StartsWith("12,10,5000", lines[0]);
        }
    }

    public class MoneyJobsTests
    {
        static void Fresh()
        {
            TestDatabase.LogIn();
            // The edition that AppConstants.Initialize sets at the start.
            TalveBex.AppConstants.Software = ValdaLor.Classes.Constants.Softwares.AS;
        }

        /// <summary>
        /// Opens FinancialListForm as MainForm does and returns the rows it shows (number, date,
        /// amount, description).
        /// </summary>
        static string[][] ListRows(DocTypes type)
        {
            using (var list = new FinancialListForm(type, 0, ""))
            {
                list.Show();
                return Field<ListView>(list, "lvMain").Items.Cast<ListViewItem>()
                    .Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
            }
        }

        /// <summary>
        /// Saves a new income type (id 0) under the given title and returns the dialog result,
        /// which is OK only when saved.
        /// </summary>
        static DialogResult AddIncomeType(string title)
        {
            using (var add = new TalveBex.Framework.IncomeTypeAddForm(0))
            {
                add.Show();
                Field<TextBox>(add, "TitleTextBox").Text = title;
                Field<Button>(add, "SaveButton").PerformClick();
                return add.DialogResult;
            }
        }

        [Fact]
        public void IncomeTypeIsSavedOnceAndATakenTitleIsRefused()
        {
            Fresh();
            Assert.Equal(DialogResult.OK, AddIncomeType("Rent income"));

            // Spaces around a taken title do not make it new: the save is refused and
            // MonCommissionType keeps one row.
            Assert.NotEqual(DialogResult.OK, AddIncomeType(" Rent income "));
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM MonCommissionType")));
        }

        [Fact]
        public void PayerSavedGetsTheNextCodeNumber()
        {
            Fresh();
            // Two payers are saved in turn, each through a fresh add form.
            foreach (string name in new[] { "Head office", "Branch" })
                using (var add = new TalveBex.Payment.PayerAddForm(0))
                {
                    add.Show();
                    Field<TextBox>(add, "txtPayName").Text = name;
                    Field<Button>(add, "btnSave").PerformClick();
                    Assert.Equal(DialogResult.OK, add.DialogResult);
                }

            // The second payer saved, Branch, gets code number 2.
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT Pay_Payer_CodeNo FROM A42_PayPayer WHERE Pay_Payer_Name = 'Branch'")));
        }

        [Fact]
        public void MoneyListShowsOnlyTheLastThirtyDaysAndSumsThem()
        {
            Fresh();
            // Receipts dated today, 10 days back and 40 days back, each date written as
            // yyyy-MM-dd.
            Run("INSERT INTO receive (r_id, r_no, r_date, r_price, r_desc) VALUES (1, '11', '" + DateTime.Today.ToString("yyyy-MM-dd") + "', 400, 'today')");
            Run("INSERT INTO receive (r_id, r_no, r_date, r_price, r_desc) VALUES (2, '12', '" + DateTime.Today.AddDays(-10).ToString("yyyy-MM-dd") + "', 600, 'last week')");
            Run("INSERT INTO receive (r_id, r_no, r_date, r_price, r_desc) VALUES (3, '13', '" + DateTime.Today.AddDays(-40).ToString("yyyy-MM-dd") + "', 900, 'old')");

            using (var list = new FinancialListForm(DocTypes.Received, 0, ""))
            {
                list.Show();
                // The 40-day-old receipt 13 is left out, and the other two are listed oldest
                // first: 12, then 11.
                Assert.Equal(new[] { "12", "11" }, Field<ListView>(list, "lvMain").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
                // The sum covers only the listed rows: 400 + 600 = 1000.
                Assert.Equal("1000", Field<ToolStripItem>(list, "lblSum").Text);
            }
        }

        /// <summary>
        /// Picks the first buyer, enters weight 12, the number and the description, and confirms
        /// the harvest form.
        /// </summary>
        static void FillHarvest(Form add, string number, string desc)
        {
            Field<ComboBox>(add, "cmbBuyers").SelectedIndex = 0;
            Field<TextBox>(add, "txtWeight").Text = "12";
            Field<TextBox>(add, "txtNumber").Text = number;
            Field<TextBox>(add, "txtDesc").Text = desc;
            Field<Button>(add, "btnOk").PerformClick();
        }

        [Fact]
        public void HarvestAddedFromItsListShowsWithItsNumberAndBuyer()
        {
            Fresh();
            // Buyer 5, Hassan, of purchaser type 1, is the buyer that index 0 of cmbBuyers is
            // expected to pick.
            Run("INSERT INTO PurchasersTypes (ID, Name) VALUES (1, 'Shop')");
            Run("INSERT INTO Purchasers (ID, Name, Type, Telephone, Mobile) VALUES (5, 'Hassan', 1, '', '')");

            using (var list = new FinancialListForm(DocTypes.Harvest, 0, ""))
            {
                list.Show();
                // FillHarvest is handed to Answer for the HarvestAddForm that btnAdd opens.
                using (Answer<HarvestAddForm>(add => FillHarvest(add, "31", "first")))
                    Field<ToolStripButton>(list, "btnAdd").PerformClick();
                ListViewItem row = Assert.Single(Field<ListView>(list, "lvMain").Items.Cast<ListViewItem>());
                Assert.Equal("31", row.Text);
                // Sub-item 3 of the row holds the description.
                Assert.Equal("first", row.SubItems[3].Text);
            }
            // The Buy row stores the chosen buyer's ID, 5, and its purchaser type, 1.
            Assert.Equal(5, Convert.ToInt32(Scalar("SELECT BuyID FROM Buy")));
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT Type FROM Buy")));
        }

        [Fact]
        public void AllAccountsOverviewShowsEveryAccountAndTheirSum()
        {
            Fresh();
            // Two accounts that differ in b_true and b_merchant, with balances 1000 and 500.
            Run("INSERT INTO t_banks (b_id, project, b_title, bank_title, bank, b_price, des, b_true, b_merchant) VALUES (1, 'AC', 'Shop', 'Mellat', 'Mellat', 1000, '', 0, 'True')");
            Run("INSERT INTO t_banks (b_id, project, b_title, bank_title, bank, b_price, des, b_true, b_merchant) VALUES (2, 'AC', 'Home', 'Saderat', 'Saderat', 500, '', 1, 'False')");

            using (var all = new TalveBex.Tools.AllBankListForm())
            {
                all.Show();
                // Both are listed in insertion order whatever their flags, and the sum is 1000 +
                // 500 = 1500.
                Assert.Equal(new[] { "Shop", "Home" }, Field<ListView>(all, "lvBanks").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
                Assert.Equal("1500", Field<ToolStripItem>(all, "lblSum").Text);
            }
        }

        /// <summary>
        /// Saves a new fee (id 0) as income or expense with the given title and amount, and returns
        /// the dialog result.
        /// </summary>
        static DialogResult AddFee(bool income, string title, string amount)
        {
            using (var add = new TalveBex.Framework.FeeAddForm(income, 0))
            {
                add.Show();
                Field<TextBox>(add, "textBox1").Text = title;
                Field<TextBox>(add, "numericTextBox1").Text = amount;
                Field<Button>(add, "button1").PerformClick();
                return add.DialogResult;
            }
        }

        [Fact]
        public void FeeTitleIsRefusedOnlyWhenTakenAmongFeesOfTheSameKind()
        {
            Fresh();

            Assert.Equal(DialogResult.OK, AddFee(true, "Entry", "100"));
            // Entry is refused a second time among income fees, accepted as an expense, then
            // refused again among expenses.
            Assert.NotEqual(DialogResult.OK, AddFee(true, "Entry", "200"));
            Assert.Equal(DialogResult.OK, AddFee(false, "Entry", "300"));
            Assert.NotEqual(DialogResult.OK, AddFee(false, "Entry", "400"));

            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM feeinfo")));
            // fee_id 2 is the expense Entry at 300; the refused saves add no row, so the count is
            // 2.
            Assert.Equal(300.0, Convert.ToDouble(Scalar("SELECT fee_amount FROM feeinfo WHERE fee_id = 2")));
        }
    }
}
