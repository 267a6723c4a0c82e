/*
 * Checks the per-item entry fields of a quick sell form, fills price and discount from a chosen
 * product or a price-carrying barcode, and adds the entry to itemsListView as a new row or by
 * merging it into an existing one. ValidatorValidate answers per-control validation events by
 * setting ErrorString and ValidateOK. AddButtonClick calls itemValidator.Validate() and goes on
 * only when it passes; it then updates the rows, the running totalSum and totalAmount, the summary
 * text and the window title, and resets the entry fields. BarcodeKeyDown acts on Enter: it
 * prefills the fields from a barcode lookup and then calls AddButtonClick. Product data comes from
 * productList, indexed through itemNameComboBox.SelectedIndex.
 */
using System;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Factor
{
    public partial class SellAddQuickForm : LocalForm
    {
        /// <summary>
        /// Each call handles one control, picked by comparing e.Control.Name with a string returned
        /// by rZjvg2FBcFa. Every branch sets PerformDefault to false, so only the checks here
        /// decide the result. A failed check sets ErrorString and clears ValidateOK, and a passed
        /// check leaves ValidateOK untouched. The checks for empty text return early, so later
        /// checks never parse an empty string. The barcode branch also writes to other fields as a
        /// side effect.
        /// </summary>
        private void ValidatorValidate(object sender, ValidateProEventArgs e)
        {
            // value only serves as the TryParse target and is never read afterwards; where a
            // number is needed, the code parses the text again with double.Parse.
            double value;
            if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102511935))
            {
                e.PerformDefault = false;
                // Empty text fails with one message. Text with no selected item (SelectedIndex -1)
                // fails the next check with another.
                if (itemNameComboBox.Text == "")
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954849780);
                    e.ValidateOK = false;
                    return;
                }
                if (itemNameComboBox.SelectedIndex == -1)
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1988955134 + -1281636557) ^ 707067311);
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2132826178))
            {
                e.PerformDefault = false;
                if (itemCodeComboBox.Text == "")
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1321161999);
                    e.ValidateOK = false;
                    return;
                }
                if (itemCodeComboBox.SelectedIndex == -1)
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1438396646);
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1491530245))
            {
                e.PerformDefault = false;
                if (barcodeTextBox.Text == "")
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1871981676);
                    e.ValidateOK = false;
                    return;
                }
                // The price-barcode path applies only when it is enabled and the text length
                // equals pre + price + post counts. For example, with counts 7, 5 and 1, a
                // 13-character code qualifies and Substring(7, 5) takes characters 7 to 11 as the
                // price.
                if (PriceBarcodes.PriceBarcodeEnable && barcodeTextBox.Text.Length == PriceBarcodes.BarcodePreCount + PriceBarcodes.BarcodeCount + PriceBarcodes.BarcodePostCount)
                {
                    // Both a product match and numeric price digits are needed. When either is
                    // missing, the error below is raised, and a barcode of this length never
                    // reaches the ordinary lookups that follow.
                    if (productList.Exists(gx.v0hv8R2Isof.jWBvVbsSBk3) && double.TryParse(barcodeTextBox.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount), out value))
                    {
                        itemNameComboBox.SelectedItem = productList.Find(gx.v0hv8R2Isof.I83vVoi34qo);
                        unitPriceTextBox.Text = barcodeTextBox.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount);
                        // A price read from the barcode always gets a discountAmountTextBox of zero.
                        discountAmountTextBox.Text = 0.ToString();
                        // Returning here leaves ValidateOK unchanged, so the barcode passes. It
                        // also skips the product-based price and the discountAmountTextBox fill below, so
                        // the price taken from the barcode is kept.
                        return;
                    }
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -963775728);
                    barcodeTextBox.SelectAll();
                    e.ValidateOK = false;
                    return;
                }
                // Two lookups are tried in order, each with Exists and then Find using its own
                // predicates. The second runs only when the first finds nothing, and when neither
                // matches the barcode is rejected.
                if (productList.Exists(NyFjYiCUeyW))
                {
                    itemNameComboBox.SelectedItem = productList.Find(RygjYScYrsx);
                }
                else if (productList.Exists(ny7jYpuoxXC))
                {
                    itemNameComboBox.SelectedItem = productList.Find(qZYjYh1Q1RA);
                }
                else
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884828239);
                    barcodeTextBox.SelectAll();
                    e.ValidateOK = false;
                    return;
                }
                // The index comes from the combo selection just set from productList.Find. This
                // relies on the combo items and productList sharing the same order.
                ComboItem product = productList[itemNameComboBox.SelectedIndex];
                // On a successful lookup, unitPriceTextBox is always overwritten with the
                // product's ByerPrice, replacing whatever was typed.
                unitPriceTextBox.Text = product.ByerPrice.ToString();
                if (double.TryParse(quantityTextBox.Text, out value))
                {
                    // discountAmountTextBox becomes the quantity times the product's Discount. For
                    // example, 3 × 2.5 = 7.5. If the quantity is not numeric yet, discountAmountTextBox
                    // keeps its current text.
                    discountAmountTextBox.Text = (double.Parse(quantityTextBox.Text) * product.Discount).ToString();
                }
            }
            else if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884873025))
            {
                e.PerformDefault = false;
                if (quantityTextBox.Text == "")
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1745630305);
                    e.ValidateOK = false;
                    return;
                }
                // TryParse and the double.Parse below read the text the same way, so once this
                // check passes the parse cannot throw.
                if (!double.TryParse(quantityTextBox.Text, out value))
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1475741619);
                    e.ValidateOK = false;
                    return;
                }
                // Zero and negative quantities fail. For example, "0" is rejected and "0.5"
                // passes.
                if (double.Parse(quantityTextBox.Text) <= 0d)
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1448026383);
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166924892))
            {
                e.PerformDefault = false;
                if (unitPriceTextBox.Text == "")
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1852959844)) ^ 1853492948);
                    e.ValidateOK = false;
                    return;
                }
                // Only empty or non-numeric text fails for unit price. Zero and negative prices
                // are accepted here.
                if (!double.TryParse(unitPriceTextBox.Text, out value))
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1136486115);
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2134286552))
            {
                e.PerformDefault = false;
                if (discountAmountTextBox.Text == "")
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1463412835);
                    e.ValidateOK = false;
                    return;
                }
                if (!double.TryParse(discountAmountTextBox.Text, out value))
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1609641090);
                    e.ValidateOK = false;
                    return;
                }
                // discountAmountTextBox may not exceed totalPriceTextBox. Equal values are allowed.
                if (double.Parse(discountAmountTextBox.Text) > double.Parse(totalPriceTextBox.Text))
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1852959844)) ^ 1852956698);
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -25784374))
            {
                e.PerformDefault = false;
                if (taxAmountTextBox.Text == "")
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 269665467);
                    e.ValidateOK = false;
                    return;
                }
                if (!double.TryParse(taxAmountTextBox.Text, out value))
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(994147409 ^ 994144303);
                    e.ValidateOK = false;
                }
            }
        }

        /// <summary>
        /// Edit and delete are enabled for any selection. The move buttons need at least two rows,
        /// and the selected row's position then turns off the directions that cannot apply. For
        /// example, with 3 rows and index 2 selected, down and bottom are disabled while top and up
        /// stay on.
        /// </summary>
        private void ItemsListSelectedIndexChanged(object sender, EventArgs e)
        {
            if (itemsListView.SelectedItems.Count > 0)
            {
                editToolStripButton.Enabled = deleteToolStripButton.Enabled = true;
                if (itemsListView.Items.Count > 1)
                {
                    moveTopToolStripButton.Enabled = moveUpToolStripButton.Enabled = moveDownToolStripButton.Enabled = moveBottomToolStripButton.Enabled = true;
                    if (itemsListView.SelectedItems[0].Index == 0)
                    {
                        moveTopToolStripButton.Enabled = moveUpToolStripButton.Enabled = false;
                    }
                    else if (itemsListView.SelectedItems[0].Index == itemsListView.Items.Count - 1)
                    {
                        moveDownToolStripButton.Enabled = moveBottomToolStripButton.Enabled = false;
                    }
                }
                else
                {
                    moveTopToolStripButton.Enabled = moveUpToolStripButton.Enabled = moveDownToolStripButton.Enabled = moveBottomToolStripButton.Enabled = false;
                }
            }
            else
            {
                editToolStripButton.Enabled = deleteToolStripButton.Enabled = false;
            }
        }

        private void AddButtonClick(object sender, EventArgs e)
        {
            // Stops before any parsing below when validation fails.
            if (!itemValidator.Validate())
            {
                return;
            }
            // The stock warning only runs in mode 2, and only for products whose ExistStates is
            // above zero. Answering No cancels the add.
            if (ValdaLor.Code.Utils.DisplayData.ProductAmountError == 2)
            {
                // An exception anywhere in this stock check is swallowed, and the add then
                // continues as if no warning were needed.
                try
                {
                    if (productList[itemNameComboBox.SelectedIndex].ExistStates > 0)
                    {
                        double amount = double.Parse(quantityTextBox.Text);
                        double stock = double.Parse(stockTextBox.Text);
                        // The prompt appears only when stock is strictly less than the quantity.
                        // For example, stock 2 with quantity 5 asks, while stock 5 with quantity 5
                        // does not.
                        if (stock < amount && MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1916556007) + stock.ToString() + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058290558), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -318055655), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
                        {
                            return;
                        }
                    }
                }
                catch
                {
                }
            }

            bool isNewRow = true;
            // With primaryOptionCheckBox checked, the entry merges into the first row whose Tag id
            // equals the product Id and whose column 4 unit price equals the entered price. Its
            // quantity, total, discount, tax and net columns are then summed. For example, a row
            // with quantity 2 at price 10 plus an entry of 3 at 10 becomes quantity 5, while an
            // entry at 12 makes a new row.
            if (primaryOptionCheckBox.Checked)
            {
                for (int i = 0; i < itemsListView.Items.Count; i++)
                {
                    ListViewItem row = itemsListView.Items[i];
                    // row.Tag holds the product Id stored when the row was created below, so it is
                    // read back through ToString and int.Parse.
                    if (int.Parse(row.Tag.ToString()) == productList[itemNameComboBox.SelectedIndex].Id && double.Parse(row.SubItems[4].Text) == double.Parse(unitPriceTextBox.Text))
                    {
                        row.SubItems[3].Text = (double.Parse(row.SubItems[3].Text) + double.Parse(quantityTextBox.Text)).ToString();
                        row.SubItems[5].Text = (double.Parse(row.SubItems[5].Text) + double.Parse(totalPriceTextBox.Text)).ToString();
                        row.SubItems[6].Text = (double.Parse(row.SubItems[6].Text) + double.Parse(discountAmountTextBox.Text)).ToString();
                        row.SubItems[7].Text = (double.Parse(row.SubItems[7].Text) + double.Parse(taxAmountTextBox.Text)).ToString();
                        row.SubItems[8].Text = (double.Parse(row.SubItems[8].Text) + double.Parse(netPriceTextBox.Text)).ToString();
                        isNewRow = false;
                        break;
                    }
                }
            }
            if (isNewRow)
            {
                ComboItem product = productList[itemNameComboBox.SelectedIndex];
                // cells is sized to the column count, so the list needs at least ten columns for
                // indexes 1 to 9. Cell 0 stays null until the renumbering loop at the end fills
                // it.
                string[] cells = new string[itemsListView.Columns.Count];
                cells[1] = product.Name;
                cells[2] = product.Unit;
                // Parsing and reformatting stores each number in one consistent text form, which
                // the merge step later parses again.
                cells[3] = double.Parse(quantityTextBox.Text).ToString();
                cells[4] = double.Parse(unitPriceTextBox.Text).ToString();
                cells[5] = double.Parse(totalPriceTextBox.Text).ToString();
                cells[6] = double.Parse(discountAmountTextBox.Text).ToString();
                cells[7] = double.Parse(taxAmountTextBox.Text).ToString();
                cells[8] = double.Parse(netPriceTextBox.Text).ToString();
                cells[9] = "";
                ListViewItem newRow = new ListViewItem(cells);
                newRow.Tag = product.Id;
                itemsListView.Items.Add(newRow);
            }

            // Net price and quantity are added on every call, whether the entry was merged or made
            // a new row.
            totalSum += double.Parse(netPriceTextBox.Text);
            totalAmount += double.Parse(quantityTextBox.Text);

            // The quantity total is shown only when every row's unit text in column 2 matches row
            // 0. A single row always counts as same unit; otherwise a fixed string from
            // rZjvg2FBcFa is shown instead.
            bool sameUnit = true;
            for (int i = 1; i < itemsListView.Items.Count; i++)
            {
                if (itemsListView.Items[i].SubItems[2].Text != itemsListView.Items[0].SubItems[2].Text)
                {
                    sameUnit = false;
                    break;
                }
            }
            if (sameUnit)
            {
                BsmjgfLhs5n.Text = totalAmount.ToString();
            }
            else
            {
                BsmjgfLhs5n.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1871890322);
            }

            // payableSum equals totalSum after each add. The summary button and the window title
            // both show it formatted by ToNumberStringList and followed by CurrencyLabel.Currency.
            payableSum = totalSum;
            summaryButton.Text = ValdaLor.Code.Utils.ToNumberStringList(payableSum, true) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(541223761 ^ 541213473) + CurrencyLabel.Currency;
            this.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-2057710072)) ^ 2059189308) + ValdaLor.Code.Utils.ToNumberStringList(payableSum, true) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 878273648) + CurrencyLabel.Currency;

            // Clears the entry fields for the next item. Quantity, prices and tax are set to fixed
            // strings from rZjvg2FBcFa.
            itemCodeComboBox.Text = itemNameComboBox.Text = barcodeTextBox.Text = stockTextBox.Text = unitTextBox.Text = "";
            quantityTextBox.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1877386962);
            unitPriceTextBox.Text = totalPriceTextBox.Text = discountAmountTextBox.Text = netPriceTextBox.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2133631682);
            taxAmountTextBox.Text = taxPercentTextBox.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -253917213);
            editItemButton.Enabled = itemInfoButton.Enabled = false;

            // Scrolls to the last row. That row is the new entry when one was added, but a merged
            // row may sit elsewhere in the list.
            itemsListView.Items[itemsListView.Items.Count - 1].EnsureVisible();
            // Focus returns to whichever input its radio button selects, so the next item can be
            // entered at once.
            if (itemNameRadioButton.Checked)
            {
                itemNameComboBox.Focus();
            }
            else if (itemCodeRadioButton.Checked)
            {
                itemCodeComboBox.Focus();
            }
            else if (barcodeRadioButton.Checked)
            {
                barcodeTextBox.Focus();
            }

            // Renumbers column 0 from 1 for every row, which also fills the empty first cell of a
            // new row.
            for (int i = 0; i < itemsListView.Items.Count; i++)
            {
                itemsListView.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
            // Column auto-sizing is skipped when AutoSizeList is 2.
            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(itemsListView);
            }
        }

        /// <summary>
        /// KeyData includes modifier keys, so only a plain Enter passes. Shift+Enter, for example,
        /// is ignored.
        /// </summary>
        private void BarcodeKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData != Keys.Enter)
            {
                return;
            }
            // This uses the same price-barcode rule as ValidatorValidate, but a failed lookup here
            // sets nothing and reports nothing.
            if (PriceBarcodes.PriceBarcodeEnable && barcodeTextBox.Text.Length == PriceBarcodes.BarcodePreCount + PriceBarcodes.BarcodeCount + PriceBarcodes.BarcodePostCount)
            {
                double price;
                if (productList.Exists(gx.v0hv8R2Isof.v23vVHPJG2X) && double.TryParse(barcodeTextBox.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount), out price))
                {
                    itemNameComboBox.SelectedItem = productList.Find(gx.v0hv8R2Isof.qTVvVTv6U1D);
                    unitPriceTextBox.Text = barcodeTextBox.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount);
                    discountAmountTextBox.Text = 0.ToString();
                }
            }
            else if (productList.Exists(KoKjYxv28f5))
            {
                itemNameComboBox.SelectedItem = productList.Find(k59jYtlOyyQ);
                ComboItem product = productList[itemNameComboBox.SelectedIndex];
                unitPriceTextBox.Text = product.ByerPrice.ToString();
                // Here the discount is product.Discount as it stands, not multiplied by the
                // quantity as in ValidatorValidate.
                discountAmountTextBox.Text = product.Discount.ToString();
            }
            else if (productList.Exists(FtmjY4grLQF))
            {
                itemNameComboBox.SelectedItem = productList.Find(nf3jYrmJnrq);
                ComboItem product = productList[itemNameComboBox.SelectedIndex];
                unitPriceTextBox.Text = product.ByerPrice.ToString();
                discountAmountTextBox.Text = product.Discount.ToString();
            }
            // AddButtonClick runs whatever the lookup found, and its call to
            // itemValidator.Validate() decides whether the item is added.
            AddButtonClick(sender, e);
        }
    }
}
