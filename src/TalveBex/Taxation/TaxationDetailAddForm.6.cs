using System.Windows.Forms;



using Newtonsoft.Json;

using Newtonsoft.Json.Linq;



using ValdaLor.Controls;

using static ValdaLor.EasyDateTime;

using ValdaLor.Forms; 





namespace TalveBex.Taxation
{
    public partial class TaxationDetailAddForm : LocalForm
    {
        /// <summary>
        /// Drop-down entry for the dialog's combo boxes; the selected item carries its code and the
        /// other fields back.
        /// </summary>
        private class ComboItem
        {
            public int CODE_ID;

            public string CODE_DESC;

            public string LOC_NETWORK_CONFIG;

            public string UPDATE_TIME;

            public string UPDATE_BY;



            /// <summary>
            /// The combo box shows ToString, so the description is what the user sees.
            /// </summary>
            public override string ToString()
            {
                return CODE_DESC;
            } 

        }

    }
}
