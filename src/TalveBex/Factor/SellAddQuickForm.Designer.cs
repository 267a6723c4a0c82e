using System;
using System.Windows.Forms;
using ValdaLor.Classes;

namespace TalveBex.Factor
{
    public partial class SellAddQuickForm : ValdaLor.Forms.LocalForm
    {
        private void FillLanguage(string ALanguage)
        {
            LanguageManager.Instance.ApplyLanguage(this, components, ALanguage, toolTip);
            LanguageManager.Instance.SetToolTip(toolTip, true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private double totalSum;
        private double payableSum;
        private string factorNo;
        private int factorId;
        private int dgkjYnb7AiY;
        private System.Windows.Forms.Label BsmjgfLhs5n;
        private ValdaLor.Controls.EasyCompletionComboBox barcodeComboBox;
        private System.Windows.Forms.TextBox productNotesTextBox;

        /// <summary>
        /// Matches the goods of a quick-goods button by the id in its Tag.
        /// </summary>
        private sealed class gy
        {
            public int bEAv8Ip9IUV;

            internal bool n9qv8Y59haT(ComboItem x)
            {
                return x.Id == bEAv8Ip9IUV;
            }
        }

        /// <summary>
        /// Cached predicates of the price barcode: each matches the product that
        /// PriceBarcodes.ProductID names, read at call time.
        /// </summary>
        [Serializable]
        private sealed class gx
        {
            public static readonly gx v0hv8R2Isof = new gx();

            internal bool jWBvVbsSBk3(ComboItem n)
            {
                return n.Id == PriceBarcodes.ProductID;
            }

            internal bool I83vVoi34qo(ComboItem n)
            {
                return n.Id == PriceBarcodes.ProductID;
            }

            internal bool v23vVHPJG2X(ComboItem n)
            {
                return n.Id == PriceBarcodes.ProductID;
            }

            internal bool qTVvVTv6U1D(ComboItem n)
            {
                return n.Id == PriceBarcodes.ProductID;
            }
        }

        private bool NyFjYiCUeyW(ComboItem a)
        {
            return a.BarCode == this.barcodeTextBox.Text;
        }

        private bool RygjYScYrsx(ComboItem a)
        {
            return a.BarCode == this.barcodeTextBox.Text;
        }

        private bool ny7jYpuoxXC(ComboItem a)
        {
            return a.SecondBarCode == this.barcodeTextBox.Text;
        }

        private bool qZYjYh1Q1RA(ComboItem a)
        {
            return a.SecondBarCode == this.barcodeTextBox.Text;
        }

        private bool KoKjYxv28f5(ComboItem a)
        {
            return a.BarCode == this.barcodeTextBox.Text;
        }

        private bool k59jYtlOyyQ(ComboItem a)
        {
            return a.BarCode == this.barcodeTextBox.Text;
        }

        private bool FtmjY4grLQF(ComboItem a)
        {
            return a.SecondBarCode == this.barcodeTextBox.Text;
        }

        private bool nf3jYrmJnrq(ComboItem a)
        {
            return a.SecondBarCode == this.barcodeTextBox.Text;
        }

        /// <summary>
        /// Throws if no line is selected, or if the selected line's Tag is not an integer.
        /// </summary>
        private bool IsEditedProduct(ComboItem a)
        {
            return a.Id == int.Parse(this.itemsListView.SelectedItems[0].Tag.ToString());
        }

        private bool IsEditedProductForPercent(ComboItem a)
        {
            return a.Id == int.Parse(this.itemsListView.SelectedItems[0].Tag.ToString());
        }

        private bool MatchesEnteredCode(ComboItem a)
        {
            return a.Id.ToString() == this.itemCodeComboBox.Text;
        }

        /// <summary>
        /// Stock of a product in all warehouses, from the stock calculator.
        /// </summary>
        private static double StockOf(int productId)
        {
            TalveBex.Storehouse.ProductTools.ExceedsStock(productId, 0, 0.0);
            return TalveBex.Storehouse.ProductTools.Stock;
        }

        private static class ProductNames
        {
            public static string Build(string name, string brand, string model) => ValdaLor.SettingsUC.ProductTitle.Build("", name, brand, model, "");
        }

        private void EPos_ResultReceived(string result)
        {
            ThreadSafeUI.CrossThread.ShowToolTip(this, this.easyToolTip, result, this.actionButton6);
            ThreadSafeUI.CrossThread.SetEnabled(this.actionButton6, true);
        }
    }
}
