/*
 * Adds, edits or copies one sell check row in SellCheckTable through a WinForms dialog that talks
 * to the database over the shared OleDb connection. On load the form fills the purchaser, rank and
 * bank pickers from the database and, when given an id, copies that row into the controls; in copy
 * mode the id is then cleared so the next save inserts. validSave validates the input, confirms
 * duplicate numbers, then either inserts a row with the next id or updates the row, and afterwards
 * may close the form and send SMS. For software other than Check with chkAccess ticked,
 * AddTestNote inserts a note row first and its number is stored on the check. The purchasers and
 * banks lists are filled in step with their combo boxes, so a combo's SelectedIndex picks the
 * matching ItemInfo.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Forms;
using ValdaLor.Code;
using System.Data.OleDb;
using ValdaLor.Classes;
using ValdaLor.Controls;
using TalveBex.Framework;

namespace TalveBex.Evidence
{
	public class SellCheckAddForm : ValdaLor.Forms.LocalForm
	{
		#region Variables

		/// <summary>
		/// Zero means the next save inserts; a positive value is the row ID that saves update.
		/// After an insert it holds the new row's ID, which SendSMSAdd uses.
		/// </summary>
		private int id = 0;
		/// <summary>
		/// One picker entry with its row ID, display text and mobile; ToString returns Name so the
		/// combo boxes show the display text.
		/// </summary>
		private struct ItemInfo
		{
			public int ID;
			public string Name;
			public string Mobile;
			public override string ToString()
			{
				return this.Name;
			}
		}
		/// <summary>
		/// Filled in the same order as Purchaser.Items, so purchasers[Purchaser.SelectedIndex] is
		/// the chosen entry.
		/// </summary>
		private List<ItemInfo> purchasers = new List<ItemInfo>();
		/// <summary>
		/// Despite its name, filled from the Rank table in the same order as rank.Items.
		/// </summary>
		private List<ItemInfo> banks = new List<ItemInfo>();
		/// <summary>
		/// Compared against the EditMode and CopyMode constants during load.
		/// </summary>
		private string Mode = "";

		#endregion

		#region Form Designer Region

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button button1;
		private ValidatorExtender valid;
		private System.Windows.Forms.Button cancel;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox BillNo;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox BillBy;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox Number;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox rank;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox EnterBy;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox Desc;
		private System.Windows.Forms.Label label3;
		private ValdaLor.Controls.NumericTextBox Amount;
		private System.Windows.Forms.Label label4;
		private ValdaLor.Controls.EasyCompletionComboBox Purchaser;
		private ValdaLor.Controls.EasyCompletionComboBox Bank;
		private CurrencyLabel Account;
		private System.Windows.Forms.Button button4;
		private ValdaLor.EasyDateTime BillDate;
		private ValdaLor.EasyDateTime validDate;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.TextBox txtMahale;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.CheckBox chkAccess;
		private System.Windows.Forms.Button btnRefresh;

		#endregion

		public SellCheckAddForm(int id, string m)
		{
			InitializeComponent();

            this.id = id;
            Mode = m;
            // The save-and-new button is hidden when an existing row is opened.
            if (this.id > 0)
				button3.Visible = false;

			// Users without Add access for this form lose the add-person button.
			if (UserAccess.GetFromTag(Formulas.TalveBex.Evidence.SellCheckAddForm.FormTag).HasAccess(AccessRules.Add,false) == false)
				button4.Enabled = button4.Visible = false;
		}

		private void SellCheckAddForm_Load(object sender, System.EventArgs e)
		{
            ItemInfo item = new ItemInfo();
            // Both dates default to today; an existing row overwrites them below.
            BillDate.Value = DateTime.Today;
            validDate.Value = DateTime.Today;
			
			if (Utils.DisplayData.EnterDateLanguage == 1)
			{
				BillDate.UsePersianFormat = false;
				validDate.UsePersianFormat = false;
			}

            // The three lookups and the optional row read share one open connection, closed once
            // after the id block.
            Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand("Select * From Persons", TalveBex.Common.SqlHelper.Connection);
            OleDbDataReader read = cmd.ExecuteReader();
            while (read.Read())
			{
                item = new ItemInfo();
				item.ID = (int) read[Formulas.TalveBex.Evidence.SellCheckAddForm.IdColumn];
				item.Name = read[Formulas.TalveBex.Evidence.SellCheckAddForm.NameColumn].ToString();
				// With ShowMobile set to 2 and a non-empty mobile, the display name gets a suffix,
				// e.g. name "X" and mobile "123" show as "X-123"; Mobile still keeps the bare
				// value for the SMS check.
				if (Utils.DisplayData.ShowMobile == 2 && read[Formulas.TalveBex.Evidence.SellCheckAddForm.MobileColumn].ToString() != "")
					item.Name += "-" + read[Formulas.TalveBex.Evidence.SellCheckAddForm.MobileColumn];
				item.Mobile = read[Formulas.TalveBex.Evidence.SellCheckAddForm.MobileColumn].ToString();
				purchasers.Add(item);
				Purchaser.Items.Add(item);
            }
			read.Close();

            #region Rank_Fill

            cmd = new OleDbCommand("Select * From Rank", TalveBex.Common.SqlHelper.Connection);
            read = cmd.ExecuteReader();
            while (read.Read())
			{
				ItemInfo newItem = new ItemInfo();
				newItem.ID = (int) read[Formulas.TalveBex.Evidence.SellCheckAddForm.RankIdColumn];
				newItem.Name = read[Formulas.TalveBex.Evidence.SellCheckAddForm.ItemNameColumn].ToString();
				banks.Add(newItem);
				rank.Items.Add(newItem);
			}
			read.Close();

			// Selecting the first rank keeps banks[rank.SelectedIndex] in range on save even if
			// the user never touches the list.
			if(rank.Items.Count > 0)
				rank.SelectedIndex = 0;

            #endregion

            #region Bank

			// Bank entries are plain strings; the bank is saved as whatever text the combo holds,
			// not as an ID.
			cmd = new OleDbCommand("Select * From Bank", TalveBex.Common.SqlHelper.Connection);
			read = cmd.ExecuteReader();
			while (read.Read())
				Bank.Items.Add(read[Formulas.TalveBex.Evidence.SellCheckAddForm.ItemNameColumn].ToString());
			read.Close();

            #endregion

            if (id != 0)
			{
				cmd = new OleDbCommand("Select * From SellCheckTable Where ID=" + id.ToString(), TalveBex.Common.SqlHelper.Connection);
				read = cmd.ExecuteReader();
				read.Read();
				Number.Text = read[Formulas.TalveBex.Evidence.SellCheckAddForm.CheckNoColumn].ToString();
				// Matches the stored purchaser ID against the loaded list and shows that entry's
				// display name, mobile suffix included.
				Purchaser.Text = purchasers.Find(delegate(ItemInfo x) { return x.ID == int.Parse(read[Formulas.TalveBex.Evidence.SellCheckAddForm.PurchaserIdColumn].ToString()); }).Name;
				BillDate.Value = (DateTime)read[Formulas.TalveBex.Evidence.SellCheckAddForm.CheckDateColumn];
				int tmpID = int.Parse(read[Formulas.TalveBex.Evidence.SellCheckAddForm.RankIdColumn].ToString());
				// A rank ID of zero or less leaves the first rank selected.
				if (rank.Items.Count > 0 && tmpID > 0)
				{
					rank.Text = banks.Find(delegate(ItemInfo x) { return x.ID == tmpID; }).Name;
				}
				Bank.Text = read[Formulas.TalveBex.Evidence.SellCheckAddForm.BankColumn].ToString();
				EnterBy.Text = read[Formulas.TalveBex.Evidence.SellCheckAddForm.EnterByColumn].ToString();
				BillNo.Text = read[Formulas.TalveBex.Evidence.SellCheckAddForm.BillNoColumn].ToString();
				Amount.Text = read[Formulas.TalveBex.Evidence.SellCheckAddForm.AmountColumn].ToString();
				BillBy.Text = read[Formulas.TalveBex.Evidence.SellCheckAddForm.BillByColumn].ToString();
				Desc.Text = read[Formulas.TalveBex.Evidence.SellCheckAddForm.DescColumn].ToString();
				txtMahale.Text = read[Formulas.TalveBex.Evidence.SellCheckAddForm.MahaleColumn].ToString();
				// An empty valid date column leaves the control at today.
				if (read[Formulas.TalveBex.Evidence.SellCheckAddForm.ValidDateColumn].ToString() != "")
					validDate.Value = (DateTime)read[Formulas.TalveBex.Evidence.SellCheckAddForm.ValidDateColumn];
				// Outside the Check software, editing a row whose link column is not "-1" locks
				// the purchaser and the add-person button.
				if (TalveBex.AppConstants.Software != Constants.Softwares.Check && read[Formulas.TalveBex.Evidence.SellCheckAddForm.LinkColumn].ToString() != "-1" && Mode == Formulas.TalveBex.Evidence.SellCheckAddForm.EditMode)
                {
					Purchaser.Enabled = button4.Enabled = false;
				}
				read.Close();
			}
			TalveBex.Common.SqlHelper.Connection.Close();

			// Copy mode runs after the row is loaded, so the fields keep the source values but
			// saving inserts a new row with a fresh valid date.
			if(Mode == Formulas.TalveBex.Evidence.SellCheckAddForm.CopyMode)
			{
				id = 0;
				validDate.Value = DateTime.Today;
			}

			// The note checkbox is offered, ticked, only for new rows outside the Check software.
			if(TalveBex.AppConstants.Software != Constants.Softwares.Check && id == 0)
			{
				chkAccess.Enabled = chkAccess.Visible = true;
				chkAccess.Checked = true;
			}
		}

		/// <summary>
		/// Saves and closes the dialog with OK.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			validSave(true);
		}

		/// <summary>
		/// Saves but keeps the form open for another entry: id goes back to 0 so the next save
		/// inserts, and only the number and Mahale fields are cleared.
		/// </summary>
		private void saveNew_Click(object sender, System.EventArgs e)
		{
			if (validSave(false))
			{
				MessageBoxFa.Show("قبض جدید ثبت شد","اطلاعات",MessageBoxFaButtons.OK,MessageBoxFaIcon.Information);
                id = 0;
                Number.Text = "";
				txtMahale.Text = "";
            }
        }

		/// <summary>
		/// Returns false when validation fails or the user declines a duplicate number, and true
		/// once the row is written. Close decides whether the dialog closes with OK.
		/// </summary>
		private bool validSave(bool Close)
		{
            if (!valid.Validate())
                return false;

            // If Exists reports a match for the trimmed number, the user is asked; answering No
            // stops before any database work.
            if(TalveBex.Common.SqlHelper.Exists(Formulas.TalveBex.Evidence.SellCheckAddForm.NumberTable,"Sell",Number.Text.Trim(),Formulas.TalveBex.Evidence.SellCheckAddForm.NumberField,id)
                && MessageBoxFa.Show(Formulas.TalveBex.Evidence.SellCheckAddForm.DuplicateMessage,Formulas.TalveBex.Evidence.SellCheckAddForm.DuplicateTitle,MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
                return false;

			Utils.OpenConnection();
			
			// add and test defer the SMS sends until after the connection is closed.
			bool add = false, test = false;
			int noteID = 0,note=0;

			#region Add

			if (this.id == 0)
			{
			    // The note row is inserted before the check so its number can be stored on the
			    // check; note 2 marks the check as carrying one.
			    if (TalveBex.AppConstants.Software != Constants.Softwares.Check && chkAccess.Checked)
			    {
			        note = 2;
			        noteID = AddTestNote();
			        test = true;
			    }

			    string SQL = Formulas.TalveBex.Evidence.SellCheckAddForm.MaxIdSql;
			    OleDbCommand cmd = new OleDbCommand(SQL, TalveBex.Common.SqlHelper.Connection);

			    // The new ID is the current maximum plus one, e.g. 41 gives 42; if the scalar
			    // can't be cast to int the ID stays 1.
			    int newID = 1;
			    try
			    {
			        newID = (int) cmd.ExecuteScalar() + 1;
			    }
			    catch
			    {
			        // ignored
			    }

			    // The Check software uses its own insert statement, which takes no note
			    // parameters.
			    if (TalveBex.AppConstants.Software == Constants.Softwares.Check)
			        SQL = Formulas.TalveBex.Evidence.SellCheckAddForm.CheckInsertSql;
			    else
			        SQL = Formulas.TalveBex.Evidence.SellCheckAddForm.InsertSql;

                cmd = new OleDbCommand(SQL, TalveBex.Common.SqlHelper.Connection);

				// OleDb binds parameters by position, so the order of these AddWithValue calls
				// must match the placeholders in the SQL text.
				cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.IdParam, newID);
				cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.CheckNoParam, Number.Text);
				// Indexing by SelectedIndex relies on FormValidate having rejected a purchaser
				// index of -1.
				cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.PurchaserIdParam, purchasers[Purchaser.SelectedIndex].ID );
				cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.PurchaserNameParam, purchasers[Purchaser.SelectedIndex].Name );
				cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.RankIdParam, banks[rank.SelectedIndex].ID );
				cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.RankNameParam, banks[rank.SelectedIndex].Name );
				cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.BillNoParam, BillNo.Text);
				cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.CheckDateParam, BillDate.Value);

                // double.Parse relies on the amount having passed the TryParse check in
                // FormValidate.
                cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.AmountParam,double.Parse(Amount.Text) );
				cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.BankParam,Bank.Text);
				cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.EnterByParam, EnterBy.Text);
				cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.StateParam, Formulas.TalveBex.Evidence.SellCheckAddForm.StateValue);
				cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.BillByParam, BillBy.Text);
				cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.DescParam, Desc.Text);
				cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.ValidDateParam, validDate.Value);
				
				// Note parameters sit between the valid date and Mahale only for non-Check
				// software, matching InsertSql.
				if (TalveBex.AppConstants.Software != Constants.Softwares.Check)
				{
					cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.NoteParam, note );
					cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.NoteIdParam, noteID );
				}

                cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.MahaleParam, txtMahale.Text);
				cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.UserIdParam, User.CurrentUser.ID);
				cmd.ExecuteNonQuery();

                // Storing the new ID means a later save from this instance updates this row unless
                // saveNew_Click resets it.
                this.id = newID;
				add = true;
			}

			#endregion

			#region Update
				
			else 
			{
				// Same positional rule: the id is bound last, so UpdateSql must place its ID
				// placeholder last.
				OleDbCommand cmd = new OleDbCommand(Formulas.TalveBex.Evidence.SellCheckAddForm.UpdateSql, TalveBex.Common.SqlHelper.Connection);

				cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.CheckNoParam, Number.Text);
				cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.PurchaserIdParam,purchasers[Purchaser.SelectedIndex].ID );
				cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.PurchaserNameParam, purchasers[Purchaser.SelectedIndex].Name );
				cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.RankIdParam, banks[rank.SelectedIndex].ID );
				cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.RankNameParam, banks[rank.SelectedIndex].Name );
				cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.BillNoParam,BillNo.Text);
				cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.CheckDateParam, BillDate.Value);
                cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.AmountParam,double.Parse(Amount.Text) );
				cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.BankParam,Bank.Text);
				cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.EnterByParam,EnterBy.Text);
				cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.BillByParam, BillBy.Text);
				cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.DescParam, Desc.Text);
				cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.ValidDateParam, validDate.Value);
				cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.MahaleParam, txtMahale.Text);
				cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.UserIdParam, User.CurrentUser.ID );
				cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.IdParam,this.id);
				cmd.ExecuteNonQuery();
			}

			#endregion
				
			TalveBex.Common.SqlHelper.Connection.Close();

			// Close happens before the SMS sends; the method carries on and still sends them.
			if(Close)
			{
				this.DialogResult = DialogResult.OK;
				this.Close();
			}

			if(add)
				SendSMSAdd();
			
			if(test)
				SendSMSTest(noteID);

			return true;
		}

		/// <summary>
		/// Inserts a note for the chosen purchaser and amount, dated with the valid date, and
		/// returns its number. The number is the current maximum plus one; when the maximum can't
		/// be read as an int it starts from 0 and yields 1. It runs on the connection validSave
		/// already opened.
		/// </summary>
		private int AddTestNote()
		{
			int NoteNumber = 0;
			try
			{
				NoteNumber = (int)TalveBex.Common.SqlHelper.ExecuteScalar(Formulas.TalveBex.Evidence.SellCheckAddForm.MaxNoteSql);
			}
			catch
			{
			}
			NoteNumber ++ ;

			OleDbCommand cmd = new OleDbCommand(Formulas.TalveBex.Evidence.SellCheckAddForm.NoteInsertSql, TalveBex.Common.SqlHelper.Connection);
			cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.NoteNumberParam, NoteNumber);
			cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.NoteDateParam, validDate.Value);//date
			cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.PurchaserIdParam, purchasers[Purchaser.SelectedIndex].ID);
			cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.PurchaserNameParam, purchasers[Purchaser.SelectedIndex].Name);//person
			cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.NotePriceParam, double.Parse(Amount.Text));
			cmd.Parameters.AddWithValue(Formulas.TalveBex.Evidence.SellCheckAddForm.UserIdParam, User.CurrentUser.ID);
			cmd.ExecuteNonQuery();

			return NoteNumber;
		}

		/// <summary>
		/// Sends through SMS section 2 only when SMS is enabled and that section is set to auto
		/// send; the message ID is a prefix plus the note number, and the result text is ignored.
		/// </summary>
		private void SendSMSTest(int Note)
		{
			if (!SMS.Enable)
				return;

			if(Array.Find<SMSSection>(TalveBex.AppConstants.SmsSections,delegate(SMSSection s) { return s.ID == 2; }).AutoSend)
			{
				string[] Args = new string[]{
					Formulas.TalveBex.Evidence.SellCheckAddForm.TestSmsArg1,
					Formulas.TalveBex.Evidence.SellCheckAddForm.TestSmsArg2,
					Formulas.TalveBex.Evidence.SellCheckAddForm.TestSmsArg3,
					Formulas.TalveBex.Evidence.SellCheckAddForm.TestSmsArg4,
					Formulas.TalveBex.Evidence.SellCheckAddForm.TestSmsArg5,
					Formulas.TalveBex.Evidence.SellCheckAddForm.TestSmsArg6,
					Formulas.TalveBex.Evidence.SellCheckAddForm.TestSmsArg7,
					Formulas.TalveBex.Evidence.SellCheckAddForm.TestSmsArg8};
				string ID = Formulas.TalveBex.Evidence.SellCheckAddForm.TestSmsIdPrefix + Note.ToString();
				string result = "";

				SMS.SendAutoSectionSMS(2,ID,Args,out result);
			}
		}
		
		/// <summary>
		/// Sends through SMS section 42 after an insert, keyed by the new row ID; purchasers whose
		/// stored mobile is empty are skipped.
		/// </summary>
		private void SendSMSAdd()
		{
			if(purchasers[Purchaser.SelectedIndex].Mobile == "")
				return;

			if (!SMS.Enable)
				return;

			if(Array.Find<SMSSection>(TalveBex.AppConstants.SmsSections,delegate(SMSSection s) { return s.ID == 42; }).AutoSend)
			{
				string[] Args = new string[]{
					Formulas.TalveBex.Evidence.SellCheckAddForm.AddSmsArg1,
					Formulas.TalveBex.Evidence.SellCheckAddForm.AddSmsArg2,
					Formulas.TalveBex.Evidence.SellCheckAddForm.AddSmsArg3,
					Formulas.TalveBex.Evidence.SellCheckAddForm.AddSmsArg4,
					Formulas.TalveBex.Evidence.SellCheckAddForm.AddSmsArg5,
					Formulas.TalveBex.Evidence.SellCheckAddForm.AddSmsArg6,
					Formulas.TalveBex.Evidence.SellCheckAddForm.AddSmsArg7,
					Formulas.TalveBex.Evidence.SellCheckAddForm.AddSmsArg8,
					Formulas.TalveBex.Evidence.SellCheckAddForm.AddSmsArg9,
					Formulas.TalveBex.Evidence.SellCheckAddForm.AddSmsArg10,
					Formulas.TalveBex.Evidence.SellCheckAddForm.AddSmsArg11};
				string ID = Formulas.TalveBex.Evidence.SellCheckAddForm.AddSmsIdPrefix + this.id.ToString();
				string result = "";
					
				SMS.SendAutoSectionSMS(42,ID,Args,out result);
			}
		}
		
		/// <summary>
		/// Closes with Cancel without saving.
		/// </summary>
		private void cancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Validation handler for the required controls, matched by control name; each branch sets
		/// PerformDefault false and applies its own check, setting ErrorString and ValidateOK false
		/// on failure.
		/// </summary>
		private void FormValidate(object sender, ValidateProEventArgs e)
		{
			if(e.Control.Name == Formulas.TalveBex.Evidence.SellCheckAddForm.NumberControlName)
			{
				e.PerformDefault = false;
				if(Number.Text == "")
				{
					e.ErrorString = "شماره قبض را وارد کنید";
					e.ValidateOK = false;
				}
			}

			else if(e.Control.Name == Formulas.TalveBex.Evidence.SellCheckAddForm.PurchaserControlName)
			{
				e.PerformDefault = false;
				if(Purchaser.Text == "")
				{
					e.ErrorString = "خریدار حواله را وارد کنید";
					e.ValidateOK = false;
					return;
				}

				else if(Purchaser.SelectedIndex == -1)
				{
					e.ErrorString = "خریدار مورد نظر وجود ندارد";
					e.ValidateOK = false;
					return;
				}
			}
			else if( e.Control.Name == Formulas.TalveBex.Evidence.SellCheckAddForm.AmountControlName )
			{
				e.PerformDefault = false;
				if( Amount.Text == "" )
				{
					e.ErrorString = "مبلغ قبض را وارد کنید" ;
					e.ValidateOK = false;
					return;
				}

                double TestAmount;

                // The same check lets double.Parse in validSave and AddTestNote run on the amount.
                if (!double.TryParse(Amount.Text, out TestAmount))
                {
                    e.ErrorString = "مبلغ قبض نامعتبر است";
                    e.ValidateOK = false;
                    return;
                }
			}

			else if(e.Control.Name == Formulas.TalveBex.Evidence.SellCheckAddForm.BillDateControlName)
			{
				e.PerformDefault = false;
				// The date controls expose a nullable value; a cleared date fails validation.
				if(!BillDate.Value.HasValue)
				{
					e.ErrorString = "تاریخ قبض را وارد کنید";
					e.ValidateOK = false;
				}
			}
			else if(e.Control.Name == Formulas.TalveBex.Evidence.SellCheckAddForm.ValidDateControlName)
			{
				e.PerformDefault = false;
				if(!validDate.Value.HasValue)
				{
					e.ErrorString = "تاریخ اعتبار قبض را وارد کنید";
					e.ValidateOK = false;
				}
			}
		}

        /// <summary>
        /// Opens the person form and, on OK, reads the person row returned by LastPersonSql. The
        /// row is appended to purchasers and Purchaser.Items together to keep their indexes
        /// aligned, then selected by its display text.
        /// </summary>
        private void AddOneAccessForm(object c, EventArgs f)
        {
            PersonAddForm neworder = new PersonAddForm(0, -1);
            if (neworder.ShowDialog() == DialogResult.OK)
            {
                Utils.OpenConnection();
                OleDbDataReader read = new OleDbCommand(Formulas.TalveBex.Evidence.SellCheckAddForm.LastPersonSql, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                read.Read();
                var newItem = new ItemInfo();
                newItem.ID = (int)read[Formulas.TalveBex.Evidence.SellCheckAddForm.IdColumn];
                newItem.Name = read[Formulas.TalveBex.Evidence.SellCheckAddForm.NameColumn].ToString();
                if (Utils.DisplayData.ShowMobile == 2 && read[Formulas.TalveBex.Evidence.SellCheckAddForm.MobileColumn].ToString() != "")
                    newItem.Name += "-" + read[Formulas.TalveBex.Evidence.SellCheckAddForm.MobileColumn];
                purchasers.Add(newItem);
                Purchaser.Items.Add(newItem);
                Purchaser.Text = newItem.Name;
                read.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }

		/// <summary>
		/// Runs on every Amount text change and writes the amount in words to label16. For the
		/// special currency the value is divided by 10 first, e.g. 12500 becomes 1250 followed by
		/// the special suffix; otherwise the currency name is appended after a space.
		/// </summary>
		private void Refresh_Click(object sender, EventArgs f)
		{
			label16.Text = "";

			if(Amount.Text == "")
				return;

			double tmpNumber = Amount.GetValue();

			if(CurrencyLabel.Currency == Formulas.TalveBex.Evidence.SellCheckAddForm.SpecialCurrency)
			{
				tmpNumber /= 10.0;
				label16.Text  =  NumToStr.Convert(tmpNumber) + Formulas.TalveBex.Evidence.SellCheckAddForm.SpecialCurrencySuffix;
			}	
			else
				label16.Text  =  NumToStr.Convert(tmpNumber) + " " + CurrencyLabel.Currency;
		}

        /// <summary>
        /// Wired to btnRefresh: copies the selected purchaser's display text into BillNo, and does
        /// nothing when no purchaser is selected.
        /// </summary>
        private void CopyText(object c, EventArgs a)
        {
            if (Purchaser.SelectedIndex > -1)
            {
                BillNo.Text = Purchaser.Text;
            }
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Control names come from the Formulas constants and FormValidate matches on those same
		/// names, so both must change together; SetRequired marks Number, Amount, Purchaser,
		/// BillDate and validDate for the validator.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SellCheckAddForm));
			this.button1 = new System.Windows.Forms.Button();
			this.cancel = new System.Windows.Forms.Button();
			this.valid = new ValdaLor.Controls.ValidatorExtender(this.components);
			this.Number = new System.Windows.Forms.TextBox();
			this.Amount = new ValdaLor.Controls.NumericTextBox();
			this.Purchaser = new ValdaLor.Controls.EasyCompletionComboBox();
			this.BillDate = new ValdaLor.EasyDateTime();
			this.validDate = new ValdaLor.EasyDateTime();
			this.BillNo = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnRefresh = new System.Windows.Forms.Button();
			this.label16 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.txtMahale = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.button4 = new System.Windows.Forms.Button();
			this.Account = new ValdaLor.Controls.CurrencyLabel();
			this.Bank = new ValdaLor.Controls.EasyCompletionComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.rank = new System.Windows.Forms.ComboBox();
			this.Desc = new System.Windows.Forms.TextBox();
			this.EnterBy = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.BillBy = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.button3 = new System.Windows.Forms.Button();
			this.chkAccess = new System.Windows.Forms.CheckBox();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button1.Location = new System.Drawing.Point(476, 326);
			this.button1.Name = Formulas.TalveBex.Evidence.SellCheckAddForm.Button1ControlName;
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 2;
			this.button1.Text = Formulas.TalveBex.Evidence.SellCheckAddForm.Button1Text;
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// cancel
			// 
			this.cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancel.Location = new System.Drawing.Point(557, 326);
			this.cancel.Name = Formulas.TalveBex.Evidence.SellCheckAddForm.CancelControlName;
			this.cancel.Size = new System.Drawing.Size(75, 23);
			this.cancel.TabIndex = 3;
			this.cancel.Text = Formulas.TalveBex.Evidence.SellCheckAddForm.CancelText;
			this.cancel.UseVisualStyleBackColor = true;
			this.cancel.Click += new System.EventHandler(this.cancel_Click);
			// 
			// valid
			// 
			this.valid.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.FormValidate);
			// 
			// Number
			// 
			this.Number.AccessibleName = Formulas.TalveBex.Evidence.SellCheckAddForm.NumberAccessibleName;
			this.Number.Location = new System.Drawing.Point(349, 33);
			this.Number.MaxLength = 255;
			this.Number.Name = Formulas.TalveBex.Evidence.SellCheckAddForm.NumberControlName;
			this.valid.SetRequired(this.Number, true);
			this.Number.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Number.Size = new System.Drawing.Size(165, 21);
			this.Number.TabIndex = 0;
			// 
			// Amount
			// 
			this.Amount.AcceptNegative = false;
			this.Amount.AccessibleName = Formulas.TalveBex.Evidence.SellCheckAddForm.AmountAccessibleName;
			this.Amount.Format = Formulas.TalveBex.Evidence.SellCheckAddForm.AmountFormat;
			this.Amount.HasDecimal = true;
			this.Amount.Location = new System.Drawing.Point(71, 87);
			this.Amount.MaxLength = 17;
			this.Amount.Name = Formulas.TalveBex.Evidence.SellCheckAddForm.AmountControlName;
			this.valid.SetRequired(this.Amount, true);
			this.Amount.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Amount.Size = new System.Drawing.Size(165, 21);
			this.Amount.TabIndex = 10;
			this.Amount.Text = Formulas.TalveBex.Evidence.SellCheckAddForm.AmountText;
			this.Amount.TextChanged += new System.EventHandler(this.Refresh_Click);
			// 
			// Purchaser
			// 
			this.Purchaser.AccessibleName = Formulas.TalveBex.Evidence.SellCheckAddForm.PurchaserAccessibleName;
			this.Purchaser.DropDownHeight = 300;
			this.Purchaser.FormattingEnabled = true;
			this.Purchaser.HighlightMatches = false;
			this.Purchaser.IntegralHeight = false;
			this.Purchaser.Location = new System.Drawing.Point(349, 60);
			this.Purchaser.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
			this.Purchaser.Name = Formulas.TalveBex.Evidence.SellCheckAddForm.PurchaserControlName;
			this.valid.SetRequired(this.Purchaser, true);
			this.Purchaser.Size = new System.Drawing.Size(165, 21);
			this.Purchaser.TabIndex = 1;
			// 
			// BillDate
			// 
			this.BillDate.AccessibleName = Formulas.TalveBex.Evidence.SellCheckAddForm.BillDateAccessibleName;
			this.BillDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.BillDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.BillDate.Font = new System.Drawing.Font(Formulas.TalveBex.Evidence.SellCheckAddForm.FontName, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BillDate.Location = new System.Drawing.Point(71, 60);
			this.BillDate.Name = Formulas.TalveBex.Evidence.SellCheckAddForm.BillDateControlName;
			this.valid.SetRequired(this.BillDate, true);
			this.BillDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.BillDate.Size = new System.Drawing.Size(165, 22);
			this.BillDate.TabIndex = 9;
			this.BillDate.UsePersianFormat = true;
			// 
			// validDate
			// 
			this.validDate.AccessibleName = Formulas.TalveBex.Evidence.SellCheckAddForm.ValidDateAccessibleName;
			this.validDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.validDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.validDate.Font = new System.Drawing.Font(Formulas.TalveBex.Evidence.SellCheckAddForm.FontName, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.validDate.Location = new System.Drawing.Point(349, 113);
			this.validDate.Name = Formulas.TalveBex.Evidence.SellCheckAddForm.ValidDateControlName;
			this.valid.SetRequired(this.validDate, true);
			this.validDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.validDate.Size = new System.Drawing.Size(165, 22);
			this.validDate.TabIndex = 5;
			this.validDate.UsePersianFormat = true;
			// 
			// BillNo
			// 
			this.BillNo.AccessibleName = Formulas.TalveBex.Evidence.SellCheckAddForm.BillNoAccessibleName;
			this.BillNo.Location = new System.Drawing.Point(349, 87);
			this.BillNo.MaxLength = 255;
			this.BillNo.Name = Formulas.TalveBex.Evidence.SellCheckAddForm.BillNoControlName;
			this.BillNo.Size = new System.Drawing.Size(165, 21);
			this.BillNo.TabIndex = 3;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.btnRefresh);
			this.groupBox1.Controls.Add(this.label16);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.txtMahale);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.validDate);
			this.groupBox1.Controls.Add(this.BillDate);
			this.groupBox1.Controls.Add(this.button4);
			this.groupBox1.Controls.Add(this.Account);
			this.groupBox1.Controls.Add(this.Bank);
			this.groupBox1.Controls.Add(this.Purchaser);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.Amount);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.rank);
			this.groupBox1.Controls.Add(this.Desc);
			this.groupBox1.Controls.Add(this.EnterBy);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.BillNo);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Controls.Add(this.BillBy);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.Number);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = Formulas.TalveBex.Evidence.SellCheckAddForm.GroupBox1ControlName;
			this.groupBox1.Size = new System.Drawing.Size(620, 308);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = Formulas.TalveBex.Evidence.SellCheckAddForm.GroupBox1Text;
			// 
			// btnRefresh
			// 
			this.btnRefresh.Image = global::TalveBex.Properties.Resources.Refresh_13;
			this.btnRefresh.Location = new System.Drawing.Point(322, 87);
			this.btnRefresh.Name = Formulas.TalveBex.Evidence.SellCheckAddForm.BtnRefreshControlName;
			this.btnRefresh.Size = new System.Drawing.Size(21, 21);
			this.btnRefresh.TabIndex = 4;
			this.btnRefresh.UseVisualStyleBackColor = true;
			this.btnRefresh.Click += new System.EventHandler(this.CopyText);
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(19, 277);
			this.label16.Name = Formulas.TalveBex.Evidence.SellCheckAddForm.Label16ControlName;
			this.label16.Size = new System.Drawing.Size(498, 13);
			this.label16.TabIndex = 65;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(523, 277);
			this.label7.Name = Formulas.TalveBex.Evidence.SellCheckAddForm.Label7ControlName;
			this.label7.Size = new System.Drawing.Size(73, 13);
			this.label7.TabIndex = 66;
			this.label7.Text = Formulas.TalveBex.Evidence.SellCheckAddForm.Label7Text;
			// 
			// txtMahale
			// 
			this.txtMahale.AccessibleName = Formulas.TalveBex.Evidence.SellCheckAddForm.MahaleAccessibleName;
			this.txtMahale.Location = new System.Drawing.Point(71, 114);
			this.txtMahale.MaxLength = 255;
			this.txtMahale.Name = Formulas.TalveBex.Evidence.SellCheckAddForm.MahaleControlName;
			this.txtMahale.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtMahale.Size = new System.Drawing.Size(165, 21);
			this.txtMahale.TabIndex = 11;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(242, 117);
			this.label6.Name = Formulas.TalveBex.Evidence.SellCheckAddForm.Label6ControlName;
			this.label6.Size = new System.Drawing.Size(70, 13);
			this.label6.TabIndex = 64;
			this.label6.Text = Formulas.TalveBex.Evidence.SellCheckAddForm.Label6Text;
			// 
			// button4
			// 
			this.button4.Image = global::TalveBex.Properties.Resources.plus;
			this.button4.Location = new System.Drawing.Point(322, 60);
			this.button4.Name = Formulas.TalveBex.Evidence.SellCheckAddForm.Button4ControlName;
			this.button4.Size = new System.Drawing.Size(21, 21);
			this.button4.TabIndex = 2;
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new System.EventHandler(this.AddOneAccessForm);
			// 
			// Account
			// 
			this.Account.Font = new System.Drawing.Font(Formulas.TalveBex.Evidence.SellCheckAddForm.FontName, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Account.Location = new System.Drawing.Point(10, 90);
			this.Account.Name = Formulas.TalveBex.Evidence.SellCheckAddForm.AccountControlName;
			this.Account.Size = new System.Drawing.Size(55, 13);
			this.Account.TabIndex = 62;
			this.Account.Text = Formulas.TalveBex.Evidence.SellCheckAddForm.AccountText;
			// 
			// Bank
			// 
			this.Bank.AccessibleName = Formulas.TalveBex.Evidence.SellCheckAddForm.BankAccessibleName;
			this.Bank.DropDownHeight = 300;
			this.Bank.FormattingEnabled = true;
			this.Bank.HighlightMatches = false;
			this.Bank.IntegralHeight = false;
			this.Bank.Location = new System.Drawing.Point(349, 141);
			this.Bank.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
			this.Bank.Name = Formulas.TalveBex.Evidence.SellCheckAddForm.BankControlName;
			this.Bank.Size = new System.Drawing.Size(165, 21);
			this.Bank.TabIndex = 6;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(520, 117);
			this.label4.Name = Formulas.TalveBex.Evidence.SellCheckAddForm.Label4ControlName;
			this.label4.Size = new System.Drawing.Size(65, 13);
			this.label4.TabIndex = 43;
			this.label4.Text = Formulas.TalveBex.Evidence.SellCheckAddForm.Label4Text;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(520, 63);
			this.label12.Name = Formulas.TalveBex.Evidence.SellCheckAddForm.Label12ControlName;
			this.label12.Size = new System.Drawing.Size(71, 13);
			this.label12.TabIndex = 41;
			this.label12.Text = Formulas.TalveBex.Evidence.SellCheckAddForm.Label12Text;
			// 
			// rank
			// 
			this.rank.AccessibleName = Formulas.TalveBex.Evidence.SellCheckAddForm.RankAccessibleName;
			this.rank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.rank.FormattingEnabled = true;
			this.rank.Location = new System.Drawing.Point(71, 33);
			this.rank.Name = Formulas.TalveBex.Evidence.SellCheckAddForm.RankControlName;
			this.rank.Size = new System.Drawing.Size(165, 21);
			this.rank.TabIndex = 8;
			// 
			// Desc
			// 
			this.Desc.AccessibleName = Formulas.TalveBex.Evidence.SellCheckAddForm.DescAccessibleName;
			this.Desc.Location = new System.Drawing.Point(71, 141);
			this.Desc.MaxLength = 255;
			this.Desc.Name = Formulas.TalveBex.Evidence.SellCheckAddForm.DescControlName;
			this.Desc.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Desc.Size = new System.Drawing.Size(165, 21);
			this.Desc.TabIndex = 12;
			// 
			// EnterBy
			// 
			this.EnterBy.AccessibleName = Formulas.TalveBex.Evidence.SellCheckAddForm.EnterByAccessibleName;
			this.EnterBy.Location = new System.Drawing.Point(349, 168);
			this.EnterBy.MaxLength = 255;
			this.EnterBy.Name = Formulas.TalveBex.Evidence.SellCheckAddForm.EnterByControlName;
			this.EnterBy.Size = new System.Drawing.Size(165, 21);
			this.EnterBy.TabIndex = 7;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(242, 144);
			this.label3.Name = Formulas.TalveBex.Evidence.SellCheckAddForm.Label3ControlName;
			this.label3.Size = new System.Drawing.Size(96, 13);
			this.label3.TabIndex = 38;
			this.label3.Text = Formulas.TalveBex.Evidence.SellCheckAddForm.Label3Text;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(520, 171);
			this.label11.Name = Formulas.TalveBex.Evidence.SellCheckAddForm.Label11ControlName;
			this.label11.Size = new System.Drawing.Size(38, 13);
			this.label11.TabIndex = 38;
			this.label11.Text = Formulas.TalveBex.Evidence.SellCheckAddForm.Label11Text;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(242, 90);
			this.label8.Name = Formulas.TalveBex.Evidence.SellCheckAddForm.Label8ControlName;
			this.label8.Size = new System.Drawing.Size(52, 13);
			this.label8.TabIndex = 38;
			this.label8.Text = Formulas.TalveBex.Evidence.SellCheckAddForm.Label8Text;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(520, 90);
			this.label14.Name = Formulas.TalveBex.Evidence.SellCheckAddForm.Label14ControlName;
			this.label14.Size = new System.Drawing.Size(41, 13);
			this.label14.TabIndex = 38;
			this.label14.Text = Formulas.TalveBex.Evidence.SellCheckAddForm.Label14Text;
			// 
			// BillBy
			// 
			this.BillBy.AcceptsReturn = true;
			this.BillBy.AccessibleName = Formulas.TalveBex.Evidence.SellCheckAddForm.BillByAccessibleName;
			this.BillBy.Location = new System.Drawing.Point(71, 195);
			this.BillBy.Multiline = true;
			this.BillBy.Name = Formulas.TalveBex.Evidence.SellCheckAddForm.BillByControlName;
			this.BillBy.Size = new System.Drawing.Size(443, 70);
			this.BillBy.TabIndex = 13;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(520, 198);
			this.label9.Name = Formulas.TalveBex.Evidence.SellCheckAddForm.Label9ControlName;
			this.label9.Size = new System.Drawing.Size(81, 13);
			this.label9.TabIndex = 40;
			this.label9.Text = Formulas.TalveBex.Evidence.SellCheckAddForm.Label9Text;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(242, 63);
			this.label2.Name = Formulas.TalveBex.Evidence.SellCheckAddForm.Label2ControlName;
			this.label2.Size = new System.Drawing.Size(53, 13);
			this.label2.TabIndex = 23;
			this.label2.Text = Formulas.TalveBex.Evidence.SellCheckAddForm.Label2Text;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(520, 144);
			this.label10.Name = Formulas.TalveBex.Evidence.SellCheckAddForm.Label10ControlName;
			this.label10.Size = new System.Drawing.Size(47, 13);
			this.label10.TabIndex = 34;
			this.label10.Text = Formulas.TalveBex.Evidence.SellCheckAddForm.Label10Text;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(242, 36);
			this.label13.Name = Formulas.TalveBex.Evidence.SellCheckAddForm.Label13ControlName;
			this.label13.Size = new System.Drawing.Size(58, 13);
			this.label13.TabIndex = 34;
			this.label13.Text = Formulas.TalveBex.Evidence.SellCheckAddForm.Label13Text;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(520, 36);
			this.label1.Name = Formulas.TalveBex.Evidence.SellCheckAddForm.Label1ControlName;
			this.label1.Size = new System.Drawing.Size(62, 13);
			this.label1.TabIndex = 29;
			this.label1.Text = Formulas.TalveBex.Evidence.SellCheckAddForm.Label1Text;
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.label5.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.label5.Location = new System.Drawing.Point(0, 356);
			this.label5.Name = Formulas.TalveBex.Evidence.SellCheckAddForm.Label5ControlName;
			this.label5.Size = new System.Drawing.Size(644, 5);
			this.label5.TabIndex = 16;
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// button3
			// 
			this.button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button3.Location = new System.Drawing.Point(395, 326);
			this.button3.Name = Formulas.TalveBex.Evidence.SellCheckAddForm.Button3ControlName;
			this.button3.Size = new System.Drawing.Size(75, 23);
			this.button3.TabIndex = 1;
			this.button3.Text = Formulas.TalveBex.Evidence.SellCheckAddForm.Button3Text;
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.saveNew_Click);
			// 
			// chkAccess
			// 
			this.chkAccess.AccessibleName = Formulas.TalveBex.Evidence.SellCheckAddForm.ChkAccessAccessibleName;
			this.chkAccess.AutoSize = true;
			this.chkAccess.Enabled = false;
			this.chkAccess.Location = new System.Drawing.Point(12, 330);
			this.chkAccess.Name = Formulas.TalveBex.Evidence.SellCheckAddForm.ChkAccessControlName;
			this.chkAccess.Size = new System.Drawing.Size(159, 17);
			this.chkAccess.TabIndex = 17;
			this.chkAccess.Text = Formulas.TalveBex.Evidence.SellCheckAddForm.ChkAccessText;
			this.chkAccess.UseVisualStyleBackColor = true;
			this.chkAccess.Visible = false;
			// 
			// SellCheckAddForm
			// 
			this.AcceptButton = this.button1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancel;
			this.ClientSize = new System.Drawing.Size(644, 361);
			this.Controls.Add(this.chkAccess);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.cancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(Formulas.TalveBex.Evidence.SellCheckAddForm.IconResourceKey)));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = Formulas.TalveBex.Evidence.SellCheckAddForm.FormControlName;
			this.Text = Formulas.TalveBex.Evidence.SellCheckAddForm.FormText;
			this.Load += new System.EventHandler(this.SellCheckAddForm_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
    }
}
