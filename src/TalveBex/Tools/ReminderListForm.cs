/*
 * Lists reminders whose date falls between two pickers, and lets the user add, edit, delete, mark
 * finished, filter and print them. FillControl is the single reload path: it reads the rows into
 * the cached list lstSearch, copies them into the ListView and then reapplies any typed filter.
 * SearchInList filters only that cache, so searching never touches the database. Each row's Tag
 * holds its ReminderId, which the edit, delete and mark-done actions cast back to int. Every
 * action that changes data ends by calling FillControl, so the list and cache are rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using TalveBex.Tools.Dialog;

namespace TalveBex.Tools
{
    public class ReminderListForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Permission object looked up from the form name; each add, edit, delete and mark-done
        /// action checks it first and stops early when it is refused.
        /// </summary>
        ValdaLor.Classes.UserAccess Access;
        private System.ComponentModel.IContainer components = null;
        private StatusStrip statusStrip;
        private ToolStrip toolStrip;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private ListView lstItem;
        private ColumnHeader colName;
        private ColumnHeader colDate;
        private ColumnHeader colTitle;
        private ToolStripStatusLabel lblCount;
        private ColumnHeader colUser;
        private ToolStripStatusLabel lblCountItem;
        private ToolStrip searchStrip;
        private ToolStripLabel lblSearch;
        private ToolStripTextBox txtSearch;
        private ToolStripButton btnFind;
        private ToolStripButton btnSearch;
        private ToolStripLabel lblSearchInfo;
        private ToolStripLabel lblFrom;
        private ValdaLor.ToolStripEasyDateTime dtpStart;
        private ToolStripLabel lblTo;
        private ValdaLor.ToolStripEasyDateTime dtpEnd;
        private ToolStripLabel lblTime;
        private ToolStripComboBox cboTime;
        private ToolStripButton btnHideShow;
        private ToolStripButton btnAutoSize;
        private ColumnHeader colStatus;
        private ToolStripButton btnCheckDone;
        private ToolStripButton btnPrint;
        /// <summary>
        /// Every row from the last reload, kept so the text filter can rebuild the visible list
        /// without querying again.
        /// </summary>
        List<ListViewItem> lstSearch = new List<ListViewItem>();

        public ReminderListForm()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because the Name it passes is set there.
            Access = ValdaLor.Classes.UserAccess.GetFromTag(this.Name);
            ValdaLor.Classes.ControlTools.SetFormFont(this);
            if (ValdaLor.Code.Utils.DisplayData.ToolbarImageSize == 1)
                ValdaLor.Classes.ControlTools.SetToolStripImage(toolStrip);
        }

        private void ReminderFinishListForm_Load(object sender, EventArgs e)
        {
            cboTime.SelectedIndex = 0;
            // Default range is the last seven days up to today, before any period is chosen in
            // cboTime.
            dtpStart.Value = DateTime.Today.AddDays(-7);
            dtpEnd.Value = DateTime.Today;
            // The designer turns UsePersianFormat on for both pickers; a DateLanguage setting of 1
            // turns it off again.
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
            {
                dtpStart.UsePersianFormat = false;
                dtpEnd.UsePersianFormat = false;
            }
        }

        private void FillControl()
        {
            // The ListView is hidden while it is refilled and shown again once the counts and
            // buttons are set.
            lstItem.Visible = false;
            DateTime? sDate = dtpStart.Value;
            DateTime? eDate = dtpEnd.Value;
            lstItem.Items.Clear();
            lstSearch.Clear();
            ValdaLor.Code.Utils.OpenConnection();
            // The reader's command is built from the table name, the date column and the two
            // nullable picker values.
            OleDbDataReader dr = ValdaLor.Code.Utils.GetDateCmd("Task_Reminder", "RemindDate", sDate, eDate).ExecuteReader();
            while (dr.Read())
            {
                string[] subitem = new string[lstItem.Columns.Count];

                subitem[0] = dr["ReminderName"].ToString();
                // DateTime.Parse works on the cell's text, so a stored value whose text does not
                // parse throws here and ends the reload.
                subitem[1] = MyShamsi.Core.MyShamsiDateTime.YmdToStr(DateTime.Parse(dr["RemindDate"].ToString()));
                subitem[2] = dr["Title"].ToString();
                // The user cell gets a trailing space appended.
                subitem[3] = dr["UserName"].ToString() + " ";
                subitem[4] = "بدون نظر";
                // Column 4 shows one fixed status text and switches to the other when IsSeen
                // parses as false.
                if (!bool.Parse(dr["IsSeen"].ToString()))
                    subitem[4] = "دیده نشده";

                ListViewItem lst = new ListViewItem(subitem);
                // The ReminderId column must hold an int, or this cast throws.
                lst.Tag = (int)dr["ReminderId"];
                // Rows whose EndReminder is false get a silver background.
                if (!bool.Parse(dr["EndReminder"].ToString()))
                    lst.BackColor = Color.Silver;
                lstSearch.Add(lst);
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // Rows enter the ListView only after the reader and the connection are closed.
            foreach (ListViewItem rrr in lstSearch)
                lstItem.Items.Add(rrr);

            lblCountItem.Text = lstItem.Items.Count.ToString();
            btnEdit.Enabled = btnDelete.Enabled = btnCheckDone.Enabled = false;
            lstItem.Visible = true;
            // The manual search button shows only when a positive SearchCount is exceeded: with
            // SearchCount 500 and 800 rows it appears, and with SearchCount 0 it never does.
            if (ValdaLor.Code.Utils.DisplayData.SearchCount > 0 && lstSearch.Count > ValdaLor.Code.Utils.DisplayData.SearchCount)
                lblSearchInfo.Visible = btnSearch.Visible = true;
            else
                lblSearchInfo.Visible = btnSearch.Visible = false;

            // Reapplies the typed filter, so the filter survives a reload.
            if (!string.IsNullOrEmpty(txtSearch.Text))
                SearchInList();

            // Columns are auto-sized after every reload unless AutoSizeList is 2.
            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
                ValdaLor.Classes.ControlTools.ListAutoSizeColumns(lstItem);
        }

        private void lstItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstItem.SelectedItems.Count > 0)
                btnEdit.Enabled = btnDelete.Enabled = btnCheckDone.Enabled = true;
            else
                btnEdit.Enabled = btnDelete.Enabled = btnCheckDone.Enabled = false;
        }

        private void lstItem_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The comparer is created on the first header click; later clicks pass the column to
            // UpdateComparer on that same comparer.
            if (lstItem.ListViewItemSorter == null)
                lstItem.ListViewItemSorter = new ValdaLor.Code.ListViewItemComparer(e.Column);
            else
                ((ValdaLor.Code.ListViewItemComparer)lstItem.ListViewItemSorter).UpdateComparer(e.Column);

            lstItem.Sort();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!Access.HasAccess(ValdaLor.Classes.AccessRules.Add, true))
                return;
            // An id of 0 opens the dialog for a new reminder; the list reloads only when the
            // dialog returns OK.
            if (new ReminderAddForm(0).ShowDialog() == DialogResult.OK)
                FillControl();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Needed because a double-click on the list also runs this handler.
            if (lstItem.SelectedItems.Count == 0) return;
            if (!Access.HasAccess(ValdaLor.Classes.AccessRules.Edit, true))
                return;
            if (new ReminderAddForm((int)lstItem.SelectedItems[0].Tag).ShowDialog() == DialogResult.OK)
                FillControl();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!Access.HasAccess(ValdaLor.Classes.AccessRules.Delete, true))
                return;

            if (ValdaLor.Controls.MessageBoxFa.Show("آیا مطمئن به حذف یادآورهای انتخابی هستید؟", "", ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Information) == ValdaLor.Controls.MBFDialogResult.Yes)
            {
                ValdaLor.Code.Utils.OpenConnection();
                // Issues one DELETE per selected row, keyed on the ReminderId in its Tag, before a
                // single reload.
                for (int i = 0; i < lstItem.SelectedItems.Count; i++)
                {
                    int itemId = (int)lstItem.SelectedItems[i].Tag;
                    TalveBex.Common.SqlHelper.ExecuteNonQuery("DELETE FROM Task_Reminder WHERE ReminderId=" + itemId.ToString());
                }
                TalveBex.Common.SqlHelper.Connection.Close();
                FillControl();
            }
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // When the cache is larger than a positive SearchCount, typing does not filter; with
            // 800 rows and SearchCount 500, filtering waits for btnSearch.
            if (ValdaLor.Code.Utils.DisplayData.SearchCount > 0 && lstSearch.Count > ValdaLor.Code.Utils.DisplayData.SearchCount)
                return;
            SearchInList();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            // Clearing the box first means the reload shows every row in the date range.
            txtSearch.Text = "";
            FillControl();
        }

        private void txtSearch_Enter(object sender, EventArgs e)
        {
            // Also wired to the form's Activated event, so each activation with an empty search
            // box reloads from the database.
            if (txtSearch.Text == "")
                FillControl();
        }

        private void ReminderFinishListForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these shortcuts work whichever control has focus.
            if (e.KeyCode == Keys.F5)
            {
                txtSearch.Text = "";
                FillControl();
            }
            else if (e.Control && e.KeyCode == Keys.N)
                btnAdd_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.R)
                btnPrint_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.F)
                txtSearch.Focus();
            // A separate check from the chain above: the edit, delete and mark-done shortcuts work
            // only while a row is selected.
            if (lstItem.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                    btnEdit_Click(sender, e);
                else if (e.Control && e.KeyCode == Keys.D)
                    btnDelete_Click(sender, e);
                else if (e.Control && e.KeyCode == Keys.Y)
                    btnCheckDone_Click(sender, e);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Hidden during the filter so the list is not repainted row by row.
            lstItem.Visible = false;
            SearchInList();
            lstItem.Visible = true;
        }

        private void SearchInList()
        {
            lstItem.Items.Clear();
            // The query and each cell go through the same NormalizeText normalisation, so text
            // typed with different keyboard forms of a character still matches.
            string src = Utilities.DateTools.NormalizeText(txtSearch.Text);
            // An empty query restores every cached row.
            if (string.IsNullOrEmpty(src))
                lstItem.Items.AddRange(lstSearch.ToArray());
            else
            {
                foreach (ListViewItem rrr in lstSearch)
                {
                    // A row matches when any of its cells contains the query; the break stops the
                    // same row from being added twice.
                    for (int i = 0; i < rrr.SubItems.Count; i++)
                    {
                        if (Utilities.DateTools.NormalizeText(rrr.SubItems[i].Text).Contains(src))
                        {
                            lstItem.Items.Add(rrr);
                            break;
                        }
                    }
                }
            }
            lblCountItem.Text = lstItem.Items.Count.ToString();
            // Rebuilding the list clears the selection, so the selection-bound buttons are
            // disabled.
            btnEdit.Enabled = btnDelete.Enabled = btnCheckDone.Enabled = false;
        }

        private void cboTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 leaves the picker dates unchanged, and any other index sets both dates
            // through SetDates. Neither case reloads; that waits for btnFind or F5.
            if (cboTime.SelectedIndex > 0)
            {
                DateTime? sd = DateTime.Today;
                DateTime? ed = DateTime.Today;
                ValdaLor.Code.Utils.SetDates(cboTime.SelectedIndex, ref sd, ref ed);
                dtpStart.Value = sd;
                dtpEnd.Value = ed;
            }
        }

        private void btnHideShow_Click(object sender, EventArgs e)
        {
            // Toggles the main toolbar and swaps the arrow icon to match its new state.
            if (toolStrip.Visible)
            {
                toolStrip.Visible = false;
                btnHideShow.Image = Properties.Resources.down_1_16;
            }
            else
            {
                toolStrip.Visible = true;
                btnHideShow.Image = Properties.Resources.up_1_16;
            }
        }

        private void btnAutoSize_Click(object sender, EventArgs e)
        {
            ValdaLor.Classes.ControlTools.ListAutoSizeColumns(lstItem);
        }

        private void btnCheckDone_Click(object sender, EventArgs e)
        {
            // Marking done needs edit rights; each selected row gets EndReminder set to TRUE, then
            // the list reloads.
            if (!Access.HasAccess(ValdaLor.Classes.AccessRules.Edit, true))
                return;
            ValdaLor.Code.Utils.OpenConnection();
            for (int i = 0; i < lstItem.SelectedItems.Count; i++)
            {
                int itmId = (int)lstItem.SelectedItems[i].Tag;
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE Task_Reminder SET EndReminder=TRUE WHERE ReminderId=" + itmId.ToString());
            }
            TalveBex.Common.SqlHelper.Connection.Close();
            FillControl();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Opens the report without blocking, as a child of this form's MDI parent.
            new TalveBex.Report.ReminderReportForm() { MdiParent = this.ParentForm }.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls and wires every handler; lstItem is added first, so its Fill dock
        /// takes the space the three strips leave.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReminderListForm));
            this.statusStrip = new StatusStrip();
            this.lblCount = new ToolStripStatusLabel();
            this.lblCountItem = new ToolStripStatusLabel();
            this.toolStrip = new ToolStrip();
            this.btnAdd = new ToolStripButton();
            this.btnEdit = new ToolStripButton();
            this.btnDelete = new ToolStripButton();
            this.btnCheckDone = new ToolStripButton();
            this.btnPrint = new ToolStripButton();
            this.lstItem = new ListView();
            this.colName = new ColumnHeader();
            this.colDate = new ColumnHeader();
            this.colTitle = new ColumnHeader();
            this.colUser = new ColumnHeader();
            this.colStatus = new ColumnHeader();
            this.searchStrip = new ToolStrip();
            this.lblSearch = new ToolStripLabel();
            this.txtSearch = new ToolStripTextBox();
            this.btnSearch = new ToolStripButton();
            this.lblSearchInfo = new ToolStripLabel();
            this.lblFrom = new ToolStripLabel();
            this.dtpStart = new ValdaLor.ToolStripEasyDateTime();
            this.lblTo = new ToolStripLabel();
            this.dtpEnd = new ValdaLor.ToolStripEasyDateTime();
            this.lblTime = new ToolStripLabel();
            this.cboTime = new ToolStripComboBox();
            this.btnFind = new ToolStripButton();
            this.btnHideShow = new ToolStripButton();
            this.btnAutoSize = new ToolStripButton();
            this.statusStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.searchStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip.Items.AddRange(new ToolStripItem[] { this.lblCount, this.lblCountItem });
            this.statusStrip.Location = new Point(0, 357);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new Size(1019, 22);
            this.statusStrip.TabIndex = 0;
            this.statusStrip.Text = "";
            // 
            // lblCount
            // 
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new Size(77, 17);
            this.lblCount.Text = "";
            // 
            // lblCountItem
            // 
            this.lblCountItem.Name = "lblCountItem";
            this.lblCountItem.Size = new Size(0, 17);
            // 
            // toolStrip
            // 
            this.toolStrip.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip.ImageScalingSize = new Size(48, 48);
            this.toolStrip.Items.AddRange(new ToolStripItem[] { this.btnAdd, this.btnEdit, this.btnDelete, this.btnCheckDone, this.btnPrint });
            this.toolStrip.Location = new Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new Size(1019, 69);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = Properties.Resources.FolderAdd_48;
            this.btnAdd.ImageScaling = ToolStripItemImageScaling.None;
            this.btnAdd.ImageTransparentColor = Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(52, 66);
            this.btnAdd.Text = "";
            this.btnAdd.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnAdd.ToolTipText = "";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = Properties.Resources.FolderEdit_48;
            this.btnEdit.ImageScaling = ToolStripItemImageScaling.None;
            this.btnEdit.ImageTransparentColor = Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(52, 66);
            this.btnEdit.Text = "";
            this.btnEdit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnEdit.ToolTipText = "";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Image = Properties.Resources.FolderDelete_48;
            this.btnDelete.ImageScaling = ToolStripItemImageScaling.None;
            this.btnDelete.ImageTransparentColor = Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(52, 66);
            this.btnDelete.Text = "";
            this.btnDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnDelete.ToolTipText = "";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnCheckDone
            // 
            this.btnCheckDone.Enabled = false;
            this.btnCheckDone.Image = Properties.Resources.FolderCancel_48;
            this.btnCheckDone.ImageScaling = ToolStripItemImageScaling.None;
            this.btnCheckDone.ImageTransparentColor = Color.Magenta;
            this.btnCheckDone.Name = "btnCheckDone";
            this.btnCheckDone.Size = new Size(110, 66);
            this.btnCheckDone.Text = "";
            this.btnCheckDone.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnCheckDone.ToolTipText = "";
            this.btnCheckDone.Click += new EventHandler(this.btnCheckDone_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = Properties.Resources.FolderPrint_48;
            this.btnPrint.ImageScaling = ToolStripItemImageScaling.None;
            this.btnPrint.ImageTransparentColor = Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(52, 66);
            this.btnPrint.Text = "";
            this.btnPrint.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnPrint.ToolTipText = "";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // lstItem
            // 
            this.lstItem.Columns.AddRange(new ColumnHeader[] { this.colName, this.colDate, this.colTitle, this.colUser, this.colStatus });
            this.lstItem.Dock = DockStyle.Fill;
            this.lstItem.FullRowSelect = true;
            this.lstItem.GridLines = true;
            this.lstItem.HideSelection = false;
            this.lstItem.Location = new Point(0, 94);
            this.lstItem.Name = "lstItem";
            this.lstItem.RightToLeftLayout = true;
            this.lstItem.Size = new Size(1019, 263);
            this.lstItem.TabIndex = 2;
            this.lstItem.UseCompatibleStateImageBehavior = false;
            this.lstItem.View = View.Details;
            this.lstItem.ColumnClick += new ColumnClickEventHandler(this.lstItem_ColumnClick);
            this.lstItem.SelectedIndexChanged += new EventHandler(this.lstItem_SelectedIndexChanged);
            this.lstItem.DoubleClick += new EventHandler(this.btnEdit_Click);
            // 
            // colName
            // 
            this.colName.Text = "";
            this.colName.Width = 80;
            // 
            // colDate
            // 
            this.colDate.Text = "";
            this.colDate.Width = 131;
            // 
            // colTitle
            // 
            this.colTitle.Text = "";
            this.colTitle.Width = 296;
            // 
            // colUser
            // 
            this.colUser.Text = "";
            this.colUser.Width = 109;
            // 
            // colStatus
            // 
            this.colStatus.Text = "";
            this.colStatus.Width = 100;
            // 
            // searchStrip
            // 
            this.searchStrip.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.searchStrip.Items.AddRange(new ToolStripItem[] { this.lblSearch, this.txtSearch, this.btnSearch, this.lblSearchInfo, this.lblFrom, this.dtpStart, this.lblTo, this.dtpEnd, this.lblTime, this.cboTime, this.btnFind, this.btnHideShow, this.btnAutoSize });
            this.searchStrip.Location = new Point(0, 69);
            this.searchStrip.Name = "searchStrip";
            this.searchStrip.Size = new Size(1019, 25);
            this.searchStrip.TabIndex = 4;
            this.searchStrip.Text = "";
            // 
            // lblSearch
            // 
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new Size(49, 22);
            this.lblSearch.Text = "";
            // 
            // txtSearch
            // 
            this.txtSearch.AccessibleName = "";
            this.txtSearch.BorderStyle = BorderStyle.FixedSingle;
            this.txtSearch.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(100, 25);
            this.txtSearch.TextChanged += new EventHandler(this.txtSearch_TextChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = Properties.Resources.Search_16;
            this.btnSearch.ImageTransparentColor = Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(65, 22);
            this.btnSearch.Text = "";
            this.btnSearch.Visible = false;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // lblSearchInfo
            // 
            this.lblSearchInfo.Name = "lblSearchInfo";
            this.lblSearchInfo.Size = new Size(20, 22);
            this.lblSearchInfo.Text = "";
            this.lblSearchInfo.Visible = false;
            // 
            // lblFrom
            // 
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new Size(44, 22);
            this.lblFrom.Text = "";
            // 
            // dtpStart
            // 
            this.dtpStart.AccessibleName = "";
            this.dtpStart.BackColor = SystemColors.Window;
            this.dtpStart.CalendarRightToLeft = RightToLeft.Yes;
            this.dtpStart.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.dtpStart.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpStart.ForeColor = SystemColors.WindowText;
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.RightToLeft = RightToLeft.No;
            this.dtpStart.Size = new Size(100, 22);
            this.dtpStart.UsePersianFormat = true;
            // 
            // lblTo
            // 
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new Size(44, 22);
            this.lblTo.Text = "";
            // 
            // dtpEnd
            // 
            this.dtpEnd.AccessibleName = "";
            this.dtpEnd.BackColor = SystemColors.Window;
            this.dtpEnd.CalendarRightToLeft = RightToLeft.Yes;
            this.dtpEnd.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.dtpEnd.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpEnd.ForeColor = SystemColors.WindowText;
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.RightToLeft = RightToLeft.No;
            this.dtpEnd.Size = new Size(100, 22);
            this.dtpEnd.UsePersianFormat = true;
            // 
            // lblTime
            // 
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new Size(61, 22);
            this.lblTime.Text = "";
            // 
            // cboTime
            // 
            this.cboTime.AccessibleName = "";
            this.cboTime.AutoSize = false;
            this.cboTime.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTime.FlatStyle = FlatStyle.Standard;
            this.cboTime.Font = new Font("", 9F);
            this.cboTime.Items.AddRange(new object[] { "", "", "", "", "", "", "", "" });
            this.cboTime.Name = "cboTime";
            this.cboTime.Size = new Size(80, 22);
            this.cboTime.SelectedIndexChanged += new EventHandler(this.cboTime_SelectedIndexChanged);
            // 
            // btnFind
            // 
            this.btnFind.Image = Properties.Resources.Refresh_16;
            this.btnFind.ImageTransparentColor = Color.Magenta;
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new Size(91, 22);
            this.btnFind.Text = "";
            this.btnFind.ToolTipText = "";
            this.btnFind.Click += new EventHandler(this.btnFind_Click);
            // 
            // btnHideShow
            // 
            this.btnHideShow.Alignment = ToolStripItemAlignment.Right;
            this.btnHideShow.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnHideShow.Image = Properties.Resources.up_1_16;
            this.btnHideShow.ImageScaling = ToolStripItemImageScaling.None;
            this.btnHideShow.ImageTransparentColor = Color.Magenta;
            this.btnHideShow.Name = "btnHideShow";
            this.btnHideShow.Size = new Size(23, 22);
            this.btnHideShow.Click += new EventHandler(this.btnHideShow_Click);
            // 
            // btnAutoSize
            // 
            this.btnAutoSize.Alignment = ToolStripItemAlignment.Right;
            this.btnAutoSize.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnAutoSize.Image = Properties.Resources.Resize_16;
            this.btnAutoSize.ImageScaling = ToolStripItemImageScaling.None;
            this.btnAutoSize.ImageTransparentColor = Color.Magenta;
            this.btnAutoSize.Name = "btnAutoSize";
            this.btnAutoSize.Size = new Size(23, 22);
            this.btnAutoSize.Text = "";
            this.btnAutoSize.Click += new EventHandler(this.btnAutoSize_Click);
            // 
            // ReminderListForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1019, 379);
            this.Controls.Add(this.lstItem);
            this.Controls.Add(this.searchStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "ReminderListForm";
            this.Text = "";
            this.Activated += new EventHandler(this.txtSearch_Enter);
            this.Load += new EventHandler(this.ReminderFinishListForm_Load);
            this.KeyDown += new KeyEventHandler(this.ReminderFinishListForm_KeyDown);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.searchStrip.ResumeLayout(false);
            this.searchStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
