/*
 * Manages the line items and totals of a sales form: deleting and editing rows of itemsListView,
 * filling the entry fields from a chosen product, looking products up by name, code, plain barcode
 * or price-embedded barcode, and adding new people or products through dialogs. The shared fields
 * subtotal and grandTotal follow column 8 (row total) of the list. Deleting or editing a row
 * adjusts subtotal by that row's total rather than summing again, then sets grandTotal to subtotal
 * minus the discount amount plus the tax amount. The percent handlers turn factor-level
 * percentages into amount boxes, and TotalsTextChanged derives the grand total from those boxes.
 * FormKeyDown sends keyboard shortcuts to the same handlers the buttons use.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using TalveBex.Framework;
using ValdaLor.Forms;
using ValdaLor.Code;
using static ValdaLor.Code.Utils;
using System.Drawing;
using ValdaLor.Controls;
using TalveBex.Products;
using ValdaLor.Classes;
using static ValdaLor.Classes.Constants;

namespace TalveBex.Factor
{
    public partial class SellAddForm : LocalForm
    {
        /// <summary>
        /// Assumes a row is selected; FormKeyDown checks this before calling. The row's total is
        /// subtracted before the row is removed, because it can no longer be read afterwards.
        /// </summary>
        private void DeleteItemClick(object sender, EventArgs e)
            {
            subtotal -= double.Parse(itemsListView.SelectedItems[0].SubItems[8].Text);
            subtotalTextBox.Text = subtotal.ToString();
            // Both amount boxes must hold numbers. Example: subtotal 700 minus a 200 row gives
            // 500; with discount 50 and tax 45 the grand total is 495.
            grandTotal = subtotal - double.Parse(discountAmountTextBox.Text) + double.Parse(taxAmountTextBox.Text);
            grandTotalTextBox.Text = grandTotal.ToString();

            itemsListView.SelectedItems[0].Remove();

            // Nothing is selected after the removal, so the edit boxes and row buttons are turned
            // off.
            itemEditBox1.Enabled = itemEditBox2.Enabled = false;
            itemEditBox1.BackColor = itemEditBox2.BackColor = SystemColors.Control;
            button8.Enabled = button9.Enabled = button10.Enabled = button11.Enabled = false;

            // Renumbers column 0 so rows stay 1..n; deleting row 2 of 4 turns rows 3 and 4 into 2
            // and 3.
            for (int iList = 0; iList < itemsListView.Items.Count; iList++)
                {
                itemsListView.Items[iList].SubItems[0].Text = (iList + 1).ToString();
                }

            // A setting value of 2 skips auto-sizing the columns.
            if (DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(itemsListView);
            }

        private void PaymentTypeComboBoxSelectedIndexChanged(object sender, EventArgs e)
            {
            // Everything is disabled first, so any index other than 1, 2 or 3 leaves all payment
            // inputs off.
            paymentRefLabel.Enabled = cashDeskComboBox.Enabled = paymentRefTextBox.Enabled = paymentPanel.Enabled = false;

            // Index 1 enables the cash desk and the reference, 2 only the reference, 3 only the
            // payment panel.
            if (paymentTypeComboBox.SelectedIndex == 1)
                {
                cashDeskComboBox.Enabled = paymentRefTextBox.Enabled = paymentRefLabel.Enabled = true;
                }
            else
            if (paymentTypeComboBox.SelectedIndex == 2)
                {
                paymentRefTextBox.Enabled = paymentRefLabel.Enabled = true;
                }
            else
            if (paymentTypeComboBox.SelectedIndex == 3)
                {
                paymentPanel.Enabled = true;
                }
            }

        private void EditItemClick(object sender, EventArgs e)
            {
            // Reads columns 1 and 3 to 9 of the selected row; every numeric column must parse.
            string dec = itemsListView.SelectedItems[0].SubItems[1].Text;
            double amo = double.Parse(itemsListView.SelectedItems[0].SubItems[3].Text);
            double pri = double.Parse(itemsListView.SelectedItems[0].SubItems[4].Text);
            double sum = double.Parse(itemsListView.SelectedItems[0].SubItems[5].Text);
            double dis = double.Parse(itemsListView.SelectedItems[0].SubItems[6].Text);
            double tax = double.Parse(itemsListView.SelectedItems[0].SubItems[7].Text);
            double tot = double.Parse(itemsListView.SelectedItems[0].SubItems[8].Text);
            string rdc = itemsListView.SelectedItems[0].SubItems[9].Text;
            double cou = 0;
            double mtd = 0;
            // List.Find returns null when nothing matches, so the property access throws and the
            // empty catch keeps the default 0. If only the second lookup fails, cou keeps its
            // value.
            try
                {
                cou = products.Find(IsSelectedProduct).Discount;
                mtd = products.Find(IsSelectedProduct2).TaxPercent;
                }
            catch { }

            DetailEditForm def = new DetailEditForm(dec, amo, pri, sum, dis, tax, tot, rdc, cou, mtd);
            var result = def.ShowDialog();
            if (result == DialogResult.OK)
                {
                // Swaps the old row total for the new one: a subtotal of 1000 with a 300 row
                // edited to 500 becomes 1200.
                subtotal -= tot;
                subtotal += double.Parse(def.ReturnTotal);
                subtotalTextBox.Text = subtotal.ToString();
                grandTotal = subtotal - double.Parse(discountAmountTextBox.Text) + double.Parse(taxAmountTextBox.Text);
                grandTotalTextBox.Text = grandTotal.ToString();

                // Only columns 3 to 9 are rewritten, with the dialog's strings as returned; the
                // row number and columns 1 and 2 keep their values.
                itemsListView.SelectedItems[0].SubItems[3].Text = def.ReturnAmount;
                itemsListView.SelectedItems[0].SubItems[4].Text = def.ReturnPrice;
                itemsListView.SelectedItems[0].SubItems[5].Text = def.ReturnSum;
                itemsListView.SelectedItems[0].SubItems[6].Text = def.ReturnDiscount;
                itemsListView.SelectedItems[0].SubItems[7].Text = def.ReturnTax;
                itemsListView.SelectedItems[0].SubItems[8].Text = def.ReturnTotal;
                itemsListView.SelectedItems[0].SubItems[9].Text = def.ReturnDesc;

                if (DisplayData.AutoSizeList != 2)
                    ControlTools.ListAutoSizeColumns(itemsListView);
                }
            }

        private void FormKeyDown(object sender, KeyEventArgs e)
            {
            // F9 and F10 work in every state. The Ctrl shortcuts below require a selection, which
            // protects the SelectedItems[0] access in the handlers.
            if (e.KeyCode == Keys.F9)
                btnAddProduct_Click(sender, e);
            else if (e.KeyCode == Keys.F10)
                AddButton_Click(sender, e);

            if (itemsListView.SelectedItems.Count > 0)
                {
                if (e.Control && e.KeyCode == Keys.E)
                    EditItemClick(sender, e);
                else if (e.Control && e.KeyCode == Keys.D)
                    DeleteItemClick(sender, e);
                }
            }

        private void SearchModeCheckedChanged(object sender, EventArgs e)
            {
            // Exactly one of the three search inputs is visible and enabled at a time, and it gets
            // the focus.
            if (byNameRadioButton.Checked)
                {
                productLabel.Visible = productComboBox.Visible = productComboBox.Enabled = true;
                barcodeLabel.Visible = barcodeComboBox.Visible = barcodeComboBox.Enabled = false;
                codeLabel.Visible = codeBarcodeTextBox.Visible = codeBarcodeTextBox.Enabled = false;
                productComboBox.Focus();
                }
            else if (byBarcodeRadioButton.Checked)
                {
                productLabel.Visible = productComboBox.Visible = productComboBox.Enabled = false;
                barcodeLabel.Visible = barcodeComboBox.Visible = barcodeComboBox.Enabled = true;
                codeLabel.Visible = codeBarcodeTextBox.Visible = codeBarcodeTextBox.Enabled = false;
                barcodeComboBox.Focus();
                }
            else if(byCodeRadioButton.Checked)
                {
                productLabel.Visible = productComboBox.Visible = productComboBox.Enabled = false;
                barcodeLabel.Visible = barcodeComboBox.Visible = barcodeComboBox.Enabled = false;
                codeLabel.Visible = codeBarcodeTextBox.Visible = codeBarcodeTextBox.Enabled = true;
                codeBarcodeTextBox.Focus();
                }

            // All three inputs are cleared, so switching modes throws away what was typed.
            barcodeComboBox.Text = codeBarcodeTextBox.Text = productComboBox.Text = "";
            }

        private void ProductComboBoxSelectedIndexChanged(object sender, EventArgs e)
            {
            // The index is -1 when the selection is cleared, and then nothing is filled.
            if (productComboBox.SelectedIndex < 0)
                { return; }

            // Indexes products by combo position, so the list and the combo items must stay in the
            // same order; AddProductClick appends to both together.
            double cou = products[productComboBox.SelectedIndex].Price;
            double dis = products[productComboBox.SelectedIndex].Discount;
            double tax = products[productComboBox.SelectedIndex].TaxPercent;

            unitTextBox.Text = "Default Unit";
            priceTextBox.Text = cou.ToString();
            discountTextBox.Text = dis.ToString();
            taxPercentTextBox.Text = tax.ToString();

            double amo = 0;
            double sum = 0;

            if (double.TryParse(amountTextBox.Text, out amo))
                {
                // The tax amount is (price × amount − discount) × percent / 100, with the discount
                // taken as an amount. Example: price 120, amount 3, discount 10, tax 9 gives 350 ×
                // 0.09 = 31.5, which Taxpayer floors to 31.
                sum = (cou * amo - dis) * (tax / 100d);
                if (AppConstants.Software == Softwares.Taxpayer)
                    taxTextBox.Text = Math.Floor(sum).ToString();
                else
                    taxTextBox.Text = sum.ToString();
                }
            else
                { taxTextBox.Text = "0"; }

            groupTextBox.Text = products[productComboBox.SelectedIndex].GroupName;

            stockTextBox.Text = "";
            // Stock is shown only for a non-zero MeasureType. The result of ExceedsStock is
            // discarded, and only ProductTools.Stock is read after it.
            if (products[productComboBox.SelectedIndex].MeasureType != 0)
                {
                if (AppConstants.Software == Softwares.AccountingPlus || AppConstants.Software == Softwares.AS)
                    {
                    TalveBex.Storehouse.ProductTools.ExceedsStock(products[productComboBox.SelectedIndex].ID, 0, 0);
                    stockTextBox.Text = Utils.ToNumberStringList(TalveBex.Storehouse.ProductTools.Stock, false, true);
                    }
                else
                    {
                    TalveBex.Storehouse.ProductTools.ExceedsStock(products[productComboBox.SelectedIndex].ID, 0, 0);
                    stockTextBox.Text = Utils.ToNumberStringList(TalveBex.Storehouse.ProductTools.Stock, false, true);
                    }
                }

            // The early return guarantees a non-negative index here, so the three buttons end up
            // enabled.
            addItemButton.Enabled = addNextItemButton.Enabled = productInfoButton.Enabled = false;
            if (productComboBox.SelectedIndex >= 0)
                addItemButton.Enabled = addNextItemButton.Enabled = productInfoButton.Enabled = true;
            }

        private void SelectMatchingProduct(object sender, EventArgs e)
            {
            // When nothing matches IsUnitMatch, Find yields null and the combo selection is
            // cleared.
            productComboBox.SelectedItem = products.Find(IsUnitMatch);
            }

        private void CodeBarcodeTextBoxKeyDown(object sender, KeyEventArgs e)
            {
            // Only Enter triggers a lookup, and the product-add handler then runs whether or not
            // anything matched.
            if (e.KeyData == Keys.Enter)
                {
                // A text whose length equals pre + count + post digits is treated as a price
                // barcode. With 2, 5 and 1, "AB01250C" gives the substring "01250", which parses
                // to 1250. Because the else binds to this if, such a text never falls back to the
                // code or barcode lookup.
                if (PriceBarcodes.PriceBarcodeEnable && codeBarcodeTextBox.Text.Length == PriceBarcodes.BarcodePreCount + PriceBarcodes.BarcodeCount + PriceBarcodes.BarcodePostCount)
                    {
                    if (products.Exists(HasPriceBarcodeProduct) &&
                        double.TryParse(codeBarcodeTextBox.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount), out double prc))
                        {
                        productComboBox.SelectedItem = products.Find(MatchesPriceBarcodeProduct);
                        // The raw substring, leading zeros included, goes into the price box, and
                        // the discount is zeroed.
                        priceTextBox.Text = codeBarcodeTextBox.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount);
                        discountTextBox.Text = "0";
                        }
                    }
                else
                if (products.Exists(IsCodeMatch3))
                    {
                    productComboBox.SelectedItem = products.Find(IsCodeMatch4);
                    priceTextBox.Text = products[productComboBox.SelectedIndex].Price.ToString();
                    discountTextBox.Text = products[productComboBox.SelectedIndex].Discount.ToString();
                    }
                else
                if (products.Exists(IsBarcodeMatch3))
                    {
                    productComboBox.SelectedItem = products.Find(IsBarcodeMatch4);
                    priceTextBox.Text = products[productComboBox.SelectedIndex].Price.ToString();
                    discountTextBox.Text = products[productComboBox.SelectedIndex].Discount.ToString();
                    }

                btnAddProduct_Click(sender, e);
                }
            }

        private void AddPersonClick(object sender, EventArgs e)
            {
            // After OK, reads the first row of Q.feNTEL as the person to add; the reader and
            // connection are closed afterwards.
            PersonAddForm def = new PersonAddForm(0, 1);
            if (def.ShowDialog() == DialogResult.OK)
                {
                Utils.OpenConnection();
                OleDbDataReader dr = new OleDbCommand(Q.feNTEL, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                dr.Read();
                ComboEntry person = new ComboEntry()
                    {
                    ID = (int)dr[C.CANTI],
                    Name = dr[C.PSUBJ].ToString()
                    };
                // The mobile number is appended to the display name only when ShowMobile is 2 and
                // the number is non-empty.
                if (DisplayData.ShowMobile == 2 && dr[C.PMOBI].ToString() != "")
                    person.Name += " - " + dr[C.PMOBI].ToString();
                // The person goes into both the backing list and the combo, then becomes the combo
                // text.
                persons.Add(person);
                personComboBox.Items.Add(person);

                personComboBox.Text = person.Name;
                dr.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
                }
            }

        private void AddProductClick(object sender, EventArgs e)
            {
            ProductAddForm def = new ProductAddForm(0, 0, "", "", false, Q.feNTEL);
            if (def.ShowDialog() == DialogResult.OK)
                {
                // Switches to name search first so the product combo is the visible input when the
                // new product is shown.
                byNameRadioButton.Checked = true;
                Utils.OpenConnection();
                // Reads the first row of Q.swsTEL. Price, discount and tax percent go through
                // double.Parse, so they must hold numbers.
                OleDbDataReader dr = new OleDbCommand(Q.swsTEL, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                dr.Read();
                ComboEntry product = new ComboEntry()
                    {
                    ID = (int)dr[C.CANTI],
                    Name = dr[C.PSUBJ].ToString(),
                    Price = double.Parse(dr[C.PCOUC].ToString()),
                    Code = dr[C.CPROD].ToString(),
                    Detail1 = dr[C.CPRO2].ToString(),
                    Detail2 = dr[C.BSER8].ToString(),
                    Discount = double.Parse(dr[C.PDISC].ToString()),
                    Detail3 = dr[C.NSER8].ToString(),
                    Detail4 = dr[C.NPRO8].ToString(),
                    TaxPercent = double.Parse(dr[C.PTAXP].ToString()),
                    MeasureType = (int)dr[C.CMUSR],
                    GroupName = dr[C.EGRP1].ToString(),
                    Unit = dr[C.UNIT7].ToString()
                    };

                // Setting value 2 appends the sub-group or group text to the name, only when that
                // text is non-empty.
                if (DisplayData.FactorSelectSub == 2 && dr[C.EGRP2].ToString() != "")
                    product.Name += " - " + dr[C.EGRP2].ToString();
                if (DisplayData.FactorSelectGroup == 2 && dr[C.EGRP3].ToString() != "")
                    product.Name += " - " + dr[C.EGRP3].ToString();

                // Appended to products and the combo together to keep the index alignment that
                // ProductComboBoxSelectedIndexChanged relies on.
                products.Add(product);
                productComboBox.Items.Add(product);
                // Empty barcodes are not added to the barcode list.
                if (dr[C.CBARC].ToString() != "")
                    barcodeComboBox.Items.Add(dr[C.CBARC].ToString());

                dr.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
                productComboBox.Text = product.Name;
                }
            }

        private void TaxPercentTextChanged(object sender, EventArgs e)
            {
            double tax = 0;
            // A tax percent that does not parse counts as 0, and values above 100 are capped at
            // 100.
            try
                {
                tax = double.Parse(factorTaxPercentTextBox.Text);
                if (tax > 100)
                    tax = 100;
                }
            catch { }

            double dis = 0;
            try
                {
                dis = double.Parse(discountAmountTextBox.Text);
                }
            catch { }

            // The tax is applied after the discount: subtotal 1000, discount 100 and 9% give 81.
            taxAmountTextBox.Text = ((subtotal - dis) * tax / 100).ToString();
            }

        private void DiscountPercentTextChanged(object sender, EventArgs e)
            {
            // A discount percent that does not parse counts as 0, and values above 100 are capped
            // at 100.
            double dis = 0;
            try
                {
                dis = double.Parse(factorDiscountPercentTextBox.Text);
                if (dis > 100)
                    dis = 100;
                }
            catch { }

            // Subtotal 1000 at 10% gives 100.
            discountAmountTextBox.Text = (subtotal * dis / 100).ToString();
            }

        private void TotalsTextChanged(object sender, EventArgs e)
            {
            // If either amount box does not parse, grandTotal and its box keep their previous
            // values.
            try
                {
                grandTotal = subtotal - double.Parse(discountAmountTextBox.Text) + double.Parse(taxAmountTextBox.Text);
                grandTotalTextBox.Text = grandTotal.ToString();
                }
            catch { }
            }
        }
    }
