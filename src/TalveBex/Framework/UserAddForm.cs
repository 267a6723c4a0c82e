/*
 * Builds a permission grid when the form loads, fills it from an existing user when editing, and
 * turns the ticked cells back into flag values on save. Load adds one check column for each access
 * type after the fixed form-name column, then one row for each access form, with the AccessForm in
 * the row's Tag. Save relies on that layout: it reads column i + 1 as type i and casts each Tag
 * back. An edited user is read once into _user and changed in place by Save, while a new user is
 * built fresh. Validation through vx runs before anything is written.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;

namespace TalveBex.Framework
{
    /// <summary>
    /// Adds a user, or edits the one whose id is given, with its permissions: one row for each
    /// form of UserAccess.AccessForms and one check column for each of UserAccess.AccessTypes.
    /// </summary>
    public partial class UserAddForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// 0 adds a new user; any other value is the usr_ID of the user being edited.
        /// </summary>
        private int _id;
        /// <summary>
        /// Filled only when editing; it stays null for a new user, which makes Save create a new
        /// User.
        /// </summary>
        private User _user;

        public UserAddForm(int id)
        {
            InitializeComponent();
            _id = id;
        }

        private void UserAddForm_Load(object sender, EventArgs e)
        {
            foreach (AccessType type in UserAccess.AccessTypes)
            {
                DataGridViewCheckBoxColumn column = new DataGridViewCheckBoxColumn();
                column.HeaderText = type.Name;
                column.Width = 60;
                dgvAccess.Columns.Add(column);
            }
            // Starts empty, so every cell of a new user starts unchecked.
            List<UserAccess> access = new List<UserAccess>();
            if (_id != 0)
            {
                _user = User.Get(_id);
                txtUserName.Text = _user.UserName;
                txtFirstName.Text = _user.FirstName;
                txtLastName.Text = _user.LastName;
                // The password is changed with UserPassForm, not here.
                txtPassword.Enabled = txtPasswordRepeat.Enabled = false;
                access = UserAccess.GetList(_id);
            }
            // Without forms, the grid has columns but no rows, so Save stores an empty access
            // list.
            if (UserAccess.AccessForms == null)
            {
                return;
            }
            foreach (AccessForm form in UserAccess.AccessForms)
            {
                int row = dgvAccess.Rows.Add();
                dgvAccess.Rows[row].Tag = form;
                dgvAccess.Rows[row].Cells[0].Value = form.NameFa;
                // Find returns null when the user has no entry for this form, which leaves every
                // cell in the row false.
                UserAccess item = access.Find(a => a.FormID == form.Id);
                for (int i = 0; i < UserAccess.AccessTypes.Length; i++)
                {
                    DataGridViewCell cell = dgvAccess.Rows[row].Cells[i + 1];
                    // A type the form does not offer stays unchecked and read-only.
                    cell.ReadOnly = (form.AccessValue & UserAccess.AccessTypes[i].Value) == 0;
                    // Each type is one bit, and a cell is ticked when the stored value shares that
                    // bit. For example, with types 1, 2 and 4, a stored value of 5 ticks the first
                    // and third cells.
                    cell.Value = item != null && (item.Value & UserAccess.AccessTypes[i].Value) != 0;
                }
            }
        }

        private void btnAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvAccess.Rows)
            {
                // Column 0 holds the form name, so i starts at 1. Read-only cells, the types a
                // form does not offer, stay unchecked.
                for (int i = 1; i < row.Cells.Count; i++)
                {
                    if (!row.Cells[i].ReadOnly)
                    {
                        row.Cells[i].Value = true;
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!vx.Validate())
            {
                return;
            }
            // Commits a checkbox that is still being edited, so the loop below sees its new value.
            dgvAccess.EndEdit();
            User item = _user ?? new User();
            // The trimmed user name goes into both Name and UserName.
            item.Name = item.UserName = txtUserName.Text.Trim();
            item.FirstName = txtFirstName.Text.Trim();
            item.LastName = txtLastName.Text.Trim();
            if (_id == 0)
            {
                // Only a new user gets a password and empty LockDateTime and IncDec; an edited
                // user keeps the values read by User.Get.
                item.Password = txtPassword.Text;
                item.LockDateTime = item.IncDec = "";
            }
            item.AccessList = new List<UserAccess>();
            foreach (DataGridViewRow row in dgvAccess.Rows)
            {
                AccessForm form = (AccessForm)row.Tag;
                int value = 0;
                for (int i = 0; i < UserAccess.AccessTypes.Length; i++)
                {
                    if (row.Cells[i + 1].Value is bool && (bool)row.Cells[i + 1].Value)
                    {
                        // Summing matches the & tests in Load when each type is its own bit:
                        // ticking 1 and 4 gives 5.
                        value += UserAccess.AccessTypes[i].Value;
                    }
                }
                // A form with nothing ticked gets no entry, so it is missing from AccessList
                // rather than stored as 0.
                if (value != 0)
                {
                    item.AccessList.Add(new UserAccess() { FormID = form.Id, FormTag = form.Tag, Value = value });
                }
            }
            if (_id == 0)
            {
                User.Insert(item);
            }
            else
            {
                User.Update(item);
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void vx_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control == txtUserName)
            {
                e.PerformDefault = false;
                // A blank name fails before the duplicate lookup.
                if (txtUserName.Text.Trim() == "")
                {
                    e.ErrorString = "نام کاربری را وارد کنید";
                    e.ValidateOK = false;
                }
                else if (User.CheckDuplicate(_id, txtUserName.Text))
                {
                    e.ErrorString = "این نام کاربری قبلا ثبت شده است";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control == txtPasswordRepeat && _id == 0)
            {
                e.PerformDefault = false;
                if (txtPassword.Text != txtPasswordRepeat.Text)
                {
                    e.ErrorString = "رمز عبور و تکرار آن یکسان نیست";
                    e.ValidateOK = false;
                }
            }
        }
    }
}
