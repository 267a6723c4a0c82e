/*
 * Lists the payee rows of one payment order and keeps that list in step with the database.
 * LoadList is the one place that fills the ListView, the row count and the amount total. The load
 * event, refresh, and every successful add, edit or delete call it again. Each item's Tag carries
 * its PaymentDetail_ID, which edit and delete read back from the selected item. Add, edit and
 * delete first check the rights read under the PaymentListForm tag.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Payment
{
    /// <summary>
    /// The payees of one payment order: each row of PaymentDetail with its bank account, amount,
    /// card, account number and payer. Rows are added and edited with PaymentDetailAddForm.
    /// </summary>
    public partial class PaymentDetailListForm : LocalForm
    {
        /// <summary>
        /// Filters every query to this payment order's rows and is passed on to the add/edit
        /// dialog.
        /// </summary>
        private readonly int _paymentId;
        private UserAccess _access;

        public PaymentDetailListForm(int paymentId)
        {
            InitializeComponent();
            _paymentId = paymentId;
            // Rights come from the PaymentListForm tag, so this list shares the payment list's
            // add, edit and delete permissions.
            _access = UserAccess.GetFromTag("PaymentListForm");
            ControlTools.SetFormFont(this);
            if (Utils.DisplayData.ToolbarImageSize == 1)
                ControlTools.SetToolStripImage(toolMain);
            Utils.EditListViewCurrency(ref lvDetail);
        }

        private void PaymentDetailListForm_Load(object sender, EventArgs e)
        {
            LoadList();
        }

        private void LoadList()
        {
            lvDetail.Items.Clear();
            double sum = 0;
            Utils.OpenConnection();
            // LEFT JOIN keeps a payee whose bank account ID has no match in BankAccount; its bank
            // column then shows that field's empty value. OleDb binds the ? placeholder by
            // position, so the parameter name given below does not matter.
            var command = new OleDbCommand("SELECT PaymentDetail.PaymentDetail_ID, BankAccount.BankAccount_Name, PaymentDetail.PaymentDetail_Amount, PaymentDetail.PaymentDetail_Card, PaymentDetail.PaymentDetail_Account, PaymentDetail.PaymentDetail_Payer " +
                "FROM PaymentDetail LEFT JOIN BankAccount ON PaymentDetail.PaymentDetail_BankAccountID = BankAccount.BankAccount_ID " +
                "WHERE PaymentDetail.PaymentDetail_PaymentID = ? ORDER BY PaymentDetail.PaymentDetail_ID", TalveBex.Common.SqlHelper.Connection);
            command.Parameters.AddWithValue("@PaymentID", _paymentId);
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                double amount = 0;
                // An amount that fails to parse counts as 0 in both its column and the sum.
                double.TryParse(reader["PaymentDetail_Amount"].ToString(), out amount);
                sum += amount;
                var item = new ListViewItem(new string[]
                {
                    reader["BankAccount_Name"].ToString(),
                    Utils.ToNumberStringList(amount, true),
                    reader["PaymentDetail_Card"].ToString(),
                    reader["PaymentDetail_Account"].ToString(),
                    reader["PaymentDetail_Payer"].ToString()
                }) { Tag = (int)reader["PaymentDetail_ID"] };
                lvDetail.Items.Add(item);
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            lblCount.Text = lvDetail.Items.Count.ToString();
            lblSum.Text = Utils.ToNumberStringList(sum, true);
            // Clearing the items drops any selection, so edit and delete stay disabled until a row
            // is picked again.
            btnEdit.Enabled = btnDelete.Enabled = false;
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(lvDetail);
        }

        private void lvDetail_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnEdit.Enabled = btnDelete.Enabled = lvDetail.SelectedItems.Count > 0;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!_access.HasAccess(AccessRules.Add, true))
                return;
            // Passes 0 where edit passes the selected row's Tag. The list reloads only when the
            // dialog returns OK.
            if (new PaymentDetailAddForm(0, _paymentId).ShowDialog() == DialogResult.OK)
                LoadList();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (!_access.HasAccess(AccessRules.Edit, true))
                return;
            if (new PaymentDetailAddForm((int)lvDetail.SelectedItems[0].Tag, _paymentId).ShowDialog() == DialogResult.OK)
                LoadList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!_access.HasAccess(AccessRules.Delete, true))
                return;
            // Any answer other than Yes leaves the row in place.
            if (MessageBoxFa.Show("آیا مطمئن به حذف اطلاعات هستید؟", "حذف اطلاعات", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) != MBFDialogResult.Yes)
                return;
            Utils.OpenConnection();
            var command = new OleDbCommand("DELETE FROM PaymentDetail WHERE PaymentDetail_ID = ?", TalveBex.Common.SqlHelper.Connection);
            command.Parameters.AddWithValue("@PaymentDetail_ID", (int)lvDetail.SelectedItems[0].Tag);
            command.ExecuteNonQuery();
            TalveBex.Common.SqlHelper.Connection.Close();
            // Reloading recomputes the count and the sum without the deleted row.
            LoadList();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadList();
        }
    }
}
