namespace TalveBex.Products
{
    /// <summary>
    /// Kinds of product sale; its name is handed to ProductAddForm (SellAddForm.AddButton_Click).
    /// </summary>
    public enum ProductType
    {
        RetailSales
    }
}
