/*
 * Loads one AssetAlloc row into the dialog's fields when the ID is nonzero, and writes the fields
 * back on Save. Save inserts when the ID is 0 and updates otherwise. Each handler opens the shared
 * SqlHelper connection through Utils.OpenConnection and closes it after its command. Save then
 * sets DialogResult to OK.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace TalveBex.Assets
{
	/// <summary>
	/// Adds or edits one asset allocation (AssetAlloc). An ID of 0 adds a new one for the party
	/// con_id given by the list.
	/// </summary>
	public partial class AssetAllocAddForm : LocalForm
	{
		private int asal_id;
		/// <summary>
		/// On edit this is replaced by the row's asal_con, so the constructor's conID only reaches
		/// the database for a new record.
		/// </summary>
		private int con_id;

		public AssetAllocAddForm(int id, int conID)
		{
			InitializeComponent();
			asal_id = id;
			con_id = conID;
			ValdaLor.Classes.ControlTools.SetFormFont(this);
		}

		private void AssetAllocAddForm_Load(object sender, EventArgs e)
		{
			dtpDate.Value = DateTime.Today;
			// A new record keeps today's date and empty fields, and no query runs.
			if (asal_id == 0) return;

			Utils.OpenConnection();
			var cmd = new OleDbCommand("SELECT * FROM AssetAlloc WHERE asal_id=@asal_id", TalveBex.Common.SqlHelper.Connection);
			cmd.Parameters.AddWithValue("@asal_id", asal_id);
			OleDbDataReader reader = cmd.ExecuteReader();
			if (reader.Read())
			{
				con_id = (int)reader["asal_con"];
				dtpDate.Value = DateTime.Parse(reader["asal_date"].ToString());
				txtAccept.Text = reader["asal_accept"].ToString();
				txtReference.Text = reader["asal_reference"].ToString();
				txtQuantity.Text = reader["asal_quantity"].ToString();
				txtRef.Text = reader["asal_ref"].ToString();
			}
			reader.Close();
			TalveBex.Common.SqlHelper.Connection.Close();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// A date is required. Without one, Save returns silently and nothing is written.
			if (dtpDate.Value == null) return;

			Utils.OpenConnection();
			OleDbCommand cmd;
			if (asal_id == 0)
				cmd = new OleDbCommand("INSERT INTO AssetAlloc (asal_con, asal_date, asal_accept, asal_reference, asal_quantity, asal_ref, asal_fav) VALUES (@asal_con, @asal_date, @asal_accept, @asal_reference, @asal_quantity, @asal_ref, @asal_fav)", TalveBex.Common.SqlHelper.Connection);
			else
				cmd = new OleDbCommand("UPDATE AssetAlloc SET asal_con=@asal_con, asal_date=@asal_date, asal_accept=@asal_accept, asal_reference=@asal_reference, asal_quantity=@asal_quantity, asal_ref=@asal_ref WHERE asal_id=@asal_id", TalveBex.Common.SqlHelper.Connection);
			// OleDb binds parameters by position, not by name, so these calls must follow the
			// placeholder order in each SQL text.
			cmd.Parameters.AddWithValue("@asal_con", con_id);
			cmd.Parameters.AddWithValue("@asal_date", dtpDate.Value.Value);
			cmd.Parameters.AddWithValue("@asal_accept", txtAccept.Text);
			cmd.Parameters.AddWithValue("@asal_reference", txtReference.Text);
			cmd.Parameters.AddWithValue("@asal_quantity", txtQuantity.GetValue());
			cmd.Parameters.AddWithValue("@asal_ref", txtRef.Text);
			// For this reason @asal_fav comes last for INSERT and @asal_id comes last for UPDATE.
			// New rows start with asal_fav false, and UPDATE leaves asal_fav as stored.
			if (asal_id == 0) cmd.Parameters.AddWithValue("@asal_fav", false);
			else cmd.Parameters.AddWithValue("@asal_id", asal_id);
			cmd.ExecuteNonQuery();
			TalveBex.Common.SqlHelper.Connection.Close();

			DialogResult = DialogResult.OK;
		}
	}
}
