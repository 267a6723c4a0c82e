/*
 * Shows stored entries grouped under departments in a tree and lists the entries of the chosen
 * tree node, with price, in a details list. FillTree rebuilds the tree from the Departments and
 * Entry tables. Selecting a level-2 node stores its Tag and text in DepId and catName, which
 * FillEntryList, the edit dialog and both delete handlers then use. FillEntryList caches every row
 * it loads in ItemMultiArray, and FilterList filters from that cache without going back to the
 * database. Every database step opens the shared connection through Code.Utils.OpenConnection and
 * closes it when done.
 */
using System;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using TalveBex.Framework; using TalveBex.Properties;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Drawing;
namespace TalveBex.Framework
{
    using Code = ValdaLor.Code;
    public partial class ItemListForm : LocalSoftForm
    {     

        #region Fields (5) 

        bool _isAsset;
        int DepId;
        string catName;
        UserAccess usr;
        /// <summary>
        /// Holds every row from the last FillEntryList, so FilterList can restore or narrow the
        /// list after the list has been cleared.
        /// </summary>
        private List<ListViewItem> ItemMultiArray = new List<ListViewItem>();

        #endregion Fields 

        #region Constructors (1) 

        public ItemListForm(bool isAsset)
        {
            InitializeComponent(); 
            Code.Utils.EditListViewCurrency(ref entryList1);
            ControlTools.SetFormFont(this);
            if (Code.Utils.DisplayData.ToolbarImageSize == 1)
                ControlTools.SetToolStripImage(toolStrip4);
             
            // Read by FillEntryList, the edit dialog and the delete queries; the tree queries in
            // FillTree use IsAsset=false in their SQL instead.
            this._isAsset = isAsset;
        }

        #endregion Constructors 

        #region Methods (19) 

        // Private Methods (19) 

        private void DepartmentListFormLoad(object sender, EventArgs e)
        {
            // The user access object must be set here before any edit or delete handler runs,
            // because those handlers call usr.HasAccess without a null check.
            usr = UserAccess.GetFromTag("آ3");
            if (!_isAsset)
            {
                Text = "کالاها";
                entryList1.Columns[0].Text = "نام کالا";
                usr = UserAccess.GetFromTag("آ3");
            }
            FillTree(false);        
        }
        /// <summary>
        /// Pass true to keep only entries whose name contains the trimmed text of massInput1. Pass
        /// false to clear that box and load every entry.
        /// </summary>
        private void FillTree(bool isSearch)
        {
            if (!isSearch)
                massInput1.Text = "";
            entryList1.Items.Clear();
            // Only the children of the designer's single root node are rebuilt, so Nodes[0] always
            // exists.
            departmentTree1.Nodes[0].Nodes.Clear();
            Code.Utils.OpenConnection();
           
            OleDbDataReader dataReader1 = new OleDbCommand("SELECT * FROM Departments WHERE AssetList=false", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dataReader1.Read())
            {
                TreeNode aa = new TreeNode(dataReader1["DepName"].ToString());
                aa.Tag = (int) dataReader1["DepID"];
                departmentTree1.Nodes[0].Nodes.Add(aa);

                // A second reader runs on the same connection while the department reader is still
                // open, and is closed before the next department is read.
                OleDbDataReader c = new OleDbCommand("Select * From Entry Where EntryCategory = " +
                                                     dataReader1["DepID"] + " And IsAsset=false ORDER BY Name",
                                                     TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                while (c.Read())
                {
                    string name = c["Name"].ToString();
                    // During a search, a department with no matching entry is still added to the
                    // tree, only with no children.
                    if (isSearch)
                    {
                        if (name.Contains(massInput1.Text.Trim()))
                        {
                            TreeNode aa2 = new TreeNode(name);
                            aa2.Tag = (int) c["EntryID"];
                            aa.Nodes.Add(aa2);
                        }
                    }
                    else
                    {
                        TreeNode aa2 = new TreeNode(name);
                        aa2.Tag = (int) c["EntryID"];
                        aa.Nodes.Add(aa2);
                    }
                }
                c.Close();
            }
            dataReader1.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            departmentTree1.ExpandAll();
            // Selecting the root raises AfterSelect at level 0, which empties the list and
            // disables the action buttons.
            departmentTree1.SelectedNode = departmentTree1.Nodes[0];
        }

        private void EntryList1ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The first click creates the sorter for the clicked column. Later clicks hand the new
            // column to the existing ListViewItemComparer instead of replacing it.
            if (entryList1.ListViewItemSorter == null) entryList1.ListViewItemSorter = new ListViewItemComparer(e.Column);
            else ((ListViewItemComparer)entryList1.ListViewItemSorter).UpdateComparer(e.Column);

            entryList1.Sort();
        }

