/*
 * Holds fixed Persian validation message texts as compile-time constants, so callers share one
 * wording for each message.
 */
namespace TalveBex.Tools.Dialog
{
    /// <summary>
    /// پیغامهای اعتبارسنجی فرم یادآور (ReminderAddForm)
    /// </summary>
    internal static class LocaleString
    {
        public const string NullData       = "پر کردن این فیلد الزامی است";
        public const string ErrorDataCvlid = "مقدار وارد شده معتبر نیست";
        public const string Enter_Content  = "متن یادآور را وارد کنید";
    }
}
