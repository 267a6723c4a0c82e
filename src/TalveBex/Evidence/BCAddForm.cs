/*
 * Collects one cheque that we pay and returns it to the caller without saving anything. On load,
 * the bank list is read from t_banks into the combo box, and each b_id is kept in a parallel list.
 * On OK, the validator checks the fields, then buyCheck is built from them and the dialog closes
 * with DialogResult.OK. The caller reads buyCheck after that.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Evidence
{
    /// <summary>
    /// Takes one cheque that we give inside a document (cost, payment, withdrawal, wage). The
    /// cheque is not saved here: the caller reads buyCheck after OK and stores it with its
    /// document.
    /// </summary>
    public partial class BCAddForm : LocalForm
    {
        private readonly DocTypes _docType;
        /// <summary>
        /// Holds the b_id of each combo item, in the same order as cmbBank.Items, so the selected
        /// index maps a shown title to its id.
        /// </summary>
        private readonly List<int> _bankIds = new List<int>();
        public Check buyCheck;

        public BCAddForm(DocTypes docType)
        {
            InitializeComponent();
            _docType = docType;
            ControlTools.SetFormFont(this);
        }

        private void BCAddForm_Load(object sender, EventArgs e)
        {
            dtDate.Value = DateTime.Today;
            // When EnterDateLanguage is 1, the date picker uses the Gregorian format instead of
            // the Persian one.
            if (Utils.DisplayData.EnterDateLanguage == 1)
                dtDate.UsePersianFormat = false;
            // حسابهای بانکی ثبت شده
            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand("SELECT b_id, b_title FROM t_banks ORDER BY b_id", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                _bankIds.Add((int)dr["b_id"]);
                cmbBank.Items.Add(dr["b_title"].ToString());
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            if (cmbBank.Items.Count > 0)
                cmbBank.SelectedIndex = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!validator.Validate())
                return;
            buyCheck = new Check();
            buyCheck.CheckNumber = txtNumber.Text.Trim();
            buyCheck.CheckSayyad = txtSayyad.Text.Trim();
            // Looks up the id by position, which is valid only while _bankIds and cmbBank.Items
            // are filled together as in Load.
            buyCheck.BankID = _bankIds[cmbBank.SelectedIndex];
            buyCheck.BankName = cmbBank.Text;
            buyCheck.CheckTo = txtTo.Text.Trim();
            // If the date box is left empty (null), today's date is used.
            buyCheck.CheckDate = dtDate.Value ?? DateTime.Today;
            buyCheck.CheckPrice = txtPrice.GetValue();
            buyCheck.CheckDesc = txtDesc.Text.Trim();
            buyCheck.CheckType = "پرداختی";
            buyCheck.CheckStatus = "0";
            DialogResult = DialogResult.OK;
            Close();
        }

        private void validator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control == txtPrice)
            {
                // Replaces the default required check for the price, so an amount of 0 or less,
                // such as 0, fails with the message below.
                e.PerformDefault = false;
                if (txtPrice.GetValue() <= 0)
                {
                    e.ErrorString = "مبلغ چک را وارد کنید";
                    e.ValidateOK = false;
                }
            }
        }
    }
}
