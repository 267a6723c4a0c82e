/*
 * Checks warehouse stock, the warehouse list, goods-in, goods-out and return documents, transfers,
 * assets, serials and reminders, each through its real forms. Each test seeds rows with Run in a
 * database from LogIn or UseFresh, shows a form, fills its controls through Field, and asserts on
 * ListView rows and Scalar results. List forms open their add forms modally, which would block the
 * test. The Answer timer in StoreJobsTests therefore fills the add form once and answers or closes
 * every other modal window. Private click handlers are run through reflection with a null sender.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TalveBex.Storehouse;
using Xunit;

using System;
using ValdaLor.Classes;
using static TalveBex.Tests.TestForms;
using static TalveBex.Tests.TestDatabase;
namespace TalveBex.Tests
{
    /// <summary>
    /// Tests for the stock list and search forms and for the stock figures of ProductTools, using
    /// rows seeded directly.
    /// </summary>
    public class WarehouseTests
    {
        [Fact]
        public void StockListShowsTheLowerLimitSavedForTheWarehouse()
        {
            TestDatabase.LogIn();
            // One warehouse (folder 1, "Main"), one product (ID 7, list ID 70, barcode 1001) and a
            // stock of 3 of it in warehouse 1.
            Run("INSERT INTO FolderList (FolderID, FolderID1, Title) VALUES (1, 0, 'Main')");
            Run("INSERT INTO Product (ProductID, ListID, Barcode, Title, Standard, UnitName, Place, Supper, CashPrice, BMAmount, OnWayAmount, ApplyAmount, FolderID2, FolderID3) VALUES (7, 70, '1001', 'Bolt', 'M8', 'pcs', 'A1', '', 5, 0, 0, 0, 0, 0)");
            Run("INSERT INTO Detail (StorehouseID, ProductID, Amount, BMAmount) VALUES (1, 7, 3, 0)");

            // The constructor arguments repeat the seeded row: list ID 70, barcode 1001, warehouse
            // 1 "Main", then title, standard and unit.
            using (var add = new StoreProductAddForm(70, 1001, 1, "Main", "Bolt", "M8", "pcs"))
            {
                add.Show();
                // 10 is typed as the lower limit and saved for this warehouse.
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
                // Column 10 of the stock list must show that limit.
                Assert.Equal("10", row.SubItems[10].Text);
                // The row's Tag is the list ID 70, not the product ID 7.
                Assert.Equal(70, row.Tag);
            }
        }

        [Fact]
        public void StockSearchMatchesArabicAndPersianLetters()
        {
            TestDatabase.LogIn();
            Run("INSERT INTO FolderList (FolderID, FolderID1, Title) VALUES (1, 0, 'Main')");
            // Two stocked products, one with a Persian title written with Persian yeh and keheh,
            // and one with a Latin title.
            Run("INSERT INTO Product (ProductID, ListID, Barcode, Title, Standard, UnitName, Place, Supper, CashPrice, BMAmount, OnWayAmount, ApplyAmount, FolderID2, FolderID3) VALUES (7, 70, '1001', 'چای کیسه', '', '', '', '', 0, 0, 0, 0, 0, 0)");
            Run("INSERT INTO Product (ProductID, ListID, Barcode, Title, Standard, UnitName, Place, Supper, CashPrice, BMAmount, OnWayAmount, ApplyAmount, FolderID2, FolderID3) VALUES (8, 80, '1002', 'Bolt', '', '', '', '', 0, 0, 0, 0, 0, 0)");
            Run("INSERT INTO Detail (StorehouseID, ProductID, Amount, BMAmount) VALUES (1, 7, 3, 0)");
            Run("INSERT INTO Detail (StorehouseID, ProductID, Amount, BMAmount) VALUES (1, 8, 3, 0)");

            using (var list = new StoreProductListForm())
            {
                // Setting the search box's Text below is enough to filter; no button is pressed
                // before the rows are read.
                list.Show();
                // Arabic yeh and kaf, as some keyboards type them.
                Field<ToolStripTextBox>(list, "uiKeyToolStripTextBox").Text = "چاي كيسه";
                // Only the tea row is left, though the search text used Arabic yeh and kaf, so the
                // letters are matched across both forms.
                ListViewItem row = Assert.Single(Field<ListView>(list, "uiListView").Items.Cast<ListViewItem>());
                Assert.Equal(70, row.Tag);
            }
        }

        [Fact]
        public void StockIsEntriesLessExitsPerWarehouseAndTransitsMoveIt()
        {
            TestDatabase.UseFresh();
            // Warehouse 1 receives 10 of product 7 and issues 3, and a transit then moves 2 from
            // warehouse 1 to warehouse 2.
            Run("INSERT INTO EnterDoc (ID, OID, DocCode, StoreID, SendStatus) VALUES (1, 1, '1', 1, 0)");
            Run("INSERT INTO Main_Storehouse_StuffUnity (DocID, DocType, ProductID, Amount) VALUES (1, 'EnterDoc', 7, 10)");
            Run("INSERT INTO ExitDoc (ID, OID, DocCode, StoreID, SendStatus) VALUES (1, 1, '1', 1, 0)");
            Run("INSERT INTO Main_Storehouse_StuffUnity (DocID, DocType, ProductID, Amount) VALUES (1, 'ExitDoc', 7, 3)");
            Run("INSERT INTO Transit (FromStoreID, ToStoreID, ProductID, Amount) VALUES (1, 2, 7, 2)");

            // ExceedsStock takes the product, the warehouse and the amount asked for. Warehouse 1
            // holds 10 − 3 − 2 = 5, and asking for 0 leaves 5 and is no shortage.
            Assert.False(TalveBex.Storehouse.ProductTools.ExceedsStock(7, 1, 0));
            Assert.Equal(5, TalveBex.Storehouse.ProductTools.StockLeft);
            // With warehouse 0 the figure is 7, all entries less all exits, so the transit neither
            // adds nor removes from that total.
            Assert.False(TalveBex.Storehouse.ProductTools.ExceedsStock(7, 0, 0));
            Assert.Equal(7, TalveBex.Storehouse.ProductTools.StockLeft);
            // Taking more than warehouse 2 holds is a shortage; the stock left shows below zero.
            Assert.True(TalveBex.Storehouse.ProductTools.ExceedsStock(7, 2, 3));
            // Warehouse 2 holds the 2 moved in, so asking for 3 leaves −1. StockLeft is Stock less
            // the amount asked, and a result below zero makes ExceedsStock true.
            Assert.Equal(-1, TalveBex.Storehouse.ProductTools.StockLeft);
            Assert.Equal(2, TalveBex.Storehouse.ProductTools.Stock);
        }
    }

    /// <summary>
    /// Tests that run each job from its list form, where an add form or a question box opens
    /// modally and the Answer timer works it.
    /// </summary>
    public class StoreJobsTests
    {
        /// <summary>
        /// While it runs, works each modal form that opens: a question box is answered with its
        /// button named answer ("btnYes", "btnNo"), a form of type T goes to fill once, and any
        /// other is closed.
        /// </summary>
        static Timer Answer<T>(Action<T> fill, string answer) where T : Form
        {
            // Ticks every 100 ms on the UI thread, arriving while a modal form's message loop
            // runs.
            Timer timer = new Timer { Interval = 100 };
            // The forms already handed to fill, so a form is filled at most once.
            var filled = new System.Collections.Generic.List<Form>();
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // The list form itself is shown non-modally and is skipped, as is any modal
                    // form no longer visible.
                    if (!f.Modal || !f.Visible)
                        continue;
                    // The answer button is checked first, on any form type. With Answer<Form>(f =>
                    // { }, "btnYes") a question box gets Yes, and any other modal form is filled
                    // with nothing on one tick and closed on the next.
                    if (f.Controls.Find(answer, true).Length > 0)
                        ((Button)f.Controls.Find(answer, true)[0]).PerformClick();
                    else if (f is T && !filled.Contains(f))
                    {
                        // Filled once; a form still open on a later tick refused its input and is closed.
                        filled.Add(f);
                        // fill runs inside the tick, so buttons it presses can open further modal
                        // windows that later ticks handle.
                        fill((T)f);
                    }
                    else
                        f.Close();
                }
            };
            timer.Start();
            return timer;
        }

        static void Invoke(object form, string handler)
        {
            // The handler is a private instance method called with a null sender, so it must not
            // rely on its sender.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void WarehouseIsAddedRenamedAndDeletedInTheWarehouseList()
        {
            TestDatabase.LogIn();

            using (var list = new TalveBex.Framework.StoreListForm())
            {
                list.Show();
                ListView view = Field<ListView>(list, "uiListView");
                // The title is typed into the toolbar box before Add, which takes the new
                // warehouse's name from it.
                Field<ToolStripTextBox>(list, "uiTitleTextBox").Text = "انبار اصلی";
                Field<ToolStripButton>(list, "uiAddButton").PerformClick();
                Assert.Equal("انبار اصلی", Assert.Single(view.Items.Cast<ListViewItem>()).SubItems[1].Text);

                // Edit and Delete act on the selected row, so it is selected again before each.
                view.Items[0].Selected = true;
                Field<ToolStripTextBox>(list, "uiTitleTextBox").Text = "انبار دوم";
                Field<ToolStripButton>(list, "uiEditButton").PerformClick();
                Assert.Equal("انبار دوم", Assert.Single(view.Items.Cast<ListViewItem>()).SubItems[1].Text);

                view.Items[0].Selected = true;
                using (Answer<Form>(f => { }, "btnYes"))
                    Field<ToolStripButton>(list, "uiDeleteButton").PerformClick();
                Assert.Empty(view.Items);
            }
            // Deleting the only warehouse leaves FolderList empty, the table the other tests seed
            // warehouses into.
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM FolderList")));
        }

        [Fact]
        public void GoodsInDocumentSavedFromTheListShowsThereAndIsDeleted()
        {
            TestDatabase.LogIn();
            Run("INSERT INTO FolderList (FolderID, FolderID1, Title) VALUES (1, 0, 'Main')");
            Run("INSERT INTO tblProduct (ID, PRD_Name) VALUES (7, 'Bolt')");

            using (var list = new WarehouseListForm(ValdaLor.Code.DocTypes.Enter))
            {
                list.Show();
                using (Answer<EnterAddForm>(add =>
                {
                    // Index 0 in each combo picks the only seeded warehouse and product.
                    Field<ComboBox>(add, "StoreCombo").SelectedIndex = 0;
                    Field<ComboBox>(add, "ProductCombo").SelectedIndex = 0;
                    Field<TextBox>(add, "ReceiptNumberText").Text = "12";
                    Field<Control>(add, "AmountText").Text = "4";
                    // AddNewButton puts the typed line on the document, and RecordButton then
                    // saves the document with it.
                    Field<Button>(add, "AddNewButton").PerformClick();
                    Field<Button>(add, "RecordButton").PerformClick();
                }, "btnNo"))
                    Field<ToolStripButton>(list, "toolStripButton12").PerformClick();

                ListView view = Field<ListView>(list, "listView1");
                ListViewItem row = Assert.Single(view.Items.Cast<ListViewItem>());
                // Column 2 shows receipt number 12, column 3 the warehouse "Main" and column 6 the
                // text "1".
                Assert.Equal("12", row.SubItems[2].Text);
                Assert.Equal("Main", row.SubItems[3].Text);
                Assert.Equal("1", row.SubItems[6].Text);
                // The saved line carries amount 4 under DocType 'EnterDoc' and document ID 1, for
                // product 7.
                Assert.Equal(4.0, Convert.ToDouble(Scalar("SELECT Amount FROM Main_Storehouse_StuffUnity WHERE DocType = 'EnterDoc' AND DocID = 1 AND ProductID = 7")));

                row.Selected = true;
                using (Answer<Form>(f => { }, "btnYes"))
                    Invoke(list, "toolStripButton14_Click");
                Assert.Empty(view.Items);
            }
            // Deleting the document also removes its lines.
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM Main_Storehouse_StuffUnity")));
        }
            [Fact]
        public void AssetExitSavedFromItsListShowsItsAmountAndIsDeleted()
        {
            TestDatabase.LogIn();
            // One person, the only entry the person combo will offer.
            Run("INSERT INTO Person (ID, Title) VALUES (3, 'Ali')");

            using (var list = new TalveBex.Assets.AssetExitListForm(0))
            {
                list.Show();
                using (Answer<TalveBex.Assets.AssetExitAddForm>(add =>
                {
                    Field<ComboBox>(add, "cmbPerson").SelectedIndex = 0;
                    // A price of 2500 and a count of 2 are saved as an amount of 5000, as Scalar
                    // checks below.
                    Field<Control>(add, "txtPrice").Text = "2500";
                    Field<Control>(add, "txtCount").Text = "2";
                    Field<Button>(add, "btnOK").PerformClick();
                }, "btnNo"))
                    Invoke(list, "tbAdd_Click");

                ListView view = Field<ListView>(list, "lvList");
                ListViewItem row = Assert.Single(view.Items.Cast<ListViewItem>());
                Assert.Equal("Ali", row.SubItems[1].Text);
                Assert.Equal(5000.0, Convert.ToDouble(Scalar("SELECT AS_Amount FROM AS_AssetExit")));

                row.Selected = true;
                using (Answer<Form>(f => { }, "btnYes"))
                    Invoke(list, "tbDelete_Click");
                Assert.Empty(view.Items);
            }
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM AS_AssetExit")));
        }

        [Fact]
        public void AssetAllocationShowsWhatIsLeftAfterItsUnallocations()
        {
            TestDatabase.LogIn();
            // Quantities in whole numbers, as the display settings page saves it (the default 1000 rounds them away).
            ValdaLor.Code.Utils.DisplayData.FormatValue = 0;

            using (var list = new TalveBex.Assets.AssetAllocListForm(0))
            {
                list.Show();
                using (Answer<TalveBex.Assets.AssetAllocAddForm>(add =>
                {
                    Field<Control>(add, "txtQuantity").Text = "10";
                    Field<Button>(add, "btnOK").PerformClick();
                }, "btnNo"))
                    Invoke(list, "tsbAdd_Click");
                // The new allocation of 10 shows in column 11.
                Assert.Equal("10", Assert.Single(Field<ListView>(list, "lvList").Items.Cast<ListViewItem>()).SubItems[11].Text);

                // A release of 3 is recorded against allocation 1, the one just added, behind the
                // form's back. The refresh must pick it up.
                Run("INSERT INTO AssetUnalloc (asun_asal, asun_quantity) VALUES (1, 3)");
                Invoke(list, "tsbRefresh_Click");
                ListViewItem row = Assert.Single(Field<ListView>(list, "lvList").Items.Cast<ListViewItem>());
                // Column 12 shows the 3 released and column 13 what is left, 10 − 3 = 7.
                Assert.Equal("3", row.SubItems[12].Text);
                Assert.Equal("7", row.SubItems[13].Text);
            }
        }
            [Fact]
        public void TransferMovesTheAmountFromOneWarehousesStockToTheOther()
        {
            // The transfer list (TransitListForm) reads its rows through hidden SQL; the add form it opens saves on its own.
            TestDatabase.LogIn();
            // Warehouses 1 "Main" and 2 "Shop", with 5 of product 7 in Main.
            Run("INSERT INTO FolderList (FolderID, FolderID1, Title) VALUES (1, 0, 'Main')");
            Run("INSERT INTO FolderList (FolderID, FolderID1, Title) VALUES (2, 0, 'Shop')");
            Run("INSERT INTO Product (ProductID, ListID, Title) VALUES (7, 70, 'Bolt')");
            Run("INSERT INTO Detail (StorehouseID, ProductID, Amount, BMAmount) VALUES (1, 7, 5, 0)");

            using (var add = new TransitAddForm(0, "Add"))
            {
                add.Show();
                // cmbFrom and cmbTo both at index 0 name the same warehouse, which the form must
                // refuse.
                Field<ComboBox>(add, "cmbFrom").SelectedIndex = 0;
                Field<ComboBox>(add, "cmbTo").SelectedIndex = 0;
                Field<ComboBox>(add, "cmbProduct").SelectedIndex = 0;
                Field<Control>(add, "txtAmount").Text = "2";
                // One warehouse on both sides is refused.
                using (Answer<TransitAddForm>(f => { }, "btnPlainOk"))
                    Field<Button>(add, "btnOK").PerformClick();
                Assert.NotEqual(DialogResult.OK, add.DialogResult);

                // Index 1 picks the second warehouse. No message is expected this time, so the
                // click runs without a timer.
                Field<ComboBox>(add, "cmbTo").SelectedIndex = 1;
                Field<Button>(add, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, add.DialogResult);
            }
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM Transit WHERE FromStoreID = 1 AND ToStoreID = 2 AND Amount = 2")));
            // The 2 moved leave 5 − 2 = 3 in warehouse 1, and warehouse 2 gets a Detail row
            // holding 2.
            Assert.Equal(3.0, Convert.ToDouble(Scalar("SELECT Amount FROM Detail WHERE StorehouseID = 1 AND ProductID = 7")));
            Assert.Equal(2.0, Convert.ToDouble(Scalar("SELECT Amount FROM Detail WHERE StorehouseID = 2 AND ProductID = 7")));
        }

        [Fact]
        public void TransitReportOffersTheRegionsAsSourceAreas()
        {
            TestDatabase.LogIn();
            // A transit reason and a top-level region (ID 5, no parent) are seeded, so a wrong
            // list would show up as an extra entry.
            Run("INSERT INTO Transit_Reason (Transit_Reason_ID, Code, Transit_Reason_Title) VALUES (1, 'R1', 'صادرات')");
            Run("INSERT INTO Transit_Region (ID, Title, Parent_ID) VALUES (5, 'تهران', NULL)");

            using (var report = new TalveBex.Report.TransitReportForm())
            {
                report.Show();
                // Entry 0 is "(all)"; the others carry the ID that the report filters Source_Region_ID by.
                object[] sources = Field<ValdaLor.Controls.EasyCompletionToolStripComboBox>(report, "sourceRegionComboBox").Items.Cast<object>().Skip(1).ToArray();
                // The item type is read only through its public ID field via reflection. The list
                // must hold region 5 alone, not the reason.
                Assert.Equal(new object[] { 5 }, sources.Select(s => s.GetType().GetField("ID").GetValue(s)).ToArray());
            }
        }

        [Fact]
        public void SerialIsSavedOnTheChosenAssetEntryAndDeletedEntriesAreNotOffered()
        {
            TestDatabase.LogIn();
            // Entry E-1 is marked deleted and E-2 is not, both with empty serials.
            Run("INSERT INTO AssetEntry (No, EntryNo, Serial, IsDelete) VALUES (1, 'E-1', '', 1)");
            Run("INSERT INTO AssetEntry (No, EntryNo, Serial, IsDelete) VALUES (2, 'E-2', '', 0)");

            using (var serial = new TalveBex.Assets.AssetSerialForm())
            {
                serial.Show();
                ComboBox entries = Field<ComboBox>(serial, "cmbEntry");
                // Only the live entry E-2 is offered.
                Assert.Equal(new object[] { "E-2" }, entries.Items.Cast<object>().ToArray());
                entries.SelectedIndex = 0;
                Field<TextBox>(serial, "txtSerial").Text = "SN-42";
                Field<Button>(serial, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, serial.DialogResult);
            }
            Assert.Equal("SN-42", Scalar("SELECT Serial FROM AssetEntry WHERE No = 2"));
            // The serial goes only to the chosen entry; the deleted one keeps its empty serial.
            Assert.Equal("", Scalar("SELECT Serial FROM AssetEntry WHERE No = 1"));
        }
            [Fact]
        public void ReminderAddedFromItsListShowsThereIsMarkedDoneAndDeleted()
        {
            TestDatabase.LogIn();

            using (var list = new TalveBex.Tools.ReminderListForm())
            {
                list.Show();
                using (Answer<TalveBex.Tools.Dialog.ReminderAddForm>(add =>
                {
                    // The add form is filled the same way as in ReminderAddFormSavesTheReminder,
                    // but opened from the list.
                    Field<TextBox>(add, "tbxTime").Text = "15";
                    Field<TextBox>(add, "tbxText").Text = "تماس با مشتری";
                    Field<Button>(add, "btnSave").PerformClick();
                }, "btnNo"))
                    Invoke(list, "btnAdd_Click");

                ListView view = Field<ListView>(list, "lstItem");
                ListViewItem row = Assert.Single(view.Items.Cast<ListViewItem>());
                Assert.Equal("تماس با مشتری", row.SubItems[0].Text);
                // A new reminder's row is Silver until it is marked done; after btnCheckDone_Click
                // the reloaded row has another colour.
                Assert.Equal(System.Drawing.Color.Silver, row.BackColor);

                row.Selected = true;
                Invoke(list, "btnCheckDone_Click");
                row = Assert.Single(view.Items.Cast<ListViewItem>());
                Assert.NotEqual(System.Drawing.Color.Silver, row.BackColor);

                row.Selected = true;
                using (Answer<Form>(f => { }, "btnYes"))
                    Invoke(list, "btnDelete_Click");
                Assert.Empty(view.Items);
            }
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM REMINDER")));
        }

        [Fact]
        public void GoodsExitFormOpensFromTheListOfferingTheWarehousesAndRecipients()
        {
            TestDatabase.LogIn();
            Run("INSERT INTO FolderList (FolderID, FolderID1, Title) VALUES (1, 0, 'Main')");
            // One person, the only recipient the exit form is expected to offer.
            Run("INSERT INTO tblPerson (ID, PR_Type, PR_Family, PR_Reserv2) VALUES (5, 2, 'Karimi', 99)");

            using (var list = new WarehouseListForm(ValdaLor.Code.DocTypes.Exit))
            {
                list.Show();
                object[] stores = null, recipients = null;
                using (Answer<ExitAddForm>(add =>
                {
                    // The combos' items are copied inside fill, and the form is closed without
                    // saving. stores and recipients are outer locals so the asserts can read them
                    // after the form has gone.
                    stores = Field<ComboBox>(add, "StoreCombo").Items.Cast<object>().ToArray();
                    recipients = Field<ComboBox>(add, "ExitSubjectCombo").Items.Cast<object>().Select(o => o.ToString()).ToArray();
                    add.Close();
                }, "btnNo"))
                    Field<ToolStripButton>(list, "toolStripButton12").PerformClick();

                Assert.Equal(new object[] { "Main" }, stores);
                Assert.Equal(new object[] { "Karimi" }, recipients);
            }
        }

        [Fact]
        public void GoodsExitBuiltFromASalesInvoiceKeepsTheInvoiceDate()
        {
            TestDatabase.LogIn();
            Run("INSERT INTO FolderList (FolderID, FolderID1, Title) VALUES (1, 0, 'Main')");
            Run("INSERT INTO tblPerson (ID, PR_Type, PR_Family, PR_Reserv2) VALUES (5, 2, 'Karimi', 99)");
            // Transaction 3 belongs to person 5 and is dated 15 January 2020.
            Run("INSERT INTO tblTransaction (ID, SubjectID, FactorDate) VALUES (3, 5, ?)", new DateTime(2020, 1, 15));

            // The second argument, 3, matches the seeded transaction's ID. The exit date must come
            // from that transaction's FactorDate rather than from today.
            using (var add = new ExitAddForm(-1, 3, "QuickMenu"))
            {
                add.Show();
                Assert.Equal(new DateTime(2020, 1, 15), Field<ValdaLor.EasyDateTime>(add, "ExitDate").Value);
            }
        }

        [Fact]
        public void ReturnedGoodsFormOpenedFromItsListOffersThePersonAndTheWarehouse()
        {
            TestDatabase.LogIn();
            Run("INSERT INTO FolderList (FolderID, FolderID1, Title) VALUES (1, 0, 'Main')");
            // One person and one warehouse, the only entries the return form's two combos are
            // expected to offer.
            Run("INSERT INTO Persons (PersonID, PersonName, PersonCode) VALUES (1, 'علی رضایی', '7')");

            string[] parties = null, stores = null;
            using (var list = new WarehouseListForm(ValdaLor.Code.DocTypes.InBack))
            {
                list.Show();
                using (Answer<InBackAddForm>(add =>
                {
                    // Both item lists are read as strings before btnCancel closes the form without
                    // saving.
                    parties = Field<ComboBox>(add, "cboOut").Items.Cast<object>().Select(x => x.ToString()).ToArray();
                    stores = Field<ComboBox>(add, "cboStore").Items.Cast<object>().Select(x => x.ToString()).ToArray();
                    Field<Button>(add, "btnCancel").PerformClick();
                }, "btnNo"))
                    Field<ToolStripButton>(list, "toolStripButton12").PerformClick();
            }
            Assert.Equal(new[] { "علی رضایی" }, parties);
            Assert.Equal(new[] { "Main" }, stores);
        }
    }
}
