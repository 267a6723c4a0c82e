/*
 * Lists the user rows returned by GetUsersListSql and lets the operator add, edit, delete, rename,
 * change the password of, or set the filter for the selected user. RefreshList loads every row
 * into both the visible list and ListViewItemsBackup, and SearchInList rebuilds the visible list
 * from that backup only. Each row's Tag holds the integer key that the action handlers pass to
 * dialogs or SQL. Handlers read SelectedItems[0] and rely on their buttons, or the key guard,
 * being active only while a row is selected. Add, edit and rename reload the list after their
 * dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;
namespace TalveBex.Framework
{
public class UserListForm : ValdaLor.Forms.LocalForm
{
private System.ComponentModel.IContainer components;
private System.Windows.Forms.ColumnHeader columnHeaderExpire;
private System.Windows.Forms.ColumnHeader columnHeaderFilter;
private System.Windows.Forms.ColumnHeader columnHeaderUserId;
private System.Windows.Forms.ListView QueryList;
private System.Windows.Forms.ToolStripButton eSbtnDelete;
private System.Windows.Forms.ToolStripButton eSbtnEdit;
private System.Windows.Forms.ToolStripButton eSbtnAdd;
private System.Windows.Forms.ToolStrip toolStrip1;
private System.Windows.Forms.ToolStripStatusLabel labelItemCount;
private System.Windows.Forms.ToolStripStatusLabel labelItemCountTitle;
private System.Windows.Forms.StatusStrip statusStrip1;
private System.Windows.Forms.ToolStrip toolStrip2;
private System.Windows.Forms.ToolStripLabel labelSearch;
private System.Windows.Forms.ToolStripTextBox textBoxSearch;
private System.Windows.Forms.ToolStripButton eSbtnRefresh;
private System.Windows.Forms.ToolStripButton eSbtnChangePassword;
private System.Windows.Forms.ToolStripButton eSbtnRename;
private System.Windows.Forms.ToolStripButton labelUp;
private System.Windows.Forms.ToolStripButton eSbtnAutoSizeColumns;
private System.Windows.Forms.ColumnHeader columnHeaderIcon;
private System.Windows.Forms.ImageList imageList1;
private System.Windows.Forms.ToolStripButton eSbtnChangeFilter;
/// <summary>
/// Holds every row from the last load, in load order, so that searches can filter from this list
/// instead of querying the database again.
/// </summary>
private List<ListViewItem> ListViewItemsBackup = new List<ListViewItem>();
public UserListForm()
{
InitializeComponent();
ControlTools.SetFormFont(this);
// Only when the ToolbarImageSize setting equals 1 are the large toolbar's images passed to
// SetToolStripImage.
if (Utils.DisplayData.ToolbarImageSize == 1)
{
ControlTools.SetToolStripImage(toolStrip1);
}
}
void UserListForm_Load(object sender, EventArgs e)
{
// This is the only image added to imageList1, so it gets index 0, which RefreshList assigns to
// admin rows. It must be added before the first load.
imageList1.Images.Add(GlobalClass.AdminGroup, Properties.Resources.star);
RefreshList();
}
void RefreshList()
{
QueryList.Items.Clear();
ListViewItemsBackup.Clear();
Utils.OpenConnection();
OleDbDataReader reader = new OleDbCommand(GlobalClass.GetUsersListSql, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
while (reader.Read())
{
// Slot 0 stays empty because column 0 holds only the icon. With four columns, the three fields
// fill slots 1 to 3.
int i = 1;
string[] arr = new string[QueryList.Columns.Count];
arr[i++] = reader[GlobalClass.UseridField].ToString();
arr[i++] = reader[GlobalClass.FilterIDField].ToString();
arr[i++] = reader[GlobalClass.ExpireField].ToString();
ListViewItem item = new ListViewItem(arr);
// The key is cast straight to int, so the key column must hold an int value.
item.Tag = (int)reader[GlobalClass.KeyField];
if (reader[GlobalClass.GroupField].ToString() == GlobalClass.AdminGroup)
{
item.ImageIndex = 0;
}
ListViewItemsBackup.Add(item);
QueryList.Items.Add(item);
}
reader.Close();
TalveBex.Common.SqlHelper.Connection.Close();
labelItemCount.Text = QueryList.Items.Count.ToString();
// Clearing the items also clears the selection, so the buttons that need a row are turned off
// here.
this.eSbtnDelete.Enabled = this.eSbtnEdit.Enabled =
this.eSbtnRename.Enabled =
this.eSbtnChangePassword.Enabled =
this.eSbtnChangeFilter.Enabled =
false;
// The user's search text is applied again to the fresh data, so reloading keeps the current
// filter.
if (!string.IsNullOrEmpty(textBoxSearch.Text))
{
SearchInList();
}
// Columns are auto-sized on every reload unless the AutoSizeList setting is 2.
if (Utils.DisplayData.AutoSizeList != 2)
{
ControlTools.ListAutoSizeColumns(QueryList);
}
}
void QueryList_SelectedIndexChanged(object sender, EventArgs e)
{
if (QueryList.SelectedItems.Count > 0)
{
this.eSbtnDelete.Enabled =
this.eSbtnEdit.Enabled =
this.eSbtnRename.Enabled =
this.eSbtnChangePassword.Enabled =
this.eSbtnChangeFilter.Enabled =
true;
}
else
{
this.eSbtnDelete.Enabled =
this.eSbtnEdit.Enabled =
this.eSbtnRename.Enabled =
this.eSbtnChangePassword.Enabled =
this.eSbtnChangeFilter.Enabled =
false;
}
}
/// <summary>
/// One comparer is created on the first header click and then reused, with each later click passing
/// it the new column index before the items are sorted again.
/// </summary>
private void QueryList_ColumnClick(object sender, ColumnClickEventArgs e)
{
// Set the ListViewItemSorter property to a new ListViewItemComparer
// object.
if (QueryList.ListViewItemSorter == null)
{
QueryList.ListViewItemSorter =
new ListViewItemComparer(e.Column);
}
else
{
((ListViewItemComparer)QueryList.ListViewItemSorter).UpdateComparer(e.Column);
}
QueryList.Sort();
}
void eSbtnAdd_Click(object sender, EventArgs e)
{
UserAddForm frm = new UserAddForm(0);
if (frm.ShowDialog() == DialogResult.OK)
{
RefreshList();
}
}
void eSbtnEdit_Click(object sender, EventArgs e)
{
// Also wired to the list's DoubleClick. It takes the key from the first selected row, since
// MultiSelect is off.
UserAddForm formEdit = new UserAddForm((int)QueryList.SelectedItems[0].Tag);
if (formEdit.ShowDialog() == DialogResult.OK)
{
RefreshList();
}
}
void eSbtnDelete_Click(object sender, EventArgs e)
{
int key = (int)QueryList.SelectedItems[0].Tag;
// If LogRedactor returns false for this key, the delete stops before the confirmation prompt.
if (!UsersQuery.LogRedactor(key))
{
return;
}
if (MessageBoxFa.Show("حذف اطلاعات کاربر", "کاربر مورد نظر حذف گردد؟",
MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
{
Utils.OpenConnection();
// Removes rows for this key from three tables: the users table by its key field, and the two other
// tables by their user ID field.
TalveBex.Common.SqlHelper.ExecuteNonQuery("DELETE FROM " + DbArchiver.UsersTable + " WHERE " + DbArchiver.KeyField + "=" + key.ToString());
TalveBex.Common.SqlHelper.ExecuteNonQuery("DELETE FROM " + DbArchiver.UserGroupsTable + " WHERE " + DbArchiver.UserIDField + "=" + key.ToString());
TalveBex.Common.SqlHelper.ExecuteNonQuery("DELETE FROM " + DbArchiver.UsersListTable + " WHERE " + DbArchiver.UserIDField + "=" + key.ToString());
TalveBex.Common.SqlHelper.Connection.Close();
RefreshList();
}
}
private void SearchInList()
{
QueryList.Items.Clear();
// Both the keyword and each cell pass through ClearI, so matching works on the same normalized
// form of the text.
string SearchKeyword = TextTool.ClearI(textBoxSearch.Text);
if (string.IsNullOrEmpty(SearchKeyword))
{
// An empty keyword after normalizing restores every backed-up row, in load order.
QueryList.Items.AddRange(ListViewItemsBackup.ToArray());
}
else
{
foreach (ListViewItem item in ListViewItemsBackup)
{
for (int i = 0; i < item.SubItems.Count; i++)
{
if (TextTool.ClearI(item.SubItems[i].Text).Contains(SearchKeyword))
{
QueryList.Items.Add(item);
// A row is added at most once, on its first matching cell. For example, the keyword "ad" matching
// both the user ID and the filter text still adds that row only once.
break;
}
}
}
}
labelItemCount.Text = QueryList.Items.Count.ToString();
this.eSbtnDelete.Enabled =
this.eSbtnEdit.Enabled =
this.eSbtnRename.Enabled =
this.eSbtnChangePassword.Enabled =
this.eSbtnChangeFilter.Enabled =
false;
}
void textBoxSearch_TextChanged(object sender, EventArgs e)
{
SearchInList();
}
void eSbtnRefresh_Click(object sender, EventArgs e)
{
// Clearing the box raises TextChanged, which runs SearchInList before the reload.
textBoxSearch.Text = "";
RefreshList();
}
void UserListForm_KeyDown(object sender, KeyEventArgs e)
{
if (e.KeyCode == Keys.F5)
{
textBoxSearch.Text = "";
RefreshList();
}
else if (e.Control && e.KeyCode == Keys.N)
{
eSbtnAdd_Click(sender, e);
}
else if (e.Control && e.KeyCode == Keys.F)
{
this.textBoxSearch.Focus();
}
// KeyPreview is on, so these keys reach the form first. Shortcuts that act on a row run only while
// a row is selected.
if (QueryList.SelectedItems.Count > 0)
{
if (e.Control && e.KeyCode == Keys.E)
{
eSbtnEdit_Click(sender, e);
}
else if (e.Control && e.KeyCode == Keys.D)
{
eSbtnDelete_Click(sender, e);
}
else if (e.Control && e.KeyCode == Keys.C)
{
eSbtnChangePassword_Click(sender, e);
}
else if (e.Control && e.KeyCode == Keys.U)
{
eSbtnRename_Click(sender, e);
}
}
}
void eSbtnChangePassword_Click(object sender, EventArgs e)
{
UserPassForm form = new UserPassForm((int)QueryList.SelectedItems[0].Tag);
// The dialog result is ignored and the list is not reloaded, because no shown column changes.
form.ShowDialog();
}
void labelUp_Click(object sender, EventArgs e)
{
// Hides or shows the large toolbar and swaps the arrow image to match the new state.
if (toolStrip1.Visible)
{
toolStrip1.Visible = false;
labelUp.Image = Properties.Resources.down_1_16;
}
else
{
toolStrip1.Visible = true;
labelUp.Image = Properties.Resources.up_1_16;
}
}
private void eSbtnAutoSizeColumns_Click(object sender, EventArgs e)
{
ControlTools.ListAutoSizeColumns(QueryList);
}
void eSbtnRename_Click(object sender, EventArgs e)
{
UserChangeForm form = new UserChangeForm((int)QueryList.SelectedItems[0].Tag);
if (form.ShowDialog() == DialogResult.OK)
{
RefreshList();
}
}
void eSbtnChangeFilter_Click(object sender, EventArgs e)
{
int key = (int)QueryList.SelectedItems[0].Tag;
Utils.OpenConnection();
// The reset statement runs first. The key is then appended as text to the end of SetFilterSql.
TalveBex.Common.SqlHelper.ExecuteNonQuery(GlobalClass.ResetFilterSql);
TalveBex.Common.SqlHelper.ExecuteNonQuery(GlobalClass.SetFilterSql + key.ToString());
TalveBex.Common.SqlHelper.Connection.Close();
RefreshList();
}
protected override void Dispose(bool disposing)
{
// Disposes the components container, which owns imageList1.
if (disposing && components != null)
{
components.Dispose();
}
base.Dispose(disposing);
}
/// <summary>
/// Builds the controls. The column order set here (icon, user ID, filter, expire) must match the
/// array slots filled in RefreshList.
/// </summary>
private void InitializeComponent()
{
this.components = new System.ComponentModel.Container();
System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserListForm));
this.QueryList = new System.Windows.Forms.ListView();
this.columnHeaderIcon = new System.Windows.Forms.ColumnHeader();
this.columnHeaderUserId = new System.Windows.Forms.ColumnHeader();
this.columnHeaderFilter = new System.Windows.Forms.ColumnHeader();
this.columnHeaderExpire = new System.Windows.Forms.ColumnHeader();
this.toolStrip2 = new System.Windows.Forms.ToolStrip();
this.labelSearch = new System.Windows.Forms.ToolStripLabel();
this.textBoxSearch = new System.Windows.Forms.ToolStripTextBox();
this.eSbtnRefresh = new System.Windows.Forms.ToolStripButton();
this.labelUp = new System.Windows.Forms.ToolStripButton();
this.eSbtnAutoSizeColumns = new System.Windows.Forms.ToolStripButton();
this.toolStrip1 = new System.Windows.Forms.ToolStrip();
this.eSbtnAdd = new System.Windows.Forms.ToolStripButton();
this.eSbtnEdit = new System.Windows.Forms.ToolStripButton();
this.eSbtnDelete = new System.Windows.Forms.ToolStripButton();
this.eSbtnRename = new System.Windows.Forms.ToolStripButton();
this.eSbtnChangePassword = new System.Windows.Forms.ToolStripButton();
this.eSbtnChangeFilter = new System.Windows.Forms.ToolStripButton();
this.statusStrip1 = new System.Windows.Forms.StatusStrip();
this.labelItemCountTitle = new System.Windows.Forms.ToolStripStatusLabel();
this.labelItemCount = new System.Windows.Forms.ToolStripStatusLabel();
this.imageList1 = new System.Windows.Forms.ImageList(this.components);
this.toolStrip2.SuspendLayout();
this.toolStrip1.SuspendLayout();
this.statusStrip1.SuspendLayout();
this.SuspendLayout();
// 
// QueryList
// 
this.QueryList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
this.columnHeaderIcon,
this.columnHeaderUserId,
this.columnHeaderFilter,
this.columnHeaderExpire});
this.QueryList.Dock = System.Windows.Forms.DockStyle.Fill;
this.QueryList.FullRowSelect = true;
this.QueryList.GridLines = true;
this.QueryList.HideSelection = false;
this.QueryList.Location = new System.Drawing.Point(0, 94);
this.QueryList.MultiSelect = false;
this.QueryList.Name = "QueryList";
this.QueryList.RightToLeftLayout = true;
this.QueryList.Size = new System.Drawing.Size(684, 237);
this.QueryList.SmallImageList = this.imageList1;
this.QueryList.TabIndex = 5;
this.QueryList.UseCompatibleStateImageBehavior = false;
this.QueryList.View = System.Windows.Forms.View.Details;
this.QueryList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.QueryList_ColumnClick);
this.QueryList.SelectedIndexChanged += new System.EventHandler(this.QueryList_SelectedIndexChanged);
this.QueryList.DoubleClick += new System.EventHandler(this.eSbtnEdit_Click);
// 
// columnHeaderIcon
// 
this.columnHeaderIcon.Text = "";
this.columnHeaderIcon.Width = 24;
// 
// columnHeaderUserId
// 
this.columnHeaderUserId.Text = "User ID";
this.columnHeaderUserId.Width = 100;
// 
// columnHeaderFilter
// 
this.columnHeaderFilter.Text = "Filter";
this.columnHeaderFilter.Width = 100;
// 
// columnHeaderExpire
// 
this.columnHeaderExpire.Text = "Expire";
this.columnHeaderExpire.Width = 100;
// 
// toolStrip2
// 
this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
this.labelSearch,
this.textBoxSearch,
this.eSbtnRefresh,
this.labelUp,
this.eSbtnAutoSizeColumns});
this.toolStrip2.Location = new System.Drawing.Point(0, 69);
this.toolStrip2.Name = "toolStrip2";
this.toolStrip2.Size = new System.Drawing.Size(684, 25);
this.toolStrip2.TabIndex = 6;
this.toolStrip2.Text = "toolStrip2";
// 
// labelSearch
// 
this.labelSearch.Name = "labelSearch";
this.labelSearch.Size = new System.Drawing.Size(49, 22);
this.labelSearch.Text = "Search:";
// 
// textBoxSearch
// 
this.textBoxSearch.AccessibleName = "Search";
this.textBoxSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.textBoxSearch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.textBoxSearch.Name = "textBoxSearch";
this.textBoxSearch.Size = new System.Drawing.Size(100, 25);
this.textBoxSearch.TextChanged += new System.EventHandler(this.textBoxSearch_TextChanged);
// 
// eSbtnRefresh
// 
this.eSbtnRefresh.Image = Properties.Resources.Refresh_16;
this.eSbtnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
this.eSbtnRefresh.Name = "eSbtnRefresh";
this.eSbtnRefresh.Size = new System.Drawing.Size(91, 22);
this.eSbtnRefresh.Text = "Refresh";
this.eSbtnRefresh.ToolTipText = "Refresh (F5)";
this.eSbtnRefresh.Click += new System.EventHandler(this.eSbtnRefresh_Click);
// 
// labelUp
// 
this.labelUp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
this.labelUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
this.labelUp.Image = Properties.Resources.up_1_16;
this.labelUp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
this.labelUp.ImageTransparentColor = System.Drawing.Color.Magenta;
this.labelUp.Name = "labelUp";
this.labelUp.Size = new System.Drawing.Size(23, 22);
this.labelUp.Click += new System.EventHandler(this.labelUp_Click);
// 
// eSbtnAutoSizeColumns
// 
this.eSbtnAutoSizeColumns.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
this.eSbtnAutoSizeColumns.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
this.eSbtnAutoSizeColumns.Image = Properties.Resources.Resize_16;
this.eSbtnAutoSizeColumns.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
this.eSbtnAutoSizeColumns.ImageTransparentColor = System.Drawing.Color.Magenta;
this.eSbtnAutoSizeColumns.Name = "eSbtnAutoSizeColumns";
this.eSbtnAutoSizeColumns.Size = new System.Drawing.Size(23, 22);
this.eSbtnAutoSizeColumns.Text = "Auto size columns";
this.eSbtnAutoSizeColumns.Click += new System.EventHandler(this.eSbtnAutoSizeColumns_Click);
// 
// toolStrip1
// 
this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.toolStrip1.ImageScalingSize = new System.Drawing.Size(48, 48);
this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
this.eSbtnAdd,
this.eSbtnEdit,
this.eSbtnDelete,
this.eSbtnRename,
this.eSbtnChangePassword,
this.eSbtnChangeFilter});
this.toolStrip1.Location = new System.Drawing.Point(0, 0);
this.toolStrip1.Name = "toolStrip1";
this.toolStrip1.Size = new System.Drawing.Size(684, 69);
this.toolStrip1.TabIndex = 4;
this.toolStrip1.Text = "toolStrip1";
// 
// eSbtnAdd
// 
this.eSbtnAdd.Image = Properties.Resources.FolderAdd_48;
this.eSbtnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
this.eSbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
this.eSbtnAdd.Name = "eSbtnAdd";
this.eSbtnAdd.Size = new System.Drawing.Size(52, 66);
this.eSbtnAdd.Text = "Add";
this.eSbtnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
this.eSbtnAdd.ToolTipText = "Add (Ctrl+N)";
this.eSbtnAdd.Click += new System.EventHandler(this.eSbtnAdd_Click);
// 
// eSbtnEdit
// 
this.eSbtnEdit.Enabled = false;
this.eSbtnEdit.Image = Properties.Resources.FolderEdit_48;
this.eSbtnEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
this.eSbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
this.eSbtnEdit.Name = "eSbtnEdit";
this.eSbtnEdit.Size = new System.Drawing.Size(52, 66);
this.eSbtnEdit.Text = "Edit";
this.eSbtnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
this.eSbtnEdit.ToolTipText = "Edit (Ctrl+E)";
this.eSbtnEdit.Click += new System.EventHandler(this.eSbtnEdit_Click);
// 
// eSbtnDelete
// 
this.eSbtnDelete.Enabled = false;
this.eSbtnDelete.Image = Properties.Resources.FolderDelete_48;
this.eSbtnDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
this.eSbtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
this.eSbtnDelete.Name = "eSbtnDelete";
this.eSbtnDelete.Size = new System.Drawing.Size(52, 66);
this.eSbtnDelete.Text = "Delete";
this.eSbtnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
this.eSbtnDelete.ToolTipText = "Delete (Ctrl+D)";
this.eSbtnDelete.Click += new System.EventHandler(this.eSbtnDelete_Click);
// 
// eSbtnRename
// 
this.eSbtnRename.Enabled = false;
this.eSbtnRename.Image = Properties.Resources.FolderEdit_48;
this.eSbtnRename.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
this.eSbtnRename.ImageTransparentColor = System.Drawing.Color.Magenta;
this.eSbtnRename.Name = "eSbtnRename";
this.eSbtnRename.Size = new System.Drawing.Size(87, 66);
this.eSbtnRename.Text = "Rename";
this.eSbtnRename.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
this.eSbtnRename.ToolTipText = "Rename (Ctrl+U)";
this.eSbtnRename.Click += new System.EventHandler(this.eSbtnRename_Click);
// 
// eSbtnChangePassword
// 
this.eSbtnChangePassword.Enabled = false;
this.eSbtnChangePassword.Image = Properties.Resources.FolderEdit_48;
this.eSbtnChangePassword.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
this.eSbtnChangePassword.ImageTransparentColor = System.Drawing.Color.Magenta;
this.eSbtnChangePassword.Name = "eSbtnChangePassword";
this.eSbtnChangePassword.Size = new System.Drawing.Size(76, 66);
this.eSbtnChangePassword.Text = "Password";
this.eSbtnChangePassword.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
this.eSbtnChangePassword.ToolTipText = "Change password (Ctrl+C)";
this.eSbtnChangePassword.Click += new System.EventHandler(this.eSbtnChangePassword_Click);
// 
// eSbtnChangeFilter
// 
this.eSbtnChangeFilter.Enabled = false;
this.eSbtnChangeFilter.Image = Properties.Resources.FolderStar_48;
this.eSbtnChangeFilter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
this.eSbtnChangeFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
this.eSbtnChangeFilter.Name = "eSbtnChangeFilter";
this.eSbtnChangeFilter.Size = new System.Drawing.Size(88, 66);
this.eSbtnChangeFilter.Text = "Change filter";
this.eSbtnChangeFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
this.eSbtnChangeFilter.ToolTipText = "Change filter";
this.eSbtnChangeFilter.Click += new System.EventHandler(this.eSbtnChangeFilter_Click);
// 
// statusStrip1
// 
this.statusStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
this.labelItemCountTitle,
this.labelItemCount});
this.statusStrip1.Location = new System.Drawing.Point(0, 331);
this.statusStrip1.Name = "statusStrip1";
this.statusStrip1.Size = new System.Drawing.Size(684, 22);
this.statusStrip1.TabIndex = 3;
this.statusStrip1.Text = "statusStrip1";
// 
// labelItemCountTitle
// 
this.labelItemCountTitle.Name = "labelItemCountTitle";
this.labelItemCountTitle.Size = new System.Drawing.Size(77, 17);
this.labelItemCountTitle.Text = "Item count:";
// 
// labelItemCount
// 
this.labelItemCount.Name = "labelItemCount";
this.labelItemCount.Size = new System.Drawing.Size(0, 17);
// 
// imageList1
// 
this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
// 
// UserListForm
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.ClientSize = new System.Drawing.Size(684, 353);
this.Controls.Add(this.QueryList);
this.Controls.Add(this.toolStrip2);
this.Controls.Add(this.toolStrip1);
this.Controls.Add(this.statusStrip1);
this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
this.KeyPreview = true;
this.Name = "UserListForm";
this.Text = "Users";
this.Load += new System.EventHandler(this.UserListForm_Load);
this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UserListForm_KeyDown);
this.toolStrip2.ResumeLayout(false);
this.toolStrip2.PerformLayout();
this.toolStrip1.ResumeLayout(false);
this.toolStrip1.PerformLayout();
this.statusStrip1.ResumeLayout(false);
this.statusStrip1.PerformLayout();
this.ResumeLayout(false);
this.PerformLayout();
}
}
}
