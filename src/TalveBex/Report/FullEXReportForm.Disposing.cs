/*
 * Frees the form's components on explicit disposal, then hands disposal to the base form.
 */
using ValdaLor.Forms;
using System.Windows.Forms;

namespace TalveBex.Report
{
    public partial class FullEXReportForm : LocalForm
    {
        protected override void Dispose(bool disposing)
        {
            // Skipped during finalization and when no component container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
