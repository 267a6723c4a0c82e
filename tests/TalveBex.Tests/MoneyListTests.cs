/*
 * These tests cover the transfer, fee and cheque list forms. Rows are put in place either through
 * an add form or by SQL written the way the form's insert writes it, the list is shown, and Rows
 * reads the ListView back as arrays of text. Clicks that raise modal forms are paired with a
 * timer, CloseMessages or Answer, that closes or answers them so that the click returns. Some
 * tests also check the stored state with Scalar after acting through the list.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TalveBex.Common;
using TalveBex.Evidence;
using TalveBex.Framework;
using Xunit;
using static TalveBex.Tests.TestForms;
using static TalveBex.Tests.TestDatabase;

namespace TalveBex.Tests
{
    /// <summary>
    /// The money and cheque lists: transfers, fees, received and paid cheques.
    /// </summary>
    public class MoneyListTests
    {
        /// <summary>Closes every message box that a list shows while the test clicks its buttons.</summary>
        static Timer CloseMessages()
        {
            // Every 200 ms it closes every modal form, with no exception, for as long as the
            // caller keeps it.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Modal)
                        f.Close();
            };
            timer.Start();
            return timer;
        }

        static string[][] Rows(ListView list)
        {
            // Each item becomes an array of its subitem texts; element 0 is the item's own text,
            // since the first subitem holds it.
            return list.Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
        }

        [Fact]
        public void TransferKeptByTheAddFormShowsInTheTransferList()
        {
            TestDatabase.LogIn();
            // TransferAddForm's subjects come from hidden SQL (GetSubs), so the row is written as its insert writes it.
            Run("INSERT INTO Single_Transfer_Tbl (Col15, mdate, mcode, mtitle, bcode, btitle, mamount, Remarks, ent_by, RefNo) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                1, DateTime.Today, 1, "صندوق", 2, "بانک", 250000.0, "واریز", 1, "");

            using (var list = new TransferListForm())
            {
                list.Show();
                string[] row = Rows(Field<ListView>(list, "ListItems")).Single();
                Assert.Equal(new[] { "1", "صندوق", "بانک" }, row.Take(3).ToArray());
                Assert.Equal("واریز", row[5]);
                // ent_by 1 is shown as the user's name, "Admin", rather than as the number.
                Assert.Equal("Admin", row[6]);
            }
        }

        static void AddFee(bool income, string title, string amount)
        {
            // The bool chooses an income fee (true) or an expense fee (false); the one ID passed
            // is 0.
            using (var add = new FeeAddForm(income, 0))
            {
                add.Show();
                Field<TextBox>(add, "textBox1").Text = title;
                Field<ValdaLor.Controls.NumericTextBox>(add, "numericTextBox1").Text = amount;
                Field<Button>(add, "button1").PerformClick();
                // An OK result means the button accepted the title and amount and closed the form
                // as saved.
                Assert.Equal(DialogResult.OK, add.DialogResult);
            }
        }

        [Fact]
        public void FeeAddedShowsOnlyInItsOwnFeeList()
        {
            TestDatabase.LogIn();
            AddFee(true, "Entry", "1200");
            AddFee(false, "Rent", "300");

            using (var incomes = new FeeListForm(true))
            using (var expenses = new FeeListForm(false))
            {
                incomes.Show();
                expenses.Show();
                // Each list shows only fees of its own kind, so each holds exactly one title.
                Assert.Equal(new[] { "Entry" }, Rows(Field<ListView>(incomes, "lv1")).Select(r => r[0]).ToArray());
                Assert.Equal(new[] { "Rent" }, Rows(Field<ListView>(expenses, "lv1")).Select(r => r[0]).ToArray());
            }
        }

        [Fact]
        public void FeeSwitchedOffStaysListedInGrey()
        {
            TestDatabase.LogIn();
            AddFee(true, "Entry", "1200");

            using (var list = new FeeListForm(true))
            {
                list.Show();
                ListView lv = Field<ListView>(list, "lv1");
                // A fee that is still on is not drawn in silver.
                Assert.NotEqual(System.Drawing.Color.Silver, lv.Items[0].BackColor);
                lv.Items[0].Selected = true;
                // Switching the selected fee off keeps its row in the list and only greys it.
                Field<ToolStripItem>(list, "tsbCancel").PerformClick();
                Assert.Equal(System.Drawing.Color.Silver, lv.Items[0].BackColor);
            }
            // With a single fee stored, the scalar reads its flag, which the switch-off has
            // written as false.
            Assert.False((bool)Scalar("SELECT is_enabled FROM fee"));
        }

        static void AddReceivedCheque()
        {
            // SellCheckAddForm's duplicate check is hidden SQL (SqlHelper.Exists), so the bill is written as its insert writes it.
            Run("INSERT INTO Persons (PersonID, PersonName, PersonMobile) VALUES (?, ?, ?)", 3, "علی", "09120000000");
            // The arguments follow InsertSql's parameter order; the cheque gets ID 1 and number
            // 7788 and refers to person 3, inserted above.
            Run(Formulas.TalveBex.Evidence.SellCheckAddForm.InsertSql, 1, "7788", 3, "علی", 0, "", "", DateTime.Today, 1500000.0, "ملی", "", 0, "رضا", "", DateTime.Today, 0, -1, "", 1);
        }

        [Fact]
        public void ReceivedChequeShowsInTheListInHand()
        {
            TestDatabase.LogIn();
            AddReceivedCheque();

            using (var list = new SellCheckListForm(0, ""))
            {
                list.Show();
                // The list fills when it is activated; the refresh button fills it as well.
                Field<ToolStripItem>(list, "FreshenViewTBtn").PerformClick();
                string[] row = Rows(Field<ListView>(list, "check_ListView")).Single();
                Assert.Equal(new[] { "1", "1", "علی", "ملی", "7788" }, row.Take(5).ToArray());
                Assert.Equal("رضا", row[7]);
                Assert.Equal("عادی", row[12]);
            }
        }

        [Fact]
        public void ReceivedChequePassedIsKeptCashedAndPassedAgainGoesBackInHand()
        {
            TestDatabase.LogIn();
            AddReceivedCheque();

            // Closes the message boxes the pass button raises, so each click returns.
            using (CloseMessages())
            using (var list = new SellCheckListForm(0, ""))
            {
                list.Show();
                // The list fills when it is activated; the refresh button fills it as well.
                Field<ToolStripItem>(list, "FreshenViewTBtn").PerformClick();
                ListView lv = Field<ListView>(list, "check_ListView");
                lv.Items[0].Selected = true;
                Field<ToolStripItem>(list, "passCheckTBtn").PerformClick();
                // The first pass marks the cheque as cashed in storage.
                Assert.Equal("وصول شده", Scalar("SELECT Status FROM SellCheckTable WHERE ID = 1"));

                lv.Items[0].Selected = true;
                Field<ToolStripItem>(list, "passCheckTBtn").PerformClick();
                // Passing the same cheque again puts it back to the in-hand status.
                Assert.Equal("در دست اقدام", Scalar("SELECT Status FROM SellCheckTable WHERE ID = 1"));
            }
        }

        [Fact]
        public void CashedChequeIsNotTurnedIntoAPaidChequeByItsShortcut()
        {
            TestDatabase.LogIn();
            AddReceivedCheque();
            Run("UPDATE SellCheckTable SET Status = 'وصول شده' WHERE ID = 1");

            bool opened = false;
            // Should the shortcut open BuyCheckAddForm, the flag is set and the form is closed at
            // once, so the test fails instead of hanging.
            using (Answer<BuyCheckAddForm>(add => { opened = true; add.Close(); }))
            using (var list = new SellCheckListForm(0, ""))
            {
                list.Show();
                Field<ToolStripItem>(list, "FreshenViewTBtn").PerformClick();
                Field<ListView>(list, "check_ListView").Items[0].Selected = true;
                // For a cashed cheque the conversion button is off.
                Assert.False(Field<ToolStripItem>(list, "convertToBuyCheckTBtn").Enabled);
                // OnKeyDown is protected, so Ctrl+T is sent through reflection the way a key press
                // would send it; the shortcut must also refuse.
                typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(list, new object[] { new KeyEventArgs(Keys.Control | Keys.T) });
            }
            Assert.False(opened);
        }

        [Fact]
        public void PaidChequeListOpensAndLeavesTheConnectionClosed()
        {
            TestDatabase.LogIn();

            using (var list = new BuyCheckListForm(0, ""))
            {
                list.Show();
                // The bank combo box holds exactly one item.
                Assert.Single(Field<ToolStripComboBox>(list, "cmbBanks").Items);
            }
            // Checked after the form is disposed: opening the list leaves the shared connection
            // closed.
            Assert.Equal(System.Data.ConnectionState.Closed, SqlHelper.Connection.State);
        }

        [Fact]
        public void TransferListRefreshedAfterASearchOverTheSearchLimitShowsEveryTransfer()
        {
            TestDatabase.LogIn();
            // A search limit of 1; InitValues reads the settings again so that the new limit
            // applies.
            Run("UPDATE TB_DisplayInfo SET [Value] = '1' WHERE [Name] = 'SearchCount'");
            ValdaLor.Code.Utils.InitValues();
            string sql = "INSERT INTO Single_Transfer_Tbl (Col15, mdate, mcode, mtitle, bcode, btitle, mamount, Remarks, ent_by, RefNo) VALUES (?, ?, 1, 'صندوق', 2, 'بانک', 1000.0, ?, 1, '')";
            Run(sql, 1, DateTime.Today, "واریز");
            Run(sql, 2, DateTime.Today, "برداشت");

            using (var list = new TransferListForm())
            {
                list.Show();
                ListView items = Field<ListView>(list, "ListItems");
                Field<ToolStripTextBox>(list, "TxtSearch").Text = "واریز";
                Field<ToolStripItem>(list, "SearchButton").PerformClick();
                // The search narrows the list to the one matching transfer.
                Assert.Single(items.Items);
                Field<ToolStripItem>(list, "RefreshItem").PerformClick();
                // The refresh shows both transfers again, even though the search had gone over the
                // limit of 1.
                Assert.Equal(2, items.Items.Count);
            }
        }
    }
}
