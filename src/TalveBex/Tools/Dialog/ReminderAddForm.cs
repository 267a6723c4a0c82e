/*
 * Shows a dialog that adds a new row to the REMINDER table or edits an existing one. The id passed
 * to the constructor picks the mode: zero means a new reminder, and any other value makes the Load
 * handler fill the date, minute and content fields from that row. Save first runs the validator,
 * whose ValidatePro handler replaces the default checks for the three inputs. Only when validation
 * passes does the form insert or update the row with the current user's ID and close with OK. Each
 * database step calls Utils.OpenConnection first and closes SqlHelper.Connection afterwards.
 */
namespace TalveBex.Tools.Dialog
{
    using ValdaLor;
    using ValdaLor.Classes;
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using ValdaLor.Forms;
    using System;
    using System.ComponentModel;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;

    public class ReminderAddForm : LocalForm
    {
        /// <summary>
        /// Zero means add mode; any other value is the ID_REMINDER of the row to edit, and Load and
        /// Save both read it.
        /// </summary>
        private int _id;
        private Button btCancel;
        private Button btnSave;
        private IContainer components = null;
        private GroupBox gbxUser;
        private ValidatorExtender leospValidator1;
        private TextBox tbxText;
        private TextBox tbxTime;
        private Label uilabel14;
        private Label uilabel15;
        private Label uilabel8;
        private Label uilabel9;
        private ValdaLor.EasyDateTime ukeyDate;

        public ReminderAddForm(int id)
        {
            this.InitializeComponent();
            this._id = id;
        }

