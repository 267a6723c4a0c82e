/*
 * Event handlers for a fast sale entry form. They recompute the line-entry fields (quantity,
 * price, discount, a percentage amount and totals) as their text changes, sort and reorder the
 * LsvCommodities item list, and keep the receipts in CurrencyInfoCollection in step with
 * LsvDisCommodities. They also open related dialogs and send iCost through a copy of the first POS
 * entry. Product data is read from p2KjaL6nyVG using the same index as cmbName or by matching a
 * list row's Tag to an entry's Code. CreateStoreExitDocument writes one header row and then one
 * row per list line whose product has a nonzero store id.
 */
namespace TalveBex.Factor
{
    using TalveBex.Financial;
    using TalveBex.Products;
    using ValdaLor.Classes;
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using ValdaLor.Forms;
    using System;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public partial class SellAddFastForm : LocalForm
    {
        /// <summary>
        /// After the product dialog returns OK, reloads the product's row from the database into
        /// both the cached p2KjaL6nyVG entry and the entry fields, so later calculations use the
        /// edited values.
        /// </summary>
        private void EditProduct_Click(object sender, EventArgs e)
        {
            // A negative index means no product is selected, so only a message is shown.
            if (this.cmbName.SelectedIndex < 0)
            {
                MessageBoxFa.Show(R.E218, R.E25a, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            else
            {
                int productId = this.p2KjaL6nyVG[this.cmbName.SelectedIndex].Code;
                int storeId = this.p2KjaL6nyVG[this.cmbName.SelectedIndex].ngdvMiO8fF9;
                // An entry with store id 0 is not opened for editing.
                if (storeId == 0)
                {
                    MessageBoxFa.Show(R.E218, R.E259, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                }
                else
                {
                    string productCode = this.p2KjaL6nyVG[this.cmbName.SelectedIndex].klEvMST0m8d;
                    string productName = this.p2KjaL6nyVG[this.cmbName.SelectedIndex].CvPvMpN4ETP;
                    if (new TalveBex.Products.ProductAddForm(productId, storeId, productCode, productName, true, R.E21b).ShowDialog() == DialogResult.OK)
                    {
                        Utils.OpenConnection();
                        // The command text is R.E54f with the product id appended, so only that
                        // product's row is selected.
                        OleDbCommand command = new OleDbCommand(R.E54f + productId.ToString(), TalveBex.Common.SqlHelper.Connection);
                        OleDbDataReader reader = command.ExecuteReader();
                        // Only the first row returned is read.
                        reader.Read();
                        // The entry is read, changed and written back at the same index, so the
                        // change stays in the list even if ComboItem is a value type and the local
                        // is a copy.
                        ComboItem product = this.p2KjaL6nyVG[this.cmbName.SelectedIndex];
                        product.EoOvMXAnVWP = double.Parse(reader[R.E568].ToString());
                        product.gRCvMkZ25Nb = double.Parse(reader[R.E992].ToString());
                        product.rCsvMydPHpr = double.Parse(reader[R.E568].ToString());
                        this.p2KjaL6nyVG[this.cmbName.SelectedIndex] = product;
                        this.txtPrice.Text = reader[R.E570].ToString();
                        // The discount is the per-unit value times the quantity; for example, 2.5
                        // per unit and a quantity of 4 gives 10.
                        this.txtDiscount.Text = (product.gRCvMkZ25Nb * double.Parse(this.txtAmount.Text)).ToString();
                        this.TuIjvAfiHJg.Text = reader[R.E571].ToString();
                        // The reader is closed before the shared connection is closed.
                        reader.Close();
                        TalveBex.Common.SqlHelper.Connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Maps the payment type index to the controls it needs: index 1 enables three controls, 2
        /// enables two, 3 enables cDjjjJlohrb, and any other index leaves all four disabled.
        /// </summary>
        private void PaymentType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Everything is reset first so that switching types never leaves a control from the
            // previous choice enabled.
            this.pAyjvgx5XR1.Enabled = this.cbFundsThV.Enabled = this.j5CjvI2mQTn.Enabled = this.cDjjjJlohrb.Enabled = false;
            if (this.cmCost.SelectedIndex == 1)
            {
                this.cbFundsThV.Enabled = this.j5CjvI2mQTn.Enabled = this.pAyjvgx5XR1.Enabled = true;
            }
            else if (this.cmCost.SelectedIndex == 2)
            {
                this.j5CjvI2mQTn.Enabled = this.pAyjvgx5XR1.Enabled = true;
            }
            else if (this.cmCost.SelectedIndex == 3)
            {
                this.cDjjjJlohrb.Enabled = true;
            }
        }

        private void ItemsList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Column 0 holds the row number, so a click on it does not sort.
            if (e.Column != 0)
            {
                // The comparer is created once, and later clicks reuse it through UpdateComparer
                // with the clicked column.
                if (this.LsvCommodities.ListViewItemSorter == null)
                {
                    this.LsvCommodities.ListViewItemSorter = new ValdaLor.Code.ListViewItemComparer(e.Column);
                }
                else
                {
                    ((ValdaLor.Code.ListViewItemComparer)this.LsvCommodities.ListViewItemSorter).UpdateComparer(e.Column);
                }
                this.LsvCommodities.Sort();
                // After sorting, column 0 is renumbered from 1 so the numbers follow the new
                // order; for example, three rows become 1, 2, 3.
                for (int i = 0; i < this.LsvCommodities.Items.Count; i++)
                {
                    this.LsvCommodities.Items[i].SubItems[0].Text = (i + 1).ToString();
                }
            }
        }

        private void MoveUp_Click(object sender, EventArgs e)
        {
            // Each move handler passes the list and a direction to Utils.MoveListViewItems: Up and
            // Down move by one place, UpEnd and DownEnd move to the ends.
            ValdaLor.Code.Utils.MoveListViewItems(this.LsvCommodities, ValdaLor.Code.Utils.MoveDirection.Up);
        }

        private void MoveDown_Click(object sender, EventArgs e)
        {
            ValdaLor.Code.Utils.MoveListViewItems(this.LsvCommodities, ValdaLor.Code.Utils.MoveDirection.Down);
        }

        private void MoveTop_Click(object sender, EventArgs e)
        {
            ValdaLor.Code.Utils.MoveListViewItems(this.LsvCommodities, ValdaLor.Code.Utils.MoveDirection.UpEnd);
        }

        private void MoveBottom_Click(object sender, EventArgs e)
        {
            ValdaLor.Code.Utils.MoveListViewItems(this.LsvCommodities, ValdaLor.Code.Utils.MoveDirection.DownEnd);
        }

        /// <summary>
        /// Runs only for the two listed software types when AutoStore is 2, and returns early if no
        /// line has a stored product. It then runs the R.E536 statement for iGeneratedNumber, reads
        /// two values shared by every item row, numbers the header, inserts it, and inserts the
        /// item rows that follow it.
        /// </summary>
        private void CreateStoreExitDocument()
        {
            if (TalveBex.AppConstants.Software == Constants.Softwares.AccountingPlus || TalveBex.AppConstants.Software == Constants.Softwares.AS)
            {
                if (Utils.DisplayData.AutoStore == 2)
                {
                    bool noStoreItems = true;
                    for (int i = 0; i < this.LsvCommodities.Items.Count; i++)
                    {
                        int productId = int.Parse(this.LsvCommodities.Items[i].Tag.ToString());
                        // Find returns the first product whose id matches this line's Tag; a line
                        // whose Tag matches no product in the list gives an empty entry, store id 0.
                        if (this.p2KjaL6nyVG.Find(x => x.Code == productId).ngdvMiO8fF9 > 0)
                        {
                            noStoreItems = false;
                            break;
                        }
                    }
                    if (noStoreItems)
                    {
                        return;
                    }
                    string cleanupQuery = R.E536 + this.iGeneratedNumber.ToString();
                    TalveBex.Common.SqlHelper.ExecuteNonQuery(cleanupQuery);
                    string firstQuery = R.E93;
                    // The casts require the first scalar to be an int and the second a string, and
                    // both values are written unchanged into every item row.
                    int firstValue = (int)TalveBex.Common.SqlHelper.ExecuteScalar(firstQuery);
                    string secondQuery = R.E3a;
                    string secondValue = (string)TalveBex.Common.SqlHelper.ExecuteScalar(secondQuery);
                    string lastNumberQuery = R.E42;
                    // factorNo is the last number plus one, for example 41 gives 42. If the query
                    // or cast throws, the empty catch leaves it at 1.
                    int factorNo = 1;
                    try
                    {
                        factorNo = ((int)TalveBex.Common.SqlHelper.ExecuteScalar(lastNumberQuery)) + 1;
                    }
                    catch
                    {
                    }
                    string detail = TalveBex.Common.SqlHelper.GetNewFactorNumber(R.E149, R.E3e, R.E29c, R.E431, Constants.FactorPatterns.Exit);
                    string insertQuery = R.E24a;
                    // OleDb binds parameters by position, so the order of these AddWithValue calls
                    // must match the placeholders in R.E24a.
                    OleDbCommand command = new OleDbCommand(insertQuery, TalveBex.Common.SqlHelper.Connection);
                    command.Parameters.AddWithValue(R.E473, factorNo);
                    command.Parameters.AddWithValue(R.E562, detail);
                    // The same cmPerson index selects both the Code and the Title, so the two
                    // always describe one person entry.
                    command.Parameters.AddWithValue(R.E147, this.pPersonTypes[this.cmPerson.SelectedIndex].Code);
                    command.Parameters.AddWithValue(R.E3c, this.pPersonTypes[this.cmPerson.SelectedIndex].Title);
                    command.Parameters.AddWithValue(R.E31, this.dtSelect.Value);
                    command.Parameters.AddWithValue(R.E430, this.iGeneratedNumber);
                    command.Parameters.AddWithValue(R.E42c, User.CurrentUser.ID);
                    command.ExecuteNonQuery();
                    string lastRowQuery = R.E386;
                    // rowId starts at the last value the query returns, or 0 if it throws. Each
                    // row increments it before inserting, so with a last value of 120 the rows get
                    // 121, 122 and so on.
                    int rowId = 0;
                    try
                    {
                        rowId = (int)TalveBex.Common.SqlHelper.ExecuteScalar(lastRowQuery);
                    }
                    catch
                    {
                    }
                    for (int j = 0; j < this.LsvCommodities.Items.Count; j++)
                    {
                        int itemProductId = int.Parse(this.LsvCommodities.Items[j].Tag.ToString());
                        int storeId = this.p2KjaL6nyVG.Find(x => x.Code == itemProductId).ngdvMiO8fF9;
                        // Lines whose product has store id 0 are skipped and do not use up a
                        // rowId.
                        if (storeId != 0)
                        {
                            rowId++;
                            string itemQuery = R.E421;
                            OleDbCommand itemCommand = new OleDbCommand(itemQuery, TalveBex.Common.SqlHelper.Connection);
                            itemCommand.Parameters.AddWithValue(R.E4e3, rowId);
                            // factorNo ties each item row to the header inserted above.
                            itemCommand.Parameters.AddWithValue(R.E3c, factorNo);
                            itemCommand.Parameters.AddWithValue(R.E294, this.LsvCommodities.Items[j].Tag);
                            itemCommand.Parameters.AddWithValue(R.E149, this.LsvCommodities.Items[j].SubItems[1].Text);
                            // Sub-item 3 is parsed as a number, while sub-items 1 and 9 are passed
                            // as text.
                            itemCommand.Parameters.AddWithValue(R.E4e4, double.Parse(this.LsvCommodities.Items[j].SubItems[3].Text));
                            itemCommand.Parameters.AddWithValue(R.E3c1, firstValue);
                            itemCommand.Parameters.AddWithValue(R.E3c2, secondValue);
                            itemCommand.Parameters.AddWithValue(R.E4e6, this.LsvCommodities.Items[j].SubItems[9].Text);
                            itemCommand.ExecuteNonQuery();
                            // Blocks the calling thread for 10 ms after each insert, so 50 rows
                            // add about half a second.
                            Thread.Sleep(10);
                        }
                    }
                }
            }
        }

        private void SellAddFastForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Confirmation is asked only when the list has items; answering No cancels the close,
            // and an empty list closes without asking.
            if ((this.LsvCommodities.Items.Count > 0) && (MessageBoxFa.Show(R.E27a, R.E3d9, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No))
            {
                e.Cancel = true;
            }
        }

        private void Quantity_TextChanged(object sender, EventArgs e)
        {
            // value is only the out target for the TryParse checks; the real values are parsed
            // again inside each block.
            double value = 0.0;
            if (double.TryParse(this.txtAmount.Text, out value) && double.TryParse(this.txtPrice.Text, out value))
            {
                try
                {
                    // The total is quantity times price, written only when both parse.
                    this.uWHjjLMHeMi.Text = (double.Parse(this.txtAmount.Text) * double.Parse(this.txtPrice.Text)).ToString();
                }
                catch
                {
                }
            }
            if (double.TryParse(this.txtAmount.Text, out value))
            {
                try
                {
                    // J3yjjNZGxQU is set to R.E379 before the discount is recomputed. With no
                    // product selected, the index throws and the empty catch leaves txtDiscount
                    // unchanged.
                    this.J3yjjNZGxQU.Text = R.E379;
                    this.txtDiscount.Text = (double.Parse(this.txtAmount.Text) * (this.p2KjaL6nyVG[this.cmbName.SelectedIndex].gRCvMkZ25Nb)).ToString();
                }
                catch
                {
                }
            }
            // txtPrice is not part of this test, so a non-numeric price throws inside the try and
            // txtCoin keeps its old text.
            if ((double.TryParse(this.txtAmount.Text, out value) && double.TryParse(this.TuIjvAfiHJg.Text, out value)) && double.TryParse(this.txtDiscount.Text, out value))
            {
                try
                {
                    double taxPercent = double.Parse(this.TuIjvAfiHJg.Text);
                    // For example, quantity 3, price 200, discount 60 and percent 9 gives (600 −
                    // 60) × 9 / 100 = 48.6.
                    double netAmount = (double.Parse(this.txtAmount.Text) * double.Parse(this.txtPrice.Text)) - double.Parse(this.txtDiscount.Text);
                    this.txtCoin.Text = ((netAmount * taxPercent) / 100.0).ToString();
                }
                catch
                {
                }
            }
        }

        private void Price_TextChanged(object sender, EventArgs e)
        {
            double value = 0.0;
            try
            {
                // Recomputes only the quantity times price total; the discount and txtCoin are
                // left as they are.
                if (double.TryParse(this.txtAmount.Text, out value) && double.TryParse(this.txtPrice.Text, out value))
                {
                    this.uWHjjLMHeMi.Text = (double.Parse(this.txtAmount.Text) * double.Parse(this.txtPrice.Text)).ToString();
                }
            }
            catch
            {
            }
        }

        private void Amounts_TextChanged(object sender, EventArgs e)
        {
            double value = 0.0;
            if ((double.TryParse(this.uWHjjLMHeMi.Text, out value) && double.TryParse(this.txtDiscount.Text, out value)) && double.TryParse(this.txtCoin.Text, out value))
            {
                try
                {
                    // The final amount is total minus discount plus txtCoin, for example 600 − 60
                    // + 48.6 = 588.6, and it is updated only when all three fields parse.
                    this.rRDjj1e9oaS.Text = ((double.Parse(this.uWHjjLMHeMi.Text) - double.Parse(this.txtDiscount.Text)) + double.Parse(this.txtCoin.Text)).ToString();
                }
                catch
                {
                }
            }
        }

        private void FactorButton1_Click(object sender, EventArgs e)
        {
            // Each factor button opens SellAddForm with the integer held as text in its Tag. The
            // first button passes R.E71 and the other four pass R.E4fb.
            new SellAddForm(int.Parse(this.pinjj6Fqsgd.Tag.ToString()), R.E71).ShowDialog();
        }

        private void FactorButton2_Click(object sender, EventArgs e)
        {
            new SellAddForm(int.Parse(this.oJWjjqmwSw6.Tag.ToString()), R.E4fb).ShowDialog();
        }

        private void FactorButton3_Click(object sender, EventArgs e)
        {
            new SellAddForm(int.Parse(this.LqEjjW157lY.Tag.ToString()), R.E4fb).ShowDialog();
        }

        private void FactorButton4_Click(object sender, EventArgs e)
        {
            new SellAddForm(int.Parse(this.weijjmKs71Y.Tag.ToString()), R.E4fb).ShowDialog();
        }

        private void FactorButton5_Click(object sender, EventArgs e)
        {
            new SellAddForm(int.Parse(this.FQvjj3dqUYN.Tag.ToString()), R.E4fb).ShowDialog();
        }

        private void PosSendButton_Click(object sender, EventArgs e)
        {
            Point position = new Point(this.btnAddPos.Width / 2, this.btnAddPos.Height / 2);
            // 0x1388 is 5000, so the tooltip shows for 5000 ms at the centre of the button.
            this.easyToolTip1.Show(R.E3c4, this.btnAddPos, position, 0x1388);
            // The button stays disabled until Pos_ResultReceived re-enables it, so it cannot be
            // used again while a send is pending.
            this.btnAddPos.Enabled = false;
            // A new copy of PosList[0] is made on each click and the handler is attached to that
            // copy only, leaving PosList[0] itself without the handler.
            Pos pos = Pos.CreateCopy(this.PosList[0]);
            pos.ResultReceived += new ValdaLor.Classes.Pos.ResultReceivedHandler(this.Pos_ResultReceived);
            pos.PosSend(this.iCost);
        }

        private void Pos_ResultReceived(string result)
        {
            // Shows the result as a tooltip and re-enables btnAddPos through the CrossThread
            // helpers rather than setting the controls directly.
            ThreadSafeUI.CrossThread.ShowToolTip(this, this.easyToolTip1, result, this.btnAddPos);
            ThreadSafeUI.CrossThread.SetEnabled(this.btnAddPos, true);
        }

        private void ItemsList_AutoSize(object sender, EventArgs e)
        {
            // Fits the item list's columns to their contents.
            ControlTools.ListAutoSizeColumns(this.LsvCommodities);
        }

        /// <summary>
        /// Sets the discount to a percentage of quantity times price, with the percentage capped at
        /// 100 and no lower limit. For example, 15% of 3 × 200 gives 90, and 150% is treated as
        /// 100% and gives 600. If any parse fails, the values that were not reached stay 0, so the
        /// discount is written as 0.
        /// </summary>
        private void DiscountPercent_TextChanged(object sender, EventArgs e)
        {
            double percent = 0.0;
            double amount = 0.0;
            try
            {
                percent = double.Parse(this.J3yjjNZGxQU.Text);
                if (percent > 100.0)
                {
                    percent = 100.0;
                }
                amount = double.Parse(this.txtAmount.Text) * double.Parse(this.txtPrice.Text);
            }
            catch
            {
            }
            this.txtDiscount.Text = ((amount * percent) / 100.0).ToString();
        }

        private void ReceiptsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The button is enabled only while at least one receipt row is selected.
            if (this.LsvDisCommodities.SelectedItems.Count > 0)
            {
                this.oK7jvadlqL2.Enabled = true;
            }
            else
            {
                this.oK7jvadlqL2.Enabled = false;
            }
        }

        private void ReceiptsList_AutoSize(object sender, EventArgs e)
        {
            // Fits the receipt list's columns to their contents.
            ControlTools.ListAutoSizeColumns(this.LsvDisCommodities);
        }

        private void AddReceipt_Click(object sender, EventArgs e)
        {
            TalveBex.Financial.RAddForm form = new TalveBex.Financial.RAddForm(DocTypes.SellFactor);
            if (form.ShowDialog() == DialogResult.OK)
            {
                // The pre-increment gives each added receipt a new FinanceTag within this form,
                // starting at one more than the counter's value. DeleteReceipt_Click finds
                // receipts by this tag.
                form.Receive.FinanceTag = ++this.Ah4ja2LpnfI;
                this.CurrencyInfoCollection.Add(form.Receive);
                this.RefreshFinanceList();
                // An AutoSizeList setting of 2 skips the column fit.
                if (Utils.DisplayData.AutoSizeList != 2)
                {
                    ControlTools.ListAutoSizeColumns(this.LsvDisCommodities);
                }
            }
        }

        private void DeleteReceipt_Click(object sender, EventArgs e)
        {
            if (MessageBoxFa.Show(R.E34f, R.E3df, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                // Each selected row's Tag must hold the receipt's FinanceTag as an int. The list
                // view is rebuilt only once, after every selected receipt has been removed.
                for (int i = 0; i < this.LsvDisCommodities.SelectedItems.Count; i++)
                {
                    int financeTag = (int)this.LsvDisCommodities.SelectedItems[i].Tag;
                    this.CurrencyInfoCollection.Remove(this.CurrencyInfoCollection.Find(x => x.FinanceTag == financeTag));
                }
                this.RefreshFinanceList();
                if (Utils.DisplayData.AutoSizeList != 2)
                {
                    ControlTools.ListAutoSizeColumns(this.LsvDisCommodities);
                }
            }
        }

        private void ShowPrice_Click(object sender, EventArgs e)
        {
            if (this.cmbName.SelectedIndex < 0)
            {
                MessageBoxFa.Show(R.E106, R.E28c, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            else
            {
                // Opens the price form for the product selected in cmbName; with nothing selected,
                // a message is shown instead.
                new ShowPriceForm(this.p2KjaL6nyVG[this.cmbName.SelectedIndex].Code).ShowDialog();
            }
        }
    }
}
