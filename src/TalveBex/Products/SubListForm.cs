/*
 * Shows the leaf subgroups of the service-product categories as a two-pane browser: a tree of
 * categories on the left filters a list of subgroups on the right. FillTreeUp loads the category
 * nodes and then calls FillList. Selecting a tree node sets _ParentCode and _CatName, which
 * FillList uses for its filter and the add and edit dialogs receive. FillList reloads rows from
 * the database into both LVMain and OriginalItems; ListSearch then filters only in memory from
 * OriginalItems. The table and column names differ when AppConstants.Software is Order, so every
 * query here has two variants.
 */
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TalveBex.Products
{
    public partial class SubListForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Access rights looked up by this form's Name; delete, add and edit each check it before
        /// doing anything.
        /// </summary>
        private UserAccess ua;
        /// <summary>
        /// Id of the selected category; 0 means the root node is selected, so FillList adds no
        /// parent filter.
        /// </summary>
        private int _ParentCode = 0;
        /// <summary>
        /// Every row from the last FillList, kept so that ListSearch can rebuild the visible list
        /// without querying again.
        /// </summary>
        List<ListViewItem> OriginalItems = new List<ListViewItem>();
        /// <summary>
        /// Text of the selected category node, passed to SubAddForm together with _ParentCode;
        /// empty while the root is selected.
        /// </summary>
        string _CatName = "";

        public SubListForm()
        {
            InitializeComponent();

            // Uses the form's Name set by InitializeComponent, so it must stay after that call.
            ua = UserAccess.GetFromTag(this.Name);

            ValdaLor.Classes.ControlTools.SetFormFont(this);
            if (Utils.DisplayData.ToolbarImageSize == 1) { ControlTools.SetToolStripImage(TSMain); }

            #region ==== Forms Text Part ==========================================================

            // For the Bourse and Coin builds the title is changed by swapping one phrase inside
            // it.
            if (AppConstants.Software == Constants.Softwares.Bourse || AppConstants.Software == Constants.Softwares.Coin)
            {
                this.Text = this.Text.Replace("محصولات خدماتی", "محصولات کالاخدمات");
            }
            #endregion

            Utils.EditListViewCurrency(ref LVMain);
        }

        private void SubListForm_Load(object sender, EventArgs e)
        {
            // Starts unfiltered, which also clears the category search box.
            FillTreeUp(false);
        }

        /// <summary>
        /// Rebuilds the category nodes under the root; with bFilter true only names containing the
        /// trimmed search text are kept, and with false the search box is cleared. It always resets
        /// the selection to the root and reloads the list.
        /// </summary>
        private void FillTreeUp(bool bFilter)
        {
            if (!bFilter) { TSTXTAccSearch.Text = ""; }

            // Only the root's children are cleared, so the root node from the designer stays in
            // place as Nodes[0].
            TVMain.Nodes[0].Nodes.Clear();
            Utils.OpenConnection();
            string sqlSub = "select SerCatId,SerCatName from Store_SerCats";
            if (AppConstants.Software == Constants.Softwares.Order) { sqlSub = "select SerCatId,SerCatName from SubCat_Services"; };
            System.Data.OleDb.OleDbDataReader dr = new System.Data.OleDb.OleDbCommand(sqlSub, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                string catNa = dr[1].ToString();
                if (bFilter)
                {
                    if (catNa.Contains(TSTXTAccSearch.Text.Trim()))
                    {
                        TreeNode NodeCN = new TreeNode(catNa);
                        // The category id goes in the Tag, where TVMain_AfterSelect reads it back
                        // as an int.
                        NodeCN.Tag = (int)dr[0];
                        TVMain.Nodes[0].Nodes.Add(NodeCN);
                    }
                }
                else
                {
                    TreeNode NodeCN = new TreeNode(catNa);
                    NodeCN.Tag = (int)dr[0];
                    TVMain.Nodes[0].Nodes.Add(NodeCN);
                }
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            TVMain.ExpandAll();
            // Resets to the root selection and clears the filter state, so after a reload the list
            // shows every category's subgroups.
            TVMain.SelectedNode = TVMain.Nodes[0];
            _ParentCode = 0;
            _CatName = "";
            // Called directly, so the list refreshes even when the root was already selected and
            // no AfterSelect event fires.
            FillList();
        }

        /// <summary>
        /// Loads the active leaf subgroups, restricted to _ParentCode when it is not 0, into the
        /// list and into OriginalItems, then reapplies any text search and updates the count.
        /// </summary>
        private void FillList()
        {
            LVMain.Items.Clear();
            OriginalItems.Clear();
            Utils.OpenConnection();
            string where = "";
            // The ? placeholder is positional in OleDb, so the one parameter added below fills it
            // whatever its name is.
            if (_ParentCode != 0) { where = " and SerCatPCatId=?"; if (AppConstants.Software == Constants.Softwares.Order) { where = " and cat_SubParentId=?"; } }

            string sql = "select SerCatId,SerCatName,SerCatPCatId,SerCatCode,(select SerCatName from Store_SerCats cat where p.SerCatPCatId=cat.SerCatId) ,SerCatAVFD1,SerCatAVFD2,SerCatAVFD3,SerCatAVFD4,SerCatAVFD5,SerCatFlag1,SctRefrenceCode from Store_SerCats p where (SerCatActive=true) and SerCatIsLeaf=true" + where;
            if (AppConstants.Software == Constants.Softwares.Order) { sql = "select cat_SubCode,cat_SubName,cat_SubParentId,cat_SubLeaf,cat_SubCodingOption,cat_ActiveStatus,cat_SubNoTag,cat_SubOpt1Value,''+0+0+0,cat_DefaultAccountCredit,cat_SubOpt2Value,cat_DefaultAccountDebit from SubCat_Services where cat_SubLeaf=-1" + where; }
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(sql, TalveBex.Common.SqlHelper.Connection);
            if (_ParentCode != 0) { cmd.Parameters.AddWithValue("@ParentCode", _ParentCode); }
            System.Data.OleDb.OleDbDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                // The row array is sized to the list's column count; only the first three slots
                // are filled.
                string[] row = new string[LVMain.Columns.Count];
                row[0] = dr[0].ToString();//Code
                // The second column shows the sixth field of the query.
                row[1] = dr[5].ToString();
                row[2] = dr[1].ToString();//Name
                ListViewItem li = new ListViewItem(row);
                // The id is kept in the Tag for edit and delete, which cast it back to int.
                li.Tag = (int)dr[0];//Code
                OriginalItems.Add(li);
                LVMain.Items.Add(li);
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            TSTXTAmoniSearch.Text = LVMain.Items.Count.ToString();
            // Clearing Items drops the selection, so the edit and delete buttons are disabled to
            // match.
            TSBTNEdit.Enabled = TSBTNDelete.Enabled = false;
            // Keeps the search text in effect across reloads; for example after an edit, a search
            // of "ab" still shows only the matching rows.
            if (!string.IsNullOrEmpty(TSTXTSearch.Text)) { ListSearch(); }
            if (Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(LVMain);
            }
        }

        /// <summary>
        /// Level 0 is the root, meaning all categories; level 1 is a single category whose id is
        /// read from its Tag. The tree built here has no deeper levels.
        /// </summary>
        private void TVMain_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Level == 0)
            {
                _ParentCode = 0;
                _CatName = "";
                FillList();
            }
            else if (e.Node.Level == 1)
            {
                _ParentCode = (int)TVMain.SelectedNode.Tag;
                _CatName = TVMain.SelectedNode.Text;
                FillList();
            }
        }

        private void LVMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Edit and delete are enabled only while a row is selected.
            if (LVMain.SelectedItems.Count > 0)
            {
                TSBTNEdit.Enabled = TSBTNDelete.Enabled = true;
            }
            else
            {
                TSBTNEdit.Enabled = TSBTNDelete.Enabled = false;
            }
        }

        private void TSBTNDelete_Click(object sender, EventArgs e)
        {
            // Runs the permission check first; the true argument is passed through to HasAccess.
            if (!ua.HasAccess(AccessRules.Delete, true)) { return; }
            int _Code = (int)LVMain.SelectedItems[0].Tag;

            #region ==== Systemic Codes ===========================================================
            // In the Bourse and Coin builds, ids below 1001 cannot be deleted; for example id 500
            // is refused here and never reaches the reference check.
            if (AppConstants.Software == Constants.Softwares.Bourse || AppConstants.Software == Constants.Softwares.Coin)
            {
                if (_Code < 1001)
                {
                    MessageBoxFa.Show("شما مجاز به حذف رکوردهای سیستمی نمی باشید", "پیام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return;
                }
            }
            #endregion

            // Id 1 is refused in every build; in Bourse or Coin it has already been stopped by the
            // check above.
            if (_Code == 1)
            {
                MessageBoxFa.Show("شما مجاز به حذف این رکورد سیستمی نمی باشید", "پیام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // A subgroup that still has services linked to it is never deleted; only the table and
            // column checked differ per build.
            if (AppConstants.Software == Constants.Softwares.Order)
            {
                if (TalveBex.Common.SqlHelper.IsReferenced("Services", "ser_SubCode", _Code))
                {
                    MessageBoxFa.Show("این زیرگروه دارای خدمات ثبت شده است و قابل حذف نمی باشد", "پیام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return;
                }
            }
            else
            {
                if (TalveBex.Common.SqlHelper.IsReferenced("Store_Services", "SerCatId", _Code))
                {
                    #region ==== Check Are Systemic ================================================
                    // Bourse and Coin show one message and other builds another; each branch
                    // returns without deleting.
                    if (AppConstants.Software == Constants.Softwares.Bourse)
                    {
                        MessageBoxFa.Show("این زیرگروه دارای کالا یا خدمات ثبت شده است و قابل حذف نمی باشد", "پیام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                        return;
                    }
                    else if (AppConstants.Software == Constants.Softwares.Coin)
                    {
                        MessageBoxFa.Show("این زیرگروه دارای کالا یا خدمات ثبت شده است و قابل حذف نمی باشد", "پیام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                        return;
                    }
                    MessageBoxFa.Show("این زیرگروه دارای خدمات ثبت شده است و قابل حذف نمی باشد", "پیام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    #endregion
                    return;
                }
            }

            // Deletes only after the user confirms, then reloads the list so the removed row
            // disappears.
            if (MessageBoxFa.Show("آیا از حذف این رکورد اطمینان دارید؟", "حذف", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                string sqlDel = "delete from Store_SerCats where SerCatId=?";
                if (AppConstants.Software == Constants.Softwares.Order) { sqlDel = "delete from SubCat_Services where cat_SubCode=?"; }
                System.Data.OleDb.OleDbCommand cmdDel = new System.Data.OleDb.OleDbCommand(sqlDel, TalveBex.Common.SqlHelper.Connection);
                cmdDel.Parameters.AddWithValue("@Code", _Code);
                cmdDel.ExecuteNonQuery();
                TalveBex.Common.SqlHelper.Connection.Close();
                FillList();
            }
        }

        private void TSBTNAdd_Click(object sender, EventArgs e)
        {
            if (!ua.HasAccess(AccessRules.Add, true)) { return; }
            // Id 0 is passed for a new record, along with the current category so the dialog can
            // preset it.
            SubAddForm _frmSubAdd = new SubAddForm(0, _ParentCode, _CatName);
            if (_frmSubAdd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Reloads only when the dialog returns OK.
                FillList();
            }
        }

        private void TSBTNEdit_Click(object sender, EventArgs e)
        {
            if (!ua.HasAccess(AccessRules.Edit, true)) { return; }
            // Double-clicking the list is also wired to this handler.
            int _Code = (int)LVMain.SelectedItems[0].Tag;

            #region ==== Systemic Codes ===========================================================
            if (AppConstants.Software == Constants.Softwares.Bourse || AppConstants.Software == Constants.Softwares.Coin)
            {
                if (_Code < 1001)
                {
                    MessageBoxFa.Show("شما مجاز به ویرایش رکوردهای سیستمی نمی باشید", "پیام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return;
                }
            }
            #endregion

            // Passes the selected row's id, which is the same value as _Code.
            SubAddForm _frmSubAdd = new SubAddForm((int)LVMain.SelectedItems[0].Tag, _ParentCode, _CatName);
            if (_frmSubAdd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                FillList();
            }
        }

        private void TSTXTSearch_TextChanged(object sender, EventArgs e)
        {
            // Filters on each keystroke from OriginalItems, without a database query.
            ListSearch();
        }

        private void TSBTNRmvSearch_Click(object sender, EventArgs e)
        {
            TSTXTSearch.Text = "";
            // Clears the search before reloading, so the TextChanged filter runs on empty text and
            // then FillList shows every row.
            FillList();
        }

        /// <summary>
        /// The sorter is created on the first column click and afterwards only told the new column,
        /// so it keeps its own state between clicks.
        /// </summary>
        private void LVMain_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (this.LVMain.ListViewItemSorter == null)
            {
                this.LVMain.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)LVMain.ListViewItemSorter).UpdateComparer(e.Column);
            }
            LVMain.Sort();
        }

        private void TSBTNGetAll_Click(object sender, EventArgs e)
        {
            // Reloads the categories without the search filter and returns the selection to the
            // root.
            FillTreeUp(false);
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts work from any control. F5, Ctrl+N and Ctrl+F act at
        /// any time; Ctrl+E and Ctrl+D act only when a row is selected.
        /// </summary>
        private void SubListForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5) { TSTXTSearch.Text = ""; FillList(); }
            else if (e.Control && e.KeyCode == Keys.N) { TSBTNAdd_Click(sender, e); }
            else if (e.Control && e.KeyCode == Keys.F) { TSTXTSearch.Focus(); }
            if (LVMain.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E) { TSBTNEdit_Click(sender, e); }
                else if (e.Control && e.KeyCode == Keys.D) { TSBTNDelete_Click(sender, e); }
            }
        }

        /// <summary>
        /// Collapses or restores the category pane and swaps the arrow image to match the new
        /// state.
        /// </summary>
        private void TSBTNShowHide_Click(object sender, EventArgs e)
        {
            if (SCMain.Panel1Collapsed)
            {
                SCMain.Panel1Collapsed = false;
                SCMain.Panel1.Show();
                TSBTNShowHide.Image = Properties.Resources.Right_1_16;
            }
            else
            {
                SCMain.Panel1Collapsed = true;
                SCMain.Panel1.Hide();
                TSBTNShowHide.Image = Properties.Resources.Left_1_16;
            }
        }

        /// <summary>
        /// Hides or shows the large Add, Edit and Delete toolbar and flips the arrow image.
        /// </summary>
        private void TSBTNItSelected_Click(object sender, EventArgs e)
        {
            if (TSMain.Visible)
            {
                TSMain.Visible = false;
                TSBTNItSelected.Image = Properties.Resources.down_1_16;
            }
            else
            {
                TSMain.Visible = true;
                TSBTNItSelected.Image = Properties.Resources.up_1_16;
            }
        }

        private void TSBTNResizeSub_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(LVMain);
        }

        private void TSBTNAccSearch_Click(object sender, EventArgs e)
        {
            // An empty search does nothing; use the show-all button to clear the filter instead.
            if (TSTXTAccSearch.Text.Trim() == "") { return; }
            FillTreeUp(true);
        }

        private void TSBTNAccCollapseAll_Click(object sender, EventArgs e)
        {
            TVMain.CollapseAll();
        }

        private void TSBTNAccExpandAll_Click(object sender, EventArgs e)
        {
            TVMain.ExpandAll();
        }

        /// <summary>
        /// Filter List By Search Text
        /// </summary>
        private void ListSearch()
        {
            LVMain.Items.Clear();
            string search = Utilities.DateTools.NormalizeText(TSTXTSearch.Text);
            if (string.IsNullOrEmpty(search))
            {
                LVMain.Items.AddRange(OriginalItems.ToArray());
            }
            else
            {
                foreach (ListViewItem li in OriginalItems)
                {
                    for (int i = 0; i < li.SubItems.Count; i++)
                    {
                        if (Utilities.DateTools.NormalizeText(li.SubItems[i].Text).Contains(search))
                        {
                            LVMain.Items.Add(li);
                            // Stops at the first matching cell so that a row is added only once.
                            break;
                        }
                    }
                }
            }
            TSTXTAmoniSearch.Text = LVMain.Items.Count.ToString();
            // The list was rebuilt, so no row is selected and the buttons are disabled.
            TSBTNEdit.Enabled = TSBTNDelete.Enabled = false;
        }
    }
}
