/*
 * Handles the line-item grid and item-entry controls of a purchase invoice form, keeping the
 * invoice totals in step as rows are removed or edited. The shared fields totalPrice and
 * payablePrice hold the invoice sum: delete and edit adjust totalPrice by a row's total (column
 * 8), then rebuild payablePrice as totalPrice minus the discount box plus the grand-total box. The
 * alProducts list is kept index-aligned with supplierComboBox items, so handlers read the chosen
 * product through the combo's SelectedIndex. Adding or editing a product or person opens a dialog
 * and, on OK, rereads the database row through the shared OleDb connection, which is opened before
 * and closed after each read. Keyboard shortcuts call the same click handlers.
 */
using System;
using System.Windows.Forms;

using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;

using TalveBex.Framework;
using TalveBex.Products;
using System.Drawing;
using System.Collections.Generic;
using System.Data.OleDb;

namespace TalveBex.Factor
{
    /// <summary>
    /// فرم صدور فاکتور خرید.
    /// </summary>
    public partial class BuyAddForm : LocalForm
    {
        /// <summary>
        /// Needs a selected row, because SelectedItems[0] is read first. Example: totalPrice 500,
        /// row total 120, discount 20, tax 30 gives totalPrice 380 and payable 390.
        /// </summary>
        private void btnDeleteItem_Click(object sender, EventArgs e)
        {
            totalPrice -= double.Parse(itemsListView.SelectedItems[0].SubItems[8].Text);
            returnedTotalTextBox.Text = totalPrice.ToString();
            payablePrice = totalPrice - double.Parse(totalDiscountTextBox.Text) + double.Parse(grandTotalTextBox.Text);
            paymentAmountTextBox.Text = payablePrice.ToString();

            // The row is removed only after its total has been read and subtracted.
            itemsListView.SelectedItems[0].Remove();

            // With the row gone nothing is selected, so edit, delete and both move buttons are
            // disabled until a new selection.
            auxiliary1Button.Enabled = editItemButton.Enabled = false;
            auxiliary1Button.BackColor = editItemButton.BackColor = SystemColors.Control;

            Button btnEdit = this.editItemButton;
            Button btnDelete = this.auxiliary1Button;

            bool e2;
            // The chained assignment sets moveDownButton, e2 and moveUpButton to false, and e2
            // then carries false to the edit and delete buttons.
            moveUpButton.Enabled = e2 = moveDownButton.Enabled = false;
            btnEdit.Enabled = btnDelete.Enabled = e2;

            // Renumbers column 0 as 1..n so the numbering has no gap where the row was removed.
            for (int i = 0; i < itemsListView.Items.Count; i++)
                itemsListView.Items[i].SubItems[0].Text = (i + 1).ToString();

            // Columns are resized unless the AutoSizeList display setting is 2, which leaves
            // widths as they are.
            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(itemsListView);
        }

        /// <summary>
        /// Disables every asset control first, then enables a subset by index: 1 enables the combo,
        /// description box and label; 2 enables the description box and label; 3 enables only the
        /// panel; any other index leaves all disabled.
        /// </summary>
        private void cmbIsMoney_SelectedIndexChanged(object sender, EventArgs e)
        {
            Panel assetsPanel = this.assetsPanel;

            TextBox assetDescriptionTextBox = this.assetDescriptionTextBox;
            bool e2;
            this.assetDescriptionLabel.Enabled = e2 = this.assetComboBox.Enabled = false;

            assetDescriptionTextBox.Enabled = e2;
            assetsPanel.Enabled = e2;

            if (this.ownershipTypeComboBox.SelectedIndex == 1)
            {
                Label lblTmpCreditor = this.assetDescriptionLabel;
                TextBox txtTmpCreditor = this.assetDescriptionTextBox;
                this.assetComboBox.Enabled = e2 = true;

                txtTmpCreditor.Enabled = e2;
                lblTmpCreditor.Enabled = e2;
            }
            else if (this.ownershipTypeComboBox.SelectedIndex == 2)
            {
                Label lblTmpCreditor = this.assetDescriptionLabel;
                assetDescriptionTextBox.Enabled = e2 = true;
                lblTmpCreditor.Enabled = e2;
            }
            else if (this.ownershipTypeComboBox.SelectedIndex == 3)
                assetsPanel.Enabled = true;
        }

