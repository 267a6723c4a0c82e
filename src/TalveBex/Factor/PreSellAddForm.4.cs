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
            // Every step below reads SelectedItems[0], so a line must be selected; the Ctrl+E path
            // checks this, and any other caller must check it too.
            string prName = rowsListView.SelectedItems[0].SubItems[1].Text;
            // Columns 3 to 8 must hold numbers in the current culture, because double.Parse throws
            // on empty or non-numeric text.
            double prAmount = double.Parse(rowsListView.SelectedItems[0].SubItems[3].Text);
            double prPrice = double.Parse(rowsListView.SelectedItems[0].SubItems[4].Text);
            double prSum = double.Parse(rowsListView.SelectedItems[0].SubItems[5].Text);
            double prDiscount = double.Parse(rowsListView.SelectedItems[0].SubItems[6].Text);
            double prTax = double.Parse(rowsListView.SelectedItems[0].SubItems[7].Text);
            double prTotal = double.Parse(rowsListView.SelectedItems[0].SubItems[8].Text);
            string prDesc = rowsListView.SelectedItems[0].SubItems[9].Text;

            double prRealPrice = 0.0;
            double prRealDiscount = 0.0;

            try
            {
                // The line's product id is in column 10, and both values come from the matching
                // product in QaLaHt58aEp. If the id does not parse or no product matches, the
                // catch leaves both values at 0.0.
                prRealPrice = QaLaHt58aEp.Find(x => x.id == int.Parse(rowsListView.SelectedItems[0].SubItems[10].Text)).discountAppend;
                prRealDiscount = QaLaHt58aEp.Find(x => x.id == int.Parse(rowsListView.SelectedItems[0].SubItems[10].Text)).numericPriceAppend;
            }
            catch { }

            DetailEditForm f = new DetailEditForm(prName, prAmount, prPrice, prSum, prDiscount, prTax, prTotal, prDesc, prRealPrice, prRealDiscount);
            if (f.ShowDialog() == DialogResult.OK)
            {
                // The running subtotal is updated by the difference, removing the line's old total
                // and adding the edited one. For example, with a subtotal of 500 and a line going
                // from 120 to 150, the subtotal becomes 530.
                XUTaH4FlUpd -= prTotal;
                XUTaH4FlUpd += double.Parse(f.ReturnTotal);

                tEIaTReFA5l.Text = XUTaH4FlUpd.ToString();
                // Grand total = subtotal - the amount in R94aHTkhOHF + the amount in R5qaTUWnYc1,
                // the same formula TradeDiscountTextBox_TextChanged uses. Both boxes must hold
                // numbers here or Parse throws.
                D5kaHrF8ZBV = XUTaH4FlUpd - double.Parse(R94aHTkhOHF.Text) + double.Parse(R5qaTUWnYc1.Text);
                IhEaTLVc0XY.Text = D5kaHrF8ZBV.ToString();
                // The row cells are written after the totals, so the old line total read at the
                // top is the one taken away.
                rowsListView.SelectedItems[0].SubItems[3].Text = f.ReturnAmount;
                rowsListView.SelectedItems[0].SubItems[4].Text = f.ReturnPrice;
                rowsListView.SelectedItems[0].SubItems[5].Text = f.ReturnSum;
                rowsListView.SelectedItems[0].SubItems[6].Text = f.ReturnDiscount;
                rowsListView.SelectedItems[0].SubItems[7].Text = f.ReturnTax;
                rowsListView.SelectedItems[0].SubItems[8].Text = f.ReturnTotal;
                rowsListView.SelectedItems[0].SubItems[9].Text = f.ReturnDesc;
                // A setting value of 2 turns off automatic column resizing.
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
            // Exactly one of three input modes is shown and enabled at a time, as a pair of
            // controls for each mode. Only the third mode takes focus.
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
                otherItemTextBox.Focus();
            }
            // Switching mode always clears all three inputs, so a value from the previous mode is
            // not carried over.
            goodsComboBox.Text = serviceComboBox.Text = otherItemTextBox.Text = "";
        }

        //========================================================================
        // <summary>
        // 选择物品后显示价格和库存
        // </summary>
        private void ButtonAssociateProductNewProduct_Click(object sender, EventArgs e)
        {
            // Nothing is selected, so the detail fields are left unchanged.
            if (goodsComboBox.SelectedIndex < 0)
            {
                return;
            }
            double prPrice = QaLaHt58aEp[goodsComboBox.SelectedIndex].priceAppend;
            double prDiscount = QaLaHt58aEp[goodsComboBox.SelectedIndex].discountAppend;
            double prNumericPrice = QaLaHt58aEp[goodsComboBox.SelectedIndex].numericPriceAppend;

            // A newly picked product starts with a quantity of 1.
            eHcaT980dKG.Text = "1";
            XG6aHHGXCc0.Text = prPrice.ToString();
            YYvaTKOxsyj.Text = prDiscount.ToString();
            QfVaTcwkEeS.Text = prNumericPrice.ToString();
            if (double.TryParse(JZKaTFrfqxp.Text, out double taxRate))
            {
                // The line amount is (price × rate - discount) × NumericPrice / 100. For example,
                // price 200, rate 1, discount 20 and 50 give (200 - 20) × 0.5 = 90. If the rate
                // text is not a number, the box is left blank.
                X5caTo9ChwC.Text = (prPrice * taxRate - prDiscount) * (prNumericPrice / 100d) + "";
            }
            else
            {
                X5caTo9ChwC.Text = "";
            }
            xT4aTpeDNb4.Text = QaLaHt58aEp[goodsComboBox.SelectedIndex].cFactor;

            RbVaTiQrEsq.Text = "";
            // A times value of 0 means no stock list is shown. ButtonSellSelectProduct_Click
            // treats the same value as not selectable.
            if (QaLaHt58aEp[goodsComboBox.SelectedIndex].times != 0)
            {
                // Two of the software editions load stock through Initialization and then read
                // warehouseList. The other editions ask GetWarehouseList directly.
                if (SoftwareInfo.CurrentSoftware == Constants.Softwares.AccountingPlus || SoftwareInfo.CurrentSoftware == Constants.Softwares.AS)
                {
                    WarehouseStock.Initialization(QaLaHt58aEp[goodsComboBox.SelectedIndex].id, 0, 0d);
                    RbVaTiQrEsq.Text = Utils.ToNumberStringList(WarehouseStock.warehouseList, false, true);
                }
                else
                {
                    RbVaTiQrEsq.Text = Utils.ToNumberStringList(WarehouseStock.GetWarehouseList(QaLaHt58aEp[goodsComboBox.SelectedIndex].id), false, true);
                }
            }

            // The three buttons are enabled only while a product is selected.
            RoHaTdKOaL2.Enabled = JM1aTPwDUXq.Enabled = f8qazUo1fIG.Enabled = goodsComboBox.SelectedIndex >= 0;
        }

        //========================================================================
        private void ButtonWarehousesManage_Click(object sender, EventArgs e)
        {
            // This finds the entry by its display text, so a later duplicate text is never
            // selected; Find returns the first match.
            goodsComboBox.SelectedItem = QaLaHt58aEp.Find(x => x.text == oldText);
        }
        //========================================================================
        private void ButtonSellClientAdd_Click(object sender, EventArgs e)
        {
            TalveBex.Framework.PersonAddForm pAddForm = new TalveBex.Framework.PersonAddForm(0, 1);
            if (pAddForm.ShowDialog() == DialogResult.OK)
            {
                // The connection is opened here and closed after the reader, since
                // TalveBex.Common.SqlHelper.Connection is shared.
                Utils.OpenConnection();

                OleDbDataReader dR = new OleDbCommand("SELECT pId,pName,pPHS,pTel FROM Framework_Person WHERE pId=@pId", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                // Read's result is not checked, so the field reads below assume a row came back.
                dR.Read();

                FSClass sSelectClass = new FSClass();
                sSelectClass.id = (int)dR["pId"];
                sSelectClass.text = dR["pName"].ToString();
                // A setting value of 2 adds the mobile number to the display text, but only when
                // one is stored.
                if (Utils.DisplayData.ShowMobile == 2 && dR["pPHS"].ToString() != "")
                {
                    sSelectClass.text += @" " + dR["pPHS"].ToString();
                }
                // The new entry goes into both the backing list and the combo so that their
                // indexes stay aligned.
                ww6aHxj0NuC.Add(sSelectClass);
                MLBaT8bew7n.Items.Add(sSelectClass);

                MLBaT8bew7n.Text = sSelectClass.text;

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
            TalveBex.Products.ProductAddForm pAddForm = new TalveBex.Products.ProductAddForm(0, 0, "", "", false, "");
            if (pAddForm.ShowDialog() == DialogResult.OK)
            {
                // Switching to the first input mode makes the product combo visible before the new
                // product is selected in it.
                goodsRadioButton.Checked = true;

                Utils.OpenConnection();

                OleDbDataReader dR = new OleDbCommand("SELECT pId,pSpell,pGroup,pNo,pName,pRetailSellPrice,pFactor,pInStockTimes,pNumericEditOut,pNumericPriceOut,pMemo FROM Products_Product WHERE pId=@pId", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                dR.Read();
                FSClass FSPClass = new FSClass();
                FSPClass.id = (int)dR["pId"];
                FSPClass.text = dR["pSpell"].ToString();
                // The number and then the group are appended in that order when their settings
                // equal 2 and the fields are non-empty, which gives text of the form "spell no
                // group".
                if (Utils.DisplayData.FactorSelectSub == 2 && dR["pNo"].ToString() != "")
                {
                    FSPClass.text += " " + dR["pNo"].ToString();
                }
                if (Utils.DisplayData.FactorSelectGroup == 2 && dR["pGroup"].ToString() != "")
                {
                    FSPClass.text += " " + dR["pGroup"].ToString();
                }
                FSPClass.memo = dR["pMemo"].ToString();
                // The price and the two numeric fields must hold parseable numbers. Empty database
                // values make double.Parse throw.
                FSPClass.priceAppend = double.Parse(dR["pRetailSellPrice"].ToString());
                FSPClass.name = dR["pName"].ToString();
                FSPClass.unit = dR["pUnit"].ToString();
                FSPClass.discountAppend = double.Parse(dR["pNumericEditOut"].ToString());
                FSPClass.numericPriceAppend = double.Parse(dR["pNumericPriceOut"].ToString());
                FSPClass.times = (int)dR["pInStockTimes"];
                FSPClass.qNo = dR["pNo"].ToString();
                FSPClass.group = dR["pGroup"].ToString();
                FSPClass.cFactor = dR["pFactor"].ToString();
                FSPClass.model = dR["pModel"].ToString();
                // QaLaHt58aEp and the combo items are added to together. Other handlers index
                // QaLaHt58aEp by the combo's SelectedIndex, so the two must stay in the same
                // order.
                QaLaHt58aEp.Add(FSPClass);
                goodsComboBox.Items.Add(FSPClass);
                // Only a non-empty memo is offered in the memo-mode list.
                if (dR["pMemo"].ToString() != "")
                {
                    serviceComboBox.Items.Add(dR["pMemo"].ToString());
                }

                dR.Close();
                TalveBex.Common.SqlHelper.Connection.Close();

                goodsComboBox.Text = FSPClass.text;
            }
        }
        //========================================================================
        private void SellDiscountTextBox_TextChanged(object sender, EventArgs e)
        {
            double add = 0.0;
            try
            {
                add = double.Parse(o7CaHz3shYH.Text);
                // The percentage is capped at 100. Text that does not parse counts as 0%.
                if (add > 100)
                {
                    add = 100;
                }
            }
            catch { }
            double sellDiscount = 0;
            try
            {
                sellDiscount = double.Parse(R94aHTkhOHF.Text);
            }
            catch { }
            // This percentage applies to the subtotal after the R94aHTkhOHF amount is taken off.
            // For example, subtotal 1000, amount 100 and 10% give 90.
            R5qaTUWnYc1.Text = ((XUTaH4FlUpd - sellDiscount) * add / 100.0).ToString();
        }
        private void AdditionalCostTextBox_TextChanged(object sender, EventArgs e)
        {
            double add = 0.0;
            try
            {
                add = double.Parse(dN2aTYemewM.Text);
                if (add > 100)
                {
                    add = 100;
                }
            }
            catch { }
            // This percentage applies to the whole subtotal. For example, 1000 at 5% gives 50.
            R94aHTkhOHF.Text = (XUTaH4FlUpd * add / 100.0).ToString();
        }
        private void TradeDiscountTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // If either box holds text that is not a number, the grand total keeps its
                // previous value.
                D5kaHrF8ZBV = XUTaH4FlUpd - double.Parse(R94aHTkhOHF.Text) + double.Parse(R5qaTUWnYc1.Text);
                IhEaTLVc0XY.Text = D5kaHrF8ZBV.ToString();
            }
            catch { }
        }
        //========================================================================
        private void POSForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9)
            {
                ButtonAssociateProductSelectProduct_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F10)
            {
                ButtonAssociateProductSelectProductDirect_Click(sender, e);
            }
            // Ctrl+E and Ctrl+D act only when a line is selected. F9 and F10 are handled whether
            // or not one is.
            if (rowsListView.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                {
                    ButtonAssociateProductEdit_Click(sender, e);
                    return;
                }
                else if (e.Control && e.KeyCode == Keys.D)
                {
                    ButtonAssociateProductDel_Click(sender, e);
                }
            }
        }
        #endregion

        #region 操作区
        //========================================================================
        private void ButtonSellSelectProduct_Click(object sender, EventArgs e)
        {
            if (goodsComboBox.SelectedIndex < 0)
            {
                MessageBoxFa.Show(Language.CM_DataNotSelect, Language.CM_Tip, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            int productID = QaLaHt58aEp[goodsComboBox.SelectedIndex].id;
            int productTimes = QaLaHt58aEp[goodsComboBox.SelectedIndex].times;
            // Products with a times value of 0 are rejected here, before the edit dialog opens.
            if (productTimes == 0)
            {
                MessageBoxFa.Show(Language.Message_ItemsCannotSellDirectly, Language.CM_NotSelectable, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            string productNo = QaLaHt58aEp[goodsComboBox.SelectedIndex].qNo;
            string productGroup = QaLaHt58aEp[goodsComboBox.SelectedIndex].group;
            TalveBex.Products.ProductAddForm pAddForm = new TalveBex.Products.ProductAddForm(productID, productTimes, productNo, productGroup, true, "");
            if (pAddForm.ShowDialog() == DialogResult.OK)
            {
                Utils.OpenConnection();

                OleDbDataReader dR = new OleDbCommand("SELECT pId,pRetailSellPrice,pNumericEditOut,pNumericPriceOut FROM Products_Product WHERE pId=" + productID, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                dR.Read();

                // The product is taken by the combo's SelectedIndex, so this relies on the list
                // and the combo being in the same order.
                FSClass FSPClass = QaLaHt58aEp[goodsComboBox.SelectedIndex];
                FSPClass.priceAppend = double.Parse(dR["pRetailSellPrice"].ToString());
                FSPClass.discountAppend = double.Parse(dR["pNumericEditOut"].ToString());
                FSPClass.numericPriceAppend = double.Parse(dR["pNumericPriceOut"].ToString());
                // The updated entry is written back so that later picks see the refreshed prices.
                QaLaHt58aEp[goodsComboBox.SelectedIndex] = FSPClass;

                XG6aHHGXCc0.Text = dR["pRetailSellPrice"].ToString();
                // The discount shown is the stored discount multiplied by the rate. Parse throws
                // if the rate box is not a number.
                YYvaTKOxsyj.Text = (FSPClass.discountAppend * double.Parse(JZKaTFrfqxp.Text)).ToString();
                QfVaTcwkEeS.Text = dR["pNumericPriceOut"].ToString();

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
            // Column 0 is the row number, so clicking it does not sort.
            if (e.Column == 0)
            {
                return;
            }
            // One comparer is created once and then reused, with only its column changed.
            if (rowsListView.ListViewItemSorter == null)
            {
                rowsListView.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)rowsListView.ListViewItemSorter).UpdateComparer(e.Column);
            }
            rowsListView.Sort();
            // After sorting, rows are renumbered from 1 so the row number follows the new display
            // order.
            for (int i = 0; i < rowsListView.Items.Count; i++)
            {
                rowsListView.Items[i].SubItems[0].Text = (i + 1) + "";
            }
        }
        //========================================================================
        private void ButtonMoveUp_Click(object sender, EventArgs e)
        {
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
            // A value of 0 means not yet saved. Closing with lines present then asks for
            // confirmation, and answering No keeps the form open.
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
