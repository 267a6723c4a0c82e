/*
 * Event handlers for a sales entry form: choosing how an item is entered, filling row price,
 * discount, tax and stock from the chosen product, editing, sorting and moving invoice rows,
 * adding customers and products, and keeping the subtotal, discount, tax and payable boxes in
 * step. Product data is held in lstDefs, whose order matches the goodsComboBox items, so most
 * handlers index it by the combo's SelectedIndex. Row edits shift the shared TotalPrice and
 * FinalPrice fields, and the footer handlers turn percentages of TotalPrice into amounts before
 * payable is recomputed. Handlers that query the database open the shared connection and close it
 * once their reader is done.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Code;
using ValdaLor.Classes;

namespace TalveBex.Factor
{
    public partial class PreSellAddForm : ValdaLor.Forms.LocalForm
    {
        #region 时间区

        //========================================================================
        private void ButtonAssociateProductEdit_Click(object sender, EventArgs e)
        {
            // The handler assumes a row is selected, since SelectedItems[0] throws otherwise; the
            // key handler only calls it when a selection exists. Columns 1 and 3 to 9 hold name,
            // amount, price, sum, discount, tax, total and description, and the numeric ones must
            // parse or double.Parse throws.
            string prName = rowsListView.SelectedItems[0].SubItems[1].Text;
            double prAmount = double.Parse(rowsListView.SelectedItems[0].SubItems[3].Text);
            double prPrice = double.Parse(rowsListView.SelectedItems[0].SubItems[4].Text);
            double prSum = double.Parse(rowsListView.SelectedItems[0].SubItems[5].Text);
            double prDiscount = double.Parse(rowsListView.SelectedItems[0].SubItems[6].Text);
            double prTax = double.Parse(rowsListView.SelectedItems[0].SubItems[7].Text);
            double prTotal = double.Parse(rowsListView.SelectedItems[0].SubItems[8].Text);
            string prDesc = rowsListView.SelectedItems[0].SubItems[9].Text;

            // These default to 0.0 and are passed unchanged to DetailEditForm when the product
            // lookup below fails.
            double prRealPrice = 0.0;
            double prRealDiscount = 0.0;

            try
            {
                // The line's product id is in column 10, and both values come from the matching
                // product in lstDefs. If the id does not parse or no product matches, the
                // catch leaves both values at 0.0.
                prRealPrice = lstDefs.Find(x => x.Id == int.Parse(rowsListView.SelectedItems[0].SubItems[10].Text)).Discount;
                prRealDiscount = lstDefs.Find(x => x.Id == int.Parse(rowsListView.SelectedItems[0].SubItems[10].Text)).NumericPrice;
            }
            catch { }

            // The dialog gets the row's current values and returns the edited ones as strings
            // through its Return properties.
            DetailEditForm f = new DetailEditForm(prName, prAmount, prPrice, prSum, prDiscount, prTax, prTotal, prDesc, prRealPrice, prRealDiscount);
            if (f.ShowDialog() == DialogResult.OK)
            {
                // TotalPrice is updated by the change in this row's total rather than summed again
                // from every row. For example, a subtotal of 500 with the row going from 120 to
                // 150 gives 500 - 120 + 150 = 530.
                TotalPrice -= prTotal;
                TotalPrice += double.Parse(f.ReturnTotal);

                totalTextBox.Text = TotalPrice.ToString();
                // Grand total = subtotal - the amount in discountTextBox + the amount in taxTextBox,
                // the same formula TradeDiscountTextBox_TextChanged uses. Both boxes must hold
                // numbers here or Parse throws.
                FinalPrice = TotalPrice - double.Parse(discountTextBox.Text) + double.Parse(taxTextBox.Text);
                payableTextBox.Text = FinalPrice.ToString();
                // The edited values are written back into the same columns they were read from.
                // Column 1 (name) and column 10 (product id) stay as they were.
                rowsListView.SelectedItems[0].SubItems[3].Text = f.ReturnAmount;
                rowsListView.SelectedItems[0].SubItems[4].Text = f.ReturnPrice;
                rowsListView.SelectedItems[0].SubItems[5].Text = f.ReturnSum;
                rowsListView.SelectedItems[0].SubItems[6].Text = f.ReturnDiscount;
                rowsListView.SelectedItems[0].SubItems[7].Text = f.ReturnTax;
                rowsListView.SelectedItems[0].SubItems[8].Text = f.ReturnTotal;
                rowsListView.SelectedItems[0].SubItems[9].Text = f.ReturnDesc;
                // Unless the AutoSizeList setting is 2, columns are resized to fit the new text.
                if (Utils.DisplayData.AutoSizeList != 2)
                {
                    ControlTools.ListAutoSizeColumns(rowsListView);
                }
            }
        }
        //========================================================================
        // <summary>
        // 切换输入方式
        // </summary>
        private void ChoiceAType(object sender, EventArgs e)
        {
            // Exactly one of the three input controls is shown and enabled, matching the checked
            // radio button. If none is checked, visibility stays as it was, but the texts below
            // are still cleared.
            if (goodsRadioButton.Checked)
            {
                goodsLabel.Visible = goodsComboBox.Visible = goodsComboBox.Enabled = true;
                serviceLabel.Visible = serviceComboBox.Visible = serviceComboBox.Enabled = false;
                otherItemLabel.Visible = otherItemTextBox.Visible = otherItemTextBox.Enabled = false;
            }
            else if (serviceRadioButton.Checked)
            {
                goodsLabel.Visible = goodsComboBox.Visible = goodsComboBox.Enabled = false;
                serviceLabel.Visible = serviceComboBox.Visible = serviceComboBox.Enabled = true;
                otherItemLabel.Visible = otherItemTextBox.Visible = otherItemTextBox.Enabled = false;
            }
            else if (otherRadioButton.Checked)
            {
                goodsLabel.Visible = goodsComboBox.Visible = goodsComboBox.Enabled = false;
                serviceLabel.Visible = serviceComboBox.Visible = serviceComboBox.Enabled = false;
                otherItemLabel.Visible = otherItemTextBox.Visible = otherItemTextBox.Enabled = true;
                // Free-text entry gets focus so the user can type at once.
                otherItemTextBox.Focus();
            }
            // All three inputs are cleared on every switch, so nothing from the previous mode
            // carries over.
            goodsComboBox.Text = serviceComboBox.Text = otherItemTextBox.Text = "";
        }

        //========================================================================
        // <summary>
        // 选择物品后显示价格和库存
        // </summary>
        private void ButtonAssociateProductNewProduct_Click(object sender, EventArgs e)
        {
            // A negative index means no product is chosen, and the fields are left as they are.
            if (goodsComboBox.SelectedIndex < 0)
            {
                return;
            }
            double prPrice = lstDefs[goodsComboBox.SelectedIndex].Price;
            double prDiscount = lstDefs[goodsComboBox.SelectedIndex].Discount;
            double prNumericPrice = lstDefs[goodsComboBox.SelectedIndex].NumericPrice;

            // The row discount percent box is reset to "1" every time a product is chosen.
            rowDiscountPercentTextBox.Text = "1";
            unitPriceTextBox.Text = prPrice.ToString();
            rowDiscountTextBox.Text = prDiscount.ToString();
            rowTaxPercentTextBox.Text = prNumericPrice.ToString();
            // The quantity is parsed into the variable named taxRate, and the row tax is (unit
            // price × quantity − discount) × percent / 100. For example, price 50, quantity 2,
            // discount 10 and percent 9 give (100 − 10) × 0.09 = 8.1. If the quantity does not
            // parse, the tax box is left empty.
            if (double.TryParse(quantityTextBox.Text, out double taxRate))
            {
                rowTaxTextBox.Text = (prPrice * taxRate - prDiscount) * (prNumericPrice / 100d) + "";
            }
            else
            {
                rowTaxTextBox.Text = "";
            }
            stockUnitLabel.Text = lstDefs[goodsComboBox.SelectedIndex].CommercialText;

            // Stock is cleared first, so products whose Status is 0 show no stock.
            stockTextBox.Text = "";
            if (lstDefs[goodsComboBox.SelectedIndex].Status != 0)
            {
                // For these two software editions, ExceedsStock is called with the product id and
                // zero amounts, and the stock value shown is then read from ProductTools.Stock;
                // other editions get it from StockOf.
                if (TalveBex.AppConstants.Software == Constants.Softwares.AccountingPlus || TalveBex.AppConstants.Software == Constants.Softwares.AS)
                {
                    TalveBex.Storehouse.ProductTools.ExceedsStock(lstDefs[goodsComboBox.SelectedIndex].Id, 0, 0d);
                    stockTextBox.Text = Utils.ToNumberStringList(TalveBex.Storehouse.ProductTools.Stock, false, true);
                }
                else
                {
                    stockTextBox.Text = Utils.ToNumberStringList(StockOf(lstDefs[goodsComboBox.SelectedIndex].Id), false, true);
                }
            }

            // The info, edit and add buttons are enabled together. At this point the index is
            // already known to be non-negative.
            goodsInfoButton.Enabled = editGoodsButton.Enabled = addRowButton.Enabled = goodsComboBox.SelectedIndex >= 0;
        }

        //========================================================================
        private void ButtonWarehousesManage_Click(object sender, EventArgs e)
        {
            // The product whose display text equals oldText is reselected in goodsComboBox. If
            // none matches, Find returns null and the selection is cleared.
            goodsComboBox.SelectedItem = lstDefs.Find(x => x.DisplayMember == oldText);
        }
        //========================================================================
        private void ButtonSellClientAdd_Click(object sender, EventArgs e)
        {
            // The person dialog is opened with arguments 0 and 1; the new record is read only when
            // it closes with OK.
            TalveBex.Framework.PersonAddForm pAddForm = new TalveBex.Framework.PersonAddForm(0, 1);
            if (pAddForm.ShowDialog() == DialogResult.OK)
            {
                // The connection is opened here and closed after the reader, since
                // TalveBex.Common.SqlHelper.Connection is shared.
                Utils.OpenConnection();

                OleDbDataReader dR = new OleDbCommand("SELECT pId,pName,pPHS,pTel FROM Framework_Person WHERE pId=@pId", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                dR.Read();

                // The display text is the name, plus the mobile number after a space when
                // ShowMobile is 2 and the number is not empty.
                ComboBoxInfo sSelectClass = new ComboBoxInfo();
                sSelectClass.Id = (int)dR["pId"];
                sSelectClass.DisplayMember = dR["pName"].ToString();
                if (Utils.DisplayData.ShowMobile == 2 && dR["pPHS"].ToString() != "")
                {
                    sSelectClass.DisplayMember += @" " + dR["pPHS"].ToString();
                }
                // The new customer goes into both lstPersons and the combo items, which keeps the
                // two lists in the same order.
                lstPersons.Add(sSelectClass);
                customerComboBox.Items.Add(sSelectClass);

                // Setting the combo text puts the new customer in the box.
                customerComboBox.Text = sSelectClass.DisplayMember;

                dR.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }

        //========================================================================
        // <summary>
        // 新建物品并刷新
        // </summary>
        private void ButtonProductsAdd_Click(object sender, EventArgs e)
        {
            // The product dialog is opened with zero ids, empty strings and false; the new product
            // is read only when it closes with OK.
            TalveBex.Products.ProductAddForm pAddForm = new TalveBex.Products.ProductAddForm(0, 0, "", "", false, "");
            if (pAddForm.ShowDialog() == DialogResult.OK)
            {
                // Goods mode is turned on so the new product appears in the combo the user is
                // working with.
                goodsRadioButton.Checked = true;

                Utils.OpenConnection();

                OleDbDataReader dR = new OleDbCommand("SELECT pId,pSpell,pGroup,pNo,pName,pRetailSellPrice,pFactor,pInStockTimes,pNumericEditOut,pNumericPriceOut,pMemo FROM Products_Product WHERE pId=@pId", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                dR.Read();
                ComboBoxInfo FSPClass = new ComboBoxInfo();
                FSPClass.Id = (int)dR["pId"];
                // The combo text starts from pSpell, with pNo and then pGroup added after spaces
                // when their settings are 2 and the values are not empty.
                FSPClass.DisplayMember = dR["pSpell"].ToString();
                if (Utils.DisplayData.FactorSelectSub == 2 && dR["pNo"].ToString() != "")
                {
                    FSPClass.DisplayMember += " " + dR["pNo"].ToString();
                }
                if (Utils.DisplayData.FactorSelectGroup == 2 && dR["pGroup"].ToString() != "")
                {
                    FSPClass.DisplayMember += " " + dR["pGroup"].ToString();
                }
                FSPClass.Memo = dR["pMemo"].ToString();
                FSPClass.Price = double.Parse(dR["pRetailSellPrice"].ToString());
                FSPClass.Name = dR["pName"].ToString();
                FSPClass.Unit = dR["pUnit"].ToString();
                FSPClass.Discount = double.Parse(dR["pNumericEditOut"].ToString());
                FSPClass.NumericPrice = double.Parse(dR["pNumericPriceOut"].ToString());
                // pInStockTimes becomes Status. Other handlers treat 0 as not sellable directly
                // and skip showing stock for it.
                FSPClass.Status = (int)dR["pInStockTimes"];
                FSPClass.UCode = dR["pNo"].ToString();
                FSPClass.Category = dR["pGroup"].ToString();
                FSPClass.CommercialText = dR["pFactor"].ToString();
                FSPClass.Model = dR["pModel"].ToString();
                // lstDefs and the combo items are added to together. Other handlers index
                // lstDefs by the combo's SelectedIndex, so the two must stay in the same
                // order.
                lstDefs.Add(FSPClass);
                goodsComboBox.Items.Add(FSPClass);
                // A product memo that is not empty is also added as an option in serviceComboBox.
                if (dR["pMemo"].ToString() != "")
                {
                    serviceComboBox.Items.Add(dR["pMemo"].ToString());
                }

                dR.Close();
                TalveBex.Common.SqlHelper.Connection.Close();

                // The combo text is set to the new product's display text once the connection is
                // closed.
                goodsComboBox.Text = FSPClass.DisplayMember;
            }
        }
        //========================================================================
        private void SellDiscountTextBox_TextChanged(object sender, EventArgs e)
        {
            // The tax percent comes from taxPercentTextBox and is capped at 100. Text that does
            // not parse leaves it at 0, which makes the tax 0.
            double add = 0.0;
            try
            {
                add = double.Parse(taxPercentTextBox.Text);
                if (add > 100)
                {
                    add = 100;
                }
            }
            catch { }
            double sellDiscount = 0;
            try
            {
                // A discount amount that does not parse counts as 0.
                sellDiscount = double.Parse(discountTextBox.Text);
            }
            catch { }
            // This percentage applies to the subtotal after the discountTextBox amount is taken off.
            // For example, subtotal 1000, amount 100 and 10% give 90.
            taxTextBox.Text = ((TotalPrice - sellDiscount) * add / 100.0).ToString();
        }
        private void AdditionalCostTextBox_TextChanged(object sender, EventArgs e)
        {
            // The discount percent is capped at 100, and text that does not parse counts as 0.
            double add = 0.0;
            try
            {
                add = double.Parse(discountPercentTextBox.Text);
                if (add > 100)
                {
                    add = 100;
                }
            }
            catch { }
            // The discount amount is a percentage of the full subtotal. For example, 1000 at 5%
            // gives 50.
            discountTextBox.Text = (TotalPrice * add / 100.0).ToString();
        }
        private void TradeDiscountTextBox_TextChanged(object sender, EventArgs e)
        {
            // If either box holds text that does not parse, the exception is swallowed and the
            // payable box keeps its last value.
            try
            {
                FinalPrice = TotalPrice - double.Parse(discountTextBox.Text) + double.Parse(taxTextBox.Text);
                payableTextBox.Text = FinalPrice.ToString();
            }
            catch { }
        }
        //========================================================================
        private void POSForm_KeyDown(object sender, KeyEventArgs e)
        {
            // F9 and F10 work whether or not a row is selected. A selected row also lets the Ctrl
            // shortcuts below run after them.
            if (e.KeyCode == Keys.F9)
            {
                ButtonSellSelectProduct_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F10)
            {
                OnAddProduct(sender, e);
            }
            // The row shortcuts need a selection, because the edit and delete paths read
            // SelectedItems[0].
            if (rowsListView.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                {
                    ButtonAssociateProductEdit_Click(sender, e);
                    return;
                }
                else if (e.Control && e.KeyCode == Keys.D)
                {
                    OnDeleteProduct(sender, e);
                }
            }
        }
        #endregion

        #region 操作区
        //========================================================================
        private void ButtonSellSelectProduct_Click(object sender, EventArgs e)
        {
            // With no product chosen, an information message is shown and nothing else happens.
            if (goodsComboBox.SelectedIndex < 0)
            {
                MessageBoxFa.Show(Language.CM_DataNotSelect, Language.CM_Tip, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            int productID = lstDefs[goodsComboBox.SelectedIndex].Id;
            int productTimes = lstDefs[goodsComboBox.SelectedIndex].Status;
            // A Status of 0 marks a product that cannot be sold directly, so editing it from here
            // is refused.
            if (productTimes == 0)
            {
                MessageBoxFa.Show(Language.Message_ItemsCannotSellDirectly, Language.CM_NotSelectable, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            string productNo = lstDefs[goodsComboBox.SelectedIndex].UCode;
            string productGroup = lstDefs[goodsComboBox.SelectedIndex].Category;
            // The product dialog opens on the chosen product's id, status, code and group, with
            // true as the fifth argument.
            TalveBex.Products.ProductAddForm pAddForm = new TalveBex.Products.ProductAddForm(productID, productTimes, productNo, productGroup, true, "");
            if (pAddForm.ShowDialog() == DialogResult.OK)
            {
                Utils.OpenConnection();

                OleDbDataReader dR = new OleDbCommand("SELECT pId,pRetailSellPrice,pNumericEditOut,pNumericPriceOut FROM Products_Product WHERE pId=" + productID, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                dR.Read();

                // Only price, discount and tax percent are refreshed in the cached entry. It is
                // then stored back at the same index, so the change holds even if ComboBoxInfo is
                // a value type.
                ComboBoxInfo FSPClass = lstDefs[goodsComboBox.SelectedIndex];
                FSPClass.Price = double.Parse(dR["pRetailSellPrice"].ToString());
                FSPClass.Discount = double.Parse(dR["pNumericEditOut"].ToString());
                FSPClass.NumericPrice = double.Parse(dR["pNumericPriceOut"].ToString());
                lstDefs[goodsComboBox.SelectedIndex] = FSPClass;

                unitPriceTextBox.Text = dR["pRetailSellPrice"].ToString();
                // The row discount is the per-unit discount times the quantity, so quantityTextBox
                // must hold a number or Parse throws while the reader is still open.
                rowDiscountTextBox.Text = (FSPClass.Discount * double.Parse(quantityTextBox.Text)).ToString();
                rowTaxPercentTextBox.Text = dR["pNumericPriceOut"].ToString();

                dR.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }
        //========================================================================
        // <summary>
        // 排序
        // </summary>
        private void POSShowListViewDetail_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Column 0 holds the row number and is not sortable.
            if (e.Column == 0)
            {
                return;
            }
            // The first click creates the comparer, and later clicks pass the new column to the
            // same comparer through UpdateComparer.
            if (rowsListView.ListViewItemSorter == null)
            {
                rowsListView.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)rowsListView.ListViewItemSorter).UpdateComparer(e.Column);
            }
            rowsListView.Sort();
            // After sorting, column 0 is renumbered from 1 so row numbers follow the new display
            // order.
            for (int i = 0; i < rowsListView.Items.Count; i++)
            {
                rowsListView.Items[i].SubItems[0].Text = (i + 1) + "";
            }
        }
        //========================================================================
        private void ButtonMoveUp_Click(object sender, EventArgs e)
        {
            // All four move buttons pass rowsListView to Utils.MoveListViewItems; they differ only
            // in the direction: up, down, UpEnd or DownEnd.
            Utils.MoveListViewItems(rowsListView, Utils.MoveDirection.Up);
        }
        private void ButtonMoveDown_Click(object sender, EventArgs e)
        {
            Utils.MoveListViewItems(rowsListView, Utils.MoveDirection.Down);
        }
        private void ButtonMoveUpEnd_Click(object sender, EventArgs e)
        {
            Utils.MoveListViewItems(rowsListView, Utils.MoveDirection.UpEnd);
        }
        private void ButtonMoveDownEnd_Click(object sender, EventArgs e)
        {
            Utils.MoveListViewItems(rowsListView, Utils.MoveDirection.DownEnd);
        }
        //========================================================================
        private void FactorSellAddForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The unsaved-changes prompt is shown only when RowId is 0 and the list has at least
            // one row. Answering No cancels the close, and any other answer lets the form close.
            if (RowId == 0)
            {
                if (rowsListView.Items.Count > 0)
                {
                    if (MessageBoxFa.Show("修改的数据尚未保存，是否继续退出操作？", Language.CM_Tip, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }
        #endregion
    }
}
