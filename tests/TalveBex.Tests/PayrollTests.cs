using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TalveBex.Setting;
using ValdaLor.Classes;
using Xunit;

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
}
