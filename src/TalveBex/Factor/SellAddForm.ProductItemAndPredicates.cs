/*
 * Holds a product record type and small match tests for the sale form, each comparing a ComboEntry
 * field with the current text of a form control and returning true on an exact, case-sensitive
 * string match.
 */
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Classes;


using TalveBex;


using ValdaLor.Code;
using ValdaLor.Forms;



namespace TalveBex.Factor
{
    public partial class SellAddForm : LocalForm
{
    /// <summary>
    /// Value type, so assigning a ProductItem copies all its fields; ToString returns Name, so list
    /// controls holding it show the name.
    /// </summary>
    private struct ProductItem
    {     public int ProductId;     public string Name;   public double Price;
    public string Unit;
        public string Barcode;         public string Code;
        public double BuyPrice;          public double Inventory;
        public string Description;          public int GroupId;
        public string Detail1;      public string Detail2;
        public string Detail3;      public string Detail4;
        public override string ToString() { return  Name; }    }
/// <summary>
/// The text box is read on each call, so the result follows whatever is typed at that moment.
/// </summary>
private bool IsBarcodeMatch(ComboEntry a)
{ return a.Barcode == codeBarcodeTextBox.Text; }
private bool IsBarcodeMatch2(ComboEntry a)
{ return a.Barcode == codeBarcodeTextBox.Text; }
private bool IsCodeMatch(ComboEntry a)
{ return a.Code == codeBarcodeTextBox.Text; }
private bool IsCodeMatch2(ComboEntry a)
{ return a.Code == codeBarcodeTextBox.Text; }
private bool IsBarcodeMatch3(ComboEntry a)
{ return a.Barcode == codeBarcodeTextBox.Text; }
private bool IsBarcodeMatch4(ComboEntry a)
{ return a.Barcode == codeBarcodeTextBox.Text; }
private bool IsCodeMatch3(ComboEntry a)
{ return a.Code == codeBarcodeTextBox.Text; }
private bool IsCodeMatch4(ComboEntry a)
{ return a.Code == codeBarcodeTextBox.Text; }
/// <summary>
/// Needs at least one selected row whose Tag parses as an integer, otherwise indexing or int.Parse
/// throws; only the first selected row counts.
/// </summary>
private bool IsSelectedProduct(ComboEntry a)
{ return a.ID == int.Parse(itemsListView.SelectedItems[0].Tag.ToString()); }
private bool IsSelectedProduct2(ComboEntry a)
{ return a.ID == int.Parse(itemsListView.SelectedItems[0].Tag.ToString()); }
private bool IsUnitMatch(ComboEntry a)
{ return a.Unit == barcodeComboBox.Text; }
/// <summary>
/// A price barcode names its product by its first BarcodePreCount characters, matched to the code.
/// </summary>
private bool HasPriceBarcodeProduct(ComboEntry a)
{ return a.Code == codeBarcodeTextBox.Text.Substring(0, PriceBarcodes.BarcodePreCount); }
/// <summary>
/// Substring throws if the typed text is shorter than BarcodePreCount; with a count of 5, "1234567"
/// compares code "12345".
/// </summary>
private bool MatchesPriceBarcodeProduct(ComboEntry a)
{ return a.Code == codeBarcodeTextBox.Text.Substring(0, PriceBarcodes.BarcodePreCount); }
}
}
