/*
 * Adds or edits one row of the Buy table: buyer, weight, date, number, notes, a settlement type
 * and an optional collector, plus a list of checks when the third type is chosen. The Load handler
 * fills the buyer and collector lists from Purchasers and Collectors and, for a nonzero id, reads
 * the stored row back into the controls. OK runs val_ValidatePro through the validator, inserts
 * with MAX(ID)+1 or updates by id, rewrites the checks through ChecksSave and, for new rows only,
 * sends SMS. The buyers list is kept index-aligned with cmbBuyers items, and each Check's CheckTag
 * links it to its ListView row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;

using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace TalveBex.Financial
{
	public partial class HarvestAddForm : ValdaLor.Forms.LocalForm
	{
		/// <summary>
		/// id 0 means a new row; checkCount only grows, so every CheckTag handed out by this form
		/// instance is unique.
		/// </summary>
		int  id = 0, checkCount = 0;
		/// <summary>
		/// Stays true only for a new row; when false, ChecksSave deletes the stored checks before
		/// writing the current list.
		/// </summary>
		bool first = true;
		/// <summary>
		/// Filled in the same order as cmbBuyers.Items, so cmbBuyers.SelectedIndex can index
		/// straight into this list.
		/// </summary>
		List<CompletionData> buyers     = new List<CompletionData>();
		/// <summary>
		/// Holds every Collectors row, including ID 0, which is not put into cmbPuyendegan, so this
		/// list is not index-aligned with that combo.
		/// </summary>
		List<CompletionData> harvesters = new List<CompletionData>();

		List<ValdaLor.Classes.Check> Checks = new List<ValdaLor.Classes.Check>();

		/// <summary>
		/// When empty, the Load handler treats a loaded row as a template: it resets id to 0 and
		/// the date to today, so OK inserts a new row.
		/// </summary>
		string Master = "";


		public HarvestAddForm(int id, string m)
		{
			InitializeComponent();

			this.id = id;

			Master = m;

			if (id > 0)
			{
				first = false;
			}

			Utils.EditListViewCurrency(ref ckList);

			if (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Finance ||
				TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Loan)
			{
				// Removes the third settlement option for these two editions, so index 2 and the
				// check group can never be reached there.
				tcType.Items.RemoveAt(2);
			}


			// Users without the Add right on the HarvestForm tag cannot create buyers from here;
			// the button is both disabled and hidden.
			if (!ValdaLor.Classes.UserAccess.GetFromTag("HarvestForm"               ).HasAccess(AccessRules.Add      , false)) { btnAddBuyer.Enabled = btnAddBuyer.Visible = false; }
		}

		void HarvestAddForm_Load(object sender, System.EventArgs e)
		{
			dtDate.Value = System.DateTime.Today;

			if (Utils.DisplayData.EnterDateLanguage == 1)
			{
				dtDate.UsePersianFormat = false;
			}

			// Setting the index fires tcType_SelectedIndexChanged, which collapses the form to 275
			// pixels and hides the check group.
			tcType.SelectedIndex = 0;
			btnPuyendegan.Enabled = cmbPuyendegan.Enabled = false;


			Utils.OpenConnection();

			OleDbCommand         CommandBuyers = new OleDbCommand("SELECT Purchasers.ID, Purchasers.Name, PurchasersTypes.Name AS Type, Purchasers.Telephone, Purchasers.Mobile FROM PurchasersTypes INNER JOIN Purchasers ON PurchasersTypes.ID = Purchasers.Type ORDER BY Purchasers.ID", TalveBex.Common.SqlHelper.Connection);
			OleDbDataReader      DReaderBuyers = CommandBuyers.ExecuteReader();

			while (DReaderBuyers.Read())
			{
				CompletionData data = new CompletionData();

				data.ID   = (Int32)DReaderBuyers["ID"];
				data.Text = DReaderBuyers["Name"].ToString();

				// With ShowMobile set to 2 the mobile number becomes part of the display text, and
				// that combined text is what ChecksSave later passes to CheckAdd.
				if (Utils.DisplayData.ShowMobile == 2 && DReaderBuyers["Mobile"].ToString() != "")
				{
					data.Text += "  " + DReaderBuyers["Mobile"].ToString();
				}

				data.Phone = DReaderBuyers["Telephone"].ToString();

				buyers.Add(data);

				cmbBuyers.Items.Add(data);
			}
			DReaderBuyers.Close();

			OleDbCommand         CommandCollectors = new OleDbCommand("SELECT Collectors.ID, Collectors.Name FROM CollectorsTypes INNER JOIN Collectors ON CollectorsTypes.ID = Collectors.Type ORDER BY Collectors.ID", TalveBex.Common.SqlHelper.Connection);
			OleDbDataReader      DReaderCollectors = CommandCollectors.ExecuteReader();

			while (DReaderCollectors.Read())
			{
				CompletionData data = new CompletionData();

				data.ID   = (Int32)DReaderCollectors["ID"];
				data.Text = DReaderCollectors["Name"].ToString();

				harvesters.Add(data);

				// Only collectors with a nonzero ID are offered, so the combo's items are found by
				// text or ID, never by list position.
				if (data.ID != 0) cmbPuyendegan.Items.Add(data);
			}
			DReaderCollectors.Close();

			if (id != 0)
			{
				OleDbCommand    CommandHarvest = new OleDbCommand("SELECT * FROM Buy WHERE ID=@ID", TalveBex.Common.SqlHelper.Connection);
				CommandHarvest.Parameters.AddWithValue("@ID", id);
				OleDbDataReader DReaderHarvest = CommandHarvest.ExecuteReader();

				DReaderHarvest.Read();

				// Looks the stored BuyID up in the buyers list and shows that buyer's display text
				// in the combo.
				this.cmbBuyers.Text                 = buyers.Find(delegate(CompletionData x) { return x.ID == int.Parse(DReaderHarvest["BuyID"].ToString()); }).Text;

				this.txtWeight.Text                 = DReaderHarvest["Weight"].ToString();

				this.dtDate.Value                   = (DateTime)DReaderHarvest["Date"];

				this.txtDesc.Text                   = DReaderHarvest["Description"].ToString();
				this.txtNumber.Text                 = DReaderHarvest["Number"].ToString();

				// Type is stored 1-based and the combo is 0-based; a stored Type of 3 gives index
				// 2, which fires the handler that enlarges the form and shows the checks.
				this.tcType.SelectedIndex           = int.Parse(DReaderHarvest["Type"].ToString())-1;

				int puyendeganID = int.Parse(DReaderHarvest["PuyendeganID"].ToString());
				// A PuyendeganID of 0 marks a direct settlement, so no collector is looked up and
				// the combo is filled further down.
				if (cmbPuyendegan.Items.Count > 0 && puyendeganID > 0)
				{
					this.cmbPuyendegan.Text         = harvesters.Find(delegate(CompletionData x) { return x.ID == puyendeganID; }).Text;
				}

				DReaderHarvest.Close();

				if (this.tcType.SelectedIndex == 2 && Master == "")
				{
					this.FillChecks();

					this.ListChecks();
				}
			}
			else if (harvesters[0].ID != 0)
			{
				this.tcType.SelectedIndex = 1;

				this.cmbPuyendegan.Text   = harvesters[0].Text;
			}

			// Gives the combo a selection even when it is disabled, so the required check in
			// val_ValidatePro (SelectedIndex == -1) does not block a direct or check settlement.
			if (cmbPuyendegan.Items.Count > 0 && this.cmbPuyendegan.SelectedIndex == -1)
			{
				this.cmbPuyendegan.SelectedIndex = 0;
			}

			TalveBex.Common.SqlHelper.Connection.Close();


			if (Master == "")
			{
				id = 0;

				dtDate.Value = System.DateTime.Today;
			}
		}

		void btnCancel_Click  (object sender, System.EventArgs    e)
		{
			this.DialogResult = DialogResult.Cancel;

			this.Close();
		}

		void btnOk_Click      (object sender, System.EventArgs    e)
		{
			// Runs val_ValidatePro for each required control; a failure stops here before any
			// database work.
			if (!val.Validate()) return;

			if (dtDate.Value > System.DateTime.Today)
			{
				// A future date needs a Yes from the user; No returns before the connection is
				// opened.
				if (ValdaLor.Controls.MessageBoxFa.Show("تاریخ سند بزرگتر از امروز است" + "."  + System.Environment.NewLine + "ادامه میدهید" + "?" , "تاریخ برداشت", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No) return;
			}


			Utils.OpenConnection();


			// Index 0 (direct) stores 0, index 1 stores the chosen collector's ID, and index 2
			// (check) keeps -1.
			int puyendeganID = -1;
			if (tcType.SelectedIndex == 0)
			{
				puyendeganID = 0;
			}
			else if (tcType.SelectedIndex == 1)
			{
				CompletionData x = (CompletionData)cmbPuyendegan.SelectedItem;

				puyendeganID = x.ID;
			}


			bool Add = false;
			if (id == 0)
			{
				Add = true;


				System.Int32 harvestID = 0;

				try
				{
					// On an empty table MAX(ID) comes back as DBNull, the cast throws, the catch
					// leaves 0 and the first row gets ID 1; with a maximum of 41 the new row gets
					// 42.
					harvestID = (System.Int32)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT MAX(ID) FROM Buy");
				}
				catch{}

				harvestID++;


				// OleDb binds parameters by position, so the AddWithValue calls must follow the
				// placeholder order; the VALUES list must also match the column order of Buy, with
				// the literal 0 filling the column before the add user.
				OleDbCommand CommandAdd = new OleDbCommand("INSERT INTO Buy VALUES(@ID , @Date, @BuyID, @Weight, @Number, @Description, @Type, @PuyendeganID, 0, @AddUserID)", TalveBex.Common.SqlHelper.Connection);

				CommandAdd.Parameters.AddWithValue("@ID"            , harvestID);
				CommandAdd.Parameters.AddWithValue("@Date"          , dtDate.Value);
				CommandAdd.Parameters.AddWithValue("@BuyID"         , buyers[cmbBuyers.SelectedIndex].ID);
				CommandAdd.Parameters.AddWithValue("@Weight"        , double.Parse(txtWeight.Text));
				CommandAdd.Parameters.AddWithValue("@Number"        , txtNumber.Text );
				CommandAdd.Parameters.AddWithValue("@Description"   , txtDesc.Text);
				CommandAdd.Parameters.AddWithValue("@Type"          , tcType.SelectedIndex + 1 );
				CommandAdd.Parameters.AddWithValue("@PuyendeganID"  , puyendeganID);
				CommandAdd.Parameters.AddWithValue("@AddUserID"     , User.CurrentUser.ID);

				CommandAdd.ExecuteNonQuery();

				// Keeps the new ID so ChecksSave and SendSMS refer to the row just inserted.
				this.id = harvestID;
			}
			else
			{
				OleDbCommand CommandEdit = new OleDbCommand("UPDATE Buy SET Date = @Date, BuyID = @BuyID, Weight = @Weight, Number = @Number, Description = @Description, Type = @Type, PuyendeganID = @PuyendeganID WHERE ID=@ID", TalveBex.Common.SqlHelper.Connection);

				CommandEdit.Parameters.AddWithValue("@Date"         , dtDate.Value );
				CommandEdit.Parameters.AddWithValue("@BuyID"        , buyers[cmbBuyers.SelectedIndex].ID);
				CommandEdit.Parameters.AddWithValue("@Weight"       , double.Parse(txtWeight.Text));
				CommandEdit.Parameters.AddWithValue("@Number"       , txtNumber.Text);
				CommandEdit.Parameters.AddWithValue("@Description"  , txtDesc.Text);
				CommandEdit.Parameters.AddWithValue("@Type"         , tcType.SelectedIndex + 1 );
				CommandEdit.Parameters.AddWithValue("@PuyendeganID" , puyendeganID);
				// Added last because @ID is the last placeholder in the statement, in the WHERE
				// clause.
				CommandEdit.Parameters.AddWithValue("@ID"           , id);

				CommandEdit.ExecuteNonQuery();
			}

			ChecksSave();


			TalveBex.Common.SqlHelper.Connection.Close();


			this.DialogResult = DialogResult.OK;

			this.Close();


			// Runs after the dialog has closed; it only reads fields and the buyer selection.
			if (Add) SendSMS();
		}

		void SendSMS()
		{
			// Nothing is sent if the selected buyer has no telephone or SMS is switched off.
			if (buyers[cmbBuyers.SelectedIndex].Phone == "") return;

			if (!SMS.Enable) return;


			string messageText = "";
			string compute     = "";

			// Section 46 sends one message for the harvest, identified by "ID=" and the row ID;
			// the names array lists the fields that SendAutoSectionSMS may fill.
			if (Array.Find(TalveBex.AppConstants.SmsSections, delegate(SMSSection s) { return s.ID == 46; }).AutoSend)
			{
				string[] discriptions = { "ID"    , "ShopName"    , "UserName" ,
										  "Date"  , "Weight"      , "Description",
										  "Desc"  , "Number"      };

				messageText = "ID=" + id.ToString();

				compute = "";

				SMS.SendAutoSectionSMS(46, messageText, discriptions, out compute);
			}

			// Section 41 sends one message per check in the list, each identified by its CheckID.
			if (Array.Find(TalveBex.AppConstants.SmsSections, delegate(SMSSection s) { return s.ID == 41; }).AutoSend)
			{
				foreach (Check x in Checks)
				{
					string[] discriptions = { "ID"   , "ShopName"  , "UserName",
											  "Type" , "Person"    , "Price"   ,
											  "No"   , "Date"      , "Status"  , "Desc",
											  "Bank" };

					messageText = "ID=" + x.CheckID.ToString();

					compute = "";

					SMS.SendAutoSectionSMS(41, messageText, discriptions, out compute);
				}
			}
		}


		void val_ValidatePro(object sender, ValidateProEventArgs e)
		{
			// Each branch sets PerformDefault to false, so the extender's own required check is
			// replaced by the one written here.
			if (e.Control.Name == "cmbBuyers")
			{
				e.PerformDefault = false;

				if (this.cmbBuyers.Text == "")
				{
					e.ErrorString = "فرستنده را وارد کنید" + ".";
					e.ValidateOK  = false;

					return;
				}

				// Text typed but not matching an item leaves SelectedIndex at -1; rejecting it
				// guarantees buyers[cmbBuyers.SelectedIndex] is valid in btnOk_Click and
				// ChecksSave.
				if (this.cmbBuyers.SelectedIndex == -1)
				{
					e.ErrorString = "خریدار باید از لیست افراد باشد" + ".";
					e.ValidateOK  = false;
				}
			}
			else if (e.Control.Name == "dtDate")
			{
				e.PerformDefault = false;

				if (!dtDate.Value.HasValue)
				{
					e.ErrorString = "تاریخ را وارد کنید" + ".";
					e.ValidateOK  = false;

					return;
				}
			}
			else if (e.Control.Name == "txtWeight")
			{
				e.PerformDefault = false;

				double x;

				if (txtWeight.Text == "")
				{
					e.ErrorString = "تناژ محصول را وارد کنید" + ".";
					e.ValidateOK  = false;

					return;
				}

				// Makes sure the double.Parse calls in btnOk_Click receive text that parses.
				if (!( double.TryParse(this.txtWeight.Text, out x)))
				{
					e.ErrorString = "تناژ محصول باید عددی باشد" + ".";
					e.ValidateOK  = false;

					return;
				}
			}
			else if (e.Control.Name == "cmbPuyendegan")
			{
				e.PerformDefault = false;

				if (this.cmbPuyendegan.SelectedIndex == -1)
				{
					e.ErrorString = "برداشت کننده را وارد کنید" + ".";
					e.ValidateOK  = false;
				}
			}
		}

		void tcType_SelectedIndexChanged(object sender, System.EventArgs  e)
		{
			// Resets to the collapsed state first, then applies only what the chosen index needs;
			// index 0 leaves the collector controls disabled.
			this.btnPuyendegan.Enabled = this.cmbPuyendegan.Enabled = false;
			base.Size = new System.Drawing.Size(this.Size.Width, 275);
			gboxChecks.Visible = false;

			if (tcType.SelectedIndex == 1)
			{
				this.btnPuyendegan.Enabled = this.cmbPuyendegan.Enabled = true;
			}
			else if (tcType.SelectedIndex == 2)
			{
				// The extra height makes room for gboxChecks, which sits below the main group.
				base.Size = new System.Drawing.Size(this.Size.Width, 450);
				gboxChecks.Visible = true;
			}
		}

		void btnAddBuyer_Click(object sender, System.EventArgs e)
		{
			Framework.PersonAddForm f = new Framework.PersonAddForm(0, -1);

			if (f.ShowDialog() == DialogResult.OK)
			{
				Utils.OpenConnection();

				// Ordered by ID descending, so the first row read is taken to be the buyer just
				// saved by PersonAddForm.
				OleDbDataReader DReaderBuyers = new OleDbCommand("SELECT Purchasers.ID, Purchasers.Name, PurchasersTypes.Name AS Type FROM PurchasersTypes INNER JOIN Purchasers ON PurchasersTypes.ID = Purchasers.Type ORDER BY Purchasers.ID DESC", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
				DReaderBuyers.Read();

				CompletionData data = new CompletionData();

				data.ID   = (Int32)DReaderBuyers["ID"];
				data.Text = DReaderBuyers["Name"].ToString();

				if (Utils.DisplayData.ShowMobile == 2 && DReaderBuyers["Mobile"].ToString() != "")
				{
					data.Text += "  " + DReaderBuyers["Mobile"].ToString();
				}

				// Appended to both lists together, so the buyers list stays index-aligned with
				// cmbBuyers.
				buyers.Add(data);

				cmbBuyers.Items.Add(data);

				cmbBuyers.Text = data.Text;

				DReaderBuyers.Close();


				TalveBex.Common.SqlHelper.Connection.Close();
			}
		}

		void ckListItemSelectionChanged  (object sender, System.EventArgs  e)
		{
			if (ckList.SelectedItems.Count > 0)
			{
				this.btnChecksDelete.Enabled = true;
			}
			else
			{
				this.btnChecksDelete.Enabled = false;
			}
		}

		void AutoSizeColumns(object sender, System.EventArgs  e)
		{
			ValdaLor.Classes.ControlTools.ListAutoSizeColumns(ckList);
		}

		void btnChecksAdd_Click          (object sender, System.EventArgs    e)
		{
			TalveBex.Evidence.BCAddForm f = new TalveBex.Evidence.BCAddForm(ValdaLor.Code.DocTypes.Harvest);
			
			if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// Tags the check before it is listed, because ListChecks copies CheckTag into the
				// row's Tag for later deletion.
				f.buyCheck.CheckTag = ++checkCount;
				
				Checks.Add(f.buyCheck);
				
				ListChecks();
				
				// An AutoSizeList setting of 2 turns automatic column resizing off.
				if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
				{
					ControlTools.ListAutoSizeColumns(ckList);
				}
			}
		}

		void btnChecksDelete_Click       (object sender, System.EventArgs    e)
		{
			if (ValdaLor.Controls.MessageBoxFa.Show("آیا با حذف چک مورد نظر موافقید", "آیا با حذف چک مورد نظر موافقید" + "?", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
			{
				for (int i = 0; i < ckList.SelectedItems.Count; i++)
				{
					// Each row carries its check's CheckTag, which finds the check in Checks; the
					// ListView is rebuilt only after the loop, so the selection does not change
					// while it runs.
					int tag = (int)ckList.SelectedItems[i].Tag;

					Checks.Remove(Checks.Find (delegate(Check x) { return x.CheckTag == tag; }));
				}
				
				// Removal only changes the in-memory list; the database changes when OK calls
				// ChecksSave.
				ListChecks();
				
				if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
				{
					ControlTools.ListAutoSizeColumns(ckList);
				}
			}
		}

		void txtPay_TextChanged          (object sender, System.EventArgs    e)
		{
			// Cleared first so that an empty weight leaves the label blank.
			this.lblPay.Text = "";

			if (this.txtWeight.Text == "") return;

			double x = txtWeight.GetValue();

			// For the "Priyal" currency the value is divided by 10 and shown with a fixed unit
			// word, so 12,500 is shown as 1,250; other currencies show the value with the currency
			// name.
			if (ValdaLor.Controls.CurrencyLabel.Currency == "Priyal")
			{
				x /= 10.0;

				lblPay.Text = x.ToNumberString() + " " + "تومان";
			}
			else
			{
				lblPay.Text = x.ToNumberString() + " " + ValdaLor.Controls.CurrencyLabel.Currency;
			}
		}
		
		void ListChecks()
		{
			// Rebuilds every row from Checks, which also clears the selection, so the Delete
			// button is disabled at the end.
			ckList.Items.Clear();

			double sum = 0;

			foreach (Check x in Checks)
			{
				int            cn = 0;
				// One cell per column; cn walks through the columns in order from colID to
				// colDesc.
				string[]       si = new string[ckList.Columns.Count];

				// A CheckID of 0 is shown as a blank ID cell.
				if (x.CheckID == 0)
				{
					si[cn++] = "";
				}
				else
				{
					si[cn++] = x.CheckID.ToString();
				}

				si[cn++] = x.CheckNumber;

				si[cn++] = x.CheckTo;
				si[cn++] = x.BankName;
				si[cn++] = x.CheckDate.ToFaDate();
				si[cn++] = Utils.ToNumberStringList(x.CheckPrice, true);
				si[cn++] = x.CheckType;

				if (x.CheckStatus == "Normal")
				{
					si[cn++] = "عادی";
				}
				else if (x.CheckStatus == "Mojoodi")
				{
					si[cn++] = "موجودی";
				}
				else if (x.CheckStatus == "Source")
				{
					si[cn++] = "خرج شده";
				}
				else if (x.CheckStatus == "Passed")
				{
					si[cn++] = "پاس شده";
				}

				si[cn++] = x.CheckDesc;

				ListViewItem li = new ListViewItem(si);

				li.Tag = x.CheckTag;

				// Index 7 is the Status column (ID, Number, To, Bank, Date, Amount, Type, Status);
				// rows are coloured by their status text.
				if (si[7] == "موجودی")
				{
					li.BackColor = System.Drawing.Color.LightGreen;
				}
				else if (si[7] == "خرج شده")
				{
					li.BackColor = System.Drawing.Color.Pink;
				}
				else if (si[7] == "پاس شده")
				{
					li.BackColor = System.Drawing.Color.LightGray;
				}

				ckList.Items.Add(li);

				sum += x.CheckPrice;
			}
			
			// The total adds up CheckPrice over all checks and is padded with leading spaces
			// before it is shown in the status strip.
			this.lblJam.Text = "                                                                             " +
							  "جمع مبلغ" + ": " + Utils.ToNumberStringList(sum, true) + " " + CurrencyLabel.Currency;
			
			this.lblTedad.Text = ckList.Items.Count.ToString();
			
			this.btnChecksDelete.Enabled = false;
		}

		void ChecksSave()
		{
			// The stored set is rewritten rather than compared: the old checks are deleted first,
			// then the current list is added.
			if (!first) Check.CheckDelete("Harvest", this.id);

			// Checks are written only for the check type, so changing an existing row to another
			// type leaves it with no checks after the delete above.
			if (Checks.Count > 0 && tcType.SelectedIndex == 2)
			{
				Check.CheckAdd("Harvest", this.id, Checks, buyers[cmbBuyers.SelectedIndex].ID, buyers[cmbBuyers.SelectedIndex].Text, (DateTime)this.dtDate.Value);
			}
		}

		void FillChecks()
		{
			// Replaces the in-memory list with the stored checks and tags each one, so they can be
			// deleted from the ListView like newly added ones.
			Checks = ValdaLor.Classes.Check.CheckFill("Harvest", this.id);

			foreach (Check x in Checks)
			{
				x.CheckTag = ++checkCount;
			}
		}

		/// <summary>
		/// A value type used as a combo item; ToString returns Text, so the combos display the
		/// name.
		/// </summary>
		private struct CompletionData
		{
			public int    ID;
			public string Text;
			public string Phone;

			public override string ToString()
			{
				return Text;
			}
		}
	}
}
