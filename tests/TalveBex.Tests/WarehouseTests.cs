using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TalveBex.Common;
using TalveBex.Storehouse;
using Xunit;

namespace TalveBex.Tests
{
    public class WarehouseTests
    {
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Execute(string sql)
        {
            var command = SqlHelper.Connection.CreateCommand();
            command.CommandText = sql;
            command.ExecuteNonQuery();
        }

        [Fact]
        public void StockListShowsTheLowerLimitSavedForTheWarehouse()
        {
            TestDatabase.UseFresh();
            ValdaLor.Code.Utils.OpenConnection();
            Execute("INSERT INTO FolderList (FolderID, FolderID1, Title) VALUES (1, 0, 'Main')");
            Execute("INSERT INTO Product (ProductID, ListID, Barcode, Title, Standard, UnitName, Place, Supper, CashPrice, BMAmount, OnWayAmount, ApplyAmount, FolderID2, FolderID3) VALUES (7, 70, '1001', 'Bolt', 'M8', 'pcs', 'A1', '', 5, 0, 0, 0, 0, 0)");
            Execute("INSERT INTO Detail (StorehouseID, ProductID, Amount, BMAmount) VALUES (1, 7, 3, 0)");
            SqlHelper.Connection.Close();
            ValdaLor.Code.Utils.DisplayData = new ValdaLor.Code.DisplayInfo();

            using (var add = new StoreProductAddForm(70, 1001, 1, "Main", "Bolt", "M8", "pcs"))
            {
                add.Show();
                Field<TextBox>(add, "uiBMAmountTextBox").Text = "10";
                Field<Button>(add, "uiOKButton").PerformClick();
                Assert.Equal(DialogResult.OK, add.DialogResult);
            }

            using (var list = new StoreProductListForm())
            {
                list.Show();
                ListView view = Field<ListView>(list, "uiListView");
                ListViewItem row = Assert.Single(view.Items.Cast<ListViewItem>());
                Assert.Equal("Bolt", row.SubItems[2].Text);
                Assert.Equal("10", row.SubItems[10].Text);
                Assert.Equal(70, row.Tag);
            }
        }

        [Fact]
        public void StockSearchMatchesArabicAndPersianLetters()
        {
            TestDatabase.UseFresh();
            ValdaLor.Code.Utils.OpenConnection();
            Execute("INSERT INTO FolderList (FolderID, FolderID1, Title) VALUES (1, 0, 'Main')");
            Execute("INSERT INTO Product (ProductID, ListID, Barcode, Title, Standard, UnitName, Place, Supper, CashPrice, BMAmount, OnWayAmount, ApplyAmount, FolderID2, FolderID3) VALUES (7, 70, '1001', 'چای کیسه', '', '', '', '', 0, 0, 0, 0, 0, 0)");
            Execute("INSERT INTO Product (ProductID, ListID, Barcode, Title, Standard, UnitName, Place, Supper, CashPrice, BMAmount, OnWayAmount, ApplyAmount, FolderID2, FolderID3) VALUES (8, 80, '1002', 'Bolt', '', '', '', '', 0, 0, 0, 0, 0, 0)");
            Execute("INSERT INTO Detail (StorehouseID, ProductID, Amount, BMAmount) VALUES (1, 7, 3, 0)");
            Execute("INSERT INTO Detail (StorehouseID, ProductID, Amount, BMAmount) VALUES (1, 8, 3, 0)");
            SqlHelper.Connection.Close();
            ValdaLor.Code.Utils.DisplayData = new ValdaLor.Code.DisplayInfo();

            using (var list = new StoreProductListForm())
            {
                list.Show();
                // Arabic yeh and kaf, as some keyboards type them.
                Field<ToolStripTextBox>(list, "uiKeyToolStripTextBox").Text = "چاي كيسه";
                ListViewItem row = Assert.Single(Field<ListView>(list, "uiListView").Items.Cast<ListViewItem>());
                Assert.Equal(70, row.Tag);
            }
        }
    }
}