        /// <summary>
        /// Opens DetailEditForm prefilled from columns 1 and 3 to 9 of the selected row, plus the
        /// SellPrice and VAT of the product whose ItemCode matches column 1.
        /// </summary>
        private void btnEditItem_Click(object sender, EventArgs e)
        {
            string sItemCode = itemsListView.SelectedItems[0].SubItems[1].Text;
            double dbItemAmount = double.Parse(itemsListView.SelectedItems[0].SubItems[3].Text);
            double dbItemPrice = double.Parse(itemsListView.SelectedItems[0].SubItems[4].Text);
            double dbItemSum = double.Parse(itemsListView.SelectedItems[0].SubItems[5].Text);
            double dbItemDiscount = double.Parse(itemsListView.SelectedItems[0].SubItems[6].Text);
            double dbItemTax = double.Parse(itemsListView.SelectedItems[0].SubItems[7].Text);
            double dbItemTotal = double.Parse(itemsListView.SelectedItems[0].SubItems[8].Text);
            string sItemDesc = itemsListView.SelectedItems[0].SubItems[9].Text;
            double fltRawPrice = 0;
            double fltTmpPrice = 0;

            // If the lookup throws, both reference values stay 0 and the dialog still opens.
            try
            {
                fltRawPrice = alProducts.Find
                (
                    delegate(ItemRecord item)
                    {
                        return item.ItemCode == sItemCode;
                    }
                ).SellPrice;
                fltTmpPrice = alProducts.Find
                (
                    delegate(ItemRecord item)
                    {
                        return item.ItemCode == sItemCode;
                    }
                ).VAT;
            }
            catch
            {
            }

            DetailEditForm frmDetailEdit = new DetailEditForm(sItemCode, dbItemAmount,
                   dbItemPrice, dbItemSum, dbItemDiscount, dbItemTax, dbItemTotal,
                   sItemDesc, fltRawPrice, fltTmpPrice);

            // On OK the old row total is swapped for the new one. Example: totalPrice 500, old
            // total 120, new total 150 gives 530.
            if (frmDetailEdit.ShowDialog() == DialogResult.OK)
            {
                totalPrice -= dbItemTotal;
                totalPrice += double.Parse(frmDetailEdit.ReturnTotal);
                returnedTotalTextBox.Text = totalPrice.ToString();

                payablePrice = totalPrice - double.Parse(totalDiscountTextBox.Text) + double.Parse(grandTotalTextBox.Text);
                paymentAmountTextBox.Text = payablePrice.ToString();

                // The dialog's values come back as strings and replace columns 3 to 9; the item
                // code in column 1 is left unchanged.
                itemsListView.SelectedItems[0].SubItems[3].Text = frmDetailEdit.ReturnAmount;
                itemsListView.SelectedItems[0].SubItems[4].Text = frmDetailEdit.ReturnPrice;
                itemsListView.SelectedItems[0].SubItems[5].Text = frmDetailEdit.ReturnSum;
                itemsListView.SelectedItems[0].SubItems[6].Text = frmDetailEdit.ReturnDiscount;
                itemsListView.SelectedItems[0].SubItems[7].Text = frmDetailEdit.ReturnTax;
                itemsListView.SelectedItems[0].SubItems[8].Text = frmDetailEdit.ReturnTotal;
                itemsListView.SelectedItems[0].SubItems[9].Text = frmDetailEdit.ReturnDesc;

                if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
                    ControlTools.ListAutoSizeColumns(itemsListView);
            }
        }

        /// <summary>
        /// Shows and enables one of the three entry controls according to the checked radio button,
        /// hides the other two and focuses the visible one.
        /// </summary>
        private void rbItem_CheckedChanged(object sender, EventArgs e)
        {
            if (withPurchaseRadioButton.Checked)
            {
                supplierNameLabel.Visible = supplierComboBox.Visible = supplierComboBox.Enabled = true;
                buyerNameLabel.Visible = customerComboBox.Visible = customerComboBox.Enabled = false;
                customerNameLabel.Visible = customerNameTextBox.Visible = customerNameTextBox.Enabled = false;
                supplierComboBox.Focus();
            }
            else if (withoutPurchaseRadioButton.Checked)
            {
                supplierNameLabel.Visible = supplierComboBox.Visible = supplierComboBox.Enabled = false;
                buyerNameLabel.Visible = customerComboBox.Visible = customerComboBox.Enabled = true;
                customerNameLabel.Visible = customerNameTextBox.Visible = customerNameTextBox.Enabled = false;
                customerComboBox.Focus();
            }
            else if (dueRadioButton.Checked)
            {
                supplierNameLabel.Visible = supplierComboBox.Visible = supplierComboBox.Enabled = false;
                buyerNameLabel.Visible = customerComboBox.Visible = customerComboBox.Enabled = false;
                customerNameLabel.Visible = customerNameTextBox.Visible = customerNameTextBox.Enabled = true;
                customerNameTextBox.Focus();
            }

            // All three entry texts are cleared on every mode change so no value typed in one mode
            // stays behind in another.
            supplierComboBox.Text = customerComboBox.Text = customerNameTextBox.Text = "";
        }

