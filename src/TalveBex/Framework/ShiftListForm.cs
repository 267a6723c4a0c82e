/*
 * Shows the shift records of the Timel table in a list and lets the user add, edit, delete, copy,
 * sort and filter them. Each refresh reads every row into both the ListView and the _items cache,
 * and the filter rebuilds the visible list from that cache without going back to the database.
 * Add, edit, delete and copy first check the user's access, then change the data, then call the
 * refresh handler so the list and cache match the table again. Most calls open the shared
 * SqlHelper connection through Utils.OpenConnection and close it when done.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Forms;
using ValdaLor.Code;
using System.Data.OleDb;
using ValdaLor.Classes;
using ValdaLor.Controls;

namespace TalveBex.Framework
{
	public class ShiftListForm : LocalForm
	{
		/// <summary>
		/// Access rules looked up by the form's Name. Add, edit, delete and copy each check it
		/// before acting.
		/// </summary>
		private UserAccess _useraccess;
		private System.ComponentModel.IContainer components = null;
		private ColumnHeader finishTimeColumnHeader;
		private ColumnHeader beginTimeColumnHeader;
		private ListView listView;
		private ToolStripButton deleteToolStripButton;
		private ToolStripButton editToolStripButton;
		private ToolStripButton addToolStripButton;
		private ToolStrip toolStrip;
		private ToolStripStatusLabel recordCountToolStripStatusLabel;
		private ToolStripStatusLabel recordCountTitleToolStripStatusLabel;
		private StatusStrip statusStrip;
		private ColumnHeader nameColumnHeader;
		private ToolStrip findToolStrip;
		private ToolStripLabel findToolStripLabel;
		private ToolStripTextBox findToolStripTextBox;
		private ToolStripButton findToolStripButton;
		private ToolStripButton copyToolStripButton;
		private ToolStripButton listResizeToolStripButton;
		private ToolStripButton findPanelToolStripButton;
		private ColumnHeader totalTimeColumnHeader;
		/// <summary>
		/// Every row loaded by the last refresh, in load order. finddata copies matching items from
		/// here, so filtering never queries the database. Only the refresh handler clears and
		/// refills it.
		/// </summary>
		private List<ListViewItem> _items = new List<ListViewItem>();
		public ShiftListForm()
		{
			InitializeComponent();
			// Must run after InitializeComponent, because that is where this.Name is set to the
			// key used for the lookup.
			_useraccess = UserAccess.GetFromTag(this.Name);
            ControlTools.SetFormFont(this);
            if (Utils.DisplayData.ToolbarImageSize == 1)
            {
                ControlTools.SetToolStripImage(toolStrip);
            }
        }

		private void ShiftListForm_Load(object sender, EventArgs e)
		{
			#region Load Items

			refreshToolStripButton_Click(sender, e);

			#endregion
		}

		/// <summary>
		/// Reloads all rows from Timel. It is the single reload path that the load, add, edit,
		/// delete, copy and F5 paths all use. The list and cache are cleared together so they
		/// cannot drift apart.
		/// </summary>
		private void refreshToolStripButton_Click(object sender, EventArgs e)
		{
			listView.Items.Clear();
			_items.Clear();

			Utils.OpenConnection();

			OleDbDataReader reader = new OleDbCommand("SELECT Timel.ID, Timel.Name, Timel.BeginTime, Timel.FinishTime, Timel.Active FROM Timel", TalveBex.Common.SqlHelper.Connection).ExecuteReader();

			while (reader.Read())
			{
				int startShift = int.Parse(reader["BeginTime"].ToString());
				int finishShift = int.Parse(reader["FinishTime"].ToString());

				// Finish values above 1440 are brought back by 1440 before display and before the
				// span is worked out. For example, 1800 becomes 360.
				if (finishShift > 1440)
				{
					finishShift -= 1440;
				}

				string[] items = new string[listView.Columns.Count];

				items[0] = reader["Name"].ToString();
				items[1] = Zaman.GetTime(startShift);
				items[2] = Zaman.GetTime(finishShift);

				// A shift that ends before it starts wraps around. With begin 1320 and finish 360,
				// 360 - 1320 = -960, and adding 1440 gives 480.
				int totalShift = finishShift - startShift;

				if (totalShift < 0)
				{
					totalShift += 1440;
				}

				items[3] = Zaman.GetTime(totalShift);

				ListViewItem item = new ListViewItem(items);

				// Inactive rows stay in the list but are shaded silver.
				if (!(bool)reader["Active"])
				{
					item.BackColor = System.Drawing.Color.Silver;
				}

                // The record ID is kept on the item. Edit, delete and copy read it back from
                // SelectedItems[0].Tag.
                item.Tag = (int)reader["ID"];

                _items.Add(item);
				listView.Items.Add(item);
			}
			reader.Close();

			TalveBex.Common.SqlHelper.Connection.Close();

            recordCountToolStripStatusLabel.Text = listView.Items.Count.ToString();

            // A reload drops any selection, so the buttons that need a selected row are turned off
            // until SelectedIndexChanged turns them on again.
            deleteToolStripButton.Enabled = editToolStripButton.Enabled = copyToolStripButton.Enabled = false;

            // A setting value of 2 leaves column widths as they are. Any other value auto-sizes
            // them after each reload.
            if (Utils.DisplayData.AutoSizeList == 2)
                return;

            ControlTools.ListAutoSizeColumns(listView);
        }

		private void listView_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (listView.SelectedItems.Count > 0)
			{
                deleteToolStripButton.Enabled = editToolStripButton.Enabled = copyToolStripButton.Enabled = true;
            }
			else
			{
                deleteToolStripButton.Enabled = editToolStripButton.Enabled = copyToolStripButton.Enabled = false;
            }
		}

		private void listView_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			// The comparer is created on the first column click. Later clicks reuse the same
			// instance and pass it the new column before sorting again.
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

		private void addToolStripButton_Click(object sender, EventArgs e)
		{
            if (_useraccess.HasAccess(AccessRules.Add, true) == false)
            {
                return;
            }

            // An argument of 0 opens the add dialog with no existing record. Edit passes the
            // selected ID instead.
            ShiftAddForm form = new ShiftAddForm(0);

			if (form.ShowDialog() == DialogResult.OK)
			{
                refreshToolStripButton_Click(sender, e);
			}
		}

		/// <summary>
		/// Also wired to the list's DoubleClick event.
		/// </summary>
		private void editToolStripButton_Click(object sender, EventArgs e)
		{
            if (_useraccess.HasAccess(AccessRules.Edit, true) == false)
            {
                return;
            }

            ShiftAddForm form = new ShiftAddForm((int)listView.SelectedItems[0].Tag);

			if (form.ShowDialog() == DialogResult.OK)
			{
                refreshToolStripButton_Click(sender, e);
			}
		}

		private void deleteToolStripButton_Click(object sender, EventArgs e)
		{
            if (_useraccess.HasAccess(AccessRules.Delete, true) == false)
            {
                return;
            }

            int sID = (int)listView.SelectedItems[0].Tag;

            // The record with ID 1 is never deleted. Copy refuses it in the same way.
            if (sID == 1)
            {
                MessageBoxFa.Show("'Absent' nobatıni silmek olmaz", "Nobat silmek",MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // هل مستخدم من قبل ؟
            if (TalveBex.Common.SqlHelper.IsReferenced("ShiftList", "ShiftID", sID))
            {
                MessageBoxFa.Show("Bu nobat başka yerde kullanılmaktadır", "Nobat slimek", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            if (TalveBex.Common.SqlHelper.IsDocumentUsed("Timel", "ID", sID))
            {
                MessageBoxFa.Show("", "Qarta köçürmek", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            if (ValdaLor.Controls.MessageBoxFa.Show("Bu nobat silinsinmi", "Nobat silmek", ValdaLor.Controls.MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                new OleDbCommand("DELETE FROM Timel WHERE ID=" + sID.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteNonQuery();
                TalveBex.Common.SqlHelper.Connection.Close();

                refreshToolStripButton_Click(sender, e);
            }
        }

        private void findToolStripTextBox_TextChanged(object sender, EventArgs e)
        {
            finddata();
        }

        private void findToolStripButton_Click(object sender, EventArgs e)
        {
            refreshToolStripButton_Click(sender, e);
            findToolStripTextBox.Text = "";
        }

        /// <summary>
        /// Wired to the form's KeyDown event. Because KeyPreview is on, these shortcuts work
        /// anywhere on the form, not only in the search box.
        /// </summary>
        private void findToolStripTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                // Clearing the text fires TextChanged, which redraws from the old cache. The
                // reload that follows then replaces the cache.
                findToolStripTextBox.Text = "";
                refreshToolStripButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.N)
            {
                addToolStripButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.F)
            {
                findToolStripTextBox.Focus();
            }

            // Edit, delete and copy shortcuts act only when a row is selected. The handlers index
            // SelectedItems[0].
            if (listView.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                {
                    editToolStripButton_Click(sender, e);
                    return;
                }
                else if (e.Control && e.KeyCode == Keys.D)
                {
                    deleteToolStripButton_Click(sender, e);
                    return;
                }
                else if (e.Control && e.KeyCode == Keys.Y)
                {
                    copyToolStripButton_Click(sender, e);
                    return;
                }
            }
        }

        void copyToolStripButton_Click(object sender, EventArgs e)
        {
            // Copying is gated by the Edit right, not the Add right.
            if (_useraccess.HasAccess(AccessRules.Edit, true) == false)
            {
                return;
            }

            int id = (int)listView.SelectedItems[0].Tag;

            if (id == 1)
            {
                // don't copy default Absent item
                MessageBoxFa.Show("'Absent' qidirlamağı qarta", "Qarta köçürmek", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            Utils.OpenConnection();
            // check holds the opposite of the source row's Active flag. The copy is inserted with
            // that inverted value.
            bool check = !(bool)new OleDbCommand("SELECT Active FROM Timel WHERE ID=" + id.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteScalar();
            string activestring = "False";
            if (check)
                activestring = "True";
            // INSERT ... SELECT copies Name, BeginTime and FinishTime from the source row and adds
            // the Active literal as the last column. It gives no target column list, so it depends
            // on the order of Timel's columns.
            TalveBex.Common.SqlHelper.ExecuteNonQuery("INSERT INTO Timel SELECT Timel.Name, Timel.BeginTime, Timel.FinishTime,"
                + activestring + " FROM Timel WHERE ID=" + id.ToString());
            TalveBex.Common.SqlHelper.Connection.Close();
            refreshToolStripButton_Click(null, null);
        }

        private void findPanelToolStripButton_Click(object sender, EventArgs e)
        {
            // Hides or shows the main button strip and swaps the arrow image to match. The find
            // strip stays visible.
            if (toolStrip.Visible)
            {
                toolStrip.Visible = false;
                findPanelToolStripButton.Image = Properties.Resources.down_1_16;
            }
            else
            {
                toolStrip.Visible = true;
                findPanelToolStripButton.Image = Properties.Resources.up_1_16;
            }
        }

        private void listResizeToolStripButton_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(listView);
        }

        /// <summary>
        /// Rebuilds the visible list from _items. Both the search text and each cell are passed
        /// through TextTools.Normalize, and a row is kept if any column contains the text. An empty
        /// search restores every cached row.
        /// </summary>
        private void finddata()
        {
            listView.Items.Clear();
            string name = TextTools.Normalize(findToolStripTextBox.Text);
            if (string.IsNullOrEmpty(name))
            {
                listView.Items.AddRange(_items.ToArray());
            }
            else
            {
                foreach (ListViewItem li in _items)
                {
                    for (int sub = 0; sub < li.SubItems.Count; sub++)
                    {
                        string subitemtext = TextTools.Normalize(li.SubItems[sub].Text);
                        if (subitemtext.Contains(name) == true)
                        {
                            listView.Items.Add(li);
                            break;
                        }
                    }
                }
            }

            recordCountToolStripStatusLabel.Text = listView.Items.Count.ToString();

            // Rebuilding the list clears the selection, so the row buttons are turned off again.
            deleteToolStripButton.Enabled = editToolStripButton.Enabled = copyToolStripButton.Enabled = false;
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
        /// Builds the controls and wires their events. The form's KeyDown goes to the shortcut
        /// handler, the list's DoubleClick goes to edit, and Load triggers the first refresh.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShiftListForm));
            this.finishTimeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.beginTimeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.listView = new System.Windows.Forms.ListView();
            this.nameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.totalTimeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.deleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.editToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.addToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.copyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.recordCountToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.recordCountTitleToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.findToolStrip = new System.Windows.Forms.ToolStrip();
            this.findToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.findToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.findToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.findPanelToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.listResizeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.findToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // finishTimeColumnHeader
            // 
            this.finishTimeColumnHeader.Text = "";
            this.finishTimeColumnHeader.Width = 120;
            // 
            // beginTimeColumnHeader
            // 
            this.beginTimeColumnHeader.Text = "";
            this.beginTimeColumnHeader.Width = 120;
            // 
            // listView
            // 
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.nameColumnHeader,
            this.beginTimeColumnHeader,
            this.finishTimeColumnHeader,
            this.totalTimeColumnHeader});
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(0, 94);
            this.listView.MultiSelect = false;
            this.listView.Name = "listView";
            this.listView.RightToLeftLayout = true;
            this.listView.Size = new System.Drawing.Size(683, 287);
            this.listView.TabIndex = 8;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView_ColumnClick);
            this.listView.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            this.listView.DoubleClick += new System.EventHandler(this.editToolStripButton_Click);
            // 
            // nameColumnHeader
            // 
            this.nameColumnHeader.Text = "";
            this.nameColumnHeader.Width = 120;
            // 
            // totalTimeColumnHeader
            // 
            this.totalTimeColumnHeader.Text = "";
            this.totalTimeColumnHeader.Width = 120;
            // 
            // deleteToolStripButton
            // 
            this.deleteToolStripButton.Enabled = false;
            this.deleteToolStripButton.Image = Properties.Resources.FolderDelete_48;
            this.deleteToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.deleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteToolStripButton.Name = "deleteToolStripButton";
            this.deleteToolStripButton.Size = new System.Drawing.Size(52, 66);
            this.deleteToolStripButton.Text = "";
            this.deleteToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.deleteToolStripButton.ToolTipText = "";
            this.deleteToolStripButton.Click += new System.EventHandler(this.deleteToolStripButton_Click);
            // 
            // editToolStripButton
            // 
            this.editToolStripButton.Enabled = false;
            this.editToolStripButton.Image = Properties.Resources.FolderEdit_48;
            this.editToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.editToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editToolStripButton.Name = "editToolStripButton";
            this.editToolStripButton.Size = new System.Drawing.Size(52, 66);
            this.editToolStripButton.Text = "";
            this.editToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.editToolStripButton.ToolTipText = "";
            this.editToolStripButton.Click += new System.EventHandler(this.editToolStripButton_Click);
            // 
            // addToolStripButton
            // 
            this.addToolStripButton.Image = Properties.Resources.FolderAdd_48;
            this.addToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.addToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addToolStripButton.Name = "addToolStripButton";
            this.addToolStripButton.Size = new System.Drawing.Size(52, 66);
            this.addToolStripButton.Text = "";
            this.addToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.addToolStripButton.ToolTipText = "";
            this.addToolStripButton.Click += new System.EventHandler(this.addToolStripButton_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripButton,
            this.editToolStripButton,
            this.deleteToolStripButton,
            this.copyToolStripButton});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(683, 69);
            this.toolStrip.TabIndex = 7;
            this.toolStrip.Text = "";
            // 
            // copyToolStripButton
            // 
            this.copyToolStripButton.Enabled = false;
            this.copyToolStripButton.Image = Properties.Resources.FolderCancel_48;
            this.copyToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.copyToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.copyToolStripButton.Name = "copyToolStripButton";
            this.copyToolStripButton.Size = new System.Drawing.Size(82, 66);
            this.copyToolStripButton.Text = "";
            this.copyToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.copyToolStripButton.ToolTipText = "";
            this.copyToolStripButton.Click += new System.EventHandler(this.copyToolStripButton_Click);
            // 
            // recordCountToolStripStatusLabel
            // 
            this.recordCountToolStripStatusLabel.Name = "recordCountToolStripStatusLabel";
            this.recordCountToolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // recordCountTitleToolStripStatusLabel
            // 
            this.recordCountTitleToolStripStatusLabel.Name = "recordCountTitleToolStripStatusLabel";
            this.recordCountTitleToolStripStatusLabel.Size = new System.Drawing.Size(77, 17);
            this.recordCountTitleToolStripStatusLabel.Text = "";
            // 
            // statusStrip
            // 
            this.statusStrip.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.recordCountTitleToolStripStatusLabel,
            this.recordCountToolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 381);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(683, 22);
            this.statusStrip.TabIndex = 6;
            this.statusStrip.Text = "";
            // 
            // findToolStrip
            // 
            this.findToolStrip.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.findToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.findToolStripLabel,
            this.findToolStripTextBox,
            this.findToolStripButton,
            this.findPanelToolStripButton,
            this.listResizeToolStripButton});
            this.findToolStrip.Location = new System.Drawing.Point(0, 69);
            this.findToolStrip.Name = "findToolStrip";
            this.findToolStrip.Size = new System.Drawing.Size(683, 25);
            this.findToolStrip.TabIndex = 9;
            this.findToolStrip.Text = "";
            // 
            // findToolStripLabel
            // 
            this.findToolStripLabel.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.findToolStripLabel.Name = "findToolStripLabel";
            this.findToolStripLabel.Size = new System.Drawing.Size(49, 22);
            this.findToolStripLabel.Text = "";
            // 
            // findToolStripTextBox
            // 
            this.findToolStripTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.findToolStripTextBox.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.findToolStripTextBox.Name = "findToolStripTextBox";
            this.findToolStripTextBox.Size = new System.Drawing.Size(100, 25);
            this.findToolStripTextBox.TextChanged += new System.EventHandler(this.findToolStripTextBox_TextChanged);
            // 
            // findToolStripButton
            // 
            this.findToolStripButton.Image = Properties.Resources.Refresh_16;
            this.findToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.findToolStripButton.Name = "findToolStripButton";
            this.findToolStripButton.Size = new System.Drawing.Size(91, 22);
            this.findToolStripButton.Text = "";
            this.findToolStripButton.ToolTipText = "";
            this.findToolStripButton.Click += new System.EventHandler(this.findToolStripButton_Click);
            // 
            // findPanelToolStripButton
            // 
            this.findPanelToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.findPanelToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.findPanelToolStripButton.Image = Properties.Resources.up_1_16;
            this.findPanelToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.findPanelToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.findPanelToolStripButton.Name = "findPanelToolStripButton";
            this.findPanelToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.findPanelToolStripButton.Click += new System.EventHandler(this.findPanelToolStripButton_Click);
            // 
            // listResizeToolStripButton
            // 
            this.listResizeToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.listResizeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.listResizeToolStripButton.Image = Properties.Resources.Resize_16;
            this.listResizeToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.listResizeToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.listResizeToolStripButton.Name = "listResizeToolStripButton";
            this.listResizeToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.listResizeToolStripButton.Text = "";
            this.listResizeToolStripButton.Click += new System.EventHandler(this.listResizeToolStripButton_Click);
            // 
            // ShiftListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(683, 403);
            this.Controls.Add(this.listView);
            this.Controls.Add(this.findToolStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "ShiftListForm";
            this.Text = "";
            this.Load += new System.EventHandler(this.ShiftListForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.findToolStripTextBox_KeyDown);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.findToolStrip.ResumeLayout(false);
            this.findToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
