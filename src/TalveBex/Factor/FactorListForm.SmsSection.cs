using ValdaLor.Code;
using ValdaLor.Forms;
using System.Windows.Forms;

namespace TalveBex.Factor
{
    public partial class FactorListForm : LocalForm
    {
        /// <summary>
        /// True when the section's ID equals the numeric value mapped from the current DocType.
        /// </summary>
        private bool IsDocTypeSection(SMSSection a)
        {
            return a.ID == (int)TalveBex.Common.SqlHelper.ToSmsSection(DocType);
        }
    }
}
