/*
 * Nested struct pairing an integer Id with Text; ToString returns only Text, so formatting an item
 * shows just its Text.
 */
using System.Windows.Forms;

namespace TalveBex.Report {
    public partial class BimehReportForm : ValdaLor.Forms.LocalForm {
        private struct ListItem {
            public int Id;
            public string Text;
            public override string ToString() { return Text; }
        }
    }
}
