/*
 * These UI tests drive the purchase-return form, its payment and row-edit dialogs and the price
 * form by reaching private controls through Field, setting them and clicking them. A click that
 * opens a modal dialog does not return until that dialog closes. OnDialog and CloseDialogs
 * therefore start a WinForms timer before the click, and its Tick runs inside the dialog's message
 * loop to answer or close it. The using block disposes the timer once the click returns.
 * NewPurchaseReturn gives each form test a logged-in database with two persons and an open, shown
 * form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TalveBex.Factor;
using TalveBex.Financial;
using ValdaLor.Classes;
using Xunit;
using static TalveBex.Tests.TestForms;

namespace TalveBex.Tests
{
    public class InvoiceTests
    {
        /// <summary>
        /// Once a modal form of type T opens, runs the action on it (the user's part of the dialog).
        /// </summary>
        static Timer OnDialog<T>(Action<T> action) where T : Form
        {
            // Polls every 200 ms until a modal form of type T is open; a non-modal form of the
            // same type is passed over.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Modal);
                if (dialog != null)
                {
                    // Stopped before the action runs, so that a tick firing while the action
                    // clicks buttons (and perhaps opens message boxes) cannot run the action a
                    // second time.
                    timer.Stop();
                    action(dialog);
                    // A dialog that refused the input is closed, so that the test fails instead of hanging.
                    if (!dialog.IsDisposed && dialog.Visible)
                        dialog.Close();
                }
            };
            timer.Start();
            // Returned so that the caller's using block disposes it; this also stops it when no
            // dialog ever appeared.
            return timer;
        }

        /// <summary>
        /// On every tick, for as long as the timer lives, closes every modal form except keep, such
        /// as the message boxes a click raises.
        /// </summary>
        static Timer CloseDialogs(Form keep)
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // OpenForms is copied with ToList because closing a form removes it from the
                // collection being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f != keep && f.Modal)
                        f.Close();
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// A purchase-return invoice opened as the invoice list opens it, on a fresh database that
        /// holds two active persons (the form lists the persons as its goods: tea, code 11, at 100 less 10 a
        /// unit and 10% tax; sugar, code 12, at 50), for user 1, who may add
        /// its rows.
        /// </summary>
        static BackAddForm NewPurchaseReturn()
        {
            TestDatabase.LogIn();
            // Each string fills the first seven columns (ID, code, name, tel, debtor, creditor,
            // credit). The rest are fixed, with PersonActive 1 so that both rows are listed.
            foreach (string values in new[] { "1, 7, 'چای', '11', 100, 10, 10", "2, 8, 'شکر', '12', 50, 0, 0" })
                TestDatabase.Run("INSERT INTO Person (PersonID, PersonCode, PersonName, PersonTel, PersonBedehkar, PersonBestankar, PersonCredit, PersonFamily, PersonMobile, PersonShahrestan, PersonPhone, PersonGroupID, PersonAddress, PersonEmail, PersonDescription, PersonActive) VALUES (" + values + ", '', '', '', '', 0, '', '', '', 1)");
            // ID 0 with ActNew opens a new invoice; Show raises Load, which fills the combo boxes
            // before the test uses them.
            BackAddForm form = new BackAddForm(0, Messages.ActNew);
            form.Show();
            return form;
        }

        [Fact]
        public void APaymentAddedToAPurchaseReturnIsListedFromTheCashBox()
        {
            using (BackAddForm form = NewPurchaseReturn())
            {
                // Picks the payment type by position; the cash-box text expected in the row's
                // fifth column depends on this choice.
                Field<ComboBox>(form, "paymentTypeComboBox").SelectedIndex = 3;
                // The hook is set before the click because the click blocks until PAddForm is
                // closed.
                using (OnDialog<PAddForm>(pay =>
                {
                    Field<TextBox>(pay, "TxtPayMablagh").Text = "5000";
                    Field<Button>(pay, "BtnOk").PerformClick();
                }))
                {
                    Field<ToolStripButton>(form, "addPaymentButton").PerformClick();
                }
                // Assert.Single also fails if the dialog added no row or more than one row.
                ListViewItem row = Assert.Single(Field<ListView>(form, "paymentListView").Items.Cast<ListViewItem>());
                Assert.Equal("صندوق", row.SubItems[4].Text);
                Assert.Equal("5000", row.SubItems[2].Text);
            }
        }

        [Fact]
        public void APaymentWithoutAnAmountIsRefusedAndCancellingItAddsNothing()
        {
            using (BackAddForm form = NewPurchaseReturn())
            {
                Field<ComboBox>(form, "paymentTypeComboBox").SelectedIndex = 3;
                // Captured inside the dialog right after OK. Still None means OK refused the empty
                // amount and left the dialog open.
                DialogResult afterOk = DialogResult.None;
                using (OnDialog<PAddForm>(pay =>
                {
                    Field<TextBox>(pay, "TxtPayMablagh").Text = "";
                    Field<Button>(pay, "BtnOk").PerformClick();
                    afterOk = pay.DialogResult;
                    // Cancel closes the dialog, so the add click returns and the test can check
                    // that nothing was added.
                    Field<Button>(pay, "BtnCancel").PerformClick();
                }))
                {
                    Field<ToolStripButton>(form, "addPaymentButton").PerformClick();
                }
                Assert.Equal(DialogResult.None, afterOk);
                Assert.Empty(Field<ListView>(form, "paymentListView").Items);
            }
        }

        [Fact]
        public void ReturnLinesOfOneGoodAtOnePriceMergeAndAnEditedLineChangesTheTotal()
        {
            using (BackAddForm form = NewPurchaseReturn())
            {
                ComboBox goods = Field<ComboBox>(form, "productComboBox");
                TextBox quantity = Field<TextBox>(form, "quantityTextBox");
                Button add = Field<Button>(form, "addRowButton");
                ListView rows = Field<ListView>(form, "rowsListView");
                // The invoice discount and shipping boxes start empty (their designer text is hidden);
                // the user fills them in.
                Field<TextBox>(form, "cashAmountTextBox").Text = "0";
                Field<TextBox>(form, "creditAmountTextBox").Text = "0";

                // Each pair is a goods index and a quantity: tea 2, sugar 1, then tea 3 again at
                // the same price.
                foreach (var line in new[] { new[] { 0, 2 }, new[] { 1, 1 }, new[] { 0, 3 } })
                {
                    goods.SelectedIndex = line[0];
                    quantity.Text = line[1].ToString();
                    add.PerformClick();
                }
                // The second tea line at the same price is added to the first: 5 x 100 - 50 + 45.
                Assert.Equal(2, rows.Items.Count);
                ListViewItem row = rows.Items[0];
                Assert.Equal("5", row.SubItems[3].Text);
                Assert.Equal("495", row.SubItems[8].Text);
                // The invoice total adds the one sugar line: 495 + 50 = 545.
                Assert.Equal("545", Field<TextBox>(form, "totalAmountTextBox").Text);

                // The edit button works on the selected row, so the first (tea) row is selected
                // first.
                row.Selected = true;
                using (OnDialog<DetailEditForm>(edit =>
                {
                    Field<TextBox>(edit, "amountTextBox").Text = "4";
                    Field<Button>(edit, "saveButton").PerformClick();
                }))
                {
                    Field<Button>(form, "editRowButton").PerformClick();
                }
                // The edited line takes the good's own discount and tax again: 4 x 100 - 40 + 36.
                Assert.Equal("4", row.SubItems[3].Text);
                Assert.Equal("396", row.SubItems[8].Text);
                // The total falls by the tea line's change: 396 + 50 = 446.
                Assert.Equal("446", Field<TextBox>(form, "totalAmountTextBox").Text);
            }
        }

        [Fact]
        public void APurchaseReturnWithoutLinesIsNotSaved()
        {
            using (BackAddForm form = NewPurchaseReturn())
            {
                // Any message box raised by the check on an invoice with no lines is closed, so
                // the OK click returns, while the invoice form itself is kept.
                using (CloseDialogs(form))
                {
                    Field<Button>(form, "okButton").PerformClick();
                }
                Assert.True(form.Visible);
                Assert.Equal(DialogResult.None, form.DialogResult);
                // COUNT(*) comes back boxed as object; Convert.ToInt64 compares it whatever
                // integer type the provider returns.
                Assert.Equal(0L, Convert.ToInt64(TestDatabase.Scalar("SELECT COUNT(*) FROM Factors")));
            }
        }

        [Fact]
        public void APurchaseReturnOpensWhenNoBankIsDefined()
        {
            TestDatabase.LogIn();
            // With no Bank rows the form's load must still reach its end; the closed-connection
            // check below shows that it did.
            TestDatabase.Run("DELETE FROM Bank");
            using (BackAddForm form = new BackAddForm(0, Messages.ActNew))
            {
                form.Show();
                // The load ran to its end, where it closes the connection.
                Assert.Equal(System.Data.ConnectionState.Closed, TalveBex.Common.SqlHelper.Connection.State);
            }
        }

        [Fact]
        public void ThePurchaseReturnMoveButtonsTurnOffWhenNoLineIsSelected()
        {
            using (BackAddForm form = NewPurchaseReturn())
            {
                // The chained assignment sets both boxes to "0" so the add clicks are not stopped
                // by empty amounts.
                Field<TextBox>(form, "cashAmountTextBox").Text = Field<TextBox>(form, "creditAmountTextBox").Text = "0";
                foreach (int good in new[] { 0, 1 })
                {
                    Field<ComboBox>(form, "productComboBox").SelectedIndex = good;
                    Field<TextBox>(form, "quantityTextBox").Text = "1";
                    Field<Button>(form, "addRowButton").PerformClick();
                }
                ListViewItem first = Field<ListView>(form, "rowsListView").Items[0];
                first.Selected = true;
                // With the first of two rows selected there is a row below it, so moving down is
                // allowed.
                Assert.True(Field<Button>(form, "moveDownButton").Enabled);
                first.Selected = false;
                // Fails if either button is still enabled once no row is selected.
                Assert.False(Field<Button>(form, "moveDownButton").Enabled || Field<Button>(form, "moveLastButton").Enabled);
            }
        }

        [Fact]
        public void ThePricesOfAGoodWithoutSalesShowEveryRowWithoutHistory()
        {
            TestDatabase.LogIn();
            // Good 1 is shown on a database with no sale rows for it.
            using (ShowPriceForm form = new ShowPriceForm(1))
            {
                form.Show();
                ListView prices = Field<ListView>(form, "lvPrices");
                Assert.Equal(6, prices.Items.Count);
                // Row 1's second column holds the no-history text instead of a price.
                Assert.Equal("< بدون سابقه", prices.Items[1].SubItems[1].Text);
            }
        }

        [Fact]
        public void ThePricesOfAGoodWithAnOpenWeightedSaleShowItsPricesAndMargins()
        {
            TestDatabase.LogIn();
            // Nothing in the program writes asInvoicesTable; the row is an open (no number) sale of good 1 by weight.
            TestDatabase.Run("INSERT INTO asInvoicesTable (ID, Stuff_ID, WorkType, NO, Curr1, Curr2, Curr4) VALUES (2, 1, 30, NULL, '100', '150', '90')");
            using (ShowPriceForm form = new ShowPriceForm(1))
            {
                form.Show();
                ListView prices = Field<ListView>(form, "lvPrices");
                Assert.Equal(6, prices.Items.Count);
                // Each margin is Curr2 less the row's price: 150 - 100 = 50 on row 2, and 150 - 90
                // = 60 on row 5.
                Assert.Equal(new[] { "100", "50" }, new[] { prices.Items[2].SubItems[1].Text, prices.Items[2].SubItems[2].Text });
                Assert.Equal(new[] { "90", "60" }, new[] { prices.Items[5].SubItems[1].Text, prices.Items[5].SubItems[2].Text });
            }
        }
    }
}
