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
    /// In-memory product record; being a struct, each copy taken from a list is independent, so
    /// edits to a copy do not reach the stored item.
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
/// These predicates read the control text on every call, so results follow whatever is typed at the
/// moment of the search.
/// </summary>
private bool IsBarcodeMatch(ProductItem a)
{ return a.Barcode == o6kjVetfeV4.Text; }
private bool IsBarcodeMatch2(ProductItem a)
{ return a.Barcode == o6kjVetfeV4.Text; }
private bool IsCodeMatch(ProductItem a)
{ return a.Code == o6kjVetfeV4.Text; }
private bool IsCodeMatch2(ProductItem a)
{ return a.Code == o6kjVetfeV4.Text; }
private bool IsBarcodeMatch3(ProductItem a)
{ return a.Barcode == o6kjVetfeV4.Text; }
private bool IsBarcodeMatch4(ProductItem a)
{ return a.Barcode == o6kjVetfeV4.Text; }
private bool IsCodeMatch3(ProductItem a)
{ return a.Code == o6kjVetfeV4.Text; }
private bool IsCodeMatch4(ProductItem a)
{ return a.Code == o6kjVetfeV4.Text; }
/// <summary>
/// Throws if no row is selected, or if the first selected row's Tag is null or not an integer.
/// </summary>
private bool IsSelectedProduct(ProductItem a)
{ return a.ProductId == int.Parse(itemsListView.SelectedItems[0].Tag.ToString()); }
private bool IsSelectedProduct2(ProductItem a)
{ return a.ProductId == int.Parse(itemsListView.SelectedItems[0].Tag.ToString()); }
private bool IsUnitMatch(ProductItem a)
{ return a.Unit == L77jVfkKuJX.Text; }
}
}
