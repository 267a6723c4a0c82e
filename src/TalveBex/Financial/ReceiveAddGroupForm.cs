/*
 * Records the same dated amount, description and receive type as one database row for each checked
 * person, then offers SMS notices for the new rows. On load the form reads group accounts, persons
 * and banks into ListItem lists. Choosing a group copies the matching persons into
 * filteredPersons, which backs the checked list. On OK the validator checks date, amount and bank,
 * a backup runs, and each checked person gets the next sequential number while whereClause
 * collects a filter for those numbers. SendSms then reuses that filter to query the inserted rows,
 * fill the SMS template for the current docType and show the messages in SMSSendingForm.
 */
#pragma warning disable 1591
namespace TalveBex.Financial
{
    using ValdaLor.Classes;
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using ValdaLor.Forms;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;

    public class ReceiveAddGroupForm : LocalForm
    {
        #region ## Fields (30)

        private Button okButton;
        private Button cancelButton;
        private GroupBox detailsGroupBox;
        private ValidatorExtender validator;
        /// <summary>
        /// Prefix joined into whereClause, into the SendSms query text and into several column
        /// names read back from that query.
        /// </summary>
        private string fieldPrefix = "#" + 1441920;
        /// <summary>
        /// Built up by okButton_Click with one fragment per inserted row and consumed by SendSms,
        /// so it must be filled before SendSms runs.
        /// </summary>
        private string whereClause = "";
        private DocTypes docType;
        private GroupBox personsGroupBox;
        private Label dateLabel;
        private Label amountLabel;
        private Label amountWordsLabel;
        private Label amountWordsTitleLabel;
        private Label bottomLineLabel;
        private Label receiveTypeLabel;
        /// <summary>
        /// Holds every bank row read on load, including any with code 0, which are kept out of
        /// bankComboBox.
        /// </summary>
        private List<ListItem> banks = new List<ListItem>();
        /// <summary>
        /// Parallel to the items in personsListBox: position i in the checked list is taken to be
        /// filteredPersons[i] when rows are inserted.
        /// </summary>
        private List<ListItem> filteredPersons = new List<ListItem>();
        private List<SMSMessage> smsMessages = new List<SMSMessage>();
        private IContainer components;
        /// <summary>
        /// Every person read on load; groupComboBox_SelectedIndexChanged filters this list and
        /// never changes it.
        /// </summary>
        private List<ListItem> persons = new List<ListItem>();
        private ComboBox receiveTypeComboBox;
        private ComboBox bankComboBox;
        private Label bankLabel;
        private TextBox descriptionTextBox;
        private Label descriptionLabel;
        private NumericTextBox amountTextBox;
        private CurrencyLabel currencyLabel;
        private ValdaLor.EasyDateTime dateBox;
        private ComboBox groupComboBox;
        private Label groupLabel;
        private EasyListCheckedBox personsListBox;

        #endregion ## Fields

        /// <summary>
        /// Row shown in combo boxes and lists; ToString returns Name, so Name is the displayed
        /// text.
        /// </summary>
        private struct ListItem
        {
            public int Code;

            public string Name;

            /// <summary>
            /// Name without the mobile suffix that may be appended on load; this is the value
            /// stored with each inserted row.
            /// </summary>
            public string PlainName;

            /// <summary>
            /// Group account code matched against the selected group's Code when persons are
            /// filtered.
            /// </summary>
            public int ReferToType;

            public override string ToString()
            {
                return Name;
            }
        }

        #region ## Constructors (1)

