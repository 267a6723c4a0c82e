using System.Resources;
using System.Windows.Forms;

namespace ValdaLor.Classes
{
    /// <summary>
    /// Texts of the program's language table. The numbered entries are kept in the table file,
    /// which is not part of the program, so like the hidden strings each of them reads as "".
    /// </summary>
    public class Language
    {
        public static string GetString(string name)
        {
            return "";
        }

        public static string CM_Tip = "توجه";
        public static string CM_DataNotSelect = "هیچ موردی انتخاب نشده است";
        public static string CM_NotSelectable = "قابل انتخاب نیست";
        public static string Message_ItemsCannotSellDirectly = "این اقلام را نمی توان مستقیم فروخت";
    }
}

namespace ValdaLor.Classes
{
    /// <summary>
    /// Puts a form into a language: the direction of its text, and its tool tips on or off. The
    /// texts themselves are in the language table, which is not part of the program (see Language).
    /// </summary>
    public class LanguageManager
    {
        public static readonly LanguageManager Instance = new LanguageManager();

        public void ApplyLanguage(Form form, System.ComponentModel.IContainer components, string language, ToolTip toolTip)
        {
            bool rightToLeft = new System.Globalization.CultureInfo(language).TextInfo.IsRightToLeft;
            form.RightToLeft = rightToLeft ? RightToLeft.Yes : RightToLeft.No;
            form.RightToLeftLayout = rightToLeft;
        }

        public void SetToolTip(ToolTip toolTip, bool active)
        {
            toolTip.Active = active;
        }
    }
}
