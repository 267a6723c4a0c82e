/*
 * Keeps the invoice lines in itemsListView and the running totals totalSum, totalAmount and
 * payableSum in step as lines are edited, deleted, set aside as drafts and taken back. Column 8 of
 * each line feeds totalSum and column 3 feeds totalAmount. Picking a product through one of three
 * search modes fills the price, discount and tax fields from productList, whose order must match
 * the entries of itemNameComboBox because the selected index is used for both. New people and
 * products are added through their dialogs, then read back from the database and appended to a
 * list and a combo box together. The key handler routes function keys and Ctrl shortcuts to these
 * handlers, and lets edit and delete run from the keyboard only while a line is selected.
 */
namespace TalveBex.Factor
{
    using TalveBex.Framework;
    using TalveBex.Products;
    using ValdaLor.Classes;
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using ValdaLor.Forms;
    using System;
    using System.Collections.Generic;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    public partial class SellAddQuickForm : LocalForm
    {
        /// <summary>
        /// Needs a selected line: the key handler calls it for Ctrl+D only when SelectedItems is
        /// not empty.
        /// </summary>
        private void DeleteItem_Click(object a, EventArgs c)
        {
            // The line's total and amount are subtracted before the row is removed, because after
            // Remove the line is no longer in SelectedItems. For example, totalSum 900 and a line
            // total of 250 leave 650, which becomes payableSum and is shown on summaryButton and
            // in the title.
            totalSum -= double.Parse(itemsListView.SelectedItems[0].SubItems[8].Text);
            totalAmount -= double.Parse(itemsListView.SelectedItems[0].SubItems[3].Text);
            payableSum = totalSum;
            summaryButton.Text = Utils.ToNumberStringList(payableSum, true) + StringPool.Shared.Get(0x2870) + CurrencyLabel.Currency;
            this.Text = StringPool.Shared.Get(0x1A95C4) + Utils.ToNumberStringList(payableSum, true) + StringPool.Shared.Get(0x2870) + CurrencyLabel.Currency;
            itemsListView.SelectedItems[0].Remove();
            // Nothing is selected after the removal, so the edit and delete buttons, and below
            // them the move buttons, are turned off.
            editItemButton.Enabled = deleteToolStripButton.Enabled = false;
            // Row numbers in column 0 are rewritten from 1 so they stay continuous: deleting row 2
            // of 4 turns 1, 3, 4 into 1, 2, 3.
            for (int i = 0; i < itemsListView.Items.Count; i++)
            {
                itemsListView.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
            moveTopToolStripButton.Enabled = moveUpToolStripButton.Enabled = moveDownToolStripButton.Enabled = moveBottomToolStripButton.Enabled = false;
            // Columns are resized unless AutoSizeList is 2, and the same check follows an edit.
            if (Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(itemsListView);
            }
            // BsmjgfLhs5n shows the summed amount only when every line has the same column 2 text
            // as the first line, for example "kg" on all lines. One differing line makes it show a
            // fixed pooled text instead. With zero or one line the loop does not run, flag stays
            // true and totalAmount is shown.
            bool flag = true;
            for (int j = 1; j < itemsListView.Items.Count; j++)
            {
                if (itemsListView.Items[j].SubItems[2].Text != itemsListView.Items[0].SubItems[2].Text)
                {
                    flag = false;
                    break;
                }
            }
            if (flag)
            {
                BsmjgfLhs5n.Text = totalAmount.ToString();
            }
            else
            {
                BsmjgfLhs5n.Text = StringPool.Shared.Get(0xD094A);
            }
        }

        /// <summary>
        /// Opens DetailEditForm on the selected line's values. On OK it writes the returned strings
        /// back to columns 3 to 9 and moves the totals by the difference. Like DeleteItem_Click, it
        /// needs a selected line.
        /// </summary>
        private void EditItem_Click(object a, EventArgs c)
        {
            // Column 1 is passed as the unit. The other columns go through double.Parse, so a cell
            // that is not numeric text throws here, before the dialog opens.
            string unit = itemsListView.SelectedItems[0].SubItems[1].Text;
            double num = double.Parse(itemsListView.SelectedItems[0].SubItems[3].Text);
            double num2 = double.Parse(itemsListView.SelectedItems[0].SubItems[4].Text);
            double sum = double.Parse(itemsListView.SelectedItems[0].SubItems[5].Text);
            double num4 = double.Parse(itemsListView.SelectedItems[0].SubItems[6].Text);
            double tax = double.Parse(itemsListView.SelectedItems[0].SubItems[7].Text);
            double num5 = double.Parse(itemsListView.SelectedItems[0].SubItems[8].Text);
            string desc = itemsListView.SelectedItems[0].SubItems[9].Text;
            double cashboxCommission = 0.0;
            double cashboxMaximum = 0.0;
            // If Find returns no match, reading Discount or Rate from the null result throws and
            // the catch leaves the value at 0.0. If only the second lookup fails, the commission
            // from the first is kept.
            try
            {
                cashboxCommission = this.productList.Find(new Predicate<ComboItem>(this.IsEditedProduct)).Discount;
                cashboxMaximum = this.productList.Find(new Predicate<ComboItem>(this.IsEditedProductForPercent)).Rate;
            }
            catch
            {
            }
            DetailEditForm form = new DetailEditForm(unit, num, num2, sum, num4, tax, num5, desc, cashboxCommission, cashboxMaximum);
            if (form.ShowDialog() == DialogResult.OK)
            {
                // Old values are replaced by the returned ones: a line total going from 500 to 650
                // raises totalSum by 150. The amount is adjusted the same way from column 3 and
                // ReturnAmount, and both Return strings must parse as numbers.
                this.totalSum -= num5;
                this.totalSum += double.Parse(form.ReturnTotal);
                this.totalAmount -= num;
                this.totalAmount += double.Parse(form.ReturnAmount);
                bool flag = true;
                // This is the same column 2 check as in DeleteItem_Click. The dialog does not
                // change column 2, so running the check before the cells are written gives the
                // same result.
                for (int i = 1; i < this.itemsListView.Items.Count; i++)
                {
                    if (this.itemsListView.Items[i].SubItems[2].Text != this.itemsListView.Items[0].SubItems[2].Text)
                    {
                        flag = false;
                        break;
                    }
                }
                if (flag)
                {
                    this.BsmjgfLhs5n.Text = this.totalAmount.ToString();
                }
                else
                {
                    this.BsmjgfLhs5n.Text = StringPool.Shared.Get(0xD094A);
                }
                // payableSum takes the value of totalSum. It is shown as a number string, a pooled
                // separator and the currency, both on summaryButton and after a pooled prefix in
                // the title.
                this.payableSum = this.totalSum;
                this.summaryButton.Text = Utils.ToNumberStringList(this.payableSum, true) + StringPool.Shared.Get(0x2870) + CurrencyLabel.Currency;
                this.Text = StringPool.Shared.Get(0x1A95C4) + Utils.ToNumberStringList(this.payableSum, true) + StringPool.Shared.Get(0x2870) + CurrencyLabel.Currency;
                this.itemsListView.SelectedItems[0].SubItems[3].Text = form.ReturnAmount;
                this.itemsListView.SelectedItems[0].SubItems[4].Text = form.ReturnPrice;
                this.itemsListView.SelectedItems[0].SubItems[5].Text = form.ReturnSum;
                this.itemsListView.SelectedItems[0].SubItems[6].Text = form.ReturnDiscount;
                this.itemsListView.SelectedItems[0].SubItems[7].Text = form.ReturnTax;
                this.itemsListView.SelectedItems[0].SubItems[8].Text = form.ReturnTotal;
                this.itemsListView.SelectedItems[0].SubItems[9].Text = form.ReturnDesc;
                if (Utils.DisplayData.AutoSizeList != 2)
                {
                    ControlTools.ListAutoSizeColumns(this.itemsListView);
                }
            }
        }

        /// <summary>
        /// Shows and enables the input of the checked mode (the name combo box, the barcode text
        /// box or the code combo box), hides the other two with their labels, and moves focus to
        /// it.
        /// </summary>
        private void SearchMode_CheckedChanged(object a, EventArgs c)
        {
            if (this.itemNameRadioButton.Checked)
            {
                this.itemNameComboBox.Visible = this.itemNameComboBox.Enabled = this.itemNameLabel.Visible = true;
                this.itemCodeLabel.Visible = this.barcodeTextBox.Visible = this.barcodeTextBox.Enabled = this.barcodeLabel.Visible = this.itemCodeComboBox.Visible = this.itemCodeComboBox.Enabled = false;
                this.itemNameComboBox.Focus();
            }
            else if (this.barcodeRadioButton.Checked)
            {
                this.barcodeLabel.Visible = this.barcodeTextBox.Visible = this.barcodeTextBox.Enabled = true;
                this.itemNameLabel.Visible = this.itemNameComboBox.Visible = this.itemNameComboBox.Enabled = this.itemCodeLabel.Visible = this.itemCodeComboBox.Visible = this.itemCodeComboBox.Enabled = false;
                this.barcodeTextBox.Focus();
            }
            else if (this.itemCodeRadioButton.Checked)
            {
                this.itemCodeLabel.Visible = this.itemCodeComboBox.Visible = this.itemCodeComboBox.Enabled = true;
                this.itemNameLabel.Visible = this.itemNameComboBox.Visible = this.itemNameComboBox.Enabled = this.barcodeLabel.Visible = this.barcodeTextBox.Visible = this.barcodeTextBox.Enabled = false;
                this.itemCodeComboBox.Focus();
            }
            // All three inputs are cleared on every switch, even when no radio button is checked,
            // so text typed in the previous mode is not carried over.
            this.itemNameComboBox.Text = this.barcodeTextBox.Text = this.itemCodeComboBox.Text = "";
        }

        /// <summary>
        /// Fills the entry fields from the productList entry at the same index as the selected
        /// name. A negative index, as when nothing is selected, leaves every field unchanged.
        /// </summary>
        private void ProductComboBox_SelectedIndexChanged(object a, EventArgs c)
        {
            if (this.itemNameComboBox.SelectedIndex >= 0)
            {
                double buyPrice = this.productList[this.itemNameComboBox.SelectedIndex].ByerPrice;
                double cashboxCommission = this.productList[this.itemNameComboBox.SelectedIndex].Discount;
                double cashboxMaximum = this.productList[this.itemNameComboBox.SelectedIndex].Rate;
                this.discountAmountTextBox.Text = StringPool.Shared.Get(0x7FA);
                this.unitPriceTextBox.Text = buyPrice.ToString();
                this.discountAmountTextBox.Text = cashboxCommission.ToString();
                this.taxPercentTextBox.Text = cashboxMaximum.ToString();
                double amount = 0.0;
                if (double.TryParse(this.quantityTextBox.Text, out amount))
                {
                    // Discount sum = (price × amount − commission) × percent / 100. For example,
                    // price 200, amount 3, commission 100 and 10 percent give (600 − 100) × 0.1 =
                    // 50. If the amount text does not parse, a fixed text is shown instead.
                    this.taxAmountTextBox.Text = (((buyPrice * amount) - cashboxCommission) * (cashboxMaximum / 100.0)).ToString();
                }
                else
                {
                    this.taxAmountTextBox.Text = StringPool.Shared.Get(0x7FA);
                }
                this.productNotesTextBox.Text = this.productList[this.itemNameComboBox.SelectedIndex].Notes;
                // The stock label stays empty for products whose ExistStates is 0.
                this.stockLabel.Text = "";
                if (this.productList[this.itemNameComboBox.SelectedIndex].ExistStates != 0)
                {
                    // For AccountingPlus and AS, the stock comes from ProductTools.Stock, read
                    // after ExceedsStock has run for this product Id. Other software gets it from
                    // StockOf with the same Id.
                    if ((TalveBex.AppConstants.Software == Constants.Softwares.AccountingPlus) || (TalveBex.AppConstants.Software == Constants.Softwares.AS))
                    {
                        TalveBex.Storehouse.ProductTools.ExceedsStock(this.productList[this.itemNameComboBox.SelectedIndex].Id, 0, 0.0);
                        this.stockLabel.Text = Utils.ToNumberStringList(TalveBex.Storehouse.ProductTools.Stock, false, true);
                    }
                    else
                    {
                        this.stockLabel.Text = Utils.ToNumberStringList(StockOf(this.productList[this.itemNameComboBox.SelectedIndex].Id), false, true);
                    }
                }
                // The add and info buttons come on once a product is selected.
                this.addItemButton.Enabled = this.itemInfoButton.Enabled = false;
                if (this.itemNameComboBox.SelectedIndex >= 0)
                {
                    this.addItemButton.Enabled = this.itemInfoButton.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Looks up the product that MatchesEnteredCode accepts. List.Find returns null when
        /// nothing matches, and setting SelectedItem to null clears the name selection.
        /// </summary>
        private void CodeTextBox_TextChanged(object a, EventArgs c)
        {
            this.itemNameComboBox.SelectedItem = this.productList.Find(new Predicate<ComboItem>(this.MatchesEnteredCode));
        }

        /// <summary>
        /// After PersonAddForm returns OK, the first row of a pooled query is read back and added
        /// to both personList and customerComboBox, so the two stay parallel.
        /// </summary>
        private void AddPerson_Click(object a, EventArgs c)
        {
            if (new PersonAddForm(0, 1).ShowDialog() == DialogResult.OK)
            {
                Utils.OpenConnection();
                OleDbDataReader reader = new OleDbCommand(StringPool.Shared.Get(0xCFDB2), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                reader.Read();
                ComboItem entry = new ComboItem {
                    Id = (int) reader[StringPool.Shared.Get(0x21624)],
                    Name = reader[StringPool.Shared.Get(0x36610)].ToString()
                };
                // When ShowMobile is 2 and a further column is not empty, that column is appended
                // to the displayed name after a pooled separator.
                if ((Utils.DisplayData.ShowMobile == 2) && (reader[StringPool.Shared.Get(0x214BA)].ToString() != ""))
                {
                    entry.Name += StringPool.Shared.Get(0x1B1D4) + reader[StringPool.Shared.Get(0x214BA)].ToString();
                }
                this.personList.Add(entry);
                this.customerComboBox.Items.Add(entry);
                this.customerComboBox.Text = entry.Name;
                reader.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }

        /// <summary>
        /// After ProductAddForm returns OK, the first row of a pooled query is read into a
        /// ComboItem. It is appended to productList and itemNameComboBox together, which keeps the
        /// matching indexes that ProductComboBox_SelectedIndexChanged relies on. Name mode is
        /// checked first so that the name combo box is the visible input when the new name is set
        /// at the end.
        /// </summary>
        private void AddProduct_Click(object a, EventArgs c)
        {
            if (new ProductAddForm(0, 0, "", "", false, StringPool.Shared.Get(0xB13E6)).ShowDialog() == DialogResult.OK)
            {
                this.itemNameRadioButton.Checked = true;
                Utils.OpenConnection();
                OleDbDataReader reader = new OleDbCommand(StringPool.Shared.Get(0xD000E), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                reader.Read();
                // Numeric columns go through ToString and double.Parse, and Id and ExistStates are
                // cast with (int), so a null or differently typed column throws here.
                ComboItem entry = new ComboItem {
                    Id = (int) reader[StringPool.Shared.Get(0x5CD6)],
                    Name = ProductNames.Build(reader[StringPool.Shared.Get(0x5CEC)].ToString(), reader[StringPool.Shared.Get(0x5D06)].ToString(), reader[StringPool.Shared.Get(0x5D26)].ToString()),
                    BarCode = reader[StringPool.Shared.Get(0x69868)].ToString(),
                    ByerPrice = double.Parse(reader[StringPool.Shared.Get(0x11BF44)].ToString()),
                    Unit = reader[StringPool.Shared.Get(0x9886)].ToString(),
                    GroupKey = reader[StringPool.Shared.Get(0x69894)].ToString(),
                    Discount = double.Parse(reader[StringPool.Shared.Get(0x13B692)].ToString()),
                    Rate = double.Parse(reader[StringPool.Shared.Get(0x119798)].ToString()),
                    ExistStates = (int) reader[StringPool.Shared.Get(0x69626)],
                    Brand = reader[StringPool.Shared.Get(0x5D06)].ToString(),
                    Model = reader[StringPool.Shared.Get(0x5D26)].ToString(),
                    Notes = reader[StringPool.Shared.Get(0x5D4A)].ToString()
                };
                // An empty group column means no group: GroupType and Percent are set to 0 and no
                // quick button is made below.
                if (reader[StringPool.Shared.Get(0xD078E)].ToString() != "")
                {
                    entry.GroupType = int.Parse(reader[StringPool.Shared.Get(0xD078E)].ToString());
                    entry.Percent = double.Parse(reader[StringPool.Shared.Get(0xD07B4)].ToString());
                }
                else
                {
                    entry.GroupType = 0;
                    entry.Percent = 0.0;
                }
                entry.GroupName = reader[StringPool.Shared.Get(0x5CEC)].ToString();
                this.productList.Add(entry);
                this.itemNameComboBox.Items.Add(entry);
                // Only a non-empty barcode is added to barcodeComboBox.
                if (reader[StringPool.Shared.Get(0x69868)].ToString() != "")
                {
                    this.barcodeComboBox.Items.Add(reader[StringPool.Shared.Get(0x69868)].ToString());
                }
                // A product with GroupType above 0 also gets a quick button in
                // quickItemsTableLayoutPanel. Its Tag carries the product Id for
                // QuickGoodsButton_Click.
                if (entry.GroupType > 0)
                {
                    this.groupProductList.Add(entry);
                    Button item = new Button();
                    item.Text = entry.GroupName;
                    item.Dock = DockStyle.Fill;
                    item.FlatStyle = FlatStyle.Flat;
                    item.Cursor = Cursors.Hand;
                    item.Tag = entry.Id;
                    item.Click += new EventHandler(this.QuickGoodsButton_Click);
                    // The colour cycles through five palettes by position in groupProductList. The
                    // 7th group product has index 6, and 6 % 5 = 1 gives it the green set.
                    switch ((this.groupProductList.Count - 1) % 5)
                    {
                        case 0:
                            item.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
                            item.FlatAppearance.MouseDownBackColor = Color.Aqua;
                            item.FlatAppearance.MouseOverBackColor = Color.FromArgb(0x80, 0xff, 0xff);
                            break;

                        case 1:
                            item.BackColor = Color.FromArgb(0xc0, 0xff, 0xc0);
                            item.FlatAppearance.MouseDownBackColor = Color.Lime;
                            item.FlatAppearance.MouseOverBackColor = Color.FromArgb(0x80, 0xff, 0x80);
                            break;

                        case 2:
                            item.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
                            item.FlatAppearance.MouseDownBackColor = Color.Red;
                            item.FlatAppearance.MouseOverBackColor = Color.FromArgb(0xff, 0x80, 0x80);
                            break;

                        case 3:
                            item.BackColor = Color.FromArgb(0xff, 0xff, 0xc0);
                            item.FlatAppearance.MouseDownBackColor = Color.Yellow;
                            item.FlatAppearance.MouseOverBackColor = Color.FromArgb(0xff, 0xff, 0x80);
                            break;

                        case 4:
                            item.BackColor = Color.FromArgb(0xff, 0xe0, 0xc0);
                            item.FlatAppearance.MouseDownBackColor = Color.FromArgb(0xff, 0x80, 0);
                            item.FlatAppearance.MouseOverBackColor = Color.FromArgb(0xff, 0xc0, 0x80);
                            break;
                    }
                    // Buttons fill a grid four columns wide: index 6 lands at column 6 % 4 = 2,
                    // row 6 / 4 = 1.
                    int column = (this.groupProductList.Count - 1) % 4;
                    int row = (this.groupProductList.Count - 1) / 4;
                    this.quickItemsTableLayoutPanel.Controls.Add(item, column, row);
                }
                reader.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
                // The name is set after the connection is closed, which puts the new product into
                // the name combo box.
                this.itemNameComboBox.Text = entry.Name;
            }
        }

        /// <summary>
        /// Starts a new invoice through ResetForm, the same reset used after saving a draft and
        /// before taking one back.
        /// </summary>
        private void NewInvoice_Click(object a, EventArgs c)
        {
            this.ResetForm();
        }

        // Once the form shows, the field of the checked search mode takes the typing.
        private void SellAddQuickForm_Shown(object sender, EventArgs e)
        {
            if (itemNameRadioButton.Checked)
                itemNameComboBox.Focus();
            else if (itemCodeRadioButton.Checked)
                itemCodeComboBox.Focus();
            else if (barcodeRadioButton.Checked)
                barcodeTextBox.Focus();
        }

        // A draft sets the lines of the invoice on screen aside, so that another customer can be
        // served and the lines taken back afterwards; drafts last while the program runs.
        private static readonly System.Collections.Generic.List<ListViewItem[]> drafts = new System.Collections.Generic.List<ListViewItem[]>();

        /// <summary>
        /// Sets the current lines aside and resets the form, and does not save an empty list.
        /// Because drafts is static, every instance of this form shares the same drafts.
        /// </summary>
        private void SaveDraft_Click(object a, EventArgs c)
        {
            if (this.itemsListView.Items.Count == 0)
                return;
            // CopyTo copies references to the ListViewItem objects rather than duplicates, so the
            // draft holds the very items that were on screen.
            ListViewItem[] lines = new ListViewItem[this.itemsListView.Items.Count];
            this.itemsListView.Items.CopyTo(lines, 0);
            drafts.Add(lines);
            this.ResetForm();
        }

        // Takes back the last draft set aside, in place of the lines on screen.
        private void OpenDrafts_Click(object a, EventArgs c)
        {
            if (drafts.Count == 0)
                return;
            this.ResetForm();
            // Drafts come back last in, first out: after saving A and then B, the first call
            // restores B and the next one restores A. Each restored draft is removed from the
            // list.
            ListViewItem[] lines = drafts[drafts.Count - 1];
            drafts.RemoveAt(drafts.Count - 1);
            // Totals are rebuilt line by line from columns 8 and 3: lines with totals 120 and 80
            // add 200 to totalSum. payableSum and both captions then take that value.
            foreach (ListViewItem line in lines)
            {
                this.itemsListView.Items.Add(line);
                this.totalSum += double.Parse(line.SubItems[8].Text);
                this.totalAmount += double.Parse(line.SubItems[3].Text);
            }
            this.payableSum = this.totalSum;
            this.summaryButton.Text = Utils.ToNumberStringList(this.payableSum, true) + StringPool.Shared.Get(0x2870) + CurrencyLabel.Currency;
            this.Text = StringPool.Shared.Get(0x1A95C4) + Utils.ToNumberStringList(this.payableSum, true) + StringPool.Shared.Get(0x2870) + CurrencyLabel.Currency;
        }

        /// <summary>
        /// The first chain handles the print keys F9 to F12, Ctrl+S, Ctrl+H, Ctrl+N and Escape. The
        /// selection check after it is separate and runs on every key.
        /// </summary>
        private void SellAddQuickForm_KeyDown(object a, KeyEventArgs c)
        {
            if (c.KeyCode == Keys.F9)
            {
                this.tsmPrint1_Click(a, c);
            }
            else if (c.KeyCode == Keys.F10)
            {
                this.tsmPrint2_Click(a, c);
            }
            else if (c.KeyCode == Keys.F11)
            {
                this.tsmPrint3_Click(a, c);
            }
            else if (c.KeyCode == Keys.F12)
            {
                this.tsmPrint4_Click(a, c);
            }
            else if (c.Control && (c.KeyCode == Keys.S))
            {
                // Saving and taking back drafts by key are off when the software is Factor,
                // Taxpayer or Asset.
                if (((TalveBex.AppConstants.Software != Constants.Softwares.Factor) && (TalveBex.AppConstants.Software != Constants.Softwares.Taxpayer)) && (TalveBex.AppConstants.Software != Constants.Softwares.Asset))
                {
                    this.SaveDraft_Click(a, c);
                }
            }
            else if (c.Control && (c.KeyCode == Keys.H))
            {
                if (((TalveBex.AppConstants.Software != Constants.Softwares.Factor) && (TalveBex.AppConstants.Software != Constants.Softwares.Taxpayer)) && (TalveBex.AppConstants.Software != Constants.Softwares.Asset))
                {
                    this.OpenDrafts_Click(a, c);
                }
            }
            else if (c.Control && (c.KeyCode == Keys.N))
            {
                this.NewInvoice_Click(a, c);
            }
            else if (c.KeyCode == Keys.Escape)
            {
                this.CancelButton_Click(a, c);
            }
            // Ctrl+E and Ctrl+D reach the edit and delete handlers only while a line is selected,
            // since both handlers read SelectedItems[0].
            if (this.itemsListView.SelectedItems.Count > 0)
            {
                if (c.Control && (c.KeyCode == Keys.E))
                {
                    this.EditItem_Click(a, c);
                }
                else if (c.Control && (c.KeyCode == Keys.D))
                {
                    this.DeleteItem_Click(a, c);
                }
            }
        }
    }
}
