using System;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Factor
{
    public partial class PreSellAddForm : LocalForm
    {
        private void ACvaHEcVLk8(object sender, EventArgs e)
        {
            double num = 0;
            // The same num is overwritten by each TryParse; it only gates the parses, and its
            // value is never read.
            if (double.TryParse(JZKaTFrfqxp.Text, out num) && double.TryParse(XG6aHHGXCc0.Text, out num))
            {
                try
                {
                    H0SaTxdcX4w.Text = (double.Parse(JZKaTFrfqxp.Text) * double.Parse(XG6aHHGXCc0.Text)).ToString();
                }
                catch
                {
                }
            }
            if (double.TryParse(JZKaTFrfqxp.Text, out num))
            {
                try
                {
                    eHcaT980dKG.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -321627728);
                    // The discount is the quantity times a per-unit value from the selected
                    // product. With no selection the index is -1, which throws, and the empty
                    // catch leaves the old discount.
                    YYvaTKOxsyj.Text = (double.Parse(JZKaTFrfqxp.Text) * QaLaHt58aEp[goodsComboBox.SelectedIndex].xpBvvsdnWI1).ToString();
                }
                catch
                {
                }
            }
            // Unit price is not checked here, so a bad price throws inside the try and leaves the
            // tax field unchanged.
            if (double.TryParse(JZKaTFrfqxp.Text, out num) && double.TryParse(QfVaTcwkEeS.Text, out num) && double.TryParse(YYvaTKOxsyj.Text, out num))
            {
                try
                {
                    double num2 = double.Parse(QfVaTcwkEeS.Text);
                    // The taxable base is the line total minus the discount. With quantity 4,
                    // price 25 and discount 10, the base is 90, and a tax percent of 9 gives 8.1.
                    double num3 = double.Parse(JZKaTFrfqxp.Text) * double.Parse(XG6aHHGXCc0.Text) - double.Parse(YYvaTKOxsyj.Text);
                    X5caTo9ChwC.Text = (num3 * num2 / 100).ToString();
                }
                catch
                {
                }
            }
        }

        private void nfmaHB7V29g(object sender, EventArgs e)
        {
            double num = 0;
            try
            {
                if (double.TryParse(JZKaTFrfqxp.Text, out num) && double.TryParse(XG6aHHGXCc0.Text, out num))
                {
                    H0SaTxdcX4w.Text = (double.Parse(JZKaTFrfqxp.Text) * double.Parse(XG6aHHGXCc0.Text)).ToString();
                }
            }
            catch
            {
            }
        }

        private void WiPaHwtDCBa(object sender, EventArgs e)
        {
            double num = 0;
            if (double.TryParse(H0SaTxdcX4w.Text, out num) && double.TryParse(YYvaTKOxsyj.Text, out num) && double.TryParse(X5caTo9ChwC.Text, out num))
            {
                try
                {
                    // Final amount = line total - discount + tax, e.g. 100 - 10 + 8.1 = 98.1. It
                    // is recalculated only when all three fields parse.
                    VEEaT4vhr5Z.Text = (double.Parse(H0SaTxdcX4w.Text) - double.Parse(YYvaTKOxsyj.Text) + double.Parse(X5caTo9ChwC.Text)).ToString();
                }
                catch
                {
                }
            }
        }

        private void hiqaH2oK1Ho(object sender, EventArgs e)
        {
            double num = 0;
            double num2 = 0;
            try
            {
                num = double.Parse(eHcaT980dKG.Text);
                // A discount percent above 100 is capped at 100, so the discount never exceeds the
                // line total; negative values are not clamped.
                if (num > 100)
                {
                    num = 100;
                }
                num2 = double.Parse(JZKaTFrfqxp.Text) * double.Parse(XG6aHHGXCc0.Text);
            }
            catch
            {
            }
            // If either parse fails, the field still gets a value: the failed operand stays 0, so
            // a bad percent or bad quantity or price gives a discount of 0.
            YYvaTKOxsyj.Text = (num2 * num / 100).ToString();
        }

        private void hnTaHf2qn19(object sender, EventArgs e)
        {
            if (goodsComboBox.SelectedIndex < 0)
            {
                MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1459781741 ^ -1460639981), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1719784400), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            new ShowPriceForm(QaLaHt58aEp[goodsComboBox.SelectedIndex].iIuvvgDBVpe).ShowDialog();
        }

        private void cnhaHsEi7PY(object sender, EventArgs e)
        {
            if (MLBaT8bew7n.SelectedIndex < 0)
            {
                MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -322071918), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954380920), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            new ShowPersonForm(ww6aHxj0NuC[MLBaT8bew7n.SelectedIndex].iIuvvgDBVpe).ShowDialog();
        }

        private void xXhaHDNJNJ2(object sender, EventArgs e)
        {
            n6qaTJd2eTJ.Enabled = false;
            // The button is enabled only while a customer is selected, matching the selection
            // check before the customer details are shown.
            if (MLBaT8bew7n.SelectedIndex >= 0)
            {
                n6qaTJd2eTJ.Enabled = true;
            }
        }

        private void qxwaHLcvDoo(object sender, EventArgs e)
        {
            double num = 0;
            double num2 = 0;
            try
            {
                num = double.Parse(QfVaTcwkEeS.Text);
                // Percent parse failures leave num at 0, so the tax becomes 0 rather than keeping
                // its previous value.
                num2 = double.Parse(JZKaTFrfqxp.Text) * double.Parse(XG6aHHGXCc0.Text) - double.Parse(YYvaTKOxsyj.Text);
            }
            catch
            {
            }
            X5caTo9ChwC.Text = (num2 * num / 100).ToString();
        }

        private void BoyaHAl3awD(object sender, EventArgs e)
        {
            if (goodsComboBox.SelectedIndex < 0)
            {
                MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1933739638 >> 3 ^ -241518671), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -785100217), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            bSsaTyy5RwK.Text = QaLaHt58aEp[goodsComboBox.SelectedIndex].TlVvvLMEdN8;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container before the base form releases its own
            // resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
