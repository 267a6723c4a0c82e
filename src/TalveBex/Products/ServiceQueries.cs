namespace Software
{
    /// <summary>
    /// The SQL and the names of ServiceAddForm: services in [Services] (the table ServiceListForm
    /// lists), units of measure in [Dw] (the table UnitAddForm writes). The parameters of the insert
    /// and update statements follow the order in which ServiceAddForm adds them.
    /// </summary>
    internal static class Software
    {
        internal const string ServiceTable = "Services";
        internal const string KeyField = "Number";
        internal const string NameField = "Name";

        // The service code must not be another service's code.
        internal const string SerialTable = "Services";
        internal const string SerialField = "Code";

        // The product code is kept in SadadCode (ProductCode in the Order edition), the buyer's code
        // in UnitSadad; neither may be another service's product or buyer code.
        internal const string ProductTable = "Services";
        internal const string ProductCodeField = "SadadCode";
        internal const string BuyerProductCodeField = "SadadCode";
        internal const string BuyerCodeField = "UnitSadad";
        internal const string OrderCodeField = "ProductCode";
        internal const string OrderBuyerCodeField = "UnitSadad";
        internal const string OrderBuyerPartCodeField = "UnitSadad";

        internal const string SelectUnitsQuery = "SELECT DWDM, DWMC FROM Dw ORDER BY DWDM";
        internal const string SelectLastUnitQuery = "SELECT TOP 1 DWDM, DWMC FROM Dw ORDER BY DWDM DESC";

        internal const string MaxProviderCodeTypeQuery = "SELECT MAX(ProviderCodeType) FROM Services";
        internal const string MaxServiceNumberQuery = "SELECT MAX([Number]) FROM Services";

        // ServiceAddForm reads the row by position (0 number ... 25 bill payment) and appends the
        // service number to this text.
        internal const string SelectServiceQuery = "SELECT [Number], [Name], [Code], [Extract], [Sale], [Description], [ImposedExtract], [UserID], NULL, NULL, [ProductCode], [UnitSadad], [ImposedFarsi], [Unit], NULL, NULL, NULL, [ProviderCodeType], [ProviderCodeType], [ProviderCode], NULL, NULL, NULL, [BillIdentity], [SadadCode], [BillPayment] FROM Services WHERE [Number]=";

        internal const string InsertServiceQuery = "INSERT INTO Services ([Number], [Name], [Code], [Extract], [Sale], [Description], [Unit], [SadadCode], [UnitSadad], [ImposedExtract], [ImposedFarsi], [ProviderCodeType], [ProviderCode], [UserID], [BillIdentity], [BillPayment]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
        internal const string InsertServiceAccountingQuery = InsertServiceQuery;
        internal const string InsertServiceOrderQuery = "INSERT INTO Services ([Number], [Name], [Code], [Sale], [Description], [Unit], [ProductCode], [UnitSadad], [ImposedFarsi], [ProviderCodeType], [ProviderCode], [UserID]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";

        internal const string UpdateServiceQuery = "UPDATE Services SET [Name]=?, [Code]=?, [Extract]=?, [Sale]=?, [Description]=?, [Unit]=?, [SadadCode]=?, [UnitSadad]=?, [ImposedExtract]=?, [ImposedFarsi]=?, [ProviderCodeType]=?, [ProviderCode]=?, [UserID]=?, [BillIdentity]=?, [BillPayment]=? WHERE [Number]=?";
        internal const string UpdateServiceOrderQuery = "UPDATE Services SET [Name]=?, [Code]=?, [Sale]=?, [Description]=?, [Unit]=?, [ProductCode]=?, [UnitSadad]=?, [ImposedFarsi]=?, [ProviderCodeType]=?, [ProviderCode]=?, [UserID]=? WHERE [Number]=?";
    }
}
