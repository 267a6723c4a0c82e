/*
 * Shows unallocation rows in a details list. LoadData runs one filtered query and fills both the
 * list and the count label; form load and the refresh button each call it. The two ids given to
 * the constructor stay fixed for the life of the form.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace TalveBex.Assets
{
	/// <summary>
	/// Lists the unallocations (AssetUnalloc) of one allocation, or of every allocation when
	/// asal_id is 0; a positive con_id keeps those of that party only.
	/// </summary>
	public partial class AssetUnallocListForm : LocalForm
	{
		private int asal_id;
		private int con_id;

		public AssetUnallocListForm(int asalID, int conID)
		{
			InitializeComponent();
			asal_id = asalID;
			con_id = conID;
			ControlTools.SetFormFont(this);
			Utils.EditListViewCurrency(ref lvList);
		}

		private void AssetUnallocListForm_Load(object sender, EventArgs e)
		{
			LoadData();
		}

		private void LoadData()
		{
			lvList.Items.Clear();
			Utils.OpenConnection();
			// OleDb binds parameters by position, not by name, so each id is added twice, in the
			// order its placeholders appear. For example, asal_id 5 with con_id 0 keeps the rows
			// of allocation 5 for any party.
			var cmd = new OleDbCommand("SELECT AssetUnalloc.* FROM AssetUnalloc INNER JOIN AssetAlloc ON AssetUnalloc.asun_asal=AssetAlloc.asal_id WHERE (@asal_id=0 OR asun_asal=@asal_id2) AND (@con_id<=0 OR asal_con=@con_id2) ORDER BY asun_date DESC", TalveBex.Common.SqlHelper.Connection);
			cmd.Parameters.AddWithValue("@asal_id", asal_id);
			cmd.Parameters.AddWithValue("@asal_id2", asal_id);
			cmd.Parameters.AddWithValue("@con_id", con_id);
			cmd.Parameters.AddWithValue("@con_id2", con_id);
			OleDbDataReader reader = cmd.ExecuteReader();
			while (reader.Read())
			{
				var s = new string[lvList.Columns.Count];
				s[0] = Utilities.DateTools.ToDisplayDate(DateTime.Parse(reader["asun_date"].ToString()));
				s[1] = Utils.ToNumberStringList(double.Parse(reader["asun_quantity"].ToString()), false);
				s[2] = reader["asun_desc"].ToString();
				// Tag keeps asun_id for each row, and the three cells follow the column order:
				// date, quantity, description.
				lvList.Items.Add(new ListViewItem(s) { Tag = (int)reader["asun_id"] });
			}
			reader.Close();
			TalveBex.Common.SqlHelper.Connection.Close();
			lblCount.Text = lvList.Items.Count.ToString();
			if (Utils.DisplayData.AutoSizeList != 2) ControlTools.ListAutoSizeColumns(lvList);
		}

		private void tsbRefresh_Click(object sender, EventArgs e)
		{
			LoadData();
		}
	}
}
