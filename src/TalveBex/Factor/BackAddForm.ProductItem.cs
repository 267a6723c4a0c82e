/*
 * Holds one product record and tests products against what is currently on the form. Each matcher
 * takes a ProductItem and returns a bool, the shape of a Predicate<ProductItem>. Matchers compare
 * the item's code or barcode to otherItemTextBox, its ID to the Tag of the first selected
 * rowsListView row, or its type name to serviceComboBox.
 */
using System.IO.Ports;
using System.Drawing.Printing;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Classes;
using ValdaLor.Forms;
using System.Data.OleDb;

namespace TalveBex.Factor
{
    public partial class BackAddForm : LocalForm
    {
        private struct ProductItem
        {
            public int ID;
            public string Name;
            public double Price;
            public string TypeName;
            public string Code;
            public string Barcode;
            public double ExtraValue1;
            public double ExtraValue2;
            public int ExtraNumber;
            public string ExtraText1;
            public string ExtraText2;
            public string ExtraText3;
            public string ExtraText4;
            /// <summary>
            /// Controls that show objects through ToString display the product name.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }
        /// <summary>
        /// The text box is read on every call, and == compares exactly and case-sensitively, so
        /// stray spaces or a different letter case give no match.
        /// </summary>
        private bool CodeMatches1(ProductItem item)
        {
            return item.Code == otherItemTextBox.Text;
        }
        private bool CodeMatches2(ProductItem item)
        {
            return item.Code == otherItemTextBox.Text;
        }
        private bool BarcodeMatches1(ProductItem item)
        {
            return item.Barcode == otherItemTextBox.Text;
        }
        private bool BarcodeMatches2(ProductItem item)
        {
            return item.Barcode == otherItemTextBox.Text;
        }
        private bool CodeMatches3(ProductItem item)
        {
            return item.Code == otherItemTextBox.Text;
        }
        private bool CodeMatches4(ProductItem item)
        {
            return item.Code == otherItemTextBox.Text;
        }
        private bool BarcodeMatches3(ProductItem item)
        {
            return item.Barcode == otherItemTextBox.Text;
        }
        private bool BarcodeMatches4(ProductItem item)
        {
            return item.Barcode == otherItemTextBox.Text;
        }
        /// <summary>
        /// Needs a selected row whose Tag parses as an int; with no selection SelectedItems[0]
        /// throws, and a non-numeric Tag makes int.Parse throw.
        /// </summary>
        private bool SelectedCardMatches1(ProductItem item)
        {
            return item.ID == int.Parse(rowsListView.SelectedItems[0].Tag.ToString());
        }
        private bool SelectedCardMatches2(ProductItem item)
        {
            return item.ID == int.Parse(rowsListView.SelectedItems[0].Tag.ToString());
        }
        /// <summary>
        /// Exact comparison against the combo box's current text.
        /// </summary>
        private bool TypeMatches(ProductItem item)
        {
            return item.TypeName == serviceComboBox.Text;
        }
    }
}
