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

    
        /// <summary>
        /// Entry of the tax group and cost centre combos: the shown text, its id and, for a cost
        /// centre, its owner.
        /// </summary>
        private class LookupItem
        {
            public int id;

            public string value;

            public string name;

            public override string ToString()
            {
                return value;
            }
        }

        /// <summary>
        /// Entry of the mode combo, looked up by the code typed into codeTextBox.
        /// </summary>
        private class MNmItem
        {
            public string Col1;

            public override string ToString()
            {
                return Col1;
            }
        }

    }
}