        public ReceiveAddGroupForm()
        {
            this.InitializeComponent();

            // Finance and Loan builds drop the third receive type, so only indexes 0 and 1 remain
            // for them.
            if (TalveBex.AppConstants.Software == Constants.Softwares.Finance || TalveBex.AppConstants.Software == Constants.Softwares.Loan)
            {
                this.receiveTypeComboBox.Items.RemoveAt(2);
            }

            this.receiveTypeComboBox.SelectedIndex = 0;

            // Bourse builds fix the receive type at index 1, which enables the bank controls
            // through receiveTypeComboBox_SelectedIndexChanged.
            if (TalveBex.AppConstants.Software == Constants.Softwares.Bourse)
            {
                this.receiveTypeComboBox.SelectedIndex = 1;
                this.receiveTypeComboBox.Enabled = false;
                Utils.TextReplace(this, "NAME", "BourseTitle");
                Utils.TextReplace(this, "REQUEST", "BourseRequest");
                Utils.TextReplace(this, "REQUESTINT", "RequestBourse");
            }
        }

        #endregion ## Constructors

        #region ## Methods (11)

        /// <summary>
        /// Rewrites the amount-in-words label on every edit; an empty box leaves the label blank.
        /// </summary>
        private void amountTextBox_TextChanged(object a, EventArgs c)
        {
            this.amountWordsLabel.Text = "";
            if (this.amountTextBox.Text == "")
            {
                return;
            }

            double num = this.amountTextBox.GetValue();
            // For the matching currency the value is divided by ten before being worded, so an
            // entry of 1500 is worded as 150.
            if (ValdaLor.Controls.CurrencyLabel.Currency == "#" + 1441920)
            {
                num /= 10.0;
                this.amountWordsLabel.Text = Utilities.DateTools.MoneyToWords(num) + "#" + 1441920;
            }
            else
            {
                this.amountWordsLabel.Text = Utilities.DateTools.MoneyToWords(num) + " " + ValdaLor.Controls.CurrencyLabel.Currency;
            }
        }