        /// <summary>
        /// After PersonAddForm returns OK, the newest Subjects row is taken as the one just added:
        /// ORDER BY Id DESC puts the highest Id first and only that row is read.
        /// </summary>
        private void cbSubject_BtnAddClick(object sender, EventArgs e)
        {
            if (new PersonAddForm(0, 1).ShowDialog() == DialogResult.OK)
            {
                ValdaLor.Code.Utils.OpenConnection();

                OleDbDataReader OleDbReader = new OleDbCommand("SELECT * FROM Subjects ORDER BY Id DESC", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                OleDbReader.Read();

                ItemRecord zrTmp = new ItemRecord();
                zrTmp.Id = (int)OleDbReader["Id"];
                zrTmp.Name = OleDbReader["Title"].ToString();

                // With ShowMobile set to 2 and a non-empty mobile, the display name becomes "Title
                // - Mobile".
                if (ValdaLor.Code.Utils.DisplayData.ShowMobile == 2 && OleDbReader["Mobile"].ToString() != "")
                    zrTmp.Name += " - " + OleDbReader["Mobile"].ToString();

                // The record goes into alSubjects and printTemplateComboBox and is then selected
                // by its display text.
                alSubjects.Add(zrTmp);
                printTemplateComboBox.Items.Add(zrTmp);
                printTemplateComboBox.Text = zrTmp.Name;

                OleDbReader.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }

        /// <summary>
        /// Discount amount is totalPrice times the percent over 100, with the percent capped at
        /// 100. Example: total 400 and 15 gives 60; 150 is capped to 100 and gives 400. Unparsable
        /// text counts as 0.
        /// </summary>
        private void numPercentDiscount_ValueChanged(object sender, EventArgs e)
        {
            double fltDiscount = 0;

            try
            {
                fltDiscount = double.Parse(discountRateTextBox.Text);

                if (fltDiscount > 100)
                    fltDiscount = 100;
            }
            catch
            {
            }

            totalDiscountTextBox.Text = (totalPrice * fltDiscount / 100).ToString();
        }

        /// <summary>
        /// Tax is charged on the total after discount. Example: total 400, discount 60, rate 9
        /// gives (400 - 60) * 9 / 100 = 30.6. Each parse that fails counts as 0, and a rate over
        /// 100 is capped at 100.
        /// </summary>
        private void numPercentTax_ValueChanged(object sender, EventArgs e)
        {
            double fltTax = 0;

            try
            {
                fltTax = double.Parse(grandTotalRateTextBox.Text);

                if (fltTax > 100)
                    fltTax = 100;
            }
            catch
            {
            }

            double latDiscount = 0;

            try
            {
                latDiscount = double.Parse(totalDiscountTextBox.Text);
            }
            catch
            {
            }

            grandTotalTextBox.Text = ((totalPrice - latDiscount) * fltTax / 100).ToString();
        }

        /// <summary>
        /// Rebuilds the payable amount once the tax box validates; if either box fails to parse,
        /// payablePrice and the payment box keep their previous values.
        /// </summary>
        private void txtAddTax_Validated(object sender, EventArgs e)
        {
            try
            {
                payablePrice = totalPrice - double.Parse(totalDiscountTextBox.Text) + double.Parse(grandTotalTextBox.Text);
                paymentAmountTextBox.Text = payablePrice.ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// F9 adds an item and F10 saves regardless of selection; Ctrl+E and Ctrl+D run only with a
        /// selected row, because the edit and delete handlers read SelectedItems[0].
        /// </summary>
        private void BuyAddForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9)
                btnAddItem_Click(sender, e);
            else if (e.KeyCode == Keys.F10)
                btnSave_Click(sender, e);

            if (itemsListView.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                    btnEditItem_Click(sender, e);
                else if (e.Control && e.KeyCode == Keys.D)
                    btnDeleteItem_Click(sender, e);
            }
        }

        /// <summary>
        /// After ProductAddForm returns OK, the newest Products row (highest Id) is read as the
        /// product just added and turned into an ItemRecord.
        /// </summary>
        private void btnAddProduct_Click(object sender, EventArgs e)
        {
            ProductAddForm frmProductAdd = new ProductAddForm(0, 0, "", "", false, "BuyAddForm");

            if (frmProductAdd.ShowDialog() == DialogResult.OK)
            {
                withPurchaseRadioButton.Checked = true;

                ValdaLor.Code.Utils.OpenConnection();

                OleDbDataReader OleDbReader = new OleDbCommand("SELECT * FROM Products ORDER BY Id DESC", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                OleDbReader.Read();

                ItemRecord zrTmp = new ItemRecord();
                zrTmp.Id = (int)OleDbReader["Id"];
                zrTmp.Name = OleDbReader["Name"].ToString();

                // Depending on the FactorSelectSub and FactorSelectGroup settings, the name gains
                // suffixes, e.g. "Name - Model - Group".
                if (ValdaLor.Code.Utils.DisplayData.FactorSelectSub == 2 && OleDbReader["Model"].ToString() != "")
                    zrTmp.Name += " - " + OleDbReader["Model"].ToString();

                if (ValdaLor.Code.Utils.DisplayData.FactorSelectGroup == 2 && OleDbReader["ItemGroup"].ToString() != "")
                    zrTmp.Name += " - " + OleDbReader["ItemGroup"].ToString();

                zrTmp.ItemCode = OleDbReader["ItemCode"].ToString();
                zrTmp.PurchasePrice = double.Parse(OleDbReader["PurchasePrice"].ToString());
                zrTmp.Storage = OleDbReader["Storage"].ToString();
                zrTmp.Unit = OleDbReader["Unit"].ToString();
                zrTmp.SellPrice = double.Parse(OleDbReader["SellPrice"].ToString());
                zrTmp.VAT = double.Parse(OleDbReader["VAT"].ToString());
                // Kind is taken from the Barcode column cast to int; other handlers treat Kind 0
                // differently from non-zero.
                zrTmp.Kind = (int)OleDbReader["Barcode"];
                zrTmp.Model = OleDbReader["Model"].ToString();
                zrTmp.ItemGroup = OleDbReader["ItemGroup"].ToString();
                zrTmp.Pic = OleDbReader["Pic"].ToString();

                // Adding to alProducts and supplierComboBox together keeps their indexes aligned;
                // customerComboBox gets only non-empty item codes, so its indexes do not line up
                // with alProducts.
                alProducts.Add(zrTmp);
                supplierComboBox.Items.Add(zrTmp);

                if (OleDbReader["ItemCode"].ToString() != "")
                    customerComboBox.Items.Add(OleDbReader["ItemCode"].ToString());

                OleDbReader.Close();
                TalveBex.Common.SqlHelper.Connection.Close();

                // The new product is selected by its display text after the reader and connection
                // are closed.
                supplierComboBox.Text = zrTmp.Name;
            }
        }

        /// <summary>
        /// Edits the product selected in supplierComboBox; with no selection, or a product whose
        /// Kind is 0, a message is shown and nothing opens.
        /// </summary>
        private void btnRegistration_Click(object sender, EventArgs e)
        {
            if (supplierComboBox.SelectedIndex < 0)
            {
                MessageBoxFa.Show("No item selected.", "Factors",
                    MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            int intItemId = alProducts[supplierComboBox.SelectedIndex].Id;
            int intIsConsumable = alProducts[supplierComboBox.SelectedIndex].Kind;

            if (intIsConsumable == 0)
            {
                MessageBoxFa.Show("Item not found.", "Factors",
                    MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            string sItemModelText = alProducts[supplierComboBox.SelectedIndex].Model;
            string sItemGroupText = alProducts[supplierComboBox.SelectedIndex].ItemGroup;

            // The true argument, together with the item id, opens ProductAddForm on the existing
            // product rather than a blank one.
            ProductAddForm frmProductAdd = new ProductAddForm(intItemId, intIsConsumable, sItemModelText, sItemGroupText, true, "BuyAddForm");

            if (frmProductAdd.ShowDialog() == DialogResult.OK)
            {
                ValdaLor.Code.Utils.OpenConnection();

                // After OK the row is reread by id, and only PurchasePrice, SellPrice and VAT are
                // copied back.
                OleDbDataReader OleDbReader = new OleDbCommand("SELECT * FROM Products WHERE ID = "
                    + intItemId.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();

                OleDbReader.Read();

                // The record is read, changed and written back at the same index so alProducts
                // holds the new prices.
                ItemRecord zrTmp = alProducts[supplierComboBox.SelectedIndex];
                zrTmp.PurchasePrice = double.Parse(OleDbReader["PurchasePrice"].ToString());
                zrTmp.SellPrice = double.Parse(OleDbReader["SellPrice"].ToString());
                zrTmp.VAT = double.Parse(OleDbReader["VAT"].ToString());

                alProducts[supplierComboBox.SelectedIndex] = zrTmp;

                discountPercentTextBox.Text = OleDbReader["PurchasePrice"].ToString();
                // txtItemAmount becomes SellPrice times the number in txtTaxRate, parsed with
                // double.Parse.
                txtItemAmount.Text = (zrTmp.SellPrice * double.Parse(txtTaxRate.Text)).ToString();
                currencyToTextBox.Text = OleDbReader["VAT"].ToString();

                OleDbReader.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }

        /// <summary>
        /// Fills the entry boxes from the chosen product: purchase price, sell price and VAT each
        /// go to their box, and the discount amount resets to "0".
        /// </summary>
        private void cbPurchaseItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (supplierComboBox.SelectedIndex < 0)
                return;

            double fltAmount = alProducts[supplierComboBox.SelectedIndex].PurchasePrice;
            double fltPrice = alProducts[supplierComboBox.SelectedIndex].SellPrice;
            double fltVAT =  alProducts[supplierComboBox.SelectedIndex].VAT;

            discountAmountTextBox.Text = "0";
            discountPercentTextBox.Text = fltAmount.ToString();
            txtItemAmount.Text = fltPrice.ToString();
            currencyToTextBox.Text = fltVAT.ToString();

            double fltRate;

            // exchangeToTextBox gets (PurchasePrice * rate - SellPrice) * VAT / 100. Example:
            // purchase 100, rate 2, sell 150, VAT 10 gives (200 - 150) * 0.1 = 5; a non-numeric
            // rate gives "0".
            if (double.TryParse(txtTaxRate.Text, out fltRate))
                exchangeToTextBox.Text = ((fltAmount * fltRate - fltPrice) * (fltVAT / 100)).ToString();
            else
                exchangeToTextBox.Text = "0";

            txtItemPic.Text = alProducts[supplierComboBox.SelectedIndex].Pic;
            txtItemNumber.Text = "";

            // Stock is shown only for products with non-zero Kind. For the AccountingPlus and AS
            // editions, ExceedsStock is called with zero quantity first and StockLeft is read
            // afterwards; other editions use StockOf.
            if (alProducts[supplierComboBox.SelectedIndex].Kind != 0)
            {
                if (TalveBex.AppConstants.Software == Constants.Softwares.AccountingPlus || TalveBex.AppConstants.Software == Constants.Softwares.AS)
                {
                    TalveBex.Storehouse.ProductTools.ExceedsStock(alProducts[supplierComboBox.SelectedIndex].Id, 0, 0d);
                    txtItemNumber.Text = ValdaLor.Code.Utils.ToNumberStringList(TalveBex.Storehouse.ProductTools.StockLeft, false, true);
                }
                else
                    txtItemNumber.Text = ValdaLor.Code.Utils.ToNumberStringList(StockOf(alProducts[supplierComboBox.SelectedIndex].Id), false, true);
            }

            // The registration button is enabled only while a product is selected.
            btnRegistration.Enabled = false;

            if (supplierComboBox.SelectedIndex >= 0)
                btnRegistration.Enabled = true;
        }

        /// <summary>
        /// Selects the product whose Name equals the combo text exactly, including any model or
        /// group suffixes added to the name.
        /// </summary>
        private void cbPurchaseItem_SelectedValueChanged(object sender, EventArgs e)
        {
            supplierComboBox.SelectedItem = alProducts.Find(
                delegate(ItemRecord item)
                {
                    return item.Name == supplierComboBox.Text;
                }
            );
        }

        /// <summary>
        /// Column 0 holds row numbers and is not sortable; one comparer is created on first click
        /// and afterwards only told the new column.
        /// </summary>
        private void lvItems_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column == 0)
                return;

            if (itemsListView.ListViewItemSorter == null)
                itemsListView.ListViewItemSorter = new ListViewItemComparer(e.Column);
            else
                ((ListViewItemComparer)itemsListView.ListViewItemSorter).UpdateComparer(e.Column);

            itemsListView.Sort();

            // Sorting reorders rows, so column 0 is renumbered 1..n in the new order.
            for (int i = 0; i < itemsListView.Items.Count; i++)
                itemsListView.Items[i].SubItems[0].Text = (i + 1).ToString();
        }

        /// <summary>
        /// Moves the selected rows of itemsListView up through the shared utility; totals are
        /// unaffected because only order changes.
        /// </summary>
        private void btnSubjectsUp_Click(object sender, EventArgs e)
        {
            ValdaLor.Code.Utils.MoveListViewItems(itemsListView, ValdaLor.Code.Utils.MoveDirection.Up);
        }
    }

}
