namespace TalveBex.Payment
{
	/// <summary>
	/// Lists payers in a grid with add, edit, delete and active-toggle actions, each checked
	/// against the user's access rules before it runs. A cached copy of every loaded row lets the
	/// search box filter without going back to the database.
	/// </summary>
	public class PayerListForm : ValdaLor.Forms.LocalForm
	{

		/// <summary>
		/// Looked up by the form's Name, so it can only be built after InitializeComponent has
		/// assigned that Name.
		/// </summary>
		private ValdaLor.Classes.UserAccess userAccess;

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.StatusStrip statusStrip;

		private System.Windows.Forms.ToolStrip mainToolStrip;

		private System.Windows.Forms.ToolStripButton addButton;

		private System.Windows.Forms.ToolStripButton editButton;

		private System.Windows.Forms.ToolStripButton deleteButton;

		private System.Windows.Forms.ListView payerListView;

		private System.Windows.Forms.ColumnHeader columnHeader1;

		private System.Windows.Forms.ToolStripStatusLabel countCaptionLabel;

		private System.Windows.Forms.ToolStripStatusLabel countLabel;

		private System.Windows.Forms.ToolStrip searchToolStrip;

		private System.Windows.Forms.ToolStripLabel searchLabel;

		private System.Windows.Forms.ToolStripTextBox searchTextBox;

		private System.Windows.Forms.ToolStripButton refreshButton;

		private System.Windows.Forms.ColumnHeader columnHeader2;

		private System.Windows.Forms.ColumnHeader columnHeader3;

		private System.Windows.Forms.ColumnHeader columnHeader4;

		private System.Windows.Forms.ToolStripButton toggleActiveButton;

		private System.Windows.Forms.ToolStripButton resizeColumnsButton;

		private System.Windows.Forms.ToolStripButton toggleToolbarButton;

		/// <summary>
		/// Holds every row from the last load, including rows the filter hides, so FilterList can
		/// rebuild the view from memory.
		/// </summary>
		private System.Collections.Generic.List<System.Windows.Forms.ListViewItem> allItems = new System.Collections.Generic.List<System.Windows.Forms.ListViewItem>();

		public PayerListForm()
		{
			InitializeComponent();
			userAccess = ValdaLor.Classes.UserAccess.GetFromTag(base.Name);
			ValdaLor.Classes.ControlTools.SetFormFont(this);
			// Only the setting value 1 swaps the main tool strip images; other values keep the
			// images set in the designer.
			if (ValdaLor.Code.Utils.DisplayData.ToolbarImageSize == 1)
			{
				ValdaLor.Classes.ControlTools.SetToolStripImage(mainToolStrip);
			}
		}

		private void PayerListForm_Load(object sender, System.EventArgs e)
		{
			LoadPayers();
		}

