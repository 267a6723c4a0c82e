/*
 * Matching helpers for the return form that test one ProductItem against the form's current input:
 * its code or barcode against textBox1, its ID against the selected list row's Tag, or its
 * category against completionComboBox3. Each takes one ProductItem and returns bool, the shape of
 * Predicate<ProductItem>.
 */
using System.Data.OleDb;
using System.ComponentModel;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Factor
{
    public partial class ReturnAddForm : LocalForm
    {
        /// <summary>
        /// The == operator on strings is ordinal and case-sensitive, so "ab" does not match "AB";
        /// the box text is read on every call.
        /// </summary>
        private bool IsCodeMatch(ProductItem a)
        {
            return (a.Code == textBox1.Text);
        }

        private bool IsCodeMatch2(ProductItem a)
        {
            return (a.Code == textBox1.Text);
        }

        /// <summary>
        /// Matches on Barcode instead of Code, with the same exact comparison.
        /// </summary>
        private bool IsBarcodeMatch(ProductItem a)
        {
            return (a.Barcode == textBox1.Text);
        }

        private bool IsBarcodeMatch2(ProductItem a)
        {
            return (a.Barcode == textBox1.Text);
        }

        private bool IsCodeMatch3(ProductItem a)
        {
            return (a.Code == textBox1.Text);
        }

        private bool IsCodeMatch4(ProductItem a)
        {
            return (a.Code == textBox1.Text);
        }

        private bool IsBarcodeMatch3(ProductItem a)
        {
            return (a.Barcode == textBox1.Text);
        }

        private bool IsBarcodeMatch4(ProductItem a)
        {
            return (a.Barcode == textBox1.Text);
        }

        /// <summary>
        /// Needs at least one selected row whose Tag text parses as an int: no selection throws
        /// ArgumentOutOfRangeException, and a non-numeric Tag throws FormatException.
        /// </summary>
        private bool IsSelectedProduct(ProductItem a)
        {
            return (a.ID == int.Parse(itemsListView.SelectedItems[0].Tag.ToString()));
        }

        private bool IsSelectedProduct2(ProductItem a)
        {
            return (a.ID == int.Parse(itemsListView.SelectedItems[0].Tag.ToString()));
        }

        /// <summary>
        /// Compares Category with the combo box's typed or chosen text, case-sensitively.
        /// </summary>
        private bool IsCategoryMatch(ProductItem a)
        {
            return (a.Category == completionComboBox3.Text);
        }

        /// <summary>
        /// Being a struct, an element read from a collection is a copy, so setting its fields
        /// changes only that copy.
        /// </summary>
        private struct ProductItem
        {
            public int ID;

            public string Name;

            public double Price;

            public string Category;

            public string Code;

            public string Barcode;

            public double Amount;

            public double Discount;

            public int Count;

            public string Unit;

            public string Serial;

            public string Description;

            public string Extra;

            public double TaxRate;

            public string UnitCodes;

            public string UnitNames;

            public string Mobile;

            /// <summary>
            /// List and combo controls that display the item show its Name.
            /// </summary>
            public override string ToString()
            {
                return this.Name;
            }
        }
    }
}
