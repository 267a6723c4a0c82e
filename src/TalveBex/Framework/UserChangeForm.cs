/*
 * Shows a dialog that edits one user record, of which only the caption can be changed. Load fills
 * the ID and name boxes, which are read-only, and the editable caption box from one database row.
 * OK runs validation, then writes the trimmed caption keyed by _id and closes with
 * DialogResult.OK. Load and OK each open the shared SqlHelper connection through
 * Utils.OpenConnection and close it before returning.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Code;
using ValdaLor.Forms;
using ValdaLor.Controls;

namespace TalveBex.Framework
{
    public class UserChangeForm : LocalForm
    {
        /// <summary>
        /// Key of the record being edited, used by load, save and the duplicate check.
        /// </summary>
        private int _id;
        private IContainer components;
        private Button _buttonOK;
        private Button _buttonCancel;
        private GroupBox _groupBox;
        private TextBox _txtUserCaption;
        private ValidatorExtender _validatorExtender;
        private TextBox _txtUserName;
        private TextBox _txtUserID;
        private Label _lblUserCaption;
        private Label _lblUserName;
        private Label _lblUserID;

        public UserChangeForm(int id)
        {
            InitializeComponent();
            this._id = id;
        }

        private void UserChangeFormLoad(object a, EventArgs c)
        {
            // With id 0 nothing is read, so all three boxes start empty.
            if (this._id != 0)
            {
                Utils.OpenConnection();
                // The id is appended to the end of the command text rather than passed as a
                // parameter.
                OleDbDataReader dr = new OleDbCommand(ResDictionary.userChangeFormReaderString + this._id, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                if (dr.Read())
                {
                    this._txtUserID.Text = dr[ResDictionary.userChangeFormReader1String].ToString();
                    this._txtUserName.Text = dr[ResDictionary.userChangeFormReader2String].ToString();
                    this._txtUserCaption.Text = dr[ResDictionary.userChangeFormReader3String].ToString();
                }
                // The reader is closed before the shared connection.
                dr.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }

        private void ButtonCancelClick(object a, EventArgs c)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void ButtonOKClick(object a, EventArgs c)
        {
            // Nothing is written unless every validation passes, and the dialog then stays open.
            if (!this._validatorExtender.Validate())
                return;

            Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand(ResDictionary.userChangeFormCmdString, TalveBex.Common.SqlHelper.Connection);

            // OleDb binds parameters by position, so this order must match the placeholders in the
            // command text.
            cmd.Parameters.AddWithValue(ResDictionary.userChangeFormCmdParameter1String, this._txtUserCaption.Text.Trim());
            cmd.Parameters.AddWithValue(ResDictionary.userChangeFormCmdParameter2String, this._id);
            cmd.ExecuteNonQuery();

            TalveBex.Common.SqlHelper.Connection.Close();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void ValidatorExtenderValidatePro(object a, ValidateProEventArgs c)
        {
            // Custom checks run only for the caption box, whose Name is set to this string in
            // InitializeComponent.
            if (c.Control.Name == ResDictionary.userChangeFormValidationString)
            {
                c.PerformDefault = false;
                // The caption is trimmed, so a value of only spaces counts as empty.
                if (this._txtUserCaption.Text.Trim() == "")
                {
                    c.ErrorString = ResDictionary.userChangeFormErrorStringEmptyName;
                    c.ValidateOK = false;
                }
                else if (TalveBex.Common.SqlHelper.Exists(ResDictionary.userChangeFormTableString, ResDictionary.userChangeFormColumnString, this._txtUserCaption.Text.Trim(), ResDictionary.userChangeFormCloumnIDString, this._id))
                {
                    // Exists gets the trimmed caption plus the ID column and _id, and a true
                    // result marks the caption as taken.
                    c.ErrorString = ResDictionary.userChangeFormErrorStingName;
                    c.ValidateOK = false;
                }

            }
        }

        /// <summary>
        /// The validator extender is created on components, so it is released here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserChangeForm));
            this._buttonOK = new Button();
            this._buttonCancel = new Button();
            this._groupBox = new GroupBox();
            this._txtUserCaption = new TextBox();
            this._txtUserName = new TextBox();
            this._txtUserID = new TextBox();
            this._lblUserCaption = new Label();
            this._lblUserName = new Label();
            this._lblUserID = new Label();
            this._validatorExtender = new ValidatorExtender(this.components);
            this._groupBox.SuspendLayout();
            this.SuspendLayout();

            this._buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this._buttonOK.Location = new Point(136, 146);
            this._buttonOK.Name = ResDictionary.userChangeFormButtonOKName;
            this._buttonOK.Size = new Size(75, 23);
            this._buttonOK.TabIndex = 11;
            this._buttonOK.Text = ResDictionary.userChangeFormButtonOKText;
            this._buttonOK.UseVisualStyleBackColor = true;
            this._buttonOK.Click += new EventHandler(this.ButtonOKClick);

            this._buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this._buttonCancel.DialogResult = DialogResult.Cancel;
            this._buttonCancel.Location = new Point(217, 146);
            this._buttonCancel.Name = ResDictionary.userChangeFormButtonCancelName;
            this._buttonCancel.Size = new Size(75, 23);
            this._buttonCancel.TabIndex = 12;
            this._buttonCancel.Text = ResDictionary.userChangeFormButtonCancelText;
            this._buttonCancel.UseVisualStyleBackColor = true;
            this._buttonCancel.Click += new EventHandler(this.ButtonCancelClick);

            this._groupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this._groupBox.Controls.Add(this._txtUserCaption);
            this._groupBox.Controls.Add(this._txtUserName);
            this._groupBox.Controls.Add(this._txtUserID);
            this._groupBox.Controls.Add(this._lblUserCaption);
            this._groupBox.Controls.Add(this._lblUserName);
            this._groupBox.Controls.Add(this._lblUserID);
            this._groupBox.Location = new Point(12, 12);
            this._groupBox.Name = ResDictionary.userChangeFormGroupBoxName;
            this._groupBox.Size = new Size(280, 128);
            this._groupBox.TabIndex = 10;
            this._groupBox.TabStop = false;
            this._groupBox.Text = ResDictionary.userChangeFormGroupBoxText;

            this._txtUserCaption.AccessibleName = ResDictionary.userChangeFormUserCaptionAccessibleName;
            this._txtUserCaption.BackColor = Color.White;
            this._txtUserCaption.Location = new Point(22, 83);
            this._txtUserCaption.Name = ResDictionary.userChangeFormValidationString;
            this._validatorExtender.SetRequired(this._txtUserCaption, true);
            this._txtUserCaption.Size = new Size(165, 21);
            this._txtUserCaption.TabIndex = 3;

            this._txtUserName.AccessibleName = ResDictionary.userChangeFormUserNameAccessibleName;
            this._txtUserName.BackColor = Color.FromArgb(255, 255, 192);
            this._txtUserName.Location = new Point(22, 56);
            this._txtUserName.Name = ResDictionary.userChangeFormUserNameName;
            this._txtUserName.ReadOnly = true;
            this._txtUserName.Size = new Size(165, 21);
            this._txtUserName.TabIndex = 2;

            this._txtUserID.AccessibleName = ResDictionary.userChangeFormUserIDAccessibleName;
            this._txtUserID.BackColor = Color.FromArgb(255, 255, 192);
            this._txtUserID.Location = new Point(22, 29);
            this._txtUserID.Name = ResDictionary.userChangeFormUserIDName;
            this._txtUserID.ReadOnly = true;
            this._txtUserID.Size = new Size(165, 21);
            this._txtUserID.TabIndex = 1;

            this._lblUserCaption.AutoSize = true;
            this._lblUserCaption.Location = new Point(193, 86);
            this._lblUserCaption.Name = ResDictionary.userChangeFormLabelUserCaptionName;
            this._lblUserCaption.Size = new Size(57, 13);
            this._lblUserCaption.TabIndex = 0;
            this._lblUserCaption.Text = ResDictionary.userChangeFormLabelUserCaptionText;

            this._lblUserName.AutoSize = true;
            this._lblUserName.Location = new Point(193, 59);
            this._lblUserName.Name = ResDictionary.userChangeFormLabelUserNameName;
            this._lblUserName.Size = new Size(69, 13);
            this._lblUserName.TabIndex = 0;
            this._lblUserName.Text = ResDictionary.userChangeFormLabelUserNameText;

            this._lblUserID.AutoSize = true;
            this._lblUserID.Location = new Point(193, 32);
            this._lblUserID.Name = ResDictionary.userChangeFormLabelUserIDName;
            this._lblUserID.Size = new Size(24, 13);
            this._lblUserID.TabIndex = 0;
            this._lblUserID.Text = ResDictionary.userChangeFormLabelUserIDText;

            this._validatorExtender.ValidatePro += new EventHandler<ValidateProEventArgs>(this.ValidatorExtenderValidatePro);

            this.AcceptButton = this._buttonOK;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this._buttonCancel;
            this.ClientSize = new Size(304, 181);
            this.Controls.Add(this._buttonOK);
            this.Controls.Add(this._buttonCancel);
            this.Controls.Add(this._groupBox);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject(ResDictionary.userChangeFormIconString);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = ResDictionary.userChangeFormName;
            this.Text = ResDictionary.userChangeFormText;
            this.Load += new EventHandler(this.UserChangeFormLoad);
            this._groupBox.ResumeLayout(false);
            this._groupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
