using System.Windows.Forms;

namespace ValdaLor.Forms
{
    /// <summary>
    /// Base of the program's forms. The forms built on it use only what Form gives, so it adds
    /// nothing of its own.
    /// </summary>
    public class LocalForm : Form
    {
    }
}
