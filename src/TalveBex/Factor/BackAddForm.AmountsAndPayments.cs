/*
 * Computes the amount fields of a back-factor entry form and manages its payment records.
 * Text-change handlers work out the row amount, discount, tax and net amount from the quantity,
 * price and percent boxes, and show zero or leave a box unchanged when input does not parse.
 * Payments are held in faclist. Each entry gets a FinanceTag from the shared counter
 * fis_type_Factor_Asset_Taxpayer, and FillFinanceList copies that tag onto its list row.
 * GetFinanceData loads the stored payments. SaveFaralgir deletes the stored payments for fisId and
 * then writes either one generated payment or the hand-entered list, depending on the payment
 * type.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using TalveBex.Financial;

namespace TalveBex.Factor
{
    public partial class BackAddForm : LocalForm
    {
        private void txtSaleOutReturnDiscount_TextChanged(object sender, EventArgs e)
        {
            double amount = 0;
            try
            {
                // amount is only a scratch target for TryParse; the values are parsed again below.
                // For example, a quantity of 3 and a price of 20 give 60. If either box does not
                // parse, rowAmountTextBox keeps its old text.
                if (double.TryParse(quantityTextBox.Text, out amount) && double.TryParse(priceTextBox.Text, out amount))
                {
                    rowAmountTextBox.Text = (double.Parse(quantityTextBox.Text) * double.Parse(priceTextBox.Text)).ToString();
                }
            }
            catch
            {}
        }

        private void txtFactorVat_TextChanged(object sender, EventArgs e)
        {
            double amount = 0;

            // All three boxes must parse, or netAmountTextBox is left unchanged. For example, 100
            // - 10 + 8.1 gives 98.1.
            if (double.TryParse(rowAmountTextBox.Text, out amount) && double.TryParse(discountTextBox.Text, out amount) && double.TryParse(taxTextBox.Text, out amount))
            {
                try
                {

                    netAmountTextBox.Text = (double.Parse(rowAmountTextBox.Text) - double.Parse(discountTextBox.Text) + double.Parse(taxTextBox.Text)).ToString();
                }
                catch
                { }
            }
        }

        private void txtFactorVat_TextChanged_1(object sender, EventArgs e)
        {
            // Both values start at 0, so any parse failure in the try block leads to a discount of
            // 0 being written.
            double rate = 0;
            double totalPrice = 0;

            try
            {
                rate = double.Parse(discountPercentTextBox.Text);
                // Only the upper bound is clamped. A negative rate passes through and gives a
                // negative discount. A rate of 150 becomes 100, so the discount equals the full
                // quantity times price.
                if (rate > 100)
                {
                    rate = 100;
                }
                totalPrice = double.Parse(quantityTextBox.Text) * double.Parse(priceTextBox.Text);
            }
            catch
            {}
            // For example, a quantity of 2, a price of 50 and a rate of 10 give 100 * 10 / 100 =
            // 10.
            discountTextBox.Text = ((totalPrice * rate) / 100).ToString();
        }

        private void tsmCollopseAll_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(paymentListView);
        }

        private void lvFinance_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (paymentListView.SelectedItems.Count > 0)
            {
                deletePaymentButton.Enabled = true;
            }
            else
            {
                deletePaymentButton.Enabled = false;
            }
        }

        private void btnAddFinance_Click(object sender, EventArgs e)
        {
            PAddForm frm = new PAddForm(DocTypes.BackFactor);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The pre-increment gives every new payment a tag that has not been used before,
                // including tags given out by GetFinanceData. Deletion relies on this to match
                // list rows to faclist entries.
                frm.pay.FinanceTag = ++fis_type_Factor_Asset_Taxpayer;
                faclist.Add(frm.pay);
                FillFinanceList();

                // Columns are auto-sized for every setting value except 2.
                if (Utils.DisplayData.AutoSizeList != 2)
                {
                    ControlTools.ListAutoSizeColumns(paymentListView);
                }

            }
        }

        private void btnDeleteFinance_Click(object sender, EventArgs e)
        {
            if (MessageBoxFa.Show("آیا حذف می شود ؟", "سوال", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                // Entries are removed from faclist inside the loop and the list is rebuilt only
                // afterwards. Rebuilding inside the loop would clear SelectedItems partway
                // through. The cast expects the int tag set in FillFinanceList.
                for (int i = 0; i < paymentListView.SelectedItems.Count; i++)
                {
                    int tag = (int)paymentListView.SelectedItems[i].Tag;
                    faclist.Remove(faclist.Find(x => x.FinanceTag == tag));
                }
                FillFinanceList();
                if (Utils.DisplayData.AutoSizeList != 2)
                {
                    ControlTools.ListAutoSizeColumns(paymentListView);
                }
            }
        }

        /// <summary>
        /// Tax is charged on the amount after discount. For example, 2 * 50 - 10 = 90 at a rate of
        /// 9 gives 8.1. If the rate does not parse, or any of the other three boxes fails, tax
        /// becomes 0.
        /// </summary>
        private void txtFactorTotalPrice_TextChanged(object sender, EventArgs e)
        {
            double rate = 0;
            double totalPrice = 0;
            try
            {
                rate = double.Parse(taxPercentTextBox.Text);
                totalPrice = (double.Parse(quantityTextBox.Text) * double.Parse(priceTextBox.Text)) - double.Parse(discountTextBox.Text);
            }
            catch
            {}
            taxTextBox.Text = ((totalPrice * rate) / 100).ToString();
        }

        private void FillFinanceList()
        {
            paymentListView.Items.Clear();
            double financeTotal = 0;
            foreach (var item in faclist)
            {
                int index = 0;
                // The row is sized by the column count of rowsListView, and the six values below
                // fill it in that fixed order.
                string[] strItem = new string[rowsListView.Columns.Count];

                #region Set Value

                // A FinanceID of 0 is shown as an empty cell. SaveFaralgir builds its generated
                // payment with ID 0.
                if (item.FinanceID == 0)
                {
                    strItem[index++] = "";
                }
                else
                {
                    strItem[index++] = item.FinanceID.ToString();
                }

                strItem[index++] = Utilities.DateTools.ToPersianDateString(item.FinanceDate);
                strItem[index++] = Utils.ToNumberStringList(item.FinancePrice, true);
                strItem[index++] = Finance.GetFinanceType(item.FinanceType);
                strItem[index++] = item.BankName;
                strItem[index++] = item.FinanceDesc;

                #endregion
                var lvItem = new System.Windows.Forms.ListViewItem(strItem);
                // The tag links this row back to its faclist entry for btnDeleteFinance_Click.
                lvItem.Tag = item.FinanceTag;
                paymentListView.Items.Add(lvItem);
                financeTotal += item.FinancePrice;
            }

            paymentStatusLabel1.Text = "مجموع دستمزد:" + Utils.ToNumberStringList(financeTotal, true) + " " + CurrencyLabel.Currency;

            // The remaining amount is currencyRate minus the payments listed here, so it goes
            // negative when more has been paid than that amount.
            paymentStatusLabel3.Text = "مانده دستمزد:" + Utils.ToNumberStringList(currencyRate - financeTotal, true) + " " + CurrencyLabel.Currency;

            paymentStatusLabel5.Text = paymentListView.Items.Count.ToString();
            // Clearing the items removes any selection, so the delete button is disabled to match.
            deletePaymentButton.Enabled = false;
        }

        private void SaveFaralgir()
        {
            if (fisId != 0)
            {
                // The payments already stored for this factor are removed first. Every branch
                // below therefore replaces them, and a payment type that matches no branch leaves
                // none stored.
                int result = Finance.FinanceDelete("BackFactors", fisId);

                if (taskId == 1 || taskId == 2 || taskId == 3)
                {
                    if (result == 0)
                    {
                        // OleDb binds parameters by position, so the three values must be added in
                        // the same order as the ? placeholders. Their names play no part in
                        // binding.
                        OleDbCommand cmdInsert = new OleDbCommand("insert into Relations(RelationID,RelationDate,Credit) values(?,?,?)", TalveBex.Common.SqlHelper.Connection);
                        cmdInsert.Parameters.AddWithValue("v0", this.assistantStatusNo);
                        cmdInsert.Parameters.AddWithValue("v1", this.commoditySelectTime);
                        cmdInsert.Parameters.AddWithValue("v2",this.factorAmount );
                        result = cmdInsert.ExecuteNonQuery();
                    }
                }

            }

            if (paymentTypeComboBox.SelectedIndex == 1 || paymentTypeComboBox.SelectedIndex == 2)
            {
                int typeKala = 0;
                // Index 1 gives a type of 2 and index 2 gives a type of 3. Index 1 with a selected
                // bank whose ID is 0 instead gives a type of 1.
                if (paymentTypeComboBox.SelectedIndex > 0)
                {
                    typeKala = paymentTypeComboBox.SelectedIndex + 1;
                }
                int bankID = -1;
                string bankName = "";
                if (paymentTypeComboBox.SelectedIndex == 1)
                {
                    ProductItem selectedBank = (ProductItem)paymentMethodComboBox.SelectedItem;
                    bankID = selectedBank.ID;
                    bankName = selectedBank.Name;

                    if (selectedBank.ID == 0)
                    {
                        typeKala = 1;
                    }
                }

                // Any hand-entered payments are discarded. The factor is saved as a single payment
                // of currencyRate dated from datePicker. For index 2 it is saved with bank ID -1
                // and an empty bank name.
                faclist.Clear();
                Finance finance = new Finance();
                finance.FinanceID = 0;
                finance.FinanceDate = datePicker.Value.Value;
                finance.FinancePrice = currencyRate;
                finance.FinanceDesc = paymentDescriptionTextBox.Text;
                finance.FinancePeygiri = "";
                finance.FinanceType = typeKala.ToString();
                finance.BankID = bankID;
                finance.BankName = bankName;
                faclist.Add(finance);
                // customerComboBox must have a selection here. A SelectedIndex of -1 would fail
                // when indexing STList.
                Finance.FinanceAdd("BackFactors", fisId, faclist, STList[customerComboBox.SelectedIndex].ID, STList[customerComboBox.SelectedIndex].Name);
            }
            else if (paymentTypeComboBox.SelectedIndex == 3 && faclist.Count > 0)
            {
                Finance.FinanceAdd("BackFactors", fisId, faclist, STList[customerComboBox.SelectedIndex].ID, STList[customerComboBox.SelectedIndex].Name);
            }

            return;
        }

        private void GetFinanceData()
        {
            faclist = Finance.FinanceFill("BackFactors", fisId);
            foreach (var item in faclist)
            {
                // Loaded records receive tags from the same counter as added payments, so tags
                // stay unique for the life of the form.
                item.FinanceTag = ++fis_type_Factor_Asset_Taxpayer;
            }
        }

        private void cmbFactorTarigh_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Without a selected customer there is no STList entry to show, so a message is
            // displayed instead of opening ShowPersonForm.
            if (customerComboBox.SelectedIndex < 0)
            {
                MessageBoxFa.Show("لطفا نوع بانک را مشخص نمایید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            else
            {
                ShowPersonForm frm = new ShowPersonForm(STList[customerComboBox.SelectedIndex].ID);
                frm.ShowDialog();
            }
        }

        private void cmbFactorTarigh_TextChanged(object sender, EventArgs e)
        {
            // The info button is enabled only while a customer is selected, which matches the
            // check in cmbFactorTarigh_SelectedIndexChanged.
            customerInfoButton.Enabled = false;
            if (customerComboBox.SelectedIndex >= 0)
            {
                customerInfoButton.Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, and only if it was created.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
    }
}
