namespace easy_as_server
{
    /// <summary>
    /// The column captions and titles that BackupService.BackUpNow compares with what it is given.
    /// The columns are found by the captions that FactorPrintForm passes for the page layout;
    /// the keys of columns that this program never passes (the other product's duration, booking
    /// and hotel columns) and the titles it cannot know stay empty, so they match nothing.
    /// </summary>
    internal static class Common
    {
        // Stored titles that BackUpNow maps to their display titles.
        public const string KepName1 = "";
        public const string KepName2 = "";
        public const string KepName3 = "";
        public const string KepName4 = "";
        public const string KepName5 = "";
        public const string KepName6 = "";
        public const string KepName7 = "";

        // The captions of the party line (normal and return documents).
        public const string Lot = "";
        public const string ReturnLot = "";

        // The item columns, by the captions of FactorPrintForm's page layout.
        public const string FLotCode = "ردیف";
        public const string FLot = "شماره";
        public const string Lot01Name = "sssss";
        public const string FInvoiceAmt = "مقدار";
        public const string FItemCur = "واحد";
        public const string FAmount = "قیمت واحد";
        public const string DiscountCol = "تخفیف";
        public const string ShopPriceCol = "مبلغ پس از تخفیف";
        public const string HotelStart = "حجم";
        public const string HotelEnd = "ارزش افزوده";
        public const string HotelCol = "عوارض";
        // The total column's caption is this, the currency and a closing bracket.
        public const string FTotalFi = "مبلغ کل (";

        // Columns of the other product, which this program does not pass.
        public const string FShopPrice = "";
        public const string Qty = "";
        public const string FReturnFee = "";
        public const string FItemQty = "";
        public const string DiscountRemark = "";
    }
}
