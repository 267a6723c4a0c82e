/*
 * Shows every row of the Checkbook table in a details list, with search, column sorting, keyboard
 * shortcuts and buttons that add, edit or delete a checkbook, set its status, or open its cheque
 * sheets. LoadData reads the table through the shared SqlHelper connection into dataList, and the
 * search handler rebuilds the visible list from that cache without another query. Each write
 * handler checks a UserAccess right, runs its SQL, closes the connection and calls LoadData.
 * LoadData also runs whenever the form is activated. Handlers that act on a row read its integer
 * id from the selected item's Tag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Framework
{
    /// <summary>
    /// لیست دفتر چک ها
    /// </summary>
    public class CheckbookListForm : LocalForm
    {
        /// <summary>
        /// Full result of the last LoadData; lstMain may show only the subset matching the search
        /// text, so filtering always starts from this list.
        /// </summary>
        private List<ListViewItem> dataList = new List<ListViewItem>();
        /// <summary>
        /// Rights looked up by the form's Name, which is only set inside InitializeComponent, so
        /// that call must come first in the constructor.
        /// </summary>
        private UserAccess Access;
        private double allCheques;

        /// <summary>
        /// لیست دفتر چک ها
        /// </summary>
        public CheckbookListForm()
        {
            this.InitializeComponent();

            Access = UserAccess.GetFromTag(Name);
            ControlTools.SetFormFont(this);
            if (Utils.DisplayData.ToolbarImageSize == 1)
                ControlTools.SetToolStripImage(MainToolStrip);

            // Without View rights on the Checkbook tag, the cheque-sheets button is hidden as well
            // as disabled; the Ctrl+B shortcut checks both flags for this reason.
            if (!UserAccess.GetFromTag("Checkbook").HasAccess(AccessRules.View, false))
                cmdInfo.Enabled = cmdInfo.Visible = false;
        }

        private void CheckbookListForm_Load(object sender, EventArgs e)
        {
            // The star becomes image 0, which LoadData assigns to rows whose Status is "normal",
            // so it must be added before the first load.
            images.Images.Add("default", Properties.Resources.star);

            LoadData();
        }
        private void LoadData()
        {
            // Both lists are emptied together, so the cache and the view always start from the
            // same fresh read.
            lstMain.Items.Clear();
            dataList.Clear();

            Utils.OpenConnection();
            var dr = new System.Data.OleDb.OleDbCommand("SELECT * FROM Checkbook",
                TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                // Index 0 belongs to the empty icon column, so text starts at 1; the order below
                // must match the column order set up in InitializeComponent.
                var c = 1;

                var strs = new string[lstMain.Columns.Count];
                strs[c++] = dr["BankName"].ToString();
                strs[c++] = dr["BranchName"].ToString();
                strs[c++] = dr["AccurateRange"].ToString();
                strs[c++] = dr["CreateDate"].ToString();
                strs[c++] = dr["ModiDate"].ToString();
                strs[c++] = dr["SheetCount"].ToString();
                // Newlines are replaced so a multi-line description stays on one row of the list.
                strs[c++] = dr["Description"].ToString().Replace(Environment.NewLine, "-");

                System.Windows.Forms.ListViewItem m_aListItem = new System.Windows.Forms.ListViewItem(strs);

                // The database id travels in Tag; edit, delete, status and cheque-sheet handlers
                // all read it from here.
                m_aListItem.Tag = (int)dr["id"];

                if (dr["Status"].ToString() == "normal")
                    m_aListItem.ImageIndex = 0;
                // Rows whose Valid flag is false stay in the list but get a silver background.
                if (!(bool)dr["Valid"])
                    m_aListItem.BackColor = System.Drawing.Color.Silver;

                dataList.Add(m_aListItem);
                lstMain.Items.Add(m_aListItem);
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            //----- به روز رسانی نوار وضعیت
            lblCount.Text = lstMain.Items.Count.ToString();

            // Clearing the list drops the selection, so every row-level button is disabled until a
            // row is picked again.
            cmdEdit.Enabled = cmdDelete.Enabled = cmdEditChequesPrice.Enabled =
                cmdChangeStatus.Enabled = cmdInfo.Enabled = false;

            // Reapplies a search that is still typed in, so a reload does not show rows the user
            // had filtered out.
            if (!string.IsNullOrEmpty(txtSearch.Text))
                txtSearch_TextChanged_1(null, null);

            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(lstMain);
        }
        /// <summary>
        /// The list allows only one selected row, so Count &gt; 0 means exactly one and
        /// SelectedItems[0] is valid in the handlers.
        /// </summary>
        private void lstMain_SelectedIndexChanged(object sender, EventArgs e) =>
            cmdEdit.Enabled = cmdDelete.Enabled = cmdEditChequesPrice.Enabled =
                cmdChangeStatus.Enabled = cmdInfo.Enabled = lstMain.SelectedItems.Count > 0;

        private void lstMain_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // One comparer is created on the first click and then only told the new column, so it
            // carries its state across clicks.
            if (lstMain.ListViewItemSorter == null)
                lstMain.ListViewItemSorter = new ListViewItemComparer(e.Column);
            else
                ((ListViewItemComparer)lstMain.ListViewItemSorter).UpdateComparer(e.Column);
            lstMain.Sort();
        }
        private void cmdAdd_click(object sender, EventArgs e)
        {
            if (!Access.HasAccess(AccessRules.Add, true)) return;

            // Passing -1 opens the add form for a new record; the list reloads only if the dialog
            // returns OK.
            if (new CheckbookAddForm(-1).ShowDialog() == System.Windows.Forms.DialogResult.OK)
                LoadData();
        }
        private void cmdEdit_click(object sender, EventArgs e)
        {
            if (!Access.HasAccess(AccessRules.Edit, true)) return;

            if (new CheckbookAddForm((int)lstMain.SelectedItems[0].Tag).ShowDialog()
                == System.Windows.Forms.DialogResult.OK)
                LoadData();
        }
        private void cmdDelete_click(object sender, EventArgs e)
        {
            if (!Access.HasAccess(AccessRules.Delete, true)) return;

            int id = (int)lstMain.SelectedItems[0].Tag;
            if (MessageBoxFa.Show("آیا از حذف اطمینان دارید؟  توجه: با این عمل چکهای مربوط به این دفتر چک نیز حذف خواهند شد.", "سوال!", MessageBoxFaButtons.YesNo,
                MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();

                // The checkbook row and then its cheque sheets are deleted on the same open
                // connection, matched by the same id.
                new System.Data.OleDb.OleDbCommand("DELETE FROM Checkbook WHERE id=" + id.ToString(),
                    TalveBex.Common.SqlHelper.Connection).ExecuteNonQuery();

                new System.Data.OleDb.OleDbCommand("DELETE FROM Checksheet WHERE checkbookId=" + id.ToString(),
                    TalveBex.Common.SqlHelper.Connection).ExecuteNonQuery();

                TalveBex.Common.SqlHelper.Connection.Close();
                LoadData();
            }
        }
        private void cmdSearch_Click(object sender, EventArgs e) => txtSearch_TextChanged_1(sender, e);
        /// <summary>
        /// LoadData runs while the old search is still applied; clearing the text afterwards fires
        /// TextChanged, which refills the list from the fresh cache.
        /// </summary>
        private void cmdReload_Click(object sender, EventArgs e)
        {
            LoadData();
            txtSearch.Text = "";
        }
        /// <summary>
        /// KeyPreview is on, so these shortcuts work while focus is in the list or the search box.
        /// </summary>
        private void CheckbookListForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                // Clearing the text first fires a filter over the old cache; LoadData then
                // replaces everything with fresh data.
                txtSearch.Text = "";
                LoadData();
            }
            else if (e.Control && e.KeyCode == Keys.N)
                cmdAdd_click(sender, e);
            else if (e.Control && e.KeyCode == Keys.F)
                txtSearch.Focus();

            // Row commands index SelectedItems[0], so their shortcuts are honoured only while a
            // row is selected.
            if (lstMain.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                    cmdEdit_click(sender, e);
                else if (e.Control && e.KeyCode == Keys.D)
                    cmdDelete_click(sender, e);
                else if (e.Control && e.KeyCode == Keys.Y)
                    cmdEditChequesPrice_click(sender, e);
                else if (e.Control && e.KeyCode == Keys.M)
                    cmdChangeStatus_click(sender, e);
                else if (e.Control && e.KeyCode == Keys.B && cmdInfo.Enabled == true && cmdInfo.Visible == true)
                    cmdInfo_click(sender, e);
            }
        }
        /// <summary>
        /// Activation reloads from the database, so changes made in a dialog or in another MDI
        /// window appear on return.
        /// </summary>
        private void CheckbookListForm_Activated(object sender, EventArgs e) => LoadData();
        private void cmdEditChequesPrice_click(object sender, EventArgs e)
        {
            if (!Access.HasAccess(AccessRules.Edit, true)) return;

            int id = (int)lstMain.SelectedItems[0].Tag;
            Utils.OpenConnection();
            // Sets this checkbook's Status to 'sold'; since only "normal" rows get the star, the
            // icon disappears after the reload.
            TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE Checkbook SET Status='sold' WHERE id=" + id.ToString());
            TalveBex.Common.SqlHelper.Connection.Close();
            LoadData();
        }
        private void cmdChangeStatus_click(object sender, EventArgs e)
        {
            if (!Access.HasAccess(AccessRules.Edit, true)) return;

            int id = (int)lstMain.SelectedItems[0].Tag;
            Utils.OpenConnection();
            // Status is cleared on every row before the chosen one is set to 'normal', so
            // afterwards at most one checkbook carries the star.
            TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE Checkbook SET Status=''");
            TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE Checkbook SET Status='normal' WHERE id=" + id.ToString());
            TalveBex.Common.SqlHelper.Connection.Close();
            LoadData();
        }

        private void toggleToolsBar_Click(object sender, EventArgs e)
        {
            // The arrow on the toggle button flips with the strip's visibility: down when hidden,
            // up when shown.
            if (MainToolStrip.Visible)
            {
                MainToolStrip.Visible = false;
                cmdHideToolsBar.Image = global::TalveBex.Properties.Resources.down_1_16;
            }
            else
            {
                MainToolStrip.Visible = true;
                cmdHideToolsBar.Image = global::TalveBex.Properties.Resources.up_1_16;
            }
        }
        private void cmdAutoSize_Click(object sender, EventArgs e) => ControlTools.ListAutoSizeColumns(lstMain);
        /// <summary>
        /// Both the TextChanged event and LoadData reach this handler; the sender and event
        /// arguments are not used.
        /// </summary>
        private void txtSearch_TextChanged_1(object sender, EventArgs e)
        {
            double allPrices = 0;
            double price;

            lstMain.Items.Clear();

            // The query and each cell pass through the same normalizer before the substring test,
            // so both sides are compared in one form.
            string value = TextNormalizer.Normalize(this.txtSearch.Text);
            if (string.IsNullOrEmpty(value))
            {
                // An empty query shows every cached item again; the same ListViewItem objects are
                // re-added, which is possible because Clear has detached them.
                lstMain.Items.AddRange(dataList.ToArray());

                allPrices = this.allCheques;
            }
            else
            {
                foreach (var item in dataList) {
                    for (int i = 0; i < item.SubItems.Count; i++)
                    {
                        // A row is added on its first matching cell, and the break that follows
                        // stops further columns from adding it twice.
                        if (TextNormalizer.Normalize(item.SubItems[i].Text).Contains(value)) {
                            lstMain.Items.Add(item);

                            if (double.TryParse(item.SubItems[2].Text, out price))
                            {
                                allPrices += price;
                                break;
                            }
                            else if (item.SubItems[2].Text.Contains("ner") &&
                                double.TryParse(item.SubItems[2].Text.Replace("_", ""), out price))
                            {
                                allPrices -= price;
                            }
                            break;
                        }
                    }
                }
            }

            lblCount.Text = lstMain.Items.Count.ToString();

            // Rebuilding the list removes the selection, so the row buttons are disabled again.
            cmdEdit.Enabled = cmdDelete.Enabled = cmdEditChequesPrice.Enabled =
                cmdChangeStatus.Enabled = cmdInfo.Enabled = false;
        }

        private void cmdInfo_click(object sender, EventArgs e)
        {
            int cid = (int)lstMain.SelectedItems[0].Tag;
            // Column 1 is the bank name; it is passed with the id to the cheque-sheet list, which
            // opens as a non-modal child of the same MDI parent.
            string costUnitName = lstMain.SelectedItems[0].SubItems[1].Text;
            var frm = new ChecksheetListForm(cid, costUnitName);
            frm.MdiParent = ParentForm;
            frm.Show();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel lblCountTitle;
        private System.Windows.Forms.ToolStripStatusLabel lblCount;
        private System.Windows.Forms.ToolStrip MainToolStrip;
        private System.Windows.Forms.ToolStripButton cmdAdd;
        private System.Windows.Forms.ToolStripButton cmdEdit;
        private System.Windows.Forms.ToolStripButton cmdDelete;
        private System.Windows.Forms.ToolStripButton cmdEditChequesPrice;
        private System.Windows.Forms.ToolStripButton cmdChangeStatus;
        private System.Windows.Forms.ToolStripButton cmdInfo;
        private System.Windows.Forms.ListView lstMain;
        private System.Windows.Forms.ColumnHeader colIcon;
        private System.Windows.Forms.ColumnHeader colBankName;
        private System.Windows.Forms.ColumnHeader colBranchName;
        private System.Windows.Forms.ColumnHeader colRange;
        private System.Windows.Forms.ColumnHeader colCreateDate;
        private System.Windows.Forms.ColumnHeader colModiDate;
        private System.Windows.Forms.ColumnHeader colSheetCount;
        private System.Windows.Forms.ColumnHeader colDescription;
        private System.Windows.Forms.ImageList images;
        private System.Windows.Forms.ToolStrip SearchToolStrip;
        private System.Windows.Forms.ToolStripLabel lblSearch;
        private System.Windows.Forms.ToolStripTextBox txtSearch;
        private System.Windows.Forms.ToolStripButton cmdReload;
        private System.Windows.Forms.ToolStripButton cmdHideToolsBar;
        private System.Windows.Forms.ToolStripButton cmdAutoSize;

        /// <summary>
        /// Disposes the designer container, which owns the images ImageList.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires txtSearch's TextChanged to cmdSearch_Click, a double-click on
        /// the list to cmdEdit_click, and Activated, Load and KeyDown to the form handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckbookListForm));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lblCountTitle = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.MainToolStrip = new System.Windows.Forms.ToolStrip();
            this.cmdAdd = new System.Windows.Forms.ToolStripButton();
            this.cmdEdit = new System.Windows.Forms.ToolStripButton();
            this.cmdDelete = new System.Windows.Forms.ToolStripButton();
            this.cmdEditChequesPrice = new System.Windows.Forms.ToolStripButton();
            this.cmdChangeStatus = new System.Windows.Forms.ToolStripButton();
            this.cmdInfo = new System.Windows.Forms.ToolStripButton();
            this.lstMain = new System.Windows.Forms.ListView();
            this.colIcon = new System.Windows.Forms.ColumnHeader();
            this.colBankName = new System.Windows.Forms.ColumnHeader();
            this.colBranchName = new System.Windows.Forms.ColumnHeader();
            this.colRange = new System.Windows.Forms.ColumnHeader();
            this.colCreateDate = new System.Windows.Forms.ColumnHeader();
            this.colModiDate = new System.Windows.Forms.ColumnHeader();
            this.colSheetCount = new System.Windows.Forms.ColumnHeader();
            this.colDescription = new System.Windows.Forms.ColumnHeader();
            this.images = new System.Windows.Forms.ImageList(this.components);
            this.SearchToolStrip = new System.Windows.Forms.ToolStrip();
            this.lblSearch = new System.Windows.Forms.ToolStripLabel();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.cmdReload = new System.Windows.Forms.ToolStripButton();
            this.cmdHideToolsBar = new System.Windows.Forms.ToolStripButton();
            this.cmdAutoSize = new System.Windows.Forms.ToolStripButton();
            this.statusStrip.SuspendLayout();
            this.MainToolStrip.SuspendLayout();
            this.SearchToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblCountTitle,
            this.lblCount});
            this.statusStrip.Location = new System.Drawing.Point(4, 357);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1098, 22);
            this.statusStrip.TabIndex = 0;
            this.statusStrip.Text = "statusStrip";
            // 
            // lblCountTitle
            // 
            this.lblCountTitle.Name = "lblCountTitle";
            this.lblCountTitle.Size = new System.Drawing.Size(77, 17);
            this.lblCountTitle.Text = "تعداد رکوردها:";
            // 
            // lblCount
            // 
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(0, 17);
            // 
            // MainToolStrip
            // 
            this.MainToolStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainToolStrip.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.MainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdAdd,
            this.cmdEdit,
            this.cmdDelete,
            this.cmdEditChequesPrice,
            this.cmdChangeStatus,
            this.cmdInfo});
            this.MainToolStrip.Location = new System.Drawing.Point(4, 0);
            this.MainToolStrip.Name = "MainToolStrip";
            this.MainToolStrip.Size = new System.Drawing.Size(1098, 69);
            this.MainToolStrip.TabIndex = 1;
            this.MainToolStrip.Text = "MainToolStrip";
            // 
            // cmdAdd
            // 
            this.cmdAdd.Image = global::TalveBex.Properties.Resources.FolderAdd_48;
            this.cmdAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(52, 66);
            this.cmdAdd.Text = "جدید";
            this.cmdAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdAdd.ToolTipText = "جدید (Ctrl+N)";
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_click);
            // 
            // cmdEdit
            // 
            this.cmdEdit.Enabled = false;
            this.cmdEdit.Image = global::TalveBex.Properties.Resources.FolderEdit_48;
            this.cmdEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.Size = new System.Drawing.Size(52, 66);
            this.cmdEdit.Text = "ویرایش";
            this.cmdEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdEdit.ToolTipText = "ویرایش (Ctrl+E)";
            this.cmdEdit.Click += new System.EventHandler(this.cmdEdit_click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Enabled = false;
            this.cmdDelete.Image = global::TalveBex.Properties.Resources.FolderDelete_48;
            this.cmdDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(52, 66);
            this.cmdDelete.Text = "حذف";
            this.cmdDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdDelete.ToolTipText = "حذف (Ctrl+D)";
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_click);
            // 
            // cmdEditChequesPrice
            // 
            this.cmdEditChequesPrice.Enabled = false;
            this.cmdEditChequesPrice.Image = global::TalveBex.Properties.Resources.FolderCancel_48;
            this.cmdEditChequesPrice.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdEditChequesPrice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdEditChequesPrice.Name = "cmdEditChequesPrice";
            this.cmdEditChequesPrice.Size = new System.Drawing.Size(82, 66);
            this.cmdEditChequesPrice.Text = "ابطال دفتر";
            this.cmdEditChequesPrice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdEditChequesPrice.ToolTipText = "ابطال دفتر (Ctrl+Y)";
            this.cmdEditChequesPrice.Click += new System.EventHandler(this.cmdEditChequesPrice_click);
            // 
            // cmdChangeStatus
            // 
            this.cmdChangeStatus.Enabled = false;
            this.cmdChangeStatus.Image = global::TalveBex.Properties.Resources.FolderStar_48;
            this.cmdChangeStatus.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdChangeStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdChangeStatus.Name = "cmdChangeStatus";
            this.cmdChangeStatus.Size = new System.Drawing.Size(119, 66);
            this.cmdChangeStatus.Text = "انتخاب پیش فرض";
            this.cmdChangeStatus.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdChangeStatus.ToolTipText = "انتخاب پیش فرض (Ctrl+M)";
            this.cmdChangeStatus.Click += new System.EventHandler(this.cmdChangeStatus_click);
            // 
            // cmdInfo
            // 
            this.cmdInfo.Enabled = false;
            this.cmdInfo.Image = global::TalveBex.Properties.Resources.FolderInfo_48;
            this.cmdInfo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdInfo.Name = "cmdInfo";
            this.cmdInfo.Size = new System.Drawing.Size(115, 66);
            this.cmdInfo.Text = "برگه های چک";
            this.cmdInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdInfo.ToolTipText = "برگه های چک (Ctrl+B)";
            this.cmdInfo.Click += new System.EventHandler(this.cmdInfo_click);
            // 
            // lstMain
            // 
            this.lstMain.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colIcon,
            this.colBankName,
            this.colBranchName,
            this.colRange,
            this.colCreateDate,
            this.colModiDate,
            this.colSheetCount,
            this.colDescription});
            this.lstMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstMain.FullRowSelect = true;
            this.lstMain.GridLines = true;
            this.lstMain.HideSelection = false;
            this.lstMain.Location = new System.Drawing.Point(4, 94);
            this.lstMain.MultiSelect = false;
            this.lstMain.Name = "lstMain";
            this.lstMain.RightToLeftLayout = true;
            this.lstMain.Size = new System.Drawing.Size(1098, 263);
            this.lstMain.SmallImageList = this.images;
            this.lstMain.TabIndex = 2;
            this.lstMain.UseCompatibleStateImageBehavior = false;
            this.lstMain.View = System.Windows.Forms.View.Details;
            this.lstMain.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstMain_ColumnClick);
            this.lstMain.SelectedIndexChanged += new System.EventHandler(this.lstMain_SelectedIndexChanged);
            this.lstMain.DoubleClick += new System.EventHandler(this.cmdEdit_click);
            // 
            // colIcon
            // 
            this.colIcon.Text = "";
            this.colIcon.Width = 24;
            // 
            // colBankName
            // 
            this.colBankName.Text = "بانک";
            this.colBankName.Width = 135;
            // 
            // colBranchName
            // 
            this.colBranchName.Text = "شعبه";
            this.colBranchName.Width = 135;
            // 
            // colRange
            // 
            this.colRange.Text = "محدوده سریال";
            this.colRange.Width = 135;
            // 
            // colCreateDate
            // 
            this.colCreateDate.Text = "تاریخ ایجاد";
            this.colCreateDate.Width = 150;
            // 
            // colModiDate
            // 
            this.colModiDate.Text = "تاریخ ویرایش";
            this.colModiDate.Width = 170;
            // 
            // colSheetCount
            // 
            this.colSheetCount.Text = "تعداد برگ";
            this.colSheetCount.Width = 70;
            // 
            // colDescription
            // 
            this.colDescription.Text = "توضیحات";
            this.colDescription.Width = 200;
            // 
            // images
            // 
            this.images.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.images.ImageSize = new System.Drawing.Size(16, 16);
            this.images.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // SearchToolStrip
            // 
            this.SearchToolStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SearchToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblSearch,
            this.txtSearch,
            this.cmdReload,
            this.cmdHideToolsBar,
            this.cmdAutoSize});
            this.SearchToolStrip.Location = new System.Drawing.Point(4, 69);
            this.SearchToolStrip.Name = "SearchToolStrip";
            this.SearchToolStrip.Size = new System.Drawing.Size(1098, 25);
            this.SearchToolStrip.TabIndex = 4;
            this.SearchToolStrip.Text = "SearchToolStrip";
            // 
            // lblSearch
            // 
            this.lblSearch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(49, 22);
            this.lblSearch.Text = "جستجو:";
            // 
            // txtSearch
            // 
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(100, 25);
            this.txtSearch.TextChanged += new System.EventHandler(this.cmdSearch_Click);
            // 
            // cmdReload
            // 
            this.cmdReload.Image = global::TalveBex.Properties.Resources.Refresh_16;
            this.cmdReload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdReload.Name = "cmdReload";
            this.cmdReload.Size = new System.Drawing.Size(91, 22);
            this.cmdReload.Text = "بارگذاری مجدد";
            this.cmdReload.ToolTipText = "بارگذاری مجدد (F5)";
            this.cmdReload.Click += new System.EventHandler(this.cmdReload_Click);
            // 
            // cmdHideToolsBar
            // 
            this.cmdHideToolsBar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.cmdHideToolsBar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdHideToolsBar.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.cmdHideToolsBar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdHideToolsBar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdHideToolsBar.Name = "cmdHideToolsBar";
            this.cmdHideToolsBar.Size = new System.Drawing.Size(23, 22);
            this.cmdHideToolsBar.Click += new System.EventHandler(this.toggleToolsBar_Click);
            // 
            // cmdAutoSize
            // 
            this.cmdAutoSize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.cmdAutoSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdAutoSize.Image = global::TalveBex.Properties.Resources.Resize_16;
            this.cmdAutoSize.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdAutoSize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdAutoSize.Name = "cmdAutoSize";
            this.cmdAutoSize.Size = new System.Drawing.Size(23, 22);
            this.cmdAutoSize.Text = "تنظیم عرض ستون ها";
            this.cmdAutoSize.Click += new System.EventHandler(this.cmdAutoSize_Click);
            // 
            // CheckbookListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1106, 379);
            this.Controls.Add(this.lstMain);
            this.Controls.Add(this.SearchToolStrip);
            this.Controls.Add(this.MainToolStrip);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "CheckbookListForm";
            this.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Text = "لیست دفتر چک ها";
            this.Activated += new System.EventHandler(this.CheckbookListForm_Activated);
            this.Load += new System.EventHandler(this.CheckbookListForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CheckbookListForm_KeyDown);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.MainToolStrip.ResumeLayout(false);
            this.MainToolStrip.PerformLayout();
            this.SearchToolStrip.ResumeLayout(false);
            this.SearchToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
