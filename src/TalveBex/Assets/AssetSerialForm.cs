/*
 * Lets the user pick an active AssetEntry row by its entry number and write a new serial into it.
 * Load fills the combo box and a parallel list of row keys. OK uses the selected index to find the
 * key and runs one UPDATE on the shared connection.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace TalveBex.Assets
{
    /// <summary>
    /// Sets the serial number of one asset entry (AssetEntry.Serial), chosen by its entry number.
    /// </summary>
    public partial class AssetSerialForm : LocalForm
    {
        /// <summary>
        /// Holds AssetEntry.No in the same order as the cmbEntry items, so index i in one matches
        /// index i in the other.
        /// </summary>
        private List<int> entries = new List<int>();

        public AssetSerialForm()
        {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
        }

        private void AssetSerialForm_Load(object sender, EventArgs e)
        {
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT No, EntryNo, Serial FROM AssetEntry WHERE IsDelete = FALSE ORDER BY No", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                entries.Add((int)reader["No"]);
                cmbEntry.Items.Add(reader["EntryNo"].ToString());
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With nothing chosen, the click does nothing and the dialog stays open.
            if (cmbEntry.SelectedIndex < 0) return;

            Utils.OpenConnection();
            var cmd = new OleDbCommand("UPDATE AssetEntry SET Serial=@Serial WHERE No=@No", TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@Serial", txtSerial.Text);
            cmd.Parameters.AddWithValue("@No", entries[cmbEntry.SelectedIndex]);
            cmd.ExecuteNonQuery();
            TalveBex.Common.SqlHelper.Connection.Close();

            DialogResult = DialogResult.OK;
        }
    }
}
