using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Code;
using TalveBex.Products;

namespace TalveBex.Factor
{
    public partial class BackAddForm : LocalForm
    {
        void BackAddPersonButton_Click(object sender, EventArgs e)
        {
            TalveBex.Framework.PersonAddForm frm = new TalveBex.Framework.PersonAddForm(0, 1);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Utils.OpenConnection();
                OleDbDataReader dr = new OleDbCommand("Select @@Identity", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                dr.Read();
                __ProductItem person = new __ProductItem();
                person.Id = (int)dr[0];
                person.Name = dr[1].ToString();
                // The mobile number is appended only when the display setting is 2 and the value
                // is not empty.
                if (Utils.DisplayData.ShowMobile == 2 && dr[18].ToString() != "")
                    person.Name += " - " + dr[18].ToString();
                persons.Add(person);
                personsComboBox.Items.Add(person);
                personsComboBox.Text = person.Name;
                dr.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }

        void BackAddProductButton_Click(object sender, EventArgs e)
        {
            ProductAddForm frm = new ProductAddForm(0, 0, "", "", false, "000");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Switching to product mode first ensures the new product is shown in the visible
                // combo box.
                ProductRadioButton.Checked = true;
                Utils.OpenConnection();
                OleDbDataReader dr = new OleDbCommand("Select @@Identity", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                dr.Read();
                __ProductItem product = new __ProductItem();
                product.Id = (int)dr[0];
                product.Name = dr[1].ToString();
                // The sub and group names are appended only when their display settings equal 2
                // and the values are not empty.
                if (Utils.DisplayData.FactorSelectSub == 2 && dr[2].ToString() != "")
                    product.Name += " - " + dr[2].ToString();
                if (Utils.DisplayData.FactorSelectGroup == 2 && dr[3].ToString() != "")
                    product.Name += " - " + dr[3].ToString();
                product.Code = dr[4].ToString();
                product.Price = double.Parse(dr[5].ToString());
                product.Subplan = dr[6].ToString();
                product.Description = dr[7].ToString();
                product.Buy = double.Parse(dr[8].ToString());
                product.Sell = double.Parse(dr[9].ToString());
                product.Exists = (int)dr[11];
                product.SellTax = dr[12].ToString();
                product.Barcode = dr[13].ToString();
                product.ProductType = dr[14].ToString();
                products.Add(product);
                productComboBox.Items.Add(product);
                // The second list holds plain strings, not product items, and an empty value is
                // never added.
                if (dr[15].ToString() != "")
                    productsComboBox2.Items.Add(dr[15].ToString());
                dr.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
                // The text is set after the reader and connection are closed.
                productComboBox.Text = product.Name;
            }
        }

        void DiscountUpTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9)
                BackProductSelectButton_Click(sender, e);

            else if (e.KeyCode == Keys.F10)
                SaveFactorButton_Click(sender, e);

            // The Ctrl shortcuts act only while a row is selected. Return after editing so Ctrl+E
            // is never also treated as Ctrl+D.
            if (rowsListView.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                {
                    ProductSelectButton_Click(sender, e);
                    return;
                }
                if (e.Control && e.KeyCode == Keys.D)
                    BackDeleteButton_Click(sender, e);
            }
        }

        void DiscountUpTextBox_TextChanged(object sender, EventArgs e)
        {
            double disRate = 0;
            try
            {
                disRate = double.Parse(TaxTextBox.Text);
                if (disRate > 100)
                    disRate = 100;
            }
            catch { }
            double dis = 0;
            try
            {
                dis = double.Parse(DiscountUpTextBox.Text);
            }
            catch { }
            // Tax amount is (sum - discount) * rate / 100, with the rate capped at 100. Text that
            // fails to parse counts as 0. For example, a sum of 1000, a discount of 100 and a rate
            // of 9 give 81.
            PaymentTextBox.Text = ((sumFactor - dis) * disRate / 100).ToString();
        }

