namespace ValdaLor.Binding
{
    /// <summary>
    /// Texts the main window names by resource: a message caption and two permission keys that
    /// MainForm's gates look up (the Tags of their menu items hold the same keys).
    /// </summary>
    public static class Resource
    {
        public const string SGoodMessage = "پیام";

        public const string PersianShowMainSetting = "نمایش تنظیمات اصلی";

        public const string SUserWantAcceptFactor = "چاپ چک خرید";
    }
}
