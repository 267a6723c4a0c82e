/*
 * Event handlers for a back-add form that builds a list of item rows, keeps a running goods total
 * in commodityAmount and derives cash, credit and payable amounts from it. New persons and
 * products created in child dialogs are read back from the database and appended to STList or
 * AssetList and to their combo boxes. AssetList and productComboBox.Items are read by the same
 * index, so they must grow together. Adding, editing and deleting rows all change commodityAmount
 * and then recompute the payable amount as commodityAmount minus cash plus credit, storing it in
 * currencyRate.
 */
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
            // The dialog is opened with fixed arguments 0 and 1. Nothing is read or added unless
            // it returns OK.
            TalveBex.Framework.PersonAddForm frm = new TalveBex.Framework.PersonAddForm(0, 1);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Utils.OpenConnection();
                // The dialog gives the new person the highest number and closes the connection,
                // so the person is read back as the first row in descending number order.
                OleDbDataReader dr = new OleDbCommand("Select * From Persons Order By PersonID Desc", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                dr.Read();
                ProductItem person = new ProductItem();
                person.ID = (int)dr["PersonID"];
                person.Name = dr["PersonName"].ToString();
                // A ShowMobile setting of 2 appends a non-empty mobile, giving a label such as
                // "Name - 0912...". Any other setting leaves the bare name.
                if (Utils.DisplayData.ShowMobile == 2 && dr["PersonMobile"].ToString() != "")
                    person.Name += " - " + dr["PersonMobile"].ToString();
                // The person goes into STList and customerComboBox together, and the combo text is
                // set so the new person appears chosen.
                STList.Add(person);
                customerComboBox.Items.Add(person);
                customerComboBox.Text = person.Name;
                dr.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }

        void BackAddProductButton_Click(object sender, EventArgs e)
        {
            ProductAddForm frm = new ProductAddForm(0, 0, "", "", false, "000");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The product radio is checked first and productComboBox.Text is set last, after
                // the reader closes. If BackSelectPersonRadioButton_CheckedChanged is attached to
                // this radio, it clears the inputs, so setting the name earlier would let it be
                // wiped.
                productRadioButton.Checked = true;
                Utils.OpenConnection();
                OleDbDataReader dr = new OleDbCommand("Select @@Identity", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                dr.Read();
                ProductItem product = new ProductItem();
                product.ID = (int)dr[0];
                product.Name = dr[1].ToString();
                // FactorSelectSub and FactorSelectGroup work like ShowMobile: only a setting of 2
                // appends the non-empty extra column to the display name.
                if (Utils.DisplayData.FactorSelectSub == 2 && dr[2].ToString() != "")
                    product.Name += " - " + dr[2].ToString();
                if (Utils.DisplayData.FactorSelectGroup == 2 && dr[3].ToString() != "")
                    product.Name += " - " + dr[3].ToString();
                product.Code = dr[4].ToString();
                product.Price = double.Parse(dr[5].ToString());
                product.ExtraText1 = dr[6].ToString();
                product.ExtraText3 = dr[7].ToString();
                product.ExtraValue1 = double.Parse(dr[8].ToString());
                product.ExtraValue2 = double.Parse(dr[9].ToString());
                product.ExtraNumber = (int)dr[11];
                product.ExtraText2 = dr[12].ToString();
                product.Barcode = dr[13].ToString();
                product.TypeName = dr[14].ToString();
                // Appending to AssetList and productComboBox in the same step keeps the index
                // pairing that the selection handlers rely on.
                AssetList.Add(product);
                productComboBox.Items.Add(product);
                // A non-empty column 15 value is offered as a new choice in serviceComboBox.
                if (dr[15].ToString() != "")
                    serviceComboBox.Items.Add(dr[15].ToString());
                dr.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
                productComboBox.Text = product.Name;
            }
        }

        void DiscountUpTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // F9 saves and F10 cancels whether or not a row is selected. The row shortcuts below
            // also need Ctrl, so a single key press cannot trigger both.
            if (e.KeyCode == Keys.F9)
                InSave_Button_Click(sender, e);

            else if (e.KeyCode == Keys.F10)
                Cancel_Button_Click(sender, e);

            // Ctrl+E edits and Ctrl+D deletes the selected row. The count check matters because
            // both handlers read SelectedItems[0] and would throw with no selection.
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
            // Credit amount is a percentage of the total left after cash: (commodityAmount - cash)
            // * rate / 100. For example, 1000 with 100 cash at 10% gives 90. Rates above 100 are
            // capped at 100, and unparsable text counts as 0.
            double disRate = 0;
            try
            {
                disRate = double.Parse(creditPercentTextBox.Text);
                if (disRate > 100)
                    disRate = 100;
            }
            catch { }
            double dis = 0;
            try
            {
                dis = double.Parse(cashAmountTextBox.Text);
            }
            catch { }
            creditAmountTextBox.Text = ((commodityAmount - dis) * disRate / 100).ToString();
        }

        void DiscountDownTextBox_TextChanged(object sender, EventArgs e)
        {
            // Cash amount is a plain percentage of commodityAmount. For example, 5% of 1000 gives
            // 50. The rate is capped at 100, and unparsable text counts as 0.
            double disRate = 0;
            try
            {
                disRate = double.Parse(cashPercentTextBox.Text);
                if (disRate > 100)
                    disRate = 100;
            }
            catch { }
            cashAmountTextBox.Text = (commodityAmount * disRate / 100).ToString();
        }

        void SumTextBox_Leave(object sender, EventArgs e)
        {
            // When the box loses focus, payable becomes commodityAmount - cash + credit; for
            // example, 1000 - 50 + 95 = 1045. If either box is not a number, the catch leaves
            // currencyRate and the payable box unchanged.
            try
            {
                currencyRate = commodityAmount - double.Parse(cashAmountTextBox.Text) + double.Parse(creditAmountTextBox.Text);
                payableAmountTextBox.Text = currencyRate.ToString();
            }
            catch
            {
            }
        }

        void BarcodeTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs a lookup and then always calls AddButton_Click, even when no product
            // matched the typed text.
            if (e.KeyData == Keys.Enter)
            {
                // A price barcode is recognised only by length: prefix count plus barcode count
                // plus suffix count. With counts 2, 5 and 6, a 13-character entry is cut at
                // Substring(2, 5), and only that middle segment is compared against product
                // barcodes.
                if (PriceBarcodes.PriceBarcodeEnable && otherItemTextBox.Text.Length == PriceBarcodes.BarcodePreCount + PriceBarcodes.BarcodeCount + PriceBarcodes.BarcodePostCount)
                {
                    double price;
                    if (AssetList.Exists(__product => __product.Barcode == otherItemTextBox.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount)) && double.TryParse(otherItemTextBox.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount), out price))
                    {
                        productComboBox.SelectedItem = AssetList.Find(__product => __product.Barcode == otherItemTextBox.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount));
                        priceTextBox.Text = otherItemTextBox.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount);
                        discountTextBox.Text = (0).ToString();
                    }
                }
                else
                {
                    // Product code is tried before barcode, so if one product's code equals
                    // another's barcode, the code match wins.
                    if (AssetList.Exists(s => s.Code == otherItemTextBox.Text))
                    {
                        productComboBox.SelectedItem = AssetList.Find(s => s.Code == otherItemTextBox.Text);
                        // The list and the combo box are read by the same index, so AssetList and
                        // productComboBox.Items must stay in the same order. The add-product
                        // handler appends to both together.
                        priceTextBox.Text = AssetList[productComboBox.SelectedIndex].Price.ToString();
                        discountTextBox.Text = AssetList[productComboBox.SelectedIndex].ExtraValue1.ToString();
                    }
                    else if (AssetList.Exists(s => s.Barcode == otherItemTextBox.Text))
                    {
                        productComboBox.SelectedItem = AssetList.Find(s => s.Barcode == otherItemTextBox.Text);
                        priceTextBox.Text = AssetList[productComboBox.SelectedIndex].Price.ToString();
                        discountTextBox.Text = AssetList[productComboBox.SelectedIndex].ExtraValue1.ToString();
                    }
                }
                AddButton_Click(sender, e);
            }
        }

        void ProductSelectButton_Click(object sender, EventArgs e)
        {
            // Columns are fixed by position: 1 name, 3 amount, 4 price, 5 sum, 6 discount, 7 tax,
            // 8 total and 9 description. Any non-numeric text in columns 3 to 8 makes double.Parse
            // throw.
            string Name = rowsListView.SelectedItems[0].SubItems[1].Text;
            double Amount = double.Parse(rowsListView.SelectedItems[0].SubItems[3].Text);
            double Price = double.Parse(rowsListView.SelectedItems[0].SubItems[4].Text);
            double Sum = double.Parse(rowsListView.SelectedItems[0].SubItems[5].Text);
            double Discount = double.Parse(rowsListView.SelectedItems[0].SubItems[6].Text);
            double Tax = double.Parse(rowsListView.SelectedItems[0].SubItems[7].Text);
            double Total = double.Parse(rowsListView.SelectedItems[0].SubItems[8].Text);
            string Description = rowsListView.SelectedItems[0].SubItems[9].Text;
            double proTax = 0; double proDiscount = 0;
            // If no product matches the code in column 1, Find returns null and both values stay
            // 0.
            try
            {
                proTax = AssetList.Find(pro => pro.Code == rowsListView.SelectedItems[0].SubItems[1].Text).ExtraValue1;
                proDiscount = AssetList.Find(pro => pro.Code == rowsListView.SelectedItems[0].SubItems[1].Text).ExtraValue2;
            }
            catch
            {
            }
            // The row values plus the product's ExtraValue1 and ExtraValue2 seed the edit dialog.
            // On Cancel, nothing on the form changes.
            DetailEditForm frmDetail = new DetailEditForm(Name, Amount, Price, Sum, Discount, Tax, Total, Description, proTax, proDiscount);
            if (frmDetail.ShowDialog() == DialogResult.OK)
            {       
                // The old row total is swapped for the edited one; for example, a total of 1000
                // with the row going from 200 to 250 becomes 1050.
                commodityAmount -= Total;
                commodityAmount += double.Parse(frmDetail.ReturnTotal);
                totalAmountTextBox.Text = commodityAmount.ToString();

                // This uses the same payable formula as SumTextBox_Leave, but without a catch, so
                // the cash and credit boxes must hold numbers here.
                currencyRate = commodityAmount - double.Parse(cashAmountTextBox.Text) + double.Parse(creditAmountTextBox.Text);
                payableAmountTextBox.Text = currencyRate.ToString();

                rowsListView.SelectedItems[0].SubItems[3].Text = frmDetail.ReturnAmount;
                rowsListView.SelectedItems[0].SubItems[4].Text = frmDetail.ReturnPrice;
                rowsListView.SelectedItems[0].SubItems[5].Text = frmDetail.ReturnSum;
                rowsListView.SelectedItems[0].SubItems[6].Text = frmDetail.ReturnDiscount;
                rowsListView.SelectedItems[0].SubItems[7].Text = frmDetail.ReturnTax;
                rowsListView.SelectedItems[0].SubItems[8].Text = frmDetail.ReturnTotal;
                rowsListView.SelectedItems[0].SubItems[9].Text = frmDetail.ReturnDesc;
                // Any AutoSizeList value other than 2 resizes the columns to fit the new text.
                if (Utils.DisplayData.AutoSizeList != 2)
                    ControlTools.ListAutoSizeColumns(rowsListView);
            }
        }

        void BackSelectPersonRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Only one of the three inputs (product, service or free text) is visible and enabled
            // at a time, and it takes focus.
            if (productRadioButton.Checked)
            {
                productComboBox.Visible = productComboBox.Enabled = true;
                productLabel.Visible = true;
                serviceComboBox.Visible = serviceComboBox.Enabled = false;
                serviceLabel.Visible = false;
                otherItemTextBox.Visible = otherItemTextBox.Enabled = false;
                otherItemLabel.Visible = false;
                productComboBox.Focus();
            }
            else if (serviceRadioButton.Checked)
            {
                productComboBox.Visible = productComboBox.Enabled = false;
                productLabel.Visible = false;
                serviceComboBox.Visible = serviceComboBox.Enabled = true;
                serviceLabel.Visible = true;
                otherItemTextBox.Visible = otherItemTextBox.Enabled = false;
                otherItemLabel.Visible = false;
                serviceComboBox.Focus();
            }
            else if (otherRadioButton.Checked)
            {
                productComboBox.Visible = productComboBox.Enabled = false;
                productLabel.Visible = false;
                serviceComboBox.Visible = serviceComboBox.Enabled = false;
                serviceLabel.Visible = false;
                otherItemTextBox.Visible = otherItemTextBox.Enabled = true;
                otherItemLabel.Visible = true;
                otherItemTextBox.Focus();
            }
            // All three inputs are cleared on every switch, so text typed under one choice never
            // carries over to another.
            productComboBox.Text = serviceComboBox.Text = otherItemTextBox.Text = "";
        }

        #region Kh

        /// <summary>
        /// A negative index, which the combo reports when nothing is selected, returns early. This
        /// keeps AssetList from being indexed with -1.
        /// </summary>
        void ProductsComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (productComboBox.SelectedIndex < 0)
                return;
            // ExtraValue1 fills the discount box and ExtraValue2 the tax percent. Tax is (price *
            // quantity - discount) * percent / 100; for example, price 100, quantity 3, discount
            // 20 and 9% gives 25.2. A non-numeric quantity shows tax as 0.
            double PriceF = AssetList[productComboBox.SelectedIndex].Price;
            double BuyF = AssetList[productComboBox.SelectedIndex].ExtraValue1;
            double OffF = AssetList[productComboBox.SelectedIndex].ExtraValue2;

            discountPercentTextBox.Text = "";
            priceTextBox.Text = PriceF.ToString();
            discountTextBox.Text = BuyF.ToString();
            taxPercentTextBox.Text = OffF.ToString();
            double val;
            if (double.TryParse(quantityTextBox.Text, out val))
                taxTextBox.Text = ((PriceF * val - BuyF) * (OffF / 100)).ToString();
            else
                taxTextBox.Text = "0";
            // The unit label comes from TypeName, and the stock box is emptied so that a product
            // with ExtraNumber 0 shows no stock.
            stockUnitLabel.Text = AssetList[productComboBox.SelectedIndex].TypeName;
            stockTextBox.Text = "";
            // Stock is only looked up when ExtraNumber is non-zero.
            if (AssetList[productComboBox.SelectedIndex].ExtraNumber != 0)
            {
                // These two software modes and the others both read stock through the stock
                // calculator (all warehouses, nothing going out).
                if (AppConstants.Software == Constants.Softwares.AccountingPlus || AppConstants.Software == Constants.Softwares.AS)
                {
                    // ProductTools.Stock is read right after ExceedsStock runs for this product
                    // ID, so the two calls must stay in this order.
                    TalveBex.Storehouse.ProductTools.ExceedsStock(AssetList[productComboBox.SelectedIndex].ID, 0, 0);
                    stockTextBox.Text = Utils.ToNumberStringList(TalveBex.Storehouse.ProductTools.Stock, false, true);
                }
                else
                {
                    TalveBex.Storehouse.ProductTools.ExceedsStock(AssetList[productComboBox.SelectedIndex].ID, 0, 0);
                    stockTextBox.Text = Utils.ToNumberStringList(TalveBex.Storehouse.ProductTools.Stock, false, true);
                }
            }

            // The add button follows the selection: it is enabled only while a product is
            // selected.
            addRowButton.Enabled = false;
            if (productComboBox.SelectedIndex >= 0)
                addRowButton.Enabled = true;
        }

        void productSelectButton2_Click(object sender, EventArgs e)
        {
            // This selects the AssetList product whose Name equals the fixed string exactly. If
            // none matches, Find yields null.
            productComboBox.SelectedItem = AssetList.Find(delegate(ProductItem tp) { return tp.Name == "کالای عمومی"; });
        }      

        /// <summary>
        /// This expects a selected row, since SelectedItems[0] is read first. The row's column 8
        /// total is subtracted before the row is removed, and payable is then recomputed with the
        /// usual formula.
        /// </summary>
        void BackDeleteButton_Click(object sender, EventArgs e)
        {
            commodityAmount -= double.Parse(rowsListView.SelectedItems[0].SubItems[8].Text);
            totalAmountTextBox.Text = commodityAmount.ToString();
            currencyRate = commodityAmount - double.Parse(cashAmountTextBox.Text) + double.Parse(creditAmountTextBox.Text);
            payableAmountTextBox.Text = currencyRate.ToString();
            rowsListView.SelectedItems[0].Remove();
            // Once the row is gone nothing is selected, so the edit, delete and move buttons are
            // disabled and their colours reset.
            deleteRowButton.Enabled = editRowButton.Enabled = false;
            deleteRowButton.BackColor = editRowButton.BackColor = System.Drawing.SystemColors.Control;
            moveUpButton.Enabled = moveFirstButton.Enabled = 
                moveDownButton.Enabled = moveLastButton.Enabled = false;
            // Rows are renumbered from 1 in column 0. Deleting row 2 of 3, for example, leaves
            // rows numbered 1 and 2.
            for (int i = 0; i < rowsListView.Items.Count; i++)
            {
                rowsListView.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(rowsListView);
        }

        void BackEditDateTimeButton_Click(object sender, EventArgs e)
        {
            // Every payment input is disabled first, and then the payment type index enables a
            // set. Index 1 enables description and method, 2 enables description only, and 3
            // enables the payment list panel. Any other index leaves all of them disabled.
            paymentListPanel.Enabled = paymentDescriptionTextBox.Enabled = paymentDescriptionLabel.Enabled = paymentMethodComboBox.Enabled = false;
            if (paymentTypeComboBox.SelectedIndex == 1)
            {
                paymentDescriptionLabel.Enabled = paymentDescriptionTextBox.Enabled = paymentMethodComboBox.Enabled = true;
            }
            else if (paymentTypeComboBox.SelectedIndex == 2)
            {
                paymentDescriptionLabel.Enabled = paymentDescriptionTextBox.Enabled = true;
            }
            else if (paymentTypeComboBox.SelectedIndex == 3)
            {
                paymentListPanel.Enabled = true;
            }
        }       
        #endregion
    }
}
