/*
 * Event handlers that keep one invoice row's amount boxes in step and open lookups for the
 * selected goods or customer. Row price is quantity times unit price. Discount is quantity times
 * the goods' per-unit discount, or a percent of price. Tax is a percent of price minus discount,
 * and total is price minus discount plus tax. The handlers pass values to each other only through
 * the text boxes, and they find the selected goods or customer in lstDefs and lstPersons by combo
 * box index. Parse errors are swallowed, so a box keeps its earlier value.
 */
using System;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Factor
{
    public partial class PreSellAddForm : LocalForm
    {
        /// <summary>
        /// Reruns price, discount and tax in that order, because the tax step reads the discount
        /// written just before it. For example, quantity 3, unit price 10, per-unit discount 2 and
        /// tax 9 give price 30, discount 6 and tax 24 * 9 / 100 = 2.16.
        /// </summary>
        private void ACvaHEcVLk8(object sender, EventArgs e)
        {
            double num = 0;
            if (double.TryParse(quantityTextBox.Text, out num) && double.TryParse(unitPriceTextBox.Text, out num))
            {
                try
                {
                    rowPriceTextBox.Text = (double.Parse(quantityTextBox.Text) * double.Parse(unitPriceTextBox.Text)).ToString();
                }
                catch
                {
                }
            }
            if (double.TryParse(quantityTextBox.Text, out num))
            {
                try
                {
                    rowDiscountPercentTextBox.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -321627728);
                    // With no goods selected the index is -1, so this line throws; the catch
                    // leaves the discount unchanged, though the percent box was already
                    // overwritten.
                    rowDiscountTextBox.Text = (double.Parse(quantityTextBox.Text) * lstDefs[goodsComboBox.SelectedIndex].Discount).ToString();
                }
                catch
                {
                }
            }
            if (double.TryParse(quantityTextBox.Text, out num) && double.TryParse(rowTaxPercentTextBox.Text, out num) && double.TryParse(rowDiscountTextBox.Text, out num))
            {
                try
                {
                    double num2 = double.Parse(rowTaxPercentTextBox.Text);
                    double num3 = double.Parse(quantityTextBox.Text) * double.Parse(unitPriceTextBox.Text) - double.Parse(rowDiscountTextBox.Text);
                    rowTaxTextBox.Text = (num3 * num2 / 100).ToString();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Updates only the row price and leaves discount and tax as they are.
        /// </summary>
        private void nfmaHB7V29g(object sender, EventArgs e)
        {
            double num = 0;
            try
            {
                if (double.TryParse(quantityTextBox.Text, out num) && double.TryParse(unitPriceTextBox.Text, out num))
                {
                    rowPriceTextBox.Text = (double.Parse(quantityTextBox.Text) * double.Parse(unitPriceTextBox.Text)).ToString();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Example: 30 - 6 + 2.16 gives a total of 26.16. If any of the three boxes does not parse,
        /// the total keeps its old value.
        /// </summary>
        private void WiPaHwtDCBa(object sender, EventArgs e)
        {
            double num = 0;
            if (double.TryParse(rowPriceTextBox.Text, out num) && double.TryParse(rowDiscountTextBox.Text, out num) && double.TryParse(rowTaxTextBox.Text, out num))
            {
                try
                {
                    rowTotalTextBox.Text = (double.Parse(rowPriceTextBox.Text) - double.Parse(rowDiscountTextBox.Text) + double.Parse(rowTaxTextBox.Text)).ToString();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Turns the discount percent into an amount of the row price.
        /// </summary>
        private void hiqaH2oK1Ho(object sender, EventArgs e)
        {
            double num = 0;
            double num2 = 0;
            try
            {
                num = double.Parse(rowDiscountPercentTextBox.Text);
                // The cap is checked only from above, so a negative percent passes through.
                if (num > 100)
                {
                    num = 100;
                }
                num2 = double.Parse(quantityTextBox.Text) * double.Parse(unitPriceTextBox.Text);
            }
            catch
            {
            }
            // This runs even after a parse error: num or num2 stays 0, so the discount becomes 0
            // instead of keeping its old value. For example, quantity 3, price 10 and 150% are
            // capped to 100%, giving 30.
            rowDiscountTextBox.Text = (num2 * num / 100).ToString();
        }

        /// <summary>
        /// Needs a selected goods row, because its Id picks what the price dialog shows.
        /// </summary>
        private void hnTaHf2qn19(object sender, EventArgs e)
        {
            if (goodsComboBox.SelectedIndex < 0)
            {
                MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1459781741 ^ -1460639981), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1719784400), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            new ShowPriceForm(lstDefs[goodsComboBox.SelectedIndex].Id).ShowDialog();
        }

        /// <summary>
        /// Same guard as the goods lookup, applied to the customer list.
        /// </summary>
        private void cnhaHsEi7PY(object sender, EventArgs e)
        {
            if (customerComboBox.SelectedIndex < 0)
            {
                MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -322071918), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954380920), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            new ShowPersonForm(lstPersons[customerComboBox.SelectedIndex].Id).ShowDialog();
        }

        /// <summary>
        /// The OK button is enabled only while a customer is selected.
        /// </summary>
        private void xXhaHDNJNJ2(object sender, EventArgs e)
        {
            okButton.Enabled = false;
            if (customerComboBox.SelectedIndex >= 0)
            {
                okButton.Enabled = true;
            }
        }

        /// <summary>
        /// Tax is charged on price minus discount. A parse error leaves num or num2 at 0, so tax
        /// becomes 0.
        /// </summary>
        private void qxwaHLcvDoo(object sender, EventArgs e)
        {
            double num = 0;
            double num2 = 0;
            try
            {
                num = double.Parse(rowTaxPercentTextBox.Text);
                num2 = double.Parse(quantityTextBox.Text) * double.Parse(unitPriceTextBox.Text) - double.Parse(rowDiscountTextBox.Text);
            }
            catch
            {
            }
            rowTaxTextBox.Text = (num2 * num / 100).ToString();
        }

        /// <summary>
        /// Copies the selected goods' Memo into the row description, and warns when no goods row is
        /// selected.
        /// </summary>
        private void BoyaHAl3awD(object sender, EventArgs e)
        {
            if (goodsComboBox.SelectedIndex < 0)
            {
                MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1933739638 >> 3 ^ -241518671), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -785100217), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            rowDescriptionTextBox.Text = lstDefs[goodsComboBox.SelectedIndex].Memo;
        }

        /// <summary>
        /// Disposes the form's components container before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
