/*
 * Holds one goods record and predicates that test a record against the form's controls, read at
 * call time. Picking a code selects the matching record in the goods list.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using TalveBex.Tools;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Newtonsoft.Json.Linq;

namespace TalveBex.Factor
{
    public partial class BuyAddForm : LocalForm
    {
        /// <summary>
        /// As a struct, each record passed to a predicate is a copy.
        /// </summary>
        private struct ItemInfo
    {
        public int ID;
        public string Name;
        public double Price;
        public string Code;
        public string Barcode;
        public string SecondBarcode;
        public double SecondValue;
        public double ThirdValue;
        public int Count;
        public string Text1;
        public string Text2;
        public string Text3;
        public string Text4;
        /// <summary>
        /// Returning Name makes a list holding records show each one by its name.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }
    }

        /// <summary>
        /// Uses exact, case-sensitive string equality, so a barcode typed with different case or
        /// extra spaces does not match.
        /// </summary>
        private bool IsBarcodeMatch1(ItemInfo a) => a.Barcode == this.customerNameTextBox.Text;

        private bool IsBarcodeMatch2(ItemInfo a) => a.Barcode == this.customerNameTextBox.Text;

        private bool IsSecondBarcodeMatch1(ItemInfo a) => a.SecondBarcode == this.customerNameTextBox.Text;

        private bool IsSecondBarcodeMatch2(ItemInfo a) => a.SecondBarcode == this.customerNameTextBox.Text;

        private bool IsBarcodeMatch3(ItemInfo a) => a.Barcode == this.customerNameTextBox.Text;

        private bool IsBarcodeMatch4(ItemInfo a) => a.Barcode == this.customerNameTextBox.Text;

        private bool IsSecondBarcodeMatch3(ItemInfo a) => a.SecondBarcode == this.customerNameTextBox.Text;

        private bool IsSecondBarcodeMatch4(ItemInfo a) => a.SecondBarcode == this.customerNameTextBox.Text;

        /// <summary>
        /// Needs at least one selected row whose Tag text parses as an int; otherwise the indexer
        /// or int.Parse throws.
        /// </summary>
        private bool IsSelectedItem1(ItemInfo a) => a.ID == int.Parse(this.itemsListView.SelectedItems[0].Tag.ToString());

        private bool IsSelectedItem2(ItemInfo a) => a.ID == int.Parse(this.itemsListView.SelectedItems[0].Tag.ToString());

        private bool IsCodeMatch(ItemInfo a) => a.Code == this.customerComboBox.Text;

        /// <summary>
        /// A code picked in the code list selects the goods with that code in the goods list.
        /// </summary>
        private void CustomerComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Find returns the first record with the code, so when codes repeat the earliest one
            // is selected.
            this.supplierComboBox.SelectedItem = this.stuffList.Find(r => r.Code == this.customerComboBox.Text);
        }
    }
}
