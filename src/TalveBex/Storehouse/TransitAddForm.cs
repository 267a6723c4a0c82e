/*
 * Fills the warehouse and product drop-downs and keeps their ids in parallel lists, so a combo
 * index maps to an id. When ID is positive, the fields are filled from that Transit row. Saving
 * validates the input, then either reverses the old row's stock effect and updates the row (edit
 * mode) or inserts a new one. Finally MoveStock takes the amount out of the source warehouse's
 * Detail row and adds it to the target's. Each handler opens the shared SqlHelper connection at
 * its start and closes it at its end.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Storehouse
{
	/// <summary>
	/// One transfer of a product between two warehouses (Transit). The stock rows (Detail) of
	/// both warehouses are moved by the amount. A mode other than the add and edit modes of the
	/// list (the copy mode) starts from transfer id and saves a new one.
	/// </summary>
	public partial class TransitAddForm : LocalForm
	{
		/// <summary>
		/// The transfer to load; 0 or less means an empty form.
		/// </summary>
		int ID;
		/// <summary>
		/// Only a value equal to lang.editMode, together with a positive ID, updates the row; any
		/// other mode inserts.
		/// </summary>
		string Mode;
		/// <summary>
		/// StoreIDs[i] is the FolderID of item i in both cmbFrom and cmbTo, because the same loop
		/// fills all three. ProductIDs lines up with cmbProduct the same way.
		/// </summary>
		List<int> StoreIDs = new List<int>();
		List<int> ProductIDs = new List<int>();

		public TransitAddForm(int id, string mode)
		{
			InitializeComponent();
			ID = id;
			Mode = mode;
			ControlTools.SetFormFont(this);
		}

		void TransitAddForm_Load(object sender, EventArgs e)
		{
			// Defaults to today; a loaded transfer overwrites this value.
			dtpDate.Value = DateTime.Today;

			Utils.OpenConnection();
			OleDbDataReader _DBReader = new OleDbCommand("select FolderID, Title from FolderList where FolderID1=0 order by FolderID", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (_DBReader.Read())
			{
				StoreIDs.Add((int)_DBReader["FolderID"]);
				cmbFrom.Items.Add(_DBReader["Title"].ToString());
				cmbTo.Items.Add(_DBReader["Title"].ToString());
			}
			_DBReader.Close();

			_DBReader = new OleDbCommand("select ProductID, Title from Product order by Title", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (_DBReader.Read())
			{
				ProductIDs.Add((int)_DBReader["ProductID"]);
				cmbProduct.Items.Add(_DBReader["Title"].ToString());
			}
			_DBReader.Close();

			if (ID > 0)
			{
				OleDbCommand _Command = new OleDbCommand("select * from Transit where ID=@ID", TalveBex.Common.SqlHelper.Connection);
				_Command.Parameters.AddWithValue("@ID", ID);
				_DBReader = _Command.ExecuteReader();
				if (_DBReader.Read())
				{
					// The stored date goes through its string form and is parsed with the current
					// culture.
					dtpDate.Value = DateTime.Parse(_DBReader["TransitDate"].ToString());
					// IndexOf gives -1 when the stored warehouse is no longer listed, which leaves
					// the box unselected, so saving then asks for a choice.
					cmbFrom.SelectedIndex = StoreIDs.IndexOf((int)_DBReader["FromStoreID"]);
					cmbTo.SelectedIndex = StoreIDs.IndexOf((int)_DBReader["ToStoreID"]);
					cmbProduct.SelectedIndex = ProductIDs.IndexOf((int)_DBReader["ProductID"]);
					txtAmount.Text = _DBReader["Amount"].ToString();
					txtDesc.Text = _DBReader["Description"].ToString();
				}
				_DBReader.Close();
			}
			TalveBex.Common.SqlHelper.Connection.Close();
		}

		/// <summary>
		/// Adds amount, which is negative for a removal, to one warehouse's Detail row for the
		/// product. If no row was updated, it inserts one with that amount and a limit of 0. For
		/// example, moving 5 into a warehouse without a row creates a row with 5, and taking 5 from
		/// one creates a row with -5.
		/// </summary>
		void MoveStock(int storeID, int productID, double amount)
		{
			OleDbCommand _Command = new OleDbCommand("update Detail set Amount=Amount+@Amount where StorehouseID=@StorehouseID and ProductID=@ProductID", TalveBex.Common.SqlHelper.Connection);
			_Command.Parameters.AddWithValue("@Amount", amount);
			_Command.Parameters.AddWithValue("@StorehouseID", storeID);
			_Command.Parameters.AddWithValue("@ProductID", productID);
			if (_Command.ExecuteNonQuery() == 0)
			{
				// The insert places its placeholders in a different order from the update, so its
				// parameters are added again in that order.
				_Command = new OleDbCommand("insert into Detail (StorehouseID, ProductID, Amount, BMAmount) values (@StorehouseID, @ProductID, @Amount, 0)", TalveBex.Common.SqlHelper.Connection);
				_Command.Parameters.AddWithValue("@StorehouseID", storeID);
				_Command.Parameters.AddWithValue("@ProductID", productID);
				_Command.Parameters.AddWithValue("@Amount", amount);
				_Command.ExecuteNonQuery();
			}
		}

		void btnOK_Click(object sender, EventArgs e)
		{
			// The transfer needs a source, a target and a product, a source different from the
			// target (the same index means the same warehouse), an amount above 0 and a date.
			if (cmbFrom.SelectedIndex < 0 || cmbTo.SelectedIndex < 0 || cmbProduct.SelectedIndex < 0 || cmbFrom.SelectedIndex == cmbTo.SelectedIndex || txtAmount.GetValue() <= 0 || dtpDate.Value == null)
			{
				MessageBoxFa.Show("انبار مبدا و مقصد، کالا و مقدار را درست وارد کنید.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			int _From = StoreIDs[cmbFrom.SelectedIndex];
			int _To = StoreIDs[cmbTo.SelectedIndex];
			int _Product = ProductIDs[cmbProduct.SelectedIndex];
			double _Amount = txtAmount.GetValue();
			// In copy mode ID is positive but this is false, so a new row is inserted and the
			// loaded transfer is left unchanged.
			bool _Edit = ID > 0 && Mode == lang.editMode;

			Utils.OpenConnection();
			OleDbCommand _Command;
			if (_Edit)
			{
				// The old transfer is undone on the stock before the new values are applied.
				_Command = new OleDbCommand("select * from Transit where ID=@ID", TalveBex.Common.SqlHelper.Connection);
				_Command.Parameters.AddWithValue("@ID", ID);
				OleDbDataReader _DBReader = _Command.ExecuteReader();
				_DBReader.Read();
				int _OldFrom = (int)_DBReader["FromStoreID"], _OldTo = (int)_DBReader["ToStoreID"], _OldProduct = (int)_DBReader["ProductID"];
				// Amount is parsed through its string form so that whichever numeric type the
				// column holds becomes a double.
				double _OldAmount = double.Parse(_DBReader["Amount"].ToString());
				_DBReader.Close();
				// Reverses the old effect. If the old row moved 10 from A to B, A gets 10 back and
				// B loses 10. A new save of 12 from A to B then leaves A with a net change of -2
				// and B with +2.
				MoveStock(_OldFrom, _OldProduct, _OldAmount);
				MoveStock(_OldTo, _OldProduct, -_OldAmount);

				_Command = new OleDbCommand("update Transit set TransitDate=@TransitDate, FromStoreID=@FromStoreID, ToStoreID=@ToStoreID, ProductID=@ProductID, Amount=@Amount, Description=@Description where ID=@ID", TalveBex.Common.SqlHelper.Connection);
			}
			else
			{
				_Command = new OleDbCommand("insert into Transit (TransitDate, FromStoreID, ToStoreID, ProductID, Amount, Description) values (@TransitDate, @FromStoreID, @ToStoreID, @ProductID, @Amount, @Description)", TalveBex.Common.SqlHelper.Connection);
			}
			// Value.Value is only reached after the check above has rejected a null date.
			_Command.Parameters.AddWithValue("@TransitDate", dtpDate.Value.Value);
			_Command.Parameters.AddWithValue("@FromStoreID", _From);
			_Command.Parameters.AddWithValue("@ToStoreID", _To);
			_Command.Parameters.AddWithValue("@ProductID", _Product);
			_Command.Parameters.AddWithValue("@Amount", _Amount);
			_Command.Parameters.AddWithValue("@Description", txtDesc.Text);
			// @ID is added last to match its placeholder at the end of the update's where clause.
			if (_Edit) _Command.Parameters.AddWithValue("@ID", ID);
			_Command.ExecuteNonQuery();

			// The new stock movement is applied in both the edit and the insert case, after the
			// Transit row is written.
			MoveStock(_From, _Product, -_Amount);
			MoveStock(_To, _Product, _Amount);
			TalveBex.Common.SqlHelper.Connection.Close();

			DialogResult = DialogResult.OK;
		}
	}
}
