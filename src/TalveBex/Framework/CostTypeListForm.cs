/*
 * Shows database rows in a two-column list with add, edit and delete actions, each gated by access
 * rights looked up for this form. LoadData fills both the visible ListView and the allItems master
 * list from one reader. ApplyFilter rebuilds the visible list from allItems by substring match, so
 * searching never queries the database. Add and edit open CostTypeAddForm and reload only on
 * DialogResult.OK. Delete refuses id 1 and referenced rows, then asks for confirmation. KeyPreview
 * routes keyboard shortcuts to the same handlers.
 */
namespace TalveBex.Framework
{
	public class CostTypeListForm : ValdaLor.Forms.LocalForm
	{
		private ValdaLor.Classes.UserAccess userAccess;

		/// <summary>
		/// Every row from the last load; the ListView holds only the filtered subset, so filtering
		/// must read from here and not from listView.Items.
		/// </summary>
		private System.Collections.Generic.List<System.Windows.Forms.ListViewItem> allItems = new System.Collections.Generic.List<System.Windows.Forms.ListViewItem>();

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.StatusStrip statusStrip;

		private System.Windows.Forms.ToolStrip mainToolStrip;

		private System.Windows.Forms.ToolStripButton addButton;

		private System.Windows.Forms.ToolStripButton editButton;

		private System.Windows.Forms.ToolStripButton deleteButton;

		private System.Windows.Forms.ListView listView;

		private System.Windows.Forms.ColumnHeader idColumn;

		private System.Windows.Forms.ColumnHeader titleColumn;

		private System.Windows.Forms.ToolStripStatusLabel countCaptionLabel;

		private System.Windows.Forms.ToolStripStatusLabel countLabel;

		private System.Windows.Forms.ToolStrip searchToolStrip;

		private System.Windows.Forms.ToolStripLabel searchLabel;

		private System.Windows.Forms.ToolStripTextBox searchTextBox;

		private System.Windows.Forms.ToolStripButton refreshButton;

		private System.Windows.Forms.ToolStripButton toggleToolbarButton;

		private System.Windows.Forms.ToolStripButton autoSizeButton;

		public CostTypeListForm()
		{
			this.InitializeComponent();
			// Looks up access rights by the form's Name, which InitializeComponent assigns, so
			// this must run after it.
			this.userAccess = ValdaLor.Classes.UserAccess.GetFromTag(base.Name);
			ValdaLor.Classes.ControlTools.SetFormFont(this);
			// Applies SetToolStripImage to the main toolbar only when this setting equals 1;
			// otherwise the designer's 48-pixel images stay.
			if (ValdaLor.Code.Utils.DisplayData.ToolbarImageSize == 1)
			{
				ValdaLor.Classes.ControlTools.SetToolStripImage(this.mainToolStrip);
			}
		}

		private void CostTypeListForm_Load(object sender, System.EventArgs e)
		{
			this.LoadData();
		}

		private void LoadData()
		{
			// Clearing both lists makes a reload replace rows rather than append; each row is then
			// added to both, so they share the same ListViewItem objects.
			this.listView.Items.Clear();
			this.allItems.Clear();
			ValdaLor.Code.Utils.OpenConnection();
			System.Data.OleDb.OleDbDataReader reader = new System.Data.OleDb.OleDbCommand(StringProtection.StringDecoder.Decode(~-1070040343 ^ 1071604284), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (reader.Read())
			{
				// Reader columns 0 and 1 become the Id and Title cells as text.
				string[] array = new string[2];
				for (int i = 0; i < 2; i++)
				{
					array[i] = reader[i].ToString();
				}
				System.Windows.Forms.ListViewItem listViewItem = new System.Windows.Forms.ListViewItem(array);
				// The Tag holds the row's integer key, read by column name; edit and delete read
				// it back. The cast needs the column to come back as an int.
				listViewItem.Tag = (int)reader[StringProtection.StringDecoder.Decode(1330167568 >> 3 ^ 167302442)];
				this.allItems.Add(listViewItem);
				this.listView.Items.Add(listViewItem);
			}
			reader.Close();
			TalveBex.Common.SqlHelper.Connection.Close();
			this.countLabel.Text = this.listView.Items.Count.ToString();
			// Reloading drops any selection, so edit and delete stay disabled until a row is
			// picked again.
			this.deleteButton.Enabled = (this.editButton.Enabled = false);
			// Reapplies an active search so that a reload after add, edit or delete keeps the list
			// filtered.
			if (!string.IsNullOrEmpty(this.searchTextBox.Text))
			{
				this.ApplyFilter();
			}
			// Auto-sizes columns for every setting value except 2.
			if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
			{
				ValdaLor.Classes.ControlTools.ListAutoSizeColumns(this.listView);
			}
		}

		private void listView_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// MultiSelect is off, so at most one row is selected and the handlers use
			// SelectedItems[0].
			if (this.listView.SelectedItems.Count > 0)
			{
				this.deleteButton.Enabled = (this.editButton.Enabled = true);
				return;
			}
			this.deleteButton.Enabled = (this.editButton.Enabled = false);
		}