        private void ReminderAddForm_Load(object sender, EventArgs e)
        {
            // A new reminder starts on today's date; in edit mode this is overwritten below.
            this.ukeyDate.Value = new DateTime?(DateTime.Today);
            // When the date-entry language setting is 1, this turns off the Persian format that
            // InitializeComponent enables.
            if (Utils.DisplayData.EnterDateLanguage == 1)
            {
                this.ukeyDate.UsePersianFormat = false;
            }
            if (this._id != 0)
            {
                Utils.OpenConnection();
                OleDbCommand selectCommand = new OleDbCommand("Select * From  REMINDER Where ID_REMINDER = ?", TalveBex.Common.SqlHelper.Connection);
                selectCommand.Parameters.AddWithValue("ID_REMINDER", this._id);
                OleDbDataReader reader = selectCommand.ExecuteReader();
                // Only the first matching row is read into the fields.
                reader.Read();
                this.tbxTime.Text = reader["IS_TIME"].ToString();
                this.tbxText.Text = reader["CONTENT"].ToString();
                // ACTION_DATE is cast straight to DateTime, so the column must hold a date value.
                this.ukeyDate.Value = new DateTime?((DateTime) reader["ACTION_DATE"]);
                reader.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Validate raises ValidatePro for each checked control, and nothing is written if any
            // check fails.
            if (this.leospValidator1.Validate())
            {
                Utils.OpenConnection();
                if (this._id == 0)
                {
                    OleDbCommand command = new OleDbCommand("Select MAX (ID_REMINDER) From REMINDER", TalveBex.Common.SqlHelper.Connection);
                    // This stays 1 if the scalar can't be cast to int, so the first reminder gets
                    // ID 1. MAX over an empty table, for example, returns DBNull. With an existing
                    // maximum of 7, the new ID is 8.
                    int num = 1;
                    try
                    {
                        num = ((int) command.ExecuteScalar()) + 1;
                    }
                    catch
                    {
                    }
                    // OleDb parameters are positional, so the AddWithValue calls must follow the
                    // order of the ? marks; the names play no part.
                    command = new OleDbCommand("Insert Into REMINDER (ID_REMINDER, ACTION_DATE, CONTENT, IS_TIME, USER_ID) Values (?, ?, ?, ?, ?)", TalveBex.Common.SqlHelper.Connection);
                    command.Parameters.AddWithValue("ID_REMINDER", num);
                    // The outer Value is non-null here because the validator rejects an empty
                    // date.
                    command.Parameters.AddWithValue("ACTION_DATE", this.ukeyDate.Value.Value);
                    command.Parameters.AddWithValue("CONTENT", this.tbxText.Text);
                    command.Parameters.AddWithValue("IS_TIME", this.tbxTime.Text);
                    command.Parameters.AddWithValue("USER_ID", User.CurrentUser.ID);
                    command.ExecuteNonQuery();
                }
                else
                {
                    OleDbCommand command2 = new OleDbCommand("Update REMINDER Set ACTION_DATE = ?, CONTENT = ?, IS_TIME = ?, USER_ID = ? Where ID_REMINDER = ?", TalveBex.Common.SqlHelper.Connection);
                    command2.Parameters.AddWithValue("ACTION_DATE", this.ukeyDate.Value.Value);
                    command2.Parameters.AddWithValue("CONTENT", this.tbxText.Text);
                    command2.Parameters.AddWithValue("IS_TIME", this.tbxTime.Text);
                    command2.Parameters.AddWithValue("USER_ID", User.CurrentUser.ID);
                    // ID_REMINDER is added last because its ? is the last one, in the WHERE
                    // clause.
                    command2.Parameters.AddWithValue("ID_REMINDER", this._id);
                    command2.ExecuteNonQuery();
                }
                TalveBex.Common.SqlHelper.Connection.Close();
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        /// <summary>
        /// Setting PerformDefault to false replaces the extender's own check for these three
        /// controls, and any other control keeps the default. tbxTime must hold an integer: "15"
        /// and "-5" pass, while "1.5" and "abc" fail.
        /// </summary>
        private void leospValidator1_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == "tbxTime")
            {
                e.PerformDefault = false;
                if (this.tbxTime.Text == "")
                {
                    e.ErrorString = LocaleString.NullData;
                    e.ValidateOK = false;
                }
                else
                {
                    int num;
                    if (!int.TryParse(this.tbxTime.Text, out num))
                    {
                        e.ErrorString = LocaleString.ErrorDataCvlid;
                        e.ValidateOK = false;
                    }
                }
            }
            else if (e.Control.Name == "tbxText")
            {
                e.PerformDefault = false;
                // Because of Trim, content made only of spaces or line breaks counts as empty.
                if (this.tbxText.Text.Trim() == "")
                {
                    e.ErrorString = LocaleString.Enter_Content;
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == "ukeyDate")
            {
                e.PerformDefault = false;
                if (!this.ukeyDate.Value.HasValue)
                {
                    e.ErrorString = LocaleString.NullData;
                    e.ValidateOK = false;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer layout marks all three inputs required on the validator and starts tbxTime
        /// at "0". It also maps Enter to Save and Escape to Cancel through AcceptButton and
        /// CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(ReminderAddForm));
            this.btnSave = new Button();
            this.btCancel = new Button();
            this.gbxUser = new GroupBox();
            this.ukeyDate = new ValdaLor.EasyDateTime();
            this.tbxTime = new TextBox();
            this.tbxText = new TextBox();
            this.uilabel9 = new Label();
            this.uilabel15 = new Label();
            this.uilabel14 = new Label();
            this.uilabel8 = new Label();
            this.leospValidator1 = new ValidatorExtender(this.components);
            this.gbxUser.SuspendLayout();
            base.SuspendLayout();
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.Location = new Point(0x15d, 0xbb);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(0x4b, 0x17);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btCancel.DialogResult = DialogResult.Cancel;
            this.btCancel.Location = new Point(430, 0xbb);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(0x4b, 0x17);
            this.btCancel.TabIndex = 9;
            this.btCancel.Text = "Ca&ncel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new EventHandler(this.btnCancel_Click);
            this.gbxUser.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.gbxUser.Controls.Add(this.ukeyDate);
            this.gbxUser.Controls.Add(this.tbxTime);
            this.gbxUser.Controls.Add(this.tbxText);
            this.gbxUser.Controls.Add(this.uilabel9);
            this.gbxUser.Controls.Add(this.uilabel15);
            this.gbxUser.Controls.Add(this.uilabel14);
            this.gbxUser.Controls.Add(this.uilabel8);
            this.gbxUser.Location = new Point(12, 12);
            this.gbxUser.Name = "gbxUser";
            this.gbxUser.Size = new Size(0x1ed, 0xa9);
            this.gbxUser.TabIndex = 0;
            this.gbxUser.TabStop = false;
            this.gbxUser.Text = "Data";
            this.ukeyDate.AccessibleName = "Requested";
            this.ukeyDate.CalendarRightToLeft = RightToLeft.Yes;
            this.ukeyDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.ukeyDate.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ukeyDate.Location = new Point(0x119, 0x24);
            this.ukeyDate.Name = "ukeyDate";
            this.leospValidator1.SetRequired(this.ukeyDate, true);
            this.ukeyDate.RightToLeft = RightToLeft.No;
            this.ukeyDate.Size = new Size(0x89, 0x16);
            this.ukeyDate.TabIndex = 0;
            this.ukeyDate.UsePersianFormat = true;
            this.tbxTime.AccessibleName = "Username";
            this.tbxTime.Location = new Point(0x4b, 0x24);
            this.tbxTime.Name = "tbxTime";
            this.leospValidator1.SetRequired(this.tbxTime, true);
            this.tbxTime.RightToLeft = RightToLeft.No;
            this.tbxTime.Size = new Size(0x51, 0x15);
            this.tbxTime.TabIndex = 1;
            this.tbxTime.Text = "0";
            this.tbxText.AcceptsReturn = true;
            this.tbxText.AccessibleName = "FirstName";
            this.tbxText.Location = new Point(0x1d, 0x3f);
            this.tbxText.Multiline = true;
            this.tbxText.Name = "tbxText";
            this.leospValidator1.SetRequired(this.tbxText, true);
            this.tbxText.Size = new Size(0x185, 80);
            this.tbxText.TabIndex = 2;
            this.uilabel9.AutoSize = true;
            this.uilabel9.Location = new Point(424, 0x42);
            this.uilabel9.Name = "uilabel9";
            this.uilabel9.Size = new Size(0x2c, 13);
            this.uilabel9.TabIndex = 0;
            this.uilabel9.Text = "Content";
            this.uilabel15.AutoSize = true;
            this.uilabel15.Location = new Point(0x1d, 0x27);
            this.uilabel15.Name = "uilabel15";
            this.uilabel15.Size = new Size(40, 13);
            this.uilabel15.TabIndex = 0;
            this.uilabel15.Text = "Minute";
            this.uilabel14.AutoSize = true;
            this.uilabel14.Location = new Point(0xa2, 0x27);
            this.uilabel14.Name = "uilabel14";
            this.uilabel14.Size = new Size(0x55, 13);
            this.uilabel14.TabIndex = 0;
            this.uilabel14.Text = "Action Date";
            this.uilabel8.AutoSize = true;
            this.uilabel8.Location = new Point(424, 40);
            this.uilabel8.Name = "uilabel8";
            this.uilabel8.Size = new Size(0x20, 13);
            this.uilabel8.TabIndex = 0;
            this.uilabel8.Text = "Date";
            this.leospValidator1.ValidatePro += new EventHandler<ValidateProEventArgs>(this.leospValidator1_ValidatePro);
            base.AcceptButton = this.btnSave;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btCancel;
            base.ClientSize = new Size(0x205, 0xde);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.btCancel);
            base.Controls.Add(this.gbxUser);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "ReminderAddForm";
            this.Text = "Reminder";
            base.Load += new EventHandler(this.ReminderAddForm_Load);
            this.gbxUser.ResumeLayout(false);
            this.gbxUser.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
