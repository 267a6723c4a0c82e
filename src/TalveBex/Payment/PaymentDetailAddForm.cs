/*
 * Shows a dialog that adds or edits one PaymentDetail row for a payment, using OleDb commands on
 * the shared TalveBex.Common.SqlHelper.Connection. The load handler fills the project and bank
 * account combos first, then selects entries from the stored Payment and PaymentDetail rows by
 * matching their IDs, and finally disables the payment group so those header values are read-only.
 * The payment type selection decides which of the card, account and payer fields are enabled, and
 * OK saves empty strings for disabled ones. Each database step opens the shared connection with
 * Utils.OpenConnection and closes it before returning, so the steps must not overlap.
 */
using System;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;
using ValdaLor.Code;
using System.Data.OleDb;

namespace TalveBex.Payment
{
    public partial class PaymentDetailAddForm : LocalForm
    {
        #region properties
        /// <summary>
        /// Zero means a new row will be inserted on OK; any other value is the PaymentDetail_ID
        /// that is loaded and then updated.
        /// </summary>
        private int PaymentDetailID;
        /// <summary>
        /// The parent Payment_ID. It is written into the detail row and also scopes the duplicate
        /// bank account check.
        /// </summary>
        private int PaymentID;
        #endregion
        #region constructor
        public PaymentDetailAddForm(int pdiD,int pID)
        {
            //pdiD=0:show new PaymentDetailAddForm
            //pdiD<>0:show old PaymentDetailAddForm

            //pID=0:PaymentDetail hamrah ba PaymentType new add shavad
            InitializeComponent();
            PaymentDetailID = pdiD;
            PaymentID = pID;
            if (TalveBex.AppConstants.Software == Constants.Softwares.Diskette)
            {
                // When the Diskette build is running, the button that looks up the amount from
                // ProjectTime is both disabled and hidden.
                btnPayment.Enabled = btnPayment.Visible = false;
            }
        }
        #endregion
        #region GUI functions
        private void PaymentDetailAddForm_Load(object sender, EventArgs e)
        {
            Utils.OpenConnection();
            // The combos are filled before any stored row is read, because the later selection
            // loops can only pick items that are already in the lists.
            OleDbDataReader dataReader = new OleDbCommand("SELECT * " +
                                "FROM Project " +
                                "ORDER BY Project_Name", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dataReader.Read())
            {
                // Each ComboItem displays its Name through ToString and carries the database ID,
                // which is used to match items to stored foreign keys.
                ComboItem projectInformation = new ComboItem();

                projectInformation.Name = dataReader["Project_Name"].ToString();

                projectInformation.ID = (int)dataReader["Project_ID"];

                cmbProject.Items.Add(projectInformation);
            }
            dataReader.Close();

            dataReader = new OleDbCommand("SELECT * " +
                                "FROM BankAccount " +
                                "ORDER BY BankAccount_Name", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dataReader.Read())
            {
                ComboItem bankAccount = new ComboItem();

                bankAccount.Name = dataReader["BankAccount_Name"].ToString();

                bankAccount.ID = (int)dataReader["BankAccount_ID"];

                // Number is filled only for bank account items; project items leave it null.
                bankAccount.Number = dataReader["BankAccount_Number"].ToString();

                cmbBankAccount.Items.Add(bankAccount);
            }
            dataReader.Close();

            if (PaymentID != 0)
            {
                OleDbCommand paymentCommand = new OleDbCommand("SELECT * FROM Payment " +
                                "WHERE Payment_ID =?", TalveBex.Common.SqlHelper.Connection);
                paymentCommand.Parameters.AddWithValue("@Payment_ID", PaymentID);
                dataReader = paymentCommand.ExecuteReader();
                // Reads the first row only. The payment's date, type and project become the
                // read-only header that the amount lookup relies on.
                dataReader.Read();

                pcdePaymentDate.Value = (DateTime)dataReader["Payment_Date"];
                // The stored type ID is used directly as the zero-based combo index, so a stored 5
                // selects the sixth entry. Setting the index raises SelectedIndexChanged, which
                // enables the matching detail fields.
                cmbPaymentType.SelectedIndex = int.Parse(dataReader["Payment_Type_ID"].ToString());

                foreach (ComboItem projectInformation in cmbProject.Items)
                {
                    if (projectInformation.ID == 
                        int.Parse(dataReader["Payment_Project_ID"].ToString()))
                    {
                        cmbProject.SelectedItem = projectInformation;
                        break;
                    }
                }
                dataReader.Close();

            }

            // When PaymentID is 0, no type is ever selected, so the card, account and payer boxes
            // keep their default enabled state.
            if (PaymentDetailID != 0)
            {
                OleDbCommand detailCommand = new OleDbCommand("SELECT * FROM PaymentDetail " +
                                "WHERE PaymentDetail_ID =?", TalveBex.Common.SqlHelper.Connection);
                detailCommand.Parameters.AddWithValue("@PaymentDetail_ID", PaymentDetailID);
                dataReader = detailCommand.ExecuteReader();
                if (dataReader.Read())
                {
                    // The stored account id is matched against the item IDs to select the account.
                    int storedAccountId =
                        int.Parse(dataReader["PaymentDetail_BankAccountID"].ToString());
                    foreach (ComboItem bankAccount in cmbBankAccount.Items)
                    {
                        if (bankAccount.ID == storedAccountId)
                        {
                            cmbBankAccount.SelectedItem = bankAccount;
                            break;
                        }
                    }
                    nmbAmount.Text =
                        dataReader["PaymentDetail_Amount"].ToString();
                    txtCard.Text =
                        dataReader["PaymentDetail_Card"].ToString();
                    txtAccount.Text =
                        dataReader["PaymentDetail_Account"].ToString();
                    txtPayer.Text =
                        dataReader["PaymentDetail_Payer"].ToString();
                }
                dataReader.Close();
                // In edit mode the bank account is fixed; only the amount and the optional fields
                // can change.
                cmbBankAccount.Enabled = false;
            }
            TalveBex.Common.SqlHelper.Connection.Close();

            // Disabling the group locks the date, type and project fields, so they always reflect
            // the Payment row, or stay empty if PaymentID was 0.
            gbPayment.Enabled = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Checks run in order: the validator, then the combo selections, then the duplicate
            // account check. Only after all of them pass is the connection opened for the write.
            if(!validatorExtender.Validate())
            {
                return;
            }
            else
            {
            #region
            
                if (cmbBankAccount.SelectedIndex < 0)
                {
                    MessageBoxFa.Show("لطفا حساب بانکی را انتخاب نمایید", "هشدار", 
                        MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return;
                }
                if (cmbProject.SelectedIndex < 0)
                {
                    MessageBoxFa.Show("لطفا نوع پرداخت را انتخاب نمایید", "هشدار", 
                        MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return;
                }

                int idBankAccount = ((ComboItem)cmbBankAccount.SelectedItem).ID;
                
                // Exists opens and closes the shared connection itself, so it has to run before
                // the OpenConnection call below. Otherwise it would close the connection that the
                // insert or update needs.
                if (Exists(idBankAccount, PaymentID, PaymentDetailID) != 0)
                {
                    MessageBoxFa.Show("حساب بانکی تکراری است", "پیغام", 
                        MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return;
                }

                Utils.OpenConnection();

                if (PaymentDetailID == 0)
                {
                    // A new ID is MAX+1. On an empty table, MAX returns DBNull and the int cast
                    // throws, so the catch leaves maxCode at 1. For example, an existing maximum
                    // of 7 gives 8.
                    OleDbCommand Command1 = new OleDbCommand("SELECT MAX(PaymentDetail_ID) FROM PaymentDetail",
                                                            TalveBex.Common.SqlHelper.Connection);
                    int maxCode = 1;
                    try
                    {
                        maxCode = (int)Command1.ExecuteScalar() + 1;
                    }
                    catch { }

                    // OleDb binds ? placeholders by position, not by name, so the AddWithValue
                    // calls below must follow the column order in this statement.
                    Command1 = new OleDbCommand("INSERT INTO PaymentDetail " +
                        "(PaymentDetail_ID,PaymentDetail_PaymentID,PaymentDetail_BankAccountID,PaymentDetail_Amount, PaymentDetail_Card,PaymentDetail_Account,PaymentDetail_Payer) " +
                        "values (?,?,?,?,?,?,?)", TalveBex.Common.SqlHelper.Connection);

                    Command1.Parameters.AddWithValue("@PaymentDetail_ID", maxCode);
                    Command1.Parameters.AddWithValue("@PaymentDetail_PaymentID", PaymentID);
                    Command1.Parameters.AddWithValue("@PaymentDetail_BankAccountID", idBankAccount);
                    Command1.Parameters.AddWithValue("@PaymentDetail_Amount", nmbAmount.Text);
                    // A disabled field is stored as an empty string. This keeps text typed under
                    // an earlier payment type from being saved. The card value goes through
                    // GetValue rather than Text.
                    if (txtCard.Enabled)
                    {
                        Command1.Parameters.AddWithValue("@PaymentDetail_Card", 
                        txtCard.GetValue().ToString());
                    }
                    else
                    {
                        Command1.Parameters.AddWithValue("@PaymentDetail_Card", "");
                    }
                    if (txtAccount.Enabled)
                    {
                        Command1.Parameters.AddWithValue("@PaymentDetail_Account", txtAccount.Text.Trim());
                    }
                    else
                    {
                        Command1.Parameters.AddWithValue("@PaymentDetail_Account", "");
                    }
                    if (txtPayer.Enabled)
                    {
                        Command1.Parameters.AddWithValue("@PaymentDetail_Payer", txtPayer.Text.Trim());
                    }
                    else
                    {
                        Command1.Parameters.AddWithValue("@PaymentDetail_Payer", "");
                    }
                    Command1.ExecuteNonQuery();
                }
                else
                {
                    // The placeholders are bound in the same order as they appear, so the
                    // PaymentDetail_ID parameter for the WHERE clause has to be added last.
                    OleDbCommand command = 
                        new OleDbCommand("update PaymentDetail " +
                                            "set PaymentDetail_PaymentID=?," +
                                                "PaymentDetail_BankAccountID=?," +
                                                "PaymentDetail_Amount=?," +
                                                "PaymentDetail_Card=?," +
                                                "PaymentDetail_Account=?," +
                                                "PaymentDetail_Payer=? " +
                                            "WHERE PaymentDetail_ID=?", TalveBex.Common.SqlHelper.Connection);

                    command.Parameters.AddWithValue("@PaymentDetail_PaymentID", PaymentID);
                    command.Parameters.AddWithValue("@PaymentDetail_BankAccountID", idBankAccount);
                    command.Parameters.AddWithValue("@PaymentDetail_Amount", nmbAmount.Text);
                    if (txtCard.Enabled)
                    {
                        command.Parameters.AddWithValue("@PaymentDetail_Card",
                        txtCard.GetValue().ToString());
                    }
                    else
                    {
                        command.Parameters.AddWithValue("@PaymentDetail_Card", "");
                    }
                    if (txtAccount.Enabled)
                    {
                        command.Parameters.AddWithValue("@PaymentDetail_Account", txtAccount.Text.Trim());
                    }
                    else
                    {
                        command.Parameters.AddWithValue("@PaymentDetail_Account", "");
                    }
                    if (txtPayer.Enabled)
                    {
                        command.Parameters.AddWithValue("@PaymentDetail_Payer", txtPayer.Text.Trim());
                    }
                    else
                    {
                        command.Parameters.AddWithValue("@PaymentDetail_Payer", "");
                    }

                    command.Parameters.AddWithValue("@PaymentDetail_ID", PaymentDetailID);

                    command.ExecuteNonQuery();
                }
                TalveBex.Common.SqlHelper.Connection.Close();
                // Setting DialogResult to OK tells the caller that a row was written; Cancel
                // leaves the database untouched.
                DialogResult = DialogResult.OK;
                this.Close();
            #endregion
            }
        }

        private void validatorExtender_ValidatePro(object sender, ValidateProEventArgs e)
        {
            #region
            // Only the bank account and amount controls get custom checks here. Setting
            // PerformDefault to false replaces the extender's own required check for them, while
            // the other required controls keep the default behavior.
            if (e.Control.Name == "cmbBankAccount")
            {
                e.PerformDefault = false;

                if (cmbBankAccount.SelectedIndex == -1)
                {
                    e.ErrorString = "انتخاب حساب الزامی است";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "nmbAmount")
            {
                e.PerformDefault = false;

                // Only emptiness is rejected, so the designer's default text of 0 passes as a
                // valid amount.
                if (nmbAmount.Text.Trim() == "")
                {
                    e.ErrorString = "درج مبلغ پرداخت الزامی است";
                    e.ValidateOK = false;
                }
            }
            #endregion
        }
        #endregion
        #region functions
        /// <summary>
        /// Returns the PaymentDetail_ID of the first other row with the same account and payment,
        /// or 0 when there is none. The current row is excluded through the third parameter. For a
        /// new row, that value is 0, so every existing detail of the payment with that account
        /// counts as a duplicate.
        /// </summary>
        private int Exists(int accountId, int paymentId, int paymentDetailId)
        {
            int result = 0;

            string query = "";
            query = "SELECT * From PaymentDetail " +
                            "WHERE PaymentDetail_BankAccountID=? AND " +
                                    "PaymentDetail_PaymentID=? AND " +
                                    "PaymentDetail_ID <> ?";

            Utils.OpenConnection();

            OleDbCommand Command1 = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);
            Command1.Parameters.AddWithValue("@PaymentDetail_BankAccountID", accountId);
            Command1.Parameters.AddWithValue("@PaymentDetail_PaymentID", paymentId);
            Command1.Parameters.AddWithValue("@PaymentDetail_ID", paymentDetailId);

            OleDbDataReader DataReader1 = Command1.ExecuteReader();
            if (DataReader1.HasRows)
            {
                DataReader1.Read();
                // Only the first matching row is read; its ID is the returned value, and callers
                // test it only against 0.
                result = int.Parse(DataReader1["PaymentDetail_ID"].ToString());
            }
            DataReader1.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            return result;

        }
        #endregion

        private void btnPayment_Click(object sender, EventArgs e)
        {
            // The project can only be set from the loaded Payment row, so when PaymentID was 0
            // this check always stops the lookup.
            if (cmbProject.SelectedIndex == -1)
            {
                MessageBoxFa.Show("لطفا پروژه را انتخاب نمائید", "محاسبه پرداختی",
                        MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // Month and year are taken from the Persian calendar for the payment date.
            int monthPayment = PersianDateA.Calendar.GetMonth(pcdePaymentDate.Value.Value);
            int yearPayment = PersianDateA.Calendar.GetYear(pcdePaymentDate.Value.Value);
            bool IsExists = false;
            // The id of the selected project item is used as the project id in the
            // ProjectTime lookup.
            int projectId = ((ComboItem)cmbProject.SelectedItem).ID;
            double amount = 0;

            string query = 
                "select ProjectTime_RCAmount from ProjectTime " +
                "WHERE ProjectTime_ProjectID =? AND " +
                        "ProjectTime_Month =? AND " +
                        "ProjectTime_Year =?";

            Utils.OpenConnection();
            OleDbCommand Command1 = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);
            Command1.Parameters.AddWithValue("@ProjectTime_ProjectID", projectId);
            Command1.Parameters.AddWithValue("@ProjectTime_Month", monthPayment);
            // The year is sent as four-digit text, so 1402 becomes "1402" and 99 becomes "0099".
            // The month is sent as a plain integer.
            Command1.Parameters.AddWithValue("@ProjectTime_Year", yearPayment.ToString("0000"));
            
            OleDbDataReader DataReader1 = Command1.ExecuteReader();
            // Only the first matching ProjectTime row is used.
            if (DataReader1.Read())
            {
                amount = double.Parse(DataReader1["ProjectTime_RCAmount"].ToString());
                IsExists = true;
            }
            DataReader1.Close();            
            TalveBex.Common.SqlHelper.Connection.Close();

            if (IsExists)
            {
                // The amount is parsed as a double and written back with ToString, so a stored
                // 1500000 appears as "1500000" in the amount box.
                nmbAmount.Text = amount.ToString();
                MessageBoxFa.Show("مبلغ پرداختی پیدا شد", "محاسبه پرداختی", 
                    MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            else
            {
                MessageBoxFa.Show("مبلغ پرداختی پیدا نشد", "محاسبه پرداختی", 
                    MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
        }

        private void cmbPaymentType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Everything is disabled first, and then the switch re-enables only the fields that
            // the chosen index needs. Indexes 4, 7 and 9, and no selection at all, leave all three
            // fields disabled.
            lblCard.Enabled = lblAccount.Enabled = lblPayer.Enabled = false;
            txtCard.Enabled = txtAccount.Enabled = txtPayer.Enabled = false;
            switch (cmbPaymentType.SelectedIndex)
            {
                // Indexes 1 and 10 need only the account field.
                case 1:
                case 10:
                    lblAccount.Enabled = txtAccount.Enabled = true;
                    break;
                // Indexes 2 and 6 need only the payer field.
                case 2:
                case 6:
                    lblPayer.Enabled = txtPayer.Enabled = true;
                    break;
                // Indexes 0, 3 and 8 need both the account and payer fields.
                case 0:
                case 3:
                case 8:
                    lblAccount.Enabled = txtAccount.Enabled = true;
                    lblPayer.Enabled = txtPayer.Enabled = true;
                    break;
                // Index 5 is the only case that enables the card field.
                case 5:
                    lblCard.Enabled = txtCard.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// This type is shared by both combos. Matching and saving use ID, and display uses Name.
        /// </summary>
        private class ComboItem
        {
            public int ID;
            public string Name;
            public string Number;

            public override string ToString()
            {
                return Name;
            }
        }
    }
}
