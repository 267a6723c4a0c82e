using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace TalveBex.Loan
{
    /// <summary>
    /// Adds one instalment of a loan (LDID 0) or edits the due date, amount, daily fine rate and
    /// note of an existing one. The paid fields are left to LoanDetailPayForm.
    /// </summary>
    public partial class LoanDetailAddForm : LocalForm
    {
        private readonly int _ldid;
        /// <summary>
        /// LPID of each entry of cmbLoan, in the same order.
        /// </summary>
        private readonly List<int> _loanIds = new List<int>();

        public LoanDetailAddForm(int ldid)
        {
            InitializeComponent();
            _ldid = ldid;
            ControlTools.SetFormFont(this);
        }

        private void LoanDetailAddForm_Load(object sender, EventArgs e)
        {
            dtLoanDate.Value = DateTime.Today;
            if (Utils.DisplayData.EnterDateLanguage == 1)
                dtLoanDate.UsePersianFormat = false;
            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand("SELECT LoanPerson.LPID, LoanPerson.LoanNo, Person.FirstName, Person.LastName FROM LoanPerson INNER JOIN Person ON LoanPerson.PersonID=Person.PersonID ORDER BY LoanPerson.LoanNo", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                _loanIds.Add((int)dr["LPID"]);
                cmbLoan.Items.Add(dr["LoanNo"].ToString() + " - " + dr["FirstName"].ToString() + " " + dr["LastName"].ToString());
            }
            dr.Close();
            if (_ldid != 0)
            {
                OleDbCommand cmd = new OleDbCommand("SELECT * FROM LoanDetail WHERE LDID=@LDID", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@LDID", _ldid);
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    cmbLoan.SelectedIndex = _loanIds.IndexOf((int)dr["LPID"]);
                    dtLoanDate.Value = (DateTime)dr["LoanDate"];
                    txtDebtor.Text = dr["Debtor"].ToString();
                    txtRate.Text = dr["MRate"].ToString();
                    txtNote.Text = dr["LoanNote"].ToString();
                }
                dr.Close();
                // The loan of an instalment stays fixed once it is saved.
                cmbLoan.Enabled = false;
            }
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!validator.Validate())
                return;
            Utils.OpenConnection();
            OleDbCommand cmd;
            if (_ldid == 0)
            {
                int id = TalveBex.Common.SqlHelper.GetNextId("LoanDetail", "LDID");
                cmd = new OleDbCommand("INSERT INTO LoanDetail (LDID, LPID, LoanDate, Debtor, MRate, LoanNote, YesNo, UID) VALUES (@LDID, @LPID, @LoanDate, @Debtor, @MRate, @LoanNote, @YesNo, @UID)", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@LDID", id);
                cmd.Parameters.AddWithValue("@LPID", _loanIds[cmbLoan.SelectedIndex]);
                cmd.Parameters.AddWithValue("@LoanDate", dtLoanDate.Value.Value);
                cmd.Parameters.AddWithValue("@Debtor", txtDebtor.GetValue());
                cmd.Parameters.AddWithValue("@MRate", txtRate.GetValue());
                cmd.Parameters.AddWithValue("@LoanNote", txtNote.Text.Trim());
                cmd.Parameters.AddWithValue("@YesNo", false);
                cmd.Parameters.AddWithValue("@UID", User.CurrentUser.ID);
            }
            else
            {
                // OleDb binds by position, so the values follow the placeholders' order.
                cmd = new OleDbCommand("UPDATE LoanDetail SET LoanDate=@LoanDate, Debtor=@Debtor, MRate=@MRate, LoanNote=@LoanNote, UID=@UID WHERE LDID=@LDID", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@LoanDate", dtLoanDate.Value.Value);
                cmd.Parameters.AddWithValue("@Debtor", txtDebtor.GetValue());
                cmd.Parameters.AddWithValue("@MRate", txtRate.GetValue());
                cmd.Parameters.AddWithValue("@LoanNote", txtNote.Text.Trim());
                cmd.Parameters.AddWithValue("@UID", User.CurrentUser.ID);
                cmd.Parameters.AddWithValue("@LDID", _ldid);
            }
            cmd.ExecuteNonQuery();
            TalveBex.Common.SqlHelper.Connection.Close();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
