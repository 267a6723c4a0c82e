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
                // Both parses write into the same variable, so it only gates the update: the line
                // total is recomputed only when both fields hold numbers, e.g. 3 × 2500 gives
                // 7500. Otherwise the total keeps its last value.
                if (double.TryParse(dfHa9IIKJxx.Text, out amount) && double.TryParse(s5Ka9vDb8hZ.Text, out amount))
                {
                    GHAa936KhlJ.Text = (double.Parse(dfHa9IIKJxx.Text) * double.Parse(s5Ka9vDb8hZ.Text)).ToString();
                }
            }
            catch
            {}
        }

        private void txtFactorVat_TextChanged(object sender, EventArgs e)
        {
            double amount = 0;

            // The total, discount and tax fields must all parse before the net amount is shown.
            // While any of them is being edited into a non-number, the net field keeps its old
            // value.
            if (double.TryParse(GHAa936KhlJ.Text, out amount) && double.TryParse(pcJa9Wt0GiZ.Text, out amount) && double.TryParse(E9KaNseDTkk.Text, out amount))
            {
                try
                {

                    // Net is total minus discount plus tax, e.g. 7500 − 750 + 675 = 7425.
                    WRia96ZiuKt.Text = (double.Parse(GHAa936KhlJ.Text) - double.Parse(pcJa9Wt0GiZ.Text) + double.Parse(E9KaNseDTkk.Text)).ToString();
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Works out the discount amount from a percent rate, which is capped at 100 so the
        /// discount never passes the line total.
        /// </summary>
        private void txtFactorVat_TextChanged_1(object sender, EventArgs e)
        {
            double rate = 0;
            double totalPrice = 0;

            try
            {
                rate = double.Parse(JiVa975ZYaq.Text);
                if (rate > 100)
                {
                    rate = 100;
                }
                totalPrice = double.Parse(dfHa9IIKJxx.Text) * double.Parse(s5Ka9vDb8hZ.Text);
            }
            catch
            {}
            // For example, 3 × 2500 at a rate of 10 gives (7500 × 10) / 100 = 750.
            pcJa9Wt0GiZ.Text = ((totalPrice * rate) / 100).ToString();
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
                // Each payment gets a new tag from the shared counter so list rows can be mapped
                // back to entries in the list. The same counter is used when loading, so added and
                // loaded payments never share a tag.
                frm.pay.FinanceTag = ++zgpaOhxkQAN;
                faclist.Add(frm.pay);
                FillFinanceList();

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
                // Selected rows are matched to payments by tag rather than by position, because
                // the list view is rebuilt from the collection and its order carries no identity.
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
        /// The tax is charged on the total after the discount, e.g. (7500 − 750) × 9 / 100 = 607.5.
        /// A parse failure leaves the tax at 0.
        /// </summary>
        private void txtFactorTotalPrice_TextChanged(object sender, EventArgs e)
        {
            double rate = 0;
            double totalPrice = 0;
            try
            {
                rate = double.Parse(eZLaN2FckMV.Text);
                totalPrice = (double.Parse(dfHa9IIKJxx.Text) * double.Parse(s5Ka9vDb8hZ.Text)) - double.Parse(pcJa9Wt0GiZ.Text);
            }
            catch
            {}
            E9KaNseDTkk.Text = ((totalPrice * rate) / 100).ToString();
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

                // A payment that has not been saved yet has ID 0, and it is shown with a blank ID
                // cell.
                if (item.FinanceID == 0)
                {
                    strItem[index++] = "";
                }
                else
                {
                    strItem[index++] = item.FinanceID.ToString();
                }

                strItem[index++] = PersianDateTools.GetPersianDateString(item.FinanceDate);
                strItem[index++] = Utils.ToNumberStringList(item.FinancePrice, true);
                strItem[index++] = Finance.GetFinanceType(item.FinanceType);
                strItem[index++] = item.BankName;
                strItem[index++] = item.FinanceDesc;

                #endregion
                var lvItem = new System.Windows.Forms.ListViewItem(strItem);
                lvItem.Tag = item.FinanceTag;
                paymentListView.Items.Add(lvItem);
                financeTotal += item.FinancePrice;
            }

            dgSaNMMFpYY.Text = "مجموع دستمزد:" + Utils.ToNumberStringList(financeTotal, true) + " " + CurrencyLabel.Currency;

            // The remaining amount is umOaOmxBKHk minus the payments listed here, so it goes
            // negative when more has been paid than that amount.
            r8DaNwuD33o.Text = "مانده دستمزد:" + Utils.ToNumberStringList(umOaOmxBKHk - financeTotal, true) + " " + CurrencyLabel.Currency;

            KdjaNjUpsBX.Text = paymentListView.Items.Count.ToString();
            // The list was just rebuilt with nothing selected, so the delete button is turned off
            // to match.
            deletePaymentButton.Enabled = false;
        }

        private void SaveFaralgir()
        {
            // A factor that already exists has its stored payments removed first, so the ones
            // saved below replace them rather than being added again.
            if (fisId != 0)
            {
                int result = Finance.FinanceDelete("BackFactors", fisId);

                if (UjmaOrnRwb3 == 1 || UjmaOrnRwb3 == 2 || UjmaOrnRwb3 == 3)
                {
                    if (result == 0)
                    {
                        OleDbCommand cmdInsert = new OleDbCommand("insert into Relations(RelationID,RelationDate,Credit) values(?,?,?)", TalveBex.Common.SqlHelper.Connection);
                        cmdInsert.Parameters.AddWithValue("v0", this.GvPaOtRa2Fx);
                        cmdInsert.Parameters.AddWithValue("v1", this.Dg3aOQNipej);
                        cmdInsert.Parameters.AddWithValue("v2",this.qelaOKfRF6j );
                        result = cmdInsert.ExecuteNonQuery();
                    }
                }

            }

            // For choices 1 and 2, any payments in the list are thrown away. A single payment for
            // the whole amount takes their place.
            if (IXmaNISZPs9.SelectedIndex == 1 || IXmaNISZPs9.SelectedIndex == 2)
            {
                int typeKala = 0;
                if (IXmaNISZPs9.SelectedIndex > 0)
                {
                    // The stored type is the selected index plus one. A bank code of 0 below
                    // overrides it to 1.
                    typeKala = IXmaNISZPs9.SelectedIndex + 1;
                }
                int bankID = -1;
                string bankName = "";
                if (IXmaNISZPs9.SelectedIndex == 1)
                {
                    BankParam selectedBank = (BankParam)KEYaNYjOpMc.SelectedItem;
                    bankID = selectedBank.BankCode;
                    bankName = selectedBank.BankName;

                    if (selectedBank.BankCode == 0)
                    {
                        typeKala = 1;
                    }
                }

                faclist.Clear();
                Finance finance = new Finance();
                finance.FinanceID = 0;
                finance.FinanceDate = pLLa9Cx1RMZ.Value.Value;
                finance.FinancePrice = umOaOmxBKHk;
                finance.FinanceDesc = TE4aNVMWUVm.Text;
                finance.FinancePeygiri = "";
                finance.FinanceType = typeKala.ToString();
                finance.BankID = bankID;
                finance.BankName = bankName;
                faclist.Add(finance);
                Finance.FinanceAdd("BackFactors", fisId, faclist, EGraOutYV3s[twga9ff3mbT.SelectedIndex].BankCode, EGraOutYV3s[twga9ff3mbT.SelectedIndex].BankName);
            }
            else if (IXmaNISZPs9.SelectedIndex == 3 && faclist.Count > 0)
            {
                Finance.FinanceAdd("BackFactors", fisId, faclist, EGraOutYV3s[twga9ff3mbT.SelectedIndex].BankCode, EGraOutYV3s[twga9ff3mbT.SelectedIndex].BankName);
            }

            return;
        }

        private void GetFinanceData()
        {
            faclist = Finance.FinanceFill("BackFactors", fisId);
            foreach (var item in faclist)
            {
                // Loaded payments take tags from the same counter that new ones use.
                item.FinanceTag = ++zgpaOhxkQAN;
            }
        }

        private void cmbFactorTarigh_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (twga9ff3mbT.SelectedIndex < 0)
            {
                MessageBoxFa.Show("لطفا نوع بانک را مشخص نمایید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            else
            {
                ShowPersonForm frm = new ShowPersonForm(EGraOutYV3s[twga9ff3mbT.SelectedIndex].BankCode);
                frm.ShowDialog();
            }
        }

        private void cmbFactorTarigh_TextChanged(object sender, EventArgs e)
        {
            // The button is enabled only while an item is selected in the list of banks.
            mxtaNSJl411.Enabled = false;
            if (twga9ff3mbT.SelectedIndex >= 0)
            {
                mxtaNSJl411.Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
    }
}
