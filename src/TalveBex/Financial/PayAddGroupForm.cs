/*
 * Records one payment message per checked branch station and can then build SMS texts for the new
 * rows. On load, the form fills the user combo, an in-memory station list and a list of second
 * owners from the database. Picking a user filters the stations into shownStations, whose titles
 * feed the checked list. OK validates the input, takes a backup and inserts rows into
 * PayAddGroupMessage with consecutive CN values. It gathers those CNs in insertedIds, closes the
 * form and calls SendSms, which reads the rows back by that id list and fills the section's
 * placeholders.
 */
namespace TalveBex.Financial
{
    using ValdaLor;
    using ValdaLor.Classes;
    using static ValdaLor.Classes.Constants;
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using ValdaLor.Forms;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Linq;

    public class PayAddGroupForm : LocalForm
    {
        private IContainer components;
        private GroupBox grpDetails;
        private ValidatorExtender validator;
        private Button btnOk;
        private Button btnCancel;
        private Label lblAmount;
        private Label lblDate;
        private ComboBox cbxSourceType;
        private Label lblSourceType;
        private ComboBox cbxSource;
        private Label lblSource;
        private TextBox txtMessage;
        private Label lblMessage;
        private NumericTextBox txtAmount;
        private CurrencyLabel lblCurrency;
        private EasyDateTime dtpDate;
        private GroupBox grpGroups;
        private ComboBox cbxUsers;
        private Label lblUsers;
        private EasyListCheckedBox lstGroups;
        private Label lblBottomLine;
        private Label lblAmountByWord;
        private Label lblAmountWord;

        /// <summary>
        /// Fixed to Pay here. It selects the SMS section in IsCurrentSection and the table SendSms
        /// queries; only Creditor and Debtor switch the query to the Check table.
        /// </summary>
        private ValdaLor.Code.DocTypes docType = ValdaLor.Code.DocTypes.Pay;
        /// <summary>
        /// Prepended to the VDate, Ammount and PayDate column names that SendSms reads.
        /// </summary>
        private string prefix = "";
        /// <summary>
        /// Comma-terminated id list such as "41,42,", built by btnOk_Click and trimmed in SendSms.
        /// </summary>
        private string insertedIds = "";
        /// <summary>
        /// Every BrnStations row, loaded once in PayAddGroupForm_Load; shownStations is filtered
        /// from it.
        /// </summary>
        private List<ListItem> stations = new List<ListItem>();
        /// <summary>
        /// All SecondOwners rows ordered by name, including ID 0, which cbxSource does not offer.
        /// </summary>
        private List<ListItem> owners = new List<ListItem>();
        /// <summary>
        /// Stations for the selected user, in the same order as the titles passed to lstGroups, so
        /// checked-list index i maps to shownStations[i].
        /// </summary>
        private List<ListItem> shownStations = new List<ListItem>();
        /// <summary>
        /// Cleared and refilled on each SendSms call, then handed to SMSSendingForm.
        /// </summary>
        private List<SMSMessage> messages = new List<SMSMessage>();

        public PayAddGroupForm()
        {
            this.InitializeComponent();

            // Finance and Loan drop the third source type, leaving indices 0 and 1. Index 2 is
            // what btnOk_Click maps to targetCN -1.
            if (TalveBex.AppConstants.Software == Softwares.Finance || TalveBex.AppConstants.Software == Softwares.Loan)
                cbxSourceType.Items.RemoveAt(2);

            cbxSourceType.SelectedIndex = 0;

            // Bourse forces a specific source (index 1), locks the combo and rewrites matching
            // texts across the form.
            if (TalveBex.AppConstants.Software == Softwares.Bourse)
            {
                cbxSourceType.SelectedIndex = 1;
                cbxSourceType.Enabled = false;
                Utils.TextReplace(this,"هيأت",
                "سازمان");
                   Utils.TextReplace(this,"هیأت",
                "سازمان");
                   Utils.TextReplace(this,"تنخواه گردان", "زیان سرمايه");
            }
        }

