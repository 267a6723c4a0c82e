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

        [Fact]
        public void StockIsEntriesLessExitsPerWarehouseAndTransitsMoveIt()
        {
            TestDatabase.UseFresh();
            ValdaLor.Code.Utils.OpenConnection();
            Execute("INSERT INTO EnterDoc (ID, OID, DocCode, StoreID, SendStatus) VALUES (1, 1, '1', 1, 0)");
            Execute("INSERT INTO Main_Storehouse_StuffUnity (DocID, DocType, ProductID, Amount) VALUES (1, 'EnterDoc', 7, 10)");
            Execute("INSERT INTO ExitDoc (ID, OID, DocCode, StoreID, SendStatus) VALUES (1, 1, '1', 1, 0)");
            Execute("INSERT INTO Main_Storehouse_StuffUnity (DocID, DocType, ProductID, Amount) VALUES (1, 'ExitDoc', 7, 3)");
            Execute("INSERT INTO Transit (FromStoreID, ToStoreID, ProductID, Amount) VALUES (1, 2, 7, 2)");
            SqlHelper.Connection.Close();

            Assert.False(My5yyyCRu0UwQPsmcGu.Qtw0CPCUlqhcX3HYusf.tYpCv9cOJG(7, 1, 0));
            Assert.Equal(5, My5yyyCRu0UwQPsmcGu.Qtw0CPCUlqhcX3HYusf.UpkC8deVXZ);
            Assert.False(My5yyyCRu0UwQPsmcGu.Qtw0CPCUlqhcX3HYusf.tYpCv9cOJG(7, 0, 0));
            Assert.Equal(7, My5yyyCRu0UwQPsmcGu.Qtw0CPCUlqhcX3HYusf.UpkC8deVXZ);
            // Taking more than warehouse 2 holds is a shortage; the stock left shows below zero.
            Assert.True(My5yyyCRu0UwQPsmcGu.Qtw0CPCUlqhcX3HYusf.tYpCv9cOJG(7, 2, 3));
            Assert.Equal(-1, My5yyyCRu0UwQPsmcGu.Qtw0CPCUlqhcX3HYusf.UpkC8deVXZ);
            Assert.Equal(2, My5yyyCRu0UwQPsmcGu.Qtw0CPCUlqhcX3HYusf.f2qCY91qa6);
        }
    }
}
