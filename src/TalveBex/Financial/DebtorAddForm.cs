/*
 * Lets a user add or edit a debtor entry, which is one row of AS_Debtor linking a person from
 * AS_Person to an amount, a date and a description. On load it fills a parallel list and combo box
 * with every person and, for a nonzero ID, pre-fills the fields from the stored row. Save
 * validates through MyValidator_ValidatePro, then inserts or updates and closes the dialog. A new
 * insert may then trigger an automatic SMS through DoSms. Each database step opens the shared
 * SqlHelper connection and closes it again before returning.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Controls;

namespace TalveBex.Financial
{
	/// <summary>
	/// This form is for adding 'Debtors' to the system or modifying them.
	/// </summary>
	public class DebtorAddForm : ValdaLor.Forms.LocalForm
	{
        /// <summary>
        /// Kept in the same order as cbDebtor.Items, so a combo SelectedIndex can index this list
        /// directly; Load and Plus_Click always add to both together.
        /// </summary>
        private List<Debtor> Debtors = new List<Debtor>();
        private string Action = "";
        /// <summary>
        /// Zero means insert on save, nonzero means update of that AS_Debtor row.
        /// </summary>
        private int ID;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox GB1;
        private ValdaLor.Controls.ValidatorExtender MyValidator;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Label Label2;
        private System.Windows.Forms.Label Label3;
        private System.Windows.Forms.Label Label4;
        private NumericTextBox tbDebtorPrice;
        private System.Windows.Forms.TextBox tbDescription;
        private System.Windows.Forms.Label Label5;
        private EasyCompletionComboBox cbDebtor;
        private CurrencyLabel lbDebtor;
        private System.Windows.Forms.Button Plus;
        private ValdaLor.EasyDateTime DebtorDate;
        private Label lbDiscription;
        private Label lbTextDesc;
        private Label label1;

		/// <summary>
		/// id selects the row to edit (0 for none); m is compared against "NEW" in Load. The
		/// add-person button is hidden when the current user lacks Add access under tag "42".
		/// </summary>
		public DebtorAddForm(int id, string m)
		{
			InitializeComponent();
            ID = id;
            Action = m;
			if (!ValdaLor.Classes.UserAccess.GetFromTag("42").HasAccess(ValdaLor.Classes.AccessRules.Add, false))
			{
				Plus.Enabled = Plus.Visible = false;
			}
		}

		private void DebtorAddForm_Load(object sender, EventArgs e)
		{	
			DebtorDate.Value = DateTime.Today;
            // A setting of 1 switches the date control from Persian to Gregorian format.
            if (ValdaLor.Code.Utils.DisplayData.EnterDateLanguage == 1)
            {
                DebtorDate.UsePersianFormat = false;
            }

            ValdaLor.Code.Utils.OpenConnection();

            Debtor debtor;
			OleDbCommand com=new OleDbCommand("SELECT ID,Name,Mobile,Code FROM AS_Person",TalveBex.Common.SqlHelper.Connection);
			OleDbDataReader read=com.ExecuteReader();
			while(read.Read())
			{
				debtor=new Debtor();
				debtor.PersonID=(int)read["ID"];
				debtor.Name=read["Name"].ToString();

                // With ShowMobile set to 2 and a non-empty mobile, the display name becomes name +
                // separator char + mobile, and that is the text the combo box shows.
                if(ValdaLor.Code.Utils.DisplayData.ShowMobile == 2 && read["Mobile"].ToString() != "")
                    debtor.Name += ValdaLor.Code.Utils.DisplayData.ShowMobileChar + read["Mobile"].ToString();
                
                debtor.ID=read["Code"].ToString();

				Debtors.Add(debtor);
				cbDebtor.Items.Add(debtor);
			}
			read.Close();					
			if(ID!=0)
			{
				com=new OleDbCommand("SELECT * FROM AS_Debtor WHERE ID=@P1",TalveBex.Common.SqlHelper.Connection);
				com.Parameters.AddWithValue("@P1",ID);
				read=com.ExecuteReader();
				read.Read();
				// Picks the loaded person whose PersonID matches the stored row and sets the combo
				// text to that display name.
				cbDebtor.Text=Debtors.Find(delegate(Debtor x){ return x.PersonID==int.Parse(read["PersonID"].ToString()); }).Name;
				tbDebtorPrice.Text=read["Debtorprice"].ToString();
				DebtorDate.Value=(DateTime)read["DebtorDate"];
				tbDescription.Text=read["Description"].ToString();
				read.Close();

            }
			TalveBex.Common.SqlHelper.Connection.Close();
            // With "NEW" and a nonzero id, the fields stay pre-filled from that row, but ID is
            // reset to 0 and the date to today, so Save inserts a new row from those values.
            if (Action == "NEW")
            {
                ID = 0;
                DebtorDate.Value = DateTime.Today; 
            }
		}

		private void Cancel_Click(object sender, EventArgs e)
		{
			this.DialogResult=DialogResult.Cancel;
			this.Close();
		}

		private void Save_Click(object sender, EventArgs e)
		{
			// Ends the save if any required control fails; see MyValidator_ValidatePro.
			if(MyValidator.Validate()==false)
				return;
			// A date later than today needs a Yes in the confirmation box, otherwise nothing is
			// saved.
			if (DebtorDate.Value > DateTime.Today)
			{
                if (ValdaLor.Controls.MessageBoxFa.Show("تاریخ سند بزرگتر از امروز است. ادامه میدهید؟", "",
                    ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Question) == ValdaLor.Controls.MBFDialogResult.No)
                {
                    return;
                }
			}
			ValdaLor.Code.Utils.OpenConnection();
			int id=0;
            if (ID == 0)
            {
                try
                {
                    // On an empty table the query returns DBNull, the cast throws, the catch
                    // leaves id at 0 and id++ makes the first ID 1; with Max 17 the new ID is 18.
                    id = (int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT Max(ID) FROM AS_Debtor");
                }
                catch { }

                id++;

				// The values are positional, so the parameter order must match the AS_Debtor
				// column order: ID, PersonID, date, amount, description, user ID.
				OleDbCommand com=new OleDbCommand("INSERT INTO AS_Debtor VALUES (@P1,@P2,@P3,@P4,@P5,@P6)",TalveBex.Common.SqlHelper.Connection);
				com.Parameters.AddWithValue("@P1",id);
				com.Parameters.AddWithValue("@P2",Debtors[cbDebtor.SelectedIndex].PersonID);
				com.Parameters.AddWithValue("@P3",DebtorDate.Value);
				com.Parameters.AddWithValue("@P4",double.Parse(tbDebtorPrice.Text));
				com.Parameters.AddWithValue("@P5",tbDescription.Text);
                com.Parameters.AddWithValue("@P6", ValdaLor.Classes.User.CurrentUser.ID);
				com.ExecuteNonQuery();
			}
			else
			{
				OleDbCommand com=new OleDbCommand("UPDATE AS_Debtor SET PersonID=@P1,DebtorDate=@P2,Debtorprice=@P3,Description=@P4,UserID=@P5 WHERE ID=@P6",TalveBex.Common.SqlHelper.Connection);
				com.Parameters.AddWithValue("@P1",Debtors[cbDebtor.SelectedIndex].PersonID);
				com.Parameters.AddWithValue("@P2",DebtorDate.Value);
				com.Parameters.AddWithValue("@P3",double.Parse(tbDebtorPrice.Text));
				com.Parameters.AddWithValue("@P4",tbDescription.Text);
                com.Parameters.AddWithValue("@P5", ValdaLor.Classes.User.CurrentUser.ID);
                com.Parameters.AddWithValue("@P6", ID);
				com.ExecuteNonQuery();
			}
			TalveBex.Common.SqlHelper.Connection.Close();
			this.DialogResult=DialogResult.OK;
			this.Close();

			// ID is still 0 here only for inserts, so only new rows reach DoSms, after the dialog
			// has already closed.
			if(ID==0) //insert new debtor.
			{
                DoSms(id);
			}
		}

        /// <summary>
        /// Skips the SMS when the selected person has an empty Code, or when SMS is disabled. It
        /// sends only if section 44 is set to AutoSend, passing placeholder keys and the tag
        /// "Debtor_" + new row ID.
        /// </summary>
        private void DoSms(int p_id)
        {
            if (Debtors[cbDebtor.SelectedIndex].ID == "")
                return;

            if (!ValdaLor.Code.SMS.Enable)
                return;

            string tag = "";
            string result = "";

            if (Array.Find(TalveBex.AppConstants.SmsSections, delegate(ValdaLor.Code.SMSSection s) { return s.ID == 44; }).AutoSend)
            {
                string[] keys = new string[]{"[NAME]","[LNAME]","[CODE]","[AMOUNT]","[DESCRIPTION]","[EDATE]","[BDATE]"};
                

                tag = "Debtor_" + p_id.ToString();
                result = "";

                ValdaLor.Code.SMS.SendAutoSectionSMS(44, tag, keys, out result);
            }
        }

		/// <summary>
		/// Handles custom checks for the three required controls. PerformDefault = false replaces
		/// the extender's own check for each of them. For the combo, empty text and text that
		/// matches no item (SelectedIndex -1) raise different errors.
		/// </summary>
		private void MyValidator_ValidatePro(object sender, ValdaLor.Controls.ValidateProEventArgs e)
		{
			
            if(e.Control.Name == cbDebtor.Name)
            {
                e.PerformDefault = false;
                if (cbDebtor.Text == "")
                {
                    e.ErrorString = "لطفا یک نفر انتخاب کنید";
                    e.ValidateOK = false;
                }
                else if (cbDebtor.SelectedIndex == -1)
                {
                    e.ErrorString = "قسمت نام نباید خالی باشد";
                    e.ValidateOK = false;
                }
            }
				
            else if (e.Control.Name == DebtorDate.Name)
            {
                e.PerformDefault = false;
                if (DebtorDate.Value == null)
                {
                    e.ErrorString = "تاریخ نباید خالی باشد";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == tbDebtorPrice.Name)
            {
                e.PerformDefault = false;
                double value;
                if (tbDebtorPrice.Text == "")
                {
                    e.ErrorString = "مبلغ نباید خالی باشد";
                    e.ValidateOK = false;
                }
                else if (double.TryParse(tbDebtorPrice.Text, out value) == false)
                {
                    e.ErrorString = "فرمت مبلغ اشتباه است";
                    e.ValidateOK = false;
                }
            }
		}

		/// <summary>
		/// Opens the person form. After OK, it takes the row with the highest ID as the new person,
		/// appends it to both Debtors and the combo to keep their indexes aligned, and selects it.
		/// </summary>
		private void Plus_Click(object sender, EventArgs e)
		{
            TalveBex.Framework.PersonAddForm f = new Framework.PersonAddForm(0, -1);
            if (f.ShowDialog() == DialogResult.OK)
			{
				ValdaLor.Code.Utils.OpenConnection();
                OleDbDataReader read = new OleDbCommand("SELECT TOP 1 * FROM AS_Person ORDER BY ID DESC", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                read.Read();
                Debtor debtor = new Debtor();
                debtor.PersonID = (int)read["ID"];
                debtor.Name = read["Name"].ToString();
                
                if (ValdaLor.Code.Utils.DisplayData.ShowMobile == 2 && read["Mobile"].ToString() != "")
                    debtor.Name += ValdaLor.Code.Utils.DisplayData.ShowMobileChar + read["Mobile"].ToString();

                Debtors.Add(debtor);
                cbDebtor.Items.Add(debtor);
				cbDebtor.Text=debtor.Name;
				read.Close();
				TalveBex.Common.SqlHelper.Connection.Close();
            }

		}		

		/// <summary>
		/// Shows the amount in words below the field. When Currency is "T" the value is divided by
		/// 10 first, so 25000 is worded as 2500 with a fixed suffix; any other currency code is
		/// appended as-is.
		/// </summary>
		private void tbDebtorPrice_TextChanged(object sender, EventArgs e)
		{
			label1.Text="";
			if(tbDebtorPrice.Text=="")
				return;
			double r=tbDebtorPrice.GetValue();
			if(CurrencyLabel.Currency=="T")
			{
				r/=10;
				label1.Text=Utilities.DateTools.MoneyToWords(r)+" تومان";
			}
			else
			{
				label1.Text=Utilities.DateTools.MoneyToWords(r)+" "+CurrencyLabel.Currency;
			}

		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// SetRequired marks the combo, date and amount controls, and these are the ones
		/// MyValidator_ValidatePro handles.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DebtorAddForm));
            this.Save = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            this.GB1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbTextDesc = new System.Windows.Forms.Label();
            this.DebtorDate = new ValdaLor.EasyDateTime();
            this.Plus = new System.Windows.Forms.Button();
            this.lbDebtor = new ValdaLor.Controls.CurrencyLabel();
            this.cbDebtor = new ValdaLor.Controls.EasyCompletionComboBox();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.tbDebtorPrice = new ValdaLor.Controls.NumericTextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.MyValidator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.lbDiscription = new System.Windows.Forms.Label();
            this.GB1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Save
            // 
            this.Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Save.Location = new System.Drawing.Point(240, 276);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 8;
            this.Save.Text = "&OK";
            this.Save.UseVisualStyleBackColor = true;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Cancel
            // 
            this.Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Location = new System.Drawing.Point(321, 276);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(75, 23);
            this.Cancel.TabIndex = 9;
            this.Cancel.Text = "&Cancel";
            this.Cancel.UseVisualStyleBackColor = true;
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // GB1
            // 
            this.GB1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GB1.Controls.Add(this.label1);
            this.GB1.Controls.Add(this.lbTextDesc);
            this.GB1.Controls.Add(this.DebtorDate);
            this.GB1.Controls.Add(this.Plus);
            this.GB1.Controls.Add(this.lbDebtor);
            this.GB1.Controls.Add(this.cbDebtor);
            this.GB1.Controls.Add(this.tbDescription);
            this.GB1.Controls.Add(this.Label5);
            this.GB1.Controls.Add(this.tbDebtorPrice);
            this.GB1.Controls.Add(this.Label4);
            this.GB1.Controls.Add(this.Label3);
            this.GB1.Controls.Add(this.Label2);
            this.GB1.Location = new System.Drawing.Point(12, 12);
            this.GB1.Name = "GB1";
            this.GB1.Size = new System.Drawing.Size(384, 258);
            this.GB1.TabIndex = 0;
            this.GB1.TabStop = false;
            this.GB1.Text = "اطلاعات بدهکاران";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(25, 202);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(263, 50);
            this.label1.TabIndex = 72;
            // 
            // lbTextDesc
            // 
            this.lbTextDesc.AutoSize = true;
            this.lbTextDesc.Location = new System.Drawing.Point(294, 202);
            this.lbTextDesc.Name = "lbTextDesc";
            this.lbTextDesc.Size = new System.Drawing.Size(73, 13);
            this.lbTextDesc.TabIndex = 71;
            this.lbTextDesc.Text = "توضیحات";
            // 
            // DebtorDate
            // 
            this.DebtorDate.AccessibleName = "NotVal";
            this.DebtorDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DebtorDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DebtorDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DebtorDate.Location = new System.Drawing.Point(124, 60);
            this.DebtorDate.Name = "DebtorDate";
            this.MyValidator.SetRequired(this.DebtorDate, true);
            this.DebtorDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DebtorDate.Size = new System.Drawing.Size(164, 22);
            this.DebtorDate.TabIndex = 2;
            this.DebtorDate.UsePersianFormat = true;
            // 
            // Plus
            // 
            this.Plus.Image = global::TalveBex.Properties.Resources.plus;
            this.Plus.Location = new System.Drawing.Point(97, 33);
            this.Plus.Name = "Plus";
            this.Plus.Size = new System.Drawing.Size(21, 21);
            this.Plus.TabIndex = 1;
            this.Plus.UseVisualStyleBackColor = true;
            this.Plus.Click += new System.EventHandler(this.Plus_Click);
            // 
            // lbDebtor
            // 
            this.lbDebtor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDebtor.Location = new System.Drawing.Point(63, 91);
            this.lbDebtor.Name = "lbDebtor";
            this.lbDebtor.Size = new System.Drawing.Size(55, 13);
            this.lbDebtor.TabIndex = 62;
            // 
            // cbDebtor
            // 
            this.cbDebtor.AccessibleName = "NotVal";
            this.cbDebtor.FormattingEnabled = true;
            this.cbDebtor.HighlightMatches = false;
            this.cbDebtor.Location = new System.Drawing.Point(124, 33);
            this.cbDebtor.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cbDebtor.Name = "cbDebtor";
            this.MyValidator.SetRequired(this.cbDebtor, true);
            this.cbDebtor.Size = new System.Drawing.Size(164, 21);
            this.cbDebtor.TabIndex = 0;
            // 
            // tbDescription
            // 
            this.tbDescription.AcceptsReturn = true;
            this.tbDescription.AccessibleName = "Validate";
            this.tbDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDescription.Location = new System.Drawing.Point(25, 115);
            this.tbDescription.Multiline = true;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new System.Drawing.Size(263, 77);
            this.tbDescription.TabIndex = 4;
            // 
            // Label5
            // 
            this.Label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(294, 118);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(51, 13);
            this.Label5.TabIndex = 12;
            // 
            // tbDebtorPrice
            // 
            this.tbDebtorPrice.AcceptNegative = false;
            this.tbDebtorPrice.AccessibleName = "Validate";
            this.tbDebtorPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDebtorPrice.Format = "Money";
            this.tbDebtorPrice.HasDecimal = true;
            this.tbDebtorPrice.Location = new System.Drawing.Point(124, 88);
            this.tbDebtorPrice.MaxLength = 17;
            this.tbDebtorPrice.Name = "tbDebtorPrice";
            this.MyValidator.SetRequired(this.tbDebtorPrice, true);
            this.tbDebtorPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tbDebtorPrice.Size = new System.Drawing.Size(164, 21);
            this.tbDebtorPrice.TabIndex = 3;
            this.tbDebtorPrice.TextChanged += new System.EventHandler(this.tbDebtorPrice_TextChanged);
            // 
            // Label4
            // 
            this.Label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(294, 66);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(32, 13);
            this.Label4.TabIndex = 9;
            this.Label4.Text = "بدهی دبیر";
            // 
            // Label3
            // 
            this.Label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(294, 91);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(31, 13);
            this.Label3.TabIndex = 0;
            this.Label3.Text = "بدهکاران";
            // 
            // Label2
            // 
            this.Label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(294, 36);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(57, 13);
            this.Label2.TabIndex = 0;
            this.Label2.Text = "تحصیل را";
            // 
            // MyValidator
            // 
            this.MyValidator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.MyValidator_ValidatePro);
            // 
            // lbDiscription
            // 
            this.lbDiscription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lbDiscription.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbDiscription.Location = new System.Drawing.Point(0, 306);
            this.lbDiscription.Name = "lbDiscription";
            this.lbDiscription.Size = new System.Drawing.Size(408, 5);
            this.lbDiscription.TabIndex = 17;
            this.lbDiscription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DebtorAddForm
            // 
            this.AcceptButton = this.Save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel;
            this.ClientSize = new System.Drawing.Size(408, 311);
            this.Controls.Add(this.lbDiscription);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.GB1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DebtorAddForm";
            this.Text = "Save";
            this.Load += new System.EventHandler(this.DebtorAddForm_Load);
            this.GB1.ResumeLayout(false);
            this.GB1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// One loaded person. PersonID is the AS_Person key; ID holds the Code column and DoSms
        /// reads it. ToString returns Name so the combo box displays it.
        /// </summary>
        private struct Debtor
        {
            public int PersonID;
            public string Name;
            public string ID;

            public override string ToString()
            {
                return Name;
            }
        }
	}
}
