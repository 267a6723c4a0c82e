/*
 * Records how a sale is paid from a fast sale form and shows the payments recorded so far.
 * SaveFinance either replaces CurrencyInfoCollection with one payment for the whole iCost or
 * stores the collection as it stands, depending on cmCost. RefreshFinanceList reads the same
 * collection and shows each entry, the total paid and what remains. The other handlers toggle
 * controls, open a person dialog, compute a percentage share of a line amount, and send iCost to a
 * POS terminal.
 */
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace TalveBex.Factor
{
    public partial class SellAddFastForm : LocalForm
    {
        private void RefreshFinanceList()
        {
            // The array is sized from LsvCommodities' columns, not LsvDisCommodities', and six
            // cells are written, so that list needs at least six columns.
            this.LsvDisCommodities.Items.Clear();
            double num = 0.0;
            foreach (Finance finance in this.CurrencyInfoCollection)
            {
                int num2 = 0;
                string[] items = new string[this.LsvCommodities.Columns.Count];
                // A FinanceID of 0 marks an entry not yet saved, so its ID cell is left blank.
                if (finance.FinanceID == 0)
                    items[num2++] = "";
                else
                    items[num2++] = finance.FinanceID.ToString();
                items[num2++] = Utilities.DateTools.ToPersianDateString(finance.FinanceDate);
                items[num2++] = Utils.ToNumberStringList(finance.FinancePrice, true);
                items[num2++] = Finance.GetFinanceType(finance.FinanceType);
                items[num2++] = finance.BankName;
                items[num2++] = finance.FinanceDesc;
                ListViewItem listViewItem = new ListViewItem(items);
                listViewItem.Tag = (object)finance.FinanceTag;
                this.LsvDisCommodities.Items.Add(listViewItem);
                num += finance.FinancePrice;
            }
            this.fepjvY2ay0J.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(856544959 - -899942162 ^ 1757385329) + Utils.ToNumberStringList(num, true) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1872750252) + CurrencyLabel.Currency;
            // Shows the remaining balance, iCost minus the sum of listed prices: for example,
            // iCost 1000 with payments of 600 shows 400.
            this.kdFjvfhcJs2.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-317480349 ^ -1702711823 - -1384621116) + Utils.ToNumberStringList(this.iCost - num, true) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107175342) + CurrencyLabel.Currency;
            this.HtHjvVDjlKH.Text = this.LsvDisCommodities.Items.Count.ToString();
            this.SKCjahWXL0G.Enabled = false;
        }

        private void SaveFinance()
        {
            // Indexes 1 and 2 mean a single payment for the full cost. Index 3 keeps whatever
            // entries the collection already holds. Any other index saves nothing.
            if (this.cmCost.SelectedIndex == 1 || this.cmCost.SelectedIndex == 2)
            {
                int num = 0;
                // Maps the choice to a type code: index 2 gives "3" and index 1 gives "2". Index 1
                // drops to "1" when the chosen bank has code 0.
                if (this.cmCost.SelectedIndex > 0)
                    num = this.cmCost.SelectedIndex + 1;
                int bankId = -1;
                string bankName = "";
                if (this.cmCost.SelectedIndex == 1)
                {
                    ComboItem bankItem = (ComboItem)this.cbFundsThV.SelectedItem;
                    bankId = bankItem.Code;
                    bankName = bankItem.Title;
                    if (bankItem.Code == 0)
                        num = 1;
                }
                // The collection is emptied first, so the single full-cost entry replaces any
                // split payments entered before.
                this.CurrencyInfoCollection.Clear();

                Finance finance = new Finance();
                finance.FinanceID = 0;
                finance.FinanceDate = this.dtSelect.Value.Value;
                finance.FinancePrice = this.iCost;
                finance.FinanceDesc = this.j5CjvI2mQTn.Text;
                finance.FinancePeygiri = "";
                finance.FinanceType = num.ToString();
                finance.BankID = bankId;
                finance.BankName = bankName;
                this.CurrencyInfoCollection.Add(finance);
                // Relies on cmPerson having a selection, because its index picks the person code
                // and title from pPersonTypes.
                Finance.FinanceAdd(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462986339 ^ 1462897363), this.iGeneratedNumber, this.CurrencyInfoCollection, this.pPersonTypes[this.cmPerson.SelectedIndex].Code, this.pPersonTypes[this.cmPerson.SelectedIndex].Title);
            }
            else
            {
                if (this.cmCost.SelectedIndex != 3 || this.CurrencyInfoCollection.Count <= 0)
                    return;
                Finance.FinanceAdd(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked (-114195696 + -1903696146) ^ -2017983154), this.iGeneratedNumber, this.CurrencyInfoCollection, this.pPersonTypes[this.cmPerson.SelectedIndex].Code, this.pPersonTypes[this.cmPerson.SelectedIndex].Title);
            }
        }

        private void CustomerComboBox_SelectedIndexChanged(object a, EventArgs c)
        {
            // kNwjvLmJnPp stays enabled only while a person is selected.
            this.kNwjvLmJnPp.Enabled = false;
            if (this.cmPerson.SelectedIndex < 0)
                return;
            this.kNwjvLmJnPp.Enabled = true;
        }

        private void ShowPersonButton_Click(object a, EventArgs c)
        {
            if (this.cmPerson.SelectedIndex < 0)
            {
                MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1721275940), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217103269 ^ -1217072273), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            else
            {
                // The dialog is modal and receives only the selected person type's code.
                ShowPersonForm showPersonForm = new ShowPersonForm(this.pPersonTypes[this.cmPerson.SelectedIndex].Code);
                showPersonForm.ShowDialog();
            }
        }

        private void ShowGroupBox_Click(object a, EventArgs c)
        {
            this.C48janQOa2s.Visible = true;
            this.txtBarcode.Focus();
        }

        private void PercentTextBox_TextChanged(object a, EventArgs c)
        {
            double num1 = 0.0;
            double num2 = 0.0;
            try
            {
                num1 = double.Parse(this.TuIjvAfiHJg.Text);
                // The base is amount times price minus discount. For example, amount 2, price 500
                // and discount 100 give 900, and a percentage of 10 then gives 90.
                num2 = double.Parse(this.txtAmount.Text) * double.Parse(this.txtPrice.Text) - double.Parse(this.txtDiscount.Text);
            }
            catch
            {
            }
            // Any parse failure is swallowed. If the percentage parses but another field does not,
            // num2 stays 0 and the result is 0.
            this.txtCoin.Text = (num2 * num1 / 100.0).ToString();
        }

        private void PosButton_Click(object a, EventArgs c)
        {
            this.easyToolTip1.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1383298062), (IWin32Window)this.btnEditPos, new Point(this.btnEditPos.Width / 2, this.btnEditPos.Height / 2), 5000);
            // The button is disabled so the payment cannot be sent twice; this method never
            // enables it again.
            this.btnEditPos.Enabled = false;

            // Uses the second entry of PosList as a template, so the list needs at least two
            // entries. The copy is subscribed before sending so its result reaches
            // Pos_ResultReceived.
            Pos pos = Pos.CreateCopy(this.PosList[1]);
            pos.ResultReceived += new Pos.ResultReceivedHandler(this.Pos_ResultReceived);
            pos.PosSend(this.iCost);
        }

        private void FillFromSelection_Click(object a, EventArgs c)
        {
            if (this.cmbName.SelectedIndex < 0)
            {
                MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -101796879), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 632537633), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            else
                this.JFwjjX1KWEk.Text = this.p2KjaL6nyVG[this.cmbName.SelectedIndex].Li9vMCZUVda;
        }

        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit dispose, not from a finalizer.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
    }
}
