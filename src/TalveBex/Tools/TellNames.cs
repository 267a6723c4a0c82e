namespace TalveBex.Tools
{
    /// <summary>
    /// عنوان ستونهای دفتر تلفن در ورود از اکسل و عنوان پیغامهای فرم (TellListForm)
    /// </summary>
    internal static class Captions
    {
        public const string MessageBox  = "پیغام";
        public const string Week        = "هفته";
        public const string PhoneNumber = "شماره تلفن";
        public const string TellName    = "نام";
        public const string UnitPrice   = "قیمت واحد";
        public const string Description = "توضیحات";
        public const string Status      = "وضعیت";
    }

    /// <summary>
    /// نام فیلدهای ورود از اکسل دفتر تلفن، به همان ترتیب عنوانها
    /// </summary>
    internal static class Columns
    {
        public const string Week        = Captions.Week;
        public const string PhoneNumber = Captions.PhoneNumber;
        public const string TellName    = Captions.TellName;
        public const string UnitPrice   = Captions.UnitPrice;
        public const string Description = Captions.Description;
        public const string Status      = Captions.Status;
    }
}
