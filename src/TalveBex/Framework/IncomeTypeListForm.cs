/*
 * Shows the rows of the MonCommissionType table in a searchable list, with add, edit and delete
 * actions that each check the user's access rules first. LoadData reads every row into both the
 * ListView and the master list ListItemsList. ReDisplay then filters from that master list by the
 * search text without going back to the database. Each item's Tag carries its MonCommissionID,
 * which Edit and Delete read from the selected item. A confirmed dialog or delete triggers a full
 * reload, and every rebuild disables Edit and Delete until an item is selected again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;
using ValdaLor.Controls;
using ValdaLor.Forms;
using ValdaLor.Code;
using ValdaLor.Classes;
using Strings = TalveBex.Properties.Strings;

namespace TalveBex.Framework
{
    public class IncomeTypeListForm : LocalForm
    {
        /// <summary>
        /// Looked up in the constructor and checked by the New, Edit and Delete handlers before
        /// they do anything.
        /// </summary>
        private UserAccess userAccess;
        private IContainer components;
        private StatusStrip Status;
        private ToolStrip Tool;
        private ToolStripButton New;
        private ToolStripButton Edit;
        private ToolStripButton Delete;
        private System.Windows.Forms.ListView ListView;
        private ColumnHeader CodeColumn;
        private ColumnHeader TitleColumn;
        private ToolStripStatusLabel RecordsCountLabel;
        private ToolStripStatusLabel RecordsCount;
        private ToolStrip SearchTool;
        private ToolStripLabel SearchLabel;
        private ToolStripTextBox Search;
        private ToolStripButton SearchICon;
        private ToolStripButton Hide;
        private ToolStripButton ResizeIcon;
        /// <summary>
        /// Holds every row from the last load. ReDisplay re-adds these same item objects to the
        /// ListView, so filtering never loses rows that are hidden.
        /// </summary>
        private List<ListViewItem> ListItemsList = new List<ListViewItem>();

        #region Initialization

        public IncomeTypeListForm()
        {
            InitializeComponent();

            // Must run after InitializeComponent, because that is where this.Name is set to
            // "IncomeTypeListForm".
            userAccess = UserAccess.GetFromTag(this.Name);

            ControlTools.SetFormFont(this);
            if (Utils.DisplayData.ToolbarImageSize == 1)
                ControlTools.SetToolStripImage(Tool);
            Utils.EditListViewCurrency(ref ListView);
        }

        private void Form_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void LoadData()
        {
            // Both lists are emptied so that a repeated load does not duplicate rows.
            ListView.Items.Clear();
            ListItemsList.Clear();
            Utils.OpenConnection();
            OleDbDataReader rd = new OleDbCommand(Strings.SELECT_FROM + "MonCommissionType", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (rd.Read())
            {
                // Only the first two fields of each row are shown, filling the Code and Title
                // columns in the reader's column order. DBNull values become empty strings through
                // ToString.
                string[] items = new string[2];
                for (int i = 0; i < 2; i++)
                    items[i] = rd[i].ToString();
                ListViewItem lstitem = new ListViewItem(items);
                // The unboxing cast requires MonCommissionID to come back as a 32-bit integer.
                lstitem.Tag = (int)rd["MonCommissionID"];
                ListItemsList.Add(lstitem);
                ListView.Items.Add(lstitem);
            }
            rd.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            RecordsCount.Text = ListView.Items.Count.ToString();
            // Rebuilding the list drops the selection, so both buttons stay off until
            // SelectedIndexChanged fires again.
            Edit.Enabled = Delete.Enabled = false;
            // Re-applies an active filter after a reload, so a refresh after an add or edit keeps
            // the current search. ReDisplay then overwrites the record count.
            if (!String.IsNullOrEmpty(Search.Text))
                ReDisplay();
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(ListView);
        }

        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ListView.SelectedItems.Count > 0)
            {
                Edit.Enabled = Delete.Enabled = true;
            }
            else
				Edit.Enabled = Delete.Enabled = false;
        }

        private void ListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The first header click creates the comparer. Later clicks pass the new column to the
            // same comparer before sorting.
            if (ListView.ListViewItemSorter == null)
                ListView.ListViewItemSorter = new ListViewItemComparer(e.Column);
            else
                ((ListViewItemComparer)ListView.ListViewItemSorter).UpdateComparer(e.Column);
            ListView.Sort();
        }

        #endregion

        #region Buttons

        private void New_Click(object sender, EventArgs e)
        {
            if (!userAccess.HasAccess(AccessRules.Add, true))
                return;
            // 0 opens the dialog for a new record. The list reloads only when the dialog returns
            // OK.
            if (new IncomeTypeAddForm(0).ShowDialog() == DialogResult.OK)
            {
                LoadData();
            }
        }

        private void Edit_Click(object sender, EventArgs e)
        {
            if (!userAccess.HasAccess(AccessRules.Edit, true))
                return;
            // MultiSelect is false, so SelectedItems[0] is the single chosen row.
            if (new IncomeTypeAddForm((int)ListView.SelectedItems[0].Tag).ShowDialog() == DialogResult.OK)
            {
                LoadData();
            }
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (!userAccess.HasAccess(AccessRules.Delete, true))
                return;
            int id = (int)ListView.SelectedItems[0].Tag;
            // The record with id 1 is always refused, before the reference check or the
            // confirmation prompt.
            if (id == 1)
            {
                MessageBoxFa.Show(TalveBex.Properties.Strings.DeleteCashBoxError, TalveBex.Properties.Strings.Error, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // Refuses the delete while any MonCommission row still refers to this id.
            if (TalveBex.Common.SqlHelper.IsReferenced("MonCommission", "MonCommissionID", id))
            {
                MessageBoxFa.Show(TalveBex.Properties.Strings.DeleteIncomeTypeError, TalveBex.Properties.Strings.Error, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            if (MessageBoxFa.Show(TalveBex.Properties.Strings.MsgDelete, TalveBex.Properties.Strings.Delete, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                new OleDbCommand("DELETE FROM MonCommissionType WHERE MonCommissionID = " + id.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteNonQuery();
                TalveBex.Common.SqlHelper.Connection.Close();
                LoadData();
            }
        }

        private void Search_TextChanged(object sender, EventArgs e)
        {
            ReDisplay();
        }

        private void ReDisplay()
        {
            ListView.Items.Clear();
            foreach (ListViewItem item in ListItemsList)
            {
                bool add = false;
                // Matches if any column contains the text, compared case-sensitively. For example,
                // "12" matches Code "120". Empty text matches every item.
                for (int i = 0; i < item.SubItems.Count; i++)
                {
                    if (item.SubItems[i].Text.Contains(Search.Text))
                    {
                        add = true;
                        break;
                    }
                }
                if (add)
                    ListView.Items.Add(item);
            }
            RecordsCount.Text = ListView.Items.Count.ToString();
            Edit.Enabled = Delete.Enabled = false;
        }

        /// <summary>
        /// LoadData runs first; clearing Search then fires TextChanged, so ReDisplay shows every
        /// freshly loaded row.
        /// </summary>
        private void SearchICon_Click(object sender, EventArgs e)
        {
            LoadData();
            Search.Text = "";
        }

        #endregion

        #region Keyboard Shortcuts

        /// <summary>
        /// KeyPreview is true, so these shortcuts reach the form even while the list or search box
        /// has focus.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
			if (e.KeyCode == Keys.F5)
			{
				Search.Text = "";
				LoadData();
			}
			else if (e.Control && e.KeyCode == Keys.N)
                New_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.F)
                Search.Focus();
            // Checked separately from the chain above, and only with a selection, so
            // SelectedItems[0] in the handlers always exists. Access is still checked inside each
            // handler.
            if (ListView.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                    Edit_Click(sender, e);
                else if (e.Control && e.KeyCode == Keys.D)
                    Delete_Click(sender, e);
            }
        }

        #endregion
       
        /// <summary>
        /// Toggles the main toolbar. The arrow image shows whether pressing again will show or hide
        /// it.
        /// </summary>
        private void Hide_Click(object sender, EventArgs e)
        {
            if (Tool.Visible)
            {
                Tool.Visible = false;
                Hide.Image = TalveBex.Properties.Resources.down_1_16;
            }
            else
            {
                Tool.Visible = true;
                Hide.Image = TalveBex.Properties.Resources.up_1_16;
            }
        }

        private void ResizeIcon_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(ListView);
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IncomeTypeListForm));
            this.Status = new System.Windows.Forms.StatusStrip();
            this.RecordsCountLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.RecordsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tool = new System.Windows.Forms.ToolStrip();
            this.New = new System.Windows.Forms.ToolStripButton();
            this.Edit = new System.Windows.Forms.ToolStripButton();
            this.Delete = new System.Windows.Forms.ToolStripButton();
            this.ListView = new System.Windows.Forms.ListView();
            this.CodeColumn = new System.Windows.Forms.ColumnHeader();
            this.TitleColumn = new System.Windows.Forms.ColumnHeader();
            this.SearchTool = new System.Windows.Forms.ToolStrip();
            this.SearchLabel = new System.Windows.Forms.ToolStripLabel();
            this.Search = new System.Windows.Forms.ToolStripTextBox();
            this.SearchICon = new System.Windows.Forms.ToolStripButton();
            this.Hide = new System.Windows.Forms.ToolStripButton();
            this.ResizeIcon = new System.Windows.Forms.ToolStripButton();
            this.Status.SuspendLayout();
            this.Tool.SuspendLayout();
            this.SearchTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // Status
            // 
            this.Status.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RecordsCountLabel,
            this.RecordsCount});
            this.Status.Location = new System.Drawing.Point(0, 289);
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(668, 22);
            this.Status.TabIndex = 0;
            this.Status.Text = "Status";
            // 
            // RecordsCountLabel
            // 
            this.RecordsCountLabel.Name = "RecordsCountLabel";
            this.RecordsCountLabel.Size = new System.Drawing.Size(77, 17);
            this.RecordsCountLabel.Text = "Records count:";
            // 
            // RecordsCount
            // 
            this.RecordsCount.Name = "RecordsCount";
            this.RecordsCount.Size = new System.Drawing.Size(0, 17);
            // 
            // Tool
            // 
            this.Tool.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tool.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.Tool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.New,
            this.Edit,
            this.Delete});
            this.Tool.Location = new System.Drawing.Point(0, 0);
            this.Tool.Name = "Tool";
            this.Tool.Size = new System.Drawing.Size(668, 69);
            this.Tool.TabIndex = 1;
            this.Tool.Text = "Tool";
            // 
            // New
            // 
            this.New.Image = TalveBex.Properties.Resources.FolderAdd_48;
            this.New.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.New.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(52, 66);
            this.New.Text = "New";
            this.New.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.New.ToolTipText = "New (Ctrl+N)";
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Edit
            // 
            this.Edit.Enabled = false;
            this.Edit.Image = TalveBex.Properties.Resources.FolderEdit_48;
            this.Edit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Edit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Edit.Name = "Edit";
            this.Edit.Size = new System.Drawing.Size(52, 66);
            this.Edit.Text = "Edit";
            this.Edit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Edit.ToolTipText = "Edit (Ctrl+E)";
            this.Edit.Click += new System.EventHandler(this.Edit_Click);
            // 
            // Delete
            // 
            this.Delete.Enabled = false;
            this.Delete.Image = TalveBex.Properties.Resources.FolderDelete_48;
            this.Delete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(52, 66);
            this.Delete.Text = "Delete";
            this.Delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Delete.ToolTipText = "Delete (Ctrl+D)";
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // ListView
            // 
            this.ListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CodeColumn,
            this.TitleColumn});
            this.ListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListView.FullRowSelect = true;
            this.ListView.GridLines = true;
            this.ListView.HideSelection = false;
            this.ListView.Location = new System.Drawing.Point(0, 94);
            this.ListView.MultiSelect = false;
            this.ListView.Name = "ListView";
            this.ListView.RightToLeftLayout = true;
            this.ListView.Size = new System.Drawing.Size(668, 195);
            this.ListView.TabIndex = 2;
            this.ListView.UseCompatibleStateImageBehavior = false;
            this.ListView.View = System.Windows.Forms.View.Details;
            this.ListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListView_ColumnClick);
            this.ListView.SelectedIndexChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
            this.ListView.DoubleClick += new System.EventHandler(this.Edit_Click);
            // 
            // CodeColumn
            // 
            this.CodeColumn.Text = "Code";
            this.CodeColumn.Width = 80;
            // 
            // TitleColumn
            // 
            this.TitleColumn.Text = "Title";
            this.TitleColumn.Width = 335;
            // 
            // SearchTool
            // 
            this.SearchTool.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SearchTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SearchLabel,
            this.Search,
            this.SearchICon,
            this.Hide,
            this.ResizeIcon});
            this.SearchTool.Location = new System.Drawing.Point(0, 69);
            this.SearchTool.Name = "SearchTool";
            this.SearchTool.Size = new System.Drawing.Size(668, 25);
            this.SearchTool.TabIndex = 4;
            this.SearchTool.Text = "SearchTool";
            // 
            // SearchLabel
            // 
            this.SearchLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(49, 22);
            this.SearchLabel.Text = "Search:";
            // 
            // Search
            // 
            this.Search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Search.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(100, 25);
            this.Search.TextChanged += new System.EventHandler(this.Search_TextChanged);
            // 
            // SearchICon
            // 
            this.SearchICon.Image = TalveBex.Properties.Resources.Refresh_16;
            this.SearchICon.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SearchICon.Name = "SearchICon";
            this.SearchICon.Size = new System.Drawing.Size(91, 22);
            this.SearchICon.Text = "Refresh";
            this.SearchICon.ToolTipText = "Refresh (F5)";
            this.SearchICon.Click += new System.EventHandler(this.SearchICon_Click);
            // 
            // Hide
            // 
            this.Hide.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Hide.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Hide.Image = TalveBex.Properties.Resources.up_1_16;
            this.Hide.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Hide.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Hide.Name = "Hide";
            this.Hide.Size = new System.Drawing.Size(23, 22);
            this.Hide.Click += new System.EventHandler(this.Hide_Click);
            // 
            // ResizeIcon
            // 
            this.ResizeIcon.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ResizeIcon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ResizeIcon.Image = TalveBex.Properties.Resources.Resize_16;
            this.ResizeIcon.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ResizeIcon.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ResizeIcon.Name = "ResizeIcon";
            this.ResizeIcon.Size = new System.Drawing.Size(23, 22);
            this.ResizeIcon.Text = "Resize columns";
            this.ResizeIcon.Click += new System.EventHandler(this.ResizeIcon_Click);
            // 
            // IncomeTypeListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 311);
            this.Controls.Add(this.ListView);
            this.Controls.Add(this.SearchTool);
            this.Controls.Add(this.Tool);
            this.Controls.Add(this.Status);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "IncomeTypeListForm";
            this.Text = "Income Types";
            this.Load += new System.EventHandler(this.Form_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.Status.ResumeLayout(false);
            this.Status.PerformLayout();
            this.Tool.ResumeLayout(false);
            this.Tool.PerformLayout();
            this.SearchTool.ResumeLayout(false);
            this.SearchTool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
