using System;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TalveBex.Common;
using TalveBex.Framework;
using Xunit;

namespace TalveBex.Tests
{
    public class MoneyTests
    {
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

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
            TestDatabase.UseFresh();
            ValdaLor.Code.Utils.DisplayData = new ValdaLor.Code.DisplayInfo();

            Assert.Equal(DialogResult.OK, SaveLoan("Housing", "1200000", "12"));

            ValdaLor.Code.Utils.OpenConnection();
            object id = SqlHelper.ExecuteScalar("SELECT ID FROM Loans WHERE Name = 'Housing'");
            SqlHelper.Connection.Close();
            using (var edit = new LoanAddForm(System.Convert.ToInt32(id)))
            {
                edit.Show();
                Assert.Equal("Housing", Field<TextBox>(edit, "txt_Name").Text);
                Assert.Equal(1200000, Field<ValdaLor.Controls.NumericTextBox>(edit, "txt_Amount").GetValue());
                Assert.Equal(100000, Field<ValdaLor.Controls.NumericTextBox>(edit, "txt_InstallmentAmount").GetValue());
            }
        }

        [Fact]
        public void LoanTypeWithATakenNameIsRefused()
        {
            TestDatabase.UseFresh();
            ValdaLor.Code.Utils.DisplayData = new ValdaLor.Code.DisplayInfo();

            Assert.Equal(DialogResult.OK, SaveLoan("Housing", "1200000", "12"));
            Assert.NotEqual(DialogResult.OK, SaveLoan("Housing", "500000", "5"));
        }

        static void Run(string sql, params object[] values)
        {
            DbCommand command = SqlHelper.Connection.CreateCommand();
            command.CommandText = sql;
            foreach (object value in values)
            {
                DbParameter parameter = command.CreateParameter();
                parameter.Value = value;
                command.Parameters.Add(parameter);
            }
            SqlHelper.Connection.Open();
            command.ExecuteNonQuery();
            SqlHelper.Connection.Close();
        }

        /// <summary>
        /// Exports pay order 1 as a Tejarat disk file into a fresh folder, closing the message that
        /// follows, and returns the files written under it.
        /// </summary>
        static string[] ExportTejarat(string accountNo)
        {
            TestDatabase.UseFresh();
            ValdaLor.Code.Utils.DisplayData = new ValdaLor.Code.DisplayInfo();
            Run("INSERT INTO PayOrder (PayID, CountPay, DatePay, RecSAccountCode, RecSAccountName, PaymentPeriodCode, PaymentType, CodePeriod) VALUES (?, ?, ?, ?, ?, ?, ?, ?)",
                1, 1, new DateTime(2024, 3, 1), "12", "34", "P1", 4, "1");
            Run("INSERT INTO PayList (PayID, bankaccountname, BankAccountNo, TotalAmount) VALUES (?, ?, ?, ?)", 1, "علی", accountNo, 250000.0);
            string root = Path.Combine(Path.GetTempPath(), "TalveBex-disk-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "out"));
            using (var form = new TalveBex.Payment.PaymentDisketForm(1))
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f != form && f.Modal)
                            f.Close();
                };
                timer.Start();
                form.Show();
                Field<TextBox>(form, "T_DirPath").Text = Path.Combine(root, "out");
                Field<Button>(form, "B_Export").PerformClick();
            }
            return Directory.GetFiles(root, "*Tejarat-1.txt", SearchOption.AllDirectories);
        }

        [Fact]
        public void PayOrderIsExportedAsATejaratDiskFile()
        {
            string[] files = ExportTejarat("1234567");

            Assert.Single(files);
            Assert.Equal("1" + Environment.NewLine + "1234567000000000250000" + Environment.NewLine, File.ReadAllText(files[0]));
        }

        [Fact]
        public void PayOrderWithATooShortAccountWritesNoFile()
        {
            Assert.Empty(ExportTejarat("123"));
        }
    }
}
