/*
 * Provides a dialog for adding or editing a row in the Depositors table: one person, a date, an
 * amount and a description. On load it fills the person combo from the Person table and, when
 * given a nonzero id, copies that row's values into the inputs. The save button validates the
 * inputs, asks for confirmation on a future date, then either inserts a new row with the next
 * document number or updates the existing one. After a new insert it may send an automatic SMS.
 * PersonList and the combo items are filled in the same order, so the combo's SelectedIndex is
 * used directly as an index into PersonList.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Forms;
using ValdaLor.Code;


namespace TalveBex.Financial
{
    public class CreditorAddForm : LocalForm
    {
        // Fields
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private ValidatorExtender validatorExtender1;
        private Button ExitButton;
        private Button OKButton;
        private Label label5;
        private Label label4;
        private Label label3;
        private NumericTextBox InputYearSize;
        private TextBox DescriptionBox;
        private Label label2;
        private EasyCompletionComboBox comboDinner;
        private CurrencyLabel currencyLabel1;
        private Button NewPersonButton;
        private ValdaLor.EasyDateTime DateInput;
        private Label label6;
        private Label label1;
        private Label label7;

        /// <summary>
        /// One person offered in the combo; ToString returns Title, so the combo shows the title,
        /// with the mobile appended when that display option is on.
        /// </summary>
        private struct Person
        {
            public int ID;
            public string Title;
            public string Mobile;
            public override string ToString()
            {
                return this.Title;
            }
        }

        /// <summary>
        /// Kept parallel to comboDinner.Items: every add goes to both lists in the same order,
        /// which lets comboDinner.SelectedIndex index this list.
        /// </summary>
        private List<Person> PersonList = new List<Person>();
        /// <summary>
        /// Zero means the save inserts a new row; any other value is the DepositorID that the save
        /// updates.
        /// </summary>
        private int CreditorID = 0;
        /// <summary>
        /// "New" makes the load copy an existing row's values into the inputs but then clear the
        /// id, so the save inserts a new row.
        /// </summary>
        private string Mode = "";

        // Methods
        public CreditorAddForm(int id, string m)
        {
            this.InitializeComponent();
            this.CreditorID = id;
            this.Mode = m;
            // Without Add access on the "Creditor" tag, the quick add-person button is both
            // disabled and hidden.
            if (!ValdaLor.Classes.UserAccess.GetFromTag("Creditor").HasAccess(ValdaLor.Classes.AccessRules.Add, false))
            {
                this.NewPersonButton.Enabled = this.NewPersonButton.Visible = false;
            }
        }

        /// <summary>
        /// Order matters: the person list must be filled before an existing row is shown, because
        /// the row's PersonID is turned into a combo title by searching PersonList.
        /// </summary>
        private void CreditorAddForm_Load(object sender, EventArgs e)
        {
            this.DateInput.Value = new DateTime?(DateTime.Today);
            if (ValdaLor.Code.Utils.DisplayData.EnterDateLanguage == 1)
            {
                this.DateInput.UsePersianFormat = false;
            }
            ValdaLor.Code.Utils.OpenConnection();
            // People whose Kind is 3 are left out of the combo.
            OleDbCommand command = new OleDbCommand("Select PersonID,Title,Info,Mobile,Kind From Person Where Not Kind =3", TalveBex.Common.SqlHelper.Connection);
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                Person item;
                item.ID = (int) reader["PersonID"];
                item.Title = reader["Title"].ToString();
                // With ShowMobile set to 2 and a mobile present, the title becomes, for example,
                // "Ali - 0912..."; Mobile is still stored separately.
                if ((ValdaLor.Code.Utils.DisplayData.ShowMobile == 2) && (reader["Mobile"].ToString() != ""))
                {
                    item.Title = item.Title + " - " + reader["Mobile"].ToString();
                }
                item.Mobile = reader["Mobile"].ToString();
                this.PersonList.Add(item);
                this.comboDinner.Items.Add(item);
            }
            reader.Close();
            if (this.CreditorID != 0)
            {
                command = new OleDbCommand("Select * From Depositors Where DepositorID=@DepositorID", TalveBex.Common.SqlHelper.Connection);
                command.Parameters.AddWithValue("@DepositorID", this.CreditorID);
                reader = command.ExecuteReader();
                reader.Read();
                // Sets the combo by text rather than by index, using the title (including any
                // appended mobile) of the person whose ID matches the row.
                this.comboDinner.Text = this.PersonList.Find(x => x.ID == int.Parse(reader["PersonID"].ToString())).Title;
                this.InputYearSize.Text = reader["Price"].ToString();
                this.DateInput.Value = new DateTime?((DateTime) reader["Dat"]);
                this.DescriptionBox.Text = reader["Description"].ToString();
                reader.Close();
            }
            TalveBex.Common.SqlHelper.Connection.Close();
            // Runs after the existing row has been loaded, so a "New" form opened with a nonzero
            // id starts with that row's person, amount and description but today's date, and saves
            // as an insert.
            if (this.Mode == "New")
            {
                this.CreditorID = 0;
                this.DateInput.Value = new DateTime?(DateTime.Today);
            }
        }

        /// <summary>
        /// Wired in InitializeComponent to the button named OKButton, which is also the form's
        /// CancelButton.
        /// </summary>
        private void ExitButton_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// Wired to the button named ExitButton, which is also the form's AcceptButton, so Enter
        /// triggers a save.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {            
            if (!this.validatorExtender1.Validate())
                return;

            DateTime? d = this.DateInput.Value;
            // A date later than today needs a Yes in the confirmation box; answering No returns
            // without saving, leaving the dialog open.
            if ((d.HasValue ? (d.GetValueOrDefault() > DateTime.Today) : false) &&
                ValdaLor.Controls.MessageBoxFa.Show("تاریخ سند بزرگتر از امروز است. ادامه میدهید؟", "", ValdaLor.Controls.MessageBoxFaButtons.YesNo,
                    ValdaLor.Controls.MessageBoxFaIcon.Question) == ValdaLor.Controls.MBFDialogResult.No)
                return;
            ValdaLor.Code.Utils.OpenConnection();
            int a = 0;
            if (this.CreditorID == 0)
            {
                try
                {
                    // The next document number is the current maximum plus one, so a maximum of 41
                    // gives 42; if the call throws, a stays 0 and the new row gets 1.
                    a = (int)TalveBex.Common.SqlHelper.ExecuteScalar("Select Max(DocNo) from Depositors");
                }
                catch { }
                a++;

                OleDbCommand command = new OleDbCommand("Insert Into Depositors " +
                    "(DocNo,PersonID,Dat,Price,Description,[User],Odate) Values " +
                    "(@p1,@p2,@p3,@p4,@p5,@p6,Now())", TalveBex.Common.SqlHelper.Connection);
                command.Parameters.AddWithValue("@p1", a);
                // Safe to index here only because validation has rejected SelectedIndex -1.
                command.Parameters.AddWithValue("@p2", this.PersonList[this.comboDinner.SelectedIndex].ID);
                command.Parameters.AddWithValue("@p3", this.DateInput.Value);
                // Validation has already checked that the text parses with double.TryParse.
                command.Parameters.AddWithValue("@p4", double.Parse(this.InputYearSize.Text));
                command.Parameters.AddWithValue("@p5", this.DescriptionBox.Text);
                command.Parameters.AddWithValue("@p6", ValdaLor.Classes.User.CurrentUser.ID);
                command.ExecuteNonQuery();
            }
            else
            {
                // Does not touch DocNo or Odate, so an edit keeps the original document number and
                // entry time.
                OleDbCommand command = new OleDbCommand("Update Depositors" +
                    " Set PersonID=@p1 ,Dat=@p2,Price=@p3,Description=@p4,[User]=@p5 Where DepositorID=@DepositorID"
                    , TalveBex.Common.SqlHelper.Connection);
                command.Parameters.AddWithValue("@p1", this.PersonList[this.comboDinner.SelectedIndex].ID);
                command.Parameters.AddWithValue("@p2", this.DateInput.Value);
                command.Parameters.AddWithValue("@p3", double.Parse(this.InputYearSize.Text));
                command.Parameters.AddWithValue("@p4", this.DescriptionBox.Text);
                command.Parameters.AddWithValue("@p5", ValdaLor.Classes.User.CurrentUser.ID);
                command.Parameters.AddWithValue("@DepositorID", this.CreditorID);
                command.ExecuteNonQuery();
            }
            TalveBex.Common.SqlHelper.Connection.Close();
            base.DialogResult = DialogResult.OK;
            base.Close();
            //---ارسال اس امس
            if (this.CreditorID == 0)
                SMSSend(a);
        }
        /// <summary>
        /// Sends nothing when the selected person has no mobile or SMS is disabled; otherwise it is
        /// sent only if the SMS section with ID 43 is set to auto-send, with a log name built from
        /// the document number.
        /// </summary>
        private void SMSSend(int a)
        {
            if (this.PersonList[this.comboDinner.SelectedIndex].Mobile == "")
                return;
            if (!ValdaLor.Code.SMS.Enable)
                return;
            string Logname = "";
            string InfoStr = "";
            if (Array.Find(TalveBex.AppConstants.SmsSections, s => s.ID == 43).AutoSend)
            {
                string[] array = new string[]
                                 {
                                     "Num_Doc", "Person_Code", "Person_Name", "Dat", "Date", "DueDate", "LastValue"
                                 };
                Logname = "شماره سند : " + a.ToString();
                InfoStr = "";
                ValdaLor.Code.SMS.SendAutoSectionSMS(43, Logname, array, out InfoStr);
            }
        }

        /// <summary>
        /// Replaces the extender's default check for the three required inputs. An empty combo and
        /// text that matches no item get different messages, and an amount must be non-empty and
        /// parse as a double.
        /// </summary>
        private void validatorExtender1_ValidatePro(object sender, ValidateProEventArgs e)
        {
            double num;
            if (e.Control.Name == "comboDinner")
            {
                e.PerformDefault = false;
                if (this.comboDinner.Text == "")
                {
                    e.ErrorString = "لطفا یک نفر انتخاب کنید";
                    e.ValidateOK = false;
                    return;
                }
                if (this.comboDinner.SelectedIndex == -1)
                {
                    e.ErrorString = "قسمت نام نباید خالی باشد";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "DateInput")
            {
                e.PerformDefault = false;
                if (!this.DateInput.Value.HasValue)
                {
                    e.ErrorString = "تاریخ نباید خالی باشد";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "InputYearSize")
            {
                e.PerformDefault = false;
                if (this.InputYearSize.Text == "")
                {
                    e.ErrorString = "مبلغ نباید خالی باشد";
                    e.ValidateOK = false;
                }
                else if (!double.TryParse(this.InputYearSize.Text, out num))
                {
                    e.ErrorString = "فرمت مبلغ اشتباه است";
                    e.ValidateOK = false;
                }
            }
        }

        /// <summary>
        /// After the person dialog returns OK, the person with the highest PersonID is taken to be
        /// the one just added. It is then appended to both PersonList and the combo and selected by
        /// its title.
        /// </summary>
        private void NewPersonButton_Click(object sender, EventArgs e)
        {
            TalveBex.Framework.PersonAddForm frm = new TalveBex.Framework.PersonAddForm(0, -1);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ValdaLor.Code.Utils.OpenConnection();
                OleDbCommand command = new OleDbCommand("Select Top 1 PersonID,Title,Mobile from Person Order By PersonID Desc", TalveBex.Common.SqlHelper.Connection);
                OleDbDataReader reader = command.ExecuteReader();
                reader.Read();

                Person item = new Person();
                item.ID = (int)reader["PersonID"];
                item.Title = reader["Title"].ToString();
                if ((ValdaLor.Code.Utils.DisplayData.ShowMobile == 2) && (reader["Mobile"].ToString() != ""))
                {
                    item.Title = item.Title + " - " + reader["Mobile"].ToString();
                }
                this.PersonList.Add(item);
                this.comboDinner.Items.Add(item);
                this.comboDinner.Text = item.Title;
                reader.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }

        private void InputYearSize_TextChanged(object sender, EventArgs e)
        {
            // The label is cleared first, so emptying the amount also leaves the words blank.
            this.label6.Text = "";
            if (this.InputYearSize.Text == "")
                return;
            // The amount is read through the control's GetValue and not from the formatted text,
            // which carries thousands separators from the "#,##0" format.
            double val = this.InputYearSize.GetValue();
            if (ValdaLor.Controls.CurrencyLabel.Currency == "تومان")
            {
                // With the currency set to this unit, the entered amount is multiplied by ten before
                // it is spelled out with the other unit's name; for example 25000 is shown in
                // words as 250000.
                val = val * 10.0;
                this.label6.Text = val.GetFarsiNameMoney() + " ريال";
            }
            else
            {
                this.label6.Text = val.GetFarsiNameMoney() + " " + ValdaLor.Controls.CurrencyLabel.Currency;
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the validator extender, before the base form
        /// is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires events; the button named ExitButton carries the save text
        /// and OKButton_Click, and the one named OKButton carries the return text and
        /// ExitButton_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreditorAddForm));
            this.ExitButton = new Button();
            this.OKButton = new Button();
            this.groupBox1 = new GroupBox();
            this.label6 = new Label();
            this.label1 = new Label();
            this.DateInput = new ValdaLor.EasyDateTime();
            this.NewPersonButton = new Button();
            this.currencyLabel1 = new ValdaLor.Controls.CurrencyLabel();
            this.comboDinner = new ValdaLor.Controls.EasyCompletionComboBox();
            this.DescriptionBox = new TextBox();
            this.label2 = new Label();
            this.InputYearSize = new ValdaLor.Controls.NumericTextBox();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.validatorExtender1 = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.label7 = new Label();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.ExitButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.ExitButton.Location = new System.Drawing.Point(240, 276);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(75, 23);
            this.ExitButton.TabIndex = 8;
            this.ExitButton.Text = "ثبت";
            this.ExitButton.UseVisualStyleBackColor = true;
            this.ExitButton.Click += new EventHandler(this.OKButton_Click);
            this.OKButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.OKButton.DialogResult = DialogResult.Cancel;
            this.OKButton.Location = new System.Drawing.Point(321, 276);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 9;
            this.OKButton.Text = "بازگشت";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new EventHandler(this.ExitButton_Click);
            this.groupBox1.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | (AnchorStyles.Left | AnchorStyles.Right));
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.DateInput);
            this.groupBox1.Controls.Add(this.NewPersonButton);
            this.groupBox1.Controls.Add(this.currencyLabel1);
            this.groupBox1.Controls.Add(this.comboDinner);
            this.groupBox1.Controls.Add(this.DescriptionBox);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.InputYearSize);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(384, 258);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "اطلاعات واریز";
            this.label6.Location = new System.Drawing.Point(25, 202);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(263, 50);
            this.label6.TabIndex = 74;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(294, 202);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 73;
            this.label1.Text = "حروف فارسی";
            this.DateInput.AccessibleName = "0";
            this.DateInput.CalendarRightToLeft = RightToLeft.Yes;
            this.DateInput.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DateInput.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.DateInput.Location = new System.Drawing.Point(124, 60);
            this.DateInput.Name = "DateInput";
            this.validatorExtender1.SetRequired(this.DateInput, true);
            this.DateInput.RightToLeft = RightToLeft.No;
            this.DateInput.Size = new System.Drawing.Size(164, 22);
            this.DateInput.TabIndex = 2;
            this.DateInput.UsePersianFormat = true;
            this.NewPersonButton.Image = TalveBex.Properties.Resources.plus;
            this.NewPersonButton.Location = new System.Drawing.Point(96, 33);
            this.NewPersonButton.Name = "NewPersonButton";
            this.NewPersonButton.Size = new System.Drawing.Size(21, 21);
            this.NewPersonButton.TabIndex = 1;
            this.NewPersonButton.UseVisualStyleBackColor = true;
            this.NewPersonButton.Click += new EventHandler(this.NewPersonButton_Click);
            this.currencyLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.currencyLabel1.Location = new System.Drawing.Point(62, 91);
            this.currencyLabel1.Name = "currencyLabel1";
            this.currencyLabel1.Size = new System.Drawing.Size(55, 13);
            this.currencyLabel1.TabIndex = 62;
            this.currencyLabel1.Text = "ريال تومان";
            this.comboDinner.AccessibleName = "0";
            this.comboDinner.FormattingEnabled = true;
            this.comboDinner.HighlightMatches = false;
            this.comboDinner.Location = new System.Drawing.Point(123, 33);
            this.comboDinner.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.comboDinner.Name = "comboDinner";
            this.validatorExtender1.SetRequired(this.comboDinner, true);
            this.comboDinner.Size = new System.Drawing.Size(165, 21);
            this.comboDinner.TabIndex = 0;
            this.DescriptionBox.AcceptsReturn = true;
            this.DescriptionBox.AccessibleName = "0";
            this.DescriptionBox.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.DescriptionBox.Location = new System.Drawing.Point(25, 115);
            this.DescriptionBox.Multiline = true;
            this.DescriptionBox.Name = "DescriptionBox";
            this.DescriptionBox.Size = new System.Drawing.Size(263, 77);
            this.DescriptionBox.TabIndex = 4;
            this.label2.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(294, 118);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "توضیحات";
            this.InputYearSize.AcceptNegative = false;
            this.InputYearSize.AccessibleName = "0";
            this.InputYearSize.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.InputYearSize.Format = "#,##0";
            this.InputYearSize.HasDecimal = true;
            this.InputYearSize.Location = new System.Drawing.Point(123, 88);
            this.InputYearSize.MaxLength = 0x11;
            this.InputYearSize.Name = "InputYearSize";
            this.validatorExtender1.SetRequired(this.InputYearSize, true);
            this.InputYearSize.RightToLeft = RightToLeft.No;
            this.InputYearSize.Size = new System.Drawing.Size(165, 21);
            this.InputYearSize.TabIndex = 3;
            this.InputYearSize.TextChanged += new EventHandler(this.InputYearSize_TextChanged);
            this.label5.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(294, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "تاریخ";
            this.label4.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(294, 91);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "مبلغ";
            this.label3.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(294, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "نام و نام خانوادگی";
            this.validatorExtender1.ValidatePro += new EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.validatorExtender1_ValidatePro);
            this.label7.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.label7.Dock = DockStyle.Bottom;
            this.label7.Location = new System.Drawing.Point(0, 306);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(408, 5);
            this.label7.TabIndex = 16;
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            base.AcceptButton = this.ExitButton;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.CancelButton = this.OKButton;
            base.ClientSize = new System.Drawing.Size(408, 311);
            base.Controls.Add(this.label7);
            base.Controls.Add(this.ExitButton);
            base.Controls.Add(this.OKButton);
            base.Controls.Add(this.groupBox1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "CreditorAddForm";
            this.Text = "ثبت صندوقچی";
            base.Load += new EventHandler(this.CreditorAddForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
