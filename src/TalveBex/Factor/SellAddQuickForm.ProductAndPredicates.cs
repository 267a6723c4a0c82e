/*
 * Holds one product's fields in the Product value type, along with predicate methods that compare
 * a Product against what the form currently shows. Each predicate has the shape of a
 * Predicate<Product>. It reads barcodeTextBox, unitTextBox or the selected row of itemsListView at
 * the moment it is called, so the search value is whatever the control holds at that time.
 */
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Sadad.PcPos.Core;
using ValdaLor.Code;
using ValdaLor.Classes;
namespace TalveBex.Factor
{
    public partial class SellAddQuickForm : ValdaLor.Forms.LocalForm
    {
        struct Product
        {
            public int ID;
            public string Name;
            public double Count;
            public string Unit;
            public string Model;
            public string Tag;
            public double Cost;
            public double Price;
            public int Order;
            public double Repository;
            public string BarcodeName;
            public int GroupID;
            public string EnglishName;
            public string ModelName;
            public string ColorName;
            public string SizeName;
            /// <summary>
            /// Returning Name makes any list or debugger view that calls ToString show the
            /// product's name.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }
        /// <summary>
        /// Matches when Model equals the barcode box text exactly, using ordinal, case-sensitive
        /// string equality with no trimming.
        /// </summary>
        private bool BarcodeFindItem(Product a)
        {
            return (a.Model == barcodeTextBox.Text);
        }
        private bool BarcodeFindItem2(Product a)
        {
            return (a.Model == barcodeTextBox.Text);
        }
        /// <summary>
        /// Same test as the Model predicates, but against Tag.
        /// </summary>
        private bool BarcodeFindItem3(Product a)
        {
            return (a.Tag == barcodeTextBox.Text);
        }
        private bool BarcodeFindItem4(Product a)
        {
            return (a.Tag == barcodeTextBox.Text);
        }
        private bool BarcodeFindItem5(Product a)
        {
            return (a.Model == barcodeTextBox.Text);
        }
        private bool BarcodeFindItem6(Product a)
        {
            return (a.Model == barcodeTextBox.Text);
        }
        private bool BarcodeFindItem7(Product a)
        {
            return (a.Tag == barcodeTextBox.Text);
        }
        private bool BarcodeFindItem8(Product a)
        {
            return (a.Tag == barcodeTextBox.Text);
        }
        /// <summary>
        /// Compares against the integer in the Tag of the first selected list item; it needs at
        /// least one selected item whose Tag text parses as an int, otherwise the call throws.
        /// </summary>
        private bool ProductListViewFindItem(Product a)
        {
            return a.ID == int.Parse(itemsListView.SelectedItems[0].Tag.ToString());
        }
        private bool ProductListViewFindItem2(Product a)
        {
            return a.ID == int.Parse(itemsListView.SelectedItems[0].Tag.ToString());
        }
        /// <summary>
        /// Matches on exact equality of Unit with the unit box text.
        /// </summary>
        private bool ProductListViewFindItem3(Product a)
        {
            return (a.Unit == unitTextBox.Text);
        }
    }
}
