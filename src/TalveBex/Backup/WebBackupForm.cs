/*
 * Edits the web backup settings, which send backups either by FTP or by mail. On load it fills the
 * interval list and copies the values held in Utils.DisplayData into the controls. The backup type
 * combo decides which group box is enabled, and the mail provider combo can fill server, port and
 * SSL from two presets. Save validates, joins every field into one string and runs it through
 * SqlHelper, then writes the values back to Utils.DisplayData and closes. Test validates the same
 * way and opens a WebBackupLoadingForm with either the FTP values or the mail values.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

#endregion

namespace TalveBex.Backup
{
    public class WebBackupForm : LocalForm
    {
        /// <summary>
        /// Owns the ValidatorExtender created in InitializeComponent, so Dispose releases it
        /// together with the form.
        /// </summary>
        private IContainer components;
        private Button saveButton;
        private Button cancelButton;
        private ComboBox intervalComboBox;
        private Label intervalLabel;
        private CheckBox autoBackupCheckBox;
        private Label senderLabel;
        private TextBox senderTextBox;
        private Label ftpPassLabel;
        private TextBox ftpPassTextBox;
        private Label ftpUserLabel;
        private TextBox ftpUserTextBox;
        private Label ftpServerLabel;
        private TextBox ftpServerTextBox;
        private ComboBox backupTypeComboBox;
        private Label backupTypeLabel;
        private Button testButton;
        private GroupBox settingsGroupBox;
        private CheckBox sslCheckBox;
        private GroupBox mailGroupBox;
        private TextBox mailServerTextBox;
        private Label mailServerLabel;
        private TextBox mailUserTextBox;
        private Label mailPassLabel;
        private TextBox mailPassTextBox;
        private Label mailUserLabel;
        private GroupBox ftpGroupBox;
        private TextBox receiverTextBox;
        private Label receiverLabel;
        private Label portLabel;
        private Label portHintLabel;
        private Label noteLabel;
        /// <summary>
        /// Raises ValidatePro for each control marked with SetRequired; Validator_ValidatePro
        /// decides there whether each field passes.
        /// </summary>
        private ValidatorExtender validator;
        /// <summary>
        /// Numeric box with no negatives, no decimals and at most four characters, so the port can
        /// be at most 9999.
        /// </summary>
        private NumericTextBox portTextBox;
        private Label mailProviderLabel;
        private ComboBox mailProviderComboBox;

        /// <summary>
        /// The two provider presets are compared with the lower-cased saved server on load, and are
        /// written into the server box when provider index 0 or 1 is chosen.
        /// </summary>
        private string mailServerPreset1 = EncodedStrings.Get(1168003964 ^ 1166049100);
        private string mailServerPreset2 = EncodedStrings.Get(unchecked(-209348555 + -1914442192) ^ -2122864075);

        public WebBackupForm()
        {
            InitializeComponent();
        }

        private void WebBackupForm_Load(object sender, EventArgs e)
        {
            // Setting the type raises BackupTypeComboBox_SelectedIndexChanged, which enables the
            // FTP group before the saved type is applied further down.
            backupTypeComboBox.SelectedIndex = 0;
            // Index 2 has no case in MailProviderComboBox_SelectedIndexChanged, so the server,
            // port and SSL fields are left for manual entry unless a preset match below changes
            // the index.
            mailProviderComboBox.SelectedIndex = 2;
            // Index 0 is this leading item. The loop adds days 1 to 30 after it, so for example
            // index 7 is the item built with day 7, and the saved BackupWebDays is that index.
            intervalComboBox.Items.Add(EncodedStrings.Get(-777899477 ^ -775959151));
            for (var day = 1; day < 31; day++)
            {
                intervalComboBox.Items.Add(EncodedStrings.Get(~-200805825 ^ 199619116) + day +
                                           EncodedStrings.Get(176979950 >> 5 ^ 6231401));
            }
            // When this turns the box on, CheckedChanged fires and enables the interval combo,
            // which the designer creates disabled.
            autoBackupCheckBox.Checked = Utils.DisplayData.BackupWebAuto;
            // SelectedIndex throws unless the saved value lies between -1 and 30, the range that
            // the 31 items allow.
            intervalComboBox.SelectedIndex = Utils.DisplayData.BackupWebDays;
            backupTypeComboBox.SelectedIndex = Utils.DisplayData.BackupWebType;
            ftpServerTextBox.Text = Utils.DisplayData.BackupWebFtpServer;
            ftpUserTextBox.Text = Utils.DisplayData.BackupWebFtpUser;
            ftpPassTextBox.Text = Utils.DisplayData.BackupWebFtpPass;
            if (Utils.DisplayData.BackupWebMailServer.ToLower() == mailServerPreset1)
            {
                // Choosing a preset fires the provider handler, which overwrites server, port and
                // SSL. The saved values assigned below replace them, so this order must stay.
                mailProviderComboBox.SelectedIndex = 0;
            }
            else if (Utils.DisplayData.BackupWebMailServer.ToLower() == mailServerPreset2)
            {
                mailProviderComboBox.SelectedIndex = 1;
            }
            mailServerTextBox.Text = Utils.DisplayData.BackupWebMailServer;
            portTextBox.Text = Utils.DisplayData.BackupWebPort.ToString();
            sslCheckBox.Checked = Utils.DisplayData.BackupWebSsl;
            mailUserTextBox.Text = Utils.DisplayData.BackupWebMailUser;
            mailPassTextBox.Text = Utils.DisplayData.BackupWebMailPass;
            senderTextBox.Text = Utils.DisplayData.BackupWebMailSender;
            receiverTextBox.Text = Utils.DisplayData.BackupWebMailReceiver;
        }

        /// <summary>
        /// Doubles each single quote so that the text can sit inside a quoted SQL literal, for
        /// example O'Neil becomes O''Neil. Null is returned unchanged and is appended as an empty
        /// string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Nothing is saved unless every required field of the chosen backup type passes
        /// Validator_ValidatePro.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            if (!validator.Validate())
            {
                return;
            }
            try
            {
                // The fields are appended in a fixed order: auto flag, interval index, type index,
                // the FTP server, user and password, the mail server, port and SSL, the mail user
                // and password, the sender and the receiver. Each field is followed by a
                // separator. Booleans appear as True or False and indices as decimal numbers.
                var settings = autoBackupCheckBox.Checked + EncodedStrings.Get(-2065875670 ^ -2065858778);
                settings = settings + intervalComboBox.SelectedIndex + EncodedStrings.Get(-1933739638 >> 3 ^ -241701571);
                settings = settings + backupTypeComboBox.SelectedIndex + EncodedStrings.Get(-551650198 << 6 ^ -945858420);
                settings = settings + EscapeSql(ftpServerTextBox.Text) + EncodedStrings.Get(-1320466367 ^ -1320482227);
                settings = settings + EscapeSql(ftpUserTextBox.Text) + EncodedStrings.Get(1804126683 ^ 1804110807);
                settings = settings + EscapeSql(ftpPassTextBox.Text) + EncodedStrings.Get(1448029553 ^ 1448046461);
                settings = settings + EscapeSql(mailServerTextBox.Text) + EncodedStrings.Get(1968068309 ^ 1968051417);
                // The port goes into the statement as the escaped text the user typed, while
                // DisplayData below receives the parsed number from GetValue.
                settings = settings + EscapeSql(portTextBox.Text) + EncodedStrings.Get(unchecked(-1702711823 - -1384621116) ^ -318107615);
                settings = settings + sslCheckBox.Checked + EncodedStrings.Get(176979950 >> 5 ^ 5513715);
                settings = settings + EscapeSql(mailUserTextBox.Text) + EncodedStrings.Get(275406766 ^ 275389858);
                settings = settings + EscapeSql(mailPassTextBox.Text) + EncodedStrings.Get(-181260811 ^ -181243911);
                settings = settings + EscapeSql(senderTextBox.Text) + EncodedStrings.Get(-1450206819 ^ -1450189935);
                settings = settings + EscapeSql(receiverTextBox.Text) + EncodedStrings.Get(~1037563468 ^ -1037546561);
                // The whole settings string is wrapped by a fixed prefix and suffix and run as a
                // single non-query on the opened connection.
                Utils.OpenConnection();
                TalveBex.Common.SqlHelper.ExecuteNonQuery(EncodedStrings.Get(-793172157 ^ -793181069) + settings +
                                 EncodedStrings.Get(-551650198 << 6 ^ -946532314));
                TalveBex.Common.SqlHelper.Connection.Close();
                // DisplayData is updated only after the statement has run, so a failure before
                // this point leaves the values in memory unchanged.
                Utils.DisplayData.BackupWebAuto = autoBackupCheckBox.Checked;
                Utils.DisplayData.BackupWebDays = intervalComboBox.SelectedIndex;
                Utils.DisplayData.BackupWebType = backupTypeComboBox.SelectedIndex;
                Utils.DisplayData.BackupWebFtpServer = ftpServerTextBox.Text;
                Utils.DisplayData.BackupWebFtpUser = ftpUserTextBox.Text;
                Utils.DisplayData.BackupWebFtpPass = ftpPassTextBox.Text;
                Utils.DisplayData.BackupWebMailServer = mailServerTextBox.Text;
                Utils.DisplayData.BackupWebPort = (int) portTextBox.GetValue();
                Utils.DisplayData.BackupWebSsl = sslCheckBox.Checked;
                Utils.DisplayData.BackupWebMailUser = mailUserTextBox.Text;
                Utils.DisplayData.BackupWebMailPass = mailPassTextBox.Text;
                Utils.DisplayData.BackupWebMailSender = senderTextBox.Text;
                Utils.DisplayData.BackupWebMailReceiver = receiverTextBox.Text;
                Close();
            }
            catch
            {
                // Any exception raised in the try block lands here. The message is shown and the
                // form stays open so the user can retry.
                MessageBoxFa.Show(EncodedStrings.Get(1057651064 ^ 1058506382), EncodedStrings.Get(1968068309 ^ 1967320607));
            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The interval applies only to automatic backup, so it can be edited only while the box is
        /// checked.
        /// </summary>
        private void AutoBackupCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            intervalComboBox.Enabled = autoBackupCheckBox.Checked;
        }

        /// <summary>
        /// Runs the same validation as Save and opens the loading form with the values currently
        /// typed. Nothing is written to the database or to DisplayData.
        /// </summary>
        private void TestButton_Click(object sender, EventArgs e)
        {
            if (!validator.Validate())
            {
                return;
            }
            // Index 0 means FTP, and any other index uses the mail constructor with the port
            // parsed from the numeric box.
            if (backupTypeComboBox.SelectedIndex == 0)
            {
                new WebBackupLoadingForm(ftpServerTextBox.Text, ftpUserTextBox.Text, ftpPassTextBox.Text, true).ShowDialog();
            }
            else
            {
                new WebBackupLoadingForm(mailServerTextBox.Text, (int) portTextBox.GetValue(), sslCheckBox.Checked,
                    mailUserTextBox.Text, mailPassTextBox.Text, senderTextBox.Text, receiverTextBox.Text, true).ShowDialog();
            }
        }

        /// <summary>
        /// Exactly one group is enabled at a time. The designer starts with FTP enabled and mail
        /// disabled, which matches index 0.
        /// </summary>
        private void BackupTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (backupTypeComboBox.SelectedIndex == 0)
            {
                ftpGroupBox.Enabled = true;
                mailGroupBox.Enabled = false;
            }
            else
            {
                ftpGroupBox.Enabled = false;
                mailGroupBox.Enabled = true;
            }
        }

        /// <summary>
        /// Cases 0 and 1 apply a preset server, a fixed port and SSL on. Any other index changes
        /// nothing, and the user can still edit the fields after a preset is applied.
        /// </summary>
        private void MailProviderComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (mailProviderComboBox.SelectedIndex)
            {
                case 0:
                    mailServerTextBox.Text = mailServerPreset1;
                    portTextBox.Text = EncodedStrings.Get(unchecked(-(807976326)) ^ -808882688);
                    sslCheckBox.Checked = true;
                    break;
                case 1:
                    mailServerTextBox.Text = mailServerPreset2;
                    portTextBox.Text = EncodedStrings.Get(-1967434004 ^ -1968866666);
                    sslCheckBox.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Each control marked required is matched by its Name. PerformDefault is cleared for every
        /// matched control, and a field fails only when it belongs to the selected backup type and
        /// is invalid. For example, with type 0 an empty mail server still passes.
        /// </summary>
        private void Validator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            var name = e.Control.Name;
            if (name == EncodedStrings.Get(187141105 ^ 619649569 ^ 802602324))
            {
                e.PerformDefault = false;
                // Trimming makes a field that holds only spaces count as empty.
                if (backupTypeComboBox.SelectedIndex == 0 && ftpServerTextBox.Text.Trim() == "")
                {
                    e.ErrorString = EncodedStrings.Get(1861977500 ^ 1861248812);
                    e.ValidateOK = false;
                }
            }
            else if (name == EncodedStrings.Get(-1217072273 ^ -1217732657))
            {
                e.PerformDefault = false;
                if (backupTypeComboBox.SelectedIndex == 0 && ftpUserTextBox.Text.Trim() == "")
                {
                    e.ErrorString = EncodedStrings.Get(unchecked(1926140698 + -1047873306) ^ 877833904);
                    e.ValidateOK = false;
                }
            }
            else if (name == EncodedStrings.Get(1057651064 ^ 1058297280))
            {
                e.PerformDefault = false;
                if (backupTypeComboBox.SelectedIndex == 0 && ftpPassTextBox.Text.Trim() == "")
                {
                    e.ErrorString = EncodedStrings.Get(2012715298 ^ 2013035410);
                    e.ValidateOK = false;
                }
            }
            else if (name == EncodedStrings.Get(-925280436 ^ -926450788))
            {
                e.PerformDefault = false;
                // Mail fields are checked only at index 1, which is the second of the two type
                // items.
                if (backupTypeComboBox.SelectedIndex == 1 && mailServerTextBox.Text.Trim() == "")
                {
                    e.ErrorString = EncodedStrings.Get(1345605820 >> 5 ^ 42614837);
                    e.ValidateOK = false;
                }
            }
            else if (name == EncodedStrings.Get(-1915102089 ^ -1916276583))
            {
                e.PerformDefault = false;
                if (backupTypeComboBox.SelectedIndex == 1 && portTextBox.Text.Trim() == "")
                {
                    e.ErrorString = EncodedStrings.Get(1345605820 >> 5 ^ 42614837);
                    e.ValidateOK = false;
                }
            }
            else if (name == EncodedStrings.Get(-2098359381 ^ -2097955165))
            {
                e.PerformDefault = false;
                if (backupTypeComboBox.SelectedIndex == 1 && mailUserTextBox.Text.Trim() == "")
                {
                    e.ErrorString = EncodedStrings.Get(1061529284 ^ 1062093940);
                    e.ValidateOK = false;
                }
            }
            else if (name == EncodedStrings.Get(1057651064 ^ 1058296922))
            {
                e.PerformDefault = false;
                if (backupTypeComboBox.SelectedIndex == 1 && mailPassTextBox.Text.Trim() == "")
                {
                    e.ErrorString = EncodedStrings.Get(1933921780 << 4 ^ 878657008);
                    e.ValidateOK = false;
                }
            }
            else if (name == EncodedStrings.Get(-1450206819 ^ -1450068831))
            {
                e.PerformDefault = false;
                if (backupTypeComboBox.SelectedIndex == 1)
                {
                    // An empty sender gets one error and a non-empty sender that fails the pattern
                    // gets another, so the user sees which problem applies.
                    if (senderTextBox.Text.Trim() == "")
                    {
                        e.ErrorString = EncodedStrings.Get(-181260811 ^ -180760763);
                        e.ValidateOK = false;
                    }
                    else if (!Regex.IsMatch(senderTextBox.Text.Trim(), EncodedStrings.Get(1079162343 ^ 1079229151)))
                    {
                        e.ErrorString = EncodedStrings.Get(unchecked(-1702711823 - -1384621116) ^ -317423791);
                        e.ValidateOK = false;
                    }
                }
            }
            else if (name == EncodedStrings.Get(491565248 ^ 491953562))
            {
                e.PerformDefault = false;
                if (backupTypeComboBox.SelectedIndex == 1)
                {
                    // The receiver follows the same two-step check as the sender, with its own
                    // pattern and its own messages.
                    if (receiverTextBox.Text.Trim() == "")
                    {
                        e.ErrorString = EncodedStrings.Get(948062718 ^ 948546382);
                        e.ValidateOK = false;
                    }
                    else if (!Regex.IsMatch(receiverTextBox.Text.Trim(), EncodedStrings.Get(unchecked(1546810757 + 1155095977) ^ -1593123818)))
                    {
                        e.ErrorString = EncodedStrings.Get(~-1070040343 ^ 1071229034);
                        e.ValidateOK = false;
                    }
                }
            }
        }

        /// <summary>
        /// Releases the component container, and with it the validator, only on an explicit
        /// dispose, then lets the base form clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Save is the AcceptButton and Cancel is the CancelButton, so Enter
        /// runs SaveButton_Click and Esc closes the dialog. The interval combo and the mail group
        /// start disabled until the load handler and the change handlers switch them on.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(WebBackupForm));
            saveButton = new Button();
            cancelButton = new Button();
            intervalComboBox = new ComboBox();
            intervalLabel = new Label();
            autoBackupCheckBox = new CheckBox();
            backupTypeComboBox = new ComboBox();
            backupTypeLabel = new Label();
            ftpServerTextBox = new TextBox();
            ftpServerLabel = new Label();
            ftpUserLabel = new Label();
            ftpUserTextBox = new TextBox();
            ftpPassLabel = new Label();
            ftpPassTextBox = new TextBox();
            senderLabel = new Label();
            senderTextBox = new TextBox();
            testButton = new Button();
            settingsGroupBox = new GroupBox();
            mailGroupBox = new GroupBox();
            mailProviderLabel = new Label();
            mailProviderComboBox = new ComboBox();
            portTextBox = new NumericTextBox();
            noteLabel = new Label();
            portHintLabel = new Label();
            portLabel = new Label();
            receiverTextBox = new TextBox();
            receiverLabel = new Label();
            mailServerTextBox = new TextBox();
            mailServerLabel = new Label();
            sslCheckBox = new CheckBox();
            mailUserTextBox = new TextBox();
            mailPassLabel = new Label();
            mailPassTextBox = new TextBox();
            mailUserLabel = new Label();
            ftpGroupBox = new GroupBox();
            validator = new ValidatorExtender(components);
            settingsGroupBox.SuspendLayout();
            mailGroupBox.SuspendLayout();
            ftpGroupBox.SuspendLayout();
            SuspendLayout();
            // 
            // saveButton
            // 
            saveButton.Location = new Point(296, 493);
            saveButton.Name = EncodedStrings.Get(~1494061677 ^ -1494070518);
            saveButton.Size = new Size(85, 23);
            saveButton.TabIndex = 1;
            saveButton.Text = EncodedStrings.Get(2077970548 ^ -1550610043 ^ -666366827);
            saveButton.UseVisualStyleBackColor = true;
            saveButton.Click += SaveButton_Click;
            // 
            // cancelButton
            // 
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new Point(387, 493);
            cancelButton.Name = EncodedStrings.Get(-551650198 << 6 ^ -945825810);
            cancelButton.Size = new Size(85, 23);
            cancelButton.TabIndex = 2;
            cancelButton.Text = EncodedStrings.Get(2141036344 ^ 2140254680);
            cancelButton.UseVisualStyleBackColor = true;
            cancelButton.Click += CancelButton_Click;
            // 
            // intervalComboBox
            // 
            intervalComboBox.AccessibleName = EncodedStrings.Get(176979950 >> 5 ^ 4875191);
            intervalComboBox.DropDownHeight = 300;
            intervalComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            intervalComboBox.Enabled = false;
            intervalComboBox.FormattingEnabled = true;
            intervalComboBox.IntegralHeight = false;
            intervalComboBox.Location = new Point(167, 439);
            intervalComboBox.Name = EncodedStrings.Get(unchecked(-(345825113)) ^ -344121123);
            intervalComboBox.Size = new Size(150, 21);
            intervalComboBox.TabIndex = 5;
            // 
            // intervalLabel
            // 
            intervalLabel.AutoSize = true;
            intervalLabel.Location = new Point(323, 442);
            intervalLabel.Name = EncodedStrings.Get(170044174 ^ 170045068);
            intervalLabel.Size = new Size(121, 13);
            intervalLabel.TabIndex = 4;
            intervalLabel.Text = EncodedStrings.Get(1745344209 ^ 1746523741);
            // 
            // autoBackupCheckBox
            // 
            autoBackupCheckBox.AutoSize = true;
            autoBackupCheckBox.Location = new Point(275, 411);
            autoBackupCheckBox.Name = EncodedStrings.Get(541223761 ^ 542927763);
            autoBackupCheckBox.Size = new Size(166, 17);
            autoBackupCheckBox.TabIndex = 3;
            autoBackupCheckBox.Text = EncodedStrings.Get(-551650198 << 6 ^ -947840428);
            autoBackupCheckBox.UseVisualStyleBackColor = true;
            autoBackupCheckBox.CheckedChanged += AutoBackupCheckBox_CheckedChanged;
            // 
            // backupTypeComboBox
            // 
            backupTypeComboBox.AccessibleName = EncodedStrings.Get(unchecked(1279388893 + 1142834247) ^ -1870778004);
            backupTypeComboBox.DropDownHeight = 300;
            backupTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            backupTypeComboBox.FormattingEnabled = true;
            backupTypeComboBox.IntegralHeight = false;
            backupTypeComboBox.Items.AddRange(new object[]
            {
                EncodedStrings.Get(-1459781741 ^ -1461497257),
                EncodedStrings.Get(unchecked(-(-2057710072)) ^ 2058880054)
            });
            backupTypeComboBox.Location = new Point(167, 24);
            backupTypeComboBox.Name = EncodedStrings.Get(unchecked(-1702711823 - -1384621116) ^ -317423625);
            backupTypeComboBox.Size = new Size(150, 21);
            backupTypeComboBox.TabIndex = 1;
            backupTypeComboBox.SelectedIndexChanged += BackupTypeComboBox_SelectedIndexChanged;
            // 
            // backupTypeLabel
            // 
            backupTypeLabel.AutoSize = true;
            backupTypeLabel.Location = new Point(323, 27);
            backupTypeLabel.Name = EncodedStrings.Get(1994744645 ^ 1994745377);
            backupTypeLabel.Size = new Size(102, 13);
            backupTypeLabel.TabIndex = 0;
            backupTypeLabel.Text = EncodedStrings.Get(unchecked(-1704178505 - 1243417761) ^ 1347513838);
            // 
            // ftpServerTextBox
            // 
            ftpServerTextBox.AccessibleName = EncodedStrings.Get(~-967980411 ^ 968788390);
            ftpServerTextBox.Location = new Point(11, 27);
            ftpServerTextBox.Name = EncodedStrings.Get(-1150421054 ^ -1150035130);
            validator.SetRequired(ftpServerTextBox, true);
            ftpServerTextBox.RightToLeft = RightToLeft.No;
            ftpServerTextBox.Size = new Size(300, 21);
            ftpServerTextBox.TabIndex = 1;
            // 
            // ftpServerLabel
            // 
            ftpServerLabel.AutoSize = true;
            ftpServerLabel.Location = new Point(317, 30);
            ftpServerLabel.Name = EncodedStrings.Get(922751694 ^ 922747006);
            ftpServerLabel.Size = new Size(64, 13);
            ftpServerLabel.TabIndex = 0;
            ftpServerLabel.Text = EncodedStrings.Get(-1877390468 ^ -1878563490);
            // 
            // ftpUserLabel
            // 
            ftpUserLabel.AutoSize = true;
            ftpUserLabel.Location = new Point(317, 57);
            ftpUserLabel.Name = EncodedStrings.Get(1933921780 << 4 ^ 877958656);
            ftpUserLabel.Size = new Size(57, 13);
            ftpUserLabel.TabIndex = 2;
            ftpUserLabel.Text = EncodedStrings.Get(unchecked(1926140698 + -1047873306) ^ 878260628);
            // 
            // ftpUserTextBox
            // 
            ftpUserTextBox.AccessibleName = EncodedStrings.Get(unchecked(1161954368 + -1381905580) ^ -219188408);
            ftpUserTextBox.Location = new Point(161, 54);
            ftpUserTextBox.Name = EncodedStrings.Get(1745344209 ^ 1746532977);
            validator.SetRequired(ftpUserTextBox, true);
            ftpUserTextBox.RightToLeft = RightToLeft.No;
            ftpUserTextBox.Size = new Size(150, 21);
            ftpUserTextBox.TabIndex = 3;
            // 
            // ftpPassLabel
            // 
            ftpPassLabel.AutoSize = true;
            ftpPassLabel.Location = new Point(317, 84);
            ftpPassLabel.Name = EncodedStrings.Get(unchecked(1988955134 + -1281636557) ^ 707304271);
            ftpPassLabel.Size = new Size(56, 13);
            ftpPassLabel.TabIndex = 4;
            ftpPassLabel.Text = EncodedStrings.Get(2077970548 ^ -1550610043 ^ -666321825);
            // 
            // ftpPassTextBox
            // 
            ftpPassTextBox.AccessibleName = EncodedStrings.Get(2141036344 ^ 2140218340);
            ftpPassTextBox.Location = new Point(161, 81);
            ftpPassTextBox.Name = EncodedStrings.Get(~1494061677 ^ -1494466262);
            ftpPassTextBox.PasswordChar = '*';
            validator.SetRequired(ftpPassTextBox, true);
            ftpPassTextBox.RightToLeft = RightToLeft.No;
            ftpPassTextBox.Size = new Size(150, 21);
            ftpPassTextBox.TabIndex = 5;
            // 
            // senderLabel
            // 
            senderLabel.AutoSize = true;
            senderLabel.Location = new Point(317, 168);
            senderLabel.Name = EncodedStrings.Get(-321626550 ^ -321645520);
            senderLabel.Size = new Size(79, 13);
            senderLabel.TabIndex = 12;
            senderLabel.Text = EncodedStrings.Get(-964567666 ^ -962595916);
            // 
            // senderTextBox
            // 
            senderTextBox.AccessibleName = EncodedStrings.Get(unchecked(1546810757 + 1155095977) ^ -1593348110);
            senderTextBox.Location = new Point(161, 165);
            senderTextBox.Name = EncodedStrings.Get(187141105 ^ 619649569 ^ 802602220);
            validator.SetRequired(senderTextBox, true);
            senderTextBox.RightToLeft = RightToLeft.No;
            senderTextBox.Size = new Size(150, 21);
            senderTextBox.TabIndex = 13;
            // 
            // testButton
            // 
            testButton.Location = new Point(12, 493);
            testButton.Name = EncodedStrings.Get(~1436077993 ^ -1434903028);
            testButton.Size = new Size(150, 23);
            testButton.TabIndex = 3;
            testButton.Text = EncodedStrings.Get(-1435525781 ^ -1435389167);
            testButton.UseVisualStyleBackColor = true;
            testButton.Click += TestButton_Click;
            // 
            // settingsGroupBox
            // 
            settingsGroupBox.Controls.Add(mailGroupBox);
            settingsGroupBox.Controls.Add(ftpGroupBox);
            settingsGroupBox.Controls.Add(backupTypeLabel);
            settingsGroupBox.Controls.Add(intervalComboBox);
            settingsGroupBox.Controls.Add(intervalLabel);
            settingsGroupBox.Controls.Add(autoBackupCheckBox);
            settingsGroupBox.Controls.Add(backupTypeComboBox);
            settingsGroupBox.Location = new Point(14, 12);
            settingsGroupBox.Name = EncodedStrings.Get(1057651064 ^ 1057651250);
            settingsGroupBox.Size = new Size(458, 475);
            settingsGroupBox.TabIndex = 0;
            settingsGroupBox.TabStop = false;
            settingsGroupBox.Text = EncodedStrings.Get(unchecked(1161954368 + -1381905580) ^ -219537144);
            // 
            // mailGroupBox
            // 
            mailGroupBox.Controls.Add(mailProviderLabel);
            mailGroupBox.Controls.Add(mailProviderComboBox);
            mailGroupBox.Controls.Add(portTextBox);
            mailGroupBox.Controls.Add(noteLabel);
            mailGroupBox.Controls.Add(portHintLabel);
            mailGroupBox.Controls.Add(portLabel);
            mailGroupBox.Controls.Add(receiverTextBox);
            mailGroupBox.Controls.Add(receiverLabel);
            mailGroupBox.Controls.Add(mailServerTextBox);
            mailGroupBox.Controls.Add(mailServerLabel);
            mailGroupBox.Controls.Add(sslCheckBox);
            mailGroupBox.Controls.Add(mailUserTextBox);
            mailGroupBox.Controls.Add(mailPassLabel);
            mailGroupBox.Controls.Add(mailPassTextBox);
            mailGroupBox.Controls.Add(mailUserLabel);
            mailGroupBox.Controls.Add(senderTextBox);
            mailGroupBox.Controls.Add(senderLabel);
            mailGroupBox.Enabled = false;
            mailGroupBox.Location = new Point(6, 171);
            mailGroupBox.Name = EncodedStrings.Get(unchecked(1185986605 + -1007712080) ^ 180252279);
            mailGroupBox.Size = new Size(446, 234);
            mailGroupBox.TabIndex = 15;
            mailGroupBox.TabStop = false;
            mailGroupBox.Text = EncodedStrings.Get(~-200805825 ^ 199631616);
            // 
            // mailProviderLabel
            // 
            mailProviderLabel.AutoSize = true;
            mailProviderLabel.Location = new Point(317, 33);
            mailProviderLabel.Name = EncodedStrings.Get(-1303784569 ^ -1303802771);
            mailProviderLabel.Size = new Size(54, 13);
            mailProviderLabel.TabIndex = 0;
            mailProviderLabel.Text = EncodedStrings.Get(unchecked(-(-1693323376)) ^ 1693466286);
            // 
            // mailProviderComboBox
            // 
            mailProviderComboBox.AccessibleName = EncodedStrings.Get(1061529284 ^ 1062971020);
            mailProviderComboBox.DropDownHeight = 300;
            mailProviderComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            mailProviderComboBox.FormattingEnabled = true;
            mailProviderComboBox.IntegralHeight = false;
            mailProviderComboBox.Items.AddRange(new object[]
            {
                EncodedStrings.Get(unchecked(-1408756045 + -752578939) ^ 2134019022),
                EncodedStrings.Get(1345605820 >> 5 ^ 44010881),
                EncodedStrings.Get(993018747 >> 4 ^ 61680427)
            });
            mailProviderComboBox.Location = new Point(161, 30);
            mailProviderComboBox.Name = EncodedStrings.Get(1475742669 ^ 1474831607);
            mailProviderComboBox.Size = new Size(150, 21);
            mailProviderComboBox.TabIndex = 1;
            mailProviderComboBox.SelectedIndexChanged += MailProviderComboBox_SelectedIndexChanged;
            // 
            // portTextBox
            // 
            portTextBox.AcceptNegative = false;
            portTextBox.Format = EncodedStrings.Get(-877601422 ^ -877602168);
            portTextBox.HasDecimal = false;
            portTextBox.Location = new Point(236, 84);
            portTextBox.MaxLength = 4;
            portTextBox.Name = EncodedStrings.Get(1590776606 ^ 1590657008);
            validator.SetRequired(portTextBox, true);
            portTextBox.RightToLeft = RightToLeft.No;
            portTextBox.Size = new Size(75, 21);
            portTextBox.TabIndex = 5;
            portTextBox.Text = EncodedStrings.Get(unchecked(-(807976326)) ^ -808882688);
            // 
            // noteLabel
            // 
            noteLabel.BackColor = SystemColors.Control;
            noteLabel.Font = new Font(EncodedStrings.Get(-1915102089 ^ -1915101199), 8.25F, FontStyle.Regular,
                GraphicsUnit.Point, 0);
            noteLabel.Location = new Point(11, 114);
            noteLabel.Name = EncodedStrings.Get(423162119 << 6 ^ 1312565994);
            noteLabel.Size = new Size(90, 99);
            noteLabel.TabIndex = 16;
            noteLabel.Text = EncodedStrings.Get(541223761 ^ 542917637);
            noteLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // portHintLabel
            // 
            portHintLabel.AutoSize = true;
            portHintLabel.Location = new Point(129, 87);
            portHintLabel.Name = EncodedStrings.Get(1462897363 ^ 1462919627);
            portHintLabel.Size = new Size(101, 13);
            portHintLabel.TabIndex = 6;
            portHintLabel.Text = EncodedStrings.Get(176979950 >> 5 ^ 4869163);
            // 
            // portLabel
            // 
            portLabel.AutoSize = true;
            portLabel.Location = new Point(317, 87);
            portLabel.Name = EncodedStrings.Get(unchecked(1279388893 + 1142834247) ^ -1872751154);
            portLabel.Size = new Size(32, 13);
            portLabel.TabIndex = 4;
            portLabel.Text = EncodedStrings.Get(-1933739638 >> 3 ^ -242639053);
            // 
            // receiverTextBox
            // 
            receiverTextBox.AccessibleName = EncodedStrings.Get(-415259143 ^ -416081627);
            receiverTextBox.Location = new Point(161, 192);
            receiverTextBox.Name = EncodedStrings.Get(187141105 ^ 619649569 ^ 802602122);
            validator.SetRequired(receiverTextBox, true);
            receiverTextBox.RightToLeft = RightToLeft.No;
            receiverTextBox.Size = new Size(150, 21);
            receiverTextBox.TabIndex = 15;
            // 
            // receiverLabel
            // 
            receiverLabel.AutoSize = true;
            receiverLabel.Location = new Point(317, 195);
            receiverLabel.Name = EncodedStrings.Get(-964567666 ^ -964560674);
            receiverLabel.Size = new Size(67, 13);
            receiverLabel.TabIndex = 14;
            receiverLabel.Text = EncodedStrings.Get(1462897363 ^ 1462516419);
            // 
            // mailServerTextBox
            // 
            mailServerTextBox.AccessibleName = EncodedStrings.Get(~1437605499 ^ -1438425768);
            mailServerTextBox.Location = new Point(11, 57);
            mailServerTextBox.Name = EncodedStrings.Get(~-1384077923 ^ 1382119090);
            validator.SetRequired(mailServerTextBox, true);
            mailServerTextBox.RightToLeft = RightToLeft.No;
            mailServerTextBox.Size = new Size(300, 21);
            mailServerTextBox.TabIndex = 3;
            // 
            // mailServerLabel
            // 
            mailServerLabel.AutoSize = true;
            mailServerLabel.Location = new Point(317, 60);
            mailServerLabel.Name = EncodedStrings.Get(158504609 ^ -149079393 ^ -26238360);
            mailServerLabel.Size = new Size(93, 13);
            mailServerLabel.TabIndex = 2;
            mailServerLabel.Text = EncodedStrings.Get(unchecked(-(-1898077380)) ^ 1899785450);
            // 
            // sslCheckBox
            // 
            sslCheckBox.AutoSize = true;
            sslCheckBox.Location = new Point(11, 86);
            sslCheckBox.Name = EncodedStrings.Get(1933921780 << 4 ^ 877326096);
            sslCheckBox.Size = new Size(90, 17);
            sslCheckBox.TabIndex = 7;
            sslCheckBox.Text = EncodedStrings.Get(~1076683889 ^ -1077072914);
            sslCheckBox.UseVisualStyleBackColor = true;
            // 
            // mailUserTextBox
            // 
            mailUserTextBox.AccessibleName = EncodedStrings.Get(unchecked(856544959 - -899942162) ^ 1757241613);
            mailUserTextBox.Location = new Point(161, 111);
            mailUserTextBox.Name = EncodedStrings.Get(-321626550 ^ -322276542);
            validator.SetRequired(mailUserTextBox, true);
            mailUserTextBox.RightToLeft = RightToLeft.No;
            mailUserTextBox.Size = new Size(150, 21);
            mailUserTextBox.TabIndex = 9;
            // 
            // mailPassLabel
            // 
            mailPassLabel.AutoSize = true;
            mailPassLabel.Location = new Point(317, 141);
            mailPassLabel.Name = EncodedStrings.Get(-1800961704 >> 3 ^ -225116645);
            mailPassLabel.Size = new Size(56, 13);
            mailPassLabel.TabIndex = 10;
            mailPassLabel.Text = EncodedStrings.Get(~-967980411 ^ 967985364);
            // 
            // mailPassTextBox
            // 
            mailPassTextBox.AccessibleName = EncodedStrings.Get(-351655097 ^ -351889509);
            mailPassTextBox.Location = new Point(161, 138);
            mailPassTextBox.Name = EncodedStrings.Get(~-200805825 ^ 199631074);
            mailPassTextBox.PasswordChar = '*';
            validator.SetRequired(mailPassTextBox, true);
            mailPassTextBox.RightToLeft = RightToLeft.No;
            mailPassTextBox.Size = new Size(150, 21);
            mailPassTextBox.TabIndex = 11;
            // 
            // mailUserLabel
            // 
            mailUserLabel.AutoSize = true;
            mailUserLabel.Location = new Point(317, 114);
            mailUserLabel.Name = EncodedStrings.Get(-877601422 ^ -877619698);
            mailUserLabel.Size = new Size(57, 13);
            mailUserLabel.TabIndex = 8;
            mailUserLabel.Text = EncodedStrings.Get(-1681968941 ^ -1681961657);
            // 
            // ftpGroupBox
            // 
            ftpGroupBox.Controls.Add(ftpServerTextBox);
            ftpGroupBox.Controls.Add(ftpServerLabel);
            ftpGroupBox.Controls.Add(ftpUserTextBox);
            ftpGroupBox.Controls.Add(ftpPassLabel);
            ftpGroupBox.Controls.Add(ftpPassTextBox);
            ftpGroupBox.Controls.Add(ftpUserLabel);
            ftpGroupBox.Location = new Point(6, 51);
            ftpGroupBox.Name = EncodedStrings.Get(-1800961704 >> 3 ^ -225787819);
            ftpGroupBox.Size = new Size(446, 114);
            ftpGroupBox.TabIndex = 2;
            ftpGroupBox.TabStop = false;
            ftpGroupBox.Text = EncodedStrings.Get(1178129529 ^ 719633607 ^ 1824675884);
            // 
            // validator
            // 
            validator.ValidatePro += Validator_ValidatePro;
            // 
            // WebBackupForm
            // 
            AcceptButton = saveButton;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancelButton;
            ClientSize = new Size(484, 526);
            Controls.Add(settingsGroupBox);
            Controls.Add(testButton);
            Controls.Add(cancelButton);
            Controls.Add(saveButton);
            Icon = (Icon) resources.GetObject(EncodedStrings.Get(1088587136 ^ 1088562974));
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(500, 565);
            Name = EncodedStrings.Get(158504609 ^ -149079393 ^ -26401960);
            Text = EncodedStrings.Get(-1416365556 ^ -1416770912);
            Load += WebBackupForm_Load;
            settingsGroupBox.ResumeLayout(false);
            settingsGroupBox.PerformLayout();
            mailGroupBox.ResumeLayout(false);
            mailGroupBox.PerformLayout();
            ftpGroupBox.ResumeLayout(false);
            ftpGroupBox.PerformLayout();
            ResumeLayout(false);
        }
    }
}
