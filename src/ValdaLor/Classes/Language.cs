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
