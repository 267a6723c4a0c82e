/*
 * Tests the asset, goods, product, message and print forms against a seeded test database. Each
 * test logs in, inserts its rows with Jet SQL through Run (extra arguments fill the ? marks in
 * order), opens a form, and reads its private controls by field name through Field. Assertions
 * cover list row tags, cell text, colours, combo items and status text. Some tests then trigger a
 * private handler through Invoke or a button's PerformClick and read the saved change back with
 * Scalar. A dialog opened by a click is handled inside Answer, whose callback runs against that
 * dialog while it is shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static TalveBex.Tests.TestForms;
using static TalveBex.Tests.TestDatabase;

namespace TalveBex.Tests
{
    /// <summary>
    /// Assets, products, goods requests and the phone book's report (part B2).
    /// </summary>
    public class AssetAndProductListTests
    {
        /// <summary>
        /// Calls a private instance event handler by name, with a null sender and EventArgs.Empty,
        /// for handlers that have no button to click. A misspelt name makes GetMethod return null,
        /// and the call then throws NullReferenceException.
        /// </summary>
        static void Invoke(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void AssetListShowsTheAssetsAndTotalsTheVisibleOnesOnly()
        {
            TestDatabase.LogIn();
            // Asset 1 is visible and asset 2 hidden. The expected total of 3 is asset 1's
            // ReceiptCount alone, not 3 + 5 = 8, which shows the hidden asset is left out.
            Run("INSERT INTO Assets (AssetID, Barcode, CategoryName, AssetName, ReceiptCount, StuffName, StuffTypeName, Price, Price2, Description, Visible) VALUES (1, '100', 'میز', 'A-1', 3, 'میز اداری', 'چوب', 10, 12, '', True)");
            Run("INSERT INTO Assets (AssetID, Barcode, CategoryName, AssetName, ReceiptCount, StuffName, StuffTypeName, Price, Price2, Description, Visible) VALUES (2, '200', 'صندلی', 'A-2', 5, 'صندلی', 'فلز', 4, 5, '', False)");

            using (var list = new TalveBex.Assets.AssetListForm())
            {
                list.Show();
                ListViewItem[] rows = Field<ListView>(list, "listView").Items.Cast<ListViewItem>().ToArray();
                // Row tags hold AssetID, so the hidden asset 2 is expected first, and its row is
                // the silver one.
                Assert.Equal(new object[] { 2, 1 }, rows.Select(r => r.Tag).ToArray());
                // Cell 5 of a row is the StuffName value of the insert.
                Assert.Equal("میز اداری", rows[1].SubItems[5].Text);
                Assert.Equal(Color.Silver, rows[0].BackColor);
                Assert.Equal(ValdaLor.Code.Utils.ToNumberStringList(3, true) + " " + ValdaLor.Controls.CurrencyLabel.Currency, Field<ToolStripStatusLabel>(list, "totalLabel").Text);

                // The inactive button shows a hidden asset again.
                rows[0].Selected = true;
                // Runs on the selected hidden asset. The check after the using block reads Visible
                // back from the table, once the form is disposed.
                Invoke(list, "inactiveButton_Click");
            }
            Assert.Equal(true, Scalar("SELECT Visible FROM Assets WHERE AssetID = 2"));
        }

        static void AddEntry(int no, int kind, bool deleted)
        {
            // Adds one AssetEntry row for asset code K-7 with quantity 2 and price 50. The seven ?
            // marks take, in order: the number, the entry number "E-" + no, the deleted flag, the
            // kind, today twice, and the 1900-01-01 care date.
            Run("INSERT INTO AssetEntry (No, EntryNo, Serial, IsDelete, IsActive, Favorite, Kind, EntryCode, EntryDate, InsertDate, AssetCode, ArticleCode, AssetTitle1, AssetTitle2, Quantity, Price, TaxValue, RevaluationValue, Explanation, PersonelCode, PersonelName, Description, To_TaxValue, AllocationCount, TaxCost, NoTaxCost, CareDate) " +
                    "VALUES (?, ?, '', ?, True, False, ?, '', ?, ?, 'K-7', '', 'رایانه', '', 2, 50, 100, 0, '', '', '', 'عدد', 0, 0, 0, 0, ?)",
                    no, "E-" + no, deleted, kind, DateTime.Today, DateTime.Today, new DateTime(1900, 1, 1));
        }

        [Fact]
        public void AssetEntriesListShowsTheLiveEntriesAndDeactivatesOne()
        {
            TestDatabase.LogIn();
            // Of the three entries, only entry 1 is both not deleted and of kind 0, so it is the
            // single row the list is expected to show.
            AddEntry(1, 0, false);
            AddEntry(2, 0, true);
            AddEntry(3, 1, false);

            using (var list = new TalveBex.Assets.AssetEntryListForm())
            {
                list.Show();
                ListView view = Field<ListView>(list, "lvEntryList");
                ListViewItem row = Assert.Single(view.Items.Cast<ListViewItem>());
                Assert.Equal(1, row.Tag);
                Assert.Equal("E-1", row.SubItems[2].Text);
                Assert.Equal("رایانه", row.SubItems[6].Text);

                row.Selected = true;
                // The handler is expected to grey out the selected row and store IsActive = False
                // for entry 1, which is read back after the form closes.
                Invoke(list, "tsbEntryEdit_Click");
                Assert.Equal(Color.Silver, row.BackColor);
            }
            Assert.Equal(false, Scalar("SELECT IsActive FROM AssetEntry WHERE No = 1"));
        }

        [Fact]
        public void AssetEntriesListSortsByBothSavedLevels()
        {
            TestDatabase.LogIn();
            AddEntry(1, 0, false);
            AddEntry(2, 0, false);
            // FormConfig row 3 holds the list's two saved sort levels. With both set, entries 1
            // and 2 are expected in number order.
            Run("UPDATE FormConfig SET Level1Name = 'شماره بند', Level2Name = 'کد کالا' WHERE ID = 3");

            using (var list = new TalveBex.Assets.AssetEntryListForm())
            {
                list.Show();
                Assert.Equal(new object[] { 1, 2 }, Field<ListView>(list, "lvEntryList").Items.Cast<ListViewItem>().Select(r => r.Tag).ToArray());
            }
        }

        [Fact]
        public void AssetEntriesListShowsOnlyTheEntriesWithOrWithoutAnEntryNumber()
        {
            TestDatabase.LogIn();
            AddEntry(1, 0, false);
            AddEntry(2, 0, false);
            // Entry 2 now has no entry number. This lets combo options 1 and 2 each keep exactly
            // one entry, and the option index matches the expected tag.
            Run("UPDATE AssetEntry SET EntryNo = Null WHERE No = 2");

            using (var list = new TalveBex.Assets.AssetEntryListForm())
            {
                list.Show();
                foreach (int option in new[] { 1, 2 })
                {
                    Field<ToolStripComboBox>(list, "cmbEntryNoColumn").SelectedIndex = option;
                    // Refresh reloads the list so the newly chosen option takes effect before the
                    // single row is checked.
                    Field<ToolStripButton>(list, "btnRefresh").PerformClick();
                    Assert.Equal(option, Assert.Single(Field<ListView>(list, "lvEntryList").Items.Cast<ListViewItem>()).Tag);
                }
            }
        }

        [Fact]
        public void GoodsListShowsAnItemWithoutAPriceWithAnEmptyPrice()
        {
            TestDatabase.LogIn();
            Run("INSERT INTO Departments (DepID, DepName, AssetList) VALUES (1, 'اداری', False)");
            // Entry 10 is a group with no price under category 1. Items 11 and 12 belong to it,
            // and item 12 also has no price.
            Run("INSERT INTO Entry (EntryID, Name, Price, EntryCategory, IsAsset) VALUES (10, 'لوازم', Null, 1, False)");
            Run("INSERT INTO Entry (EntryID, Name, Price, EntryCategory, IsAsset) VALUES (11, 'میز', 1500, 10, False)");
            Run("INSERT INTO Entry (EntryID, Name, Price, EntryCategory, IsAsset) VALUES (12, 'صندلی', Null, 10, False)");

            using (var list = new TalveBex.Framework.ItemListForm(false))
            {
                list.Show();
                TreeView tree = Field<TreeView>(list, "departmentTree1");
                // Three levels down the tree is the node for group 10, whose items fill
                // entryList1. The price of 1500 shows as "1,500", and a Null price shows as empty
                // text.
                tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[0];
                Assert.Equal(new[] { "میز=1,500", "صندلی=" },
                    Field<ListView>(list, "entryList1").Items.Cast<ListViewItem>().Select(r => r.SubItems[0].Text + "=" + r.SubItems[1].Text).ToArray());
            }
        }

        [Fact]
        public void GoodsRequestOffersTheWarehousesOfTheWarehouseList()
        {
            TestDatabase.LogIn();
            // Folder 2 has folder 1 as its parent. Only the top-level folder is expected in the
            // combo, and it is selected.
            Run("INSERT INTO FolderList (FolderID, FolderID1, Title) VALUES (1, 0, 'انبار اصلی')");
            Run("INSERT INTO FolderList (FolderID, FolderID1, Title) VALUES (2, 1, 'قفسه')");

            using (var add = new TalveBex.Storehouse.RequestAddForm(0, 0, ""))
            {
                ComboBox stores = Field<ComboBox>(add, "cb_products");
                Assert.Equal(new object[] { "انبار اصلی" }, stores.Items.Cast<object>().ToArray());
                Assert.Equal(0, stores.SelectedIndex);
            }
        }

        [Fact]
        public void SubGroupFormOffersTheProductGroupsWithTheChosenOneSelected()
        {
            TestDatabase.LogIn();
            // The form looks up the group list's access tag in the table of forms that the start sets.
            AppConstants.Initialize();
            // Group code 2 is added after the built-in default group. Passing 2 to the form is
            // expected to select it at index 1.
            Run("INSERT INTO PGROUP (CODE, [DESC]) VALUES (2, 'رنگ')");

            using (var add = new TalveBex.Products.SubAddForm(0, 2, "رنگ"))
            {
                add.Show();
                ComboBox groups = Field<ComboBox>(add, "cm_group");
                Assert.Equal(new[] { "گروه پیشفرض", "رنگ" }, groups.Items.Cast<object>().Select(g => g.ToString()).ToArray());
                Assert.Equal(1, groups.SelectedIndex);
            }
        }

        [Fact]
        public void SerialFormListsTheCategoriesOfTheChosenMajorOnly()
        {
            TestDatabase.LogIn();
            Run("INSERT INTO tblMajorCategory (category_id, category_name) VALUES (1, 'A')");
            Run("INSERT INTO tblMajorCategory (category_id, category_name) VALUES (2, 'B')");
            // Category 10 belongs to major 1 and category 20 to major 2, both with status 'y' and
            // not cancelled.
            Run("INSERT INTO tblCategory (id, category_id, category_name, major_id, status, cancel) VALUES (1, 10, '', 1, 'y', 0)");
            Run("INSERT INTO tblCategory (id, category_id, category_name, major_id, status, cancel) VALUES (2, 20, '', 2, 'y', 0)");

            using (var form = new TalveBex.Products.CreateSerialForm())
            {
                form.Show();
                ComboBox majors = Field<ComboBox>(form, "cmbMajor");
                ComboBox categories = Field<ComboBox>(form, "cmbCategory");
                // The first entry of each is "all"; with it every category of every major is offered.
                Assert.Equal(3, majors.Items.Count);
                Assert.Single(categories.Items);

                // Index 2 is major B, after the "all" entry and A. The categories then become
                // "all" plus category 20, whose category_id is read as a public field of the item.
                majors.SelectedIndex = 2;
                Assert.Equal(2, categories.Items.Count);
                Assert.Equal(20, categories.Items[1].GetType().GetField("category_id").GetValue(categories.Items[1]));
            }
        }

        [Fact]
        public void MessageReportListsTheMessagesOfTheActiveRooms()
        {
            TestDatabase.LogIn();
            // Room 2 is inactive, so only room 1 is expected in the room combo. The single
            // message, in room 1, is the only report row.
            Run("INSERT INTO Chat_Rooms (RoomID, RoomName, Inactive) VALUES (1, 'فروش', False)");
            Run("INSERT INTO Chat_Rooms (RoomID, RoomName, Inactive) VALUES (2, 'بایگانی', True)");
            Run("INSERT INTO Chat_Messages (MessageID, RoomID, SenderUserID, SenderUserName, ReceiverUserName, Message, MessageTime) VALUES (1, 1, 1, 'Admin', 'علی', 'سلام', ?)", DateTime.Today);

            using (var report = new TalveBex.Report.TellReportForm())
            {
                report.Show();
                Assert.Equal(new object[] { "فروش" }, Field<ValdaLor.Controls.EasyCompletionToolStripComboBox>(report, "cmbRoom").Items.Cast<object>().ToArray());
                string[] row = Assert.Single(Field<List<string[]>>(report, "RD"));
                // The first five cells of the row are message ID, room ID, sender ID, sender name
                // and receiver name, as inserted, followed by the text.
                Assert.Equal(new[] { "1", "1", "Admin", "علی", "سلام" }, row.Take(5).ToArray());
            }
        }

        [Fact]
        public void AssetBarcodesFormOffersTheDeviceTypesAndShowsTheCodeBuiltFromTheTypedHead()
        {
            TestDatabase.LogIn();
            // Another program's types: two device types (kind D) and one of another kind.
            Run("INSERT INTO AT004_Type (TypeID, TypeName, ParentID, Prefix, Suffix, HandleType, OrderID) VALUES (1, 'رایانه', 0, 'IT', '', 'D', 2)");
            Run("INSERT INTO AT004_Type (TypeID, TypeName, ParentID, Prefix, Suffix, HandleType, OrderID) VALUES (2, 'چاپگر', 0, '', '', 'D', 1)");
            Run("INSERT INTO AT004_Type (TypeID, TypeName, ParentID, Prefix, Suffix, HandleType, OrderID) VALUES (3, 'ساختمان', 0, '', '', 'B', 0)");

            string[] types = null;
            string code = null;
            using (var list = new TalveBex.Assets.AssetEntryListForm())
            {
                list.Show();
                // The callback runs while the barcode dialog opened by tsbAddBarcode is shown. It
                // captures the type names and the code built from head 7, then cancels so the
                // click returns.
                using (Answer<TalveBex.Assets.AssetBarcodeForm>(form =>
                {
                    types = Field<ComboBox>(form, "cboParentType").Items.Cast<object>().Select(t => t.ToString()).ToArray();
                    Field<TextBox>(form, "txtPrefix").Text = "7";
                    code = Field<TextBox>(form, "txtBarcodeNow").Text;
                    Field<Button>(form, "btnCancel").PerformClick();
                }))
                    Field<ToolStripButton>(list, "tsbAddBarcode").PerformClick();
            }
            // After the "(no number)" entry, the device types in their order, each titled with its prefix.
            Assert.Equal(new[] { "（不带编号）", "چاپگر", "IT - رایانه" }, types);
            // A numeric code: the head padded to nine digits, the sample number 15 in the form's "AT015" pattern,
            // and the check digit, 0 for a code that is not 12 long.
            Assert.Equal("000000007AT15150", code);
        }

        [Fact]
        public void AssetEntriesPrintButtonOpensTheAssetPrintWithItsReport()
        {
            TestDatabase.LogIn();
            // The Company row uses columns with Persian names, so they are bracketed. The three ?
            // marks of the next insert all take today's date.
            Run("INSERT INTO Company (ID, CompanyName, [نام خانوادگی], [کد ملی], [تلفن]) VALUES (1, 'رضا', 'احمدی', '0012345678', '021555')");
            Run("INSERT INTO f (ID, [کد], [نام], SubCategory1, SubCategory2) VALUES (1, 7, 'نوع الف', 0, 0)");
            Run("INSERT INTO c (ID, FreezingID, FreezingKindID, [تاریخ], [مبلغ], [مقدار], [توضیحات], [شماره]) VALUES (1, 1, 1, ?, ?, ?, 'شرح', 12)", DateTime.Today, DateTime.Today, DateTime.Today);

            using (var list = new TalveBex.Assets.AssetEntryListForm())
            {
                list.Show();
                // The report offers to install its print font where the machine lacks it: that dialog is closed.
                using (Answer<Form>(f => f.Close()))
                    Field<ToolStripButton>(list, "tsbPrint").PerformClick();
                // The print form stays open after the click, so it is found among the open forms
                // and disposed here.
                using (var print = Application.OpenForms.OfType<TalveBex.Report.AssetPrintForm>().Single())
                {
                    Assert.Contains("رضا", Field<ValdaLor.Controls.EasyCompletionToolStripComboBox>(print, "cb_Info").Items.Cast<object>().Select(i => i.ToString()));
                    string[] row = Assert.Single(Field<List<string[]>>(print, "_Values"));
                    // Cells 3 to 7 are expected to hold the type name, an ID, and the company's
                    // name, family name and national code, in that order.
                    Assert.Equal(new[] { "نوع الف", "1", "رضا", "احمدی", "0012345678" }, row.Skip(3).Take(5).ToArray());
                    // Cell 19 carries the description from table c.
                    Assert.Equal("شرح", row[19]);
                }
            }
        }
    }
}
