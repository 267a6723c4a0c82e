namespace ValdaLor.SettingsUC
{
    /// <summary>
    /// نام کالا در فهرست کالاها: زیرگروه و گروه فقط وقتی نمایش آنها روشن است (2) و خالی نیستند،
    /// پس از " - " می آیند؛ مثل FactorHelper.FormatSelectName و ServerUtils.BuildItemName.
    /// </summary>
    internal static class NameFormatter
    {
        public static string Combine(string name, string subGroup, string group)
        {
            string text = name;
            if (Code.Utils.DisplayData.FactorSelectSub == 2 && subGroup != "")
                text += " - " + subGroup;
            if (Code.Utils.DisplayData.FactorSelectGroup == 2 && group != "")
                text += " - " + group;
            return text;
        }
    }
}
