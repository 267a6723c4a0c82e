/*
 * Shows the rows of the Pos table in a details list and lets the user add, edit, delete, toggle
 * active, mark as default and filter them. LoadData is the single refresh path: it reads every row
 * over the shared OleDb connection, caches the built items, and reapplies any search text. Every
 * change action checks the user's access, writes straight to the database, closes the connection
 * and then calls LoadData, so the list and Pos.CurrentPos always follow the stored data. The
 * selection drives which toolbar buttons are enabled, and all selection-based actions act on the
 * ID stored in the selected item's Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using TalveBex.Properties;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace TalveBex.Framework
{
    public class PosListForm : LocalForm
    {
        /// <summary>
        /// Permission set for this form, resolved once in the constructor from the form's Name;
        /// each add, edit or delete handler asks it before touching the database.
        /// </summary>
        private UserAccess _access;

        private IContainer components;

        private StatusStrip StatusBar;

        private ToolStrip ToolStripMain;

        private ToolStripButton btnAdd;

        private ToolStripButton btnEdit;

        private ToolStripButton btnDelete;

        private ListView listView;

        private ColumnHeader columnHeader1;

        private ColumnHeader columnHeader2;

        private ColumnHeader columnHeader3;

        private ToolStripStatusLabel lblCount;

        private ColumnHeader columnHeader4;

        private ToolStripStatusLabel LblStatus;

        private ToolStrip ToolStripSearch;

        private ToolStripLabel toolStripLabel1;

        private ToolStripTextBox txtSearch;

        private ToolStripButton btnRefresh;

        private ToolStripButton btnToolbarHide;

        private ColumnHeader columnHeader5;

        private ImageList imageList1;

        private ToolStripButton btnToolbarView;

        private ColumnHeader columnHeader6;

        private ColumnHeader columnHeader7;

        private ColumnHeader columnHeader8;

        private ColumnHeader columnHeader9;

        private ToolStripButton btnDeactive;

        private ToolStripButton btnActive;

        private ToolStripButton btnSetDefault;

        private ToolStripButton btnUnSetDefault;

        /// <summary>
        /// لیست آیتم های نمایش داده شده
        /// </summary>
        private List<ListViewItem> items = new List<ListViewItem>();

        public PosListForm()
        {
            this.InitializeComponent();
            // Must run after InitializeComponent, because that is where base.Name is set to the
            // key the access lookup uses.
            this._access = UserAccess.GetFromTag(base.Name);
            ValdaLor.Classes.ControlTools.SetFormFont(this);
            // A setting of 1 switches the main toolbar to different images than the 48-pixel ones
            // set by the designer.
            if (ValdaLor.Code.Utils.DisplayData.ToolbarImageSize == 1)
            {
                ValdaLor.Classes.ControlTools.SetToolStripImage(this.ToolStripMain);
            }
        }

        private void PosListForm_Load(object sender, EventArgs e)
        {
            // Images are added here rather than in the designer, so the first one (used for the
            // default device) gets index 0 and the second gets index 1, which LoadData depends on.
            this.imageList1.Images.Add("إفعال", Resources.Star_16);
            this.imageList1.Images.Add("عدم فعال", Resources.StarSilver_16);
            this.LoadData();
        }

        /// <summary>
        /// Rebuilds the list from the database; both the visible list and the cached items are
        /// cleared first so a reload never duplicates rows.
        /// </summary>
        private void LoadData()
        {
            this.listView.Items.Clear();
            this.items.Clear();
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader oleDbDataReader = new OleDbCommand("SELECT * FROM [Pos] ORDER BY [Name]", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (oleDbDataReader.Read())
            {
                // The array has one slot per column (nine), and slot 0 stays empty because the
                // first column only shows the default-status icon.
                string[] array = new string[this.listView.Columns.Count];
                array[0] = "";
                array[1] = oleDbDataReader["Name"].ToString();
                array[2] = oleDbDataReader["Portname"].ToString();
                // methodId is stored starting at 1, so 1 is subtracted to get an array index;
                // values past the end are clamped to the last entry, e.g. with 3 methods a stored
                // 5 gives index 4, clamped to 2.
                int num = int.Parse(oleDbDataReader["methodId"].ToString()) - 1;
                if (num >= Pos.MethodList.Length)
                {
                    num = Pos.MethodList.Length - 1;
                }
                array[3] = Pos.MethodList[num];
                // DeviceId is turned into an index the same way but with no clamp, so it must fall
                // within PosDeviceList.
                array[4] = Pos.PosDeviceList[int.Parse(oleDbDataReader["DeviceId"].ToString()) - 1].Name;
                // IsSadadPos may read back as a boolean ("True"/"False") or a number ("0"/"1");
                // every matched branch writes the same text into column 5, and a value matching
                // none leaves it empty.
                if ((oleDbDataReader["IsSadadPos"]).ToString() == "True")
                {
                    array[5] = "PosRealTimeSchedulerType";
                }
                else if ((oleDbDataReader["IsSadadPos"]).ToString() == "False")
                {
                    array[5] = "PosRealTimeSchedulerType";
                }
                else if ((oleDbDataReader["IsSadadPos"]).ToString() == "0")
                {
                    if ((oleDbDataReader["Sadad2Type"]).ToString() == "0")
                    {
                        array[5] = "PosRealTimeSchedulerType";
                    }
                    else if ((oleDbDataReader["Sadad2Type"]).ToString() == "1")
                    {
                        array[5] = "PosRealTimeSchedulerType";
                    }
                }
                else if ((oleDbDataReader["IsSadadPos"]).ToString() == "1" && (oleDbDataReader["Sadad2Type"]).ToString() == "1")
                {
                    array[5] = "PosRealTimeSchedulerType";
                }

                array[6] = oleDbDataReader["BankName"].ToString();
                array[7] = oleDbDataReader["MerchantCode"].ToString();
                array[8] = oleDbDataReader["TerminalCode"].ToString();
                ListViewItem item = new ListViewItem(array);
                // The row ID is kept in Tag; edit, delete, activate and default actions all read
                // it back from the selected item.
                item.Tag = (int)oleDbDataReader["ID"];
                if ((oleDbDataReader["IsDefault"]).ToString() == "True")
                {
                    item.ImageIndex = 0;
                }
                else if ((oleDbDataReader["IsDefault"]).ToString() == "False")
                {
                    item.ImageIndex = 1;
                }
                // Inactive devices stay in the list but are greyed out with a silver background.
                if (!(bool)oleDbDataReader["IsActive"])
                {
                    item.BackColor = Color.Silver;
                }
                this.items.Add(item);
                this.listView.Items.Add(item);
            }
            oleDbDataReader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // Refreshes the current device after any change, since the default flag may have
            // moved.
            Pos.CurrentPos = Pos.GetDefault();
            this.LblStatus.Text = this.listView.Items.Count.ToString();
            // Reloading drops the selection, so the selection-based buttons are disabled until the
            // user picks a row again.
            this.btnEdit.Enabled = (this.btnDelete.Enabled = (this.btnActive.Enabled = (this.btnDeactive.Enabled = (this.btnSetDefault.Enabled = false))));
            // Reapplies the current filter so a reload after an edit keeps the user's search.
            if (!string.IsNullOrEmpty(this.txtSearch.Text))
            {
                this.Search();
            }
            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
            {
                ValdaLor.Classes.ControlTools.ListAutoSizeColumns(this.listView);
            }
        }

        private void listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list allows a single selection only, so a count above zero means exactly one
            // item and SelectedItems[0] is valid in the handlers.
            this.btnActive.Enabled = (this.btnDeactive.Enabled = (this.btnEdit.Enabled = (this.btnDelete.Enabled = (this.btnSetDefault.Enabled = (this.listView.SelectedItems.Count > 0)))));
        }

        private void listView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The sorter is created on the first header click, and later clicks pass the new
            // column to the same comparer instead of replacing it.
            if (this.listView.ListViewItemSorter == null)
            {
                this.listView.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)this.listView.ListViewItemSorter).UpdateComparer(e.Column);
            }
            this.listView.Sort();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!this._access.HasAccess(AccessRules.Add, true))
            {
                return;
            }
            // An ID of 0 opens the add dialog; the list is reloaded only if the dialog returns OK.
            if (new PosAddForm(0).ShowDialog() == DialogResult.OK)
            {
                this.LoadData();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (!this._access.HasAccess(AccessRules.Edit, true))
            {
                return;
            }
            // Also runs on list double-click, and opens the same dialog with the selected row's
            // ID.
            if (new PosAddForm((int)this.listView.SelectedItems[0].Tag).ShowDialog() == DialogResult.OK)
            {
                this.LoadData();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!this._access.HasAccess(AccessRules.Delete, true))
            {
                return;
            }
            int id = (int)this.listView.SelectedItems[0].Tag;
            // Nothing is deleted unless the user answers Yes.
            if (MessageBoxFa.Show("آیا می خواهید دستگاه را حذف نمائید؟", "حذف دستگاه", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                ValdaLor.Code.Utils.OpenConnection();
                new OleDbCommand("DELETE FROM [Pos] WHERE [ID]=" + id.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteNonQuery();
                TalveBex.Common.SqlHelper.Connection.Close();
                this.LoadData();
            }
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            this.Search();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Clearing the text fires TextChanged, which runs Search on the old items before
            // LoadData rebuilds them.
            this.txtSearch.Text = "";
            this.LoadData();
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts work while any child control has focus. F5, Ctrl+N,
        /// Ctrl+H and Ctrl+F need no selection; the later shortcuts run only when a row is
        /// selected.
        /// </summary>
        private void PosListForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                this.txtSearch.Text = "";
                this.LoadData();
            }
            else if (e.Control && e.KeyCode == Keys.N)
            {
                this.btnAdd_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.H)
            {
                this.btnHelp_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.F)
            {
                this.txtSearch.Focus();
            }
            if (this.listView.SelectedItems.Count <= 0)
            {
                return;
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                this.btnEdit_Click(sender, e);
                return;
            }
            if (e.Control && e.KeyCode == Keys.D)
            {
                this.btnDelete_Click(sender, e);
                return;
            }
            if (e.Control && e.KeyCode == Keys.Y)
            {
                this.btnActive_Click(sender, e);
                return;
            }
            if (e.Control && e.KeyCode == Keys.M)
            {
                this.btnDeactive_Click(sender, e);
            }
        }

        /// <summary>
        /// Reads the stored IsActive flag and writes back its opposite, so the same button both
        /// activates and deactivates.
        /// </summary>
        private void btnActive_Click(object sender, EventArgs e)
        {
            if (!this._access.HasAccess(AccessRules.Edit, true))
            {
                return;
            }
            int num = (int)this.listView.SelectedItems[0].Tag;
            ValdaLor.Code.Utils.OpenConnection();
            bool flag = !(bool)new OleDbCommand("SELECT [IsActive] FROM [Pos] WHERE [ID]=" + num.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteScalar();
            string arg = "FALSE";
            if (flag)
            {
                arg = "TRUE";
            }
            new OleDbCommand("UPDATE [Pos] SET [IsActive]=" + arg + " WHERE [ID]=" + num.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteNonQuery();
            TalveBex.Common.SqlHelper.Connection.Close();
            this.LoadData();
        }

        /// <summary>
        /// Clears IsDefault on every row, then sets it on the selected one, leaving exactly one
        /// default device.
        /// </summary>
        private void btnDeactive_Click(object sender, EventArgs e)
        {
            if (!this._access.HasAccess(AccessRules.Edit, true))
            {
                return;
            }
            int num = (int)this.listView.SelectedItems[0].Tag;
            ValdaLor.Code.Utils.OpenConnection();
            TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE [Pos] SET [IsDefault]=FALSE");
            TalveBex.Common.SqlHelper.ExecuteNonQuery(string.Format("UPDATE [Pos] SET [IsDefault]=TRUE WHERE [ID]={0}", num));
            TalveBex.Common.SqlHelper.Connection.Close();
            this.LoadData();
        }

        private void btnSetDefault_Click(object sender, EventArgs e)
        {
            if (!this._access.HasAccess(AccessRules.Edit, true))
            {
                return;
            }
            int num = (int)this.listView.SelectedItems[0].Tag;
            ValdaLor.Code.Utils.OpenConnection();
            // Setting every row to FALSE first keeps at most one default; the second update then
            // marks the selected ID.
            TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE [Pos] SET [IsDefault]=FALSE");
            TalveBex.Common.SqlHelper.ExecuteNonQuery(string.Format("UPDATE [Pos] SET [IsDefault]=TRUE WHERE [ID]={0}", num));
            TalveBex.Common.SqlHelper.Connection.Close();
            this.LoadData();
        }

        /// <summary>
        /// Filters the cached items into the visible list without querying the database. Both the
        /// search text and each cell are normalised with PersianString, and a row is shown if any
        /// of its cells contains the text. The loop stops at the first matching cell so no row is
        /// added twice. Empty text brings back all cached items.
        /// </summary>
        private void Search()
        {
            this.listView.Items.Clear();
            string txt = this.txtSearch.Text.PersianString();
            if (string.IsNullOrEmpty(txt))
            {
                this.listView.Items.AddRange(this.items.ToArray());
            }
            else
            {
                foreach (ListViewItem item in this.items)
                {
                    for (int i = 0; i < item.SubItems.Count; i++)
                    {
                        if (item.SubItems[i].Text.PersianString().Contains(txt))
                        {
                            this.listView.Items.Add(item);
                            break;
                        }
                    }
                }
            }
            this.LblStatus.Text = this.listView.Items.Count.ToString();
            // Refilling the list clears the selection, so the selection buttons are disabled as in
            // LoadData.
            this.btnEdit.Enabled = (this.btnDelete.Enabled = (this.btnActive.Enabled = (this.btnDeactive.Enabled = (this.btnSetDefault.Enabled = false))));
        }

        /// <summary>
        /// Wired to the hide button's Click, not to a visibility event. Each call flips the main
        /// toolbar's visibility and swaps the arrow image to match.
        /// </summary>
        private void ToolStripMain_VisibleChanged(object sender, EventArgs e)
        {
            if (this.ToolStripMain.Visible)
            {
                this.ToolStripMain.Visible = false;
                this.btnToolbarHide.Image = Resources.down_1_16;
            }
            else
            {
                this.ToolStripMain.Visible = true;
                this.btnToolbarHide.Image = Resources.up_1_16;
            }
        }

        private void btnListAutoSize_Click(object sender, EventArgs e)
        {
            ValdaLor.Classes.ControlTools.ListAutoSizeColumns(this.listView);
        }

        /// <summary>
        /// Opens a local HTML help page with the shell; any failure, such as a missing file, is
        /// ignored.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("System Help\\vendor.example_-_Pos_list.html");
            }
            catch
            {
            }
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
        /// Builds the layout: main toolbar, search bar, list and status bar. Wiring to note: the
        /// list's double-click goes to the edit handler, btnUnSetDefault opens help, btnToolbarView
        /// auto-sizes the columns, and the first, 24-pixel column holds the status icon.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PosListForm));
            this.StatusBar = new System.Windows.Forms.StatusStrip();
            this.lblCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.LblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolStripMain = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnActive = new System.Windows.Forms.ToolStripButton();
            this.btnDeactive = new System.Windows.Forms.ToolStripButton();
            this.btnSetDefault = new System.Windows.Forms.ToolStripButton();
            this.btnUnSetDefault = new System.Windows.Forms.ToolStripButton();
            this.listView = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ToolStripSearch = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnToolbarHide = new System.Windows.Forms.ToolStripButton();
            this.btnToolbarView = new System.Windows.Forms.ToolStripButton();
            this.StatusBar.SuspendLayout();
            this.ToolStripMain.SuspendLayout();
            this.ToolStripSearch.SuspendLayout();
            base.SuspendLayout();
            this.StatusBar.Font = new System.Drawing.Font("B Yekan", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.StatusBar.Items.AddRange(new ToolStripItem[2]
            {
                this.lblCount,
                this.LblStatus
            });
            this.StatusBar.Location = new System.Drawing.Point(0, 357);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(1030, 22);
            this.StatusBar.TabIndex = 0;
            this.StatusBar.Text = "الویستریپ 2";
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(77, 17);
            this.lblCount.Text = "12";
            this.LblStatus.Name = "LblStatus";
            this.LblStatus.Size = new System.Drawing.Size(0, 17);
            this.ToolStripMain.Font = new System.Drawing.Font("B Yekan", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ToolStripMain.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.ToolStripMain.Items.AddRange(new ToolStripItem[7]
            {
                this.btnAdd,
                this.btnEdit,
                this.btnDelete,
                this.btnActive,
                this.btnDeactive,
                this.btnSetDefault,
                this.btnUnSetDefault
            });
            this.ToolStripMain.Location = new System.Drawing.Point(0, 0);
            this.ToolStripMain.Name = "ToolStripMain";
            this.ToolStripMain.Size = new System.Drawing.Size(1030, 69);
            this.ToolStripMain.TabIndex = 1;
            this.ToolStripMain.Text = "نوار الویستریپ 1";
            this.btnAdd.Image = Resources.FolderAdd_48;
            this.btnAdd.ImageScaling = ToolStripItemImageScaling.None;
            this.btnAdd.ImageTransparentColor = Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(52, 66);
            this.btnAdd.Text = "012";
            this.btnAdd.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnAdd.ToolTipText = "022";
            this.btnAdd.Click += new System.EventHandler(btnAdd_Click);
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = Resources.FolderEdit_48;
            this.btnEdit.ImageScaling = ToolStripItemImageScaling.None;
            this.btnEdit.ImageTransparentColor = Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(52, 66);
            this.btnEdit.Text = "032";
            this.btnEdit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnEdit.ToolTipText = "042";
            this.btnEdit.Click += new System.EventHandler(btnEdit_Click);
            this.btnDelete.Enabled = false;
            this.btnDelete.Image = Resources.FolderDelete_48;
            this.btnDelete.ImageScaling = ToolStripItemImageScaling.None;
            this.btnDelete.ImageTransparentColor = Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(52, 66);
            this.btnDelete.Text = "052";
            this.btnDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnDelete.ToolTipText = "062";
            this.btnDelete.Click += new System.EventHandler(btnDelete_Click);
            this.btnActive.Enabled = false;
            this.btnActive.Image = Resources.FolderCancel_48;
            this.btnActive.ImageScaling = ToolStripItemImageScaling.None;
            this.btnActive.ImageTransparentColor = Color.Magenta;
            this.btnActive.Name = "btnActive";
            this.btnActive.Size = new System.Drawing.Size(82, 66);
            this.btnActive.Text = "fas-052";
            this.btnActive.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnActive.ToolTipText = "hjh-052";
            this.btnActive.Click += new System.EventHandler(btnActive_Click);
            this.btnDeactive.Enabled = false;
            this.btnDeactive.Image = Resources.FolderStar_48;
            this.btnDeactive.ImageScaling = ToolStripItemImageScaling.None;
            this.btnDeactive.ImageTransparentColor = Color.Magenta;
            this.btnDeactive.Name = "btnDeactive";
            this.btnDeactive.Size = new System.Drawing.Size(82, 66);
            this.btnDeactive.Text = "ghj";
            this.btnDeactive.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnDeactive.ToolTipText = "ghjj";
            this.btnDeactive.Click += new System.EventHandler(btnDeactive_Click);
            this.btnSetDefault.Enabled = false;
            this.btnSetDefault.Image = Resources.FolderStarSilver_48;
            this.btnSetDefault.ImageScaling = ToolStripItemImageScaling.None;
            this.btnSetDefault.ImageTransparentColor = Color.Magenta;
            this.btnSetDefault.Name = "btnSetDefault";
            this.btnSetDefault.Size = new System.Drawing.Size(84, 66);
            this.btnSetDefault.Text = "put";
            this.btnSetDefault.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnSetDefault.ToolTipText = "guu";
            this.btnSetDefault.Click += new System.EventHandler(btnSetDefault_Click);
            this.btnUnSetDefault.Image = Resources.FolderGreen_48;
            this.btnUnSetDefault.ImageScaling = ToolStripItemImageScaling.None;
            this.btnUnSetDefault.ImageTransparentColor = Color.Magenta;
            this.btnUnSetDefault.Name = "btnUnSetDefault";
            this.btnUnSetDefault.Size = new System.Drawing.Size(52, 66);
            this.btnUnSetDefault.Text = "1234567";
            this.btnUnSetDefault.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnUnSetDefault.ToolTipText = "123456";
            this.btnUnSetDefault.Click += new System.EventHandler(btnHelp_Click);
            this.listView.Columns.AddRange(new ColumnHeader[9]
            {
                this.columnHeader5,
                this.columnHeader1,
                this.columnHeader2,
                this.columnHeader9,
                this.columnHeader4,
                this.columnHeader3,
                this.columnHeader6,
                this.columnHeader7,
                this.columnHeader8
            });
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(0, 94);
            this.listView.MultiSelect = false;
            this.listView.Name = "listView";
            this.listView.RightToLeftLayout = true;
            this.listView.Size = new System.Drawing.Size(1030, 263);
            this.listView.SmallImageList = this.imageList1;
            this.listView.TabIndex = 2;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(listView_ColumnClick);
            this.listView.SelectedIndexChanged += new System.EventHandler(listView_SelectedIndexChanged);
            this.listView.DoubleClick += new System.EventHandler(btnEdit_Click);
            this.columnHeader5.Text = "";
            this.columnHeader5.Width = 24;
            this.columnHeader1.Text = "wer";
            this.columnHeader1.Width = 80;
            this.columnHeader2.Text = "eeer";
            this.columnHeader2.Width = 100;
            this.columnHeader9.Text = "ety";
            this.columnHeader9.Width = 100;
            this.columnHeader4.Text = "54yt";
            this.columnHeader4.Width = 150;
            this.columnHeader3.Text = "gtr";
            this.columnHeader3.Width = 100;
            this.columnHeader6.Text = "5tr";
            this.columnHeader6.Width = 100;
            this.columnHeader7.Text = "5";
            this.columnHeader7.Width = 100;
            this.columnHeader8.Text = "fsfs";
            this.columnHeader8.Width = 100;
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = Color.Transparent;
            this.ToolStripSearch.Font = new System.Drawing.Font("B Yekan", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ToolStripSearch.Items.AddRange(new ToolStripItem[5]
            {
                this.toolStripLabel1,
                this.txtSearch,
                this.btnRefresh,
                this.btnToolbarHide,
                this.btnToolbarView
            });
            this.ToolStripSearch.Location = new System.Drawing.Point(0, 69);
            this.ToolStripSearch.Name = "ToolStripSearch";
            this.ToolStripSearch.Size = new System.Drawing.Size(1030, 25);
            this.ToolStripSearch.TabIndex = 4;
            this.ToolStripSearch.Text = "toolStrip2";
            this.toolStripLabel1.Font = new System.Drawing.Font("B Yekan", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(49, 22);
            this.toolStripLabel1.Text = "7Z4gzgz7";
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Font = new System.Drawing.Font("B Yekan", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(100, 25);
            this.txtSearch.TextChanged += new System.EventHandler(txtSearch_TextChanged);
            this.btnRefresh.Image = Resources.Refresh_16;
            this.btnRefresh.ImageTransparentColor = Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(91, 22);
            this.btnRefresh.Text = "4qw4";
            this.btnRefresh.ToolTipText = "wqttqw";
            this.btnRefresh.Click += new System.EventHandler(btnRefresh_Click);
            this.btnToolbarHide.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnToolbarHide.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnToolbarHide.Image = Resources.up_1_16;
            this.btnToolbarHide.ImageScaling = ToolStripItemImageScaling.None;
            this.btnToolbarHide.ImageTransparentColor = Color.Magenta;
            this.btnToolbarHide.Name = "btnToolbarHide";
            this.btnToolbarHide.Size = new System.Drawing.Size(23, 22);
            this.btnToolbarHide.Click += new System.EventHandler(ToolStripMain_VisibleChanged);
            this.btnToolbarView.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnToolbarView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnToolbarView.Image = Resources.Resize_16;
            this.btnToolbarView.ImageScaling = ToolStripItemImageScaling.None;
            this.btnToolbarView.ImageTransparentColor = Color.Magenta;
            this.btnToolbarView.Name = "btnToolbarView";
            this.btnToolbarView.Size = new System.Drawing.Size(23, 22);
            this.btnToolbarView.Text = "ضخوثصثضخ";
            this.btnToolbarView.Click += new System.EventHandler(btnListAutoSize_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(1030, 379);
            base.Controls.Add(this.listView);
            base.Controls.Add(this.ToolStripSearch);
            base.Controls.Add(this.ToolStripMain);
            base.Controls.Add(this.StatusBar);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.Name = "PosListForm";
            this.Text = "56oyi";
            base.Load += new System.EventHandler(PosListForm_Load);
            base.KeyDown += new System.Windows.Forms.KeyEventHandler(PosListForm_KeyDown);
            this.StatusBar.ResumeLayout(false);
            this.StatusBar.PerformLayout();
            this.ToolStripMain.ResumeLayout(false);
            this.ToolStripMain.PerformLayout();
            this.ToolStripSearch.ResumeLayout(false);
            this.ToolStripSearch.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
