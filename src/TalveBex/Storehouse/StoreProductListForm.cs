/*
 * Shows the stock of products held in one storehouse, chosen from a three-level folder tree.
 * ShowData builds the tree from FolderList and selects the first root node, which fires
 * uiTreeView_AfterSelect. That handler stores the root, second-level and third-level folder ids in
 * shared fields and calls UpdateList, which queries Product joined with Detail and applies the
 * chosen amount filter. UpdateList caches every resulting row in mItems, and Search refilters the
 * list from that cache by keyword without going back to the database. The edit dialog opens for
 * the selected row, and the list is reloaded when the dialog returns OK.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Code;
using ValdaLor.Classes;
using System.Collections.Generic;

namespace TalveBex.Storehouse
{
    /// <summary>
    /// 仓库产品列表窗体，提供仓库产品查询、显示等功能。
    /// </summary>
    public class StoreProductListForm : ValdaLor.Forms.LocalForm
    {

        /// <summary>
        /// Access rights for this form, checked before the edit dialog may open.
        /// </summary>
        UserAccess acc;
        /// <summary>
        /// Tag of the selected root node, used as Detail.StorehouseID in every list query and
        /// passed to the edit dialog.
        /// </summary>
        int mFolderID;
        /// <summary>
        /// Tag of the selected second-level node, or 0 when a root is selected; a value above 0
        /// narrows the list to Product.FolderID2.
        /// </summary>
        int mFolderID2;
        /// <summary>
        /// Tag of the selected third-level node, or 0 when none is selected; a value above 0 takes
        /// priority over mFolderID2 in UpdateList.
        /// </summary>
        int mFolderID3;
        /// <summary>
        /// Text of the root node, written into column 1 of every row and passed to the edit dialog.
        /// </summary>
        string mFolderName = "";

        /// <summary>
        /// Every row built by the last UpdateList, kept so that Search can refilter by keyword
        /// without re-querying the database.
        /// </summary>
        List<ListViewItem> mItems = new List<ListViewItem>();

        public StoreProductListForm()
        {
            InitializeComponent();

            // Runs after InitializeComponent, because that is where this.Name is set to
            // "StoreProductListForm", the key passed here.
            acc = UserAccess.GetFromTag(this.Name);

            ControlTools.SetFormFont(this);

            if (Utils.DisplayData.ToolbarImageSize == 1)
            {
                ControlTools.SetToolStripImage(this.uiToolStrip1);
            }
        }

        //*******************************************************************************************************
        private void FormLoad( object send, EventArgs e )
        {
            // Selects the first filter entry ("All"), for which UpdateList keeps every row, before
            // the tree load below triggers the first list fill.
            this.uiSearchType.SelectedIndex = 0;

            ShowData(false);
        }


        //*******************************************************************************************************
        private void ShowData( bool st )
        {
            // A plain reload (st false) clears the tree search box, so the box never shows a
            // filter that the rebuilt tree does not apply.
            if (!st)
            {
                this.uiSearchtTxtBox.Text = "";
            }

            this.uiTreeView.Nodes.Clear();

            Utils.OpenConnection();
            
            // Root nodes are FolderList rows with FolderID1 = 0, ordered by FolderID; each node
            // keeps its FolderID in Tag, and the (int) cast needs FolderID to read back as an int.
            OleDbDataReader reader1 = new OleDbCommand("select * from FolderList where FolderID1=0 order by FolderID", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader1.Read())
            {
                TreeNode node1 = new TreeNode(reader1["Title"].ToString());
                node1.Tag = (int)reader1["FolderID"];
                this.uiTreeView.Nodes.Add(node1);

                OleDbDataReader reader2 = new OleDbCommand("select * from FolderList where FolderID1=0 order by FolderID", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                while (reader2.Read())
                {
                    TreeNode node2 = new TreeNode(reader2["Title"].ToString());
                    node2.Tag = (int)reader2["FolderID"];
                    node1.Nodes.Add(node2);

                    // Third-level nodes are FolderList rows whose FolderID1 equals the tag of the
                    // second-level node they are added under.
                    OleDbDataReader reader3 = new OleDbCommand("select * from FolderList where FolderID1=" + node2.Tag.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                    while (reader3.Read())
                    {
                        string text = reader3["Title"].ToString();
                        // In search mode only third-level titles containing the trimmed search
                        // text are added. string.Contains is ordinal and case-sensitive.
                        // Higher-level nodes are added even when none of their children match.
                        if (st)
                        {
                            if (text.Contains(uiSearchtTxtBox.Text.Trim()))
                            {
                                TreeNode node3 = new TreeNode(text);
                                node3.Tag = (int)reader3["FolderID"];
                                node2.Nodes.Add(node3);
                            }
                        }
                        else
                        {
                            TreeNode node3 = new TreeNode(text);
                            node3.Tag = (int)reader3["FolderID"];
                            node2.Nodes.Add(node3);
                        }

                    }
                    reader3.Close();
                }
                reader2.Close();
            }
            reader1.Close();

            TalveBex.Common.SqlHelper.Connection.Close();

            // Only root nodes are expanded, so second-level nodes show collapsed until opened.
            for (int i = 0; i < this.uiTreeView.Nodes.Count; i++)
            {
                this.uiTreeView.Nodes[i].Expand();
            }
            if (this.uiTreeView.Nodes.Count > 0)
            {
                // Setting SelectedNode raises AfterSelect, so each tree rebuild that leaves at
                // least one root node also reloads the product list for the first storehouse.
                this.uiTreeView.SelectedNode = this.uiTreeView.Nodes[0];
            }
        }    

        //*******************************************************************************************************
        private void UpdateList()
        {
            // The list is hidden while it is cleared and refilled, and shown again once the count
            // and buttons are updated.
            this.uiListView.Visible = false;

            this.uiListView.Items.Clear();

            mItems.Clear();

            Utils.OpenConnection();

            //读取数据
            string sqlF = "";
            // Picks the narrowest folder filter that is set. For example, selecting a second-level
            // node with tag 7 leaves mFolderID3 at 0 and gives "and Product.FolderID2=7". A root
            // selection adds no product filter, so every product with a Detail row in the
            // storehouse is listed.
            if (mFolderID3 > 0)
            {
                sqlF = "and Product.FolderID3="+mFolderID3.ToString();
            }
            else if (mFolderID2 > 0)
            {
                sqlF = "and Product.FolderID2="+mFolderID2.ToString();
            }
            else
            {
                sqlF = "";
            }
                       
            string sql2 = "Detail.ProductID in (select ProductID from Product where 1=1 " + sqlF + ") and Detail.StorehouseID=" + mFolderID.ToString();
            
            // Product.* supplies BMAmount and the other product columns, and Detail supplies this
            // storehouse's Amount for each product.
            string sql1 = "select Product.*, Detail.StorehouseID, Detail.Amount from Product,Detail where Product.ProductID=Detail.ProductID and " + sql2; 

            OleDbDataReader reader1 = new OleDbCommand(sql1, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader1.Read())
            {
                double amount = double.Parse(reader1["Amount"].ToString());
                double bmount = double.Parse(reader1["BMAmount"].ToString());

                // Filter 0 ("All") keeps every row. Any other filter keeps a row only if
                // NumberCompare accepts its amount against the product minimum.
                if (this.uiSearchType.SelectedIndex > 0)
                {
                    if (!NumberCompare(amount, bmount))
                    {

                        continue;
                    }
                }

                // The array is sized from the column count, and indexes 0 to 12 follow the column
                // order set in InitializeComponent, so adding or reordering columns means changing
                // these assignments.
                string[] items = new string[this.uiListView.Columns.Count];
                items[0] = reader1["Barcode"].ToString();
                items[1] = mFolderName;
                items[2] = reader1["Title"].ToString();
                items[3] = reader1["Standard"].ToString();
                items[4] = reader1["UnitName"].ToString();
                items[5] = reader1["Place"].ToString();
                items[6] = reader1["Supper"].ToString();
                items[7] = reader1["CashPrice"].ToString();
                items[8] = Utils.ToNumberStringList(double.Parse(reader1["Amount"].ToString()), false);
                items[9] = Utils.ToNumberStringList(double.Parse(reader1["BMAmount"].ToString()), false);
                // Column 10 stays empty unless this storehouse's Detail row below supplies its own
                // BMAmount.
                items[10] = "";
                items[11] = Utils.ToNumberStringList(double.Parse(reader1["OnWayAmount"].ToString()), false);
                items[12] = Utils.ToNumberStringList(double.Parse(reader1["ApplyAmount"].ToString()), false);

                // ListID becomes the item Tag and is passed to the edit dialog as its first
                // argument.
                int uid = int.Parse(reader1["ListID"].ToString());

                OleDbDataReader reader2 = new OleDbCommand("select BMAmount from Detail where StorehouseID=" + mFolderID.ToString() + " and ProductID=" + reader1["ProductID"].ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                if (reader2.HasRows)
                {
                    reader2.Read();
                    items[10] = reader2["BMAmount"].ToString();

                }
                reader2.Close();

                ListViewItem item = new ListViewItem(items);
                item.Tag = uid;

                // Rows whose stock is below the product minimum are shaded pink; for example,
                // Amount 3 and BMAmount 5 gives a pink row.
                if (double.Parse(reader1["Amount"].ToString()) < double.Parse(reader1["BMAmount"].ToString()))
                {
                    item.BackColor = System.Drawing.Color.Pink;
                }

                mItems.Add(item);
                this.uiListView.Items.Add(item);
            }
            reader1.Close();

            TalveBex.Common.SqlHelper.Connection.Close();

            this.uiCountLabel.Text = uiListView.Items.Count.ToString();
            // Clearing the list removed any selection, so the edit button is disabled until a row
            // is selected again.
            this.uiUpdateToolStripButton.Enabled = false;

            this.uiListView.Visible = true;

            // When a positive SearchCount is set and the row count exceeds it, typing no longer
            // searches live and the extra Search button is shown. For example, SearchCount 500 and
            // 800 rows shows the button.
            if (Utils.DisplayData.SearchCount > 0 && mItems.Count > Utils.DisplayData.SearchCount)
            {
                this.uiMoreToolStripButton.Visible = this.uiMoreToolStripLabel.Visible = true;
            }
            else
            {
                this.uiMoreToolStripButton.Visible = this.uiMoreToolStripLabel.Visible = false;
            }

            // Reapplies a keyword already typed, so the rows of a new folder or storehouse are
            // filtered the same way.
            if (!string.IsNullOrEmpty(this.uiKeyToolStripTextBox.Text))
            {
                Search();
            }

            // Columns are sized to their contents unless AutoSizeList is 2.
            if (Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(this.uiListView);
            }
        }


               

        //*******************************************************************************************************
        private void uiTreeView_AfterSelect( object sender, TreeViewEventArgs e )
        {
            // The node level decides which ids are set. Level 0 sets the storehouse only, level 1
            // adds mFolderID2, and level 2 adds mFolderID2 and mFolderID3. mFolderID and
            // mFolderName always come from the root node, walking up through Parent. Lower ids are
            // reset to 0 so an earlier, narrower selection does not persist.
            if (e.Node.Level == 0)
            {
                mFolderID = (int)this.uiTreeView.SelectedNode.Tag;
                mFolderName = this.uiTreeView.SelectedNode.Text;

                mFolderID2 = 0;
                mFolderID3 = 0;

                UpdateList();
            }
            else if (e.Node.Level == 1)
            {
                mFolderID = (int)this.uiTreeView.SelectedNode.Parent.Tag;
                mFolderName = this.uiTreeView.SelectedNode.Parent.Text;
                

                mFolderID2 = (int)this.uiTreeView.SelectedNode.Tag;
                mFolderID3 = 0;
           

                UpdateList();
            }
            else if (e.Node.Level == 2)
            {
                mFolderID = (int)this.uiTreeView.SelectedNode.Parent.Parent.Tag;
                mFolderName = this.uiTreeView.SelectedNode.Parent.Parent.Text;
                

                mFolderID2 = (int)this.uiTreeView.SelectedNode.Parent.Tag;
                mFolderID3 = (int)this.uiTreeView.SelectedNode.Tag;
          

                UpdateList();
            }
        }

        //*******************************************************************************************************
        private void uiListView_SelectedIndexChanged( object sender, EventArgs e )
        {
            if (this.uiListView.SelectedItems.Count > 0)
            {
                // The edit button follows the selection, and MultiSelect is off, so at most one
                // row can be selected.
                this.uiUpdateToolStripButton.Enabled = true;
            }
            else
            {
                this.uiUpdateToolStripButton.Enabled = false;
            }            
        }

        //*******************************************************************************************************
        private void uiUpdateToolStripButton_Click( object sender, EventArgs e )
        {
            // This handler also runs on list double-click and Ctrl+E, so it checks for a selection
            // before doing anything else.
            if (this.uiListView.SelectedItems.Count == 0) return;
            if (!acc.HasAccess(AccessRules.Edit, true))
            {
                return;
            }
            //获取选择的物品ID
            int uid = (int)this.uiListView.SelectedItems[0].Tag;
            // Column 0 is parsed as an int for the dialog, so its text must be an integer.
            int pid = int.Parse(this.uiListView.SelectedItems[0].SubItems[0].Text);
            string title = this.uiListView.SelectedItems[0].SubItems[2].Text;
            string standard = this.uiListView.SelectedItems[0].SubItems[3].Text;
            string unitName = this.uiListView.SelectedItems[0].SubItems[4].Text;

            //弹出上下限设置窗体
            StoreProductAddForm form = new StoreProductAddForm(uid, pid, mFolderID, mFolderName, title, standard, unitName);
                        
            // The list is reloaded only when the dialog returns OK, so that saved changes appear
            // in it.
            if (form.ShowDialog() == DialogResult.OK)
            {
                UpdateList();
            }
        }
        //*******************************************************************************************************
        private void uiListView_ColumnClick( object sender, ColumnClickEventArgs e )
        {
            // The comparer is created on the first column click, and later clicks pass the new
            // column to that same instance before sorting.
            if (this.uiListView.ListViewItemSorter == null)
            {
                this.uiListView.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)this.uiListView.ListViewItemSorter).UpdateComparer(e.Column);
            }

            this.uiListView.Sort();
        }

        //*******************************************************************************************************
        private void uiRefreshToolStripButton_Click( object sender, EventArgs e )
        {
            // Clearing the keyword first means UpdateList skips its Search call and shows every
            // loaded row.
            this.uiKeyToolStripTextBox.Text = "";
            UpdateList();
        }

        //*******************************************************************************************************
        private void uiOpenFolder_Click( object sender, EventArgs e )
        {
            // Rebuilds the tree without the search filter, clears the tree search box and
            // reselects the first storehouse.
            this.ShowData(false);
        }

        //*******************************************************************************************************
        private void uiListfrmStroeProduct_KeyDown( object sender, KeyEventArgs e )
        {
            // KeyPreview is on, so these keys reach the form even while a child control has focus.
            // F5 behaves like the Refresh button.
            if (e.KeyCode == Keys.F5)
            {
                this.uiKeyToolStripTextBox.Text = "";
                UpdateList();
            }
            else if (e.Control && e.KeyCode == Keys.F)
            {
                this.uiKeyToolStripTextBox.Focus();
            }

            // Checked separately from the chain above, so Ctrl+E opens the edit dialog whenever a
            // row is selected.
            if (this.uiListView.SelectedItems.Count > 0 && e.Control && e.KeyCode == Keys.E)
            {
                uiUpdateToolStripButton_Click(sender, e);
            }
        }

        //*******************************************************************************************************
        private void uiModelToolStripButton_Click( object sender, EventArgs e )
        {
            // Toggles the tree panel and swaps the button image to match the panel's new state.
            if (this.uiPanel.Panel1Collapsed)
            {
                this.uiPanel.Panel1Collapsed = false;
                this.uiPanel.Panel1.Show();
                this.uiModelToolStripButton.Image = global::TalveBex.Properties.Resources.Right_1_16;
            }
            else
            {
                this.uiPanel.Panel1Collapsed = true;
                this.uiPanel.Panel1.Hide();
                this.uiModelToolStripButton.Image = global::TalveBex.Properties.Resources.Left_1_16;

            }
        }

        //*******************************************************************************************************
        private void uiKeySearchToolStripButton_Click( object sender, EventArgs e )
        {
            // Handles the Search button shown for large lists, hiding the list while Search
            // repopulates it.
            this.uiListView.Visible = false;

            Search();

            this.uiListView.Visible = true;
        }

        //*******************************************************************************************************
        private void Search()
        {
            this.uiListView.Items.Clear();

            // The key and each cell text go through the same NormalizeText call, so matching
            // compares text in the same normalized form.
            string key = Utilities.DateTools.NormalizeText(this.uiKeyToolStripTextBox.Text);

            if (string.IsNullOrEmpty(key))
            {
                // An empty key restores every cached row from mItems.
                this.uiListView.Items.AddRange(mItems.ToArray());
            }
            else
            {
                foreach (var item in mItems)
                {
                    for (int i = 0; i < item.SubItems.Count; i++)
                    {
                        if (Utilities.DateTools.NormalizeText(item.SubItems[i].Text).Contains(key))
                        {
                            this.uiListView.Items.Add(item);
                            // Stops at the first matching cell, so a row whose barcode and title
                            // both contain the key is added once.
                            break;
                        }
                    }
                }
            }

            this.uiCountLabel.Text = this.uiListView.Items.Count.ToString();
            // Repopulating the list drops the selection, so the count is refreshed and the edit
            // button disabled.
            this.uiUpdateToolStripButton.Enabled = false;

        }

        //*******************************************************************************************************
        private void uiKeyToolStripTextBox_TextChanged( object sender, EventArgs e )
        {
            // For lists above the SearchCount threshold, typing does nothing and the search runs
            // from the Search button instead.
            if (Utils.DisplayData.SearchCount > 0 && mItems.Count > Utils.DisplayData.SearchCount)
            {
                return;
            }

            Search();
        }

        //*******************************************************************************************************
        private void uiShowToolStripButton_Click( object sender, EventArgs e )
        {
            // Hides or shows the toolbar holding the edit button and flips the arrow image to
            // match.
            if (this.uiToolStrip1.Visible)
            {
                this.uiToolStrip1.Visible = false;
                this.uiShowToolStripButton.Image = global::TalveBex.Properties.Resources.down_1_16;
            }
            else
            {
                this.uiToolStrip1.Visible = true;
                this.uiShowToolStripButton.Image = global::TalveBex.Properties.Resources.up_1_16;
            }
        }

        //*******************************************************************************************************
        private void uiAutoResizeToolStripButton_Click( object sender, EventArgs e )
        {
            ControlTools.ListAutoSizeColumns(this.uiListView);
        }


        //*******************************************************************************************************
        private bool NumberCompare( double value, double limit )
        {
            // The amount is formatted with the same ToNumberStringList call used for the list
            // columns and parsed back with commas removed, so the comparison uses the value as
            // displayed.
            double value1 = double.Parse(Utils.ToNumberStringList(value, false).Replace(",", ""));
            if (value < 0)
            {
                value1 *= -1;
            }

            double limit1 = double.Parse(Utils.ToNumberStringList(limit, false).Replace(",", ""));
            if (limit < 0)
            {
                limit1 *= -1;
            }

            // Indexes follow the uiSearchType item order. Entries 1 to 5 compare the amount with 0
            // and entries 6 to 10 with the minimum; for example, index 6 with amount 3 and minimum
            // 5 returns true. Any other index falls through to false.
            if (this.uiSearchType.SelectedIndex == 1)   //数量小于
            {
                if (value1 < 0)
                {
                    return true;
                }
            }
            else if (this.uiSearchType.SelectedIndex == 2)  //数量小于等于
            {
                if (value1 <= 0)
                {
                    return true;
                }
            }
            else if (this.uiSearchType.SelectedIndex == 3)  //数量等于
            {
                if (value1 == 0)
                {
                    return true;
                }
            }
            else if (this.uiSearchType.SelectedIndex == 4)  //数量大于等于
            {
                if (value1 >= 0)
                {
                    return true;
                }
            }
            else if (this.uiSearchType.SelectedIndex == 5)  //数量大于
            {
                if (value1 > 0)
                {
                    return true;
                }
            }
            else if (this.uiSearchType.SelectedIndex == 6)  //数量小于模式
            {
                if (value1 < limit1)
                {
                    return true;
                }
            }
            else if (this.uiSearchType.SelectedIndex == 7)  //小于等于模式
            {
                if (value1 <= limit1)
                {
                    return true;
                }
            }
            else if (this.uiSearchType.SelectedIndex == 8)  //数量等于模式
            {
                if (value1 == limit1)
                {
                    return true;
                }
            }
            else if (this.uiSearchType.SelectedIndex == 9)  //大于等于模式
            {
                if (value1 >= limit1)
                {
                    return true;
                }
            }
            else if (this.uiSearchType.SelectedIndex == 10)  //数量大于模式
            {
                if (value1 > limit1)
                {
                    return true;
                }
            }

            return false;
        }

        //*******************************************************************************************************
        private void uiTriToolStripButton_Click( object sender, EventArgs e )      //树全部折叠
        {
            // Collapses the children of the first root node only.
            foreach (TreeNode item in this.uiTreeView.Nodes[0].Nodes)
            {
                item.Collapse();
            }
        }

        //*******************************************************************************************************
        private void uiTeaToolStripButton_Click( object sender, EventArgs e )       //树全部展开
        {
            // Expands the first root node and every node below it.
            this.uiTreeView.Nodes[0].ExpandAll();
        }

        //*******************************************************************************************************
        private void uiKeySearchToolStripButton_Click_1( object sender, EventArgs e )
        {
            // Empty or whitespace-only text is ignored, so clicking Search cannot rebuild the tree
            // with an empty filter.
            if (this.uiSearchtTxtBox.Text.Trim() == "")
            {
                return;
            }

            this.ShowData(true);
        }

        //*******************************************************************************************************
        protected override void Dispose( bool disposing )
        {
            // Releases the designer component container before the base form disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer uiPanel;
        private System.Windows.Forms.TreeView uiTreeView;
        private System.Windows.Forms.ListView uiListView;
        private System.Windows.Forms.ColumnHeader uiBarcodeColumn;
        private System.Windows.Forms.ColumnHeader uiUnitColumn;
        private System.Windows.Forms.ToolStrip uiToolStrip1;
        private System.Windows.Forms.StatusStrip uiStatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel uiCountTitleLabel;
        private System.Windows.Forms.ToolStripStatusLabel uiCountLabel;
        private System.Windows.Forms.ColumnHeader uiPlaceColumn;
        private System.Windows.Forms.ColumnHeader uiOnWayColumn;
        private System.Windows.Forms.ToolStripButton uiUpdateToolStripButton;
        private System.Windows.Forms.ColumnHeader uiAmountColumn;
        private System.Windows.Forms.ColumnHeader uiBMAmountColumn;
        private System.Windows.Forms.ToolStrip uiToolStrip2;
        private System.Windows.Forms.ToolStripLabel uiKeyToolStripLabel;
        private System.Windows.Forms.ToolStripTextBox uiKeyToolStripTextBox;
        private System.Windows.Forms.ToolStripButton uiRefreshToolStripButton;
        private System.Windows.Forms.ColumnHeader uiApplyColumn;
        private System.Windows.Forms.ColumnHeader uiPriceColumn;
        private System.Windows.Forms.ColumnHeader uiLimitColumn;
        private System.Windows.Forms.ColumnHeader uiSupperColumn;
        private System.Windows.Forms.ColumnHeader uiStorehouseColumn;
        private System.Windows.Forms.ColumnHeader uiTitleColumn;
        private System.Windows.Forms.ColumnHeader uiStandardColumn;
        private System.Windows.Forms.ToolStripButton uiModelToolStripButton;
        private System.Windows.Forms.ToolStripButton uiMoreToolStripButton;
        private System.Windows.Forms.ToolStripLabel uiMoreToolStripLabel;
        private System.Windows.Forms.ToolStripLabel uiSearchTypeToolStripLabel;
        private System.Windows.Forms.ToolStripComboBox uiSearchType;
        private System.Windows.Forms.ToolStripButton uiShowToolStripButton;
        private System.Windows.Forms.ToolStripButton uiAutoResizeToolStripButton;
        private System.Windows.Forms.StatusStrip uiTreeStatusStrip;
        private System.Windows.Forms.ToolStripButton uiTriToolStripButton;
        private System.Windows.Forms.ToolStripButton uiTeaToolStripButton;
        private System.Windows.Forms.ToolStrip uiTreeToolStrip;
        private System.Windows.Forms.ToolStripTextBox uiSearchtTxtBox;
        private System.Windows.Forms.ToolStripButton uiTreeSearchToolStripButton;
        private System.Windows.Forms.ToolStripButton uiOpenFolder;

        /// <summary>
        /// Creates and lays out the controls and wires the event handlers. The list column order
        /// fixes the indexes used by UpdateList and the edit handler, and the order of the
        /// uiSearchType items fixes the indexes tested in NumberCompare.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StoreProductListForm));
            this.uiPanel = new System.Windows.Forms.SplitContainer();
            this.uiTreeView = new System.Windows.Forms.TreeView();
            this.uiTreeToolStrip = new System.Windows.Forms.ToolStrip();
            this.uiSearchtTxtBox = new System.Windows.Forms.ToolStripTextBox();
            this.uiTreeSearchToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.uiOpenFolder = new System.Windows.Forms.ToolStripButton();
            this.uiTreeStatusStrip = new System.Windows.Forms.StatusStrip();
            this.uiTriToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.uiTeaToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.uiListView = new System.Windows.Forms.ListView();
            this.uiBarcodeColumn = new System.Windows.Forms.ColumnHeader();
            this.uiStorehouseColumn = new System.Windows.Forms.ColumnHeader();
            this.uiTitleColumn = new System.Windows.Forms.ColumnHeader();
            this.uiStandardColumn = new System.Windows.Forms.ColumnHeader();
            this.uiUnitColumn = new System.Windows.Forms.ColumnHeader();
            this.uiPlaceColumn = new System.Windows.Forms.ColumnHeader();
            this.uiSupperColumn = new System.Windows.Forms.ColumnHeader();
            this.uiPriceColumn = new System.Windows.Forms.ColumnHeader();
            this.uiAmountColumn = new System.Windows.Forms.ColumnHeader();
            this.uiBMAmountColumn = new System.Windows.Forms.ColumnHeader();
            this.uiLimitColumn = new System.Windows.Forms.ColumnHeader();
            this.uiOnWayColumn = new System.Windows.Forms.ColumnHeader();
            this.uiApplyColumn = new System.Windows.Forms.ColumnHeader();
            this.uiToolStrip2 = new System.Windows.Forms.ToolStrip();
            this.uiModelToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.uiKeyToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.uiKeyToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.uiMoreToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.uiMoreToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.uiSearchTypeToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.uiSearchType = new System.Windows.Forms.ToolStripComboBox();
            this.uiRefreshToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.uiShowToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.uiAutoResizeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.uiToolStrip1 = new System.Windows.Forms.ToolStrip();
            this.uiUpdateToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.uiStatusStrip = new System.Windows.Forms.StatusStrip();
            this.uiCountTitleLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.uiCountLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.uiPanel.Panel1.SuspendLayout();
            this.uiPanel.Panel2.SuspendLayout();
            this.uiPanel.SuspendLayout();
            this.uiTreeToolStrip.SuspendLayout();
            this.uiTreeStatusStrip.SuspendLayout();
            this.uiToolStrip2.SuspendLayout();
            this.uiToolStrip1.SuspendLayout();
            this.uiStatusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiPanel
            // 
            this.uiPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiPanel.Location = new System.Drawing.Point(0, 0);
            this.uiPanel.Name = "uiPanel";
            this.uiPanel.Panel1.Controls.Add(this.uiTreeView);
            this.uiPanel.Panel1.Controls.Add(this.uiTreeToolStrip);
            this.uiPanel.Panel1.Controls.Add(this.uiTreeStatusStrip);
            this.uiPanel.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uiPanel.Panel2.Controls.Add(this.uiListView);
            this.uiPanel.Panel2.Controls.Add(this.uiToolStrip2);
            this.uiPanel.Panel2.Controls.Add(this.uiToolStrip1);
            this.uiPanel.Panel2.Controls.Add(this.uiStatusStrip);
            this.uiPanel.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uiPanel.Size = new System.Drawing.Size(1099, 393);
            this.uiPanel.SplitterDistance = 230;
            this.uiPanel.TabIndex = 0;
            // 
            // uiTreeView
            // 
            this.uiTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiTreeView.HideSelection = false;
            this.uiTreeView.Location = new System.Drawing.Point(0, 25);
            this.uiTreeView.Name = "uiTreeView";
            this.uiTreeView.RightToLeftLayout = true;
            this.uiTreeView.Size = new System.Drawing.Size(230, 346);
            this.uiTreeView.TabIndex = 0;
            this.uiTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.uiTreeView_AfterSelect);
            // 
            // uiTreeToolStrip
            // 
            this.uiTreeToolStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiTreeToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uiSearchtTxtBox,
            this.uiTreeSearchToolStripButton,
            this.uiOpenFolder});
            this.uiTreeToolStrip.Location = new System.Drawing.Point(0, 0);
            this.uiTreeToolStrip.Name = "uiTreeToolStrip";
            this.uiTreeToolStrip.Size = new System.Drawing.Size(230, 25);
            this.uiTreeToolStrip.TabIndex = 36;
            this.uiTreeToolStrip.Text = "uiTreeToolStrip";
            // 
            // uiSearchtTxtBox
            // 
            this.uiSearchtTxtBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uiSearchtTxtBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiSearchtTxtBox.Name = "uiSearchtTxtBox";
            this.uiSearchtTxtBox.Size = new System.Drawing.Size(150, 25);
            // 
            // uiTreeSearchToolStripButton
            // 
            this.uiTreeSearchToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.uiTreeSearchToolStripButton.Image = global::TalveBex.Properties.Resources.Search_16;
            this.uiTreeSearchToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uiTreeSearchToolStripButton.Name = "uiTreeSearchToolStripButton";
            this.uiTreeSearchToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.uiTreeSearchToolStripButton.Text = "Search";
            this.uiTreeSearchToolStripButton.Click += new System.EventHandler(this.uiKeySearchToolStripButton_Click_1);
            // 
            // uiOpenFolder
            // 
            this.uiOpenFolder.Image = global::TalveBex.Properties.Resources.Refresh_16;
            this.uiOpenFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uiOpenFolder.Name = "uiOpenFolder";
            this.uiOpenFolder.Size = new System.Drawing.Size(23, 22);
            this.uiOpenFolder.ToolTipText = "Refresh";
            this.uiOpenFolder.Click += new System.EventHandler(this.uiOpenFolder_Click);
            // 
            // uiTreeStatusStrip
            // 
            this.uiTreeStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uiTriToolStripButton,
            this.uiTeaToolStripButton});
            this.uiTreeStatusStrip.Location = new System.Drawing.Point(0, 371);
            this.uiTreeStatusStrip.Name = "uiTreeStatusStrip";
            this.uiTreeStatusStrip.ShowItemToolTips = true;
            this.uiTreeStatusStrip.Size = new System.Drawing.Size(230, 22);
            this.uiTreeStatusStrip.TabIndex = 35;
            this.uiTreeStatusStrip.Text = "uiTreeStatusStrip";
            // 
            // uiTriToolStripButton
            // 
            this.uiTriToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.uiTriToolStripButton.Image = global::TalveBex.Properties.Resources.up_2_16;
            this.uiTriToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uiTriToolStripButton.Name = "uiTriToolStripButton";
            this.uiTriToolStripButton.Size = new System.Drawing.Size(23, 20);
            this.uiTriToolStripButton.ToolTipText = "Collapse all";
            this.uiTriToolStripButton.Click += new System.EventHandler(this.uiTriToolStripButton_Click);
            // 
            // uiTeaToolStripButton
            // 
            this.uiTeaToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.uiTeaToolStripButton.Image = global::TalveBex.Properties.Resources.down_2_16;
            this.uiTeaToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uiTeaToolStripButton.Name = "uiTeaToolStripButton";
            this.uiTeaToolStripButton.Size = new System.Drawing.Size(23, 20);
            this.uiTeaToolStripButton.ToolTipText = "Expand all";
            this.uiTeaToolStripButton.Click += new System.EventHandler(this.uiTeaToolStripButton_Click);
            // 
            // uiListView
            // 
            this.uiListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.uiBarcodeColumn,
            this.uiStorehouseColumn,
            this.uiTitleColumn,
            this.uiStandardColumn,
            this.uiUnitColumn,
            this.uiPlaceColumn,
            this.uiSupperColumn,
            this.uiPriceColumn,
            this.uiAmountColumn,
            this.uiBMAmountColumn,
            this.uiLimitColumn,
            this.uiOnWayColumn,
            this.uiApplyColumn});
            this.uiListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiListView.FullRowSelect = true;
            this.uiListView.GridLines = true;
            this.uiListView.HideSelection = false;
            this.uiListView.Location = new System.Drawing.Point(0, 94);
            this.uiListView.MultiSelect = false;
            this.uiListView.Name = "uiListView";
            this.uiListView.RightToLeftLayout = true;
            this.uiListView.Size = new System.Drawing.Size(865, 277);
            this.uiListView.TabIndex = 5;
            this.uiListView.UseCompatibleStateImageBehavior = false;
            this.uiListView.View = System.Windows.Forms.View.Details;
            this.uiListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.uiListView_ColumnClick);
            this.uiListView.SelectedIndexChanged += new System.EventHandler(this.uiListView_SelectedIndexChanged);
            this.uiListView.DoubleClick += new System.EventHandler(this.uiUpdateToolStripButton_Click);
            // 
            // uiBarcodeColumn
            // 
            this.uiBarcodeColumn.Text = "Barcode";
            this.uiBarcodeColumn.Width = 57;
            // 
            // uiStorehouseColumn
            // 
            this.uiStorehouseColumn.Text = "Storehouse";
            // 
            // uiTitleColumn
            // 
            this.uiTitleColumn.Text = "Title";
            // 
            // uiStandardColumn
            // 
            this.uiStandardColumn.Text = "Standard";
            // 
            // uiUnitColumn
            // 
            this.uiUnitColumn.Text = "Unit";
            this.uiUnitColumn.Width = 107;
            // 
            // uiPlaceColumn
            // 
            this.uiPlaceColumn.Text = "Place";
            this.uiPlaceColumn.Width = 98;
            // 
            // uiSupperColumn
            // 
            this.uiSupperColumn.Text = "Supplier";
            this.uiSupperColumn.Width = 116;
            // 
            // uiPriceColumn
            // 
            this.uiPriceColumn.Text = "Price";
            this.uiPriceColumn.Width = 51;
            // 
            // uiAmountColumn
            // 
            this.uiAmountColumn.Text = "Amount";
            this.uiAmountColumn.Width = 71;
            // 
            // uiBMAmountColumn
            // 
            this.uiBMAmountColumn.Text = "Minimum";
            this.uiBMAmountColumn.Width = 72;
            // 
            // uiLimitColumn
            // 
            this.uiLimitColumn.Text = "Storehouse minimum";
            this.uiLimitColumn.Width = 78;
            // 
            // uiOnWayColumn
            // 
            this.uiOnWayColumn.Text = "On the way";
            this.uiOnWayColumn.Width = 92;
            // 
            // uiApplyColumn
            // 
            this.uiApplyColumn.Text = "Requested";
            this.uiApplyColumn.Width = 97;
            // 
            // uiToolStrip2
            // 
            this.uiToolStrip2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uiModelToolStripButton,
            this.uiKeyToolStripLabel,
            this.uiKeyToolStripTextBox,
            this.uiMoreToolStripButton,
            this.uiMoreToolStripLabel,
            this.uiSearchTypeToolStripLabel,
            this.uiSearchType,
            this.uiRefreshToolStripButton,
            this.uiShowToolStripButton,
            this.uiAutoResizeToolStripButton});
            this.uiToolStrip2.Location = new System.Drawing.Point(0, 69);
            this.uiToolStrip2.Name = "uiToolStrip2";
            this.uiToolStrip2.Size = new System.Drawing.Size(865, 25);
            this.uiToolStrip2.TabIndex = 7;
            this.uiToolStrip2.Text = "uiToolStrip2";
            // 
            // uiModelToolStripButton
            // 
            this.uiModelToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.uiModelToolStripButton.Image = global::TalveBex.Properties.Resources.Right_1_16;
            this.uiModelToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uiModelToolStripButton.Name = "uiModelToolStripButton";
            this.uiModelToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.uiModelToolStripButton.Click += new System.EventHandler(this.uiModelToolStripButton_Click);
            // 
            // uiKeyToolStripLabel
            // 
            this.uiKeyToolStripLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiKeyToolStripLabel.Name = "uiKeyToolStripLabel";
            this.uiKeyToolStripLabel.Size = new System.Drawing.Size(49, 22);
            this.uiKeyToolStripLabel.Text = "Search:";
            // 
            // uiKeyToolStripTextBox
            // 
            this.uiKeyToolStripTextBox.AccessibleName = "Search key";
            this.uiKeyToolStripTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uiKeyToolStripTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiKeyToolStripTextBox.Name = "uiKeyToolStripTextBox";
            this.uiKeyToolStripTextBox.Size = new System.Drawing.Size(100, 25);
            this.uiKeyToolStripTextBox.TextChanged += new System.EventHandler(this.uiKeyToolStripTextBox_TextChanged);
            // 
            // uiMoreToolStripButton
            // 
            this.uiMoreToolStripButton.Image = global::TalveBex.Properties.Resources.Search_16;
            this.uiMoreToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uiMoreToolStripButton.Name = "uiMoreToolStripButton";
            this.uiMoreToolStripButton.Size = new System.Drawing.Size(65, 22);
            this.uiMoreToolStripButton.Text = "Search";
            this.uiMoreToolStripButton.Visible = false;
            this.uiMoreToolStripButton.Click += new System.EventHandler(this.uiKeySearchToolStripButton_Click);
            // 
            // uiMoreToolStripLabel
            // 
            this.uiMoreToolStripLabel.Name = "uiMoreToolStripLabel";
            this.uiMoreToolStripLabel.Size = new System.Drawing.Size(20, 22);
            this.uiMoreToolStripLabel.Text = "|";
            this.uiMoreToolStripLabel.Visible = false;
            // 
            // uiSearchTypeToolStripLabel
            // 
            this.uiSearchTypeToolStripLabel.Name = "uiSearchTypeToolStripLabel";
            this.uiSearchTypeToolStripLabel.Size = new System.Drawing.Size(72, 22);
            this.uiSearchTypeToolStripLabel.Text = "Filter:";
            // 
            // uiSearchType
            // 
            this.uiSearchType.AccessibleName = "Search type";
            this.uiSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uiSearchType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.uiSearchType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiSearchType.Items.AddRange(new object[] {
            "All",
            "Amount < 0",
            "Amount <= 0",
            "Amount = 0",
            "Amount >= 0",
            "Amount > 0",
            "Amount < Minimum",
            "Amount <= Minimum",
            "Amount = Minimum",
            "Amount >= Minimum",
            "Amount > Minimum"});
            this.uiSearchType.Name = "uiSearchType";
            this.uiSearchType.Size = new System.Drawing.Size(150, 25);
            // 
            // uiRefreshToolStripButton
            // 
            this.uiRefreshToolStripButton.Image = global::TalveBex.Properties.Resources.Refresh_16;
            this.uiRefreshToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uiRefreshToolStripButton.Name = "uiRefreshToolStripButton";
            this.uiRefreshToolStripButton.Size = new System.Drawing.Size(91, 22);
            this.uiRefreshToolStripButton.Text = "Refresh (F5)";
            this.uiRefreshToolStripButton.ToolTipText = "Refresh (F5)";
            this.uiRefreshToolStripButton.Click += new System.EventHandler(this.uiRefreshToolStripButton_Click);
            // 
            // uiShowToolStripButton
            // 
            this.uiShowToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.uiShowToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.uiShowToolStripButton.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.uiShowToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.uiShowToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uiShowToolStripButton.Name = "uiShowToolStripButton";
            this.uiShowToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.uiShowToolStripButton.Click += new System.EventHandler(this.uiShowToolStripButton_Click);
            // 
            // uiAutoResizeToolStripButton
            // 
            this.uiAutoResizeToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.uiAutoResizeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.uiAutoResizeToolStripButton.Image = global::TalveBex.Properties.Resources.Resize_16;
            this.uiAutoResizeToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.uiAutoResizeToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uiAutoResizeToolStripButton.Name = "uiAutoResizeToolStripButton";
            this.uiAutoResizeToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.uiAutoResizeToolStripButton.Text = "Auto size columns";
            this.uiAutoResizeToolStripButton.Click += new System.EventHandler(this.uiAutoResizeToolStripButton_Click);
            // 
            // uiToolStrip1
            // 
            this.uiToolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiToolStrip1.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.uiToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uiUpdateToolStripButton});
            this.uiToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.uiToolStrip1.Name = "uiToolStrip1";
            this.uiToolStrip1.Size = new System.Drawing.Size(865, 69);
            this.uiToolStrip1.TabIndex = 4;
            this.uiToolStrip1.Text = "uiToolStrip1";
            // 
            // uiUpdateToolStripButton
            // 
            this.uiUpdateToolStripButton.Enabled = false;
            this.uiUpdateToolStripButton.Image = global::TalveBex.Properties.Resources.FolderEdit_48;
            this.uiUpdateToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.uiUpdateToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uiUpdateToolStripButton.Name = "uiUpdateToolStripButton";
            this.uiUpdateToolStripButton.Size = new System.Drawing.Size(52, 66);
            this.uiUpdateToolStripButton.Text = "Edit";
            this.uiUpdateToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.uiUpdateToolStripButton.ToolTipText = "Edit (Ctrl+E)";
            this.uiUpdateToolStripButton.Click += new System.EventHandler(this.uiUpdateToolStripButton_Click);
            // 
            // uiStatusStrip
            // 
            this.uiStatusStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uiCountTitleLabel,
            this.uiCountLabel});
            this.uiStatusStrip.Location = new System.Drawing.Point(0, 371);
            this.uiStatusStrip.Name = "uiStatusStrip";
            this.uiStatusStrip.Size = new System.Drawing.Size(865, 22);
            this.uiStatusStrip.TabIndex = 3;
            this.uiStatusStrip.Text = "uiStatusStrip";
            // 
            // uiCountTitleLabel
            // 
            this.uiCountTitleLabel.Name = "uiCountTitleLabel";
            this.uiCountTitleLabel.Size = new System.Drawing.Size(77, 17);
            this.uiCountTitleLabel.Text = "Count:";
            // 
            // uiCountLabel
            // 
            this.uiCountLabel.Name = "uiCountLabel";
            this.uiCountLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // StoreProductListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1099, 393);
            this.Controls.Add(this.uiPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "StoreProductListForm";
            this.Text = "Storehouse products";
            this.Load += new System.EventHandler(this.FormLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.uiListfrmStroeProduct_KeyDown);
            this.uiPanel.Panel1.ResumeLayout(false);
            this.uiPanel.Panel1.PerformLayout();
            this.uiPanel.Panel2.ResumeLayout(false);
            this.uiPanel.Panel2.PerformLayout();
            this.uiPanel.ResumeLayout(false);
            this.uiTreeToolStrip.ResumeLayout(false);
            this.uiTreeToolStrip.PerformLayout();
            this.uiTreeStatusStrip.ResumeLayout(false);
            this.uiTreeStatusStrip.PerformLayout();
            this.uiToolStrip2.ResumeLayout(false);
            this.uiToolStrip2.PerformLayout();
            this.uiToolStrip1.ResumeLayout(false);
            this.uiToolStrip1.PerformLayout();
            this.uiStatusStrip.ResumeLayout(false);
            this.uiStatusStrip.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
