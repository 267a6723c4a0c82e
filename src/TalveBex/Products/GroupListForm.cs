/*
 * Shows the rows of the PGROUP table as code and description in a ListView, with toolbar and
 * keyboard commands to add, edit, delete, filter, sort and resize columns. RefreshList reads every
 * row into both the list view and the cache _viewItems, and Find rebuilds the visible items from
 * that cache without touching the database. Add, edit and delete first pass a permission check on
 * _access. They then open GroupAddForm or run a DELETE, and reload the list on success. Each
 * database step follows the same order: utils.OpenConnection, a command on SqlHelper.Connection,
 * then closing that connection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;

using f = ValdaLor.Forms;
using utils = ValdaLor.Code.Utils;

namespace TalveBex.Products
{
    public class GroupListForm : f.LocalForm
    {
        UserAccess _access;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStrip stripTools;
        private System.Windows.Forms.ToolStripButton tsNew;
        private System.Windows.Forms.ToolStripButton tsEdit;
        private System.Windows.Forms.ToolStripButton tsDelete;
        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.ColumnHeader colCode;
        private System.Windows.Forms.ColumnHeader colDesc;
        private System.Windows.Forms.ToolStripStatusLabel tsCountLabel;
        private System.Windows.Forms.ToolStripStatusLabel tsCount;
        private System.Windows.Forms.ToolStrip stripFind;
        private System.Windows.Forms.ToolStripLabel tsFindLabel;
        private System.Windows.Forms.ToolStripTextBox tsFind;
        private System.Windows.Forms.ToolStripButton tsShowAll;
        private System.Windows.Forms.ToolStripButton tsShowTools;
        private System.Windows.Forms.ToolStripButton tsResize;

        /// <summary>
        /// Holds every row from the last RefreshList, while listView.Items may hold only the
        /// filtered subset, so Find always filters from here rather than from the visible list.
        /// </summary>
        List<ListViewItem> _viewItems = new List<ListViewItem>();

        public GroupListForm()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because the designer sets Name to "GroupList"
            // and that is the tag used to look up permissions.
            _access = UserAccess.GetFromTag(Name);
            ControlTools.SetFormFont(this);
            if (utils.DisplayData.ToolbarImageSize == 1)
            {
                ControlTools.SetToolStripImage(stripTools);
            }
            if (AppConstants.Software == Constants.Softwares.Bourse || AppConstants.Software == Constants.Softwares.Coin)
                Text = DLanguage.GroupName;
            utils.EditListViewCurrency(ref listView);
        }

        void GroupList_Load(object sender, EventArgs e)
        {
            RefreshList();
        }

        /// <summary>
        /// Rebuilds both the cache and the view from the database, so the cleared lists and the
        /// reader loop must stay together. If search text is present it is applied again, so a
        /// reload keeps the current filter.
        /// </summary>
        private void RefreshList()
        {
            listView.Items.Clear();
            _viewItems.Clear();
            utils.OpenConnection();
            string sql = "SELECT CODE, [DESC] FROM PGROUP ORDER BY CODE";
            // Same query as above, with lower-case table and column names for the Order software.
            if (AppConstants.Software == Constants.Softwares.Order)
                sql = "SELECT code, [desc] FROM pgroup ORDER BY code";
            OleDbDataReader r = new OleDbCommand(sql, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (r.Read())
            {
                string[] s = new string[2];
                for (int i = 0; i < 2; i++)
                {
                    s[i] = r[i].ToString();
                }
                ListViewItem v = new ListViewItem(s);
                // The code is unboxed straight to int, so the CODE column must come back as Int32
                // or this cast throws; edit and delete read the key back from this Tag.
                v.Tag = (int)r[0];
                _viewItems.Add(v);
                listView.Items.Add(v);
            }
            r.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            tsCount.Text = listView.Items.Count.ToString();
            // Reloading clears the selection, so the commands that need a selected row are
            // disabled until SelectedIndexChanged turns them on again.
            tsEdit.Enabled = tsDelete.Enabled = false;
            if (!string.IsNullOrEmpty(tsFind.Text))
            {
                Find();
            }
            if (utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(listView);
            }
        }

        private void listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView.SelectedItems.Count > 0)
            {
                tsEdit.Enabled = tsDelete.Enabled = true;
            }
            else
            {
                tsEdit.Enabled = tsDelete.Enabled = false;
            }
        }

        /// <summary>
        /// The first column click installs a ListViewItemComparer, and later clicks reuse the same
        /// instance through UpdateComparer before sorting again.
        /// </summary>
        private void listView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (listView.ListViewItemSorter == null)
            {
                listView.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)listView.ListViewItemSorter).UpdateComparer(e.Column);
            }
            listView.Sort();
        }

        private void tsNew_Click(object sender, EventArgs e)
        {
            if (!_access.HasAccess(AccessRules.Add, true))
            {
                return;
            }
            GroupAddForm f = new GroupAddForm(0);
            if (f.ShowDialog() == DialogResult.OK)
            {
                RefreshList();
            }
        }

        /// <summary>
        /// Also wired to the list's DoubleClick. It reads SelectedItems[0], so callers rely on a
        /// row being selected; the button is enabled and the Ctrl+E path is taken only then.
        /// </summary>
        private void tsEdit_Click(object sender, EventArgs e)
        {
            if (!_access.HasAccess(AccessRules.Edit, true))
            {
                return;
            }
            int key = (int)listView.SelectedItems[0].Tag;
            // Under Bourse or Coin, codes below 1001 cannot be edited and only show an information
            // message.
            if (AppConstants.Software == Constants.Softwares.Bourse || AppConstants.Software == Constants.Softwares.Coin)
            {
                if (key < 1001)
                {
                    MessageBoxFa.Show(DLanguage.DefaultGroup, DLanguage.Information, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return;
                }
            }
            GroupAddForm f = new GroupAddForm(key);
            if (f.ShowDialog() == DialogResult.OK)
            {
                RefreshList();
            }
        }

        private void tsDelete_Click(object sender, EventArgs e)
        {
            if (!_access.HasAccess(AccessRules.Delete, true))
            {
                return;
            }
            int key = (int)listView.SelectedItems[0].Tag;
            // The checks run in a fixed order: permission, protected range, code 1, references,
            // confirmation. For example, key 1 under Bourse stops at the range check with
            // DefaultGroup, while under other software it reaches the key == 1 check and shows
            // UseGroup.
            if(AppConstants.Software == Constants.Softwares.Bourse || AppConstants.Software == Constants.Softwares.Coin)
            {
                if (key < 1001)
                {
                    MessageBoxFa.Show(DLanguage.DefaultGroup, DLanguage.Information, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return;
                }
            }
            if (key == 1)
            {
                MessageBoxFa.Show(DLanguage.UseGroup, DLanguage.Information, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // A group still referenced from the user table cannot be deleted; only the letter case
            // of the names differs between the two branches.
            if (AppConstants.Software == Constants.Softwares.Order)
            {
                if (TalveBex.Common.SqlHelper.IsReferenced("pusers", "pgroup", key))
                {
                    MessageBoxFa.Show(DLanguage.UseGroupSec, DLanguage.Information, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return;
                }
            }
            else
            {
                if (TalveBex.Common.SqlHelper.IsReferenced("PUSER", "PGROUP", key))
                {
                    MessageBoxFa.Show(DLanguage.UseGroupSec, DLanguage.Information, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return;
                }
            }
            string myText = "";
            if (MessageBoxFa.Show(DLanguage.DeleteRecord, DLanguage.Confirm, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                utils.OpenConnection();
                // The key is an int, so the concatenated statement holds only digits.
                myText = "DELETE FROM PGROUP WHERE CODE=" + key.ToString();
                if (AppConstants.Software == Constants.Softwares.Order)
                {
                    myText = "DELETE FROM pgroup WHERE code=" + key.ToString();
                }
                OleDbCommand theCommand = new OleDbCommand(myText, TalveBex.Common.SqlHelper.Connection);
                theCommand.ExecuteNonQuery();
                TalveBex.Common.SqlHelper.Connection.Close();
                RefreshList();
            }
        }

        private void tsFind_TextChanged(object sender, EventArgs e)
        {
            Find();
        }

        /// <summary>
        /// Clearing the text fires TextChanged and runs Find on the old cache before RefreshList
        /// reloads from the database.
        /// </summary>
        private void tsShowAll_Click(object sender, EventArgs e)
        {
            tsFind.Text = "";
            RefreshList();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these shortcuts reach the form even while
        /// the list or search box has focus.
        /// </summary>
        private void GroupList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                tsFind.Text = "";
                RefreshList();
            }
            else if (e.Control && e.KeyCode == Keys.N)
            {
                tsNew_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.F)
            {
                tsFind.Focus();
            }
            // Edit and delete shortcuts are handled only when a row is selected, which keeps
            // SelectedItems[0] valid in their handlers.
            if (listView.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                {
                    tsEdit_Click(sender, e);
                    return;
                }
                else if (e.Control && e.KeyCode == Keys.D)
                {
                    tsDelete_Click(sender, e);
                    return;
                }
            }
        }

        /// <summary>
        /// Runs on every keystroke in the search box. An empty search restores the whole cache;
        /// otherwise each cached item is added once if any cell contains the search text.
        /// </summary>
        private void Find()
        {
            listView.Items.Clear();
            // Both the search text and each cell go through NormalizeText before Contains, so they
            // are compared in the same form.
            string find = Utilities.DateTools.NormalizeText(tsFind.Text);
            if (string.IsNullOrEmpty(find))
            {
                listView.Items.AddRange(_viewItems.ToArray());
            }
            else
            {
                foreach (ListViewItem v in _viewItems)
                {
                    for (int i = 0; i < v.SubItems.Count; i++)
                    {
                        if (Utilities.DateTools.NormalizeText(v.SubItems[i].Text).Contains(find))
                        {
                            listView.Items.Add(v);
                            // The break stops after the first matching cell. For example, with
                            // search "ab" and an item with code "12" and description "Tabs", only
                            // the description matches and the item is added once.
                            break;
                        }
                    }
                }
            }
            tsCount.Text = listView.Items.Count.ToString();
            // Re-adding items drops the selection, so edit and delete are disabled again and the
            // count shows only the filtered rows.
            tsEdit.Enabled = tsDelete.Enabled = false;
        }

        /// <summary>
        /// Toggles the command toolbar, and the arrow icon follows its state: down when hidden, up
        /// when shown.
        /// </summary>
        private void tsShowTools_Click(object sender, EventArgs e)
        {
            if (stripTools.Visible)
            {
                stripTools.Visible = false;
                tsShowTools.Image = Properties.Resources.down_1_16;
            }
            else
            {
                stripTools.Visible = true;
                tsShowTools.Image = Properties.Resources.up_1_16;
            }
        }

        private void tsResize_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(listView);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events, including DoubleClick to tsEdit_Click and the
        /// Load handler that performs the first RefreshList.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupListForm));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsCountLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.stripTools = new System.Windows.Forms.ToolStrip();
            this.tsNew = new System.Windows.Forms.ToolStripButton();
            this.tsEdit = new System.Windows.Forms.ToolStripButton();
            this.tsDelete = new System.Windows.Forms.ToolStripButton();
            this.listView = new System.Windows.Forms.ListView();
            this.colCode = new System.Windows.Forms.ColumnHeader();
            this.colDesc = new System.Windows.Forms.ColumnHeader();
            this.stripFind = new System.Windows.Forms.ToolStrip();
            this.tsFindLabel = new System.Windows.Forms.ToolStripLabel();
            this.tsFind = new System.Windows.Forms.ToolStripTextBox();
            this.tsShowAll = new System.Windows.Forms.ToolStripButton();
            this.tsResize = new System.Windows.Forms.ToolStripButton();
            this.tsShowTools = new System.Windows.Forms.ToolStripButton();
            this.statusStrip.SuspendLayout();
            this.stripTools.SuspendLayout();
            this.stripFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsCountLabel,
            this.tsCount});
            this.statusStrip.Location = new System.Drawing.Point(0, 357);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(434, 22);
            this.statusStrip.TabIndex = 0;
            this.statusStrip.Text = "statusStrip";
            // 
            // tsCountLabel
            // 
            this.tsCountLabel.Name = "tsCountLabel";
            this.tsCountLabel.Size = new System.Drawing.Size(77, 17);
            this.tsCountLabel.Text = "Count:";
            // 
            // tsCount
            // 
            this.tsCount.Name = "tsCount";
            this.tsCount.Size = new System.Drawing.Size(0, 17);
            // 
            // stripTools
            // 
            this.stripTools.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stripTools.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.stripTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsNew,
            this.tsEdit,
            this.tsDelete});
            this.stripTools.Location = new System.Drawing.Point(0, 0);
            this.stripTools.Name = "stripTools";
            this.stripTools.Size = new System.Drawing.Size(434, 69);
            this.stripTools.TabIndex = 1;
            this.stripTools.Text = "stripTools";
            // 
            // tsNew
            // 
            this.tsNew.Image = global::TalveBex.Properties.Resources.FolderAdd_48;
            this.tsNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsNew.Name = "tsNew";
            this.tsNew.Size = new System.Drawing.Size(52, 66);
            this.tsNew.Text = "New";
            this.tsNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsNew.ToolTipText = "New (Ctrl+N)";
            this.tsNew.Click += new System.EventHandler(this.tsNew_Click);
            // 
            // tsEdit
            // 
            this.tsEdit.Enabled = false;
            this.tsEdit.Image = global::TalveBex.Properties.Resources.FolderEdit_48;
            this.tsEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsEdit.Name = "tsEdit";
            this.tsEdit.Size = new System.Drawing.Size(52, 66);
            this.tsEdit.Text = "Edit";
            this.tsEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsEdit.ToolTipText = "Edit (Ctrl+E)";
            this.tsEdit.Click += new System.EventHandler(this.tsEdit_Click);
            // 
            // tsDelete
            // 
            this.tsDelete.Enabled = false;
            this.tsDelete.Image = global::TalveBex.Properties.Resources.FolderDelete_48;
            this.tsDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDelete.Name = "tsDelete";
            this.tsDelete.Size = new System.Drawing.Size(52, 66);
            this.tsDelete.Text = "Delete";
            this.tsDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsDelete.ToolTipText = "Delete (Ctrl+D)";
            this.tsDelete.Click += new System.EventHandler(this.tsDelete_Click);
            // 
            // listView
            // 
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colCode,
            this.colDesc});
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(0, 94);
            this.listView.MultiSelect = false;
            this.listView.Name = "listView";
            this.listView.RightToLeftLayout = true;
            this.listView.Size = new System.Drawing.Size(434, 263);
            this.listView.TabIndex = 2;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView_ColumnClick);
            this.listView.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            this.listView.DoubleClick += new System.EventHandler(this.tsEdit_Click);
            // 
            // colCode
            // 
            this.colCode.Text = "Code";
            this.colCode.Width = 80;
            // 
            // colDesc
            // 
            this.colDesc.Text = "Description";
            this.colDesc.Width = 320;
            // 
            // stripFind
            // 
            this.stripFind.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stripFind.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsFindLabel,
            this.tsFind,
            this.tsShowAll,
            this.tsShowTools,
            this.tsResize});
            this.stripFind.Location = new System.Drawing.Point(0, 69);
            this.stripFind.Name = "stripFind";
            this.stripFind.Size = new System.Drawing.Size(434, 25);
            this.stripFind.TabIndex = 4;
            this.stripFind.Text = "stripFind";
            // 
            // tsFindLabel
            // 
            this.tsFindLabel.Name = "tsFindLabel";
            this.tsFindLabel.Size = new System.Drawing.Size(49, 22);
            this.tsFindLabel.Text = "Search:";
            // 
            // tsFind
            // 
            this.tsFind.AccessibleName = "Search";
            this.tsFind.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tsFind.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsFind.Name = "tsFind";
            this.tsFind.Size = new System.Drawing.Size(100, 25);
            this.tsFind.TextChanged += new System.EventHandler(this.tsFind_TextChanged);
            // 
            // tsShowAll
            // 
            this.tsShowAll.Image = global::TalveBex.Properties.Resources.Refresh_16;
            this.tsShowAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsShowAll.Name = "tsShowAll";
            this.tsShowAll.Size = new System.Drawing.Size(91, 22);
            this.tsShowAll.Text = "Show all";
            this.tsShowAll.ToolTipText = "Show all (F5)";
            this.tsShowAll.Click += new System.EventHandler(this.tsShowAll_Click);
            // 
            // tsResize
            // 
            this.tsResize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsResize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsResize.Image = global::TalveBex.Properties.Resources.Resize_16;
            this.tsResize.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsResize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsResize.Name = "tsResize";
            this.tsResize.Size = new System.Drawing.Size(23, 22);
            this.tsResize.Text = "Resize columns";
            this.tsResize.Click += new System.EventHandler(this.tsResize_Click);
            // 
            // tsShowTools
            // 
            this.tsShowTools.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsShowTools.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsShowTools.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.tsShowTools.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsShowTools.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsShowTools.Name = "tsShowTools";
            this.tsShowTools.Size = new System.Drawing.Size(23, 22);
            this.tsShowTools.Click += new System.EventHandler(this.tsShowTools_Click);
            // 
            // GroupListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 379);
            this.Controls.Add(this.listView);
            this.Controls.Add(this.stripFind);
            this.Controls.Add(this.stripTools);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "GroupList";
            this.Text = "Product groups";
            this.Load += new System.EventHandler(this.GroupList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GroupList_KeyDown);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.stripTools.ResumeLayout(false);
            this.stripTools.PerformLayout();
            this.stripFind.ResumeLayout(false);
            this.stripFind.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
