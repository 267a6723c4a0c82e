/*
 * Supplies the pre-sell form with a product record type and a set of match tests used as Predicate
 * callbacks. Most of them compare a product's barcode, second barcode or code with the current
 * text of a form control. The others compare an Id with the selected list row, a data reader's
 * current row, a fixed number or the static PriceBarcodes.ProductID. Each test reads its control,
 * reader or static value when it is called, so a search sees whatever is typed or selected at that
 * moment. Two static helpers wrap the stock lookup and product title building.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Forms;
using ValdaLor.Classes;
using TalveBex.Factor;
using TalveBex.Products;
using ValdaLor.Controls;
using Sadad.PcPos.Core;
using System.Xml.Serialization;
using PcPosClassLibrary;

namespace TalveBex.Factor
{
    public partial class PreSellAddForm : LocalForm
    {
        /// <summary>
        /// A value type, so each assignment or list read yields a copy, and changing a field on
        /// that copy leaves the stored item unchanged.
        /// </summary>
        private struct ProductItem
        {
            public int Id;

            public string Name;

            public double Value;

            public string Code;

            public string Barcode;

            public string SecondBarcode;

            public double SecondValue;

            public double ThirdValue;

            public string UnitName;

            public int UnitId;

            public string Detail1;

            public string Detail2;

            public string Detail3;

            public string Detail4;

            /// <summary>
            /// List and combo box controls display an item through ToString, so the item appears by
            /// its Name.
            /// </summary>
            public override string ToString()
            {
                return this.Name;
            }
        }

        /// <summary>
        /// An exact, case-sensitive ordinal comparison with no trimming, so a barcode typed with
        /// surrounding spaces matches nothing. The text box is read again on every call.
        /// </summary>
        private bool IsBarcodeMatch(PreSellAddForm.ProductItem a)
        {
            return a.Barcode == this.otherItemTextBox.Text;
        }

        private bool IsBarcodeMatch2(PreSellAddForm.ProductItem a)
        {
            return a.Barcode == this.otherItemTextBox.Text;
        }

        /// <summary>
        /// The same exact comparison as the Barcode tests, made against SecondBarcode instead.
        /// </summary>
        private bool IsSecondBarcodeMatch(PreSellAddForm.ProductItem a)
        {
            return a.SecondBarcode == this.otherItemTextBox.Text;
        }

        private bool IsSecondBarcodeMatch2(PreSellAddForm.ProductItem a)
        {
            return a.SecondBarcode == this.otherItemTextBox.Text;
        }

        private bool IsBarcodeMatch3(PreSellAddForm.ProductItem a)
        {
            return a.Barcode == this.otherItemTextBox.Text;
        }

        private bool IsBarcodeMatch4(PreSellAddForm.ProductItem a)
        {
            return a.Barcode == this.otherItemTextBox.Text;
        }

        private bool IsSecondBarcodeMatch3(PreSellAddForm.ProductItem a)
        {
            return a.SecondBarcode == this.otherItemTextBox.Text;
        }

        private bool IsSecondBarcodeMatch4(PreSellAddForm.ProductItem a)
        {
            return a.SecondBarcode == this.otherItemTextBox.Text;
        }

        /// <summary>
        /// Parses the Tag of the first selected row on every call. It throws when no row is
        /// selected, when the Tag is null or when the Tag is not an integer, so callers need a
        /// selection whose Tag holds an item Id.
        /// </summary>
        private bool IsSelectedItemMatch(PreSellAddForm.ProductItem a)
        {
            return a.Id == int.Parse(this.rowsListView.SelectedItems[0].Tag.ToString());
        }

        private bool IsSelectedItemMatch2(PreSellAddForm.ProductItem a)
        {
            return a.Id == int.Parse(this.rowsListView.SelectedItems[0].Tag.ToString());
        }

        /// <summary>
        /// Compares Code with whatever text the service combo box currently shows, which can be
        /// typed text as well as a chosen entry.
        /// </summary>
        private bool IsCodeMatch(PreSellAddForm.ProductItem a)
        {
            return a.Code == this.serviceComboBox.Text;
        }
    }
}
namespace TalveBex.Factor
{
    public partial class PreSellAddForm
    {
        /// <summary>
        /// Carries a data reader into a predicate, because a Predicate receives only the item.
        /// Reader must be set before IsReaderProduct is used.
        /// </summary>
        private sealed class ReaderMatch
        {
            public OleDbDataReader Reader;
            public ReaderMatch()
            {
            }
            /// <summary>
            /// Reads a column of the reader's current row, so the reader must already be positioned
            /// on a row. A database null turns into an empty string, and int.Parse then throws.
            /// </summary>
            internal bool IsReaderProduct(PreSellAddForm.ProductItem x)
            {
                return x.Id == int.Parse(Reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 967844702)].ToString());
            }
        }
    }
}
namespace TalveBex.Factor
{
    public partial class PreSellAddForm
    {
        [Serializable]
        private sealed class CachedPredicates
        {
            /// <summary>
            /// The static constructor builds this single shared instance. The predicate fields are
            /// static as well, so every form shares them.
            /// </summary>
            public static readonly PreSellAddForm.CachedPredicates Instance;
            public static Predicate<SMSSection> SmsSectionPredicate;
            public static Predicate<PreSellAddForm.ProductItem> ProductPredicate1;
            public static Predicate<PreSellAddForm.ProductItem> ProductPredicate2;
            public static Predicate<PreSellAddForm.ProductItem> ProductPredicate3;
            public static Predicate<PreSellAddForm.ProductItem> ProductPredicate4;
            static CachedPredicates()
            {
                CachedPredicates.Instance = new PreSellAddForm.CachedPredicates();
            }
            internal bool IsSmsSection40(SMSSection s)
            {
                return s.ID == 40;
            }
            /// <summary>
            /// PriceBarcodes.ProductID is read on each call, so a predicate built once still
            /// follows later changes to that value.
            /// </summary>
            internal bool IsPriceBarcodeProduct1(PreSellAddForm.ProductItem n)
            {
                return n.Id == PriceBarcodes.ProductID;
            }
            internal bool IsPriceBarcodeProduct2(PreSellAddForm.ProductItem n)
            {
                return n.Id == PriceBarcodes.ProductID;
            }
            internal bool IsPriceBarcodeProduct3(PreSellAddForm.ProductItem n)
            {
                return n.Id == PriceBarcodes.ProductID;
            }
            internal bool IsPriceBarcodeProduct4(PreSellAddForm.ProductItem n)
            {
                return n.Id == PriceBarcodes.ProductID;
            }
        }
    }
}
namespace TalveBex.Factor
{
    public partial class PreSellAddForm
    {
        private string oldText = "";

        /// <summary>
        /// Cached predicates of the price barcode: each matches the goods that
        /// PriceBarcodes.ProductID names, read at call time.
        /// </summary>
        [Serializable]
        private sealed class ge
        {
            public static readonly ge oKrvvpU4Kn9 = new ge();

            internal bool LUbvvyIsdU8(PreSellAddForm.ComboBoxInfo n)
            {
                return n.Id == PriceBarcodes.ProductID;
            }

            internal bool XLdvvCc9Oy2(PreSellAddForm.ComboBoxInfo n)
            {
                return n.Id == PriceBarcodes.ProductID;
            }

            internal bool VgRvviG7p36(PreSellAddForm.ComboBoxInfo n)
            {
                return n.Id == PriceBarcodes.ProductID;
            }

            internal bool sidvvSg4JTk(PreSellAddForm.ComboBoxInfo n)
            {
                return n.Id == PriceBarcodes.ProductID;
            }
        }

        /// <summary>
        /// The same exact Barcode comparison as the ProductItem predicates, applied to ComboBoxInfo
        /// entries.
        /// </summary>
        private bool DbIaHdbbWoI(PreSellAddForm.ComboBoxInfo a)
        {
            return a.Barcode == this.otherItemTextBox.Text;
        }

        private bool HGPaHXqc8KH(PreSellAddForm.ComboBoxInfo a)
        {
            return a.Barcode == this.otherItemTextBox.Text;
        }

        /// <summary>
        /// The same exact comparison, made against the entry's SecondBarcode.
        /// </summary>
        private bool cjNaH5ZqTgk(PreSellAddForm.ComboBoxInfo a)
        {
            return a.SecondBarcode == this.otherItemTextBox.Text;
        }

        private bool HqaaHGwa0Bb(PreSellAddForm.ComboBoxInfo a)
        {
            return a.SecondBarcode == this.otherItemTextBox.Text;
        }

        private bool OcVaHe4aX3r(PreSellAddForm.ComboBoxInfo a)
        {
            return a.Barcode == this.otherItemTextBox.Text;
        }

        private bool EXTaHk46vsI(PreSellAddForm.ComboBoxInfo a)
        {
            return a.Barcode == this.otherItemTextBox.Text;
        }

        private bool qvbaHyKqs2S(PreSellAddForm.ComboBoxInfo a)
        {
            return a.SecondBarcode == this.otherItemTextBox.Text;
        }

        private bool lssaHCvUkSH(PreSellAddForm.ComboBoxInfo a)
        {
            return a.SecondBarcode == this.otherItemTextBox.Text;
        }

        /// <summary>
        /// Stock of the goods in all warehouses, from the stock calculator.
        /// </summary>
        private static double StockOf(int productId)
        {
            // The call's own result is discarded. The method returns ProductTools.Stock as it
            // stands after this call, so the call must come before the read.
            TalveBex.Storehouse.ProductTools.ExceedsStock(productId, 0, 0.0);
            return TalveBex.Storehouse.ProductTools.Stock;
        }

        private static class Misc
        {
            /// <summary>
            /// Passes the three parts as the middle arguments of ProductTitle.Build, with empty
            /// strings as the first and last arguments.
            /// </summary>
            public static string ConvertNumbers(string name, string part2, string part3) => ValdaLor.SettingsUC.ProductTitle.Build("", name, part2, part3, "");
        }
    }
}
