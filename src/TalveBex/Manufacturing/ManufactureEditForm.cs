/*
 * Lets the user pick a new role for one ingredient from the CONS_Units table, while its name and
 * value are shown read-only. The constructor seeds ReturnSID and ReturnSName with the current
 * role. Load fills the drop-down and preselects that role. OK copies the chosen entry back into
 * both fields and closes with DialogResult.OK, while Cancel leaves them as seeded.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Forms;

namespace TalveBex.Manufacturing
{
    /// <summary>
    /// Changes the role (CONS_Units) of one ingredient row of ManufactureAddForm. The chosen role
    /// is handed back through ReturnSID and ReturnSName.
    /// </summary>
    public partial class ManufactureEditForm : LocalForm
    {
        /// <summary>
        /// Filled in the same order as CBRecent's items, so a combo index also indexes this list.
        /// </summary>
        List<ListEntry> _recentCodeTypes = new List<ListEntry>();

        public int ReturnSID;
        public string ReturnSName;

        public ManufactureEditForm(string name, double value, int recentID, string recentName)
        {
            InitializeComponent();

            TBName.Text = name;
            TBValue.Text = value.ToString();
            ReturnSID = recentID;
            ReturnSName = recentName;
        }

        private void ManufactureEditForm_Load(object sender, EventArgs e)
        {
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader DR = new OleDbCommand("SELECT * FROM CONS_Units ORDER BY Name", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (DR.Read())
            {
                ListEntry RT = new ListEntry();
                RT.ID = (int)DR["ID"];
                RT.Name = DR["Name"].ToString();
                _recentCodeTypes.Add(RT);
                CBRecent.Items.Add(RT);
                // When no row's ID matches, nothing is selected.
                if (RT.ID == ReturnSID)
                    CBRecent.SelectedIndex = CBRecent.Items.Count - 1;
            }
            DR.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        private void BBOK_Click(object sender, EventArgs e)
        {
            // With nothing selected, OK keeps the dialog open and the return fields unchanged.
            if (CBRecent.SelectedIndex < 0)
                return;

            ReturnSID = _recentCodeTypes[CBRecent.SelectedIndex].ID;
            ReturnSName = _recentCodeTypes[CBRecent.SelectedIndex].Name;
            DialogResult = DialogResult.OK;
        }

        private struct ListEntry
        {
            public int ID;
            public string Name;

            /// <summary>
            /// Gives the combo box its display text.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }
    }
}
