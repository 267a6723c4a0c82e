/*
 * Records exit times for a group of personnel in one step. On load it reads sections, persons with
 * their access lists, and exit types from the database. Choosing a section filters the persons
 * shown in the checked list. On OK, after validation and a backup, each checked person whose
 * access list holds the chosen exit type has the row returned by a lookup on their id and the
 * chosen date updated, unless it already has an exit time and overwrite is off. The updated row
 * ids gather in updatedIds, which SendSMS then turns into text messages when SMS is enabled.
 */
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TalveBex.Work
{

    public class ExitGroupForm : LocalForm
    {
        private IContainer components;
        private GroupBox exitGroupBox;
        private ValidatorExtender validator;
        private Button okButton;
        private Button cancelButton;
        private Label dateLabel;
        private TextBox descriptionTextBox;
        private Label descriptionLabel;
        private EasyDateTime exitDatePicker;
        private GroupBox personnelGroupBox;
        private ComboBox sectionComboBox;
        private Label sectionLabel;
        private EasyListCheckedBox personnelList;
        private Label bottomLineLabel;
        private Button nowButton;
        private EasyDateTime exitTimePicker;
        private CheckBox lessWorkTimeCheckBox;
        private Label timeLabel;
        private ComboBox exitTypeComboBox;
        private Label exitTypeLabel;
        private CheckBox overwriteCheckBox;
        private CheckBox overtimeCheckBox;
        private CheckBox earlyLeaveCheckBox;
        /// <summary>
        /// Loaded once in the Load handler; GetOvertime and GetEarlyLeave search it by id.
        /// </summary>
        private List<ExitType> exitTypes = new List<ExitType>();
        /// <summary>
        /// Grows by a newline, an id and ", " for each updated row, for example two rows 5 and 9
        /// give "\r\n5, \r\n9, " on Windows; SendSMS cuts the trailing ", " before using it.
        /// </summary>
        private string updatedIds = "";
        /// <summary>
        /// Every person read at load; the section filter copies from it into shownPersons.
        /// </summary>
        private List<PersonItem> allPersons = new List<PersonItem>();
        /// <summary>
        /// Same order as the names passed to personnelList.SetData, so a checked-list index is also
        /// an index here.
        /// </summary>
        private List<PersonItem> shownPersons = new List<PersonItem>();
        private List<SMSMessage> smsMessages = new List<SMSMessage>();

        public ExitGroupForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The reads must come before the SelectedIndex assignments at the end, because selecting
        /// index 0 of the section box raises its SelectedIndexChanged handler, which fills the list
        /// from allPersons. Setting index 0 on an empty exit type box throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void ExitGroupForm_Load(object sender, EventArgs e)
        {
            exitTimePicker.Text = DateTime.Now.ToString("HH:mm");
            exitDatePicker.Value = DateTime.Today;
            if (Utils.DisplayData.EnterDateLanguage == 1)
                exitDatePicker.UsePersianFormat = false;
            Utils.OpenConnection();
            // The first section entry has ID 0, which the section filter treats as showing every
            // person.
            PersonItem item = default(PersonItem);
            item.ID = 0;
            item.Name = "همه";
            sectionComboBox.Items.Add(item);
            // بخش بندى ها را مى خوانيم 
            var dataReader = new OleDbCommand("VxbXjv206r_Wg1/P7ZmKX_qBvZ4MVxbZjv3VJowQhI", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dataReader.Read())
            {
                item = default(PersonItem);
                item.ID = (int)dataReader["ID"];
                item.Name = dataReader["Title"].ToString();
                sectionComboBox.Items.Add(item);
            }
            dataReader.Close();
            dataReader = new OleDbCommand("VxbXjv206r_Wg1/P7ZmKX_qBvZ4MVxbZjv21QofQ8kCBCEdmPZCFTNjJCud82_OMgjumZUzkP784D6HPTwF6N_Q==", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dataReader.Read())
            {
                item = default(PersonItem);
                item.ID = (int)dataReader["ID"];
                item.Name = dataReader["Tafzili"].ToString();
                item.ParentID = (int)dataReader["Parent"];
                string text = dataReader["Access"].ToString();
                // An empty access column becomes "*"; the access check in okButton_Click compares
                // against exact id text, and "*" never equals a number's text.
                if (text == "")
                {
                    text = "*";
                }
                item.Access = text.Split(',');
                allPersons.Add(item);
            }
            dataReader.Close();
            dataReader = new OleDbCommand("VxbXjv206r_Wg1/P7ZmKX_qBvZ4MVxbZjv21QofQ8kCBCEC_MivVfmCBwI_iNwOAcYF7c", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dataReader.Read())
            {
                ExitType exitType = new ExitType();
                exitType.Title = dataReader["Title"].ToString();
                exitType.ID = (int)dataReader["ID"];
                exitType.PreRightTime = (int)dataReader["PreRightTime"];
                exitType.PreLeftTime = (int)dataReader["PreLeftTime"];
                exitTypes.Add(exitType);
                exitTypeComboBox.Items.Add(exitType);
            }
            dataReader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            sectionComboBox.SelectedIndex = 0;
            exitTypeComboBox.SelectedIndex = 0;
        }
        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// F10 also reaches here through the KeyDown handler.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            // The loop reads shownPersons by checked-list index, so the two must have the same
            // order and length.
            personnelList.TxtSearch.Text = "";
            if (!validator.Validate())
            {
                return;
            }
            if (personnelList.CheckedList.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show("لطفا افراد مورد نظر را انتخاب نمائید", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // The database is backed up before any record is written.
            TalveBex.Common.SqlHelper.Backup(TalveBex.Common.SqlHelper.BackupKind.Main, true);
            int exitTypeId = ((ExitType)exitTypeComboBox.SelectedItem).ID;
            Utils.OpenConnection();
            // Unchecked rows and persons whose Access lacks the chosen type id are skipped
            // silently, with no message.
            for (int i = 0; i < personnelList.CheckedList.Items.Count; i++)
            {
                if (personnelList.CheckedList.GetItemCheckState(i) == CheckState.Checked)
                {
                    PersonItem person = shownPersons[i];
                    int personId = person.ID;
                    bool allowed = false;
                    string[] access = person.Access;
                    foreach (string accessId in access)
                    {
                        // Matches only the exact text of the id, so "12" does not match " 12" or
                        // "012".
                        if (exitTypeId.ToString() == accessId)
                        {
                            allowed = true;
                        }
                    }
                    if (allowed)
                    {
                        int exitId = 0;
                        string rightTime = "";
                        string leftTime = "";
                        var oleDbCommand = new OleDbCommand("VxbXjv206r_Wg16rEg9OvqOM5KI_bt4Qw", TalveBex.Common.SqlHelper.Connection);
                        oleDbCommand.Parameters.AddWithValue("@bg", personId);
                        oleDbCommand.Parameters.AddWithValue("@enddate", (DateTime)exitDatePicker.Value);
                        var oleDbDataReader = oleDbCommand.ExecuteReader();
                        // Only the first row is read; exitId stays 0 when there are no rows, and
                        // then nothing is written for this person.
                        if (oleDbDataReader.HasRows)
                        {
                            oleDbDataReader.Read();
                            exitId = (int)oleDbDataReader["ID"];
                            rightTime = oleDbDataReader["RightTime"].ToString();
                            leftTime = oleDbDataReader["LeftTime"].ToString();
                        }
                        oleDbDataReader.Close();
                        if (exitId != 0)
                        {
                            // Writes when no exit time is stored yet, or when overwrite is
                            // checked.
                            if (!(leftTime != "") || overwriteCheckBox.Checked)
                            {
                                int enterTime = int.Parse(rightTime);
                                int exitTime = Zaman.SetTime(exitTimePicker.Text);
                                // An exit value below the stored entry value gets 1440 added, so
                                // with entry 1300 and exit 120 the stored exit is 1560; overtime
                                // and early leave are computed from this adjusted value.
                                if (exitTime < enterTime)
                                {
                                    exitTime += 1440;
                                }
                                int overtime = 0;
                                int earlyLeave = 0;
                                if (overtimeCheckBox.Checked)
                                {
                                    overtime = GetOvertime(exitTime, exitTypeId);
                                }
                                if (earlyLeaveCheckBox.Checked)
                                {
                                    earlyLeave = GetEarlyLeave(exitTime, exitTypeId);
                                }
                                OleDbCommand oleDbCommand2 = new OleDbCommand("VxbPTKJjvZ4MVxbXjv2VvLh4vxiZXvx_WmTtvXrmcj7ey59T7u-E81zWmK-hG5J5WBT-WBJZBz8kRgg==", TalveBex.Common.SqlHelper.Connection);
                                // OLE DB binds parameters by position, not by name, so these calls
                                // must stay in the order the command text expects.
                                oleDbCommand2.Parameters.AddWithValue("@oo", exitTime);
                                oleDbCommand2.Parameters.AddWithValue("@fr", exitTypeId);
                                oleDbCommand2.Parameters.AddWithValue("@gee9f2a83295a4601ae1164f245ccc341", overtime);
                                oleDbCommand2.Parameters.AddWithValue("@j98bea5b2da94830b99dac862da7f4e1", earlyLeave);
                                oleDbCommand2.Parameters.AddWithValue("@pee5337c25d3d4cb1a97bdd5625801bf2", lessWorkTimeCheckBox.Checked);
                                oleDbCommand2.Parameters.AddWithValue("@k99218877a5f44f6b356fef987161cc1", descriptionTextBox.Text);
                                oleDbCommand2.Parameters.AddWithValue("@bgb29f306c6d489af0b93f2130ad4533f", User.CurrentUser.ID);
                                oleDbCommand2.Parameters.AddWithValue("@js8fa64b67c09493b21ae8bc2386b3d4f", exitId);
                                oleDbCommand2.ExecuteNonQuery();
                                updatedIds = updatedIds + Environment.NewLine + exitId.ToString() + ", ";
                            }
                        }
                    }
                }
            }
            TalveBex.Common.SqlHelper.Connection.Close();
            DialogResult = DialogResult.OK;
            Close();
            // Runs after DialogResult is set and Close is called; the updates are already done and
            // the connection closed, and SendSMS reopens it.
            SendSMS();
        }
        /// <summary>
        /// Does nothing when SMS is off or no row was updated: any appended id makes updatedIds at
        /// least four characters long, so under three means none. Messages use the text of the SMS
        /// section whose ID is 26.
        /// </summary>
        private void SendSMS()
        {
            if (!SMS.Enable)
            {
                return;
            }
            if (updatedIds.Length < 3)
            {
                return;
            }
            SMSSection sMSSection = Array.Find(TalveBex.AppConstants.SmsSections, (SMSSection s) => s.ID == 26);
            smsMessages.Clear();
            // Drops the final ", " so the list ends with an id, for example "\r\n5, \r\n9" from
            // "\r\n5, \r\n9, ".
            updatedIds = updatedIds.Substring(0, updatedIds.Length - 2);
            Utils.OpenConnection();
            OleDbDataReader oleDbDataReader = new OleDbCommand("VxbPTKJjOZeBM9Lw7KByvp07qh7wDusVxesCwQXmKLfQFu-NQWjaY1wrCvG5syw-" + updatedIds, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (oleDbDataReader.Read())
            {
                // A row with an empty FullName still gets an entry, but with an empty message.
                if (oleDbDataReader["FullName"].ToString() == "")
                {
                    smsMessages.Add(new SMSMessage(oleDbDataReader["Mobile"].ToString().Trim(), oleDbDataReader["FullName"].ToString(), ""));
                    continue;
                }
                // Each bracketed placeholder is replaced with the matching column of the row; two
                // of them get dates formatted by DateUtils.ToDateString, one from Enter_Date and
                // one from today.
                string message = sMSSection.Text;
                message = message.Replace("[درجه4]", oleDbDataReader["Level"].ToString());
                message = message.Replace("[گروه]", oleDbDataReader["Tafzili"].ToString());
                message = message.Replace("[ماشین]", oleDbDataReader["StationName"].ToString());
                message = message.Replace("[تاریخ]", DateUtils.ToDateString((DateTime)oleDbDataReader["Enter_Date"]));
                message = message.Replace("[مسئول]", oleDbDataReader["SMSNumber"].ToString());
                message = message.Replace("[رهگیری]", oleDbDataReader["FullName"].ToString());
                message = message.Replace("[شماره پرسنلی]", oleDbDataReader["PersonalNo"].ToString());
                message = message.Replace("[امروز]", DateUtils.ToDateString(DateTime.Today));
                smsMessages.Add(new SMSMessage(oleDbDataReader["Mobile"].ToString().Trim(), oleDbDataReader["FullName"].ToString(), message.Verify()));
            }
            oleDbDataReader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            new SMSSendingForm(smsMessages).ShowDialog();
        }

        /// <summary>
        /// Returns how far time is past the PreLeftTime of the first exit type with this id, for
        /// example 1000 against 960 gives 40. It returns 0 when time is not past it or no type has
        /// the id.
        /// </summary>
        private int GetOvertime(int time, int exitTypeId)
        {
            foreach (ExitType item in exitTypes)
            {
                if (item.ID == exitTypeId && time > item.PreLeftTime)
                {
                    return time - item.PreLeftTime;
                }
            }
            return 0;
        }

        /// <summary>
        /// Mirror of GetOvertime: returns how far time falls short of PreLeftTime, for example 900
        /// against 960 gives 60, else 0.
        /// </summary>
        private int GetEarlyLeave(int time, int exitTypeId)
        {
            foreach (ExitType item in exitTypes)
            {
                if (item.ID == exitTypeId && time < item.PreLeftTime)
                {
                    return item.PreLeftTime - time;
                }
            }
            return 0;
        }

        /// <summary>
        /// For the date picker only, the default check is replaced by a test that a date is set;
        /// other controls keep the validator's default handling.
        /// </summary>
        private void validator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == "exitDatePicker")
            {
                e.PerformDefault = false;
                if (!exitDatePicker.Value.HasValue)
                {
                    e.ErrorString = "تاریخ خروج ، وارد نشده است.";
                    e.ValidateOK = false;
                }
            }
        }

        private void sectionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int sectionId = 0;
            shownPersons.Clear();
            personnelList.TxtSearch.Text = "";
            // Index 0 and a failed cast both leave sectionId at 0, which shows every person.
            if (sectionComboBox.SelectedIndex > 0)
            {
                try
                {
                    sectionId = ((PersonItem)sectionComboBox.SelectedItem).ID;
                }
                catch
                {
                }
            }
            foreach (PersonItem item in allPersons)
            {
                if (sectionId == 0)
                {
                    shownPersons.Add(item);
                }
                else if (sectionId == item.ParentID)
                {
                    shownPersons.Add(item);
                }
            }
            // shownPersons is cleared and refilled in allPersons order before SetData, keeping
            // list indexes and shownPersons indexes aligned.
            personnelList.SetData(Array.ConvertAll(shownPersons.ToArray(), (PersonItem p) => p.Name));
        }

        /// <summary>
        /// Ticks lessWorkTimeCheckBox when the new date is a holiday and unticks it otherwise, so a
        /// manual choice is lost each time the date changes. A cleared date leaves the box
        /// unchanged.
        /// </summary>
        private void exitDatePicker_ValueChanged(object sender, EventArgs e)
        {
            if (exitDatePicker.Value.HasValue)
            {
                if (ContractWorkGroupData.IsHoliday(exitDatePicker.Value.Value))
                {
                    lessWorkTimeCheckBox.Checked = true;
                }
                else
                {
                    lessWorkTimeCheckBox.Checked = false;
                }
            }
        }

        private void nowButton_Click(object sender, EventArgs e)
        {
            exitTimePicker.Text = DateTime.Now.ToString("HH:mm");
        }

        /// <summary>
        /// Works from any focused control because KeyPreview is set, which sends key events to the
        /// form first.
        /// </summary>
        private void ExitGroupForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {
                okButton_Click(sender, e);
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

        /// <summary>
        /// Besides layout, this marks exit type, time and date as required for the validator and
        /// hooks up the Load, KeyDown, click, date change, section change and validation handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ExitGroupForm));
            okButton = new Button();
            cancelButton = new Button();
            exitGroupBox = new GroupBox();
            overtimeCheckBox = new CheckBox();
            earlyLeaveCheckBox = new CheckBox();
            exitTypeComboBox = new ComboBox();
            exitTypeLabel = new Label();
            nowButton = new Button();
            exitTimePicker = new EasyDateTime();
            overwriteCheckBox = new CheckBox();
            lessWorkTimeCheckBox = new CheckBox();
            timeLabel = new Label();
            exitDatePicker = new EasyDateTime();
            descriptionTextBox = new TextBox();
            descriptionLabel = new Label();
            dateLabel = new Label();
            validator = new ValidatorExtender(components);
            personnelGroupBox = new GroupBox();
            personnelList = new EasyListCheckedBox();
            sectionComboBox = new ComboBox();
            sectionLabel = new Label();
            bottomLineLabel = new Label();
            exitGroupBox.SuspendLayout();
            personnelGroupBox.SuspendLayout();
            SuspendLayout();
            // 
            // okButton
            // 
            okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            okButton.Location = new Point(606, 355);
            okButton.Name = "okButton";
            okButton.Size = new Size(75, 23);
            okButton.TabIndex = 2;
            okButton.Text = "";
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += new EventHandler(okButton_Click);
            // 
            // cancelButton
            // 
            cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new Point(687, 355);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new Size(75, 23);
            cancelButton.TabIndex = 3;
            cancelButton.Text = "";
            cancelButton.UseVisualStyleBackColor = true;
            cancelButton.Click += new EventHandler(cancelButton_Click);
            // 
            // exitGroupBox
            // 
            exitGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            exitGroupBox.Controls.Add(overtimeCheckBox);
            exitGroupBox.Controls.Add(earlyLeaveCheckBox);
            exitGroupBox.Controls.Add(exitTypeComboBox);
            exitGroupBox.Controls.Add(exitTypeLabel);
            exitGroupBox.Controls.Add(nowButton);
            exitGroupBox.Controls.Add(exitTimePicker);
            exitGroupBox.Controls.Add(overwriteCheckBox);
            exitGroupBox.Controls.Add(lessWorkTimeCheckBox);
            exitGroupBox.Controls.Add(timeLabel);
            exitGroupBox.Controls.Add(exitDatePicker);
            exitGroupBox.Controls.Add(descriptionTextBox);
            exitGroupBox.Controls.Add(descriptionLabel);
            exitGroupBox.Controls.Add(dateLabel);
            exitGroupBox.Location = new Point(392, 12);
            exitGroupBox.Name = "exitGroupBox";
            exitGroupBox.Size = new Size(370, 337);
            exitGroupBox.TabIndex = 1;
            exitGroupBox.TabStop = false;
            exitGroupBox.Text = "";
            // 
            // overtimeCheckBox
            // 
            overtimeCheckBox.AutoSize = true;
            overtimeCheckBox.Location = new Point(120, 258);
            overtimeCheckBox.Name = "overtimeCheckBox";
            overtimeCheckBox.Size = new Size(165, 17);
            overtimeCheckBox.TabIndex = 87;
            overtimeCheckBox.Text = "";
            overtimeCheckBox.UseVisualStyleBackColor = true;
            // 
            // earlyLeaveCheckBox
            // 
            earlyLeaveCheckBox.AutoSize = true;
            earlyLeaveCheckBox.Location = new Point(121, 281);
            earlyLeaveCheckBox.Name = "earlyLeaveCheckBox";
            earlyLeaveCheckBox.Size = new Size(164, 17);
            earlyLeaveCheckBox.TabIndex = 88;
            earlyLeaveCheckBox.Text = "";
            earlyLeaveCheckBox.UseVisualStyleBackColor = true;
            // 
            // exitTypeComboBox
            // 
            exitTypeComboBox.AccessibleName = "";
            exitTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            exitTypeComboBox.FormattingEnabled = true;
            exitTypeComboBox.Location = new Point(136, 25);
            exitTypeComboBox.Name = "exitTypeComboBox";
            validator.SetRequired(exitTypeComboBox, true);
            exitTypeComboBox.Size = new Size(149, 21);
            exitTypeComboBox.TabIndex = 86;
            // 
            // exitTypeLabel
            // 
            exitTypeLabel.AutoSize = true;
            exitTypeLabel.Location = new Point(292, 28);
            exitTypeLabel.Name = "exitTypeLabel";
            exitTypeLabel.Size = new Size(67, 13);
            exitTypeLabel.TabIndex = 85;
            exitTypeLabel.Text = "";
            // 
            // nowButton
            // 
            nowButton.AccessibleName = "";
            nowButton.Image = global::TalveBex.Properties.Resources.Refresh_13;
            nowButton.Location = new Point(202, 80);
            nowButton.Name = "nowButton";
            nowButton.Size = new Size(21, 21);
            nowButton.TabIndex = 83;
            nowButton.UseVisualStyleBackColor = true;
            nowButton.Click += new EventHandler(nowButton_Click);
            // 
            // exitTimePicker
            // 
            exitTimePicker.AccessibleName = "";
            exitTimePicker.CalendarRightToLeft = RightToLeft.Yes;
            exitTimePicker.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            exitTimePicker.Font = new System.Drawing.Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            exitTimePicker.Format = EasyDateTimeFormat.Time;
            exitTimePicker.Location = new Point(229, 80);
            exitTimePicker.Name = "exitTimePicker";
            validator.SetRequired(exitTimePicker, true);
            exitTimePicker.RightToLeft = RightToLeft.No;
            exitTimePicker.Size = new Size(56, 22);
            exitTimePicker.TabIndex = 82;
            exitTimePicker.UsePersianFormat = true;
            exitTimePicker.Value = new DateTime(2020, 12, 8, 0, 0, 0, 0);
            // 
            // overwriteCheckBox
            // 
            overwriteCheckBox.AutoSize = true;
            overwriteCheckBox.Location = new Point(12, 304);
            overwriteCheckBox.Name = "overwriteCheckBox";
            overwriteCheckBox.Size = new Size(273, 17);
            overwriteCheckBox.TabIndex = 84;
            overwriteCheckBox.Text = "";
            overwriteCheckBox.UseVisualStyleBackColor = true;
            // 
            // lessWorkTimeCheckBox
            // 
            lessWorkTimeCheckBox.AutoSize = true;
            lessWorkTimeCheckBox.Location = new Point(170, 108);
            lessWorkTimeCheckBox.Name = "lessWorkTimeCheckBox";
            lessWorkTimeCheckBox.Size = new Size(115, 17);
            lessWorkTimeCheckBox.TabIndex = 84;
            lessWorkTimeCheckBox.Text = "";
            lessWorkTimeCheckBox.UseVisualStyleBackColor = true;
            // 
            // timeLabel
            // 
            timeLabel.AutoSize = true;
            timeLabel.Location = new Point(291, 83);
            timeLabel.Name = "timeLabel";
            timeLabel.Size = new Size(69, 13);
            timeLabel.TabIndex = 81;
            timeLabel.Text = "";
            // 
            // exitDatePicker
            // 
            exitDatePicker.AccessibleName = "";
            exitDatePicker.CalendarRightToLeft = RightToLeft.Yes;
            exitDatePicker.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            exitDatePicker.Font = new System.Drawing.Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            exitDatePicker.Location = new Point(136, 52);
            exitDatePicker.Name = "exitDatePicker";
            validator.SetRequired(exitDatePicker, true);
            exitDatePicker.RightToLeft = RightToLeft.No;
            exitDatePicker.Size = new Size(149, 22);
            exitDatePicker.TabIndex = 2;
            exitDatePicker.UsePersianFormat = true;
            exitDatePicker.ValueChanged += new EventHandler(exitDatePicker_ValueChanged);
            // 
            // descriptionTextBox
            // 
            descriptionTextBox.AcceptsReturn = true;
            descriptionTextBox.AccessibleName = "";
            descriptionTextBox.Location = new Point(27, 131);
            descriptionTextBox.Multiline = true;
            descriptionTextBox.Name = "descriptionTextBox";
            descriptionTextBox.Size = new Size(258, 121);
            descriptionTextBox.TabIndex = 6;
            // 
            // descriptionLabel
            // 
            descriptionLabel.AutoSize = true;
            descriptionLabel.Location = new Point(291, 134);
            descriptionLabel.Name = "descriptionLabel";
            descriptionLabel.Size = new Size(51, 13);
            descriptionLabel.TabIndex = 10;
            descriptionLabel.Text = "";
            // 
            // dateLabel
            // 
            dateLabel.AutoSize = true;
            dateLabel.Location = new Point(291, 56);
            dateLabel.Name = "dateLabel";
            dateLabel.Size = new Size(32, 13);
            dateLabel.TabIndex = 9;
            dateLabel.Text = "";
            // 
            // validator
            // 
            validator.ValidatePro += new EventHandler<ValidateProEventArgs>(validator_ValidatePro);
            // 
            // personnelGroupBox
            // 
            personnelGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            personnelGroupBox.Controls.Add(personnelList);
            personnelGroupBox.Controls.Add(sectionComboBox);
            personnelGroupBox.Controls.Add(sectionLabel);
            personnelGroupBox.Location = new Point(12, 12);
            personnelGroupBox.Name = "personnelGroupBox";
            personnelGroupBox.Size = new Size(370, 337);
            personnelGroupBox.TabIndex = 0;
            personnelGroupBox.TabStop = false;
            personnelGroupBox.Text = "";
            // 
            // personnelList
            // 
            personnelList.Font = new System.Drawing.Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            personnelList.Location = new Point(6, 56);
            personnelList.Name = "personnelList";
            personnelList.RightToLeft = RightToLeft.Yes;
            personnelList.Size = new Size(358, 270);
            personnelList.TabIndex = 30;
            // 
            // sectionComboBox
            // 
            sectionComboBox.AccessibleName = "";
            sectionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            sectionComboBox.FormattingEnabled = true;
            sectionComboBox.Location = new Point(123, 28);
            sectionComboBox.Name = "sectionComboBox";
            sectionComboBox.Size = new Size(164, 21);
            sectionComboBox.TabIndex = 0;
            sectionComboBox.SelectedIndexChanged += new EventHandler(sectionComboBox_SelectedIndexChanged);
            // 
            // sectionLabel
            // 
            sectionLabel.AutoSize = true;
            sectionLabel.Location = new Point(293, 31);
            sectionLabel.Name = "sectionLabel";
            sectionLabel.Size = new Size(71, 13);
            sectionLabel.TabIndex = 28;
            sectionLabel.Text = "";
            // 
            // bottomLineLabel
            // 
            bottomLineLabel.BackColor = Color.FromArgb(255, 128, 128);
            bottomLineLabel.Dock = DockStyle.Bottom;
            bottomLineLabel.Location = new Point(0, 385);
            bottomLineLabel.Name = "bottomLineLabel";
            bottomLineLabel.Size = new Size(774, 5);
            bottomLineLabel.TabIndex = 16;
            bottomLineLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // ExitGroupForm
            // 
            AcceptButton = okButton;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancelButton;
            ClientSize = new Size(774, 390);
            Controls.Add(bottomLineLabel);
            Controls.Add(personnelGroupBox);
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            Controls.Add(exitGroupBox);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ExitGroupForm";
            Text = "";
            Load += new EventHandler(ExitGroupForm_Load);
            KeyDown += new KeyEventHandler(ExitGroupForm_KeyDown);
            exitGroupBox.ResumeLayout(false);
            exitGroupBox.PerformLayout();
            personnelGroupBox.ResumeLayout(false);
            personnelGroupBox.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// ToString returns Title, so the exit type combo box shows titles while SelectedItem still
        /// carries the ID for the update.
        /// </summary>
        private class ExitType
        {
            public int ID;
            public string Title;
            public int PreRightTime;
            public int PreLeftTime;

            public override string ToString()
            {
                return Title;
            }
        }

        /// <summary>
        /// Also used for section entries, which fill only ID and Name; ToString returns Name, which
        /// is what the section combo box shows.
        /// </summary>
        private struct PersonItem
        {
            public int ID;
            public string Name;
            public int ParentID;
            public string[] Access;

            public override string ToString()
            {
                return Name;
            }
        }
    }
}