        private void PayAddGroupForm_Load(object a, EventArgs c)
        {
            this.dtpDate.Value = new DateTime?(DateTime.Today);

         
            // A setting of 1 turns off Persian calendar formatting for the date picker.
            if(Utils.DisplayData.EnterDateLanguage == 1)
                this.dtpDate.UsePersianFormat = false;


            Utils.OpenConnection();

            ListItem item;

            // The ID 0 entry at index 0 means no user filter in cbxUsers_SelectedIndexChanged.
            item = new ListItem();
            item.ID = 0;
            item.Title = "--- همه کاربران ---";
            cbxUsers.Items.Add(item);

            OleDbDataReader reader = new OleDbCommand(@"SELECT * 
                                                          FROM Users
                                                         WHERE BrnStation=0", TalveBex.Common.SqlHelper.Connection).ExecuteReader();

            while (reader.Read())
            {
                item = new ListItem();
                item.ID = (int)reader["CN"];
                item.Title = reader["UserName"].ToString();
                cbxUsers.Items.Add(item);
            }

            reader.Close();

            reader = new OleDbCommand(@"SELECT * 
                                          FROM BrnStations", TalveBex.Common.SqlHelper.Connection).ExecuteReader();

            while (reader.Read())
            {
                item = new ListItem();
                item.ID = (int)reader["CN"];
                item.Title = reader["BrnTitle"].ToString();
                // PlainTitle keeps the bare title, and that is what gets stored as AdrTitle. Title
                // may gain the mobile number when ShowMobile is 2.
                item.PlainTitle = item.Title;

                if (Utils.DisplayData.ShowMobile == 2 && reader["BrnMobile"].ToString() != "")
                    item.Title += " (" + reader["BrnMobile"].ToString();

                // UserCN is what cbxUsers_SelectedIndexChanged compares against the selected
                // user's ID.
                item.UserCN = (int)reader["UserCN"];
                stations.Add(item);
            }

            reader.Close();

            reader = new OleDbCommand(@"SELECT * 
                                          FROM SecondOwners
                                      ORDER BY Name", TalveBex.Common.SqlHelper.Connection).ExecuteReader();

            while (reader.Read())
            {
                item = new ListItem();
                item.ID = (int)reader["CN"];
                item.Title = reader["Name"].ToString();

                owners.Add(item);

                // An owner with ID 0 stays in owners but is not offered as a source.
                if (item.ID != 0)
                    cbxSource.Items.Add(item);
            }

            reader.Close();

            TalveBex.Common.SqlHelper.Connection.Close();

            // If the first owner by name has a non-zero ID, the form switches to a specific source
            // and selects that owner by text. Otherwise it takes the first listed source, if there
            // is one.
            if (owners.Count > 0 && owners[0].ID != 0)
            {
                cbxSourceType.SelectedIndex = 1;
                cbxSource.Text = owners[0].Title;
            }
            else if (cbxSource.Items.Count > 0)
                cbxSource.SelectedIndex = 0;

            // This fires cbxUsers_SelectedIndexChanged, which fills lstGroups with every station.
            // It must run after the stations have loaded.
            cbxUsers.SelectedIndex = 0;
        }

        private void btnCancel_Click(object a, EventArgs c)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void btnOk_Click(object a, EventArgs c)
        {
            // The search box is emptied before anything else, because the insert loop pairs
            // checked-list index i with shownStations[i].
            lstGroups.TxtSearch.Text = "";
            if (!validator.Validate())
                return;

            if (lstGroups.CheckedList.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show("هیچ گروه کاربری انتخاب نشده است", "اخطار", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);    
                return;
            }

            // A future date needs confirmation, and answering No returns before the backup or any
            // insert.
            if (this.dtpDate.Value > DateTime.Today &&
                MessageBoxFa.Show("تاریخ پیام بزرگتر از تاریخ امروز است، آیا مطمئن هستید؟", "اخطار", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
                return;

            // A backup is taken before any record is written.
            TalveBex.Common.SqlHelper.Backup(TalveBex.Common.SqlHelper.BackupKind.Main, true);
            Utils.OpenConnection();

            int targetCN;
            string targetTitle;

            // Source type 0 gives target 0 with a fixed title, type 1 gives the selected owner's
            // ID and title, and any other index gives -1 with an empty title.
            if (cbxSourceType.SelectedIndex == 0)
            {
                targetCN = 0;
                targetTitle = "همه منابع";
            }
            else if (cbxSourceType.SelectedIndex == 1)
            {
                ListItem tempInt = (ListItem)cbxSource.SelectedItem;
                targetCN = tempInt.ID;
                targetTitle = tempInt.Title;
            }
            else
            {
                targetCN = -1;
                targetTitle = "";
            }

            int senderCN = 0;
            try
            {
                // Starts one below the next free CN so the first increment lands on it. For
                // example, if GetNextId returns 41, the rows get 41, 42 and so on. If the call
                // throws, numbering starts from 1.
                senderCN = TalveBex.Common.SqlHelper.GetNextId("PayAddGroupMessage", "CN") - 1;
            }
            catch
            {
            }

            insertedIds = "";

            for (int i = 0; i < lstGroups.CheckedList.Items.Count; i++)
            {
                if (lstGroups.CheckedList.GetItemCheckState(i) == CheckState.Checked)
                {
                    senderCN++;

                    OleDbCommand acc = new OleDbCommand(@"INSERT INTO PayAddGroupMessage (CN, VDate, AdrOwner, AdrTitle, Ammount, PayNo, AdrType, TargetCN, TargetTitle, UserCN) 
                                                               VALUES (@paramCN, @paramVDate, @paramAdrOwner, @paramAdrTitle, @paramAmmount, @paramPayNo, @paramAdrType, @paramTargetCN, @paramTargetTitle, @paramUserCN)",
                                                              TalveBex.Common.SqlHelper.Connection);
                    acc.Parameters.AddWithValue("@paramCN", senderCN);
                    acc.Parameters.AddWithValue("@paramVDate", this.dtpDate.Value);
                    acc.Parameters.AddWithValue("@paramAdrOwner", shownStations[i].ID);
                    acc.Parameters.AddWithValue("@paramAdrTitle", shownStations[i].PlainTitle);
                    acc.Parameters.AddWithValue("@paramAmmount", double.Parse(this.txtAmount.Text));
                    acc.Parameters.AddWithValue("@paramPayNo", this.txtMessage.Text);
                    // Stored one-based, so source types 0, 1 and 2 become 1, 2 and 3.
                    acc.Parameters.AddWithValue("@paramAdrType", cbxSourceType.SelectedIndex + 1);
                    acc.Parameters.AddWithValue("@paramTargetCN", targetCN);
                    acc.Parameters.AddWithValue("@paramTargetTitle", targetTitle);
                    // The logged-in user is recorded, not the user chosen in cbxUsers.
                    acc.Parameters.AddWithValue("@paramUserCN", User.CurrentUser.ID);
                    acc.ExecuteNonQuery();

                    insertedIds += senderCN + ",";
                }
            }

            TalveBex.Common.SqlHelper.Connection.Close();

          
            // The dialog result is set and the form closed before SendSms, which then shows its
            // own modal form.
            this.DialogResult = DialogResult.OK;
            this.Close();

            this.SendSms();
        }

        void  SendSms()
        {

            // With SMS disabled, nothing is read back and no message form is shown.
            if (!SMS.Enable)
                return;
            // Picks the first configured section whose ID matches docType, using IsCurrentSection
            // as the predicate.
            SMSSection section = Array.Find(TalveBex.AppConstants.SmsSections, IsCurrentSection);
            messages.Clear();

            // Drops the trailing comma of the accumulated id list before it is placed in
            // the query.
            insertedIds = insertedIds.Substring(0, insertedIds.Length - 1);

            Utils.OpenConnection();
            // The IN list holds only the integer CNs generated in btnOk_Click.
            string selectString = "SELECT * " + "  FROM PayAddGroupMessage " + " WHERE CN IN (" + insertedIds + ")";

            if (docType == DocTypes.Creditor || docType== DocTypes.Debtor)
                selectString ="SELECT * "+@"  FROM [Check] "+"WHERE CN IN (" + insertedIds + ")";

            OleDbDataReader reader = new OleDbCommand(selectString, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                // Rows with an empty SmsNo still get a message entry, but with empty text. Only
                // rows that have a number get the section template filled in.
                if (reader["SmsNo"].ToString() == "")
                {
                    messages.Add(new SMSMessage(reader["AdrTitle"].ToString().Trim(), reader["SmsNo"].ToString(), ""));
                }
                else
                {
                    string msg = section.Text;
                    msg = msg.Replace("<code>", reader["AdrOwner"].ToString());
                    msg = msg.Replace("<payno>", reader["PayNo"].ToString());
                    msg = msg.Replace("<billno>", reader["BillNo"].ToString());
                    // Date and amount columns are read through prefix.
                    msg = msg.Replace("<date>", Utilities.DateTools.ToPersianDateString((DateTime)reader[prefix + "VDate"]));
                    msg = msg.Replace("<payment>", Utils.ToNumberString(double.Parse(reader[prefix + "Ammount"].ToString()), true));
                    msg = msg.Replace("<billDate>", reader[prefix + "PayDate"].ToString());

                    // The <branch> placeholder is filled from TargetTitle only for document types
                    // other than Creditor and Debtor.
                    if (docType != DocTypes.Creditor && docType != DocTypes.Debtor)
                        msg = msg.Replace("<branch>", reader["TargetTitle"].ToString());

                    messages.Add(new SMSMessage(reader["AdrTitle"].ToString().Trim(), reader["SmsNo"].ToString(), msg.Verify()));
                }
            }

            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            // The whole batch goes to one SMSSendingForm, shown modally.
            SMSSendingForm form = new SMSSendingForm(messages);
            form.ShowDialog();
           
        }

        /// <summary>
        /// Dispatches on the control Name values set in InitializeComponent: "skin" is dtpDate,
        /// "ammount" is txtAmount and "sourceTitle" is cbxSource. Setting PerformDefault to false
        /// replaces the validator's own check, and ValidateOK false makes Validate fail so
        /// btnOk_Click returns.
        /// </summary>
        private void validator_ValidatePro(object a, ValidateProEventArgs c)
        {
            double num;

            if(c.Control.Name == "skin")
            {
                c.PerformDefault = false;
                if(!dtpDate.Value.HasValue)
                {
                    c.ErrorString = "الزامی است";
                    c.ValidateOK = false;
                }
            }
            else if(c.Control.Name == "ammount")
            {
                c.PerformDefault = false;
                if(txtAmount.Text == "")
                {
                    c.ErrorString = "الزامی است";
                    c.ValidateOK = false;
                }
                else if(!double.TryParse(txtAmount.Text,out num))
                {
                    c.ErrorString = "حداکثر مبلغ 12 رقم است";
                    c.ValidateOK = false;
                }
            }
            else if(c.Control.Name == "sourceTitle")
            {
                c.PerformDefault = false;
                // The source is checked whenever the validator runs, whatever source type is
                // chosen.
                if(cbxSource.SelectedIndex == -1)
                {
                    c.ErrorString = "الزامی است";
                    c.ValidateOK = false;
                }
            }
        }

        private void cbxSourceType_SelectedIndexChanged(object a, EventArgs c)
        {
            // Only source type 1 (a specific source) enables the source combo and its label.
            if(cbxSourceType.SelectedIndex == 1)
                lblSource.Enabled= cbxSource.Enabled= true;
            else
                lblSource.Enabled = cbxSource.Enabled = false;
        }

        private void cbxUsers_SelectedIndexChanged(object a, EventArgs c)
        {
            shownStations.Clear();
            lstGroups.TxtSearch.Text = "";
            int selectedCN = 0;

            // Index 0 is the all-users entry, so selectedCN stays 0 and every station is shown.
            if(cbxUsers.SelectedIndex > 0)
            {
                try
                {
                    selectedCN =((ListItem)cbxUsers.SelectedItem).ID;
                }
                catch
                {
                }
            }

            foreach(ListItem item in stations)
            {
                if(selectedCN == 0)
                    shownStations.Add(item);
                else if(selectedCN == item.UserCN)
                    shownStations.Add(item);
            }
            // The list shows Title, which may include the mobile suffix; shownStations keeps the
            // matching entries in the same order.
            lstGroups.SetData((from p in shownStations select p.Title).ToArray());
        }
        /// <summary>
        /// Shows the amount in words. When the currency label equals the string compared here, the
        /// value is divided by 10 and labelled in toman, so 25000 becomes 2500 toman. Any other
        /// currency uses its own name.
        /// </summary>
        private void txtAmount_TextChanged(object a,System.EventArgs c)
        {
            lblAmountByWord.Text="";

            if(txtAmount.Text == "")
            {
                return;
            }

            double val =this.txtAmount.GetValue();
            if(CurrencyLabel.Currency == "ری ̈ال")
            {
                val/=10;

                lblAmountByWord.Text =Utilities.DateTools.MoneyToWords(val)+" تومان";
            }
            else
                lblAmountByWord.Text =Utilities.DateTools.MoneyToWords(val)+" "+ValdaLor.Controls.CurrencyLabel.Currency;
        }

        /// <summary>
        /// Disposing components also releases the validator, since it was created with that
        /// container.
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
        /// Builds and lays out the controls. The Name values given here are the keys
        /// validator_ValidatePro switches on, so renaming a control silently skips its custom
        /// check.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PayAddGroupForm));
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.grpDetails = new GroupBox();
            this.dtpDate = new EasyDateTime();
            this.lblCurrency = new CurrencyLabel();
            this.txtAmount = new NumericTextBox();
            this.txtMessage = new TextBox();
            this.lblMessage = new Label();
            this.cbxSource = new ComboBox();
            this.cbxSourceType = new ComboBox();
            this.lblDate = new Label();
            this.lblSource = new Label();
            this.lblSourceType = new Label();
            this.lblAmount = new Label();
            this.validator = new ValidatorExtender(this.components);
            this.grpGroups = new GroupBox();
            this.lstGroups = new EasyListCheckedBox();
            this.cbxUsers = new ComboBox();
            this.lblUsers = new Label();
            this.lblBottomLine = new Label();
            this.lblAmountByWord = new Label();
            this.lblAmountWord = new Label();
            this.grpDetails.SuspendLayout();
            this.grpGroups.SuspendLayout();
            base.SuspendLayout();
            this.btnOk.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnOk.Location = new Point(0x25e, 0x163);
            this.btnOk.Name = "ok";
            this.btnOk.Size = new Size(0x4b, 0x17);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "تائید";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(687, 0x163);
            this.btnCancel.Name = "قصر";
            this.btnCancel.Size = new Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.grpDetails.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
            this.grpDetails.Controls.Add(this.lblAmountByWord);
            this.grpDetails.Controls.Add(this.lblAmountWord);
            this.grpDetails.Controls.Add(this.dtpDate);
            this.grpDetails.Controls.Add(this.lblCurrency);
            this.grpDetails.Controls.Add(this.txtAmount);
            this.grpDetails.Controls.Add(this.txtMessage);
            this.grpDetails.Controls.Add(this.lblMessage);
            this.grpDetails.Controls.Add(this.cbxSource);
            this.grpDetails.Controls.Add(this.cbxSourceType);
            this.grpDetails.Controls.Add(this.lblDate);
            this.grpDetails.Controls.Add(this.lblSource);
            this.grpDetails.Controls.Add(this.lblSourceType);
            this.grpDetails.Controls.Add(this.lblAmount);
            this.grpDetails.Location = new Point(392, 12);
            this.grpDetails.Name = "و تجهیزات";
            this.grpDetails.Size = new Size(0x172, 0x151);
            this.grpDetails.TabIndex = 1;
            this.grpDetails.TabStop = false;
            this.grpDetails.Text = "مشخصات تسویه";
            this.dtpDate.AccessibleName = "تاریخ محاسبه";
            this.dtpDate.CalendarRightToLeft = RightToLeft.Yes;
            this.dtpDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.dtpDate.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dtpDate.Location = new Point(0x70, 0x1b);
            this.dtpDate.Name = "skin";
            this.validator.SetRequired(this.dtpDate, true);
            this.dtpDate.RightToLeft = RightToLeft.No;
            this.dtpDate.Size = new Size(0xa4, 0x16);
            this.dtpDate.TabIndex = 2;
            this.dtpDate.UsePersianFormat = true;
            this.lblCurrency.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblCurrency.Location = new Point(50, 0x3d);
            this.lblCurrency.Name = "uptlblValue";
            this.lblCurrency.Size = new Size(0x37, 13);
            this.lblCurrency.TabIndex = 0x3e;
            this.lblCurrency.Text = "تومان";
            this.txtAmount.AcceptNegative = false;
            this.txtAmount.AccessibleName = "مبلغ";
            this.txtAmount.Format = "Money";
            this.txtAmount.HasDecimal = true;
            this.txtAmount.Location = new Point(0x70, 0x3a);
            this.txtAmount.MaxLength = 0x11;
            this.txtAmount.Name = "ammount";
            this.validator.SetRequired(this.txtAmount, true);
            this.txtAmount.RightToLeft = RightToLeft.No;
            this.txtAmount.Size = new Size(0xa4, 0x15);
            this.txtAmount.TabIndex = 3;
            this.txtAmount.TextChanged += new EventHandler(this.txtAmount_TextChanged);
            this.txtMessage.AcceptsReturn = true;
            this.txtMessage.AccessibleName = "متن پیام";
            this.txtMessage.Location = new Point(0x12, 0x8b);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "message";
            this.txtMessage.Size = new Size(0x102, 0x84);
            this.txtMessage.TabIndex = 6;
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new Point(0x11a, 0x8e);
            this.lblMessage.Name = "lblMsg";
            this.lblMessage.Size = new Size(51, 13);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Text = "متن پیام (حداکثر 150 کاراکتر)";
            this.cbxSource.AccessibleName = "منبع پرداخت کننده";
            this.cbxSource.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cbxSource.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxSource.FormattingEnabled = true;
            this.cbxSource.Location = new Point(0x70, 0x70);
            this.cbxSource.Name = "sourceTitle";
            this.validator.SetRequired(this.cbxSource, true);
            this.cbxSource.Size = new Size(0xa4, 0x15);
            this.cbxSource.TabIndex = 5;
            this.cbxSourceType.AccessibleName = "منبع درآمد";
            this.cbxSourceType.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cbxSourceType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxSourceType.FormattingEnabled = true;
            this.cbxSourceType.Items.AddRange(new object[] { "شعبه", "هیأت پنج نفره", "همه منابع" });
            this.cbxSourceType.Location = new Point(0x70, 0x55);
            this.cbxSourceType.Name = "adrSource";
            this.cbxSourceType.Size = new Size(0xa4, 0x15);
            this.cbxSourceType.TabIndex = 4;
            this.cbxSourceType.SelectedIndexChanged += new EventHandler(this.cbxSourceType_SelectedIndexChanged);
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new Point(0x11a, 31);
            this.lblDate.Name = "همان پرداخت کننده";
            this.lblDate.Size = new Size(32, 13);
            this.lblDate.TabIndex = 9;
            this.lblDate.Text = "تاریخ پیام:";
            this.lblSource.AutoSize = true;
            this.lblSource.Location = new Point(0x11a, 0x73);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new Size(58, 13);
            this.lblSource.TabIndex = 0;
            this.lblSource.Text = "منبع پرداخت:";
            this.lblSourceType.AutoSize = true;
            this.lblSourceType.Location = new Point(0x11a, 0x58);
            this.lblSourceType.Name = "نوع منبع پرداخت";
            this.lblSourceType.Size = new Size(62, 13);
            this.lblSourceType.TabIndex = 0;
            this.lblSourceType.Text = "نوع منبع پرداخت:";
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new Point(0x11a, 0x3d);
            this.lblAmount.Name = "مبلغ";
            this.lblAmount.Size = new Size(0x1f, 13);
            this.lblAmount.TabIndex = 0;
            this.lblAmount.Text = "مبلغ:";
            this.validator.ValidatePro += new EventHandler<ValidateProEventArgs>(this.validator_ValidatePro);
            this.grpGroups.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
            this.grpGroups.Controls.Add(this.lstGroups);
            this.grpGroups.Controls.Add(this.cbxUsers);
            this.grpGroups.Controls.Add(this.lblUsers);
            this.grpGroups.Location = new Point(12, 12);
            this.grpGroups.Name = "گروههای کاربر";
            this.grpGroups.Size = new Size(0x176, 0x151);
            this.grpGroups.TabIndex = 0;
            this.grpGroups.TabStop = false;
            this.grpGroups.Text = "گروههای کاربر";
            this.lstGroups.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lstGroups.Location = new Point(6, 0x38);
            this.lstGroups.Name = "uclCheckedList1";
            this.lstGroups.RightToLeft = RightToLeft.Yes;
            this.lstGroups.Size = new Size(0x166, 270);
            this.lstGroups.TabIndex = 0x1d;
            this.cbxUsers.AccessibleName = "کاربر سیستم";
            this.cbxUsers.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxUsers.FormattingEnabled = true;
            this.cbxUsers.Location = new Point(0x7a, 0x1c);
            this.cbxUsers.Name = "cbxUsers";
            this.cbxUsers.Size = new Size(0xa4, 0x15);
            this.cbxUsers.TabIndex = 0;
            this.cbxUsers.SelectedIndexChanged += new EventHandler(this.cbxUsers_SelectedIndexChanged);
            this.lblUsers.AutoSize = true;
            this.lblUsers.Location = new Point(0x124, 0x1f);
            this.lblUsers.Name = "lblUsers";
            this.lblUsers.Size = new Size(0x47, 13);
            this.lblUsers.TabIndex = 0x1c;
            this.lblUsers.Text = "کاربر سیستم:";
            this.lblBottomLine.BackColor = Color.FromArgb(0xff, 0x80, 0x80);
            this.lblBottomLine.Dock = DockStyle.Bottom;
            this.lblBottomLine.Location = new Point(0, 385);
            this.lblBottomLine.Name = "سطر قبض-تسویه دفتر چک";
            this.lblBottomLine.Size = new Size(774, 5);
            this.lblBottomLine.TabIndex = 17;
            this.lblBottomLine.TextAlign = ContentAlignment.MiddleCenter;
            this.lblAmountByWord.Location = new Point(0x12, 0x112);
            this.lblAmountByWord.Name = "lblAmmountByword";
            this.lblAmountByWord.Size = new Size(0x102, 50);
            this.lblAmountByWord.TabIndex = 80;
            this.lblAmountWord.AutoSize = true;
            this.lblAmountWord.Location = new Point(0x11a, 0x112);
            this.lblAmountWord.Name = "lblAmmountWord";
            this.lblAmountWord.Size = new Size(73, 13);
            this.lblAmountWord.TabIndex = 0x4f;
            this.lblAmountWord.Text = "تومان";
            base.AcceptButton = this.btnOk;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(774, 390);
            base.Controls.Add(this.lblBottomLine);
            base.Controls.Add(this.grpGroups);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.grpDetails);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "MyForm5";
            this.Text = "ماسیم";
            base.Load += new EventHandler(this.PayAddGroupForm_Load);
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            this.grpGroups.ResumeLayout(false);
            this.grpGroups.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Matches a section whose ID equals the SMS section mapped from docType.
        /// </summary>
        private bool IsCurrentSection(SMSSection s)
        {
            return (s.ID ==(int)TalveBex.Common.SqlHelper.ToSmsSection(docType));
        }

        /// <summary>
        /// Display item shared by the combos and lists. ToString returns Title, which is what the
        /// combos show. Because it is a struct, casting SelectedItem yields a copy.
        /// </summary>
        private struct ListItem
        {
            public int ID;
            public string Title;
            public string PlainTitle;
            public int UserCN;
            public override string ToString()

            {
                return this.Title;
            }
        }
    }
}
