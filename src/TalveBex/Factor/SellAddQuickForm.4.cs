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
        private void DeleteItem_Click(object a, EventArgs c)
        {
            // The line's values are read before it is removed, because the totals are reduced by
            // its total (column 8) and amount (column 3). Reversing these steps would subtract the
            // figures of a different row, or fail.
            totalSum -= double.Parse(itemsListView.SelectedItems[0].SubItems[8].Text);
            totalAmount -= double.Parse(itemsListView.SelectedItems[0].SubItems[3].Text);
            // Payable always equals the line sum here. The form title and the total label both
            // show it.
            payableSum = totalSum;
            totalLabel.Text = Utils.ToNumberStringList(payableSum, true) + StringPool.Shared.Get(0x2870) + CurrencyLabel.Currency;
            this.Text = StringPool.Shared.Get(0x1A95C4) + Utils.ToNumberStringList(payableSum, true) + StringPool.Shared.Get(0x2870) + CurrencyLabel.Currency;
            itemsListView.SelectedItems[0].Remove();
            editItemButton.Enabled = deleteItemButton.Enabled = false;
            // Row numbers in column 0 are rebuilt from 1 so they stay consecutive after a removal.
            for (int i = 0; i < itemsListView.Items.Count; i++)
            {
                itemsListView.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
            // These buttons act on a selection, which is gone after the removal.
            listToolButton1.Enabled = listToolButton2.Enabled = listToolButton3.Enabled = listToolButton4.Enabled = false;
            if (Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(itemsListView);
            }
            // The amount total is shown only when every line has the same column-2 text. Mixed
            // values show a fixed text instead. An empty or one-line list leaves the flag true.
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
                amountSumLabel.Text = totalAmount.ToString();
            }
            else
            {
                amountSumLabel.Text = StringPool.Shared.Get(0xD094A);
            }
        }

        /// <summary>
        /// Copies the selected line into the detail dialog. If the dialog returns OK, the old line
        /// figures are swapped for the new ones in the running totals.
        /// </summary>
        private void EditItem_Click(object a, EventArgs c)
        {
            string unit = itemsListView.SelectedItems[0].SubItems[1].Text;
            double num = double.Parse(itemsListView.SelectedItems[0].SubItems[3].Text);
            double num2 = double.Parse(itemsListView.SelectedItems[0].SubItems[4].Text);
            double sum = double.Parse(itemsListView.SelectedItems[0].SubItems[5].Text);
            double num4 = double.Parse(itemsListView.SelectedItems[0].SubItems[6].Text);
            double.Parse(itemsListView.SelectedItems[0].SubItems[7].Text);
            double num5 = double.Parse(itemsListView.SelectedItems[0].SubItems[8].Text);
            string desc = itemsListView.SelectedItems[0].SubItems[9].Text;
            double cashboxCommission = 0.0;
            double cashboxMaximum = 0.0;
            // If no product matches the edited line, the lookups throw and both commission values
            // stay 0.
            try
            {
                cashboxCommission = this.products.Find(new Predicate<ListEntry>(this.IsEditedProduct)).Commission;
                cashboxMaximum = this.products.Find(new Predicate<ListEntry>(this.IsEditedProductForPercent)).CommissionPercent;
            }
            catch
            {
            }
            DetailEditForm form = new DetailEditForm(unit, num, num2, sum, num4, 0.0, num5, desc, cashboxCommission, cashboxMaximum);
            if (form.ShowDialog() == DialogResult.OK)
            {
                // The old total and amount are subtracted before the returned ones are added. The
                // totals then match the list without summing every row again.
                this.totalSum -= num5;
                this.totalSum += double.Parse(form.ReturnTotal);
                this.totalAmount -= num;
                this.totalAmount += double.Parse(form.ReturnAmount);
                // Uses the same column-2 test as DeleteItem_Click, so both paths set the amount
                // label the same way.
                bool flag = true;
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
                    this.amountSumLabel.Text = this.totalAmount.ToString();
                }
                else
                {
                    this.amountSumLabel.Text = StringPool.Shared.Get(0xD094A);
                }
                this.payableSum = this.totalSum;
                this.totalLabel.Text = Utils.ToNumberStringList(this.payableSum, true) + StringPool.Shared.Get(0x2870) + CurrencyLabel.Currency;
                this.Text = StringPool.Shared.Get(0x1A95C4) + Utils.ToNumberStringList(this.payableSum, true) + StringPool.Shared.Get(0x2870) + CurrencyLabel.Currency;
                // The row is updated only after the totals are adjusted, because num and num5 hold
                // the old row figures.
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
        /// Exactly one search mode is shown and enabled at a time. All three inputs are cleared so
        /// text from the last mode cannot select a product.
        /// </summary>
        private void SearchMode_CheckedChanged(object a, EventArgs c)
        {
            if (this.itemNameRadioButton.Checked)
            {
                this.itemNameComboBox.Visible = this.itemNameComboBox.Enabled = this.productLabel.Visible = true;
                this.codeLabel.Visible = this.barcodeComboBox.Visible = this.barcodeComboBox.Enabled = this.barcodeLabel.Visible = this.codeTextBox.Visible = this.codeTextBox.Enabled = false;
                this.itemNameComboBox.Focus();
            }
            else if (this.byBarcodeRadioButton.Checked)
            {
                this.barcodeLabel.Visible = this.barcodeComboBox.Visible = this.barcodeComboBox.Enabled = true;
                this.productLabel.Visible = this.itemNameComboBox.Visible = this.itemNameComboBox.Enabled = this.codeLabel.Visible = this.codeTextBox.Visible = this.codeTextBox.Enabled = false;
                this.barcodeComboBox.Focus();
            }
            else if (this.byCodeRadioButton.Checked)
            {
                this.codeLabel.Visible = this.codeTextBox.Visible = this.codeTextBox.Enabled = true;
                this.productLabel.Visible = this.itemNameComboBox.Visible = this.itemNameComboBox.Enabled = this.barcodeLabel.Visible = this.barcodeComboBox.Visible = this.barcodeComboBox.Enabled = false;
                this.codeTextBox.Focus();
            }
            this.itemNameComboBox.Text = this.barcodeComboBox.Text = this.codeTextBox.Text = "";
        }

        private void ProductComboBox_SelectedIndexChanged(object a, EventArgs c)
        {
            // SelectedIndex indexes products directly. The combo items and the products list must
            // keep the same order. AddProduct_Click appends to both together to keep it.
            if (this.itemNameComboBox.SelectedIndex >= 0)
            {
                double buyPrice = this.products[this.itemNameComboBox.SelectedIndex].BuyPrice;
                double cashboxCommission = this.products[this.itemNameComboBox.SelectedIndex].Commission;
                double cashboxMaximum = this.products[this.itemNameComboBox.SelectedIndex].CommissionPercent;
                this.discountTextBox.Text = StringPool.Shared.Get(0x7FA);
                this.priceTextBox.Text = buyPrice.ToString();
                this.commissionTextBox.Text = cashboxCommission.ToString();
                this.commissionPercentTextBox.Text = cashboxMaximum.ToString();
                double amount = 0.0;
                if (double.TryParse(this.amountTextBox.Text, out amount))
                {
                    // Commission sum = (price × amount − commission) × percent / 100. For example,
                    // price 200, amount 3, commission 100 and 10 percent give (600 − 100) × 0.1 =
                    // 50. If the amount text does not parse, a fixed text is shown instead.
                    this.commissionSumTextBox.Text = (((buyPrice * amount) - cashboxCommission) * (cashboxMaximum / 100.0)).ToString();
                }
                else
                {
                    this.commissionSumTextBox.Text = StringPool.Shared.Get(0x7FA);
                }
                this.productNotesTextBox.Text = this.products[this.itemNameComboBox.SelectedIndex].Notes;
                // The stock label stays empty for products whose InventoryMode is 0.
                this.stockLabel.Text = "";
                if (this.products[this.itemNameComboBox.SelectedIndex].InventoryMode != 0)
                {
                    // These two editions compute stock through CalculateStock and read LastStock.
                    // The other editions ask GetStock directly.
                    if ((AppSettings.Current.Software == Constants.Softwares.AccountingPlus) || (AppSettings.Current.Software == Constants.Softwares.AS))
                    {
                        InventoryTools.Default.CalculateStock(this.products[this.itemNameComboBox.SelectedIndex].Id, 0, 0.0);
                        this.stockLabel.Text = Utils.ToNumberStringList(InventoryTools.Default.LastStock, false, true);
                    }
                    else
                    {
                        this.stockLabel.Text = Utils.ToNumberStringList(InventoryTools.Default.GetStock(this.products[this.itemNameComboBox.SelectedIndex].Id), false, true);
                    }
                }
                this.addItemButton.Enabled = this.productInfoButton.Enabled = false;
                if (this.itemNameComboBox.SelectedIndex >= 0)
                {
                    this.addItemButton.Enabled = this.productInfoButton.Enabled = true;
                }
            }
        }

        private void CodeTextBox_TextChanged(object a, EventArgs c)
        {
            // Find returns null when no code matches, which clears the combo selection.
            this.itemNameComboBox.SelectedItem = this.products.Find(new Predicate<ListEntry>(this.MatchesEnteredCode));
        }

        /// <summary>
        /// After a person is added, the first row of the query is read back and added to both the
        /// persons list and the combo, then selected.
        /// </summary>
        private void AddPerson_Click(object a, EventArgs c)
        {
            if (new PersonAddForm(0, 1).ShowDialog() == DialogResult.OK)
            {
                Utils.OpenConnection();
                OleDbDataReader reader = new OleDbCommand(StringPool.Shared.Get(0xCFDB2), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                // The row is read without checking Read's result, so the query must return at
                // least one row.
                reader.Read();
                ListEntry entry = new ListEntry {
                    Id = (int) reader[StringPool.Shared.Get(0x21624)],
                    Title = reader[StringPool.Shared.Get(0x36610)].ToString()
                };
                // With ShowMobile set to 2, the second field is appended to the title only when it
                // is not empty.
                if ((Utils.DisplayData.ShowMobile == 2) && (reader[StringPool.Shared.Get(0x214BA)].ToString() != ""))
                {
                    entry.Title += StringPool.Shared.Get(0x1B1D4) + reader[StringPool.Shared.Get(0x214BA)].ToString();
                }
                this.persons.Add(entry);
                this.personComboBox.Items.Add(entry);
                this.personComboBox.Text = entry.Title;
                reader.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }

        /// <summary>
        /// After a product is added, the first row of the query is loaded into a ListEntry. It is
        /// appended to products and the combo in the same order, which keeps SelectedIndex lookups
        /// aligned.
        /// </summary>
        private void AddProduct_Click(object a, EventArgs c)
        {
            if (new ProductAddForm(0, 0, "", "", false, StringPool.Shared.Get(0xB13E6)).ShowDialog() == DialogResult.OK)
            {
                // Switching to name search first makes the product combo visible, so setting its
                // text at the end shows the new product.
                this.itemNameRadioButton.Checked = true;
                Utils.OpenConnection();
                OleDbDataReader reader = new OleDbCommand(StringPool.Shared.Get(0xD000E), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                reader.Read();
                ListEntry entry = new ListEntry {
                    Id = (int) reader[StringPool.Shared.Get(0x5CD6)],
                    Title = InventoryTools.Default.BuildProductName(reader[StringPool.Shared.Get(0x5CEC)].ToString(), reader[StringPool.Shared.Get(0x5D06)].ToString(), reader[StringPool.Shared.Get(0x5D26)].ToString()),
                    Barcode = reader[StringPool.Shared.Get(0x69868)].ToString(),
                    BuyPrice = double.Parse(reader[StringPool.Shared.Get(0x11BF44)].ToString()),
                    Unit = reader[StringPool.Shared.Get(0x9886)].ToString(),
                    Group = reader[StringPool.Shared.Get(0x69894)].ToString(),
                    Commission = double.Parse(reader[StringPool.Shared.Get(0x13B692)].ToString()),
                    CommissionPercent = double.Parse(reader[StringPool.Shared.Get(0x119798)].ToString()),
                    InventoryMode = (int) reader[StringPool.Shared.Get(0x69626)],
                    Brand = reader[StringPool.Shared.Get(0x5D06)].ToString(),
                    Model = reader[StringPool.Shared.Get(0x5D26)].ToString(),
                    Notes = reader[StringPool.Shared.Get(0x5D4A)].ToString()
                };
                // An empty quick-button field means the product has no quick button. Index 0 is
                // used for that, and the button is created only when the index is above 0.
                if (reader[StringPool.Shared.Get(0xD078E)].ToString() != "")
                {
                    entry.QuickButtonIndex = int.Parse(reader[StringPool.Shared.Get(0xD078E)].ToString());
                    entry.QuickButtonValue = double.Parse(reader[StringPool.Shared.Get(0xD07B4)].ToString());
                }
                else
                {
                    entry.QuickButtonIndex = 0;
                    entry.QuickButtonValue = 0.0;
                }
                entry.ShortName = reader[StringPool.Shared.Get(0x5CEC)].ToString();
                this.products.Add(entry);
                this.itemNameComboBox.Items.Add(entry);
                // Only products with a barcode are offered in the barcode combo.
                if (reader[StringPool.Shared.Get(0x69868)].ToString() != "")
                {
                    this.barcodeComboBox.Items.Add(reader[StringPool.Shared.Get(0x69868)].ToString());
                }
                if (entry.QuickButtonIndex > 0)
                {
                    this.quickProducts.Add(entry);
                    Button item = new Button();
                    item.Text = entry.ShortName;
                    item.Dock = DockStyle.Fill;
                    item.FlatStyle = FlatStyle.Flat;
                    item.Cursor = Cursors.Hand;
                    // The product Id in Tag lets the shared click handler tell the buttons apart.
                    item.Tag = entry.Id;
                    item.Click += new EventHandler(this.QuickProductButton_Click);
                    // Colours cycle every five buttons by position in quickProducts. For example,
                    // the 7th button has (7 − 1) % 5 = 1 and gets the green set.
                    switch ((this.quickProducts.Count - 1) % 5)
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
                    // Buttons fill a four-column grid row by row. For example, the 7th button goes
                    // to column 6 % 4 = 2 and row 6 / 4 = 1.
                    int column = (this.quickProducts.Count - 1) % 4;
                    int row = (this.quickProducts.Count - 1) / 4;
                    this.quickButtonsPanel.Controls.Add(item, column, row);
                }
                reader.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
                this.itemNameComboBox.Text = entry.Title;
            }
        }

        private void NewInvoice_Click(object a, EventArgs c)
        {
            this.ResetForm();
        }

        private void SellAddQuickForm_KeyDown(object a, KeyEventArgs c)
        {
            if (c.KeyCode == Keys.F9)
            {
                this.FunctionKeyF9_Click(a, c);
            }
            else if (c.KeyCode == Keys.F10)
            {
                this.FunctionKeyF10_Click(a, c);
            }
            else if (c.KeyCode == Keys.F11)
            {
                this.FunctionKeyF11_Click(a, c);
            }
            else if (c.KeyCode == Keys.F12)
            {
                this.FunctionKeyF12_Click(a, c);
            }
            else if (c.Control && (c.KeyCode == Keys.S))
            {
                // Saving drafts and opening drafts by shortcut are turned off in the Factor,
                // Taxpayer and Asset editions.
                if (((AppSettings.Current.Software != Constants.Softwares.Factor) && (AppSettings.Current.Software != Constants.Softwares.Taxpayer)) && (AppSettings.Current.Software != Constants.Softwares.Asset))
                {
                    this.SaveDraft_Click(a, c);
                }
            }
            else if (c.Control && (c.KeyCode == Keys.H))
            {
                if (((AppSettings.Current.Software != Constants.Softwares.Factor) && (AppSettings.Current.Software != Constants.Softwares.Taxpayer)) && (AppSettings.Current.Software != Constants.Softwares.Asset))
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
                this.CloseButton_Click(a, c);
            }
            // This test sits outside the chain above, so it runs after any key. It guards edit and
            // delete because both read SelectedItems[0], which needs a selected line.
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
