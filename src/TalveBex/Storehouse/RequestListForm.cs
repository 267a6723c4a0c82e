/*
 * Lists the saved goods requests in id order and lets the user add, edit, delete or print the
 * selected one. Each row's Tag holds the request id, which the edit, delete and print handlers
 * read from SelectedItems[0]. Those buttons stay disabled until a row is selected. ShowData
 * rebuilds the whole list after a delete, and after an add or edit dialog that returns OK.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace TalveBex.Storehouse
{
    /// <summary>
    /// Goods requests: the requests that RequestAddForm saves (RequestInvoice, lines in RequestDetail).
    /// New and edit open RequestAddForm, print opens RequestPrintForm (1 full page, 2 narrow).
    /// </summary>
    public partial class RequestListForm : ValdaLor.Forms.LocalForm
    {
        UserAccess acc;

        public RequestListForm()
        {
            InitializeComponent();
            // This lookup uses this.Name, so it must come after InitializeComponent, which sets
            // the name to RequestListForm.
            acc = UserAccess.GetFromTag(this.Name);
            ControlTools.SetFormFont(this);
        }

        private void RequestListForm_Load(object sender, EventArgs e)
        {
            ShowData();
        }

        private void ShowData()
        {
            this.uiListView.Items.Clear();
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT invno, invno_format, invdate, invdesc FROM RequestInvoice ORDER BY invno", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                // A DateTime value is shown in the Persian calendar. Any other stored value is
                // shown as its plain text.
                string date = reader["invdate"] is DateTime ? ((DateTime)reader["invdate"]).ToPersianDate() : reader["invdate"].ToString();
                ListViewItem item = new ListViewItem(new string[] { reader["invno_format"].ToString(), date, reader["invdesc"].ToString() });
                // The id is kept here, not the shown invno_format. Edit, delete and print pass
                // this id on.
                item.Tag = (int)reader["invno"];
                this.uiListView.Items.Add(item);
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            this.uiCountLabel.Text = this.uiListView.Items.Count.ToString();
            // Runs the selection handler once the list is refilled. Clear has removed the
            // selection, so the edit, delete and print buttons end up disabled.
            uiListView_SelectedIndexChanged(this, EventArgs.Empty);
        }

        private void uiListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool selected = this.uiListView.SelectedItems.Count > 0;
            this.uiEditButton.Enabled = this.uiDeleteButton.Enabled = this.uiPrintButton.Enabled = this.uiPrintNarrowButton.Enabled = selected;
        }

        private void uiAddButton_Click(object sender, EventArgs e)
        {
            if (!acc.HasAccess(AccessRules.Add, true)) return;
            // Id 0 with "Add" opens an empty request. The list reloads only when the dialog
            // returns OK.
            if (new RequestAddForm(0, 0, "Add").ShowDialog() == DialogResult.OK)
                ShowData();
        }

        private void uiEditButton_Click(object sender, EventArgs e)
        {
            if (!acc.HasAccess(AccessRules.Edit, true)) return;
            if (new RequestAddForm((int)this.uiListView.SelectedItems[0].Tag, 0, "Edit").ShowDialog() == DialogResult.OK)
                ShowData();
        }

        private void uiDeleteButton_Click(object sender, EventArgs e)
        {
            if (!acc.HasAccess(AccessRules.Delete, true)) return;
            int id = (int)this.uiListView.SelectedItems[0].Tag;

            // Any answer other than Yes leaves both tables untouched.
            if (MessageBoxFa.Show("حذف درخواست انتخاب شده ؟", "حذف", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) != MBFDialogResult.Yes) return;

            Utils.OpenConnection();
            // The lines are deleted before the header, so no RequestDetail row is left behind for
            // a removed invno.
            OleDbCommand command = new OleDbCommand("DELETE FROM RequestDetail WHERE invid=@Id", TalveBex.Common.SqlHelper.Connection);
            command.Parameters.AddWithValue("@Id", id);
            command.ExecuteNonQuery();
            command = new OleDbCommand("DELETE FROM RequestInvoice WHERE invno=@Id", TalveBex.Common.SqlHelper.Connection);
            command.Parameters.AddWithValue("@Id", id);
            command.ExecuteNonQuery();
            TalveBex.Common.SqlHelper.Connection.Close();

            ShowData();
        }

        private void uiPrintButton_Click(object sender, EventArgs e)
        {
            new RequestPrintForm((int)this.uiListView.SelectedItems[0].Tag, 1).ShowDialog();
        }

        private void uiPrintNarrowButton_Click(object sender, EventArgs e)
        {
            new RequestPrintForm((int)this.uiListView.SelectedItems[0].Tag, 2).ShowDialog();
        }
    }
}
