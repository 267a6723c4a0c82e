/*
 * Shows every row of the Loans table in a list and lets the user add, edit, delete, toggle active
 * state and search loans, each action gated by the user's access rights. RefrashList is the single
 * reload path: it reads all rows over the shared OleDb connection, caches each ListViewItem in
 * ItemsCollection and fills list_main. The search box filters from that cache without touching the
 * database, and every change made through this form ends by calling RefrashList. Edit, delete and
 * toggle use the loan ID stored in the selected item's Tag.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using TalveBex.Report;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using TalveBex.Properties;

namespace TalveBex.Framework
{
    public partial class LoanListForm : LocalForm
    {
        private UserAccess sys_Access;
        /// <summary>
        /// Master copy of every loaded row; list_main holds only the subset matching the current
        /// search, built from these same item instances.
        /// </summary>
        private readonly List<ListViewItem> ItemsCollection = new List<ListViewItem>();
        
        public LoanListForm()
        {
            InitializeComponent();

            // Rights for this form are looked up by the form's Name, which the designer sets to
            // "LoanListForm".
            sys_Access = UserAccess.GetFromTag(this.Name);
            Utils.EditListViewCurrency(ref list_main);
            ControlTools.SetFormFont(this);

            if (Utils.DisplayData.ToolbarImageSize == 1)
                ControlTools.SetToolStripImage(tool_main);
            
            // The report button is disabled and hidden when the user cannot view the report form,
            // which also blocks Ctrl+R in the key handler.
            if (!UserAccess.GetFromTag("LoanReportForm").HasAccess(AccessRules.View, false))
                tool_List_Report.Enabled = tool_List_Report.Visible = false;
        }

        private void LoanListForm_Load(object sender, EventArgs e)
        {
            RefrashList();
        }

        private void RefrashList()
        {
            // Both the visible list and the cache are cleared so that a reload never duplicates
            // rows.
            list_main.Items.Clear();
            ItemsCollection.Clear();
            Utils.OpenConnection();
            // Columns are read by position below, so the SELECT order must stay in step with the
            // indexes used to build each item.
            var reader = new OleDbCommand(@"SELECT [ID],[Name], [Amount], [InstallmentAmount], [InstallmentCount], [PaidInstallment], [ConfiscateAmount], [PaidAmount], [RemainAmount], [InsertDate], [IsActive] from Loans", TalveBex.Common.SqlHelper.Connection).ExecuteReader();


            while (reader.Read())
            {
                // Subitem order follows the ListView columns, not the SELECT order. For example,
                // installment count (index 4) comes before installment amount (index 3), and paid
                // installments (index 5) sits second to last. The loan ID goes into Tag for later
                // lookups.
                var item = new ListViewItem(new string[]
                                    {
                                        reader[1].ToString(),
                                        Utils.ToNumberStringList(double.Parse(reader[2].ToString()), true),
                                        double.Parse(reader[4].ToString()).ToString(),
                                        Utils.ToNumberStringList(double.Parse(reader[3].ToString()), true),
                                        Utils.ToNumberStringList(double.Parse(reader[6].ToString()), true),
                                        Utils.ToNumberStringList(double.Parse(reader[7].ToString()), true),
                                        Utils.ToNumberStringList(double.Parse(reader[8].ToString()), true),
                                        double.Parse(reader[5].ToString()).ToString(),
                                        reader[9].ToString()
                                    }) {Tag = (int) reader[0]};
                // Inactive loans stay in the list but are greyed out.
                if (!(bool) reader[10])
                    item.BackColor = Color.Silver;
                ItemsCollection.Add(item);
                list_main.Items.Add(item);
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            lbl_Count.Text = list_main.Items.Count.ToString();
            // Rebuilding the list leaves nothing selected, so actions that need a selection are
            // switched off.
            tool_List_Edit.Enabled = tool_List_Delete.Enabled = tool_List_Confirmation.Enabled = false;
            // An AutoSizeList setting of 2 turns off automatic column sizing after a load; the
            // toolbar button still sizes them on demand.
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(list_main);
        }

        private void list_main_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Edit, delete and toggle all read SelectedItems[0], so they are enabled only while a
            // row is selected.
            if (list_main.SelectedItems.Count > 0)
                tool_List_Edit.Enabled = tool_List_Delete.Enabled = tool_List_Confirmation.Enabled = true;
            else
                tool_List_Edit.Enabled = tool_List_Delete.Enabled = tool_List_Confirmation.Enabled = false;
        }

        private void list_main_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The comparer is created on the first header click and reused after that, so any
            // state it keeps between clicks lives on.
            if (list_main.ListViewItemSorter == null)
                list_main.ListViewItemSorter = new ListViewItemComparer(e.Column);
            else
                ((ListViewItemComparer)list_main.ListViewItemSorter).UpdateComparer(e.Column);

            list_main.Sort();
        }

        private void tool_List_Add_Click(object sender, EventArgs e)
        {
            if (!sys_Access.HasAccess(AccessRules.Add, true))
                return;

            // LoanAddForm with ID 0 is used for a new loan; the list reloads only when the dialog
            // returns OK.
            if (new LoanAddForm(0).ShowDialog() == DialogResult.OK) RefrashList();
        }

        private void tool_List_Edit_Click(object sender, EventArgs e)
        {
            if (!sys_Access.HasAccess(AccessRules.Edit, true))
                return;

            // MultiSelect is off, so the first selected item is the only one.
            var itemID = (int) list_main.SelectedItems[0].Tag;
            // When this check returns true, the edit is refused with a message and no dialog
            // opens.
            if (MSAccess.Show("Edit", "Loans", itemID))
            {
                MessageBoxFa.Show(resAppMessage.MS_Access_Edit, resAppMessage.Information, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            if (new LoanAddForm(itemID).ShowDialog() == DialogResult.OK) RefrashList();
        }

        private void tool_List_Delete_Click(object sender, EventArgs e)
        {
            if (!sys_Access.HasAccess(AccessRules.Delete, true))
                return;

            var itemID = (int) list_main.SelectedItems[0].Tag;

            if (MSAccess.Show("Edit", "Loans", itemID))
            {
                MessageBoxFa.Show(resAppMessage.MS_Access_Delete, resAppMessage.Information, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // Nothing is deleted unless the user answers Yes.
            if (MessageBoxFa.Show(resAppMessage.MS_Quest_Delete, resAppMessage.MS_Quest_Confim, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                // OleDb binds ? placeholders by position, so the "@ID" name given below does not
                // affect matching.
                var command = new OleDbCommand(@"DELETE FROM Loans WHERE ID = ?", TalveBex.Common.SqlHelper.Connection);
                command.Parameters.AddWithValue("@ID", itemID);
                command.ExecuteNonQuery();
                TalveBex.Common.SqlHelper.Connection.Close();
                RefrashList();
            }
        }

        private void txt_Search_TextChanged(object sender, EventArgs e)
        {
            // Filtering rebuilds the visible list from the cache. Contains is case-sensitive, and
            // an empty search text matches every item, so clearing the box shows all rows again.
            list_main.Items.Clear();
            foreach (var item in ItemsCollection)
            {
                var isRemove = false;
                for (var i = 0; i < item.SubItems.Count; i++)
                {
                    // A row is kept as soon as any one of its cells contains the text.
                    if (item.SubItems[i].Text.Contains(txt_Search.Text))
                    {
                        isRemove = true;
                        break;
                    }
                }
                if (isRemove) list_main.Items.Add(item);
            }
            lbl_Count.Text = list_main.Items.Count.ToString();
            tool_List_Edit.Enabled = tool_List_Delete.Enabled = tool_List_Confirmation.Enabled = false;
        }

        private void tool_Refresh_Click(object sender, EventArgs e)
        {
            RefrashList();
            // Clearing the box after the reload fires TextChanged, which rebuilds the list from
            // the fresh cache.
            txt_Search.Text = "";
        }

        private void tool_List_Confirmation_Click(object sender, EventArgs e)
        {
            if (!sys_Access.HasAccess(AccessRules.Edit, true))
                return;

            var itemID = (int)list_main.SelectedItems[0].Tag;

            Utils.OpenConnection();
            var selectCommand = new OleDbCommand(@"SELECT Loans.IsActive FROM Loans WHERE ID = ?", TalveBex.Common.SqlHelper.Connection);
            selectCommand.Parameters.AddWithValue("@ID", itemID);
            // The current flag is read from the database rather than from the row colour, and then
            // negated. For example, a stored True gives state false, so the update writes False.
            var state = !(bool) selectCommand.ExecuteScalar();

            var value = "False";
            if (state)
                value = "True";
            // Only the two fixed literals True and False are concatenated into the SQL; the ID is
            // still passed as a parameter.
            var updateCommand = new OleDbCommand(@"UPDATE Loans SET IsActive = " + value + " WHERE ID = ?", TalveBex.Common.SqlHelper.Connection);
            updateCommand.Parameters.AddWithValue("@ID", itemID);
            updateCommand.ExecuteNonQuery();
            TalveBex.Common.SqlHelper.Connection.Close();
            RefrashList();
        }

        private void tool_List_Report_Click(object sender, EventArgs e)
        {
            new LoanReportForm {MdiParent = ParentForm}.Show();
        }

        private void LoanListForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these shortcuts reach the form even while the list or the
            // search box has focus.
            if (e.KeyCode == Keys.F5)
            {
                txt_Search.Text = "";
                RefrashList();
            }
            else if (e.Control && e.KeyCode == Keys.N)
                tool_List_Add_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.R && tool_List_Report.Enabled)
                tool_List_Report_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.F) txt_Search.Focus();

            // These shortcuts run only with a selection, because their handlers index
            // SelectedItems[0] and would throw on an empty selection.
            if (list_main.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                    tool_List_Edit_Click(sender, e);
                else if (e.Control && e.KeyCode == Keys.D)
                    tool_List_Delete_Click(sender, e);
                else if (e.Control && e.KeyCode == Keys.Y)
                    tool_List_Confirmation_Click(sender, e);
            }
        }

        private void tool_HideShowToolbar_Click(object sender, EventArgs e)
        {
            // The arrow icon shows the action the next click will take: down to show the hidden
            // toolbar, up to hide it.
            if (tool_main.Visible)
            {
                tool_main.Visible = false;
                tool_HideShowToolbar.Image = Resources.down_1_16;
            }
            else
            {
                tool_main.Visible = true;
                tool_HideShowToolbar.Image = Resources.up_1_16;
            }
        }

        private void tool_AutoSizeColumn_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(list_main);
        }
    }
}
