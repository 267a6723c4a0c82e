/*
 * A dialog that adds or edits one row of GroupMember_Table. A groupId of zero means a new row; any
 * other value makes Form_Load copy that row's name and Necessary_Chr value into the controls. On
 * OK the validator checks the name first. The form then inserts a row with the next sort number or
 * updates the existing row, and closes with DialogResult.OK. The necessary choice is shown and
 * taken from the combo only for the Guard and AS software; other builds store a fixed value.
 */
namespace TalveBex.Framework
{
    using KrP97TqOQ4wqm3DR1lX;
    using ValdaLor.Classes;
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using ValdaLor.Forms;
    using System;
    using System.ComponentModel;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;

    public class PersonGroupAddForm : LocalForm
    {
        /// <summary>
        /// Zero for a new group, otherwise the Hid_Int of the row being edited.
        /// </summary>
        private int groupId;
        private IContainer components;
        private GroupBox groupBox;
        private ValidatorExtender validator;
        private Button okButton;
        private Button cancelButton;
        private TextBox nameTextBox;
        private Label nameLabel;
        private ComboBox necessaryComboBox;
        private Label necessaryLabel;

        public PersonGroupAddForm(int id)
        {
            this.InitializeComponent();
            this.groupId = id;
            // Outside Guard and AS the combo is hidden, and OkButton_Click does not read it there.
            if ((AppConstants.Software != Constants.Softwares.Guard) && (AppConstants.Software != Constants.Softwares.AS))
            {
                ((Control) this.necessaryLabel).Visible = false;
                ((Control) this.necessaryComboBox).Visible = false;
            }
        }

        private void Form_Load(object a, EventArgs c)
        {
            // Default for a new group; replaced by the stored value when editing.
            this.necessaryComboBox.SelectedIndex = 0;
            if (this.groupId != 0)
            {
                Utils.OpenConnection();
                OleDbCommand sqlCommandF = new OleDbCommand(("SELECT * FROM GroupMember_Table WHERE Hid_Int = " + this.groupId.ToString()), TalveBex.Common.SqlHelper.Connection);
                OleDbDataReader sqlReader = sqlCommandF.ExecuteReader();
                sqlReader.Read();
                this.nameTextBox.Text = sqlReader["Name_Chr"].ToString();
                // The stored value is one more than the combo index, so a stored 2 selects the
                // second item.
                this.necessaryComboBox.SelectedIndex = int.Parse(sqlReader["Necessary_Chr"].ToString()) - 1;
                sqlReader.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
                // In Guard and AS builds, groups with Hid_Int below 3 keep their necessary value
                // fixed.
                if (((AppConstants.Software == Constants.Softwares.Guard) || (AppConstants.Software == Constants.Softwares.AS)) && (this.groupId < 3))
                {
                    ((Control) this.necessaryComboBox).Enabled = false;
                }
            }
        }

