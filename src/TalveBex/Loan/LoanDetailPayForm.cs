using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace TalveBex.Loan
{
    /// <summary>
    /// Records the payment of one instalment: the pay date, the instalment paid, the fine, the
    /// document or bank it went to and whether it was waived. The fine is proposed as the list's
    /// collect action reckons it: days since the due date × amount × daily rate / 100, rounded
    /// down to a whole thousand.
    /// </summary>
    public partial class LoanDetailPayForm : LocalForm
    {
        private readonly int _ldid;

        public LoanDetailPayForm(int ldid)
        {
            InitializeComponent();
            _ldid = ldid;
            ControlTools.SetFormFont(this);
        }

        private void LoanDetailPayForm_Load(object sender, EventArgs e)
        {
            dtPayDate.Value = DateTime.Today;
            if (Utils.DisplayData.EnterDateLanguage == 1)
                dtPayDate.UsePersianFormat = false;
            Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand("SELECT LoanDate, Debtor, MRate FROM LoanDetail WHERE LDID=@LDID", TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@LDID", _ldid);
            OleDbDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                double debtor = double.Parse(dr["Debtor"].ToString());
                double rate = dr["MRate"].ToString() == "" ? 0 : double.Parse(dr["MRate"].ToString());
                double days = (DateTime.Today - (DateTime)dr["LoanDate"]).TotalDays;
                double fine = 0;
                if (days >= 1.0)
                {
                    fine = days * debtor * rate / 100;
                    fine -= fine % 1000;
                }
                txtPaid.Text = debtor.ToString();
                txtAmount.Text = fine.ToString();
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!validator.Validate())
                return;
            Utils.OpenConnection();
            // OleDb binds by position, so the values follow the placeholders' order.
            OleDbCommand cmd = new OleDbCommand("UPDATE LoanDetail SET PayDate=@PayDate, Paid=@Paid, Amount=@Amount, Judgment=@Judgment, ManDoc=@ManDoc, YesNo=@YesNo, UID=@UID WHERE LDID=@LDID", TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@PayDate", dtPayDate.Value.Value);
            cmd.Parameters.AddWithValue("@Paid", txtPaid.GetValue());
            cmd.Parameters.AddWithValue("@Amount", txtAmount.GetValue());
            cmd.Parameters.AddWithValue("@Judgment", txtPaid.GetValue() + txtAmount.GetValue());
            cmd.Parameters.AddWithValue("@ManDoc", txtManDoc.Text.Trim());
            cmd.Parameters.AddWithValue("@YesNo", chkYesNo.Checked);
            cmd.Parameters.AddWithValue("@UID", User.CurrentUser.ID);
            cmd.Parameters.AddWithValue("@LDID", _ldid);
            cmd.ExecuteNonQuery();
            TalveBex.Common.SqlHelper.Connection.Close();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
