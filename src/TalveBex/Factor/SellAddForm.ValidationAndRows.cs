/*
 * Checks the invoice header fields and the item-entry fields, reacts to row selection in the item
 * list, and adds the entered product to that list. The two validate handlers share one pattern:
 * they match the validated control by its name, then set an error on the first rule that fails.
 * While the code/barcode field is validated, the product, price and discount fields are also
 * filled from the products list. The add handler runs a validator first, then merges the entry
 * into an existing row or adds a new one. It then updates the shared subtotal and grandTotal
 * fields and resets the entry controls for the next item.
 */
using System;
using System.Data.SqlTypes;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using ValdaLor.Classes;

using static ValdaLor.Code.Utils;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Strings = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB;

namespace TalveBex.Factor
{
    public partial class SellAddForm : LocalForm
    {
        /// <summary>
        /// Each branch clears PerformDefault for the control it handles, so the extender's default
        /// check is not applied there. On the first failed rule it sets ErrorString, sets
        /// ValidateOK to false and returns. A control whose name matches no branch leaves the event
        /// args unchanged.
        /// </summary>
        private void valExtender_Validate(object sender, ValidateProEventArgs e)
        {
            // value is only the out target of TryParse. Where a branch needs the number, it parses
            // the text again with double.Parse.
            double value;
            if (e.Control.Name == Strings.rZjvg2FBcFa(541223761 ^ 542021129))
            {
                e.PerformDefault = false;
                // The comparison is against the exact empty string, so text made only of spaces
                // passes this check.
                if (textBox1.Text == "")
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(-1681968941 ^ -1682648477);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == Strings.rZjvg2FBcFa(483668412 ^ 483966282))
            {
                e.PerformDefault = false;
                if (personComboBox.Text == "")
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(170044174 ^ 170478014);
                    e.ValidateOK = false;
                    return;
                }
                // Text that matches no list entry leaves SelectedIndex at -1. A non-empty but
                // unknown person therefore fails this second check.
                if (personComboBox.SelectedIndex == -1)
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(~1436077993 ^ -1435820344);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == Strings.rZjvg2FBcFa(1804126683 ^ 1804127495))
            {
                e.PerformDefault = false;
                // Value is nullable, and a cleared date picker fails here.
                if (!easyDateTime1.Value.HasValue)
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(-1491505953 ^ -1491947807);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == Strings.rZjvg2FBcFa(922751694 ^ 924456810))
            {
                e.PerformDefault = false;
                if (discountAmountTextBox.Text == "")
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1593822818);
                    e.ValidateOK = false;
                    return;
                }
                // TryParse uses the current culture, so the decimal separator accepted follows the
                // system settings.
                if (!double.TryParse(discountAmountTextBox.Text, out value))
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(1804126683 ^ 1804125605);
                    e.ValidateOK = false;
                    return;
                }
                // The entered amount may not be larger than the running total held in subtotal.
                // Validation therefore depends on lines already added to the list.
                if (double.Parse(discountAmountTextBox.Text) > subtotal)
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(1968068309 ^ 1968069291);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == Strings.rZjvg2FBcFa(1168003964 ^ 1168014720))
            {
                e.PerformDefault = false;
                if (taxAmountTextBox.Text == "")
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(-1444247061 << 5 ^ 1029365712);
                    e.ValidateOK = false;
                    return;
                }
                // The tax amount only has to be present and parse; no upper limit is compared
                // here.
                if (!double.TryParse(taxAmountTextBox.Text, out value))
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(1088587136 ^ 1088588286);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == Strings.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 178277633))
            {
                e.PerformDefault = false;
                // This is the last branch, so it needs no return after setting the error.
                if (cashDeskComboBox.SelectedIndex == -1)
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(1168003964 ^ 1167228386);
                    e.ValidateOK = false;
                }
            }
        }

        /// <summary>
        /// Works like valExtender_Validate, but for the item-entry controls. The code/barcode
        /// branch also has side effects: on success it selects a product and writes the price and
        /// discount fields before the add button uses them.
        /// </summary>
        private void valExtenderAdd_Validate(object sender, ValidateProEventArgs e)
        {
            double value;
            if (e.Control.Name == Strings.rZjvg2FBcFa(~-200805825 ^ 200830064))
            {
                e.PerformDefault = false;
                if (productComboBox.Text == "")
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 877833904);
                    e.ValidateOK = false;
                    return;
                }
                // A product name that was typed but not picked from the list leaves SelectedIndex
                // at -1 and is rejected.
                if (productComboBox.SelectedIndex == -1)
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(-1895174612 >> 5 ^ -59481617);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == Strings.rZjvg2FBcFa(~1076683889 ^ -1075845388))
            {
                e.PerformDefault = false;
                if (barcodeComboBox.Text == "")
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(~-1046345579 ^ 1045829082);
                    e.ValidateOK = false;
                    return;
                }
                if (barcodeComboBox.SelectedIndex == -1)
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(346546972 ^ 346803586);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == Strings.rZjvg2FBcFa(1462897363 ^ 1462922231))
            {
                e.PerformDefault = false;
                if (codeBarcodeTextBox.Text == "")
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(-1416365556 ^ -1416095556);
                    e.ValidateOK = false;
                    return;
                }
                // Example: with 2 prefix digits, 5 price digits and 1 trailing digit, only
                // 8-character input takes this path. Substring(2, 5) then yields characters 3 to 7
                // as the price.
                if (PriceBarcodes.PriceBarcodeEnable && codeBarcodeTextBox.Text.Length == PriceBarcodes.BarcodePreCount + PriceBarcodes.BarcodeCount + PriceBarcodes.BarcodePostCount)
                {
                    // The middle segment must parse as a number. Only then is the product selected
                    // and that segment copied into the price field, with discountTextBox set to 0. If
                    // it does not parse, the code falls through to the error below and does not
                    // try an ordinary barcode lookup.
                    if (products.Exists(HasPriceBarcodeProduct) && double.TryParse(codeBarcodeTextBox.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount), out value))
                    {
                        productComboBox.SelectedItem = products.Find(MatchesPriceBarcodeProduct);
                        priceTextBox.Text = codeBarcodeTextBox.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount);
                        discountTextBox.Text = 0.ToString();
                        return;
                    }
                    e.ErrorString = Strings.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050196702);
                    codeBarcodeTextBox.SelectAll();
                    e.ValidateOK = false;
                    return;
                }
                // The barcode match is tried before the code match, so input that satisfies both
                // resolves through the barcode predicates.
                if (products.Exists(IsBarcodeMatch))
                {
                    productComboBox.SelectedItem = products.Find(IsBarcodeMatch2);
                    // The price comes from the selected product. discountTextBox is count ×
                    // Discount, and it is filled only when the count already parses. For
                    // example, a count of 3 with 1.5 gives 4.5.
                    priceTextBox.Text = products[productComboBox.SelectedIndex].Price.ToString();
                    if (double.TryParse(amountTextBox.Text, out value))
                    {
                        discountTextBox.Text = (double.Parse(amountTextBox.Text) * products[productComboBox.SelectedIndex].Discount).ToString();
                    }
                }
                else if (products.Exists(IsCodeMatch))
                {
                    productComboBox.SelectedItem = products.Find(IsCodeMatch2);
                    priceTextBox.Text = products[productComboBox.SelectedIndex].Price.ToString();
                    if (double.TryParse(amountTextBox.Text, out value))
                    {
                        discountTextBox.Text = (double.Parse(amountTextBox.Text) * products[productComboBox.SelectedIndex].Discount).ToString();
                    }
                }
                else
                {
                    // SelectAll highlights the rejected input so the next typed value replaces it.
                    e.ErrorString = Strings.rZjvg2FBcFa(-(-1899181560) ^ 1899961190);
                    codeBarcodeTextBox.SelectAll();
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == Strings.rZjvg2FBcFa(-1800961704 >> 3 ^ -224916037))
            {
                e.PerformDefault = false;
                if (amountTextBox.Text == "")
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(-1416365556 ^ -1416095556);
                    e.ValidateOK = false;
                    return;
                }
                if (!double.TryParse(amountTextBox.Text, out value))
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1136486115);
                    e.ValidateOK = false;
                    return;
                }
                // The amount must be strictly positive: 0 and −1 both fail, while 0.5 passes.
                if (double.Parse(amountTextBox.Text) <= 0d)
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(~-1384077923 ^ 1384076828);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == Strings.rZjvg2FBcFa(1549181892 ^ 1548527226))
            {
                e.PerformDefault = false;
                if (priceTextBox.Text == "")
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(unchecked(-209348555 + -1914442192) ^ -2124258091);
                    e.ValidateOK = false;
                    return;
                }
                // The price only has to parse; no sign check is made on it.
                if (!double.TryParse(priceTextBox.Text, out value))
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(-785065101 ^ -785066227);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == Strings.rZjvg2FBcFa(-1800961704 >> 3 ^ -225511989))
            {
                e.PerformDefault = false;
                if (discountTextBox.Text == "")
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(-2098359381 ^ -2098826981);
                    e.ValidateOK = false;
                    return;
                }
                if (!double.TryParse(discountTextBox.Text, out value))
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(1307431465 ^ 1307434583);
                    e.ValidateOK = false;
                    return;
                }
                // This value may not be larger than the number in numericTextBox3. That field is
                // parsed without TryParse, so it is expected to always hold a number.
                if (double.Parse(discountTextBox.Text) > double.Parse(numericTextBox3.Text))
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(-1217072273 ^ -1217069295);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == Strings.rZjvg2FBcFa(-1722123590 ^ -1723827022))
            {
                e.PerformDefault = false;
                if (taxTextBox.Text == "")
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(~-1384077923 ^ 1383381202);
                    e.ValidateOK = false;
                    return;
                }
                // Last branch, so no return is needed after the error is set.
                if (!double.TryParse(taxTextBox.Text, out value))
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(-964567666 ^ -964570640);
                    e.ValidateOK = false;
                }
            }
        }

        /// <summary>
        /// With a row selected, both edit boxes are enabled and tinted. Otherwise they go back to
        /// SystemColors.Control and are disabled.
        /// </summary>
        private void lstFactor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (itemsListView.SelectedItems.Count > 0)
            {
                itemEditBox1.Enabled = itemEditBox2.Enabled = true;
                itemEditBox1.BackColor = Color.FromArgb(255, 192, 192);
                itemEditBox2.BackColor = Color.FromArgb(255, 192, 128);
                // With one row, all four buttons are off. With more rows, button8 and button9 are
                // off on the first row and button10 and button11 on the last. Example: three rows
                // with index 2 selected leaves only button8 and button9 enabled.
                if (itemsListView.Items.Count > 1)
                {
                    button8.Enabled = button9.Enabled = button10.Enabled = button11.Enabled = true;
                    if (itemsListView.SelectedItems[0].Index == 0)
                    {
                        button8.Enabled = button9.Enabled = false;
                    }
                    else if (itemsListView.SelectedItems[0].Index == itemsListView.Items.Count - 1)
                    {
                        button10.Enabled = button11.Enabled = false;
                    }
                }
                else
                {
                    button8.Enabled = button9.Enabled = button10.Enabled = button11.Enabled = false;
                }
            }
            else
            {
                itemEditBox1.Enabled = itemEditBox2.Enabled = false;
                itemEditBox1.BackColor = itemEditBox2.BackColor = SystemColors.Control;
                button8.Enabled = button9.Enabled = button10.Enabled = button11.Enabled = false;
            }
        }

        private void btnAddProduct_Click(object sender, EventArgs e)
        {
            // A failed validation returns before the stock prompt, so the list and totals stay
            // unchanged.
            if (!validatorExtender2.Validate())
                return;

            // The short-stock prompt appears only when this setting equals 2 and the product's
            // MeasureType is above 0. Any exception while reading the values skips the prompt, and
            // the add continues.
            if (DisplayData.ProductAmountError == 2)
            {
                // The empty catch means an unparsable amount or stock text, or any other error
                // here, skips the prompt and lets the add proceed.
                try
                {
                    if (products[productComboBox.SelectedIndex].MeasureType > 0)
                    {
                        double count = double.Parse(amountTextBox.Text);
                        double existCount = double.Parse(stockTextBox.Text);
                        // Example: stock 2 and amount 5 prompts, and No cancels the add. Stock 5
                        // with amount 5 does not prompt.
                        if (existCount < count && MessageBoxFa.Show(Strings.rZjvg2FBcFa(1823214336 ^ 1823898222) + existCount.ToString() + Strings.rZjvg2FBcFa(428726138 >> 2 ^ 108594190), Strings.rZjvg2FBcFa(-(-1899181560) ^ 1899216076), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
                        {
                            return;
                        }
                    }
                }
                catch
                {
                }
            }

            bool addNewRow = true;
            // A row merges only when it has the same product ID and the same price in column 4.
            // Columns 3 and 5 to 8 are then summed, so an existing amount of 2 plus 3 gives 5. The
            // break means only the first matching row is changed.
            if (similarProductCheckBox.Checked)
            {
                for (int i = 0; i < itemsListView.Items.Count; i++)
                {
                    ListViewItem row = itemsListView.Items[i];
                    // Tag is set from ID when a row is created, and it is parsed back as
                    // an int here. Rows must always carry that id.
                    if (int.Parse(row.Tag.ToString()) == products[productComboBox.SelectedIndex].ID && double.Parse(row.SubItems[4].Text) == double.Parse(priceTextBox.Text))
                    {
                        row.SubItems[3].Text = (double.Parse(row.SubItems[3].Text) + double.Parse(amountTextBox.Text)).ToString();
                        row.SubItems[5].Text = (double.Parse(row.SubItems[5].Text) + double.Parse(numericTextBox3.Text)).ToString();
                        row.SubItems[6].Text = (double.Parse(row.SubItems[6].Text) + double.Parse(discountTextBox.Text)).ToString();
                        row.SubItems[7].Text = (double.Parse(row.SubItems[7].Text) + double.Parse(taxTextBox.Text)).ToString();
                        row.SubItems[8].Text = (double.Parse(row.SubItems[8].Text) + double.Parse(numericTextBox8.Text)).ToString();
                        addNewRow = false;
                        break;
                    }
                }
            }

            if (addNewRow)
            {
                // Column 0 is left null here and is filled by the renumbering loop below. Index 9
                // is written, so the list must have at least ten columns.
                string[] columns = new string[itemsListView.Columns.Count];
                columns[1] = products[productComboBox.SelectedIndex].Name;
                columns[2] = products[productComboBox.SelectedIndex].Unit;
                columns[3] = double.Parse(amountTextBox.Text).ToString();
                columns[4] = double.Parse(priceTextBox.Text).ToString();
                columns[5] = double.Parse(numericTextBox3.Text).ToString();
                columns[6] = double.Parse(discountTextBox.Text).ToString();
                columns[7] = double.Parse(taxTextBox.Text).ToString();
                columns[8] = double.Parse(numericTextBox8.Text).ToString();
                columns[9] = textBox4.Text;
                ListViewItem item = new ListViewItem(columns);
                // The ID is stored as an int in Tag, and the merge loop reads it back through
                // ToString and int.Parse.
                item.Tag = products[productComboBox.SelectedIndex].ID;
                itemsListView.Items.Add(item);
            }

            // The invoice total grows by the line amount from numericTextBox8, whether the line was
            // merged or new. The payable amount is total − lvJ + NYU. For example, 1000 − 50 + 90
            // = 1040.
            subtotal += double.Parse(numericTextBox8.Text);
            subtotalTextBox.Text = subtotal.ToString();
            // discountAmountTextBox and taxAmountTextBox are parsed without TryParse here, so both
            // must hold numbers when a product is added.
            grandTotal = subtotal - double.Parse(discountAmountTextBox.Text) + double.Parse(taxAmountTextBox.Text);
            grandTotalTextBox.Text = grandTotal.ToString();

            // Clears the entry controls and disables addItemButton, addNextItemButton and
            // productInfoButton, so the next item starts from an empty form.
            barcodeComboBox.Text = productComboBox.Text = codeBarcodeTextBox.Text = stockTextBox.Text = textBox4.Text = groupTextBox.Text = "";
            amountTextBox.Text = Strings.rZjvg2FBcFa(~-1070040343 ^ 1070044996);
            priceTextBox.Text = numericTextBox3.Text = discountTextBox.Text = numericTextBox8.Text = numericTextBox5.Text = Strings.rZjvg2FBcFa(-1416365556 ^ -1416364554);
            taxTextBox.Text = taxPercentTextBox.Text = Strings.rZjvg2FBcFa(-1933739638 >> 3 ^ -241719093);
            addItemButton.Enabled = addNextItemButton.Enabled = productInfoButton.Enabled = false;

            // The last row is scrolled into view even when the entry was merged into an earlier
            // row.
            itemsListView.Items[itemsListView.Items.Count - 1].EnsureVisible();
            // Focus returns to the input that matches the checked search mode. If none of the
            // three radio buttons is checked, focus stays where it is.
            if (byNameRadioButton.Checked)
            {
                productComboBox.Focus();
            }
            else if (byBarcodeRadioButton.Checked)
            {
                barcodeComboBox.Focus();
            }
            else if (byCodeRadioButton.Checked)
            {
                codeBarcodeTextBox.Focus();
            }

            // Rewrites column 0 as 1-based positions, for example 1, 2, 3 for three rows. This
            // also fills the null first column of a newly added row.
            for (int i = 0; i < itemsListView.Items.Count; i++)
            {
                itemsListView.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
            // Column widths are recalculated after every add unless the AutoSizeList setting
            // equals 2.
            if (DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(itemsListView);
            }
        }
    }
}