		private void listView_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			// The first header click creates the comparer; later clicks reuse it through
			// UpdateComparer, so the sort state lives in that one object.
			if (this.listView.ListViewItemSorter == null)
			{
				this.listView.ListViewItemSorter = new ValdaLor.Code.ListViewItemComparer(e.Column);
			}
			else
			{
				((ValdaLor.Code.ListViewItemComparer)this.listView.ListViewItemSorter).UpdateComparer(e.Column);
			}
			this.listView.Sort();
		}

		private void addButton_Click(object sender, System.EventArgs e)
		{
			if (!this.userAccess.HasAccess(ValdaLor.Classes.AccessRules.Add, true))
			{
				return;
			}
			if (new TalveBex.Framework.CostTypeAddForm(0).ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				this.LoadData();
			}
		}

		private void editButton_Click(object sender, System.EventArgs e)
		{
			if (!this.userAccess.HasAccess(ValdaLor.Classes.AccessRules.Edit, true))
			{
				return;
			}
			// Also reached by double-click on the list and by Ctrl+E.
			if (new TalveBex.Framework.CostTypeAddForm((int)this.listView.SelectedItems[0].Tag).ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				this.LoadData();
			}
		}

		private void deleteButton_Click(object sender, System.EventArgs e)
		{
			if (!this.userAccess.HasAccess(ValdaLor.Classes.AccessRules.Delete, true))
			{
				return;
			}
			int id = (int)this.listView.SelectedItems[0].Tag;
			// Id 1 is refused with a message before any reference check.
			if (id == 1)
			{
				ValdaLor.Controls.MessageBoxFa.Show(StringProtection.StringDecoder.Decode(-1491505953 ^ -1491595029), StringProtection.StringDecoder.Decode(unchecked(1185986605 + -1007712080) ^ 178276303), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
				return;
			}
			// The delete goes ahead only when IsReferenced returns false for this id.
			if (TalveBex.Common.SqlHelper.IsReferenced(StringProtection.StringDecoder.Decode(unchecked(-(-1517244830)) ^ 1517214046), StringProtection.StringDecoder.Decode(-102519951 ^ -101552421), id))
			{
				ValdaLor.Controls.MessageBoxFa.Show(StringProtection.StringDecoder.Decode(-1491505953 ^ -1493070915), StringProtection.StringDecoder.Decode(-1915102089 ^ -1915102363), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
				return;
			}
			if (ValdaLor.Controls.MessageBoxFa.Show(StringProtection.StringDecoder.Decode(1375875704 ^ 1376657898), StringProtection.StringDecoder.Decode(875061464 ^ 875063242), ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Information) == ValdaLor.Controls.MBFDialogResult.Yes)
			{
				ValdaLor.Code.Utils.OpenConnection();
				// Appends the id to the command text, then LoadData rebuilds both lists.
				new System.Data.OleDb.OleDbCommand(StringProtection.StringDecoder.Decode(1804126683 ^ 1804611081) + id.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteNonQuery();
				TalveBex.Common.SqlHelper.Connection.Close();
				this.LoadData();
			}
		}

		private void searchTextBox_TextChanged(object sender, System.EventArgs e)
		{
			this.ApplyFilter();
		}

		private void ApplyFilter()
		{
			// string.Contains is ordinal and case-sensitive. Every cell is tested, including Id,
			// so the search "12" keeps a row with Id "112". An empty search keeps every row.
			this.listView.Items.Clear();
			foreach (System.Windows.Forms.ListViewItem item in this.allItems)
			{
				bool found = false;
				for (int i = 0; i < item.SubItems.Count; i++)
				{
					if (item.SubItems[i].Text.Contains(this.searchTextBox.Text))
					{
						found = true;
						break;
					}
				}
				if (found)
				{
					this.listView.Items.Add(item);
				}
			}
			this.countLabel.Text = this.listView.Items.Count.ToString();
			// Rebuilding the items loses the selection, so the buttons are disabled again.
			this.deleteButton.Enabled = (this.editButton.Enabled = false);
		}

		private void refreshButton_Click(object sender, System.EventArgs e)
		{
			this.LoadData();
			// Clearing after LoadData fires TextChanged, which reruns ApplyFilter over the fresh
			// allItems and shows every row.
			this.searchTextBox.Text = "";
		}

		private void CostTypeListForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F5)
			{
				// Clearing first filters the old rows; LoadData then reloads with an empty search,
				// so no filter is applied.
				this.searchTextBox.Text = "";
				this.LoadData();
			}
			else
			{
				if (e.Control && e.KeyCode == System.Windows.Forms.Keys.N)
				{
					this.addButton_Click(sender, e);
				}
				else
				{
					if (e.Control && e.KeyCode == System.Windows.Forms.Keys.F)
					{
						this.searchTextBox.Focus();
					}
				}
			}
			// The edit and delete shortcuts need a selected row; the return after Ctrl+E stops the
			// delete check from also running.
			if (this.listView.SelectedItems.Count > 0)
			{
				if (e.Control && e.KeyCode == System.Windows.Forms.Keys.E)
				{
					this.editButton_Click(sender, e);
					return;
				}
				if (e.Control && e.KeyCode == System.Windows.Forms.Keys.D)
				{
					this.deleteButton_Click(sender, e);
				}
			}
		}

		private void toggleToolbarButton_Click(object sender, System.EventArgs e)
		{
			// Hides or shows the main toolbar and swaps the arrow icon to match.
			if (this.mainToolStrip.Visible)
			{
				this.mainToolStrip.Visible = false;
				this.toggleToolbarButton.Image = TalveBex.Properties.Resources.down_1_16;
				return;
			}
			this.mainToolStrip.Visible = true;
			this.toggleToolbarButton.Image = TalveBex.Properties.Resources.up_1_16;
		}

		private void autoSizeButton_Click(object sender, System.EventArgs e)
		{
			ValdaLor.Classes.ControlTools.ListAutoSizeColumns(this.listView);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// listView is added to Controls first, so it docks last and Fill takes the space left by
		/// the strips.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TalveBex.Framework.CostTypeListForm));
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.countCaptionLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.countLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.mainToolStrip = new System.Windows.Forms.ToolStrip();
			this.addButton = new System.Windows.Forms.ToolStripButton();
			this.editButton = new System.Windows.Forms.ToolStripButton();
			this.deleteButton = new System.Windows.Forms.ToolStripButton();
			this.listView = new System.Windows.Forms.ListView();
			this.idColumn = new System.Windows.Forms.ColumnHeader();
			this.titleColumn = new System.Windows.Forms.ColumnHeader();
			this.searchToolStrip = new System.Windows.Forms.ToolStrip();
			this.searchLabel = new System.Windows.Forms.ToolStripLabel();
			this.searchTextBox = new System.Windows.Forms.ToolStripTextBox();
			this.refreshButton = new System.Windows.Forms.ToolStripButton();
			this.toggleToolbarButton = new System.Windows.Forms.ToolStripButton();
			this.autoSizeButton = new System.Windows.Forms.ToolStripButton();
			this.statusStrip.SuspendLayout();
			this.mainToolStrip.SuspendLayout();
			this.searchToolStrip.SuspendLayout();
			base.SuspendLayout();
			this.statusStrip.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(-1895174612 >> 5 ^ -59224841), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, 0);
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.countCaptionLabel,
				this.countLabel
			});
			this.statusStrip.Location = new System.Drawing.Point(0, 289);
			this.statusStrip.Name = StringProtection.StringDecoder.Decode(unchecked(1279388893 + 1142834247) ^ -1872735496);
			this.statusStrip.Size = new System.Drawing.Size(668, 22);
			this.statusStrip.TabIndex = 0;
			this.statusStrip.Text = StringProtection.StringDecoder.Decode(158504609 ^ -149079393 ^ -26226718);
			this.countCaptionLabel.Name = StringProtection.StringDecoder.Decode(667024832 ^ 854086197 ^ 355020919);
			this.countCaptionLabel.Size = new System.Drawing.Size(77, 17);
			this.countCaptionLabel.Text = StringProtection.StringDecoder.Decode(408332891 >> 2 ^ 102337010);
			this.countLabel.Name = StringProtection.StringDecoder.Decode(1861977500 ^ 1861950050);
			this.countLabel.Size = new System.Drawing.Size(0, 17);
			this.mainToolStrip.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(-1877390468 ^ -1877391110), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, 0);
			this.mainToolStrip.ImageScalingSize = new System.Drawing.Size(48, 48);
			this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.addButton,
				this.editButton,
				this.deleteButton
			});
			this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
			this.mainToolStrip.Name = StringProtection.StringDecoder.Decode(-872298405 ^ -872318855);
			this.mainToolStrip.Size = new System.Drawing.Size(668, 69);
			this.mainToolStrip.TabIndex = 1;
			this.mainToolStrip.Text = StringProtection.StringDecoder.Decode(1168003964 ^ 1168040798);
			this.addButton.Image = TalveBex.Properties.Resources.FolderAdd_48;
			this.addButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.addButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.addButton.Name = StringProtection.StringDecoder.Decode(unchecked(-1894780959 + 349886058) ^ -1545147091);
			this.addButton.Size = new System.Drawing.Size(52, 66);
			this.addButton.Text = StringProtection.StringDecoder.Decode(unchecked(-(1099524981)) ^ -1099040363);
			this.addButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.addButton.ToolTipText = StringProtection.StringDecoder.Decode(unchecked(1926140698 + -1047873306) ^ 878012302);
			this.addButton.Click += new System.EventHandler(this.addButton_Click);
			this.editButton.Enabled = false;
			this.editButton.Image = TalveBex.Properties.Resources.FolderEdit_48;
			this.editButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.editButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.editButton.Name = StringProtection.StringDecoder.Decode(~-1613724798 ^ 1612928977);
			this.editButton.Size = new System.Drawing.Size(52, 66);
			this.editButton.Text = StringProtection.StringDecoder.Decode(-1915102089 ^ -1915571875);
			this.editButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.editButton.ToolTipText = StringProtection.StringDecoder.Decode(1549181892 ^ 1549436946);
			this.editButton.Click += new System.EventHandler(this.editButton_Click);
			this.deleteButton.Enabled = false;
			this.deleteButton.Image = TalveBex.Properties.Resources.FolderDelete_48;
			this.deleteButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.deleteButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.deleteButton.Name = StringProtection.StringDecoder.Decode(-877601422 ^ -876821882);
			this.deleteButton.Size = new System.Drawing.Size(52, 66);
			this.deleteButton.Text = StringProtection.StringDecoder.Decode(541223761 ^ 541656683);
			this.deleteButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.deleteButton.ToolTipText = StringProtection.StringDecoder.Decode(~1437605499 ^ -1438400090);
			this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
			this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]
			{
				this.idColumn,
				this.titleColumn
			});
			this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView.FullRowSelect = true;
			this.listView.GridLines = true;
			this.listView.HideSelection = false;
			this.listView.Location = new System.Drawing.Point(0, 94);
			this.listView.MultiSelect = false;
			this.listView.Name = StringProtection.StringDecoder.Decode(1549181892 ^ 1549628898);
			this.listView.RightToLeftLayout = true;
			this.listView.Size = new System.Drawing.Size(668, 195);
			this.listView.TabIndex = 2;
			this.listView.UseCompatibleStateImageBehavior = false;
			this.listView.View = System.Windows.Forms.View.Details;
			this.listView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView_ColumnClick);
			this.listView.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
			this.listView.DoubleClick += new System.EventHandler(this.editButton_Click);
			this.idColumn.Text = StringProtection.StringDecoder.Decode(520529216 >> 2 ^ 130126762);
			this.idColumn.Width = 80;
			this.titleColumn.Text = StringProtection.StringDecoder.Decode(-758537276 ^ -757568606);
			this.titleColumn.Width = 335;
			this.searchToolStrip.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(-1444247061 << 5 ^ 1028734694), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, 0);
			this.searchToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.searchLabel,
				this.searchTextBox,
				this.refreshButton,
				this.toggleToolbarButton,
				this.autoSizeButton
			});
			this.searchToolStrip.Location = new System.Drawing.Point(0, 69);
			this.searchToolStrip.Name = StringProtection.StringDecoder.Decode(980341013 ^ 980313061);
			this.searchToolStrip.Size = new System.Drawing.Size(668, 25);
			this.searchToolStrip.TabIndex = 4;
			this.searchToolStrip.Text = StringProtection.StringDecoder.Decode(875061464 ^ 875090472);
			this.searchLabel.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(346546972 ^ 346546330), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, 0);
			this.searchLabel.Name = StringProtection.StringDecoder.Decode(-181260811 ^ -180483295);
			this.searchLabel.Size = new System.Drawing.Size(49, 22);
			this.searchLabel.Text = StringProtection.StringDecoder.Decode(-954350404 ^ -954424948);
			this.searchTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.searchTextBox.Font = new System.Drawing.Font(StringProtection.StringDecoder.Decode(312821437 ^ 312821051), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, 0);
			this.searchTextBox.Name = StringProtection.StringDecoder.Decode(unchecked(1546810757 + 1155095977) ^ -1593323640);
			this.searchTextBox.Size = new System.Drawing.Size(100, 25);
			this.searchTextBox.TextChanged += new System.EventHandler(this.searchTextBox_TextChanged);
			this.refreshButton.Image = TalveBex.Properties.Resources.Refresh_16;
			this.refreshButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.refreshButton.Name = StringProtection.StringDecoder.Decode(1375875704 ^ 1376341180);
			this.refreshButton.Size = new System.Drawing.Size(91, 22);
			this.refreshButton.Text = StringProtection.StringDecoder.Decode(1448029553 ^ 1447243823);
			this.refreshButton.ToolTipText = StringProtection.StringDecoder.Decode(-2065875670 ^ -2066669488);
			this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
			this.toggleToolbarButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toggleToolbarButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toggleToolbarButton.Image = TalveBex.Properties.Resources.up_1_16;
			this.toggleToolbarButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toggleToolbarButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toggleToolbarButton.Name = StringProtection.StringDecoder.Decode(2012715298 ^ 2013015770);
			this.toggleToolbarButton.Size = new System.Drawing.Size(23, 22);
			this.toggleToolbarButton.Click += new System.EventHandler(this.toggleToolbarButton_Click);
			this.autoSizeButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.autoSizeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.autoSizeButton.Image = TalveBex.Properties.Resources.Resize_16;
			this.autoSizeButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.autoSizeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.autoSizeButton.Name = StringProtection.StringDecoder.Decode(-1150421054 ^ -1151210910);
			this.autoSizeButton.Size = new System.Drawing.Size(23, 22);
			this.autoSizeButton.Text = StringProtection.StringDecoder.Decode(unchecked(-(1099524981)) ^ -1099253631);
			this.autoSizeButton.Click += new System.EventHandler(this.autoSizeButton_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(668, 311);
			base.Controls.Add(this.listView);
			base.Controls.Add(this.searchToolStrip);
			base.Controls.Add(this.mainToolStrip);
			base.Controls.Add(this.statusStrip);
			base.Icon = (System.Drawing.Icon)resources.GetObject(StringProtection.StringDecoder.Decode(144235526 ^ 144211608));
			base.KeyPreview = true;
			base.Name = StringProtection.StringDecoder.Decode(1307431465 ^ 1307553441);
			this.Text = StringProtection.StringDecoder.Decode(275406766 ^ 275953536);
			base.Load += new System.EventHandler(this.CostTypeListForm_Load);
			base.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CostTypeListForm_KeyDown);
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.mainToolStrip.ResumeLayout(false);
			this.mainToolStrip.PerformLayout();
			this.searchToolStrip.ResumeLayout(false);
			this.searchToolStrip.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