		/// <summary>
		/// Rebuilds both the visible list and the cache from the database, then applies any search
		/// text that is still in the box.
		/// </summary>
		private void LoadPayers()
		{
			payerListView.Items.Clear();
			allItems.Clear();
			// The shared SqlHelper connection is opened here and closed below, after the reader,
			// so it is never left open between loads.
			ValdaLor.Code.Utils.OpenConnection();
			System.Data.OleDb.OleDbDataReader reader = new System.Data.OleDb.OleDbCommand(ProtectedStrings.StringDecoder.Get(812739800 ^ -1284414056 ^ -2095635144), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (reader.Read())
			{
				int index = 0;
				// The four values fill the four designer columns in order.
				string[] values = new string[payerListView.Columns.Count];
				values[index++] = reader[ProtectedStrings.StringDecoder.Get(1475742669 ^ 1474789921)].ToString();
				values[index++] = reader[ProtectedStrings.StringDecoder.Get(-872298405 ^ -871343075)].ToString();
				values[index++] = reader[ProtectedStrings.StringDecoder.Get(-1635851588 ^ -1636862242)].ToString();
				values[index++] = reader[ProtectedStrings.StringDecoder.Get(-1444247061 << 5 ^ 1028003310)].ToString();
				// The flag only decides the row colour: Silver marks an inactive payer, and
				// toggleActiveButton_Click reads that colour back as the row's state.
				bool active = (bool)reader[ProtectedStrings.StringDecoder.Get(187141105 ^ 619649569 ^ 803192092)];
				System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(values);
				// The integer id kept in Tag is what edit, delete and toggle read from the
				// selected row.
				item.Tag = (int)reader[ProtectedStrings.StringDecoder.Get(1933921780 << 4 ^ 876959386)];
				if (!active)
				{
					item.BackColor = System.Drawing.Color.Silver;
				}
				allItems.Add(item);
				payerListView.Items.Add(item);
			}
			reader.Close();
			TalveBex.Common.SqlHelper.Connection.Close();
			countLabel.Text = payerListView.Items.Count.ToString();
			// Reloading drops the selection, so the row actions stay disabled until
			// SelectedIndexChanged turns them on again.
			editButton.Enabled = toggleActiveButton.Enabled = deleteButton.Enabled = false;
			if (!string.IsNullOrEmpty(searchTextBox.Text))
			{
				FilterList();
			}
			// Columns are auto-sized after every load unless the list setting is 2.
			if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
			{
				ValdaLor.Classes.ControlTools.ListAutoSizeColumns(payerListView);
			}
		}

		private void payerListView_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (payerListView.SelectedItems.Count > 0)
			{
				editButton.Enabled = toggleActiveButton.Enabled = deleteButton.Enabled = true;
			}
			else
			{
				editButton.Enabled = toggleActiveButton.Enabled = deleteButton.Enabled = false;
			}
		}

		/// <summary>
		/// The comparer is created on the first header click; later clicks pass the new column to
		/// that same instance through UpdateComparer.
		/// </summary>
		private void payerListView_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			if (payerListView.ListViewItemSorter == null)
			{
				payerListView.ListViewItemSorter = new ValdaLor.Code.ListViewItemComparer(e.Column);
			}
			else
			{
				((ValdaLor.Code.ListViewItemComparer)payerListView.ListViewItemSorter).UpdateComparer(e.Column);
			}
			payerListView.Sort();
		}

		private void addButton_Click(object sender, System.EventArgs e)
		{
			if (!userAccess.HasAccess(ValdaLor.Classes.AccessRules.Add, true))
			{
				return;
			}
			// Add passes 0 and edit passes the selected row's id; the list reloads only when the
			// dialog returns OK.
			if (new PayerAddForm(0).ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				LoadPayers();
			}
		}

		private void editButton_Click(object sender, System.EventArgs e)
		{
			if (!userAccess.HasAccess(ValdaLor.Classes.AccessRules.Edit, true))
			{
				return;
			}
			if (new PayerAddForm((int)payerListView.SelectedItems[0].Tag).ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				LoadPayers();
			}
		}

