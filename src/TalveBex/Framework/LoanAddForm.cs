/*
 * Loads, validates and saves one row of the Loans table through OLE DB on the shared SqlHelper
 * connection. Each database step opens the connection with Utils.OpenConnection, runs one command
 * and closes it again, so no connection stays open between events. An ID of 0 makes Load read
 * nothing and Save insert; any other ID fills the boxes from that row and makes Save update it.
 * Save runs the validator first, whose ValidatePro handler checks the name against other rows and
 * the instalment count, and it closes the form with OK only after the command has run.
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
    /// Adds or edits one loan type of LoanListForm: its name, amount and instalments. Pass 0 to
    /// add a new loan, or the ID of a row of Loans to edit it.
    /// </summary>
    public partial class LoanAddForm : LocalForm
    {
        private readonly int _id;

        public LoanAddForm(int id)
        {
            InitializeComponent();
            _id = id;
            ControlTools.SetFormFont(this);
        }

        private void LoanAddForm_Load(object sender, EventArgs e)
        {
            // Adding a new loan reads nothing from the database.
            if (_id == 0)
                return;
            Utils.OpenConnection();
            var command = new OleDbCommand("SELECT [Name], [Amount], [InstallmentCount], [InstallmentAmount] FROM Loans WHERE ID = ?", TalveBex.Common.SqlHelper.Connection);
            // OLE DB binds parameters by position, not by name; "@ID" is only a label, and the
            // value fills the single ? mark.
            command.Parameters.AddWithValue("@ID", _id);
            var reader = command.ExecuteReader();
            // If no row has this ID, the boxes are left unfilled.
            if (reader.Read())
            {
                txt_Name.Text = reader["Name"].ToString();
                txt_Amount.Text = reader["Amount"].ToString();
                txt_InstallmentCount.Text = reader["InstallmentCount"].ToString();
                txt_InstallmentAmount.Text = reader["InstallmentAmount"].ToString();
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        // مبلغ هر قسط از مبلغ وام و تعداد اقساط پر می شود و کاربر می تواند آن را تغییر دهد
        private void txt_Amount_TextChanged(object sender, EventArgs e)
        {
            // With a count of 0 or less the instalment amount is left as it is, which avoids
            // dividing by zero. For example, an amount of 1000000 and a count of 12 give 83333.33,
            // which is rounded to 83333.
            double count = txt_InstallmentCount.GetValue();
            if (count > 0)
                txt_InstallmentAmount.Text = Math.Round(txt_Amount.GetValue() / count).ToString();
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // When validation fails, nothing is written and the form stays open.
            if (!validator.Validate())
                return;

            Utils.OpenConnection();
            OleDbCommand command;
            if (_id == 0)
            {
                // A new loan starts with nothing paid or confiscated, RemainAmount equal to the
                // full amount, and IsActive true. The calls below must follow the order of the ?
                // marks: name, amount, instalment amount, count, remaining amount, date.
                command = new OleDbCommand(@"INSERT INTO Loans ([Name], [Amount], [InstallmentAmount], [InstallmentCount], [PaidInstallment], [ConfiscateAmount], [PaidAmount], [RemainAmount], [InsertDate], [IsActive])
VALUES (?, ?, ?, ?, 0, 0, 0, ?, ?, True)", TalveBex.Common.SqlHelper.Connection);
                command.Parameters.AddWithValue("@Name", txt_Name.Text.Trim());
                command.Parameters.AddWithValue("@Amount", txt_Amount.GetValue());
                command.Parameters.AddWithValue("@InstallmentAmount", txt_InstallmentAmount.GetValue());
                // The count is stored as an integer, and the cast truncates, so 12.7 becomes 12.
                command.Parameters.AddWithValue("@InstallmentCount", (int)txt_InstallmentCount.GetValue());
                command.Parameters.AddWithValue("@RemainAmount", txt_Amount.GetValue());
                command.Parameters.AddWithValue("@InsertDate", DateTime.Today);
            }
            else
            {
                // مانده وام از مبلغ جدید منهای مبلغ پرداخت شده به دست می آید
                command = new OleDbCommand(@"UPDATE Loans SET [Name] = ?, [Amount] = ?, [InstallmentAmount] = ?, [InstallmentCount] = ?, [RemainAmount] = ? - [PaidAmount] WHERE ID = ?", TalveBex.Common.SqlHelper.Connection);
                command.Parameters.AddWithValue("@Name", txt_Name.Text.Trim());
                command.Parameters.AddWithValue("@Amount", txt_Amount.GetValue());
                command.Parameters.AddWithValue("@InstallmentAmount", txt_InstallmentAmount.GetValue());
                command.Parameters.AddWithValue("@InstallmentCount", (int)txt_InstallmentCount.GetValue());
                // This value fills the fifth ?, the one in "? - [PaidAmount]". For example, a new
                // amount of 1200 on a loan with 300 paid stores 900.
                command.Parameters.AddWithValue("@RemainAmount", txt_Amount.GetValue());
                command.Parameters.AddWithValue("@ID", _id);
            }
            command.ExecuteNonQuery();
            TalveBex.Common.SqlHelper.Connection.Close();

            // The OK result lets the opener tell that a row was written.
            DialogResult = DialogResult.OK;
            Close();
        }

        // نام وام تکراری نباشد؛ ردیفی که ویرایش می شود به حساب نمی آید
        private bool NameTaken(string name)
        {
            Utils.OpenConnection();
            // The two ? marks are filled in order: the trimmed name, then _id.
            var command = new OleDbCommand("SELECT COUNT(*) FROM Loans WHERE [Name] = ? AND ID <> ?", TalveBex.Common.SqlHelper.Connection);
            command.Parameters.AddWithValue("@Name", name);
            command.Parameters.AddWithValue("@ID", _id);
            // COUNT(*) comes back as an object, so it is converted; any count above 0 means the
            // name is taken.
            bool taken = Convert.ToInt32(command.ExecuteScalar()) > 0;
            TalveBex.Common.SqlHelper.Connection.Close();
            return taken;
        }

        private void validator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control == txt_Name)
            {
                e.PerformDefault = false;
                // A blank trimmed name fails without a database query. Only a non-blank name is
                // looked up, and it is trimmed the same way Save stores it.
                if (txt_Name.Text.Trim() == "")
                {
                    e.ErrorString = "نام وام را وارد کنید";
                    e.ValidateOK = false;
                }
                else if (NameTaken(txt_Name.Text.Trim()))
                {
                    e.ErrorString = "وامی با این نام قبلا ثبت شده است";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control == txt_InstallmentCount)
            {
                e.PerformDefault = false;
                // A count of 0 or less fails here, which matches the count > 0 guard in the amount
                // handler.
                if (txt_InstallmentCount.GetValue() <= 0)
                {
                    e.ErrorString = "تعداد اقساط باید بیشتر از صفر باشد";
                    e.ValidateOK = false;
                }
            }
        }
    }
}
