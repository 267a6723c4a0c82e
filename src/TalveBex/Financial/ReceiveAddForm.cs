/*
 * Builds a dialog that records one money receipt from a person and saves it to the receive table
 * through OleDb, either as a new row or as an update to an existing one. The constructor and Load
 * handler load people and accounts into parallel lists and combo boxes, then fill the fields from
 * an existing row when an id is given. The receive type picks how the money came in: type 1 needs
 * an account, and type 2 shows a panel where cheques are kept in receivedChecks. Saving writes the
 * receive row first, then rewrites its cheques under the final id, and only for new rows sends
 * automatic SMS messages. Each database step opens the shared connection with Utils.OpenConnection
 * and closes it when done.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using System.Data.OleDb;

using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace TalveBex.Financial
{
	public class ReceiveAddForm : LocalForm
	{
		/// <summary>
		/// Row id of the receive. The constructor sets it, Load resets it to 0 in "new" mode, and
		/// btn_save_Click replaces 0 with the newly inserted id.
		/// </summary>
		private int id = -1;
		/// <summary>
		/// Counter that gives each cheque a unique CheckTag within this form, so list rows can be
		/// matched back to their Check objects.
		/// </summary>
		private int lastCheckTag = 0;

		/// <summary>
		/// POS devices from Pos.GetList. Index 0 drives the goods button and index 1 the services
		/// button.
		/// </summary>
		private List<Pos> posClasses;

		private IContainer components;
		private GroupBox groupBox1;
		private ValidatorExtender validator_all;
		private Button btn_save;
		private Button btn_cancel;
		private Label label1;
		private Label label3;
		private Label label2;
		private ComboBox combo_receiveType;
		private Label label4;
		private ComboBox combo_for;
		private Label label5;
		private TextBox txt_desc;
		private Label label8;
		private NumericTextBox num_receive;
		private EasyCompletionComboBox combo_person;
		private CurrencyLabel currencyLabel1;
		private Button btn_addPerson;
		private ValdaLor.EasyDateTime date_date;
		private Label label10;
		private Button btn_openPosCommerce;
		private EasyToolTip toolTip;
		private GroupBox check_panel;
		private ListView checkList;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader4;
		private ColumnHeader columnHeader5;
		private ColumnHeader columnHeader6;
		private ColumnHeader columnHeader7;
		private ColumnHeader columnHeader8;
		private ColumnHeader columnHeader9;
		private ToolStrip toolStrip1;
		private ToolStripButton check_btn_add;
		private ToolStripButton check_btn_delete;
		private ToolStripButton check_btn_autosize;
		private StatusStrip statusStrip1;
		private ToolStripStatusLabel txt0;
		private ToolStripStatusLabel txt1;
		private ToolStripStatusLabel txt2;
		private ToolStripStatusLabel txt3;
		private Label label6;
		private Label label7;
		private TextBox txt_no;
		private Label label9;
		private Button btn_openPosService;
		private Button btn_editPerson;

		/// <summary>
		/// False only when the constructor gets a positive id. It tells savecheckListChecks whether
		/// old cheques may exist and must be deleted first.
		/// </summary>
		private bool newRecord = true;

		/// <summary>
		/// One row from the person or account table. ToString returns Name, so the combo boxes show
		/// Name, which may carry a mobile suffix.
		/// </summary>
		private struct Person
		{
			public int ID;
			public string Name;
			public string Mobile;

			public override string ToString()
			{
				return (this.Name);
			}
		}

		/// <summary>
		/// Kept index-aligned with combo_person.Items: both are appended together in the same
		/// order, so combo_person.SelectedIndex can index this list directly.
		/// </summary>
		private List<Person> personList = new List<Person>();
		/// <summary>
		/// Holds every account, including ID 0, but combo_for gets only nonzero ones. Its indexes
		/// therefore do not match combo_for, and the selection is read by casting SelectedItem
		/// instead.
		/// </summary>
		private List<Person> personListAdd = new List<Person>();

		private List<Check> receivedChecks = new List<Check>();
		/// <summary>
		/// Compared against "edit" and "new" in Load and in the validator-independent save paths.
		/// </summary>
		private string formMode = "";

		public ReceiveAddForm(int id, string mode)
		{
			this.InitializeComponent();

			this.id = id;
			this.formMode = mode;

			// An id of 0 marks a new receive. Only a positive id counts as an existing record
			// here.
			if (id > 0)
				this.newRecord = false;

            ValdaLor.Code.Utils.EditListViewCurrency(ref this.checkList);

			if (TalveBex.AppConstants.Software == Constants.Softwares.Finance ||
				TalveBex.AppConstants.Software == Constants.Softwares.Loan || TalveBex.AppConstants.Software == Constants.Softwares.Bourse)
			{
				// Drops the third receive type (Check, index 2) for these software kinds. Index 2
				// is then never selectable, so the cheque panel stays hidden.
				this.combo_receiveType.Items.RemoveAt(2);
                this.btn_openPosCommerce.Visible = this.btn_openPosService.Visible = false;
                this.btn_editPerson.Visible = false;
			}

            if (!UserAccess.GetFromTag("PersonListForm").HasAccess(AccessRules.Add, false))
            {
            	this.btn_addPerson.Enabled = this.btn_addPerson.Visible = false;
			}

            if (!UserAccess.GetFromTag("PersonListForm").HasAccess(AccessRules.View, false))
            {
            	this.btn_editPerson.Enabled = this.btn_editPerson.Visible = false;
			}
                
            this.posClasses = Pos.GetList(true, true);
            // With 0 devices both POS buttons are hidden, with 1 only the goods button remains,
            // and with 2 or more both stay visible, matching the posClasses[0] and [1] lookups in
            // the click handlers.
            switch(this.posClasses.Count)
            {
				case 0:
					this.btn_openPosCommerce.Visible = this.btn_openPosService.Visible = false;
                	break;
                
				case 1:
                	this.btn_openPosService.Visible = false;
					break;
			}
		}
		
		private void ReceiveAddForm_Load(object sender, EventArgs e)
		{
			// Setting SelectedIndex raises combo_receiveType_SelectedIndexChanged, which sets the
			// form height and panel visibility for that type.
			combo_receiveType.SelectedIndex = 0;
            
			if (TalveBex.AppConstants.Software == Constants.Softwares.Bourse)
            {
                combo_receiveType.SelectedIndex = 1;
                combo_receiveType.Enabled = false;
                
                ValdaLor.Code.Utils.TextReplace(this, "{personname}", "{title} {debtorcompany}");
                ValdaLor.Code.Utils.TextReplace(this, "{receiveid}", "{debit.id}");
                ValdaLor.Code.Utils.TextReplace(this, "{receivedesc}", "{debit.notes}");
                
                this.btn_openPosCommerce.Visible = false;
            }
			
			this.date_date.Value = DateTime.Today;
			// EnterDateLanguage 1 turns off the Persian calendar format on the date picker.
			if (ValdaLor.Code.Utils.DisplayData.EnterDateLanguage == 1)
				this.date_date.UsePersianFormat = false;

			ValdaLor.Code.Utils.OpenConnection();
			OleDbCommand COM = new OleDbCommand("SELECT * FROM person WHERE p_isOwn=FALSE ORDER BY p_name", TalveBex.Common.SqlHelper.Connection);
			OleDbDataReader REA = COM.ExecuteReader();
			while (REA.Read())
			{
				Person x = new Person();
				x.ID = (int)REA["p_id"];
				x.Name = REA["p_name"].ToString();
				// With ShowMobile 2 the display name gets " - mobile" appended. Mobile is still
				// stored on its own, so sendAutoSMS can test it.
				if (ValdaLor.Code.Utils.DisplayData.ShowMobile == 2 && REA["p_mobile"].ToString() != "")
					x.Name += " - " + REA["p_mobile"].ToString();
				x.Mobile = REA["p_mobile"].ToString();
				this.personList.Add(x);
				this.combo_person.Items.Add(x);
			}
			REA.Close();

			COM = new OleDbCommand("SELECT * FROM account ORDER BY a_code", TalveBex.Common.SqlHelper.Connection);
			REA = COM.ExecuteReader();
			while (REA.Read())
			{
				Person x = new Person();
				x.ID = (int)REA["a_id"];
				x.Name = REA["a_name"].ToString();
				this.personListAdd.Add(x);

				// Account ID 0 stays in personListAdd for lookups but is never offered in
				// combo_for.
				if (x.ID != 0)
					this.combo_for.Items.Add(x);
			}
			REA.Close();

			// Any nonzero id loads that row, including in "new" mode. The id is only reset to 0 at
			// the end of Load, so a "new" form opened with an id starts from a copy of that
			// receive.
			if (id != 0)
			{
				COM = new OleDbCommand("SELECT * FROM receive WHERE r_id=" + id.ToString(), TalveBex.Common.SqlHelper.Connection);
				REA = COM.ExecuteReader();
				REA.Read();

                // List.Find on a struct list returns a default Person with a null Name when no id
                // matches.
                this.combo_person.Text = this.personList.Find(delegate(Person x) { return x.ID == int.Parse(REA["r_person"].ToString()); }).Name;
                this.num_receive.Text = REA["r_price"].ToString();
                this.date_date.Value = (DateTime)REA["r_date"];
                this.txt_desc.Text = REA["r_desc"].ToString();
                this.txt_no.Text = REA["r_no"].ToString();
                // r_type is stored as the combo index plus 1, so a stored 3 selects index 2
                // (Check).
                this.combo_receiveType.SelectedIndex = int.Parse(REA["r_type"].ToString()) - 1;

                int changeOriginalID = int.Parse(REA["r_changeOriginal"].ToString());
                // Restores the selected account only when the row has a positive r_changeOriginal.
                if(combo_for.Items.Count > 0 && changeOriginalID > 0)
				{
                    this.combo_for.Text = this.personListAdd.Find(delegate (Person x) { return x.ID == changeOriginalID; }).Name;
                }
                
                if(TalveBex.AppConstants.Software == Constants.Softwares.Accounting || TalveBex.AppConstants.Software == Constants.Softwares.AccountingPlus || TalveBex.AppConstants.Software == Constants.Softwares.AS)
				{
					// For the accounting software kinds, editing a row whose r_calc is not "false"
					// locks the person and the add-person button.
					if(REA["r_calc"].ToString() != "false" && this.formMode == "edit")
					{
						this.combo_person.Enabled = this.btn_addPerson.Enabled = false;
					}
				}
				
				REA.Close();
				
				// Cheques are loaded only in edit mode, so a "new" form copied from a cheque
				// receive starts with an empty cheque list.
				if(this.combo_receiveType.SelectedIndex == 2 && this.formMode == "edit")
				{
					this.check_fillList();
					this.check_setDisplay();
				}
			}
			else if(this.personListAdd.Count > 0 && this.personListAdd[0].ID != 0)
			{
				this.combo_receiveType.SelectedIndex = 1;
				this.combo_for.Text = this.personListAdd[0].Name;
			}
            
			// Makes sure combo_for has a selection whenever it has items, so the combo_for
			// validator and the SelectedItem cast in save have a value to use.
			if(this.combo_for.Items.Count > 0 && this.combo_for.SelectedIndex == -1)
				this.combo_for.SelectedIndex = 0;
			
			TalveBex.Common.SqlHelper.Connection.Close();
			if(this.formMode == "new")
			{
				this.id = 0;
				this.date_date.Value = DateTime.Today;
			}
		}

		private void btn_cancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void btn_save_Click(object sender, System.EventArgs e)
		{
			if (!this.validator_all.Validate())
				return;
			
			// Value is nullable, and the validator has already rejected null before this point. A
			// date after today needs a Yes from the user before saving.
			if(this.date_date.Value.Value > DateTime.Today)
			{
				if(MessageBoxFa.Show("آیا مایل به ثبت در تاریخ آتی می باشید؟", "ثبت دریافت", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
					return;
			}

			ValdaLor.Code.Utils.OpenConnection();

			int posTag = -1;
			string posName = "";

			// posTag and posName record where the money went. Type 0 stores tag 0 with a fixed
			// label, type 1 stores the account's ID and name, and type 2 keeps -1 and an empty
			// name.
			if (this.combo_receiveType.SelectedIndex == 0)
			{
				posTag = 0;
			    posName = "معمولی";
			}
			else if (this.combo_receiveType.SelectedIndex == 1)
			{
				Person x = (Person)this.combo_for.SelectedItem;
				posTag = x.ID;
			    posName = x.Name;
			}

			bool createdNew = false;
			
		    if (this.id == 0)
		    {
		    	createdNew = true;
                
                // MAX(r_id) on an empty table returns DBNull, the cast to int throws, and the
                // catch leaves eid at 0. The first id is then 1, and a maximum of 41 gives 42.
                int eid = 0;
                try
	            {
	                eid = (int) TalveBex.Common.SqlHelper.ExecuteScalar("SELECT MAX(r_id) FROM receive");
	            }
	            catch {}

	            eid ++;

	            // OleDb binds parameters by position, not by name, so the AddWithValue calls must
	            // follow the order of the placeholders in the SQL.
	            OleDbCommand COMR = new OleDbCommand("INSERT INTO receive (r_id, r_date, r_person, r_personName, r_price, r_desc, r_type, r_posTag, r_posName, r_user, r_no) VALUES (@id, @d, @p, @pn, @pr, @desc, @t, @pT, @pN, @u, @n)", TalveBex.Common.SqlHelper.Connection);
                COMR.Parameters.AddWithValue("@id", eid);
                COMR.Parameters.AddWithValue("@d", this.date_date.Value.Value);
                // SelectedIndex is not -1 here because the combo_person validator rejects -1, and
                // personList is index-aligned with the combo's items.
                COMR.Parameters.AddWithValue("@p", this.personList[this.combo_person.SelectedIndex].ID);
                COMR.Parameters.AddWithValue("@pn", this.personList[this.combo_person.SelectedIndex].Name);
                COMR.Parameters.AddWithValue("@pr", double.Parse(this.num_receive.Text));
                COMR.Parameters.AddWithValue("@desc", this.txt_desc.Text);
                COMR.Parameters.AddWithValue("@t", this.combo_receiveType.SelectedIndex + 1);
                COMR.Parameters.AddWithValue("@pT", posTag);
                COMR.Parameters.AddWithValue("@pN", posName);
                COMR.Parameters.AddWithValue("@u", User.CurrentUser.ID);
                COMR.Parameters.AddWithValue("@n", this.txt_no.Text);
		        COMR.ExecuteNonQuery();

                // The cheque save and the SMS that follow both need the new row's id.
                this.id = eid;
			}
		    else
		    {
                OleDbCommand COMR = new OleDbCommand("UPDATE receive SET r_date=@d, r_person=@p, r_personName=@pn, r_price=@pr, r_desc=@desc, r_type=@t, r_posTag=@pT, r_posName=@pN, r_user=@u, r_no=@n WHERE r_id=@id", TalveBex.Common.SqlHelper.Connection);
                COMR.Parameters.AddWithValue("@d", this.date_date.Value.Value);
                COMR.Parameters.AddWithValue("@p", this.personList[this.combo_person.SelectedIndex].ID);
                COMR.Parameters.AddWithValue("@pn", this.personList[this.combo_person.SelectedIndex].Name);
                COMR.Parameters.AddWithValue("@pr", double.Parse(this.num_receive.Text));
                COMR.Parameters.AddWithValue("@desc", this.txt_desc.Text);
                COMR.Parameters.AddWithValue("@t", this.combo_receiveType.SelectedIndex + 1);
                COMR.Parameters.AddWithValue("@pT", posTag);
                COMR.Parameters.AddWithValue("@pN", posName);
                COMR.Parameters.AddWithValue("@u", User.CurrentUser.ID);
                COMR.Parameters.AddWithValue("@n", this.txt_no.Text);
                // @id is added last because it is the last placeholder, in the WHERE clause.
                COMR.Parameters.AddWithValue("@id", this.id);
                COMR.ExecuteNonQuery();
            }

            // Runs after the receive row exists so the cheques can be linked to this.id.
            this.savecheckListChecks();
            
            TalveBex.Common.SqlHelper.Connection.Close();

			this.DialogResult = DialogResult.OK;
			this.Close();

			// SMS messages go out only for newly inserted receives, after the dialog has closed.
			if(createdNew)
		    	this.sendAutoSMS();
        }

        private void sendAutoSMS()
		{
			// Section 2 is the new-receive message and section 42 is the per-cheque message.
			// Array.Find returns null if either section is missing from TalveBex.AppConstants.SmsSections, and reading
			// AutoSend would then fail.
			if (this.personList[this.combo_person.SelectedIndex].Mobile == "")
				return;

			// Nothing is sent when the person has no mobile number or SMS is turned off.
			if (!SMS.Enable)
				return;

			string text = "";
			string error = "";

			//new Receive
			if(Array.Find(TalveBex.AppConstants.SmsSections, s => s.ID == 2).AutoSend)
			{
				string[] replace = new string[] {
						"{receiveid}",
						"{title}",
						"{titlef}",
						"{personname}",
						"{fathername}",
						"{nationalcode}",
						"{ids}",
						"{issueplace}",
						"{tel}"
						};

				// The record is passed to SendAutoSectionSMS as an "id=" key string together with
				// the placeholder names the section may use.
				text = "id=" + this.id;
				error = "";
				SMS.SendAutoSectionSMS(2, text, replace, out error);
			}

			if(Array.Find(TalveBex.AppConstants.SmsSections, s => s.ID == 42).AutoSend)
			{
				// One message per cheque in receivedChecks, keyed by that cheque's CheckID.
				foreach(Check x in this.receivedChecks)
				{
					string[] replace = new string[] {
							"{checkid}",
							"{title}",
							"{personname}",
							"{checknumber}",
							"{checkto}",
							"{bankname}",
							"{checkdate}",
							"{checkprice}",
							"{checktype}",
							"{checkstatus}",
							"{checkdesc}"
							};

					text = "checkid=" + x.CheckID.ToString();
					error = "";
					SMS.SendAutoSectionSMS(42, text, replace, out error);
				}
			}
		}
		
		private void savecheckListChecks()
		{
			// For an existing receive, all its stored cheques are deleted and then rewritten from
			// receivedChecks. Switching such a receive away from type 2 therefore leaves it with
			// no cheques.
			if(!this.newRecord)
				Check.CheckDelete("receiveCheck", this.id);

			if(this.receivedChecks.Count > 0 && this.combo_receiveType.SelectedIndex == 2)
			{
				Check.CheckAdd("receiveCheck", this.id, this.receivedChecks, this.personList[this.combo_person.SelectedIndex].ID, this.personList[this.combo_person.SelectedIndex].Name, this.date_date.Value.Value);
			}
		}
		
		/// <summary>
		/// Each control handled here sets PerformDefault to false and reports a failure through
		/// ErrorString and ValidateOK. Events for any other control leave e untouched.
		/// </summary>
		private void validator_all_ValidatePro(object sender, ValdaLor.Controls.ValidateProEventArgs e)
		{
			if (e.Control.Name == "combo_person")
			{
				e.PerformDefault = false;
				if (this.combo_person.Text == "")
				{
					e.ErrorString = "لطفاً شخص را وارد کنید";
					e.ValidateOK = false;
					return;
				}
				else if (this.combo_person.SelectedIndex == -1)
				{
					e.ErrorString = "شخص در لیست قرار ندارد";
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == "date_date")
			{
				e.PerformDefault = false;
                if (this.date_date.Value == null)
				{
					e.ErrorString = "لطفاً تاریخ را وارد کنید";
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == "num_receive")
			{
				e.PerformDefault = false;
				if (this.num_receive.Text == "")
				{
					e.ErrorString = "لطفاً مبلغ را وارد کنید";
					e.ValidateOK = false;
					return;
				}
				
				double f;
				// An empty amount is rejected above. This rejects text that double.TryParse cannot
				// read, so double.Parse in btn_save_Click gets only parseable text.
				if(!double.TryParse(this.num_receive.Text, out f))
				{
					e.ErrorString = "لطفاً مبلغ را به طور صحیح وارد کنید";
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == "combo_for")
			{
				e.PerformDefault = false;
				if (this.combo_for.SelectedIndex == -1)
				{
					e.ErrorString = "لطفا حساب مورد نظر را انتخاب کنید";
					e.ValidateOK = false;
					return;
				}
			}
		}

		//------------------
		private void combo_receiveType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Resets to the base state every time: account disabled, height 275, cheque panel
			// hidden. Then type 1 enables the account, and type 2 grows the form to 450 and shows
			// the panel.
			this.label5.Enabled = this.combo_for.Enabled = false;
			this.Size = new System.Drawing.Size(this.Size.Width, 275);
			this.check_panel.Visible = false;

			if (this.combo_receiveType.SelectedIndex == 1)
			{
				this.label5.Enabled = this.combo_for.Enabled = true;
			}
			else if (this.combo_receiveType.SelectedIndex == 2)
			{
				this.Size = new System.Drawing.Size(this.Size.Width, 450);
				this.check_panel.Visible = true;
			}
		}

		private void btn_addPerson_Click(object sender, EventArgs e)
		{
			TalveBex.Framework.PersonAddForm frm = new TalveBex.Framework.PersonAddForm(0, -1);
			if (frm.ShowDialog() == DialogResult.OK)
			{
				ValdaLor.Code.Utils.OpenConnection();
				// The newly added person is taken to be the row with the highest p_id.
				OleDbDataReader REA = new OleDbCommand("SELECT TOP 1 * FROM person ORDER BY p_id DESC", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
				REA.Read();
				Person x = new Person();
				x.ID = (int)REA["p_id"];
				x.Name = REA["p_name"].ToString();
				if (ValdaLor.Code.Utils.DisplayData.ShowMobile == 2 && REA["p_mobile"].ToString() != "")
					x.Name += " - " + REA["p_mobile"].ToString();
				x.Mobile = REA["p_mobile"].ToString();
				// Appended to personList and to the combo together, which keeps the two
				// index-aligned.
				this.personList.Add(x);
				this.combo_person.Items.Add(x);
				this.combo_person.Text = x.Name;
				REA.Close();
				TalveBex.Common.SqlHelper.Connection.Close();
			}
		}		
		
		private void btn_openPosCommerce_Click(object sender, EventArgs e)
		{
			Point loc = new Point(this.btn_openPosCommerce.Width / 2, this.btn_openPosCommerce.Height / 2);
			// The tooltip shows for 5000 ms, and the button stays disabled until posresult
			// re-enables it.
			this.toolTip.Show("در حال برقراری ارتباط با دستگاه ...", this.btn_openPosCommerce, loc, 5000);
			this.btn_openPosCommerce.Enabled = false;
			
			// The handler is attached to a copy from Pos.CreateCopy, not to the entry in
			// posClasses.
			Pos x = Pos.CreateCopy(this.posClasses[0]);
			x.ResultReceived += new Pos.ResultReceivedHandler(posresult);
			x.PosSend(this.num_receive.GetValue());
		}

		/// <summary>
		/// Updates the tooltip and the button through the ThreadSafeUI.CrossThread helpers rather
		/// than touching the controls directly.
		/// </summary>
		void posresult(string result)
		{
             ThreadSafeUI.CrossThread.ShowToolTip(this, toolTip, result, btn_openPosCommerce);
             ThreadSafeUI.CrossThread.SetEnabled(btn_openPosCommerce, true);
		}

		private void btn_openPosService_Click(object sender, EventArgs e)
		{
			Point loc = new Point(this.btn_openPosService.Width / 2, this.btn_openPosService.Height / 2);
			this.toolTip.Show("در حال برقراری ارتباط با دستگاه ...", this.btn_openPosService, loc, 5000);
			this.btn_openPosService.Enabled = false;
            
			Pos x = Pos.CreateCopy(this.posClasses[1]);
			x.ResultReceived += new Pos.ResultReceivedHandler(posresult1);
			x.PosSend(this.num_receive.GetValue());
		}

        void posresult1(string result)
		{
			ThreadSafeUI.CrossThread.ShowToolTip(this, toolTip, result, btn_openPosService);
			ThreadSafeUI.CrossThread.SetEnabled(btn_openPosService, true);
		}
        
		private void checkList_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(this.checkList.SelectedItems.Count > 0)
				this.check_btn_delete.Enabled = true;
			else
				this.check_btn_delete.Enabled = false;
		}

		private void check_btn_autosize_Click(object sender, EventArgs e)
		{
			ControlTools.ListAutoSizeColumns(this.checkList);
		}

		private void check_btn_add_Click(object sender, EventArgs e)
		{
			TalveBex.Evidence.SCAddForm s = new TalveBex.Evidence.SCAddForm(DocTypes.Received);
			if(s.ShowDialog() == DialogResult.OK)
			{
				// The tag comes from the form-wide counter, so it never repeats, even after
				// deletions.
				s.sellCheck.CheckTag = ++this.lastCheckTag;
				
				this.receivedChecks.Add(s.sellCheck);
				this.check_setDisplay();

				if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
					ControlTools.ListAutoSizeColumns(this.checkList);
			}
		}

		private void check_btn_delete_Click(object sender, EventArgs e)
		{
			if(MessageBoxFa.Show("آیا با حذف چک مورد نظر موافقید؟","سؤال",MessageBoxFaButtons.YesNo,MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
			{
				// Each selected row's Tag holds a CheckTag, which finds the matching Check to
				// remove from receivedChecks.
				for(int i=0;i<this.checkList.SelectedItems.Count;i++)
				{
					int id = (int)this.checkList.SelectedItems[i].Tag;
					this.receivedChecks.Remove(this.receivedChecks.Find(delegate (Check x) { return x.CheckTag == id; }));
				}
				
				this.check_setDisplay();

				if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
					ControlTools.ListAutoSizeColumns(this.checkList);
			}
		}
		
		private void num_receiveChanged(object sender, EventArgs e)
		{
			this.label6.Text = "";
			if(this.num_receive.Text != "")
			{
				double val = this.num_receive.GetValue();
				// When the currency is Toman, the value is multiplied by 10 and the words are shown
				// in Rial. For example, an entry of 5000 gives the words for 50000 followed by
				// "ریال".
				if(ValdaLor.Controls.CurrencyLabel.Currency == "تومان")
				{
					val = val * 10;
					this.label6.Text = Utilities.DateTools.MoneyToWords(val) + " " + "ریال";
				}
				else
					this.label6.Text = Utilities.DateTools.MoneyToWords(val) + " " + CurrencyLabel.Currency;
			}
		}

		/// <summary>
		/// Rebuilds checkList from receivedChecks, fills in the count and total, and disables
		/// delete because clearing the list also clears the selection.
		/// </summary>
		private void check_setDisplay()
		{
			this.checkList.Items.Clear();

			double price = 0;
			
			foreach(Check x in this.receivedChecks)
			{
				//شماره	شماره چک	چک به	بانک	سر رسید	مبلغ	نوع	وضعیت	توضیح
				int counter = 0;
				string[] row = new string[this.checkList.Columns.Count];
				// Column order: 0 id (blank until the cheque has a CheckID), 1 number, 2 to, 3
				// bank, 4 due date, 5 amount, 6 type, 7 status, 8 description.
				if (x.CheckID == 0)
					row[counter++] = "";
				else
					row[counter++] = x.CheckID.ToString();
				row[counter++] = x.CheckNumber;
				row[counter++] = x.CheckTo;
				row[counter++] = x.BankName;
				row[counter++] = x.CheckDate.PersianDate();
				row[counter++] = ValdaLor.Code.Utils.ToNumberStringList(x.CheckPrice, true);
				row[counter++] = x.CheckType;
				
				// Only the four known statuses fill index 7. Any other status leaves counter
				// unchanged, so the description moves into index 7 and index 8 stays null.
				switch (x.CheckStatus)
				{
					case "not":
						row[counter++] = "نزد ما";
						break;
						
					case "good":
						row[counter++] = "پاس شده";
						break;
						
					case "bad":
						row[counter++] = "برگشت خورده";
						break;
						
					case "transferfrom":
						row[counter++] = "انتقال یافته";
						break;
				}
				
				row[counter++] = x.CheckDesc;

				ListViewItem li = new ListViewItem(row);
				li.Tag = x.CheckTag;

				// Colours the row from the status text in index 7, the same strings written by the
				// switch above.
				switch (row[7])
				{
					case "پاس شده":
						li.BackColor = Color.LightGreen;
						break;
						
					case "برگشت خورده":
						li.BackColor = Color.Pink;
						break;
						
					case "انتقال یافته":
						li.BackColor = Color.LightGray;
						break;
				}
				
				this.checkList.Items.Add(li);
				price += x.CheckPrice;
			}

			this.txt3.Text = "مجموع مبالغ چک ها: " + ValdaLor.Code.Utils.ToNumberStringList(price, true) + " " + CurrencyLabel.Currency;
			this.txt1.Text = this.checkList.Items.Count.ToString();
			this.check_btn_delete.Enabled = false;
		}

		private void check_fillList()
		{
			// Replaces the list with the stored cheques and tags them 1..n, so the next added
			// cheque continues from n+1.
			this.receivedChecks = ValdaLor.Classes.Check.CheckFill("receiveCheck", this.id);
			
			foreach(Check x in this.receivedChecks)
				x.CheckTag = ++this.lastCheckTag;
		}

		private void btn_editPerson_Click(object sender, EventArgs e)
		{
			if (this.combo_person.SelectedIndex < 0)
			{
				MessageBoxFa.Show("Please select a person first.", "Message", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}

			// Works because personList is index-aligned with combo_person.Items.
			new TalveBex.Factor.ShowPersonForm(this.personList[this.combo_person.SelectedIndex].ID).ShowDialog();
		}

		private void combo_person_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.btn_editPerson.Enabled = false;
			
			if(this.combo_person.SelectedIndex >= 0)
			{
				this.btn_editPerson.Enabled = true;
            }
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and lays out the controls and wires the handlers above. For example, Load runs
		/// ReceiveAddForm_Load and TextChanged on num_receive runs num_receiveChanged.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceiveAddForm));
			this.btn_save = new System.Windows.Forms.Button();
			this.btn_cancel = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btn_editPerson = new System.Windows.Forms.Button();
			this.txt_no = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.date_date = new ValdaLor.EasyDateTime();
			this.btn_addPerson = new System.Windows.Forms.Button();
			this.currencyLabel1 = new ValdaLor.Controls.CurrencyLabel();
			this.combo_person = new ValdaLor.Controls.EasyCompletionComboBox();
			this.num_receive = new ValdaLor.Controls.NumericTextBox();
			this.txt_desc = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.combo_for = new System.Windows.Forms.ComboBox();
			this.combo_receiveType = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.validator_all = new ValdaLor.Controls.ValidatorExtender(this.components);
			this.label10 = new System.Windows.Forms.Label();
			this.btn_openPosCommerce = new System.Windows.Forms.Button();
			this.toolTip = new ValdaLor.Controls.EasyToolTip();
			this.check_panel = new System.Windows.Forms.GroupBox();
			this.checkList = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.check_btn_add = new System.Windows.Forms.ToolStripButton();
			this.check_btn_delete = new System.Windows.Forms.ToolStripButton();
			this.check_btn_autosize = new System.Windows.Forms.ToolStripButton();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.txt0 = new System.Windows.Forms.ToolStripStatusLabel();
			this.txt1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.txt2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.txt3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.btn_openPosService = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.check_panel.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btn_save
			// 
			this.btn_save.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btn_save.Location = new System.Drawing.Point(526, 386);
			this.btn_save.Name = "btn_save";
			this.btn_save.Size = new System.Drawing.Size(75, 23);
			this.btn_save.TabIndex = 8;
			this.btn_save.Text = "Save";
			this.btn_save.UseVisualStyleBackColor = true;
			this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
			// 
			// btn_cancel
			// 
			this.btn_cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_cancel.Location = new System.Drawing.Point(607, 386);
			this.btn_cancel.Name = "btn_cancel";
			this.btn_cancel.Size = new System.Drawing.Size(75, 23);
			this.btn_cancel.TabIndex = 9;
			this.btn_cancel.Text = "Cancel";
			this.btn_cancel.UseVisualStyleBackColor = true;
			this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.groupBox1.Controls.Add(this.btn_editPerson);
			this.groupBox1.Controls.Add(this.txt_no);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.date_date);
			this.groupBox1.Controls.Add(this.btn_addPerson);
			this.groupBox1.Controls.Add(this.currencyLabel1);
			this.groupBox1.Controls.Add(this.combo_person);
			this.groupBox1.Controls.Add(this.num_receive);
			this.groupBox1.Controls.Add(this.txt_desc);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.combo_for);
			this.groupBox1.Controls.Add(this.combo_receiveType);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(670, 192);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Receive details";
			// 
			// btn_editPerson
			// 
			this.btn_editPerson.Enabled = false;
			this.btn_editPerson.Image = global::TalveBex.Properties.Resources.InfoBlue_13;
			this.btn_editPerson.Location = new System.Drawing.Point(353, 24);
			this.btn_editPerson.Name = "btn_editPerson";
			this.btn_editPerson.Size = new System.Drawing.Size(21, 21);
			this.btn_editPerson.TabIndex = 75;
			this.btn_editPerson.UseVisualStyleBackColor = true;
			this.btn_editPerson.Click += new System.EventHandler(this.btn_editPerson_Click);
			// 
			// txt_no
			// 
			this.txt_no.AcceptsReturn = true;
			this.txt_no.AccessibleName = "Reference no.";
			this.txt_no.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.txt_no.Location = new System.Drawing.Point(17, 136);
			this.txt_no.MaxLength = 255;
			this.txt_no.Name = "txt_no";
			this.txt_no.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txt_no.Size = new System.Drawing.Size(196, 21);
			this.txt_no.TabIndex = 7;
			// 
			// label9
			// 
			this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(219, 139);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(76, 13);
			this.label9.TabIndex = 74;
			this.label9.Text = "Reference no.:";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(17, 166);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(555, 13);
			this.label6.TabIndex = 71;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(578, 166);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(73, 13);
			this.label7.TabIndex = 72;
			this.label7.Text = "In words:";
			// 
			// date_date
			// 
			this.date_date.AccessibleName = "Date";
			this.date_date.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.date_date.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.date_date.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.date_date.Location = new System.Drawing.Point(407, 51);
			this.date_date.Name = "date_date";
			this.validator_all.SetRequired(this.date_date, true);
			this.date_date.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.date_date.Size = new System.Drawing.Size(165, 22);
			this.date_date.TabIndex = 2;
			this.date_date.UsePersianFormat = true;
			// 
			// btn_addPerson
			// 
			this.btn_addPerson.Image = global::TalveBex.Properties.Resources.plus;
			this.btn_addPerson.Location = new System.Drawing.Point(380, 24);
			this.btn_addPerson.Name = "btn_addPerson";
			this.btn_addPerson.Size = new System.Drawing.Size(21, 21);
			this.btn_addPerson.TabIndex = 1;
			this.btn_addPerson.UseVisualStyleBackColor = true;
			this.btn_addPerson.Click += new System.EventHandler(this.btn_addPerson_Click);
			// 
			// currencyLabel1
			// 
			this.currencyLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.currencyLabel1.Location = new System.Drawing.Point(346, 85);
			this.currencyLabel1.Name = "currencyLabel1";
			this.currencyLabel1.Size = new System.Drawing.Size(55, 13);
			this.currencyLabel1.TabIndex = 62;
			this.currencyLabel1.Text = "Rial";
			// 
			// combo_person
			// 
			this.combo_person.AccessibleName = "Person";
			this.combo_person.FormattingEnabled = true;
			this.combo_person.HighlightMatches = false;
			this.combo_person.Location = new System.Drawing.Point(407, 24);
			this.combo_person.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
			this.combo_person.Name = "combo_person";
			this.validator_all.SetRequired(this.combo_person, true);
			this.combo_person.Size = new System.Drawing.Size(165, 21);
			this.combo_person.TabIndex = 0;
			this.combo_person.SelectedIndexChanged += new System.EventHandler(this.combo_person_SelectedIndexChanged);
			// 
			// num_receive
			// 
			this.num_receive.AcceptNegative = false;
			this.num_receive.AccessibleName = "Amount";
			this.num_receive.Format = "#,##0.##";
			this.num_receive.HasDecimal = true;
			this.num_receive.Location = new System.Drawing.Point(407, 82);
			this.num_receive.MaxLength = 17;
			this.num_receive.Name = "num_receive";
			this.validator_all.SetRequired(this.num_receive, true);
			this.num_receive.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.num_receive.Size = new System.Drawing.Size(165, 21);
			this.num_receive.TabIndex = 3;
			this.num_receive.TextChanged += new System.EventHandler(this.num_receiveChanged);
			// 
			// txt_desc
			// 
			this.txt_desc.AcceptsReturn = true;
			this.txt_desc.AccessibleName = "Description";
			this.txt_desc.Location = new System.Drawing.Point(17, 51);
			this.txt_desc.Multiline = true;
			this.txt_desc.Name = "txt_desc";
			this.txt_desc.Size = new System.Drawing.Size(276, 79);
			this.txt_desc.TabIndex = 6;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(244, 27);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(51, 13);
			this.label8.TabIndex = 10;
			this.label8.Text = "Description:";
			// 
			// combo_for
			// 
			this.combo_for.AccessibleName = "Account";
			this.combo_for.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.combo_for.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combo_for.FormattingEnabled = true;
			this.combo_for.Location = new System.Drawing.Point(408, 136);
			this.combo_for.Name = "combo_for";
			this.validator_all.SetRequired(this.combo_for, true);
			this.combo_for.Size = new System.Drawing.Size(164, 21);
			this.combo_for.TabIndex = 5;
			// 
			// combo_receiveType
			// 
			this.combo_receiveType.AccessibleName = "Receive type";
			this.combo_receiveType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.combo_receiveType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combo_receiveType.FormattingEnabled = true;
			this.combo_receiveType.Items.AddRange(new object[] {
			"Normal",
			"Account",
			"Check"});
			this.combo_receiveType.Location = new System.Drawing.Point(408, 109);
			this.combo_receiveType.Name = "combo_receiveType";
			this.combo_receiveType.Size = new System.Drawing.Size(164, 21);
			this.combo_receiveType.TabIndex = 4;
			this.combo_receiveType.SelectedIndexChanged += new System.EventHandler(this.combo_receiveType_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(578, 55);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(32, 13);
			this.label2.TabIndex = 9;
			this.label2.Text = "Date:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(578, 139);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(58, 13);
			this.label5.TabIndex = 0;
			this.label5.Text = "Account:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(578, 112);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(59, 13);
			this.label4.TabIndex = 0;
			this.label4.Text = "Receive type:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(578, 85);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(31, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "Amount:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(578, 27);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(58, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Person:";
			// 
			// validator_all
			// 
			this.validator_all.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.validator_all_ValidatePro);
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.label10.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.label10.Location = new System.Drawing.Point(0, 416);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(694, 5);
			this.label10.TabIndex = 16;
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btn_openPosCommerce
			// 
			this.btn_openPosCommerce.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btn_openPosCommerce.Location = new System.Drawing.Point(389, 386);
			this.btn_openPosCommerce.Name = "btn_openPosCommerce";
			this.btn_openPosCommerce.Size = new System.Drawing.Size(131, 23);
			this.btn_openPosCommerce.TabIndex = 17;
			this.btn_openPosCommerce.Text = "POS (goods)";
			this.btn_openPosCommerce.UseVisualStyleBackColor = true;
			this.btn_openPosCommerce.Click += new System.EventHandler(this.btn_openPosCommerce_Click);
			// 
			// toolTip
			// 
			this.toolTip.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.toolTip.Font = new System.Drawing.Font("Tahoma", 9F);
			this.toolTip.OwnerDraw = true;
			// 
			// check_panel
			// 
			this.check_panel.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.check_panel.Controls.Add(this.checkList);
			this.check_panel.Controls.Add(this.toolStrip1);
			this.check_panel.Controls.Add(this.statusStrip1);
			this.check_panel.Location = new System.Drawing.Point(12, 210);
			this.check_panel.Name = "check_panel";
			this.check_panel.Size = new System.Drawing.Size(670, 170);
			this.check_panel.TabIndex = 19;
			this.check_panel.TabStop = false;
			this.check_panel.Text = "Checks";
			// 
			// checkList
			// 
			this.checkList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader2,
			this.columnHeader3,
			this.columnHeader4,
			this.columnHeader5,
			this.columnHeader6,
			this.columnHeader7,
			this.columnHeader8,
			this.columnHeader9});
			this.checkList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkList.FullRowSelect = true;
			this.checkList.GridLines = true;
			this.checkList.HideSelection = false;
			this.checkList.Location = new System.Drawing.Point(3, 42);
			this.checkList.Name = "checkList";
			this.checkList.RightToLeftLayout = true;
			this.checkList.Size = new System.Drawing.Size(664, 103);
			this.checkList.TabIndex = 66;
			this.checkList.UseCompatibleStateImageBehavior = false;
			this.checkList.View = System.Windows.Forms.View.Details;
			this.checkList.SelectedIndexChanged += new System.EventHandler(this.checkList_SelectedIndexChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "شماره";
			this.columnHeader1.Width = 45;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "شماره چک";
			this.columnHeader2.Width = 70;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "چک به";
			this.columnHeader3.Width = 80;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "بانک";
			this.columnHeader4.Width = 80;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "سر رسید";
			this.columnHeader5.Width = 70;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "مبلغ";
			this.columnHeader6.Width = 80;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "نوع";
			this.columnHeader7.Width = 70;
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "وضعیت";
			this.columnHeader8.Width = 70;
			// 
			// columnHeader9
			// 
			this.columnHeader9.Text = "توضیح";
			this.columnHeader9.Width = 70;
			// 
			// toolStrip1
			// 
			this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.check_btn_add,
			this.check_btn_delete,
			this.check_btn_autosize});
			this.toolStrip1.Location = new System.Drawing.Point(3, 17);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(664, 25);
			this.toolStrip1.TabIndex = 65;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// check_btn_add
			// 
			this.check_btn_add.Image = global::TalveBex.Properties.Resources.Add_16;
			this.check_btn_add.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.check_btn_add.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.check_btn_add.Name = "check_btn_add";
			this.check_btn_add.Size = new System.Drawing.Size(52, 22);
			this.check_btn_add.Text = "Add";
			this.check_btn_add.ToolTipText = "Add check";
			this.check_btn_add.Click += new System.EventHandler(this.check_btn_add_Click);
			// 
			// check_btn_delete
			// 
			this.check_btn_delete.Enabled = false;
			this.check_btn_delete.Image = global::TalveBex.Properties.Resources.Delete_16;
			this.check_btn_delete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.check_btn_delete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.check_btn_delete.Name = "check_btn_delete";
			this.check_btn_delete.Size = new System.Drawing.Size(52, 22);
			this.check_btn_delete.Text = "Delete";
			this.check_btn_delete.ToolTipText = "Delete check";
			this.check_btn_delete.Click += new System.EventHandler(this.check_btn_delete_Click);
			// 
			// check_btn_autosize
			// 
			this.check_btn_autosize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.check_btn_autosize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.check_btn_autosize.Image = global::TalveBex.Properties.Resources.Resize_16;
			this.check_btn_autosize.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.check_btn_autosize.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.check_btn_autosize.Name = "check_btn_autosize";
			this.check_btn_autosize.Size = new System.Drawing.Size(23, 22);
			this.check_btn_autosize.Text = "Auto size columns";
			this.check_btn_autosize.Click += new System.EventHandler(this.check_btn_autosize_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.txt0,
			this.txt1,
			this.txt2,
			this.txt3});
			this.statusStrip1.Location = new System.Drawing.Point(3, 145);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(664, 22);
			this.statusStrip1.TabIndex = 67;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// txt0
			// 
			this.txt0.Name = "txt0";
			this.txt0.Size = new System.Drawing.Size(36, 17);
			this.txt0.Text = "Count:";
			// 
			// txt1
			// 
			this.txt1.Name = "txt1";
			this.txt1.Size = new System.Drawing.Size(0, 17);
			// 
			// txt2
			// 
			this.txt2.Name = "txt2";
			this.txt2.Size = new System.Drawing.Size(12, 17);
			this.txt2.Text = "|";
			// 
			// txt3
			// 
			this.txt3.Name = "txt3";
			this.txt3.Size = new System.Drawing.Size(52, 17);
			this.txt3.Text = "Total:";
			// 
			// btn_openPosService
			// 
			this.btn_openPosService.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btn_openPosService.Location = new System.Drawing.Point(252, 386);
			this.btn_openPosService.Name = "btn_openPosService";
			this.btn_openPosService.Size = new System.Drawing.Size(131, 23);
			this.btn_openPosService.TabIndex = 17;
			this.btn_openPosService.Text = "POS (services)";
			this.btn_openPosService.UseVisualStyleBackColor = true;
			this.btn_openPosService.Click += new System.EventHandler(this.btn_openPosService_Click);
			// 
			// ReceiveAddForm
			// 
			this.AcceptButton = this.btn_save;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btn_cancel;
			this.ClientSize = new System.Drawing.Size(694, 421);
			this.Controls.Add(this.check_panel);
			this.Controls.Add(this.btn_openPosService);
			this.Controls.Add(this.btn_openPosCommerce);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.btn_save);
			this.Controls.Add(this.btn_cancel);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ReceiveAddForm";
			this.Text = "Receive";
			this.Load += new System.EventHandler(this.ReceiveAddForm_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.check_panel.ResumeLayout(false);
			this.check_panel.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
		}
    }
}
