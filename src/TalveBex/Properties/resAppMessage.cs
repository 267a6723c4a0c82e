namespace TalveBex.Properties
{
    /// <summary>
    /// Messages of the loan lists: the in-use notices and the delete question.
    /// </summary>
    internal static class resAppMessage
    {
        internal static string Information { get { return "اطلاعات"; } }
        internal static string MS_Access_Edit { get { return "این رکورد در حال ویرایش توسط کاربر دیگری است"; } }
        internal static string MS_Access_Delete { get { return "این رکورد در حال ویرایش توسط کاربر دیگری است و حذف نمی شود"; } }
        internal static string MS_Quest_Delete { get { return "آیا مطمئن به حذف اطلاعات هستید؟"; } }
        internal static string MS_Quest_Confim { get { return "تایید حذف"; } }
    }
}