		private void deleteButton_Click(object sender, System.EventArgs e)
		{
			if (!userAccess.HasAccess(ValdaLor.Classes.AccessRules.Delete, true))
			{
				return;
			}
			int payerId = (int)payerListView.SelectedItems[0].Tag;
			// A referenced payer is never removed: the user sees an information message instead,
			// and the confirmation and command are skipped.
			if (TalveBex.Common.SqlHelper.IsReferenced(ProtectedStrings.StringDecoder.Get(~-200805825 ^ 200956766), ProtectedStrings.StringDecoder.Get(-1812476915 ^ -1813978901), payerId))
			{
				ValdaLor.Controls.MessageBoxFa.Show(ProtectedStrings.StringDecoder.Get(~1436077993 ^ -1435493214), ProtectedStrings.StringDecoder.Get(unchecked(-(-1899181560)) ^ 1899180778), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
			}
			else if (ValdaLor.Controls.MessageBoxFa.Show(ProtectedStrings.StringDecoder.Get(75937559 ^ 76194949), ProtectedStrings.StringDecoder.Get(1745344209 ^ 1745342915), ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Information) == ValdaLor.Controls.MBFDialogResult.Yes)
			{
				ValdaLor.Code.Utils.OpenConnection();
				// The payer id is appended to the command text, and the list reloads afterwards so
				// the cache and the view match the database.
				new System.Data.OleDb.OleDbCommand(ProtectedStrings.StringDecoder.Get(-793172157 ^ -793900489) + payerId.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteNonQuery();
				TalveBex.Common.SqlHelper.Connection.Close();
				LoadPayers();
			}
		}

		private void searchTextBox_TextChanged(object sender, System.EventArgs e)
		{
			FilterList();
		}

		private void refreshButton_Click(object sender, System.EventArgs e)
		{
			// Clearing the box first runs FilterList on the old cache, then LoadPayers finds the
			// box empty and shows every row.
			searchTextBox.Text = "";
			LoadPayers();
		}

		/// <summary>
		/// KeyPreview is set, so the form gets these keys before the focused control does.
		/// </summary>
		private void PayerListForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F5)
			{
				searchTextBox.Text = "";
				LoadPayers();
			}
			else if (e.Control && e.KeyCode == System.Windows.Forms.Keys.N)
			{
				addButton_Click(sender, e);
			}
			else if (e.Control && e.KeyCode == System.Windows.Forms.Keys.F)
			{
				searchTextBox.Focus();
			}
			// F5, Ctrl+N and Ctrl+F work with no selection; the shortcuts below call handlers that
			// read SelectedItems[0], so they need a selected row.
			if (payerListView.SelectedItems.Count <= 0)
			{
				return;
			}
			if (e.Control && e.KeyCode == System.Windows.Forms.Keys.E)
			{
				editButton_Click(sender, e);
			}
			else if (e.Control && e.KeyCode == System.Windows.Forms.Keys.D)
			{
				deleteButton_Click(sender, e);
			}
			else if (e.Control && e.KeyCode == System.Windows.Forms.Keys.Y)
			{
				toggleActiveButton_Click(sender, e);
			}
		}

		/// <summary>
		/// Matching is a substring test on normalized text against every column. For example, "ab"
		/// matches a row whose third cell is "xaby", and the break then keeps that row from being
		/// added twice.
		/// </summary>
		private void FilterList()
		{
			// Items taken out of the view still live in allItems, so the same instances can be
			// added back.
			payerListView.Items.Clear();
			string searchText = TextTools.TextNormalizer.Normalize(searchTextBox.Text);
			if (string.IsNullOrEmpty(searchText))
			{
				payerListView.Items.AddRange(allItems.ToArray());
			}
			else
			{
				foreach (System.Windows.Forms.ListViewItem item in allItems)
				{
					for (int i = 0; i < item.SubItems.Count; i++)
					{
						if (TextTools.TextNormalizer.Normalize(item.SubItems[i].Text).Contains(searchText))
						{
							payerListView.Items.Add(item);
							break;
						}
					}
				}
			}
			countLabel.Text = payerListView.Items.Count.ToString();
			// Filtering also drops the selection, so the row actions are disabled again.
			editButton.Enabled = toggleActiveButton.Enabled = deleteButton.Enabled = false;
		}

		private void toggleToolbarButton_Click(object sender, System.EventArgs e)
		{
			if (mainToolStrip.Visible)
			{
				mainToolStrip.Visible = false;
				toggleToolbarButton.Image = TalveBex.Properties.Resources.down_1_16;
			}
			else
			{
				mainToolStrip.Visible = true;
				toggleToolbarButton.Image = TalveBex.Properties.Resources.up_1_16;
			}
		}

		private void resizeColumnsButton_Click(object sender, System.EventArgs e)
		{
			ValdaLor.Classes.ControlTools.ListAutoSizeColumns(payerListView);
		}

