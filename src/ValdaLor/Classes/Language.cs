using System.Resources;
using System.Windows.Forms;

namespace ValdaLor.Classes
{
    /// <summary>
    /// This type has no members.
    /// </summary>
    public class Language
    {
    }
}