        void DiscountDownTextBox_TextChanged(object sender, EventArgs e)
        {
            double disRate = 0;
            try
            {
                disRate = double.Parse(DiscountDownTextBox.Text);
                if (disRate > 100)
                    disRate = 100;
            }
            catch { }
            // This turns the discount percentage into an amount, with the rate capped at 100. For
            // example, 1000 * 5 / 100 = 50.
            DiscountUpTextBox.Text = (sumFactor * disRate / 100).ToString();
        }

        void SumTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                // Total is sum - discount + tax. If either field is non-numeric, the total is left
                // unchanged.
                totalFactor = sumFactor - double.Parse(DiscountUpTextBox.Text) + double.Parse(PaymentTextBox.Text);
                TotalTextBox.Text = totalFactor.ToString();
            }
            catch
            {
            }
        }

        void BarcodeTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // The price-barcode path is taken only when the typed text has exactly the
                // configured length. For example, with 2 leading, 5 middle and 1 trailing
                // characters, only an 8-character entry qualifies, and the middle part is
                // Substring(2, 5).
                if (PriceBarcodes.PriceBarcodeEnable && BarcodeTextBox.Text.Length == PriceBarcodes.BarcodePreCount + PriceBarcodes.BarcodeCount + PriceBarcodes.BarcodePostCount)
                {
                    double price;
                    // The middle segment must both match a product's Barcode and parse as a number
                    // before anything is selected.
                    if (products.Exists(__product => __product.Barcode == BarcodeTextBox.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount)) && double.TryParse(BarcodeTextBox.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount), out price))
                    {
                        productComboBox.SelectedItem = products.Find(__product => __product.Barcode == BarcodeTextBox.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount));
                        // The price comes from the same middle segment, and the amount field is
                        // set to 0 rather than to the product's Buy value.
                        PriceTextBox.Text = BarcodeTextBox.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount);
                        numBarcodeAmount.Text = (0).ToString();
                    }
                }
                else
                {
                    // Code is checked before Barcode, so when one entry matches both fields, the
                    // product matched by Code wins.
                    if (products.Exists(s => s.Code == BarcodeTextBox.Text))
                    {
                        productComboBox.SelectedItem = products.Find(s => s.Code == BarcodeTextBox.Text);
                        // The list and the combo box are read by the same index, so products and
                        // productComboBox.Items must stay in the same order. The add-product
                        // handler appends to both together.
                        PriceTextBox.Text = products[productComboBox.SelectedIndex].Price.ToString();
                        numBarcodeAmount.Text = products[productComboBox.SelectedIndex].Buy.ToString();
                    }
                    else if (products.Exists(s => s.Barcode == BarcodeTextBox.Text))
                    {
                        productComboBox.SelectedItem = products.Find(s => s.Barcode == BarcodeTextBox.Text);
                        PriceTextBox.Text = products[productComboBox.SelectedIndex].Price.ToString();
                        numBarcodeAmount.Text = products[productComboBox.SelectedIndex].Buy.ToString();
                    }
                }
                // This runs on every Enter, even when nothing matched. In that case whatever
                // product was already selected is used.
                BackProductSelectButton_Click(sender, e);
            }
        }

        void ProductSelectButton_Click(object sender, EventArgs e)
        {
            // Column order is assumed to be: 1 name, 3 amount, 4 price, 5 sum, 6 discount, 7 tax,
            // 8 total, 9 description.
            string Name = rowsListView.SelectedItems[0].SubItems[1].Text;
            double Amount = double.Parse(rowsListView.SelectedItems[0].SubItems[3].Text);
            double Price = double.Parse(rowsListView.SelectedItems[0].SubItems[4].Text);
            double Sum = double.Parse(rowsListView.SelectedItems[0].SubItems[5].Text);
            double Discount = double.Parse(rowsListView.SelectedItems[0].SubItems[6].Text);
            double Tax = double.Parse(rowsListView.SelectedItems[0].SubItems[7].Text);
            double Total = double.Parse(rowsListView.SelectedItems[0].SubItems[8].Text);
            string Description = rowsListView.SelectedItems[0].SubItems[9].Text;
            double proTax = 0; double proDiscount = 0;
            // If no product matches the code in column 0, Find returns null and both values stay
            // 0.
            try
            {
                proTax = products.Find(pro => pro.Code == rowsListView.SelectedItems[0].SubItems[0].Text).Buy;
                proDiscount = products.Find(pro => pro.Code == rowsListView.SelectedItems[0].SubItems[0].Text).Sell;
            }
            catch
            {
            }
            DetailEditForm frmDetail = new DetailEditForm(Name, Amount, Price, Sum, Discount, Tax, Total, Description, proTax, proDiscount);
            if (frmDetail.ShowDialog() == DialogResult.OK)
            {       
                // The row's old total is swapped for the edited one. For example, with a sum of
                // 1000, an old line total of 200 and a new one of 250, the sum becomes 1050.
                sumFactor -= Total;
                sumFactor += double.Parse(frmDetail.ReturnTotal);
                SumTextBox.Text = sumFactor.ToString();

                // This throws if the discount or tax field does not hold a number.
                totalFactor = sumFactor - double.Parse(DiscountUpTextBox.Text) + double.Parse(PaymentTextBox.Text);
                TotalTextBox.Text = totalFactor.ToString();

                // Cells are rewritten after the totals, because the old total at column 8 was read
                // before the dialog opened.
                rowsListView.SelectedItems[0].SubItems[3].Text = frmDetail.ReturnAmount;
                rowsListView.SelectedItems[0].SubItems[4].Text = frmDetail.ReturnPrice;
                rowsListView.SelectedItems[0].SubItems[5].Text = frmDetail.ReturnSum;
                rowsListView.SelectedItems[0].SubItems[6].Text = frmDetail.ReturnDiscount;
                rowsListView.SelectedItems[0].SubItems[7].Text = frmDetail.ReturnTax;
                rowsListView.SelectedItems[0].SubItems[8].Text = frmDetail.ReturnTotal;
                rowsListView.SelectedItems[0].SubItems[9].Text = frmDetail.ReturnDesc;
                if (Utils.DisplayData.AutoSizeList != 2)
                    ControlTools.ListAutoSizeColumns(rowsListView);
            }
        }

        void BackSelectPersonRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Only one input is visible and enabled at a time, and it receives focus.
            if (ProductRadioButton.Checked)
            {
                productComboBox.Visible = productComboBox.Enabled = true;
                lbl1.Visible = true;
                productsComboBox2.Visible = productsComboBox2.Enabled = false;
                lbl2.Visible = false;
                BarcodeTextBox.Visible = BarcodeTextBox.Enabled = false;
                lblBarcode.Visible = false;
                productComboBox.Focus();
            }
            else if (PersonRadioButton.Checked)
            {
                productComboBox.Visible = productComboBox.Enabled = false;
                lbl1.Visible = false;
                productsComboBox2.Visible = productsComboBox2.Enabled = true;
                lbl2.Visible = true;
                BarcodeTextBox.Visible = BarcodeTextBox.Enabled = false;
                lblBarcode.Visible = false;
                productsComboBox2.Focus();
            }
            else if (BarcodeRadioButton.Checked)
            {
                productComboBox.Visible = productComboBox.Enabled = false;
                lbl1.Visible = false;
                productsComboBox2.Visible = productsComboBox2.Enabled = false;
                lbl2.Visible = false;
                BarcodeTextBox.Visible = BarcodeTextBox.Enabled = true;
                lblBarcode.Visible = true;
                BarcodeTextBox.Focus();
            }
            // Switching mode clears all three inputs, so no text from the previous mode carries
            // over.
            productComboBox.Text = productsComboBox2.Text = BarcodeTextBox.Text = "";
        }

        #region Kh

        void ProductsComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the box is cleared, so no product is read.
            if (productComboBox.SelectedIndex < 0)
                return;
            double PriceF = products[productComboBox.SelectedIndex].Price;
            double BuyF = products[productComboBox.SelectedIndex].Buy;
            double OffF = products[productComboBox.SelectedIndex].Sell;

            numBarcodeCount.Text = "";
            PriceTextBox.Text = PriceF.ToString();
            numBarcodeAmount.Text = BuyF.ToString();
            numPointSale.Text = OffF.ToString();
            double val;
            if (double.TryParse(AmountTextBox.Text, out val))
                numPoin.Text = ((PriceF * val - BuyF) * (OffF / 100)).ToString();
            else
                numPoin.Text = AppMessages.Calculation;
            lblBarcodeCount.Text = products[productComboBox.SelectedIndex].ProductType;
            numMore.Text = "";
            // Stock is only looked up when Exists is non-zero.
            if (products[productComboBox.SelectedIndex].Exists != 0)
            {
                // These two software modes read stock through the Storage property after a call.
                // Other modes use the call's return value directly.
                if (Soft.ActiveSoft == Constants.Softwares.AccountingPlus || Soft.ActiveSoft == Constants.Softwares.AS)
                {
                    Expenses.AccountingVersion_50.PageProduct.ManageProductStorageCount(products[productComboBox.SelectedIndex].Id, 0, 0);
                    numMore.Text = Utils.ToNumberStringList(Expenses.AccountingVersion_50.PageProduct.Storage, false, true);
                }
                else
                    numMore.Text = Utils.ToNumberStringList(Expenses.AccountingVersion_50.PageProduct.ManageProductStorageCount(products[productComboBox.SelectedIndex].Id), false, true);
            }

            BackAddButton.Enabled = false;
            if (productComboBox.SelectedIndex >= 0)
                BackAddButton.Enabled = true;
        }

        void productSelectButton2_Click(object sender, EventArgs e)
        {
            // The item is picked by an exact name match with the general-product message. If there
            // is none, Find returns null.
            productComboBox.SelectedItem = products.Find(delegate(__ProductItem tp) { return tp.Name == AppMessages.GeneralProduct; });
        }      

        void BackDeleteButton_Click(object sender, EventArgs e)
        {
            // The line total is subtracted before the row is removed, since it is read from that
            // row.
            sumFactor -= double.Parse(rowsListView.SelectedItems[0].SubItems[8].Text);
            SumTextBox.Text = sumFactor.ToString();
            totalFactor = sumFactor - double.Parse(DiscountUpTextBox.Text) + double.Parse(PaymentTextBox.Text);
            TotalTextBox.Text = totalFactor.ToString();
            rowsListView.SelectedItems[0].Remove();
            // The save and add buttons are disabled after any deletion, including when rows
            // remain.
            AddButton.Enabled = SaveFactorButton.Enabled = false;
            AddButton.BackColor = SaveFactorButton.BackColor = System.Drawing.SystemColors.Control;
            BackEditButton.Enabled = BackDeleteButton.Enabled = 
                EditButton.Enabled = BackProductSelectButton.Enabled = false;
            // Rows are renumbered from 1 so the numbering has no gaps after a removal.
            for (int i = 0; i < rowsListView.Items.Count; i++)
            {
                rowsListView.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(rowsListView);
        }

        void BackEditDateTimeButton_Click(object sender, EventArgs e)
        {
            // Everything is disabled first, then only the parts used by the chosen date type are
            // enabled again. Any other index leaves all of them disabled.
            pnlTime.Enabled = txtTime.Enabled = lbl6.Enabled = cmbTime.Enabled = false;
            if (cmbDateType.SelectedIndex == 1)
            {
                lbl6.Enabled = txtTime.Enabled = cmbTime.Enabled = true;
            }
            else if (cmbDateType.SelectedIndex == 2)
            {
                lbl6.Enabled = txtTime.Enabled = true;
            }
            else if (cmbDateType.SelectedIndex == 3)
            {
                pnlTime.Enabled = true;
            }
        }       
        #endregion
    }
}