		/// <summary>
		/// Changes the row colour in place without a reload and then runs the command with the
		/// payer id, so the colour stands in for the new state until the next load.
		/// </summary>
		private void toggleActiveButton_Click(object sender, System.EventArgs e)
		{
			if (!userAccess.HasAccess(ValdaLor.Classes.AccessRules.Edit, true))
			{
				return;
			}
			int payerId = (int)payerListView.SelectedItems[0].Tag;
			if (payerListView.SelectedItems[0].BackColor == System.Drawing.Color.Silver)
			{
				payerListView.SelectedItems[0].BackColor = System.Drawing.Color.White;
			}
			else
			{
				payerListView.SelectedItems[0].BackColor = System.Drawing.Color.Silver;
			}
			ValdaLor.Code.Utils.OpenConnection();
			TalveBex.Common.SqlHelper.ExecuteNonQuery(ProtectedStrings.StringDecoder.Get(1088587136 ^ 1089841220) + payerId.ToString());
			TalveBex.Common.SqlHelper.Connection.Close();
			// Clearing the selection fires SelectedIndexChanged, which disables the row actions.
			payerListView.SelectedItems.Clear();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the edit, delete and toggle buttons start disabled, and a double-click
		/// on the list goes to the edit handler.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PayerListForm));
			statusStrip = new System.Windows.Forms.StatusStrip();
			countCaptionLabel = new System.Windows.Forms.ToolStripStatusLabel();
			countLabel = new System.Windows.Forms.ToolStripStatusLabel();
			mainToolStrip = new System.Windows.Forms.ToolStrip();
			addButton = new System.Windows.Forms.ToolStripButton();
			editButton = new System.Windows.Forms.ToolStripButton();
			deleteButton = new System.Windows.Forms.ToolStripButton();
			toggleActiveButton = new System.Windows.Forms.ToolStripButton();
			payerListView = new System.Windows.Forms.ListView();
			columnHeader1 = new System.Windows.Forms.ColumnHeader();
			columnHeader2 = new System.Windows.Forms.ColumnHeader();
			columnHeader3 = new System.Windows.Forms.ColumnHeader();
			columnHeader4 = new System.Windows.Forms.ColumnHeader();
			searchToolStrip = new System.Windows.Forms.ToolStrip();
			searchLabel = new System.Windows.Forms.ToolStripLabel();
			searchTextBox = new System.Windows.Forms.ToolStripTextBox();
			refreshButton = new System.Windows.Forms.ToolStripButton();
			toggleToolbarButton = new System.Windows.Forms.ToolStripButton();
			resizeColumnsButton = new System.Windows.Forms.ToolStripButton();
			statusStrip.SuspendLayout();
			mainToolStrip.SuspendLayout();
			searchToolStrip.SuspendLayout();
			base.SuspendLayout();
			statusStrip.Font = new System.Drawing.Font(ProtectedStrings.StringDecoder.Get(~1436077993 ^ -1436077104), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[2] { countCaptionLabel, countLabel });
			statusStrip.Location = new System.Drawing.Point(0, 365);
			statusStrip.Name = ProtectedStrings.StringDecoder.Get(1745344209 ^ 1745335565);
			statusStrip.Size = new System.Drawing.Size(860, 22);
			statusStrip.TabIndex = 0;
			statusStrip.Text = ProtectedStrings.StringDecoder.Get(unchecked(-1903696146 + -114195696) ^ -2017916382);
			countCaptionLabel.Name = ProtectedStrings.StringDecoder.Get(1745344209 ^ 1745307987);
			countCaptionLabel.Size = new System.Drawing.Size(77, 17);
			countCaptionLabel.Text = ProtectedStrings.StringDecoder.Get(1994744645 ^ 1994997793);
			countLabel.Name = ProtectedStrings.StringDecoder.Get(unchecked(1161954368 + -1381905580) ^ -219983766);
			countLabel.Size = new System.Drawing.Size(0, 17);
			mainToolStrip.Font = new System.Drawing.Font(ProtectedStrings.StringDecoder.Get(~1436077993 ^ -1436077104), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			mainToolStrip.ImageScalingSize = new System.Drawing.Size(48, 48);
			mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[4] { addButton, editButton, deleteButton, toggleActiveButton });
			mainToolStrip.Location = new System.Drawing.Point(0, 0);
			mainToolStrip.Name = ProtectedStrings.StringDecoder.Get(unchecked(-(1596581626)) ^ -1596544732);
			mainToolStrip.Size = new System.Drawing.Size(860, 69);
			mainToolStrip.TabIndex = 1;
			mainToolStrip.Text = ProtectedStrings.StringDecoder.Get(~1436077993 ^ -1436057484);
			addButton.Image = TalveBex.Properties.Resources.FolderAdd_48;
			addButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			addButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			addButton.Name = ProtectedStrings.StringDecoder.Get(unchecked(-(345825113)) ^ -345044031);
			addButton.Size = new System.Drawing.Size(52, 66);
			addButton.Text = ProtectedStrings.StringDecoder.Get(-758537276 ^ -758984998);
			addButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			addButton.ToolTipText = ProtectedStrings.StringDecoder.Get(-1367278326 ^ -1366501756);
			addButton.Click += addButton_Click;
			editButton.Enabled = false;
			editButton.Image = TalveBex.Properties.Resources.FolderEdit_48;
			editButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			editButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			editButton.Name = ProtectedStrings.StringDecoder.Get(993018747 >> 4 ^ 62861211);
			editButton.Size = new System.Drawing.Size(52, 66);
			editButton.Text = ProtectedStrings.StringDecoder.Get(-1548764280 ^ -1549478238);
			editButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			editButton.ToolTipText = ProtectedStrings.StringDecoder.Get(unchecked(-1561875805 + 929472971) ^ -633182280);
			editButton.Click += editButton_Click;
			deleteButton.Enabled = false;
			deleteButton.Image = TalveBex.Properties.Resources.FolderDelete_48;
			deleteButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			deleteButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			deleteButton.Name = ProtectedStrings.StringDecoder.Get(275406766 ^ 275136602);
			deleteButton.Size = new System.Drawing.Size(52, 66);
			deleteButton.Text = ProtectedStrings.StringDecoder.Get(-2058712238 ^ -2059278744);
			deleteButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			deleteButton.ToolTipText = ProtectedStrings.StringDecoder.Get(-846120889 >> 5 ^ -27219488);
			deleteButton.Click += deleteButton_Click;
			toggleActiveButton.Enabled = false;
			toggleActiveButton.Image = TalveBex.Properties.Resources.FolderCancel_48;
			toggleActiveButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			toggleActiveButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			toggleActiveButton.Name = ProtectedStrings.StringDecoder.Get(491565248 ^ 490767756);
			toggleActiveButton.Size = new System.Drawing.Size(82, 66);
			toggleActiveButton.Text = ProtectedStrings.StringDecoder.Get(1168003964 ^ 1167196696);
			toggleActiveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			toggleActiveButton.ToolTipText = ProtectedStrings.StringDecoder.Get(875061464 ^ 874796924);
			toggleActiveButton.Click += toggleActiveButton_Click;
			payerListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[4] { columnHeader1, columnHeader2, columnHeader3, columnHeader4 });
			payerListView.Dock = System.Windows.Forms.DockStyle.Fill;
			payerListView.FullRowSelect = true;
			payerListView.GridLines = true;
			payerListView.HideSelection = false;
			payerListView.Location = new System.Drawing.Point(0, 94);
			payerListView.MultiSelect = false;
			payerListView.Name = ProtectedStrings.StringDecoder.Get(-785065101 ^ -784396971);
			payerListView.RightToLeftLayout = true;
			payerListView.Size = new System.Drawing.Size(860, 271);
			payerListView.TabIndex = 2;
			payerListView.UseCompatibleStateImageBehavior = false;
			payerListView.View = System.Windows.Forms.View.Details;
			payerListView.ColumnClick += payerListView_ColumnClick;
			payerListView.SelectedIndexChanged += payerListView_SelectedIndexChanged;
			payerListView.DoubleClick += editButton_Click;
			columnHeader1.Text = ProtectedStrings.StringDecoder.Get(~1037563468 ^ -1036412341);
			columnHeader1.Width = 120;
			columnHeader2.Text = ProtectedStrings.StringDecoder.Get(unchecked(1161954368 + -1381905580) ^ -220137454);
			columnHeader2.Width = 120;
			columnHeader3.Text = ProtectedStrings.StringDecoder.Get(346546972 ^ 346346666);
			columnHeader3.Width = 200;
			columnHeader4.Text = ProtectedStrings.StringDecoder.Get(~-1544833299 ^ 1545040212);
			columnHeader4.Width = 300;
			searchToolStrip.Font = new System.Drawing.Font(ProtectedStrings.StringDecoder.Get(-1722123590 ^ -1722123972), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			searchToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[5] { searchLabel, searchTextBox, refreshButton, toggleToolbarButton, resizeColumnsButton });
			searchToolStrip.Location = new System.Drawing.Point(0, 69);
			searchToolStrip.Name = ProtectedStrings.StringDecoder.Get(-1303784569 ^ -1303813769);
			searchToolStrip.Size = new System.Drawing.Size(860, 25);
			searchToolStrip.TabIndex = 4;
			searchToolStrip.Text = ProtectedStrings.StringDecoder.Get(-1681968941 ^ -1681948125);
			searchLabel.Name = ProtectedStrings.StringDecoder.Get(unchecked(-(2065779766)) ^ -2066574050);
			searchLabel.Size = new System.Drawing.Size(49, 22);
			searchLabel.Text = ProtectedStrings.StringDecoder.Get(1088587136 ^ 1088676016);
			searchTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			searchTextBox.Font = new System.Drawing.Font(ProtectedStrings.StringDecoder.Get(-846120889 >> 5 ^ -26441148), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			searchTextBox.Name = ProtectedStrings.StringDecoder.Get(1375875704 ^ 1376661214);
			searchTextBox.Size = new System.Drawing.Size(100, 25);
			searchTextBox.TextChanged += searchTextBox_TextChanged;
			refreshButton.Image = TalveBex.Properties.Resources.Refresh_16;
			refreshButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			refreshButton.Name = ProtectedStrings.StringDecoder.Get(491565248 ^ 491245060);
			refreshButton.Size = new System.Drawing.Size(91, 22);
			refreshButton.Text = ProtectedStrings.StringDecoder.Get(-925280436 ^ -925545966);
			refreshButton.ToolTipText = ProtectedStrings.StringDecoder.Get(-1933739638 >> 3 ^ -241454517);
			refreshButton.Click += refreshButton_Click;
			toggleToolbarButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			toggleToolbarButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			toggleToolbarButton.Image = TalveBex.Properties.Resources.up_1_16;
			toggleToolbarButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			toggleToolbarButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			toggleToolbarButton.Name = ProtectedStrings.StringDecoder.Get(176979950 >> 5 ^ 6280199);
			toggleToolbarButton.Size = new System.Drawing.Size(23, 22);
			toggleToolbarButton.Click += toggleToolbarButton_Click;
			resizeColumnsButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			resizeColumnsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resizeColumnsButton.Image = TalveBex.Properties.Resources.Resize_16;
			resizeColumnsButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			resizeColumnsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			resizeColumnsButton.Name = ProtectedStrings.StringDecoder.Get(-1491505953 ^ -1491766913);
			resizeColumnsButton.Size = new System.Drawing.Size(23, 22);
			resizeColumnsButton.Text = ProtectedStrings.StringDecoder.Get(1933921780 << 4 ^ 878244682);
			resizeColumnsButton.Click += resizeColumnsButton_Click;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(860, 387);
			base.Controls.Add(payerListView);
			base.Controls.Add(searchToolStrip);
			base.Controls.Add(mainToolStrip);
			base.Controls.Add(statusStrip);
			base.Icon = (System.Drawing.Icon)resources.GetObject(ProtectedStrings.StringDecoder.Get(unchecked(-1704178505 - 1243417761) ^ 1347412616));
			base.KeyPreview = true;
			base.Name = ProtectedStrings.StringDecoder.Get(-1303784569 ^ -1303685325);
			Text = ProtectedStrings.StringDecoder.Get(unchecked(-(2065779766)) ^ -2066262960);
			base.Load += PayerListForm_Load;
			base.KeyDown += PayerListForm_KeyDown;
			statusStrip.ResumeLayout(false);
			statusStrip.PerformLayout();
			mainToolStrip.ResumeLayout(false);
			mainToolStrip.PerformLayout();
			searchToolStrip.ResumeLayout(false);
			searchToolStrip.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
