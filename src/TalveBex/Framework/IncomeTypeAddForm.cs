/*
 * Adds or edits one MonCommissionType row through a small dialog. Load fills the title box when an
 * id was given, and SaveButton_Click inserts or updates the trimmed title. Before either,
 * Validator_ValidatePro rejects a title that is empty or already held by another row. Each
 * database step opens the shared SqlHelper connection through Utils.OpenConnection and closes it
 * itself, so the duplicate query inside Validate finishes before the save opens the connection
 * again.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Framework
{
    /// <summary>
    /// Adds or edits one income type (a row of MonCommissionType). Pass 0 to add a new type, or
    /// its MonCommissionID to edit it.
    /// </summary>
    public partial class IncomeTypeAddForm : LocalForm
    {
        private readonly int _id;

        public IncomeTypeAddForm(int id)
        {
            InitializeComponent();
            _id = id;
            ControlTools.SetFormFont(this);
        }

        private void IncomeTypeAddForm_Load(object sender, EventArgs e)
        {
            // With id 0 there is nothing to load, and the box stays empty.
            if (_id == 0)
                return;
            Utils.OpenConnection();
            var command = new OleDbCommand("SELECT [Title] FROM MonCommissionType WHERE MonCommissionID = ?", TalveBex.Common.SqlHelper.Connection);
            command.Parameters.AddWithValue("@MonCommissionID", _id);
            // Convert.ToString turns a missing row (null) or DBNull into an empty string, so the
            // title check then fails on save.
            TitleTextBox.Text = Convert.ToString(command.ExecuteScalar());
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Validate raises Validator_ValidatePro, which runs the duplicate query before
            // anything is written.
            if (!Validator.Validate())
                return;

            Utils.OpenConnection();
            OleDbCommand command;
            if (_id == 0)
            {
                command = new OleDbCommand("INSERT INTO MonCommissionType ([Title]) VALUES (?)", TalveBex.Common.SqlHelper.Connection);
                command.Parameters.AddWithValue("@Title", TitleTextBox.Text.Trim());
            }
            else
            {
                // OleDb binds ? markers by position, so the title must be added before the id to
                // match the SQL.
                command = new OleDbCommand("UPDATE MonCommissionType SET [Title] = ? WHERE MonCommissionID = ?", TalveBex.Common.SqlHelper.Connection);
                command.Parameters.AddWithValue("@Title", TitleTextBox.Text.Trim());
                command.Parameters.AddWithValue("@MonCommissionID", _id);
            }
            command.ExecuteNonQuery();
            TalveBex.Common.SqlHelper.Connection.Close();

            DialogResult = DialogResult.OK;
            Close();
        }

        // عنوان تکراری نباشد؛ ردیفی که ویرایش می شود به حساب نمی آید
        private bool TitleTaken(string title)
        {
            Utils.OpenConnection();
            // When adding, _id is 0, so any existing row with a nonzero id and an equal title
            // counts. When editing, the row's own title is not a clash. Both the check and the
            // save use Trim, so " Rent" and "Rent" collide.
            var command = new OleDbCommand("SELECT COUNT(*) FROM MonCommissionType WHERE [Title] = ? AND MonCommissionID <> ?", TalveBex.Common.SqlHelper.Connection);
            command.Parameters.AddWithValue("@Title", title);
            command.Parameters.AddWithValue("@MonCommissionID", _id);
            bool taken = Convert.ToInt32(command.ExecuteScalar()) > 0;
            TalveBex.Common.SqlHelper.Connection.Close();
            return taken;
        }

        private void Validator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control != TitleTextBox)
                return;
            // This handler supplies its own empty and duplicate checks and messages for the title
            // box. A non-empty, unused title sets neither ErrorString nor ValidateOK here.
            e.PerformDefault = false;
            if (TitleTextBox.Text.Trim() == "")
            {
                e.ErrorString = "عنوان نوع درآمد را وارد کنید";
                e.ValidateOK = false;
            }
            else if (TitleTaken(TitleTextBox.Text.Trim()))
            {
                e.ErrorString = "این نوع درآمد قبلا ثبت شده است";
                e.ValidateOK = false;
            }
        }
    }
}
