/*
 * Shows the Services table in a list view and lets the user add, edit, delete or reload services.
 * RefreshList reads every row ordered by Number and stores each Number in the item's Tag. It runs
 * on load, after each dialog that returns OK, after a delete and on demand. The Edit and Delete
 * buttons are enabled only while a row is selected, and every reload turns them off again.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Controls;

namespace TalveBex.Products
{
    /// <summary>
    /// Lists the services and opens ServiceAddForm to add or edit one. The list is reloaded after
    /// every change that returns OK.
    /// </summary>
    public partial class ServiceListForm : ValdaLor.Forms.LocalForm
    {
        public ServiceListForm()
        {
            InitializeComponent();
        }

        private void ServiceListForm_Load(object sender, EventArgs e)
        {
            RefreshList();
        }

        private void RefreshList()
        {
            listView.Items.Clear();
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader r = new OleDbCommand("SELECT [Number], [Name], [Code], [Sale] FROM Services ORDER BY [Number]", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (r.Read())
            {
                ListViewItem item = new ListViewItem(new string[] { r[0].ToString(), r[1].ToString(), r[2].ToString(), r[3].ToString() });
                // Edit and delete cast Tag back with (int) and use it as the row's key.
                item.Tag = Convert.ToInt32(r[0]);
                listView.Items.Add(item);
            }
            r.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            tsCount.Text = listView.Items.Count.ToString();
            // Clearing the items drops the selection, so both buttons stay off until a row is
            // picked again.
            tsEdit.Enabled = tsDelete.Enabled = false;
        }

        private void listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            tsEdit.Enabled = tsDelete.Enabled = listView.SelectedItems.Count > 0;
        }

        private void tsNew_Click(object sender, EventArgs e)
        {
            if (new ServiceAddForm(0).ShowDialog() == DialogResult.OK)
            {
                RefreshList();
            }
        }

        private void tsEdit_Click(object sender, EventArgs e)
        {
            // The list's DoubleClick is also wired to this handler, so a double click with nothing
            // selected must return early.
            if (listView.SelectedItems.Count == 0)
            {
                return;
            }
            if (new ServiceAddForm((int)listView.SelectedItems[0].Tag).ShowDialog() == DialogResult.OK)
            {
                RefreshList();
            }
        }

        private void tsDelete_Click(object sender, EventArgs e)
        {
            // A row is selected whenever Delete can be clicked, because the button is disabled
            // otherwise, so SelectedItems[0] exists below.
            if (MessageBoxFa.Show("آیا از حذف این خدمت اطمینان دارید؟", "حذف خدمت", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) != MBFDialogResult.Yes)
            {
                return;
            }
            ValdaLor.Code.Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand("DELETE FROM Services WHERE [Number]=@Number", TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@Number", (int)listView.SelectedItems[0].Tag);
            cmd.ExecuteNonQuery();
            TalveBex.Common.SqlHelper.Connection.Close();
            RefreshList();
        }

        private void tsRefresh_Click(object sender, EventArgs e)
        {
            RefreshList();
        }
    }
}
