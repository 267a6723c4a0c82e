/*
 * Runs the item-entry half of the return form. Picking a product in completionComboBox2 fills the
 * price, discount, tax and unit fields from the matching _itemList1 entry. Rows in itemsListView
 * can be edited through DetailEditForm, which also adjusts the running item total _amount1. The
 * invoice-level discount (numericTextBox11) and tax (numericTextBox12) are derived from _amount1
 * and produce _amount2 (numericTextBox13). Products and persons added through their dialogs are
 * appended to the backing list and its combo box in the same order, so a combo index can be used
 * as a list index.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.OleDb;
using ValdaLor.Forms;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;
using TalveBex;
using TalveBex.Framework;
using TalveBex.Products;
using TalveBex.Factor;

namespace TalveBex.Factor
{
    public partial class ReturnAddForm : LocalForm
    {
        /// <summary>
        /// Groups one product's price, discount, tax rate and unit data, with the unit codes and
        /// names kept as strings next to UnitCount.
        /// </summary>
        struct ReturnItem
        {
            public int Code;
            public string Name;
            public string Barcode;
            public double Price;
            public string Category;
            public string Description;
            public double Discount;
            public double TaxRate;
            public int UnitCount;
            public string UnitCodes;
            public string UnitNames;
            public string Unit;
        }

        private void ReturnPayType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All four controls are switched off first so the controls enabled for the previous
            // choice never stay on; index 0 or no selection (-1) leaves all of them disabled.
            label14.Enabled = comboBox2.Enabled = false;
            textBox2.Enabled = panel1.Enabled = false;

            if (comboBox1.SelectedIndex == 1)
            {
                comboBox2.Enabled = true;
                textBox2.Enabled = true;
                label14.Enabled = true;
                return;
            }
            else if (comboBox1.SelectedIndex == 2)
            {
                textBox2.Enabled = true;
                label14.Enabled = true;
                return;
            }
            else if (comboBox1.SelectedIndex == 3)
            {
                panel1.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the edit dialog for the selected row (despite the name) and writes the edited
        /// values back into that row; SelectedItems[0] throws when nothing is selected, which
        /// window_KeyDown guards against.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            // The row layout read here is 1 barcode, 3 amount, 4 price, 5 sum, 6 discount, 7 tax,
            // 8 total, 9 description; double.Parse throws if any of those cells is not numeric.
            string ProductBarcode = itemsListView.SelectedItems[0].SubItems[1].Text;
            double ReturnAmount = double.Parse(itemsListView.SelectedItems[0].SubItems[3].Text);
            double ReturnPrice = double.Parse(itemsListView.SelectedItems[0].SubItems[4].Text);
            double ReturnSum = double.Parse(itemsListView.SelectedItems[0].SubItems[5].Text);
            double ReturnDiscount = double.Parse(itemsListView.SelectedItems[0].SubItems[6].Text);
            double ReturnTax = double.Parse(itemsListView.SelectedItems[0].SubItems[7].Text);
            double ReturnTotal = double.Parse(itemsListView.SelectedItems[0].SubItems[8].Text);
            string ReturnDesc = itemsListView.SelectedItems[0].SubItems[9].Text;
            double ItemDiscount = 0;
            double ItemTaxRate = 0;

            try
            {
                // _itemList1 holds structs, so when no barcode matches, Find returns a default
                // ProductItem and the discount and tax rate stay 0.
                ItemDiscount = _itemList1.Find(delegate(ProductItem item_) { return item_.Barcode == ProductBarcode; }).Discount;
                ItemTaxRate = _itemList1.Find(delegate(ProductItem item_) { return item_.Barcode == ProductBarcode; }).TaxRate;
            }
            catch { }

            DetailEditForm form = new DetailEditForm(ProductBarcode, ReturnAmount, ReturnPrice, ReturnSum, ReturnDiscount, ReturnTax, ReturnTotal, ReturnDesc, ItemDiscount, ItemTaxRate);

            if (form.ShowDialog() == DialogResult.OK)
            {
                // Swaps the row's old total for the edited one; for example _amount1 100 with an
                // old total of 30 and a new total of 45 becomes 115.
                _amount1 -= ReturnTotal;
                _amount1 += double.Parse(form.ReturnTotal);
                numericTextBox10.Text = _amount1.ToString();

                // Net amount is the item total minus the invoice discount plus the invoice tax;
                // for example 115 - 10 + 5 gives 110.
                _amount2 = _amount1 - double.Parse(numericTextBox11.Text) + double.Parse(numericTextBox12.Text);
                numericTextBox13.Text = _amount2.ToString();

                itemsListView.SelectedItems[0].SubItems[3].Text = form.ReturnAmount;
                itemsListView.SelectedItems[0].SubItems[4].Text = form.ReturnPrice;
                itemsListView.SelectedItems[0].SubItems[5].Text = form.ReturnSum;
                itemsListView.SelectedItems[0].SubItems[6].Text = form.ReturnDiscount;
                itemsListView.SelectedItems[0].SubItems[7].Text = form.ReturnTax;
                itemsListView.SelectedItems[0].SubItems[8].Text = form.ReturnTotal;
                itemsListView.SelectedItems[0].SubItems[9].Text = form.ReturnDesc;

                // Columns are resized to their new content unless the AutoSizeList setting equals
                // 2.
                if (Utils.DisplayData.AutoSizeList != 2)
                {
                    ControlTools.ListAutoSizeColumns(itemsListView);
                }
            }
        }

        /// <summary>
        /// Each of the three radio buttons shows and enables exactly one search field with its
        /// label (name combo, completionComboBox3 or textBox1), hides the other two and moves focus
        /// there.
        /// </summary>
        private void radioButtonSellCode_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton1.Checked == true)
            {
                label11.Visible = completionComboBox2.Visible = completionComboBox2.Enabled = true;
                label12.Visible = completionComboBox3.Visible = completionComboBox3.Enabled = false;
                label13.Visible = textBox1.Visible = textBox1.Enabled = false;
                completionComboBox2.Focus();
            }
            else if (radioButton2.Checked == true)
            {
                label11.Visible = completionComboBox2.Visible = completionComboBox2.Enabled = false;
                label12.Visible = completionComboBox3.Visible = completionComboBox3.Enabled = true;
                label13.Visible = textBox1.Visible = textBox1.Enabled = false;
                completionComboBox3.Focus();
            }
            else if (radioButton3.Checked == true)
            {
                label11.Visible = completionComboBox2.Visible = completionComboBox2.Enabled = false;
                label12.Visible = completionComboBox3.Visible = completionComboBox3.Enabled = false;
                label13.Visible = textBox1.Visible = textBox1.Enabled = true;
                textBox1.Focus();
            }

            // All three fields are cleared so text typed in the previous mode does not carry over
            // into the new one.
            completionComboBox2.Text = completionComboBox3.Text = textBox1.Text = "";
        }

        private void ProductName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (completionComboBox2.SelectedIndex < 0)
            {
                return;
            }

            // The combo box index is used directly as the list index. This holds only while items
            // go into _itemList1 and completionComboBox2 in the same order, as btnProductAdd_Click does.
            double CurrentPrice = _itemList1[completionComboBox2.SelectedIndex].Price;
            double CurrentDiscount = _itemList1[completionComboBox2.SelectedIndex].Discount;
            double CurrentTaxRate = _itemList1[completionComboBox2.SelectedIndex].TaxRate;

            // Example of the tax formula below: price 50, quantity 2, discount 10, rate 9 gives
            // (100 - 10) * 0.09 = 8.1; the discount is taken off once, not per unit.
            numericTextBox7.Text = "0";
            numericTextBox2.Text = CurrentPrice.ToString();
            numericTextBox4.Text = CurrentDiscount.ToString();
            numericTextBox8.Text = CurrentTaxRate.ToString();

            double Quantity;
            if (double.TryParse(numericTextBox1.Text, out Quantity))
            {
                numericTextBox5.Text = ((CurrentPrice * Quantity - CurrentDiscount) * (CurrentTaxRate / 100)).ToString();
            }
            else
            {
                numericTextBox5.Text = "0";
            }

            label17.Text = _itemList1[completionComboBox2.SelectedIndex].Unit;
            // Cleared here so a product with a Count of 0 shows an empty unit list instead of the
            // previous product's.
            numericTextBox9.Text = "";

            // Unit lists are loaded only for products that have units. AccountingPlus and AS load
            // them through the stock calculator (all warehouses, nothing going out), and so does
            // other software.
            if (_itemList1[completionComboBox2.SelectedIndex].Count != 0)
            {
                if (AppConstants.Software == Constants.Softwares.AccountingPlus || AppConstants.Software == Constants.Softwares.AS)
                {
                    // ExceedsStock is called for its side effect of filling ProductTools.Stock,
                    // which is then formatted into numericTextBox9.
                    TalveBex.Storehouse.ProductTools.ExceedsStock(_itemList1[completionComboBox2.SelectedIndex].ID, 0, 0d);
                    numericTextBox9.Text = Utils.ToNumberStringList(TalveBex.Storehouse.ProductTools.Stock, false, true);
                }
                else
                {
                    TalveBex.Storehouse.ProductTools.ExceedsStock(_itemList1[completionComboBox2.SelectedIndex].ID, 0, 0d);
                    numericTextBox9.Text = Utils.ToNumberStringList(TalveBex.Storehouse.ProductTools.Stock, false, true);
                }
            }

            // Enabled only while a product is selected.
            addButton.Enabled = false;

            if (completionComboBox2.SelectedIndex >= 0)
            {
                addButton.Enabled = true;
            }
        }

        /// <summary>
        /// The clicked menu item's text is treated as a barcode; the product with that barcode is
        /// made the combo's selected item.
        /// </summary>
        private void PublishAgainToolStripMenuItem8_Click(object sender, EventArgs e)
        {
            completionComboBox2.SelectedItem = _itemList1.Find(delegate(ProductItem item_) { return item_.Barcode == ((ToolStripMenuItem)sender).Text; });
        }

        /// <summary>
        /// Opens the person dialog and, on OK, reads only the first row returned by the query text
        /// in FavLanguageSys[60] to build the new entry.
        /// </summary>
        private void btnPersonAdd_Click(object sender, EventArgs e)
        {
            if (new PersonAddForm(0, 1).ShowDialog() == DialogResult.OK)
            {
                Utils.OpenConnection();
                OleDbDataReader reader = new OleDbCommand(Variables.FavLanguageSys[60], TalveBex.Common.SqlHelper.Connection).ExecuteReader();

                reader.Read();

                ProductItem person = new ProductItem();
                person.ID = (int)reader[Variables.FavLanguageSys[61]];
                person.Name = reader[Variables.FavLanguageSys[62]].ToString();

                // A second column is appended to the displayed name only when ShowMobile is 2 and
                // that column is not empty.
                if (Utils.DisplayData.ShowMobile == 2 && reader[Variables.FavLanguageSys[63]].ToString() != ("") )
                {
                    person.Name += Variables.FavLanguageSys[64] + reader[Variables.FavLanguageSys[65]].ToString();
                }

                // Added to _itemList2 and completionComboBox1 together so both stay in the same
                // order.
                _itemList2.Add(person);

                completionComboBox1.Items.Add(person);
                completionComboBox1.Text = person.Name;

                // The reader is closed before its connection.
                reader.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }

        private void btnProductAdd_Click(object sender, EventArgs e)
        {
            if (new ProductAddForm(0, 0, "", "", false, "0").ShowDialog() == DialogResult.OK)
            {
                // Switching to name entry runs radioButtonSellCode_CheckedChanged, which clears
                // the search fields; it is done before the new name is set at the end so that
                // clearing cannot wipe it.
                radioButton1.Checked = true;

                Utils.OpenConnection();
                OleDbDataReader reader = new OleDbCommand(Variables.FavLanguageSys[66], TalveBex.Common.SqlHelper.Connection).ExecuteReader();

                reader.Read();

                ProductItem product = new ProductItem();
                product.ID = (int)reader[Variables.FavLanguageSys[67]];
                product.Name = reader[Variables.FavLanguageSys[68]].ToString();

                // Optional suffixes are appended to the display name only when their setting is 2
                // and the column is not empty.
                if (Utils.DisplayData.FactorSelectSub == 2 && reader[Variables.FavLanguageSys[69]].ToString() != ("") )
                {
                    product.Name += Variables.FavLanguageSys[70] + reader[Variables.FavLanguageSys[71]].ToString();
                }

                if (Utils.DisplayData.FactorSelectGroup == 2 && reader[Variables.FavLanguageSys[72]].ToString() != ("") )
                {
                    product.Name += Variables.FavLanguageSys[73] + reader[Variables.FavLanguageSys[74]].ToString();
                }

                product.Barcode = reader[Variables.FavLanguageSys[75]].ToString();
                product.Price = double.Parse(reader[Variables.FavLanguageSys[76]].ToString());
                product.Category = reader[Variables.FavLanguageSys[77]].ToString();
                product.Description = reader[Variables.FavLanguageSys[78]].ToString();
                product.Discount = double.Parse(reader[Variables.FavLanguageSys[79]].ToString());
                product.TaxRate = double.Parse(reader[Variables.FavLanguageSys[80]].ToString());
                product.Count = (int)reader[Variables.FavLanguageSys[81]];
                product.UnitCodes = reader[Variables.FavLanguageSys[82]].ToString();
                product.UnitNames = reader[Variables.FavLanguageSys[83]].ToString();
                product.Unit = reader[Variables.FavLanguageSys[97]].ToString();

                _itemList1.Add(product);

                completionComboBox2.Items.Add(product);

                // completionComboBox3 gets an entry only when this column is not empty, so its
                // indices need not line up with _itemList1 the way completionComboBox2's do.
                if (reader[Variables.FavLanguageSys[84]].ToString() != ("") )
                {
                    completionComboBox3.Items.Add(reader[Variables.FavLanguageSys[85]].ToString());
                }

                reader.Close();
                TalveBex.Common.SqlHelper.Connection.Close();

                completionComboBox2.Text = product.Name;
            }
        }

        /// <summary>
        /// The tax is computed on the discounted total; for example _amount1 200, discount 20 and
        /// 10% give (200 - 20) * 10 / 100 = 18.
        /// </summary>
        private void TaxPercent_TextChanged(object sender, EventArgs e)
        {
            double TaxPercent = 0;
            try
            {
                TaxPercent = double.Parse(numericTextBox14.Text);
                // Only values above 100 are capped; text that fails to parse leaves the percent at
                // 0.
                if (TaxPercent > 100)
                {
                    TaxPercent = 100;
                }
            }
            catch { }
            double DiscountAmount = 0;
            try
            {
                DiscountAmount = double.Parse(numericTextBox11.Text);
            }
            catch { }
            numericTextBox12.Text = ((_amount1 - DiscountAmount) * TaxPercent / 100).ToString();
        }

        /// <summary>
        /// The discount is a percent of _amount1; for example 200 at 15% gives 30.
        /// TaxPercent_TextChanged reads this result from numericTextBox11, so the tax depends on
        /// it.
        /// </summary>
        private void DiscountPercent_TextChanged(object sender, EventArgs e)
        {
            double DiscountPercent = 0;
            try
            {
                DiscountPercent = double.Parse(numericTextBox15.Text);
                if (DiscountPercent > 100)
                {
                    DiscountPercent = 100;
                }
            }
            catch { }

            numericTextBox11.Text = (_amount1 * DiscountPercent / 100).ToString();
        }

        private void InvoiceAmounts_TextChanged(object sender, EventArgs e)
        {
            // If either box holds text that does not parse, _amount2 and numericTextBox13 keep
            // their previous values.
            try
            {
                _amount2 = _amount1 - double.Parse(numericTextBox11.Text) + double.Parse(numericTextBox12.Text);
                numericTextBox13.Text = _amount2.ToString();
            }
            catch { }
        }

        private void window_KeyDown(object sender, KeyEventArgs e)
        {
            // F9 saves and F10 cancels whatever is selected.
            if (e.KeyCode == Keys.F9)
            {
                btnSave_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F10)
            {
                btnCancel_Click(sender, e);
            }

            // Row shortcuts run only when a row is selected, which keeps SelectedItems[0] in the
            // handlers valid; Ctrl+E opens the edit dialog and Ctrl+D calls RemoveButtonClick.
            if (itemsListView.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                {
                    btnRemove_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.D)
                {
                    RemoveButtonClick(sender, e);
                }
            }
        }

        /// <summary>
        /// Requires a selected product that has units, reopens it in ProductAddForm, then reloads
        /// its price, discount and tax rate from the database.
        /// </summary>
        private void btnPersonView_Click(object sender, EventArgs e)
        {
            if (completionComboBox2.SelectedIndex < 0)
            {
                MessageBoxFa.Show(Variables.FavLanguageSys[86], Variables.FavLanguageSys[87], MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            int ProductCode = _itemList1[completionComboBox2.SelectedIndex].ID;
            int UnitCount = _itemList1[completionComboBox2.SelectedIndex].Count;
            if (UnitCount == 0)
            {
                MessageBoxFa.Show(Variables.FavLanguageSys[88], Variables.FavLanguageSys[89], MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            string UnitCodes = _itemList1[completionComboBox2.SelectedIndex].UnitCodes;
            string UnitNames = _itemList1[completionComboBox2.SelectedIndex].UnitNames;

            if (new ProductAddForm(ProductCode, UnitCount, UnitCodes, UnitNames, true, Variables.FavLanguageSys[90]).ShowDialog() == DialogResult.OK)
            {
                Utils.OpenConnection();

                // OleDb binds "?" placeholders by position, so the name given to the parameter
                // does not matter, only the order in which parameters are added.
                OleDbCommand command = new OleDbCommand(Variables.FavLanguageSys[91] + "?", TalveBex.Common.SqlHelper.Connection);
                command.Parameters.AddWithValue("?", ProductCode);
                OleDbDataReader reader = command.ExecuteReader();
                reader.Read();

                ProductItem product = _itemList1[completionComboBox2.SelectedIndex];

                product.Price = double.Parse(reader[Variables.FavLanguageSys[92]].ToString());
                product.Discount = double.Parse(reader[Variables.FavLanguageSys[93]].ToString());
                product.TaxRate = double.Parse(reader[Variables.FavLanguageSys[94]].ToString());

                // ProductItem is a struct, so the edited copy has to be stored back into the list.
                // Without this, the new price, discount and tax rate would be lost.
                _itemList1[completionComboBox2.SelectedIndex] = product;

                // The price box takes the column text directly rather than product.Price.
                numericTextBox2.Text = reader[Variables.FavLanguageSys[95]].ToString();
                // The stored discount is multiplied by the quantity text. If the quantity does not
                // parse, the discount is left as it was.
                if (double.TryParse(numericTextBox1.Text, out double qty))
                    numericTextBox4.Text = (product.Discount * qty).ToString();
                numericTextBox8.Text = reader[Variables.FavLanguageSys[96]].ToString();

                reader.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }

        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Column 0 holds the row number, so clicking it does not sort.
            if (e.Column == 0)
            {
                return;
            }

            // One comparer is created and then reused, with only its column changed on later
            // clicks.
            if (itemsListView.ListViewItemSorter == null)
            {
                itemsListView.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)itemsListView.ListViewItemSorter).UpdateComparer(e.Column);
            }

            itemsListView.Sort();

            // Renumbers column 0 so it reads 1..n in the newly sorted order.
            for (int x = 0; x < itemsListView.Items.Count; ++x)
            {
                itemsListView.Items[x].SubItems[0].Text = (x + 1).ToString();
            }
        }

        /// <summary>
        /// All four move buttons pass a direction to Utils.MoveListViewItems; only the up button
        /// refreshes the list first.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            itemsListView.Refresh();
            Utils.MoveListViewItems(itemsListView, Utils.MoveDirection.Up);
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            Utils.MoveListViewItems(itemsListView, Utils.MoveDirection.Down);
        }

        private void btnUpEnd_Click(object sender, EventArgs e)
        {
            Utils.MoveListViewItems(itemsListView, Utils.MoveDirection.UpEnd);
        }

        private void btnDownEnd_Click(object sender, EventArgs e)
        {
            Utils.MoveListViewItems(itemsListView, Utils.MoveDirection.DownEnd);
        }
    }
}
