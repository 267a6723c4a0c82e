/*
 * Collects the fields of one received cheque in a dialog. On OK it builds a Check into the public
 * sellCheck field, marks it as received and held, and closes with DialogResult.OK. The validator
 * must pass first, and a custom rule replaces the default check for the price box.
 */
using System;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Evidence
{
    /// <summary>
    /// Takes one cheque that we receive inside a document (receipt, income). The cheque is not
    /// saved here: the caller reads sellCheck after OK and stores it with its document.
    /// </summary>
    public partial class SCAddForm : LocalForm
    {
        private readonly DocTypes _docType;
        public Check sellCheck;

        public SCAddForm(DocTypes docType)
        {
            InitializeComponent();
            _docType = docType;
            ControlTools.SetFormFont(this);
        }

        private void SCAddForm_Load(object sender, EventArgs e)
        {
            dtDate.Value = DateTime.Today;
            if (Utils.DisplayData.EnterDateLanguage == 1)
                dtDate.UsePersianFormat = false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!validator.Validate())
                return;
            // sellCheck is assigned only here, after validation passes, so a dialog closed any
            // other way leaves it null.
            sellCheck = new Check();
            sellCheck.CheckNumber = txtNumber.Text.Trim();
            sellCheck.CheckSayyad = txtSayyad.Text.Trim();
            sellCheck.CheckBank = txtBank.Text.Trim();
            sellCheck.BankName = txtBank.Text.Trim();
            sellCheck.CheckBranch = txtBranch.Text.Trim();
            sellCheck.CheckAccountNumber = txtAccount.Text.Trim();
            sellCheck.CheckTo = txtTo.Text.Trim();
            // The date control's value is nullable; a cleared date falls back to today's date
            // instead of leaving the cheque undated.
            sellCheck.CheckDate = dtDate.Value ?? DateTime.Today;
            sellCheck.CheckPrice = txtPrice.GetValue();
            sellCheck.CheckDesc = txtDesc.Text.Trim();
            sellCheck.CheckType = "دریافتی";
            // چک دریافتی تازه نزد ما است
            sellCheck.CheckStatus = "not";
            DialogResult = DialogResult.OK;
            Close();
        }

        private void validator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control == txtPrice)
            {
                // Only the price box skips the default validation and uses this rule; for example,
                // a price of 0 or -5 sets the error text and blocks OK.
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