        private void CancelButton_Click(object a, EventArgs c)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void OkButton_Click(object a, EventArgs c)
        {
            if (this.validator.Validate())
            {
                // The value saved in Necessary_Chr is 1 by default and 2 on Core systems. Under
                // Guard or AS the combo index plus one overrides both, so the second item gives 2.
                int isNecessary = 1;
                if (Program.Config.IFSystem == SystemVersions.Core)
                {
                    isNecessary = 2;
                }
                if ((AppConstants.Software == Constants.Softwares.Guard) || (AppConstants.Software == Constants.Softwares.AS))
                {
                    isNecessary = ((ListControl) this.necessaryComboBox).SelectedIndex + 1;
                }
                Utils.OpenConnection();
                if (this.groupId == 0)
                {
                    int name;
                    // New groups sort after all others: a current maximum of 4 gives 5.
                    OleDbCommand sqlCommand = new OleDbCommand("SELECT MAX(Sort_Int) FROM GroupMember_Table", TalveBex.Common.SqlHelper.Connection);
                    try
                    {
                        name = ((int) sqlCommand.ExecuteScalar()) + 1;
                    }
                    catch
                    {
                        // Reached when the scalar cannot be cast to int, as with the DBNull that
                        // MAX returns on an empty table, so numbering starts at 1.
                        name = 1;
                    }
                    sqlCommand = new OleDbCommand("INSERT INTO GroupMember_Table (Sort_Int,Name_Chr,Necessary_Chr) VALUES(@Sort,@Name,@Necessary)", TalveBex.Common.SqlHelper.Connection);
                    sqlCommand.Parameters.AddWithValue("@Sort", name);
                    sqlCommand.Parameters.AddWithValue("@Name", this.nameTextBox.Text.Trim());
                    sqlCommand.Parameters.AddWithValue("@Necessary", isNecessary);
                    sqlCommand.ExecuteNonQuery();
                }
                else
                {
                    OleDbCommand sqlCommand = new OleDbCommand("UPDATE GroupMember_Table SET Name_Chr = @Name,Necessary_Chr = @Necessary WHERE Hid_Int = @Id", TalveBex.Common.SqlHelper.Connection);
                    sqlCommand.Parameters.AddWithValue("@Name", this.nameTextBox.Text.Trim());
                    sqlCommand.Parameters.AddWithValue("@Necessary", isNecessary);
                    sqlCommand.Parameters.AddWithValue("@Id", this.groupId);
                    sqlCommand.ExecuteNonQuery();
                }
                // Closed after either branch, before the dialog result is set.
                TalveBex.Common.SqlHelper.Connection.Close();
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        private void Validator_ValidatePro(object a, ValidateProEventArgs c)
        {
            // Only the name box gets custom checks, and PerformDefault is turned off for it. An
            // empty name fails. The name also fails when SqlHelper.Exists reports it in Name_Chr,
            // given this form's Hid_Int.
            if (c.Control.Name == "Name_TextBox")
            {
                c.PerformDefault = false;
                if (((Control) this.nameTextBox).Text == "")
                {
                    c.ErrorString = "请填写名称。";
                    c.ValidateOK = false;
                }
                else if (TalveBex.Common.SqlHelper.Exists("GroupMember_Table", "Name_Chr", ((Control) this.nameTextBox).Text.Trim(), "Hid_Int", this.groupId))
                {
                    c.ErrorString = "已存在相同名称。";
                    c.ValidateOK = false;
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
        /// The Name values set here are the ones matched by string in Validator_ValidatePro.
        /// Renaming Name_TextBox would silently skip the name checks.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PersonGroupAddForm));
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.groupBox = new GroupBox();
            this.necessaryComboBox = new ComboBox();
            this.necessaryLabel = new Label();
            this.nameTextBox = new TextBox();
            this.nameLabel = new Label();
            this.validator = new ValidatorExtender(this.components);
            this.groupBox.SuspendLayout();
            base.SuspendLayout();
            this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.okButton.Location = new Point(0xaf, 0x7e);
            this.okButton.Name = "OK_Button";
            this.okButton.Size = new Size(0x4b, 0x17);
            this.okButton.TabIndex = 8;
            this.okButton.Text = "确定(&O)";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new EventHandler(this.OkButton_Click);
            this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(0x100, 0x7e);
            this.cancelButton.Name = "Cancelbutton";
            this.cancelButton.Size = new Size(0x4b, 0x17);
            this.cancelButton.TabIndex = 9;
            this.cancelButton.Text = "取消(&C)";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new EventHandler(this.CancelButton_Click);
            this.groupBox.Anchor = (AnchorStyles.Left | AnchorStyles.Right) | (AnchorStyles.Bottom | AnchorStyles.Top);
            this.groupBox.Controls.Add(this.necessaryComboBox);
            this.groupBox.Controls.Add(this.necessaryLabel);
            this.groupBox.Controls.Add(this.nameTextBox);
            this.groupBox.Controls.Add(this.nameLabel);
            this.groupBox.Location = new Point(12, 12);
            this.groupBox.Name = "UserInformation_GroupBox";
            this.groupBox.Size = new Size(0x13f, 0x6c);
            this.groupBox.TabIndex = 0;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "成员组信息";
            this.necessaryComboBox.AccessibleName = "IsNecessary_ComboBox";
            this.necessaryComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.necessaryComboBox.FormattingEnabled = true;
            this.necessaryComboBox.Items.AddRange(new object[] { "选填", "必填" });
            this.necessaryComboBox.Location = new Point(0x2c, 0x40);
            this.necessaryComboBox.Name = "IsNecessary_ComboBox";
            this.validator.SetRequired(this.necessaryComboBox, true);
            this.necessaryComboBox.Size = new Size(0xa5, 0x15);
            this.necessaryComboBox.TabIndex = 4;
            this.necessaryLabel.AutoSize = true;
            this.necessaryLabel.Location = new Point(0xd8, 0x43);
            this.necessaryLabel.Name = "IsNecessary";
            this.necessaryLabel.Size = new Size(0x31, 13);
            this.necessaryLabel.TabIndex = 3;
            this.necessaryLabel.Text = "成员性质：";
            this.nameTextBox.AccessibleName = "Name_TextBox";
            this.nameTextBox.Location = new Point(0x2c, 0x25);
            this.nameTextBox.MaxLength = 0xff;
            this.nameTextBox.Name = "Name_TextBox";
            this.validator.SetRequired(this.nameTextBox, true);
            this.nameTextBox.Size = new Size(0xa5, 0x15);
            this.nameTextBox.TabIndex = 1;
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new Point(0xd7, 40);
            this.nameLabel.Name = "Name_Label";
            this.nameLabel.Size = new Size(0x47, 13);
            this.nameLabel.TabIndex = 0;
            this.nameLabel.Text = "名称(&N)：";
            this.validator.ValidatePro += new EventHandler<ValidateProEventArgs>(this.Validator_ValidatePro);
            base.AcceptButton = this.okButton;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.cancelButton;
            base.ClientSize = new Size(0x157, 0xa1);
            base.Controls.Add(this.okButton);
            base.Controls.Add(this.cancelButton);
            base.Controls.Add(this.groupBox);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "AddGroupMember_Form";
            this.Text = "添加成员组";
            base.Load += new EventHandler(this.Form_Load);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
