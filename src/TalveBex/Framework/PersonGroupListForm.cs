/*
 * Lists rows read from the database through OleDb, keeps every built row in a cache list and
 * filters the visible list from that cache as the search text changes. LoadF rebuilds the cache
 * and the view together, then reapplies any search text. Add, edit and delete either open
 * PersonGroupAddForm or run a delete command, and call LoadF again when something changed. The
 * third cell is computed from data only when ProductInfo.vsgpPOodvh is Guard or AS; otherwise its
 * column is removed on load.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ValdaLor.Forms;
using ValdaLor.Code;

namespace TalveBex.Framework {
	public partial class PersonGroupListForm : LocalForm {
		private ValdaLor.Classes.UserAccess useraccess;
		/// <summary>
		/// Holds every item from the last LoadF. The same item objects are also in the view, so
		/// Search can rebuild the view from here after filtering has removed some of them.
		/// </summary>
		private List<ListViewItem> li = new List<ListViewItem>();
		#region Form Methods
		public PersonGroupListForm() {
			InitializeComponent();

			// The lookup uses the form's Name, which InitializeComponent sets, so this call must
			// come after it.
			useraccess = ValdaLor.Classes.UserAccess.GetFromTag(Name);
			ValdaLor.Classes.ControlTools.SetFormFont(this);
			if(ValdaLor.Code.Utils.DisplayData.ToolbarImageSize == 1) ValdaLor.Classes.ControlTools.SetToolStripImage(mainToolStrip);
		}
		/// <summary>
		/// Form Load
		/// </summary>
		private void PersonGroupListForm_Load(object sender, EventArgs e) {
			LoadF();
			// Runs after LoadF, so each item still carries its third subitem even though its
			// column is removed, and Search still matches against that hidden text.
			if(TalveBex.ProductInfo.vsgpPOodvh != ValdaLor.Classes.Constants.Softwares.Guard && TalveBex.ProductInfo.vsgpPOodvh != ValdaLor.Classes.Constants.Softwares.AS) {
				groupListView.Columns.RemoveAt(2);
			}
		}
		#endregion Form Methods
		#region Load
		/// <summary>
		/// Load Fill List
		/// </summary>
		private void LoadF() {
			// The cache and the view are cleared together so they start each reload from the same
			// rows.
			groupListView.Items.Clear();
			li.Clear();
			ValdaLor.Code.Utils.OpenConnection();
			// Rows are read one at a time; the reader is closed before the shared connection is
			// closed.
			System.Data.OleDb.OleDbDataReader rd = new System.Data.OleDb.OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1823489786), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while(rd.Read()) {
				string[] str = new string[3];
				str[0] = rd[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200857780)].ToString();
				str[1] = rd[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-527679507 ^ -527636161)].ToString();
				// Default text for the third cell; in Guard or AS it may be replaced below, and
				// any other column value keeps this default.
				str[2] = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2072090846 ^ 2072089211);
				if(TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.Guard || TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.AS) {
					if(rd[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(345825113)) ^ -344314333)].ToString() == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2098363911)) str[2] = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -101009451);
					else if(rd[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058123818)].ToString() == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -219950106)) str[2] = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1916747587);
				}
				ListViewItem item = new ListViewItem(str);
				// The row id is boxed into Tag. Edit and delete unbox it with (int), which throws
				// InvalidCastException if the column is not a 32-bit integer.
				item.Tag = (int)rd[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1899181560)) ^ 1899225228)];
				li.Add(item);
				groupListView.Items.Add(item);
			}
			rd.Close();
			TalveBex.Common.SqlHelper.Connection.Close();
			// The full count is set first; if Search runs next, it overwrites it with the filtered
			// count.
			countLabel.Text = groupListView.Items.Count.ToString();
			deleteButton.Enabled = editButton.Enabled = false;
			// Reapplies the current filter, so a reload after add, edit or delete keeps what the
			// user typed.
			if(!string.IsNullOrEmpty(searchTextBox.Text)) Search();
			if(ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2) ValdaLor.Classes.ControlTools.ListAutoSizeColumns(groupListView);
		}
		#endregion
		#region Form Events
		/// <summary>
		/// Selected Index Changed
		/// </summary>
		private void groupListView_SelectedIndexChanged(object sender, EventArgs e) {
			if(groupListView.SelectedItems.Count > 0)
				deleteButton.Enabled = editButton.Enabled = true;
			else
				deleteButton.Enabled = editButton.Enabled = false;
		}
		#endregion
		#region Toolbar
		/// <summary>
		/// Column Click
		/// </summary>
		private void groupListView_ColumnClick(object sender, ColumnClickEventArgs e) {
			// The first click creates the comparer; later clicks hand the new column to the same
			// comparer instead of replacing it.
			if(groupListView.ListViewItemSorter == null)
				groupListView.ListViewItemSorter = new ValdaLor.Code.ListViewItemComparer(e.Column);
			else
				((ValdaLor.Code.ListViewItemComparer)groupListView.ListViewItemSorter).UpdateComparer(e.Column);
			groupListView.Sort();
		}
		/// <summary>
		/// Add Toolbar
		/// </summary>
		private void addButton_Click(object sender, EventArgs e) {
			if(!useraccess.HasAccess(ValdaLor.Classes.AccessRules.Add, true)) return;
			// Passes 0 where edit passes the selected row's id.
			PersonGroupAddForm form = new PersonGroupAddForm(0);
			if(form.ShowDialog() == DialogResult.OK) LoadF();
		}
		/// <summary>
		/// Edit Toolbar
		/// </summary>
		private void editButton_Click(object sender, EventArgs e) {
			if(!useraccess.HasAccess(ValdaLor.Classes.AccessRules.Edit, true)) return;
			// Also reached by double-clicking the list. The button and Ctrl+E only work while a
			// row is selected, which SelectedItems[0] needs.
			PersonGroupAddForm form = new PersonGroupAddForm((int)groupListView.SelectedItems[0].Tag);
			if(form.ShowDialog() == DialogResult.OK) LoadF();
		}
		/// <summary>
		/// Delete Toolbar
		/// </summary>
		private void deleteButton_Click(object sender, EventArgs e) {
			if(!useraccess.HasAccess(ValdaLor.Classes.AccessRules.Delete, true)) return;
			int ID = (int)groupListView.SelectedItems[0].Tag;
			// Id 1 can never be deleted. In Guard or AS, id 2 is refused as well, because of the
			// ID < 3 check; elsewhere id 2 can be deleted.
			if(ID == 1) { ValdaLor.Controls.MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 270031423), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42050967), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information); return; }
			if(TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.Guard || TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.AS) {
				if(ID < 3) { ValdaLor.Controls.MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200897012), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -225118407), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information); return; }
			}
			// Rows still referenced elsewhere are refused before the user is asked to confirm.
			if(TalveBex.Common.SqlHelper.IsReferenced(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1967434004 ^ -1967423038), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1916747491), ID)) { ValdaLor.Controls.MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 199299140), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1494061677 ^ -1494062464), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information); return; }
			if(ValdaLor.Controls.MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948209116), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1475742943), ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Information) == ValdaLor.Controls.MBFDialogResult.Yes) {
				ValdaLor.Code.Utils.OpenConnection();
				// The id is appended to the fixed command text; since it is an int, only digits
				// are added.
				new System.Data.OleDb.OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1028137094) + ID.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteNonQuery();
				TalveBex.Common.SqlHelper.Connection.Close();
				LoadF();
			}
		}
		#endregion Toolbar
		#region Search
		/// <summary>
		/// Text Changed
		/// </summary>
		private void searchTextBox_TextChanged(object sender, EventArgs e) {
			Search();
		}
		/// <summary>
		/// Refresh Toolbar
		/// </summary>
		private void refreshButton_Click(object sender, EventArgs e) {
			// Clearing the text raises TextChanged, so Search first runs over the old cache. LoadF
			// then reloads, and skips Search because the box is now empty.
			searchTextBox.Text = "";
			LoadF();
		}
		/// <summary>
		/// Key Down Event
		/// </summary>
		private void PersonGroupListForm_KeyDown(object sender, KeyEventArgs e) {
			// F5 behaves like the refresh button.
			if(e.KeyCode == Keys.F5) {
				searchTextBox.Text = "";
				LoadF();
				return;
			}
			if(e.Control == true && e.KeyCode == Keys.N) {
				addButton_Click(sender, e);
				return;
			}
			// Ctrl+F has no return, so it falls through to the selection checks, which cannot
			// match F.
			if(e.Control == true && e.KeyCode == Keys.F) {
				searchTextBox.Focus();
			}
			// Ctrl+E and Ctrl+D are only handled while a row is selected, because the handlers
			// index the first selected item.
			if(groupListView.SelectedItems.Count > 0) {
				if(e.Control == true && e.KeyCode == Keys.E) {
					editButton_Click(sender, e);
					return;
				}
				if(e.Control == true && e.KeyCode == Keys.D) {
					deleteButton_Click(sender, e);
					return;
				}
			}
		}
		/// <summary>
		/// Search
		/// </summary>
		private void Search() {
			groupListView.Items.Clear();
			// The query and every cell both pass through NormalizeText, so the Contains test
			// compares normalized forms.
			string str = Utilities.DateTools.NormalizeText(searchTextBox.Text);
			if(string.IsNullOrEmpty(str)) {
				groupListView.Items.AddRange(li.ToArray());
			} else {
				foreach(ListViewItem item in li) {
					for(int i = 0;i < item.SubItems.Count;i++) {
						// The break adds each item at most once, even if several of its cells
						// match.
						if(Utilities.DateTools.NormalizeText(item.SubItems[i].Text).Contains(str)) { groupListView.Items.Add(item); break; }
					}
				}
			}
			countLabel.Text = groupListView.Items.Count.ToString();
			// Rebuilding the view clears the selection, so the buttons are disabled to match.
			deleteButton.Enabled = editButton.Enabled = false;
		}
		#endregion Search
		#region ToolBar Hide Events
		/// <summary>
		/// UP
		/// </summary>
		private void toggleToolbarButton_Click(object sender, EventArgs e) {
			// Shows or hides the main toolbar; the arrow icon flips to show which way the next
			// click goes.
			if(mainToolStrip.Visible) {
				mainToolStrip.Visible = false;
				toggleToolbarButton.Image = global::TalveBex.Properties.Resources.down_1_16;
			} else {
				mainToolStrip.Visible = true;
				toggleToolbarButton.Image = global::TalveBex.Properties.Resources.up_1_16;
			}
		}
		private void autoSizeButton_Click(object sender, EventArgs e) {
			// Resizes the columns on demand, even when the AutoSizeList setting skips resizing
			// after a load.
			ValdaLor.Classes.ControlTools.ListAutoSizeColumns(groupListView);
		}
		#endregion
	}
}
