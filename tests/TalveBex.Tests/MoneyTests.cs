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
    }
}
