/*
 * Records one harvest entry with a shared date, price, description and type for many subscribers
 * at once, then can send each of them an SMS built from a template. The load handler reads the
 * group, subscriber and creditor tables into in-memory lists and combo boxes. Choosing a group
 * filter rebuilds filteredSubs and the checked list from the subscribers list. Saving checks the
 * inputs through valRequired and its ValidatePro handler, inserts one Harvest row per checked
 * subscriber with consecutive numbers, and appends each number to savedKeys. SendHarvestSms then
 * puts savedKeys into a query, fills the template for each returned row and passes the messages to
 * SMSSendingForm.
 */
using ValdaLor;
using ValdaLor.Controls;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace TalveBex.Financial
{
    public class HarvestAddGroupForm : LocalForm
    {
        private IContainer components;
        private GroupBox grbTaminEditInfo;
        private ValidatorExtender valRequired;
        private Button btnSave;
        private Button btnClose;
        private Label label5;
        private Label label2;
        private ComboBox cboType;
        private Label label4;
        private ComboBox cboGroups;
        private Label lblPer;
        private TextBox txtDesc;
        private Label txtDesc2;
        private NumericTextBox txtPrice;
        private CurrencyLabel llbFullPrice;
        private EasyDateTime dtpDate;
        private GroupBox grbSub;
        private ComboBox cboGroupFilter;
        private Label lblGroupFilter;
        private EasyListCheckedBox lcbSubs;
        private Label lblField15;
        private Label lblFullPrice;
        private Label lblConfirmPass;
        /// <summary>
        /// Picks the SMS section through IsCurrentSection, and decides which query and which
        /// placeholders SendHarvestSms uses.
        /// </summary>
        private DocTypes docType = DocTypes.Harvest;
        private string fieldPrefix = ((char)48).ToString();
        /// <summary>
        /// Reset at the start of each save, grown by one piece per inserted row, then trimmed and
        /// spliced into the SMS query's IN list.
        /// </summary>
        private string savedKeys = "";
        /// <summary>
        /// Every row from Debtors, loaded once in the load handler and never filtered in place.
        /// </summary>
        private List<ListItem> subscribers = new List<ListItem>();
        /// <summary>
        /// Keeps rows with ID 0 as well. Only its first entry is read afterwards, to choose the
        /// starting type.
        /// </summary>
        private List<ListItem> creditors = new List<ListItem>();
        /// <summary>
        /// The subset shown in lcbSubs, in the same order. The save loop pairs checked-list
        /// position i with filteredSubs[i] to get the SubID.
        /// </summary>
        private List<ListItem> filteredSubs = new List<ListItem>();
        private List<SMSMessage> messages = new List<SMSMessage>();
        public HarvestAddGroupForm()
        {
            InitializeComponent();
            // Drops the third type option for these two software kinds, so the type index that
            // leaves groupId at -1 cannot be chosen there.
            if (TalveBex.AppConstants.Software == Constants.Softwares.Finance || TalveBex.AppConstants.Software == Constants.Softwares.Loan)
                cboType.Items.RemoveAt(2);
        }
        private void HarvestAddForm_Load(object sender, EventArgs e)
        {
            dtpDate.Value = DateTime.Today;
            // Setting 1 switches the date picker out of Persian format. Any other value keeps the
            // designer's Persian format.
            if (Utils.DisplayData.EnterDateLanguage == 1)
                dtpDate.UsePersianFormat = false;
            cboType.SelectedIndex = 0;
            lblPer.Enabled = cboGroups.Enabled = false;
            Utils.OpenConnection();
            // The first filter entry has ID 0, and cboGroupFilter_SelectedIndexChanged treats
            // index 0 as "no filter".
            ListItem item = default(ListItem);
            item.ID = 0;
            item.FullName = ((char)2105).ToString() + ((char)1740) + ((char)305) + ((char)1576) + ((char)947);
            cboGroupFilter.Items.Add(item);
            OleDbDataReader reader = new OleDbCommand("SELECT * FROM ComCreditors ORDER BY FullName", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                item = default(ListItem);
                item.ID = (int)reader["ID"];
                item.FullName = reader["FullName"].ToString();
                cboGroupFilter.Items.Add(item);
            }
            reader.Close();
            reader = new OleDbCommand("SELECT * FROM Debtors ORDER BY FullName", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                item = default(ListItem);
                item.ID = (int)reader["ID"];
                item.FullName = reader["FullName"].ToString();
                // With ShowMobile set to 2, the mobile number is joined to the displayed name, and
                // that combined text is what appears in the checked list.
                if (Utils.DisplayData.ShowMobile == 2 && reader["Mobile"].ToString() != "")
                    item.FullName += "(" + reader["Mobile"].ToString();
                item.GroupID = (int)reader["GroupID"];
                subscribers.Add(item);
            }
            reader.Close();
            reader = new OleDbCommand("SELECT * FROM Creditors ORDER BY GroupID ASC, FullName", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                item = default(ListItem);
                item.ID = (int)reader["ID"];
                item.FullName = reader["FullName"].ToString();
                creditors.Add(item);
                // Rows with ID 0 stay in creditors but are never offered as a selectable group.
                if (item.ID != 0)
                    cboGroups.Items.Add(item);
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // Rows are ordered by GroupID then name, so this looks at the first of those. If its
            // ID is non-zero, the form starts on the group type with that group preselected.
            // Assigning cboType.SelectedIndex fires cboType_SelectedIndexChanged, which enables
            // cboGroups.
            if (creditors[0].ID != 0)
            {
                cboType.SelectedIndex = 1;
                cboGroups.Text = creditors[0].FullName;
            }
            else if (cboGroups.Items.Count > 0)
                cboGroups.SelectedIndex = 0;
            // This must come after subscribers is loaded, because the assignment fires the filter
            // handler, which fills filteredSubs and lcbSubs.
            cboGroupFilter.SelectedIndex = 0;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The search box is cleared before validation and before the loop below reads check
            // states by position.
            lcbSubs.TxtSearch.Text = "";
            // Only dtpDate, txtPrice and cboGroups are flagged as required in InitializeComponent.
            // valRequired_ValidatePro supplies their checks.
            if (!valRequired.Validate())
                return;
            if (lcbSubs.CheckedList.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show(((char)1603).ToString() + ((char)1740) + ((char)1587) + ((char)1578) + ((char)32) + ((char)1581) + ((char)1587) + ((char)1575) + ((char)1576) + ((char)32) + ((char)2080) + ((char)1600) + ((char)1585) + ((char)1740) + ((char)1575) + ((char)1601) + ((char)32) + ((char)1585) + ((char)1575) + ((char)32) + ((char)1575) + ((char)1606) + ((char)1578) + ((char)1582) + ((char)1575) + ((char)1576) + ((char)32) + ((char)1606) + ((char)2079) + ((char)1608) + ((char)1583) + ((char)2075) + ((char)1606), Text, ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }
            // A date after today needs a Yes on the confirmation. A No aborts before any backup or
            // insert.
            if (dtpDate.Value > DateTime.Today && MessageBoxFa.Show(((char)1578).ToString() + ((char)1575) + ((char)1585) + ((char)1740) + ((char)1582) + ((char)32) + ((char)1576) + ((char)1585) + ((char)1575) + ((char)1740) + ((char)32) + ((char)2079) + ((char)1576) + ((char)32) + ((char)1580) + ((char)1605) + ((char)2106) + ((char)32) + ((char)2080) + ((char)2013) + ((char)1578) + ((char)1585) + ((char)32) + ((char)1575) + ((char)1586) + ((char)32) + ((char)1575) + ((char)1605) + ((char)1585) + ((char)1608) + ((char)2109) + ((char)32) + ((char)1580) + ((char)1575) + ((char)1585) + ((char)1740) + ((char)32) + ((char)1575) + ((char)1587) + ((char)1578) + ((char)63), Text, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
                return;
            // A backup is taken before anything is written, so it is there even if an
            // insert later fails.
            TalveBex.Common.SqlHelper.Backup(TalveBex.Common.SqlHelper.BackupKind.Main, true);
            Utils.OpenConnection();
            // Type index 0 stores group 0, and index 1 stores the chosen group's ID. Index 2
            // leaves -1.
            int groupId = -1;
            if (cboType.SelectedIndex == 0)
                groupId = 0;
            else if (cboType.SelectedIndex == 1)
            {
                ListItem group = (ListItem)cboGroups.SelectedItem;
                groupId = group.ID;
            }
            int no = 0;
            try
            {
                // One is subtracted because the loop increments before each insert. Example: a
                // next ID of 51 gives no = 50, so three checked subscribers get 51, 52 and 53. If
                // the lookup throws, numbering starts at 1.
                no = TalveBex.Common.SqlHelper.GetNextId("Harvest", "No") - 1;
            }
            catch
            {
            }
            savedKeys = "";
            // The loop walks every position in the checked list, not only the checked ones, so
            // position i must match filteredSubs[i].
            for (int i = 0; i < lcbSubs.CheckedList.Items.Count; i++)
            {
                if (lcbSubs.CheckedList.GetItemCheckState(i) == CheckState.Checked)
                {
                    no++;
                    OleDbCommand command = new OleDbCommand("INSERT INTO Harvest (No,Date,SubID,Price,Description,DocType,GroupID,UserID) VALUES (@No,@Date,@SubID,@Price,@Description,@DocType,@GroupID,@UserID)", TalveBex.Common.SqlHelper.Connection);
                    command.Parameters.AddWithValue("@No", no);
                    command.Parameters.AddWithValue("@Date", dtpDate.Value);
                    command.Parameters.AddWithValue("@SubID", filteredSubs[i].ID);
                    // Parse is used without a guard here because the ValidatePro handler has
                    // already rejected text that TryParse cannot read.
                    command.Parameters.AddWithValue("@Price", double.Parse(txtPrice.Text));
                    command.Parameters.AddWithValue("@Description", txtDesc.Text);
                    // The stored DocType is the 1-based position of the chosen type.
                    command.Parameters.AddWithValue("@DocType", cboType.SelectedIndex + 1);
                    command.Parameters.AddWithValue("@GroupID", groupId);
                    command.Parameters.AddWithValue("@UserID", User.CurrentUser.ID);
                    command.ExecuteNonQuery();
                    // One piece per row, so savedKeys ends with a trailing separator that
                    // SendHarvestSms trims off.
                    savedKeys = savedKeys + fieldPrefix + ((char)44) + no.ToString() + ((char)41) + ((char)44);
                }
            }
            TalveBex.Common.SqlHelper.Connection.Close();
            DialogResult = DialogResult.OK;
            Close();
            // Runs after the form closes and uses the savedKeys field, which still holds this
            // save's pieces.
            SendHarvestSms();
        }
        private void SendHarvestSms()
        {
            if (!SMS.Enable)
                return;
            SMSSection section = Array.Find(TalveBex.AppConstants.SmsSections, new Predicate<SMSSection>(IsCurrentSection));
            messages.Clear();
            // Cuts the last three characters from the accumulated text before it becomes the end
            // of the query's IN list.
            savedKeys = savedKeys.Substring(0, savedKeys.Length - 3);
            Utils.OpenConnection();
            string sql = "SELECT " + fieldPrefix + "Key," + fieldPrefix + "Date," + fieldPrefix + "No," + fieldPrefix + "Price,Subscriptions.FullName,Subscriptions.Mobile," + fieldPrefix + "Description FROM Harvest,Subscriptions WHERE " + fieldPrefix + "Key IN (" + savedKeys;
            // For the Creditor and Debtor types, the query also joins Debtor so that a balance
            // column is available.
            if (docType == DocTypes.Creditor || docType == DocTypes.Debtor)
                sql = "SELECT " + fieldPrefix + "Key,Debtor.FullName," + fieldPrefix + "Date," + fieldPrefix + "No," + fieldPrefix + "Price,Subscriptions.FullName,Subscriptions.Mobile," + fieldPrefix + "Description FROM Harvest,Debtor,Subscriptions WHERE Harvest.Key IN (" + savedKeys;
            OleDbDataReader reader = new OleDbCommand(sql, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                // A row with no mobile still becomes a message, but with empty text, so
                // SMSSendingForm receives one entry per saved row.
                if (reader["Mobile"].ToString() == "")
                    messages.Add(new SMSMessage(reader["FullName"].ToString().Trim(), reader["Mobile"].ToString(), ""));
                else
                {
                    string text = section.Text;
                    text = text.Replace("%name%", reader["FullName"].ToString());
                    text = text.Replace("%no%", reader["No"].ToString());
                    text = text.Replace("%key%", reader["Key"].ToString());
                    // The stored DateTime is shown as a Persian date string, whatever format the
                    // picker used.
                    text = text.Replace("%date%", Utilities.DateTools.ToPersianDateString((DateTime)reader[fieldPrefix + "Date"]));
                    // The price is read as text, parsed back to a double and formatted by
                    // Utils.ToNumberString.
                    text = text.Replace("%price%", Utils.ToNumberString(double.Parse(reader[fieldPrefix + "Price"].ToString()), true));
                    text = text.Replace("%desc%", reader[fieldPrefix + "Description"].ToString());
                    // The balance placeholder is filled only for the Creditor and Debtor
                    // document types.
                    if (docType == DocTypes.Creditor || docType == DocTypes.Debtor)
                        text = text.Replace("%balance%", reader["Debtor"].ToString());
                    messages.Add(new SMSMessage(reader["FullName"].ToString().Trim(), reader["Mobile"].ToString(), text.Verify()));
                }
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            new SMSSendingForm(messages).ShowDialog();
        }
        /// <summary>
        /// For these three controls, PerformDefault is set to false so the custom checks replace
        /// the default required check. Any other control keeps the default handling.
        /// </summary>
        private void valRequired_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == "dtpDate")
            {
                e.PerformDefault = false;
                if (!dtpDate.Value.HasValue)
                {
                    e.ErrorString = ((char)1578).ToString() + ((char)1575) + ((char)1585) + ((char)1740) + ((char)1582) + ((char)32) + ((char)2080) + ((char)2013) + ((char)1578) + ((char)1585) + ((char)32) + ((char)1585) + ((char)1575) + ((char)32) + ((char)1608) + ((char)1575) + ((char)1585) + ((char)1583) + ((char)32) + ((char)1705) + ((char)1606) + ((char)2079) + ((char)2075);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtPrice")
            {
                e.PerformDefault = false;
                if (txtPrice.Text == "")
                {
                    e.ErrorString = ((char)1605).ToString() + ((char)1576) + ((char)1604) + ((char)1594) + ((char)32) + ((char)2080) + ((char)2013) + ((char)1578) + ((char)1585) + ((char)32) + ((char)1585) + ((char)1575) + ((char)32) + ((char)1608) + ((char)1575) + ((char)1585) + ((char)1583) + ((char)32) + ((char)1705) + ((char)1606) + ((char)2079) + ((char)2075);
                    e.ValidateOK = false;
                    return;
                }
                double value;
                // Catches text that is not empty but still not numeric. This also guarantees that
                // double.Parse in btnSave_Click succeeds.
                if (!double.TryParse(txtPrice.Text, out value))
                {
                    e.ErrorString = ((char)1605).ToString() + ((char)1576) + ((char)1604) + ((char)1594) + ((char)32) + ((char)2080) + ((char)2013) + ((char)1578) + ((char)1585) + ((char)32) + ((char)1585) + ((char)1575) + ((char)32) + ((char)1576) + ((char)1607) + ((char)32) + ((char)1583) + ((char)1585) + ((char)1587) + ((char)1578) + ((char)32) + ((char)1608) + ((char)1575) + ((char)1585) + ((char)1583) + ((char)32) + ((char)1705) + ((char)1606) + ((char)2079) + ((char)2075);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "cboGroups")
            {
                e.PerformDefault = false;
                // An index of -1 means no group is selected, which fails validation.
                if (cboGroups.SelectedIndex == -1)
                {
                    e.ErrorString = ((char)2070).ToString() + ((char)1610) + ((char)1583) + ((char)32) + ((char)2080) + ((char)2013) + ((char)1578) + ((char)1585) + ((char)32) + ((char)1585) + ((char)1575) + ((char)32) + ((char)1575) + ((char)1606) + ((char)1578) + ((char)1582) + ((char)1575) + ((char)1576) + ((char)32) + ((char)1705) + ((char)1606) + ((char)2079) + ((char)2075);
                    e.ValidateOK = false;
                }
            }
        }
        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the group type enables the group picker and its label. Every other type
            // disables both.
            if (cboType.SelectedIndex == 1)
            {
                lblPer.Enabled = cboGroups.Enabled = true;
                return;
            }
            lblPer.Enabled = cboGroups.Enabled = false;
        }
        private void cboGroupFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            filteredSubs.Clear();
            lcbSubs.TxtSearch.Text = "";
            int groupId = 0;
            // Index 0, or a failed cast, leaves groupId at 0, and that lists every subscriber.
            if (cboGroupFilter.SelectedIndex > 0)
            {
                try
                {
                    groupId = ((ListItem)cboGroupFilter.SelectedItem).ID;
                }
                catch
                {
                }
            }
            foreach (ListItem sub in subscribers)
            {
                if (groupId == 0)
                    filteredSubs.Add(sub);
                else if (groupId == sub.GroupID)
                    filteredSubs.Add(sub);
            }
            // Only names are passed to lcbSubs. The IDs are found again by position in
            // filteredSubs.
            lcbSubs.SetData(Array.ConvertAll(filteredSubs.ToArray(), new Converter<ListItem, string>(p => p.FullName)));
        }
        private void txtPrice_TextChanged(object sender, EventArgs e)
        {
            lblFullPrice.Text = "";
            if (txtPrice.Text == "")
                return;
            double value = txtPrice.GetValue();
            // For one specific currency, the value is divided by ten and shown with a different
            // unit suffix, so 25,000 is shown as 2,500. Any other currency shows the value
            // unchanged, followed by its name.
            if (CurrencyLabel.Currency == ((char)1578).ToString() + ((char)1608) + ((char)1605) + ((char)1575) + ((char)1606))
            {
                value = value / 10d;
                lblFullPrice.Text = Utils.ToNumberString(value, true) + ((char)32) + ((char)1585) + ((char)1740) + ((char)1575) + ((char)1604);
            }
            else
                lblFullPrice.Text = Utils.ToNumberString(value, true) + ((char)32) + CurrencyLabel.Currency;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the form's layout. It flags dtpDate, txtPrice and cboGroups as required, limits
        /// txtPrice to 17 non-negative decimal characters, and makes Enter trigger Save and Escape
        /// trigger Close.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(HarvestAddGroupForm));
            btnSave = new Button();
            btnClose = new Button();
            grbTaminEditInfo = new GroupBox();
            lblFullPrice = new Label();
            lblConfirmPass = new Label();
            dtpDate = new EasyDateTime();
            llbFullPrice = new CurrencyLabel();
            txtPrice = new NumericTextBox();
            txtDesc = new TextBox();
            txtDesc2 = new Label();
            cboGroups = new ComboBox();
            cboType = new ComboBox();
            label2 = new Label();
            lblPer = new Label();
            label4 = new Label();
            label5 = new Label();
            valRequired = new ValidatorExtender(components);
            grbSub = new GroupBox();
            lcbSubs = new EasyListCheckedBox();
            cboGroupFilter = new ComboBox();
            lblGroupFilter = new Label();
            lblField15 = new Label();
            grbTaminEditInfo.SuspendLayout();
            grbSub.SuspendLayout();
            SuspendLayout();
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.Location = new Point(606, 355);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(75, 23);
            btnSave.TabIndex = 2;
            btnSave.Text = ((char)1579).ToString() + ((char)1575) + ((char)1610) + ((char)1588) + ((char)1587) + ((char)1578) + ((char)1606);
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(btnSave_Click);
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new Point(687, 355);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(75, 23);
            btnClose.TabIndex = 3;
            btnClose.Text = ((char)2105).ToString() + ((char)1588) + ((char)1583) + ((char)1606);
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);
            grbTaminEditInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            grbTaminEditInfo.Controls.Add(lblFullPrice);
            grbTaminEditInfo.Controls.Add(lblConfirmPass);
            grbTaminEditInfo.Controls.Add(dtpDate);
            grbTaminEditInfo.Controls.Add(llbFullPrice);
            grbTaminEditInfo.Controls.Add(txtPrice);
            grbTaminEditInfo.Controls.Add(txtDesc);
            grbTaminEditInfo.Controls.Add(txtDesc2);
            grbTaminEditInfo.Controls.Add(cboGroups);
            grbTaminEditInfo.Controls.Add(cboType);
            grbTaminEditInfo.Controls.Add(label2);
            grbTaminEditInfo.Controls.Add(lblPer);
            grbTaminEditInfo.Controls.Add(label4);
            grbTaminEditInfo.Controls.Add(label5);
            grbTaminEditInfo.Location = new Point(392, 12);
            grbTaminEditInfo.Name = "grbTaminEditInfo";
            grbTaminEditInfo.Size = new Size(370, 337);
            grbTaminEditInfo.TabIndex = 1;
            grbTaminEditInfo.TabStop = false;
            grbTaminEditInfo.Text = ((char)1588).ToString() + ((char)1575) + ((char)1582) + ((char)1589) + ((char)32) + ((char)2080) + ((char)2013) + ((char)1578) + ((char)1585);
            lblFullPrice.Location = new Point(15, 275);
            lblFullPrice.Name = "lblPass";
            lblFullPrice.Size = new Size(258, 50);
            lblFullPrice.TabIndex = 80;
            lblConfirmPass.AutoSize = true;
            lblConfirmPass.Location = new Point(279, 275);
            lblConfirmPass.Name = "lblConfirmPass";
            lblConfirmPass.Size = new Size(73, 13);
            lblConfirmPass.TabIndex = 79;
            lblConfirmPass.Text = ((char)2073).ToString() + ((char)2080) + ((char)2013) + ((char)1588) + ((char)1585) + ((char)1581) + ((char)32) + ((char)1580) + ((char)1587) + ((char)1578) + ((char)32) + ((char)2080) + ((char)2013) + ((char)1578) + ((char)1585);
            dtpDate.AccessibleName = "Date";
            dtpDate.CalendarRightToLeft = RightToLeft.Yes;
            dtpDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            dtpDate.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dtpDate.Location = new Point(109, 27);
            dtpDate.Name = "dtpDate";
            valRequired.SetRequired(dtpDate, true);
            dtpDate.RightToLeft = RightToLeft.No;
            dtpDate.Size = new Size(164, 22);
            dtpDate.TabIndex = 2;
            dtpDate.UsePersianFormat = true;
            llbFullPrice.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            llbFullPrice.Location = new Point(47, 61);
            llbFullPrice.Name = "llbFullPrice";
            llbFullPrice.Size = new Size(55, 13);
            llbFullPrice.TabIndex = 62;
            llbFullPrice.Text = ((char)240).ToString() + ((char)240) + ((char)240) + ((char)240) + ((char)240);
            txtPrice.AcceptNegative = false;
            txtPrice.AccessibleName = "Price";
            txtPrice.Format = "N0";
            txtPrice.HasDecimal = true;
            txtPrice.Location = new Point(109, 58);
            txtPrice.MaxLength = 17;
            txtPrice.Name = "txtPrice";
            valRequired.SetRequired(txtPrice, true);
            txtPrice.RightToLeft = RightToLeft.No;
            txtPrice.Size = new Size(164, 21);
            txtPrice.TabIndex = 3;
            txtPrice.TextChanged += new EventHandler(txtPrice_TextChanged);
            txtDesc.AcceptsReturn = true;
            txtDesc.AccessibleName = "Description";
            txtDesc.Location = new Point(15, 139);
            txtDesc.Multiline = true;
            txtDesc.Name = "txtDesc";
            txtDesc.Size = new Size(258, 132);
            txtDesc.TabIndex = 6;
            txtDesc2.AccessibleName = "";
            txtDesc2.AutoSize = true;
            txtDesc2.Location = new Point(279, 142);
            txtDesc2.Name = "txtDesc2";
            txtDesc2.Size = new Size(51, 13);
            txtDesc2.TabIndex = 10;
            txtDesc2.Text = ((char)2078).ToString() + ((char)1608) + ((char)1590) + ((char)1740) + ((char)1581) + ((char)1575) + ((char)1578);
            cboGroups.AccessibleName = "Group";
            cboGroups.AutoCompleteSource = AutoCompleteSource.CustomSource;
            cboGroups.DropDownStyle = ComboBoxStyle.DropDownList;
            cboGroups.FormattingEnabled = true;
            cboGroups.Location = new Point(109, 112);
            cboGroups.Name = "cboGroups";
            valRequired.SetRequired(cboGroups, true);
            cboGroups.Size = new Size(164, 21);
            cboGroups.TabIndex = 5;
            cboType.AccessibleName = "Type";
            cboType.AutoCompleteSource = AutoCompleteSource.CustomSource;
            cboType.DropDownStyle = ComboBoxStyle.DropDownList;
            cboType.FormattingEnabled = true;
            cboType.Items.AddRange(new object[] { ((char)1607).ToString() + ((char)1605) + ((char)1607), ((char)1711).ToString() + ((char)1585) + ((char)1608) + ((char)1607), ((char)1662).ToString() + ((char)1585) + ((char)1587) + ((char)1606) + ((char)1604) + ((char)32) + ((char)1711) + ((char)1585) + ((char)1608) + ((char)1607) + ((char)32) + ((char)1591) + ((char)1604) + ((char)1576) });
            cboType.Location = new Point(109, 85);
            cboType.Name = "cboType";
            cboType.Size = new Size(164, 21);
            cboType.TabIndex = 4;
            cboType.SelectedIndexChanged += new EventHandler(cboType_SelectedIndexChanged);
            label2.AutoSize = true;
            label2.Location = new Point(279, 31);
            label2.Name = "label2";
            label2.Size = new Size(32, 13);
            label2.TabIndex = 9;
            label2.Text = ((char)1578).ToString() + ((char)1575) + ((char)1585) + ((char)1740) + ((char)1582);
            lblPer.AutoSize = true;
            lblPer.Location = new Point(279, 115);
            lblPer.Name = "lblPer";
            lblPer.Size = new Size(58, 13);
            lblPer.TabIndex = 0;
            lblPer.Text = ((char)1711).ToString() + ((char)1585) + ((char)1608) + ((char)1607) + ((char)32) + ((char)1583) + ((char)1575) + ((char)1585);
            label4.AutoSize = true;
            label4.Location = new Point(279, 88);
            label4.Name = "label4";
            label4.Size = new Size(62, 13);
            label4.TabIndex = 0;
            label4.Text = ((char)1606).ToString() + ((char)1608) + ((char)1593) + ((char)32) + ((char)1581) + ((char)1587) + ((char)1575) + ((char)1576);
            label5.AutoSize = true;
            label5.Location = new Point(279, 61);
            label5.Name = "label5";
            label5.Size = new Size(31, 13);
            label5.TabIndex = 0;
            label5.Text = ((char)1605).ToString() + ((char)1576) + ((char)1604) + ((char)1594);
            valRequired.ValidatePro += new EventHandler<ValidateProEventArgs>(valRequired_ValidatePro);
            grbSub.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            grbSub.Controls.Add(lcbSubs);
            grbSub.Controls.Add(cboGroupFilter);
            grbSub.Controls.Add(lblGroupFilter);
            grbSub.Location = new Point(12, 12);
            grbSub.Name = "grbSub";
            grbSub.Size = new Size(370, 337);
            grbSub.TabIndex = 0;
            grbSub.TabStop = false;
            grbSub.Text = ((char)2070).ToString() + ((char)1587) + ((char)1578) + ((char)1575) + ((char)1606) + ((char)1583) + ((char)1607) + ((char)32) + ((char)2080) + ((char)2013) + ((char)1578) + ((char)1585);
            lcbSubs.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lcbSubs.Location = new Point(6, 55);
            lcbSubs.Name = "lcbSubs";
            lcbSubs.RightToLeft = RightToLeft.Yes;
            lcbSubs.Size = new Size(358, 270);
            lcbSubs.TabIndex = 30;
            cboGroupFilter.AccessibleName = "isia";
            cboGroupFilter.DropDownStyle = ComboBoxStyle.DropDownList;
            cboGroupFilter.FormattingEnabled = true;
            cboGroupFilter.Location = new Point(123, 28);
            cboGroupFilter.Name = "cboGroupFilter";
            cboGroupFilter.Size = new Size(164, 21);
            cboGroupFilter.TabIndex = 0;
            cboGroupFilter.SelectedIndexChanged += new EventHandler(cboGroupFilter_SelectedIndexChanged);
            lblGroupFilter.AutoSize = true;
            lblGroupFilter.Location = new Point(293, 31);
            lblGroupFilter.Name = "lblGroupFilter";
            lblGroupFilter.Size = new Size(71, 13);
            lblGroupFilter.TabIndex = 28;
            lblGroupFilter.Text = ((char)1711).ToString() + ((char)1585) + ((char)1608) + ((char)1607) + ((char)32) + ((char)1575) + ((char)1606) + ((char)1578) + ((char)1582) + ((char)1575) + ((char)1576);
            lblField15.BackColor = Color.FromArgb(255, 128, 128);
            lblField15.Dock = DockStyle.Bottom;
            lblField15.Location = new Point(0, 385);
            lblField15.Name = "lblField15";
            lblField15.Size = new Size(774, 5);
            lblField15.TabIndex = 17;
            lblField15.TextAlign = ContentAlignment.MiddleCenter;
            base.AcceptButton = this.btnSave;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnClose;
            base.ClientSize = new Size(774, 390);
            base.Controls.Add(this.lblField15);
            base.Controls.Add(this.grbSub);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.grbTaminEditInfo);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)resources.GetObject("Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "HarvestAddGroupForm";
            this.Text = ((char)2082).ToString() + ((char)1606) + ((char)1578) + ((char)1575) + ((char)1585) + ((char)32) + ((char)2070) + ((char)1587) + ((char)1578) + ((char)1575) + ((char)1606) + ((char)1583) + ((char)1607);
            base.Load += new EventHandler(HarvestAddForm_Load);
            grbTaminEditInfo.ResumeLayout(false);
            grbTaminEditInfo.PerformLayout();
            grbSub.ResumeLayout(false);
            grbSub.PerformLayout();
            base.ResumeLayout(false);
        }
        /// <summary>
        /// Predicate for Array.Find in SendHarvestSms. It matches the section whose ID equals the
        /// SMS section mapped from docType.
        /// </summary>
        private bool IsCurrentSection(SMSSection section)
        {
            return section.ID == (int)TalveBex.Common.SqlHelper.ToSmsSection(docType);
        }
        /// <summary>
        /// A value type, so each default(ListItem) in the load loops starts with all fields reset.
        /// ToString returns FullName, which is the text the combo boxes display.
        /// </summary>
        private struct ListItem
        {
            public int ID;
            public string FullName;
            public int GroupID;
            public override string ToString()
            {
                return this.FullName;
            }
        }
    }
}