        private void EntryList1SelectedIndexChanged(object sender, EventArgs e)
        {
            if (entryList1.SelectedItems.Count > 0)
            {
                toolEditDep.Enabled = true;
                return;
            }
            toolEditDep.Enabled = false;
        }

        private void BtnFindClick(object sender, EventArgs e)
        {
            FillTree(false);
        }

        /// <summary>
        /// The tree has three levels: the root at 0, departments at 1, and entries at 2. Only a
        /// level-2 node loads the list.
        /// </summary>
        private void DepartmentTree1AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Level == 2)
            {
                // Level-2 nodes carry the EntryID that FillTree stored in Tag. That value becomes
                // DepId and is matched against EntryCategory in FillEntryList.
                DepId = (int) departmentTree1.SelectedNode.Tag;
                catName = departmentTree1.SelectedNode.Text;
                FillEntryList();
            }
            else
            {
                toolDelDep.Enabled = toolDelAllDep.Enabled = false;
                toolEditDep.Enabled = false;
                entryList1.Items.Clear();
            }
        }
        private void FillEntryList()
        {
            // The bool is added to the SQL text as "True" or "False".
            string strCon = "Select * From Entry Where EntryCategory = " + DepId + " And IsAsset=" + _isAsset;
            entryList1.Items.Clear();
            ItemMultiArray.Clear();
            Code.Utils.OpenConnection();
            OleDbDataReader dataReader1 = new OleDbCommand(strCon, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dataReader1.Read())
            {
                string myPrice;
                string[] item = new string[2];
                item[0] = dataReader1["Name"].ToString();
                // A non-empty Price is formatted with group separators and no decimals, so
                // 1234567.8 shows as "1,234,568". An entry without a price shows an empty cell.
                if (dataReader1["Price"].ToString() != "")
                {
                    myPrice = double.Parse(dataReader1["Price"].ToString()).ToString("n0");
                }
                else
                {
                    myPrice = "";
                }

                item[1] = myPrice;
                ListViewItem dd = new ListViewItem(item);
                dd.Tag = (int) dataReader1["EntryID"];
                // The same ListViewItem instance goes into both the cache and the list, so
                // FilterList re-adds these exact objects, along with their Tag ids.
                ItemMultiArray.Add(dd);
                entryList1.Items.Add(dd);
            }
            dataReader1.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            count1.Text = entryList1.Items.Count.ToString();
            toolEditDep.Enabled = false;
            toolDelDep.Enabled = toolDelAllDep.Enabled = true;
            // When AutoSizeList is 2, the columns keep their current widths; Tool5Click still
            // resizes them on demand.
            if (Code.Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(entryList1);
        }

        private void ToolBtnEditClick(object sender, EventArgs e)
        {
            if (!usr.HasAccess(AccessRules.Edit, true))  return;
            // This assumes a selection. The edit button and Ctrl+E are only enabled or handled
            // while an item is selected.
            var id = (int)entryList1.SelectedItems[0].Tag;
            var frm = new ItemAddForm(_isAsset, id, DepId, catName);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                FillEntryList();
            }
        }

        private void ToolDelDepClick(object sender, EventArgs e)
        {
            if (!usr.HasAccess(AccessRules.Edit, true))  return;
            if (MessageBoxFa.Show("آیا واقعا" + " -" + catName + "- " + "حذف گردد ؟" , "سوال", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) ==
                MBFDialogResult.No) return;
            Code.Utils.OpenConnection();
            var cnt = new List<int>();
            // Collects the ids of all entries with this asset flag, in any category. The delete
            // below then limits each id to the current DepId.
            var cmd = new OleDbCommand("Select * From Entry Where IsAsset=" + _isAsset, TalveBex.Common.SqlHelper.Connection);
            var reader = cmd.ExecuteReader();
            while (reader.Read())
                cnt.Add(int.Parse(reader["EntryID"].ToString()));
            reader.Close();
            foreach (var i in cnt)
            {
                cmd = new OleDbCommand("Delete * From EntryInputs Where EntryID=" + i + " And EntryCategory=" + DepId, TalveBex.Common.SqlHelper.Connection);
                cmd.ExecuteNonQuery();
            }
            TalveBex.Common.SqlHelper.Connection.Close();
            FillEntryList();
        }

        private void ToolDelAllDepClick(object sender, EventArgs e)
        {
            if (!usr.HasAccess(AccessRules.Edit, true))  return;
            if (MessageBoxFa.Show("آیا کلیه کالاهای" + " -" + catName + "- " + "حذف گردد ؟", "سوال",
                                  MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No) return;
            Code.Utils.OpenConnection();
            var cnt = new List<int>();
            var cmd = new OleDbCommand("Select * From Entry Where IsAsset=" + _isAsset, TalveBex.Common.SqlHelper.Connection);
            var reader = cmd.ExecuteReader();
            while (reader.Read())
                cnt.Add(int.Parse(reader["EntryID"].ToString()));
            reader.Close();
            foreach (var i in cnt)
            {
                cmd = new OleDbCommand("Delete * From Entry Where EntryID=" + i + " And EntryCategory=" + DepId, TalveBex.Common.SqlHelper.Connection);
                cmd.ExecuteNonQuery();
            }
            // ExecuteScalar returns DBNull when EntryDeleted is empty, so the cast throws and
            // rowId stays 0. New rows then start at 1. If the current max is 7, three deleted ids
            // get RowIDs 8, 9 and 10.
            cmd = new OleDbCommand("Select Max(RowID) From EntryDeleted", TalveBex.Common.SqlHelper.Connection);
            int rowId = 0;
            try
            {
                rowId = (int)cmd.ExecuteScalar();
            }
            catch
            {
            }
            foreach (var i in cnt)
            {
                cmd = new OleDbCommand("Insert Into EntryDeleted (RowID, EntryID, EntryCategory) Values (@RowID, @EntryID, @EntryCategory)", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@RowID", ++rowId);
                cmd.Parameters.AddWithValue("@EntryID", i);
                cmd.Parameters.AddWithValue("@EntryCategory", DepId);
                cmd.ExecuteNonQuery();
            }
            TalveBex.Common.SqlHelper.Connection.Close();
            FillEntryList();
        }

        private void ToolCollapseClick(object sender, EventArgs e)
        {
            // Collapses each department node and leaves the root expanded, so the department names
            // stay visible.
            foreach (TreeNode node in departmentTree1.Nodes[0].Nodes)
                node.Collapse();
        }

        private void ToolExpandClick(object sender, EventArgs e)
        {
            departmentTree1.Nodes[0].ExpandAll();
        }

        private void ToolFindClick(object sender, EventArgs e)
        {
            // An empty or whitespace-only search is ignored rather than reloading the full tree.
            if (massInput1.Text.Trim() == "") return;
            FillTree(true);
        }
        private void Tool4Click(object sender, EventArgs e)
        {
            // Clearing the box raises TextChanged, which runs FilterList on the old cache before
            // FillEntryList reloads it.
            massInput2.Text = "";
            FillEntryList();
        }

        private void ToolShowClick(object sender, EventArgs e)
        {
            if (toolStrip4.Visible)
            {
                toolStrip4.Visible = false;
                // The arrow image shows which way the next click will move the large toolbar.
                toolShow.Image = Resources.down_1_16;
            }
            else
            {
                toolStrip4.Visible = true;
                toolShow.Image = Resources.up_1_16;
            }
        }

        private void Tool5Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(entryList1);
        }

        private void MassInput2TextChanged(object sender, EventArgs e)
        {
            FilterList();
        }

        /// <summary>
        /// KeyPreview is set on the form, so these shortcuts work even while a child control has
        /// focus.
        /// </summary>
        private void ItemListFormKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                massInput2.Text = "";
                FillEntryList();
            }
            else if (e.Control && e.KeyCode == Keys.F)
            {
                massInput2.Focus();
            }
            // This is checked separately from the chain above, so Ctrl+E is handled whatever the
            // other branches did.
            if (entryList1.SelectedItems.Count > 0 && e.Control && e.KeyCode == Keys.E)
                ToolBtnEditClick(sender, e);
        }

        private void FilterList()
        {
            entryList1.Items.Clear();
            // The search text and each cell are both passed through TextNormalizer before
            // comparison. An empty result restores the whole cache.
            string filter = TextNormalizer.Normalize(massInput2.Text);
            if (string.IsNullOrEmpty(filter))
            {
                entryList1.Items.AddRange(ItemMultiArray.ToArray());
            }
            else
            {
                foreach (ListViewItem item in ItemMultiArray)
                {
                    // Every column is searched, including the formatted price. For example, a
                    // filter of "234" matches a price shown as "1,234". The break adds an item
                    // only once, even if several cells match.
                    for (int i = 0; i < item.SubItems.Count; i++)
                    {
                        if (TextNormalizer.Normalize(item.SubItems[i].Text).Contains(filter))
                        {
                            entryList1.Items.Add(item);
                            break;
                        }
                    }
                }
            }
            count1.Text = entryList1.Items.Count.ToString();
            // Rebuilding the list drops the selection, so the edit button is disabled to keep it
            // in step with the selection.
            toolEditDep.Enabled = false;
        }

        #endregion Methods 
    }
}
