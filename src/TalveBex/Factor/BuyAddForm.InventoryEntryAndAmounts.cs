/*
 * Handles the purchase form's item-row moves, its inventory entry records, its amount boxes and
 * its payment list. SaveInventoryEntry and UpdateInventoryEntry act only for the AccountingPlus
 * and AS software kinds and only when AutoStore is 2. They write a header row to BuyFactorInv and
 * one BuyFactorInvData row per listed item whose NationalCode in stuffList is not zero. The
 * TextChanged handlers recompute amount boxes from one another, each reading values the others
 * write. Payments live in the finances list, keyed by a FinanceTag counter, and the payments list
 * view is redrawn from that list through ShowFinanceList.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Threading;
using System.Windows.Forms;
using TalveBex.Financial;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Factor
{
    public partial class BuyAddForm : LocalForm
    {
        /// <summary>
        /// All three move handlers pass the items list view to the shared Utils helper and differ
        /// only in the direction value they give it.
        /// </summary>
        private void MoveDownButton_Click(object sender, EventArgs e)
        {
            ValdaLor.Code.Utils.MoveListViewItems(this.itemsListView, ValdaLor.Code.Utils.MoveDirection.Down);
        }

        private void MoveFirstButton_Click(object sender, EventArgs e)
        {
            Utils.MoveListViewItems(this.itemsListView, Utils.MoveDirection.UpEnd);
        }

        private void MoveLastButton_Click(object sender, EventArgs e)
        {
            Utils.MoveListViewItems(this.itemsListView, Utils.MoveDirection.DownEnd);
        }

        /// <summary>
        /// Writes a header row whose ID is one more than the current maximum. It then writes a data
        /// row for each item with a non-zero NationalCode, and each data row's Code holds the
        /// header ID. It returns without writing anything when no listed item has a NationalCode
        /// above zero.
        /// </summary>
        private void SaveInventoryEntry()
        {
            if (TalveBex.AppConstants.Software == Constants.Softwares.AccountingPlus || TalveBex.AppConstants.Software == Constants.Softwares.AS)
            {
                if (Utils.DisplayData.AutoStore == 2)
                {
                    // Each row's Tag holds the item ID as text. The ID is parsed and looked up in
                    // stuffList. The flag stays true unless at least one item has a positive
                    // NationalCode.
                    bool noStock = true;

                    for (int i = 0; i < this.itemsListView.Items.Count; i++)
                    {
                        int id = int.Parse(this.itemsListView.Items[i].Tag.ToString());
                        // The check here is greater than zero, but the insert loop below checks
                        // for not zero. With codes -1 and 5, the header is written and both rows
                        // are inserted. With only -1, the method returns early.
                        if (this.stuffList.Find(p => p.ID == id).NationalCode > 0)
                        {
                            noStock = false;
                            break;
                        }
                    }

                    if (noStock)
                        return;

                    string query = "SELECT InventoryID FROM BuyFactorInv WHERE FiscalYearID = " + this.factorId.ToString();
                    TalveBex.Common.SqlHelper.ExecuteNonQuery(query);

                    // These two values are read once, before the loop, and the same pair goes into
                    // every data row inserted below. The casts throw if the returned value is not
                    // an int or a string.
                    query = "SELECT InventoryID FROM BuyFactorInv WHERE FiscalYearID = ";
                    int amountEntry = (int)TalveBex.Common.SqlHelper.ExecuteScalar(query);
                    query = "SELECT Credit FROM BuyFactorInv WHERE FiscalYearID = ";
                    string totalPriceEntry = (string)TalveBex.Common.SqlHelper.ExecuteScalar(query);

                    query = "SELECT Max(ID) FROM BuyFactorInv WHERE FiscalYearID = ";
                    // The default of 1 stays when the cast fails, for example on a DBNull maximum
                    // from an empty table, because the empty catch swallows the error. A maximum
                    // of 7 gives 8.
                    int newId = 1;
                    try
                    {
                        newId = (int)TalveBex.Common.SqlHelper.ExecuteScalar(query) + 1;
                    }
                    catch { }

                    // The header's UniqueID comes from the shared numbering helper using the Entry
                    // pattern.
                    string uniqueId = TalveBex.Common.SqlHelper.GetNewFactorNumber(
                                "shamfa", "", "asdate", "",
                                Constants.FactorPatterns.Entry);

                    // OleDb binds parameters by position, not by name, so the AddWithValue calls
                    // must stay in the same order as the placeholders.
                    query = "INSERT INTO BuyFactorInv (ID, UniqueID, DebtorAccountID, CreditorAccountID, [Date], FiscalYearID, UserID)" +
                                 "VALUES (@ID, @UniqueID, @DebtorAccountID, @CreditorAccountID, @Date, @FiscalYearID, @UserID)";
                    OleDbCommand command = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);
                    command.Parameters.AddWithValue("@ID", newId);
                    command.Parameters.AddWithValue("@UniqueID", uniqueId);
                    // The seller is picked by the print-template combo's selected index. An index
                    // of -1, when nothing is selected, throws here. The seller's ID goes to the
                    // debtor column and its Name to the creditor column.
                    command.Parameters.AddWithValue("@DebtorAccountID", this.sellers[this.printTemplateComboBox.SelectedIndex].ID);
                    command.Parameters.AddWithValue("@CreditorAccountID", this.sellers[this.printTemplateComboBox.SelectedIndex].Name);
                    command.Parameters.AddWithValue("@Date", this.dateTimePicker.Value);
                    // The form's factorId is stored as FiscalYearID, and the header queries filter
                    // on that same column.
                    command.Parameters.AddWithValue("@FiscalYearID", this.factorId);
                    command.Parameters.AddWithValue("@UserID", User.CurrentUser.ID);
                    command.ExecuteNonQuery();

                    query = "SELECT Max(ID) FROM BuyFactorInvData WHERE FiscalYearID = ";

                    // Data IDs continue from the current maximum, or from 0 when the read fails.
                    // Each row increments before inserting, so with a maximum of 12 and three
                    // stocked items the rows get 13, 14 and 15.
                    int dataId = 0;
                    try
                    {
                        dataId = (int)TalveBex.Common.SqlHelper.ExecuteScalar(query);
                    }
                    catch { }

                    for (int i = 0; i < this.itemsListView.Items.Count; i++)
                    {
                        int id = int.Parse(this.itemsListView.Items[i].Tag.ToString());
                        if (this.stuffList.Find(p => p.ID == id).NationalCode != 0)
                        {
                            dataId++;

                            query = "INSERT Into BuyFactorInvData (ID, Code, InventoryID, InventoryName, PriceEntry," +
                                "AmountEntry, TotalPriceEntry, TotalPrice, Credit, SubCredit ) Values (@ID, @Code, @InventoryID, @InventoryName, @PriceEntry," +
                                "@AmountEntry, @TotalPriceEntry, @TotalPrice, @Credit, @SubCredit)";
                            OleDbCommand command2 = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);

                            command2.Parameters.AddWithValue("@ID", dataId);
                            // Code links this data row to the header inserted above through newId.
                            command2.Parameters.AddWithValue("@Code", newId);
                            command2.Parameters.AddWithValue("@InventoryID", this.itemsListView.Items[i].Tag);
                            command2.Parameters.AddWithValue("@InventoryName", this.itemsListView.Items[i].SubItems[1].Text);
                            // Column 1 holds the name, column 3 the entry price and column 9 the
                            // total. A non-numeric price makes double.Parse throw, which stops the
                            // loop, and rows already inserted remain because no transaction wraps
                            // them.
                            command2.Parameters.AddWithValue("@PriceEntry", double.Parse(this.itemsListView.Items[i].SubItems[3].Text));
                            command2.Parameters.AddWithValue("@AmountEntry", amountEntry);
                            command2.Parameters.AddWithValue("@TotalPriceEntry", totalPriceEntry);
                            command2.Parameters.AddWithValue("@TotalPrice", this.itemsListView.Items[i].SubItems[9].Text);

                            command2.ExecuteNonQuery();

                            // Blocks the UI thread for 10 ms after each insert, so n stocked items
                            // add about n × 10 ms.
                            Thread.Sleep(10);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds the latest header for factorId. When none is found, it inserts a new one the same
        /// way SaveInventoryEntry does. Otherwise it updates the seller, date, Credit and user on
        /// the existing header. In both cases it then inserts data rows linked to that header's ID.
        /// </summary>
        private void UpdateInventoryEntry()
        {
            if (TalveBex.AppConstants.Software == Constants.Softwares.AccountingPlus || TalveBex.AppConstants.Software == Constants.Softwares.AS)
            {
                if (Utils.DisplayData.AutoStore == 2)
                {
                    bool noStock = true;

                    for (int i = 0; i < this.itemsListView.Items.Count; i++)
                    {
                        int id = int.Parse(this.itemsListView.Items[i].Tag.ToString());
                        if (this.stuffList.Find(p => p.ID == id).NationalCode > 0)
                        {
                            noStock = false;
                            break;
                        }
                    }

                    // entryId stays 0 when no header exists or the cast fails, and 0 selects the
                    // insert branch below.
                    int entryId = 0;
                    string query = "SELECT Max(ID) FROM BuyFactorInv WHERE FiscalYearID = " + this.factorId.ToString();
                    try
                    {
                        entryId = (int)TalveBex.Common.SqlHelper.ExecuteScalar(query);
                    }
                    catch { }

                    TalveBex.Common.SqlHelper.ExecuteNonQuery("C:/valdalor/easyao2/" + entryId);

                    // With no item having a positive NationalCode, the method returns here, after
                    // the two calls above, without touching the header or inserting data rows.
                    if (noStock)
                    {
                        TalveBex.Common.SqlHelper.ExecuteNonQuery("C:/valdalor/easyao2/" + entryId);
                        return;
                    }

                    query = "SELECT PriceEntry FROM Inventory WHERE ID = ";
                    int amountEntry = (int)TalveBex.Common.SqlHelper.ExecuteScalar(query);
                    query = "SELECT PriceSales FROM Inventory WHERE ID = ";
                    string totalPriceEntry = (string)TalveBex.Common.SqlHelper.ExecuteScalar(query);

                    // The insert branch mirrors SaveInventoryEntry's header insert.
                    if (entryId == 0)
                    {
                        query = "SELECT Max(ID) FROM BuyFactorInv WHERE FiscalYearID = ";
                        int newId = 1;
                        try
                        {
                            newId = (int)TalveBex.Common.SqlHelper.ExecuteScalar(query) + 1;
                        }
                        catch { }

                        string uniqueId = TalveBex.Common.SqlHelper.GetNewFactorNumber(
                                    "shamfa", "", "asdate", "",
                                    Constants.FactorPatterns.Entry);

                        query = "INSERT INTO BuyFactorInv (ID, UniqueID, DebtorAccountID, CreditorAccountID, [Date], FiscalYearID, UserID)" +
                            "VALUES (@ID, @UniqueID, @DebtorAccountID, @CreditorAccountID, @Date, @FiscalYearID, @UserID)";
                        OleDbCommand command = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);
                        command.Parameters.AddWithValue("@ID", newId);
                        command.Parameters.AddWithValue("@UniqueID", uniqueId);
                        command.Parameters.AddWithValue("@DebtorAccountID", this.sellers[this.printTemplateComboBox.SelectedIndex].ID);
                        command.Parameters.AddWithValue("@CreditorAccountID", this.sellers[this.printTemplateComboBox.SelectedIndex].Name);
                        command.Parameters.AddWithValue("@Date", this.dateTimePicker.Value);
                        command.Parameters.AddWithValue("@FiscalYearID", this.factorId);
                        command.Parameters.AddWithValue("@UserID", User.CurrentUser.ID);
                        command.ExecuteNonQuery();
                        // Carrying the new ID forward makes each data row below link to the newly
                        // created header.
                        entryId = newId;
                    }
                    else
                    {
                        // @ID is added last because it is the last placeholder in the statement,
                        // and OleDb matches parameters by position.
                        query = "UPDATE BuyFactorInv SET DebtorAccountID = @DebtorAccountID, CreditorAccountID = @CreditorAccountID, " +
                            "[Date] = @Date, Credit = @Credit, UserID = @UserID WHERE ID = @ID";
                        OleDbCommand command = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);
                        command.Parameters.AddWithValue("@DebtorAccountID", this.sellers[this.printTemplateComboBox.SelectedIndex].ID);
                        command.Parameters.AddWithValue("@CreditorAccountID", this.sellers[this.printTemplateComboBox.SelectedIndex].Name);
                        command.Parameters.AddWithValue("@Date", this.dateTimePicker.Value);
                        // The Credit column receives the free text from the notes box.
                        command.Parameters.AddWithValue("@Credit", this.notesTextBox.Text);
                        command.Parameters.AddWithValue("@UserID", User.CurrentUser.ID);
                        command.Parameters.AddWithValue("@ID", entryId);
                        command.ExecuteNonQuery();
                    }

                    query = "SELECT Max(ID) FROM BuyFactorInvData WHERE FiscalYearID = ";
                    // Uses the same numbering as SaveInventoryEntry: start from the current
                    // maximum, or 0, and increment before each insert.
                    int dataId = 0;
                    try
                    {
                        dataId = (int)TalveBex.Common.SqlHelper.ExecuteScalar(query);
                    }
                    catch { }

                    for (int i = 0; i < this.itemsListView.Items.Count; i++)
                    {
                        int id = int.Parse(this.itemsListView.Items[i].Tag.ToString());
                        if (this.stuffList.Find(p => p.ID == id).NationalCode != 0)
                        {
                            dataId++;

                            query = "INSERT Into BuyFactorInvData (ID, Code, InventoryID, InventoryName, PriceEntry," +
                                "AmountEntry, TotalPriceEntry, TotalPrice, Credit)" +
                                "VALUES (@ID, @Code, @InventoryID, @InventoryName, @PriceEntry," +
                                "@AmountEntry, @TotalPriceEntry, @TotalPrice, @Credit)";
                            OleDbCommand command2 = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);

                            command2.Parameters.AddWithValue("@ID", dataId);
                            command2.Parameters.AddWithValue("@Code", entryId);
                            command2.Parameters.AddWithValue("@InventoryID", this.itemsListView.Items[i].Tag);
                            command2.Parameters.AddWithValue("@InventoryName", this.itemsListView.Items[i].SubItems[1].Text);
                            command2.Parameters.AddWithValue("@PriceEntry", double.Parse(this.itemsListView.Items[i].SubItems[3].Text));
                            command2.Parameters.AddWithValue("@AmountEntry", amountEntry);
                            command2.Parameters.AddWithValue("@TotalPriceEntry", totalPriceEntry);
                            // This method takes the total from column 8 of the row.
                            command2.Parameters.AddWithValue("@TotalPrice", this.itemsListView.Items[i].SubItems[8].Text);

                            command2.ExecuteNonQuery();
                            Thread.Sleep(10);
                        }
                    }
                }
            }
        }

        private void BuyAddForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only while factorId is 0 and the list has rows. Answering No
            // cancels the close.
            if (this.factorId == 0 && this.itemsListView.Items.Count > 0)
                if (MessageBoxFa.Show(
                    "خروج از صفحه",
                    "اطلاعاتی در واحد مربوطه ثبت نشده, " + Environment.NewLine + " در صورت خروج از صفحه اطلاعات از دست خواهند رفت, " + Environment.NewLine + " آیا اطمینان به خروج از برنامه دارید؟",
                    MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
                    e.Cancel = true;
        }

        /// <summary>
        /// Runs three independent steps, each guarded by TryParse checks and an empty catch, so a
        /// failed step leaves its target box unchanged. In step 1, 4 in the discount amount box and
        /// 2500 in the discount percent box set cash payment to 10000.
        /// </summary>
        private void AmountTextBox_TextChanged(object sender, EventArgs e)
        {
            // TryParse serves only as a numeric test here, and the parsed value is discarded each
            // time.
            double value = 0;
            if (
                double.TryParse(this.discountAmountTextBox.Text, out value) &&
                double.TryParse(this.discountPercentTextBox.Text, out value)
                )
            {
                try { this.cashPaymentTextBox.Text = (double.Parse(this.discountAmountTextBox.Text) * double.Parse(this.discountPercentTextBox.Text)).ToString(); }
                catch { }
            }

            if (double.TryParse(this.discountAmountTextBox.Text, out value))
            {
                try
                {
                    this.currencyFromTextBox.Text = "0";
                    // Resets the currency-from box to 0. It takes the Number of the stuffList
                    // entry at the supplier combo's index, so 4 × 500 gives 2000. An index out of
                    // range is swallowed by the catch.
                    this.exchangeFromTextBox.Text = (double.Parse(this.discountAmountTextBox.Text) * this.stuffList[this.supplierComboBox.SelectedIndex].Number).ToString();
                }
                catch { }
            }

            // The discount percent box is not checked here. If it is not numeric, double.Parse
            // throws inside the try and the exchange-to box keeps its old text.
            if (double.TryParse(this.discountAmountTextBox.Text, out value) &&
                double.TryParse(this.currencyToTextBox.Text, out value) &&
                double.TryParse(this.exchangeFromTextBox.Text, out value)
                )
            {
                try
                {
                    double taxPercent = double.Parse(this.currencyToTextBox.Text);
                    // With the numbers above, 4 × 2500 − 2000 = 8000. A currency-to value of 9
                    // then gives 8000 × 9 / 100 = 720.
                    double netTotal = (double.Parse(this.discountAmountTextBox.Text) * double.Parse(this.discountPercentTextBox.Text)) - (double.Parse(this.exchangeFromTextBox.Text));
                    this.exchangeToTextBox.Text = ((netTotal * taxPercent) / 100).ToString();
                }
                catch { }
            }
        }

        /// <summary>
        /// Recomputes only the cash payment product. If either box is not numeric, the box keeps
        /// its previous value.
        /// </summary>
        private void PriceTextBox_TextChanged(object sender, EventArgs e)
        {
            double value = 0;
            try
            {
                if (
                    double.TryParse(this.discountAmountTextBox.Text, out value) &&
                    double.TryParse(this.discountPercentTextBox.Text, out value)
                    )
                {
                    this.cashPaymentTextBox.Text = (double.Parse(this.discountAmountTextBox.Text) * double.Parse(this.discountPercentTextBox.Text)).ToString();
                }
            }
            catch { }
        }

        /// <summary>
        /// Total is cash − exchange-from + exchange-to, for example 10000 − 2000 + 720 = 8720. The
        /// total updates only when all three boxes parse.
        /// </summary>
        private void TotalsTextBox_TextChanged(object sender, EventArgs e)
        {
            double value = 0;
            if (
                double.TryParse(this.cashPaymentTextBox.Text, out value) &&
                double.TryParse(this.exchangeFromTextBox.Text, out value) &&
                double.TryParse(this.exchangeToTextBox.Text, out value))
                try
                {
                    this.totalAmountTextBox.Text = (double.Parse(this.cashPaymentTextBox.Text) - double.Parse(this.exchangeFromTextBox.Text) + double.Parse(this.exchangeToTextBox.Text)).ToString();
                }
                catch { }
        }

        /// <summary>
        /// Uses the currency-from box as a percentage of the amount × percent product, with values
        /// above 100 capped at 100 and no lower bound. So 20 on 10000 gives 2000, and 150 gives
        /// 10000.
        /// </summary>
        private void DiscountPercentTextBox_TextChanged(object sender, EventArgs e)
        {
            double percent = 0; double netTotal = 0;
            try
            {
                percent = double.Parse(this.currencyFromTextBox.Text);
                if (percent > 100) percent = 100;
                netTotal = double.Parse(this.discountAmountTextBox.Text) * double.Parse(this.discountPercentTextBox.Text);
            }
            catch { }

            // Unlike the guarded handlers, this one always writes a value. A parse failure leaves
            // the unparsed parts at 0, so the box shows 0.
            this.exchangeFromTextBox.Text = ((netTotal * percent) / 100).ToString();
        }

        private void PaymentsAutoSize_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(this.assetsListView);
        }

        private void PaymentsListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The delete button is enabled only while at least one payment row is selected.
            if (this.assetsListView.SelectedItems.Count > 0)
                this.deleteAssetButton.Enabled = true;
            else
                this.deleteAssetButton.Enabled = false;
        }

        private void AddPaymentButton_Click(object sender, EventArgs e)
        {
            // The payment dialog opens with the BuyFactor document type.
            PAddForm payForm = new PAddForm(ValdaLor.Code.DocTypes.BuyFactor);

            if (payForm.ShowDialog() == DialogResult.OK)
            {
                // The pre-increment gives each added payment a new tag value.
                // DeletePaymentButton_Click later matches rows against that tag.
                payForm.pay.FinanceTag = ++this.financeTag;
                this.finances.Add(payForm.pay);
                this.ShowFinanceList();

                // Columns are auto-sized unless the AutoSizeList display setting is 2, which is
                // the same rule used after deletion.
                if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
                {
                    ControlTools.ListAutoSizeColumns(this.assetsListView);
                }
            }
        }

        private void DeletePaymentButton_Click(object sender, EventArgs e)
        {
            if (MBFDialogResult.Yes == MessageBoxFa.Show("حذف فاکتور", "آیا از حذف رکوردهای انتخابی اطمینان دارید؟",
                MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information))
            {
                for (int i = 0; i < this.assetsListView.SelectedItems.Count; i++)
                {
                    // The row's Tag is unboxed as an int, which throws if it holds another type.
                    // The first finance with that tag is then removed from the list.
                    int tag = (int)this.assetsListView.SelectedItems[i].Tag;
                    this.finances.Remove(this.finances.Find(p => p.FinanceTag == tag));
                }

                // The list is rebuilt from finances only after all removals, so the selected
                // items stay valid during the loop.
                this.ShowFinanceList();

                if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
                {
                    ControlTools.ListAutoSizeColumns(this.assetsListView);
                }
            }
        }

        /// <summary>
        /// Sets the exchange-to box to the tax percentage of the amount × percent product minus the
        /// exchange-from value. If any parse fails, the unparsed parts stay 0. For example, a blank
        /// currency-to box writes 0.
        /// </summary>
        private void TaxPercentTextBox_TextChanged(object sender, EventArgs e)
        {
            double percent = 0; double netTotal = 0;
            try
            {
                percent = double.Parse(this.currencyToTextBox.Text);
                netTotal = (double.Parse(this.discountAmountTextBox.Text) * double.Parse(this.discountPercentTextBox.Text)) - (double.Parse(this.exchangeFromTextBox.Text));
            }
            catch { }

            this.exchangeToTextBox.Text = ((netTotal * percent) / 100).ToString();
        }
    }
}