        private void ReceiveAddGroupForm_Load(object a, EventArgs c)
        {
            // Defaults the date to today; EnterDateLanguage 1 switches the date box away from
            // Persian format.
            dateBox.Value = DateTime.Today;
            if (Utils.DisplayData.EnterDateLanguage == 1)
            {
                dateBox.UsePersianFormat = false;
            }

            Utils.OpenConnection();

            // Entry with Code 0 at index 0 of the group list; code 0 means no filter, so every
            // person is shown.
            ListItem item = new ListItem();
            item.Code = 0;
            item.Name = "#" + 1440779;
            this.groupComboBox.Items.Add(item);

            // Group accounts become the group list, in the order the reader returns them after the
            // code-0 entry.
            OleDbDataReader oleDbDataReader =
                new OleDbCommand("SELECT * FROM DOCACC1 WHERE ACCOUNTTYPE=3", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (oleDbDataReader.Read())
            {
                item = new ListItem();
                item.Code = (int) oleDbDataReader["ACCOUNTCODE"];
                item.Name = oleDbDataReader["ACCOUNTLNAME"].ToString();
                this.groupComboBox.Items.Add(item);
            }
            oleDbDataReader.Close();

            oleDbDataReader =
                new OleDbCommand("SELECT * FROM DOCUSER WHERE ACCOUNTTYPE=1", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (oleDbDataReader.Read())
            {
                item = new ListItem();
                item.Code = (int) oleDbDataReader["USERNEWNO"];
                item.Name = oleDbDataReader["USERNAME"].ToString();
                item.PlainName = item.Name;
                // With ShowMobile set to 2 and a mobile present, the display name gets the mobile
                // appended, while PlainName keeps the bare name.
                if (Utils.DisplayData.ShowMobile == 2 && oleDbDataReader["USERMOBILE"].ToString() != "")
                {
                    item.Name = item.Name +
                                "#" + 48000 +
                                oleDbDataReader["USERMOBILE"].ToString();
                }

                item.ReferToType = (int) oleDbDataReader["REFERTOTYPE"];
                this.persons.Add(item);
            }
            oleDbDataReader.Close();

            oleDbDataReader =
                new OleDbCommand("SELECT * FROM DOCBANK WHERE ACCOUNTTYPE=1", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (oleDbDataReader.Read())
            {
                item = new ListItem();
                item.Code = (int) oleDbDataReader["BANKNEWNO"];
                item.Name = oleDbDataReader["BANKNAME"].ToString();
                this.banks.Add(item);
                // Banks with code 0 are recorded in banks but not offered in bankComboBox.
                if (item.Code != 0)
                {
                    this.bankComboBox.Items.Add(item);
                }
            }
            oleDbDataReader.Close();

            TalveBex.Common.SqlHelper.Connection.Close();

            // A first bank with a nonzero code switches the receive type to index 1 and preselects
            // that bank; otherwise the first listed bank is selected, if any exist.
            if (this.banks.Count > 0 && this.banks[0].Code != 0)
            {
                this.receiveTypeComboBox.SelectedIndex = 1;
                this.bankComboBox.Text = this.banks[0].Name;
            }
            else if (this.bankComboBox.Items.Count > 0)
            {
                this.bankComboBox.SelectedIndex = 0;
            }

            // Setting the index raises groupComboBox_SelectedIndexChanged, which fills
            // personsListBox, so this must come after persons are loaded.
            this.groupComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Bank label and combo are enabled only for receive type index 1.
        /// </summary>
        private void receiveTypeComboBox_SelectedIndexChanged(object a, EventArgs c)
        {
            if (this.receiveTypeComboBox.SelectedIndex == 1)
            {
                this.bankLabel.Enabled = this.bankComboBox.Enabled = true;
            }
            else
            {
                this.bankLabel.Enabled = this.bankComboBox.Enabled = false;
            }
        }

        private void groupComboBox_SelectedIndexChanged(object a, EventArgs c)
        {
            // Rebuilds filteredPersons from scratch and clears the search text, so the list shows
            // the whole filtered set.
            this.filteredPersons.Clear();
            this.personsListBox.TxtSearch.Text = "";
            int num = 0;
            if (this.groupComboBox.SelectedIndex > 0)
            {
                // If the selected item cannot be read as a ListItem, num stays 0 and every person
                // is shown.
                try
                {
                    num = ((ListItem) this.groupComboBox.SelectedItem).Code;
                }
                catch
                {
                }
            }

            // Example: with group code 5 selected, only persons whose ReferToType is 5 are kept;
            // with code 0, all are kept.
            foreach (ListItem item in this.persons)
            {
                if (num == 0)
                {
                    this.filteredPersons.Add(item);
                }
                else if (num == item.ReferToType)
                {
                    this.filteredPersons.Add(item);
                }
            }

            this.personsListBox.SetData(Array.ConvertAll(this.filteredPersons.ToArray(), p => p.Name));
        }

        /// <summary>
        /// Handles the date, amount and bank controls by Name and turns off default checking for
        /// them; other controls keep the default behavior.
        /// </summary>
        private void validator_ValidatePro(object a, ValidateProEventArgs c)
        {
            if (c.Control.Name == "#" + 1439817)
            {
                c.PerformDefault = false;
                if (!dateBox.Value.HasValue)
                {
                    c.ErrorString = "#" + 1440836;
                    c.ValidateOK = false;
                    return;
                }
            }
            else if (c.Control.Name == "#" + 1424667)
            {
                c.PerformDefault = false;
                if (this.amountTextBox.Text == "")
                {
                    c.ErrorString = "#" + 1441278;
                    c.ValidateOK = false;
                    return;
                }

                double num;
                // Amount must be non-empty and parse as a double; okButton_Click later parses the
                // same text again for each row.
                if (!double.TryParse(this.amountTextBox.Text, out num))
                {
                    c.ErrorString = "#" + 1442405;
                    c.ValidateOK = false;
                    return;
                }
            }
            else if (c.Control.Name == "#" + 1444941)
            {
                c.PerformDefault = false;
                // Bank validation fails only when nothing is selected in bankComboBox.
                if (this.bankComboBox.SelectedIndex == -1)
                {
                    c.ErrorString = "#" + 1439026;
                    c.ValidateOK = false;
                }
            }
        }

        private void cancelButton_Click(object a, EventArgs c)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void okButton_Click(object a, EventArgs c)
        {
            // The insert loop pairs CheckedList position i with filteredPersons[i]; the search
            // text is reset before validation and that loop run.
            this.personsListBox.TxtSearch.Text = "";
            if (!this.validator.Validate())
            {
                return;
            }

            if (this.personsListBox.CheckedList.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show(
                    "#" + 1438976,
                    "#" + 1440227,
                    MessageBoxFaButtons.OK,
                    MessageBoxFaIcon.Information);
                return;
            }

            DateTime? value = dateBox.Value;
            DateTime today = DateTime.Today;
            // A date after today needs confirmation; answering No leaves the form open with
            // nothing written.
            if (value > today && MessageBoxFa.Show(
                    "",
                    "#" + 1440909,
                    MessageBoxFaButtons.YesNo,
                    MessageBoxFaIcon.Question) == MBFDialogResult.No)
            {
                return;
            }

            // The backup runs before the connection opens and before any row is inserted.
            TalveBex.Common.SqlHelper.Backup(TalveBex.Common.SqlHelper.BackupKind.Main, true);
            Utils.OpenConnection();

            // Index 0 uses account code 0 with a fixed name, index 1 uses the chosen bank; any
            // other index keeps -1 and an empty name.
            int accountCode = -1;
            string accountName = "";
            if (this.receiveTypeComboBox.SelectedIndex == 0)
            {
                accountCode = 0;
                accountName = "#" + 1440411;
            }
            else if (this.receiveTypeComboBox.SelectedIndex == 1)
            {
                ListItem item = (ListItem) this.bankComboBox.SelectedItem;
                accountCode = item.Code;
                accountName = item.Name;
            }

            int newNo = 0;
            // Starting number comes from a scalar query; if the call or the int cast fails,
            // numbering starts from 0.
            try
            {
                newNo = (int) TalveBex.Common.SqlHelper.ExecuteScalar("#" + 1442239);
            }
            catch
            {
            }

            this.whereClause = "";
            // Each checked person gets the next number: a start of 41 with three checked persons
            // yields rows 42, 43 and 44.
            for (int i = 0; i < this.personsListBox.CheckedList.Items.Count; i++)
            {
                if (this.personsListBox.CheckedList.GetItemCheckState(i) == CheckState.Checked)
                {
                    newNo++;
                    OleDbCommand oleDbCommand = new OleDbCommand("#" + 1439487, TalveBex.Common.SqlHelper.Connection);
                    oleDbCommand.Parameters.AddWithValue("#" + 1441753, newNo);
                    oleDbCommand.Parameters.AddWithValue("#" + 1439347, this.dateBox.Value);
                    oleDbCommand.Parameters.AddWithValue("#" + 1440423, this.filteredPersons[i].Code);
                    oleDbCommand.Parameters.AddWithValue("#" + 1440579, this.filteredPersons[i].PlainName);
                    oleDbCommand.Parameters.AddWithValue("#" + 1440130, double.Parse(this.amountTextBox.Text));
                    oleDbCommand.Parameters.AddWithValue("#" + 1438524, this.descriptionTextBox.Text);
                    // Receive type is stored as index plus one, so index 0 is stored as 1 and
                    // index 1 as 2.
                    oleDbCommand.Parameters.AddWithValue("#" + 1440828, this.receiveTypeComboBox.SelectedIndex + 1);
                    oleDbCommand.Parameters.AddWithValue("#" + 1442424, accountCode);
                    oleDbCommand.Parameters.AddWithValue("#" + 1440699, accountName);
                    oleDbCommand.Parameters.AddWithValue("#" + 1440926, User.CurrentUser.ID);
                    oleDbCommand.ExecuteNonQuery();

                    // Appends a fragment naming this row's number, so whereClause ends up matching
                    // exactly the rows inserted here.
                    this.whereClause = this.whereClause + this.fieldPrefix + "#" + 48000 + newNo +
                            "#" + 1439317;
                }
            }

            TalveBex.Common.SqlHelper.Connection.Close();

            // The result is set and the form closed before SendSms runs; SendSms reads only fields
            // filled above.
            this.DialogResult = DialogResult.OK;
            this.Close();

            this.SendSms();
        }

        private void SendSms()
        {
            // Nothing is queried or shown while SMS is disabled.
            if (!SMS.Enable)
            {
                return;
            }

            // Array.Find returns the first section accepted by IsDocTypeSection, or null when none
            // matches.
            SMSSection sMSSection = Array.Find(TalveBex.AppConstants.SmsSections, IsDocTypeSection);
            this.smsMessages.Clear();
            // Drops the last three characters of whereClause, the tail added after the final row's
            // fragment.
            this.whereClause = this.whereClause.Substring(0, this.whereClause.Length - 3);

            Utils.OpenConnection();
            string text = string.Concat(
                new string[]
                {
                    "#" + 1439155 + this.fieldPrefix + "#" + 1440763,
                    this.fieldPrefix,
                    "#" + 1438031,
                    this.fieldPrefix,
                    "#" + 1439318,
                    this.fieldPrefix,
                    "#" + 1440562,
                    this.fieldPrefix,
                    "#" + 1439590,
                    this.fieldPrefix,
                    "#" + 1439592,
                    this.whereClause
                });

            // Creditor and Debtor document types use a different query text with the same
            // whereClause.
            if (this.docType == DocTypes.Creditor || this.docType == DocTypes.Debtor)
            {
                text = string.Concat(
                    new string[]
                    {
                        "#" + 1438237 + this.fieldPrefix + "#" + 1440048,
                        this.fieldPrefix,
                        "#" + 1439515,
                        this.fieldPrefix,
                        "#" + 1439453,
                        this.fieldPrefix,
                        "#" + 1439645,
                        this.fieldPrefix,
                        "#" + 1440662,
                        this.whereClause
                    });
            }

            OleDbDataReader oleDbDataReader = new OleDbCommand(text, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (oleDbDataReader.Read())
            {
                // Rows with an empty value in this column produce a message with empty text; other
                // rows get the section template filled in.
                if (oleDbDataReader["#" + 1436490 + "#" + 47999].ToString() == "")
                {
                    this.smsMessages.Add(
                        new SMSMessage(
                            oleDbDataReader["#" + 48000].ToString().Trim(),
                            oleDbDataReader["#" + 1439400].ToString(),
                            ""));
                }
                else
                {
                    // Placeholders in the template are replaced one after another with values from
                    // the current row, including a Persian date string and a formatted number.
                    string text2 = sMSSection.Text;
                    text2 = text2.Replace("#" + 1439684, oleDbDataReader["#" + 1439400].ToString());
                    text2 = text2.Replace("#" + 1438948, oleDbDataReader["#" + 48000].ToString());
                    text2 = text2.Replace("#" + 1437883, oleDbDataReader["#" + 1438570].ToString());
                    text2 = text2.Replace("#" + 48000, Utilities.DateTools.ToPersianDateString((DateTime) oleDbDataReader[
                                this.fieldPrefix + "#" + 47999]));
                    text2 = text2.Replace("#" + 1436148, Utils.ToNumberString(
                        double.Parse(oleDbDataReader[this.fieldPrefix + "#" + 47999].ToString()), true));
                    text2 = text2.Replace("#" + 1437282, oleDbDataReader[this.fieldPrefix + "#" + 47999].ToString());
                    // One extra placeholder is filled only for document types other than Creditor
                    // and Debtor, whose query text differs.
                    if (this.docType != DocTypes.Creditor && this.docType != DocTypes.Debtor)
                    {
                        text2 = text2.Replace("#" + 1439097, oleDbDataReader["#" + 1438490].ToString());
                    }

                    this.smsMessages.Add(
                        new SMSMessage(
                            oleDbDataReader["#" + 49997].ToString().Trim(),
                            oleDbDataReader["#" + 1441419].ToString(),
                            text2.Verify()));
                }
            }

            oleDbDataReader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            // Messages are shown modally after the reader and connection are closed.
            new SMSSendingForm(this.smsMessages).ShowDialog();
        }

        private bool IsDocTypeSection(SMSSection a)
        {
            // Matches a section when its ID equals the SMS section mapped from the current
            // docType.
            return a.ID == (int) TalveBex.Common.SqlHelper.ToSmsSection(this.docType);
        }

        /// <summary>
        /// Builds the controls; the Name values set here are the ones validator_ValidatePro
        /// compares against, and the date, amount and bank controls are marked required on the
        /// validator.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager componentResourceManager =
                new ComponentResourceManager(typeof(ReceiveAddGroupForm));
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.detailsGroupBox = new GroupBox();
            this.dateBox = new ValdaLor.EasyDateTime();
            this.currencyLabel = new ValdaLor.Controls.CurrencyLabel();
            this.amountTextBox = new ValdaLor.Controls.NumericTextBox();
            this.descriptionTextBox = new TextBox();
            this.descriptionLabel = new Label();
            this.bankComboBox = new ComboBox();
            this.receiveTypeComboBox = new ComboBox();
            this.dateLabel = new Label();
            this.bankLabel = new Label();
            this.receiveTypeLabel = new Label();
            this.amountLabel = new Label();
            this.validator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.personsGroupBox = new GroupBox();
            this.personsListBox = new ValdaLor.Controls.EasyListCheckedBox();
            this.groupComboBox = new ComboBox();
            this.groupLabel = new Label();
            this.bottomLineLabel = new Label();
            this.amountWordsLabel = new Label();
            this.amountWordsTitleLabel = new Label();
            this.detailsGroupBox.SuspendLayout();
            this.personsGroupBox.SuspendLayout();
            base.SuspendLayout();
            this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.okButton.Location = new Point(606, 355);
            this.okButton.Name = "#" + 1442521;
            this.okButton.Size = new Size(75, 23);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "#" + 1440240;
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new EventHandler(this.okButton_Click);
            this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(687, 355);
            this.cancelButton.Name = "#" + 1442530;
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "#" + 1441378;
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
            this.detailsGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.detailsGroupBox.Controls.Add(this.amountWordsLabel);
            this.detailsGroupBox.Controls.Add(this.amountWordsTitleLabel);
            this.detailsGroupBox.Controls.Add(this.dateBox);
            this.detailsGroupBox.Controls.Add(this.currencyLabel);
            this.detailsGroupBox.Controls.Add(this.amountTextBox);
            this.detailsGroupBox.Controls.Add(this.descriptionTextBox);
            this.detailsGroupBox.Controls.Add(this.descriptionLabel);
            this.detailsGroupBox.Controls.Add(this.bankComboBox);
            this.detailsGroupBox.Controls.Add(this.receiveTypeComboBox);
            this.detailsGroupBox.Controls.Add(this.dateLabel);
            this.detailsGroupBox.Controls.Add(this.bankLabel);
            this.detailsGroupBox.Controls.Add(this.receiveTypeLabel);
            this.detailsGroupBox.Controls.Add(this.amountLabel);
            this.detailsGroupBox.Location = new Point(392, 12);
            this.detailsGroupBox.Name = "#" + 1442762;
            this.detailsGroupBox.Size = new Size(370, 337);
            this.detailsGroupBox.TabIndex = 1;
            this.detailsGroupBox.TabStop = false;
            this.detailsGroupBox.Text = "#" + 1440924;
            this.dateBox.AccessibleName = "#" + 1437516;
            this.dateBox.CalendarRightToLeft = RightToLeft.Yes;
            this.dateBox.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.dateBox.Font = new Font("#" + 1435588, 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dateBox.Location = new Point(112, 27);
            this.dateBox.Name = "#" + 1439817;
            this.validator.SetRequired(this.dateBox, true);
            this.dateBox.RightToLeft = RightToLeft.No;
            this.dateBox.Size = new Size(164, 22);
            this.dateBox.TabIndex = 2;
            this.dateBox.UsePersianFormat = true;
            this.currencyLabel.Font = new Font("#" + 1444258, 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.currencyLabel.Location = new Point(50, 61);
            this.currencyLabel.Name = "#" + 1444466;
            this.currencyLabel.Size = new Size(55, 13);
            this.currencyLabel.TabIndex = 62;
            this.currencyLabel.Text = "#" + 1437166;
            this.amountTextBox.AcceptNegative = false;
            this.amountTextBox.AccessibleName = "#" + 1444318;
            this.amountTextBox.Format = "#" + 1441155;
            this.amountTextBox.HasDecimal = true;
            this.amountTextBox.Location = new Point(112, 58);
            this.amountTextBox.MaxLength = 17;
            this.amountTextBox.Name = "#" + 1424667;
            this.validator.SetRequired(this.amountTextBox, true);
            this.amountTextBox.RightToLeft = RightToLeft.No;
            this.amountTextBox.Size = new Size(164, 21);
            this.amountTextBox.TabIndex = 3;
            this.amountTextBox.TextChanged += new EventHandler(this.amountTextBox_TextChanged);
            this.descriptionTextBox.AcceptsReturn = true;
            this.descriptionTextBox.AccessibleName = "#" + 1438217;
            this.descriptionTextBox.Location = new Point(18, 139);
            this.descriptionTextBox.Multiline = true;
            this.descriptionTextBox.Name = "#" + 1439851;
            this.descriptionTextBox.Size = new Size(258, 132);
            this.descriptionTextBox.TabIndex = 6;
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.Location = new Point(282, 142);
            this.descriptionLabel.Name = "#" + 1438040;
            this.descriptionLabel.Size = new Size(51, 13);
            this.descriptionLabel.TabIndex = 10;
            this.descriptionLabel.Text = "#" + 1441024;
            this.bankComboBox.AccessibleName = "#" + 1438192;
            this.bankComboBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.bankComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.bankComboBox.FormattingEnabled = true;
            this.bankComboBox.Location = new Point(112, 112);
            this.bankComboBox.Name = "#" + 1444941;
            this.validator.SetRequired(this.bankComboBox, true);
            this.bankComboBox.Size = new Size(164, 21);
            this.bankComboBox.TabIndex = 5;
            this.receiveTypeComboBox.AccessibleName = "#" + 1443577;
            this.receiveTypeComboBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.receiveTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.receiveTypeComboBox.FormattingEnabled = true;
            this.receiveTypeComboBox.Items.AddRange(new object[]
            {
                "#" + 1440049,
                "#" + 1440892,
                "#" + 1444588
            });
            this.receiveTypeComboBox.Location = new Point(112, 85);
            this.receiveTypeComboBox.Name = "#" + 1444234;
            this.receiveTypeComboBox.Size = new Size(164, 21);
            this.receiveTypeComboBox.TabIndex = 4;
            this.receiveTypeComboBox.SelectedIndexChanged += new EventHandler(this.receiveTypeComboBox_SelectedIndexChanged);
            this.dateLabel.AutoSize = true;
            this.dateLabel.Location = new Point(282, 31);
            this.dateLabel.Name = "#" + 1443998;
            this.dateLabel.Size = new Size(32, 13);
            this.dateLabel.TabIndex = 9;
            this.dateLabel.Text = "#" + 1444719;
            this.bankLabel.AutoSize = true;
            this.bankLabel.Location = new Point(282, 115);
            this.bankLabel.Name = "#" + 1438010;
            this.bankLabel.Size = new Size(58, 13);
            this.bankLabel.TabIndex = 0;
            this.bankLabel.Text = "#" + 1436568;
            this.receiveTypeLabel.AutoSize = true;
            this.receiveTypeLabel.Location = new Point(282, 88);
            this.receiveTypeLabel.Name = "#" + 1443482;
            this.receiveTypeLabel.Size = new Size(59, 13);
            this.receiveTypeLabel.TabIndex = 0;
            this.receiveTypeLabel.Text = "#" + 1437470;
            this.amountLabel.AutoSize = true;
            this.amountLabel.Location = new Point(282, 61);
            this.amountLabel.Name = "#" + 1442894;
            this.amountLabel.Size = new Size(31, 13);
            this.amountLabel.TabIndex = 0;
            this.amountLabel.Text = "#" + 48000;
            this.validator.ValidatePro += new EventHandler<ValidateProEventArgs>(this.validator_ValidatePro);
            this.personsGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.personsGroupBox.Controls.Add(this.personsListBox);
            this.personsGroupBox.Controls.Add(this.groupComboBox);
            this.personsGroupBox.Controls.Add(this.groupLabel);
            this.personsGroupBox.Location = new Point(12, 12);
            this.personsGroupBox.Name = "#" + 1443723;
            this.personsGroupBox.Size = new Size(370, 337);
            this.personsGroupBox.TabIndex = 0;
            this.personsGroupBox.TabStop = false;
            this.personsGroupBox.Text = "#" + 1439478;
            this.personsListBox.Font = new Font("#" + 1441165, 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.personsListBox.Location = new Point(6, 56);
            this.personsListBox.Name = "#" + 1440086;
            this.personsListBox.RightToLeft = RightToLeft.Yes;
            this.personsListBox.Size = new Size(358, 270);
            this.personsListBox.TabIndex = 30;
            this.groupComboBox.AccessibleName = "#" + 1440394;
            this.groupComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.groupComboBox.FormattingEnabled = true;
            this.groupComboBox.Location = new Point(123, 28);
            this.groupComboBox.Name = "#" + 1441034;
            this.groupComboBox.Size = new Size(164, 21);
            this.groupComboBox.TabIndex = 0;
            this.groupComboBox.SelectedIndexChanged += new EventHandler(this.groupComboBox_SelectedIndexChanged);
            this.groupLabel.AutoSize = true;
            this.groupLabel.Location = new Point(293, 31);
            this.groupLabel.Name = "#" + 1436911;
            this.groupLabel.Size = new Size(71, 13);
            this.groupLabel.TabIndex = 28;
            this.groupLabel.Text = "#" + 1442216;
            this.bottomLineLabel.BackColor = Color.FromArgb(128, 255, 128);
            this.bottomLineLabel.Dock = DockStyle.Bottom;
            this.bottomLineLabel.Location = new Point(0, 385);
            this.bottomLineLabel.Name = "#" + 48000;
            this.bottomLineLabel.Size = new Size(774, 5);
            this.bottomLineLabel.TabIndex = 16;
            this.bottomLineLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.amountWordsLabel.Location = new Point(18, 276);
            this.amountWordsLabel.Name = "#" + 1445211;
            this.amountWordsLabel.Size = new Size(258, 50);
            this.amountWordsLabel.TabIndex = 80;
            this.amountWordsTitleLabel.AutoSize = true;
            this.amountWordsTitleLabel.Location = new Point(282, 276);
            this.amountWordsTitleLabel.Name = "#" + 1435752;
            this.amountWordsTitleLabel.Size = new Size(73, 13);
            this.amountWordsTitleLabel.TabIndex = 79;
            this.amountWordsTitleLabel.Text = "#" + 1443989;
            base.AcceptButton = this.okButton;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.cancelButton;
            base.ClientSize = new Size(774, 390);
            base.Controls.Add(this.bottomLineLabel);
            base.Controls.Add(this.personsGroupBox);
            base.Controls.Add(this.okButton);
            base.Controls.Add(this.cancelButton);
            base.Controls.Add(this.detailsGroupBox);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) componentResourceManager.GetObject("#" + 1436345);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "#" + 1436999;
            this.Text = "#" + 1440856;
            base.Load += new EventHandler(this.ReceiveAddGroupForm_Load);
            this.detailsGroupBox.ResumeLayout(false);
            this.detailsGroupBox.PerformLayout();
            this.personsGroupBox.ResumeLayout(false);
            this.personsGroupBox.PerformLayout();
            base.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            // The validator is created with this components container, so disposing the container
            // also disposes it.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion ## Methods
    }
}
