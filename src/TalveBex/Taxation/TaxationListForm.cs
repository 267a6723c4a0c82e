/*
 * Lists taxation invoices from the Taxation table, joined to their contractor names, in a list
 * view. SQL narrows the list by year, month and contractor, and free text then narrows it in
 * memory. Load fills the filter combo boxes and calls LoadList, which rebuilds both the visible
 * rows and the allItems cache; FilterList then works only from that cache until the next LoadList.
 * Each row's Tag carries the TaxationId, which every row action reads from the first selected row,
 * and dialogs that return OK trigger LoadList so their changes show. Access rights gate adding,
 * editing, copying, deleting and the detail actions.
 */
namespace TalveBex.Taxation {
    using ValdaLor.Classes;
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using ValdaLor.Forms;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.OleDb;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    public class TaxationListForm : LocalForm {

        /// <summary>
        /// Rights for this form, looked up by the form's Name; checked before add, edit, copy and
        /// delete.
        /// </summary>
        private ValdaLor.Classes.UserAccess userAccess;
        /// <summary>
        /// Every row from the last LoadList, kept so FilterList can rebuild the visible list
        /// without querying again; it holds the same ListViewItem objects the list shows.
        /// </summary>
        private List<ListViewItem> allItems = new List<ListViewItem>();

        public TaxationListForm() {
            this.InitializeComponent();
            // Must follow InitializeComponent, because base.Name is only set there to the tag used
            // for this lookup.
            this.userAccess = ValdaLor.Classes.UserAccess.GetFromTag(base.Name);
            ControlTools.SetFormFont(this);
            if (Utils.DisplayData.ToolbarImageSize == 1) {
                ControlTools.SetToolStripImage(this.tbrToolbar);
            }
            // Detail rights use a separate tag. Without the view right the three detail buttons
            // are hidden as well as disabled. Later enabling touches only Enabled, so they stay
            // hidden.
            if (!UserAccess.GetFromTag("Taxation.Detail").HasAccess(AccessRules.View, false)) {
                this.tbbExpandDetail.Enabled = this.tbbExpandDetail.Visible = false;
                this.tbbAddDetail.Enabled = this.tbbAddDetail.Visible = false;
                this.tbbAddGroup.Enabled = this.tbbAddGroup.Visible = false;
            }
        }

        private void TaxationListForm_Load(object sender, EventArgs e) {
            this.cmbFilterYear.Items.Add("همه");
            // The year filter is built around the current Persian calendar year Y: the loop adds
            // Y-20 up to Y+10, 31 entries after the "all" entry at index 0, and then selects Y, so
            // the first list shows only the current year.
            int index = new PersianCalendar().GetYear(DateTime.Today);
            for (int i = index - 20; i < (index + 11); i++) {
                this.cmbFilterYear.Items.Add(i.ToString());
            }
            this.cmbFilterYear.SelectedItem = index.ToString();
            // None of the filter combo boxes has a change handler, so a new filter choice takes
            // effect only when LoadList runs again, via refresh, F5 or a dialog returning OK.
            this.cmbFilterMonth.SelectedIndex = 0;
            this.cmbFilterContractor.Items.Add("همه");
            Utils.OpenConnection();
            // The reader and connection are closed right after the loop; each ContractorItem keeps
            // the id for the SQL filter while displaying the name.
            OleDbDataReader reader = new OleDbCommand("SELECT * FROM Contractor ORDER BY Name ASC", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read()) {
                ContractorItem contractor;
                contractor = new ContractorItem();
                contractor.ContractorId = (int) reader["ContractorId"];
                contractor.Name = reader["Name"].ToString();
                this.cmbFilterContractor.Items.Add(contractor);
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            this.cmbFilterContractor.SelectedIndex = 0;
            this.LoadList();
        }

        /// <summary>
        /// Rebuilds the list from the database with the current filters, refills allItems, resets
        /// the selection-dependent buttons and reapplies any text search.
        /// </summary>
        private void LoadList() {
            this.lstList.Visible = false;
            bool flag = false;
            string selectionText = "";
            // Index 0 of each filter combo is the "all" entry, so only a non-zero index adds a
            // condition; each condition ends with " AND " so they can be chained.
            if (this.cmbFilterYear.SelectedIndex != 0) {
                selectionText = selectionText + "(Taxation.Year='" + this.cmbFilterYear.Text + "') AND ";
                flag = true;
            }
            if (this.cmbFilterMonth.SelectedIndex != 0) {
                // Month uses the selected index itself as the month number, since items 1 to 12
                // follow the "all" entry in month order.
                selectionText = selectionText + "(Taxation.Month=" + this.cmbFilterMonth.SelectedIndex + ") AND ";
                flag = true;
            }
            if (this.cmbFilterContractor.SelectedIndex > 0) {
                // If the selected item is not a ContractorItem the cast throws and the contractor
                // condition is skipped silently.
                try {
                    ContractorItem selectedItem = (ContractorItem) this.cmbFilterContractor.SelectedItem;
                    selectionText = selectionText + "(Taxation.ContractorId=" + selectedItem.ContractorId.ToString() + ") AND ";
                    flag = true;
                } catch {
                }
            }
            if (flag) {
                // Cutting the last four characters removes the trailing "AND" and leaves a space,
                // e.g. "(Taxation.Year='Y') AND (Taxation.Month=3) AND " becomes
                // "(Taxation.Year='Y') AND (Taxation.Month=3) " before "WHERE " is prefixed.
                selectionText = selectionText.Substring(0, selectionText.Length - 4);
                selectionText = "WHERE " + selectionText;
            }
            this.lstList.Items.Clear();
            this.allItems.Clear();
            Utils.OpenConnection();
            // The left outer join keeps invoices whose contractor row is missing, giving them an
            // empty Name; the newest year and month come first.
            OleDbDataReader reader = new OleDbCommand("SELECT Taxation.*, Contractor.Name FROM Taxation LEFT OUTER JOIN Contractor ON Taxation.ContractorId=Contractor.ContractorId " + selectionText + " ORDER BY Taxation.Year DESC, Taxation.Month DESC", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read()) {
                int index = 0;
                // The array is sized to the column count and filled in column order: contractor,
                // description, year, month, status; tbbDiskList_Click relies on status being at
                // index 4.
                string[] items = new string[this.lstList.Columns.Count];
                items[index++] = reader["Name"].ToString();
                items[index++] = reader["Description"].ToString();
                items[index++] = reader["Year"].ToString();
                // Month 3 becomes "03 - " followed by the name GetPersianMonthName returns for it.
                items[index++] = int.Parse(reader["Month"].ToString()).ToString("00") + " - " + Utilities.DateTools.GetPersianMonthName(reader["Month"].ToString());
                items[index++] = reader["ProcessSTS"].ToString();
                ListViewItem item = new ListViewItem(items);
                // TaxationId goes in the Tag, the only key the action handlers use.
                item.Tag = (int) reader["TaxationId"];
                this.allItems.Add(item);
                this.lstList.Items.Add(item);
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            this.toolStripStatusLabel2.Text = this.lstList.Items.Count.ToString();
            bool enabled = false;
            // Clearing the items drops the selection, so every selection-dependent button is
            // disabled until a row is picked.
            this.tbbAddGroup.Enabled = this.tbbDiskList.Enabled = this.tbbAddDetail.Enabled = this.tbbExpandDetail.Enabled = this.tbbPrint.Enabled = this.tbbCopy.Enabled = this.tbbEdit.Enabled = this.tbbDelete.Enabled = enabled;
            this.lstList.Visible = true;
            // The search button and count label appear only when SearchCount is positive and the
            // number of loaded rows exceeds it.
            if ((Utils.DisplayData.SearchCount > 0) && (this.allItems.Count > Utils.DisplayData.SearchCount)) {
                this.tblSearchCount.Visible = this.tbbSearch.Visible = enabled = true;
            } else {
                this.tblSearchCount.Visible = this.tbbSearch.Visible = enabled = false;
            }
            // Keeps an active text search in force after a reload.
            if (!string.IsNullOrEmpty(this.tbSearchText.Text)) {
                this.FilterList();
            }
            // An AutoSizeList setting of 2 leaves column widths as they are.
            if (Utils.DisplayData.AutoSizeList != 2) {
                ControlTools.ListAutoSizeColumns(this.lstList);
            }
        }

        /// <summary>
        /// Enables the selection-dependent buttons exactly while a row is selected; MultiSelect is
        /// off, so at most one row is.
        /// </summary>
        private void lstList_SelectedIndexChanged(object sender, EventArgs e) {
            if (this.lstList.SelectedItems.Count > 0) {
                bool enabled = true;
                this.tbbAddGroup.Enabled = this.tbbDiskList.Enabled = this.tbbAddDetail.Enabled = this.tbbExpandDetail.Enabled = this.tbbPrint.Enabled = this.tbbCopy.Enabled = this.tbbEdit.Enabled = this.tbbDelete.Enabled = enabled;
            } else {
                bool flag2 = false;
                this.tbbAddGroup.Enabled = this.tbbDiskList.Enabled = this.tbbAddDetail.Enabled = this.tbbExpandDetail.Enabled = this.tbbPrint.Enabled = this.tbbCopy.Enabled = this.tbbEdit.Enabled = this.tbbDelete.Enabled = flag2;
            }
        }

        private void lstList_ColumnClick(object sender, ColumnClickEventArgs e) {
            // The comparer is created on the first header click and then reused; later clicks hand
            // the clicked column to UpdateComparer before Sort.
            if (this.lstList.ListViewItemSorter == null) {
                this.lstList.ListViewItemSorter = new ListViewItemComparer(e.Column);
            } else {
                ((ListViewItemComparer) this.lstList.ListViewItemSorter).UpdateComparer(e.Column);
            }
            this.lstList.Sort();
        }

        private void tbbAdd_Click(object sender, EventArgs e) {
            // Id 0 opens the add dialog for a new invoice; the list reloads only when the dialog
            // returns OK.
            if (this.userAccess.HasAccess(AccessRules.Add, true) && (new Taxation.TaxationAddForm(0, "Add").ShowDialog() == DialogResult.OK)) {
                this.LoadList();
            }
        }

        private void tbbEdit_Click(object sender, EventArgs e) {
            // This handler is also wired to the list's DoubleClick, so this return covers a call
            // with no selected row.
            if (this.lstList.SelectedItems.Count == 0) return;
            if (this.userAccess.HasAccess(AccessRules.Edit, true) && (new Taxation.TaxationAddForm((int) this.lstList.SelectedItems[0].Tag, "Edit").ShowDialog() == DialogResult.OK)) {
                this.LoadList();
            }
        }

        private void tbbDelete_Click(object sender, EventArgs e) {
            if (this.userAccess.HasAccess(AccessRules.Delete, true)) {
                int iD = (int) this.lstList.SelectedItems[0].Tag;
                if (MessageBoxFa.Show("آیا از حذف موارد انتخاب شده اطمینان دارید؟", "حذف مورد", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes) {
                    Utils.OpenConnection();
                    // Detail rows go first, so no TaxationDetail rows for the id remain once the
                    // invoice row is deleted.
                    TalveBex.Common.SqlHelper.ExecuteNonQuery("DELETE FROM TaxationDetail WHERE TaxationId=" + iD.ToString());
                    TalveBex.Common.SqlHelper.ExecuteNonQuery("DELETE FROM Taxation WHERE TaxationId=" + iD.ToString());
                    TalveBex.Common.SqlHelper.Connection.Close();
                    this.LoadList();
                }
            }
        }

        /// <summary>
        /// Filters on every keystroke against allItems; no query is run.
        /// </summary>
        private void tbSearchText_TextChanged(object sender, EventArgs e) {
            this.FilterList();
        }

        private void tbbRefresh_Click(object sender, EventArgs e) {
            this.tbSearchText.Text = "";
            this.LoadList();
        }

        /// <summary>
        /// KeyPreview is on, so the form receives these keys before the focused control. The first
        /// group works with or without a selection; the second needs a selected row because those
        /// handlers read SelectedItems[0].
        /// </summary>
        private void TaxationListForm_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.F5) {
                // Clearing the text fires TextChanged, which filters the old cache, before
                // LoadList replaces it.
                this.tbSearchText.Text = "";
                this.LoadList();
            } else if (e.Control && (e.KeyCode == Keys.N)) {
                this.tbbAdd_Click(sender, e);
            } else if (e.Control && (e.KeyCode == Keys.S)) {
                this.tbbOnlineAccess_Click(sender, e);
            } else if (e.Control && (e.KeyCode == Keys.F)) {
                this.tbSearchText.Focus();
            }
            if (this.lstList.SelectedItems.Count > 0) {
                if (e.Control && (e.KeyCode == Keys.E)) {
                    this.tbbEdit_Click(sender, e);
                } else if (e.Control && (e.KeyCode == Keys.C)) {
                    this.tbbCopy_Click(sender, e);
                } else if (e.Control && (e.KeyCode == Keys.D)) {
                    this.tbbDelete_Click(sender, e);
                } else if (e.Control && (e.KeyCode == Keys.P)) {
                    this.tbbPrint_Click(sender, e);
                } else if (e.Control && (e.KeyCode == Keys.J) && this.tbbExpandDetail.Visible) {
                    this.tbbExpandDetail_Click(sender, e);
                } else if (e.Control && (e.KeyCode == Keys.R)) {
                    this.tbbAddDetail_Click(sender, e);
                } else if (e.Control && (e.KeyCode == Keys.G)) {
                    this.tbbAddGroup_Click(sender, e);
                } else if (e.Control && (e.KeyCode == Keys.T)) {
                    this.tbbDiskList_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Shows the allItems rows whose text contains the search text after both sides pass
        /// through NormalizeText; an empty normalized search restores all rows.
        /// </summary>
        private void FilterList() {
            this.lstList.Items.Clear();
            string text = Utilities.DateTools.NormalizeText(this.tbSearchText.Text);
            if (string.IsNullOrEmpty(text)) {
                this.lstList.Items.AddRange(this.allItems.ToArray());
            } else {
                foreach (ListViewItem item in this.allItems) {
                    for (int i = 0; i < item.SubItems.Count; i++) {
                        // A row is added on its first matching column, and the break stops it
                        // being added again for later columns.
                        if (Utilities.DateTools.NormalizeText(item.SubItems[i].Text).Contains(text)) {
                            this.lstList.Items.Add(item);
                            break;
                        }
                    }
                }
            }
            this.toolStripStatusLabel2.Text = this.lstList.Items.Count.ToString();
            bool enabled = false;
            // Refilling the list loses the selection, so the selection-dependent buttons are reset
            // as in LoadList.
            this.tbbAddGroup.Enabled = this.tbbDiskList.Enabled = this.tbbAddDetail.Enabled = this.tbbExpandDetail.Enabled = this.tbbPrint.Enabled = this.tbbCopy.Enabled = this.tbbEdit.Enabled = this.tbbDelete.Enabled = enabled;
        }

        /// <summary>
        /// Hides or shows the main toolbar and swaps the arrow image to match its state.
        /// </summary>
        private void tbbVisibleControlBox_Click(object sender, EventArgs e) {
            if (this.tbrToolbar.Visible) {
                this.tbrToolbar.Visible = false;
                this.tbbVisibleControlBox.Image = TalveBex.Properties.Resources.down_1_16;
            } else {
                this.tbrToolbar.Visible = true;
                this.tbbVisibleControlBox.Image = TalveBex.Properties.Resources.up_1_16;
            }
        }

        private void tbbDataGridAutoFit_Click(object sender, EventArgs e) {
            ControlTools.ListAutoSizeColumns(this.lstList);
        }

        private void tbbPrint_Click(object sender, EventArgs e) {
            // Opens the print dialog for the selected invoice's id; nothing is reloaded
            // afterwards.
            new Taxation.TaxationPrintForm((int) this.lstList.SelectedItems[0].Tag, 1).ShowDialog();
        }

        private void tbbSearch_Click(object sender, EventArgs e) {
            // The list is hidden while it is refilled and shown again afterwards.
            this.lstList.Visible = false;
            this.FilterList();
            this.lstList.Visible = true;
        }

        private void tbbExpandDetail_Click(object sender, EventArgs e) {
            // Opened modeless as a child of this form's parent form, so this list is not reloaded
            // afterwards.
            new Taxation.TaxationDetailListForm((int) this.lstList.SelectedItems[0].Tag) {
                MdiParent = base.ParentForm
            }.Show();
        }

        private void tbbAddDetail_Click(object sender, EventArgs e) {
            // Id 0 together with the selected TaxationId opens the detail add dialog for a new row
            // under that invoice.
            if (UserAccess.GetFromTag("Taxation.Detail").HasAccess(AccessRules.Add, true)) {
                int iD = (int) this.lstList.SelectedItems[0].Tag;
                if (new Taxation.TaxationDetailAddForm(0, iD).ShowDialog() == DialogResult.OK) {
                    this.LoadList();
                }
            }
        }

        private void tbbAddGroup_Click(object sender, EventArgs e) {
            if (UserAccess.GetFromTag("Taxation.Detail").HasAccess(AccessRules.Add, true) && (new Taxation.TaxationDetailGroupForm((int) this.lstList.SelectedItems[0].Tag).ShowDialog() == DialogResult.OK)) {
                this.LoadList();
            }
        }

        private void tbbDiskList_Click(object sender, EventArgs e) {
            // SubItems[4] is the status column; one particular status text blocks this action with
            // a message, and any other status opens the dialog.
            if (this.lstList.SelectedItems[0].SubItems[4].Text == "در انتظار ثبت دارایی") {
                MessageBoxFa.Show("وضعیت صورتحساب انتخاب شده برای انجام این عملیات مناسب نمی باشد.", "عدم درخواست فايل", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            } else if (new Taxation.TaxationDisketForm((int) this.lstList.SelectedItems[0].Tag).ShowDialog() == DialogResult.OK) {
                this.LoadList();
            }
        }

        private void tbbOnlineAccess_Click(object sender, EventArgs e) {
            // Any exception from launching the external address is swallowed, leaving the form
            // unchanged.
            try {
                Process.Start("http://tax.gov.ir/MainPages/electFacReq.aspx");
            } catch {
            }
        }

        private void tbbCopy_Click(object sender, EventArgs e) {
            // Guarded by the Add right, since it opens the add dialog seeded with the selected id
            // in mode "e".
            if (this.userAccess.HasAccess(AccessRules.Add, true) && (new Taxation.TaxationAddForm((int) this.lstList.SelectedItems[0].Tag, "e").ShowDialog() == DialogResult.OK)) {
                this.LoadList();
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbars, list columns, search strip and status strip and wires every event
        /// handler; the form Name set here is the access tag read in the constructor.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Taxation.TaxationListForm));
            this.stsStatusStrip = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new ToolStripStatusLabel();
            this.tbrToolbar = new ToolStrip();
            this.tbbAdd = new ToolStripButton();
            this.tbbEdit = new ToolStripButton();
            this.tbbDelete = new ToolStripButton();
            this.tbbPrint = new ToolStripButton();
            this.tbbCopy = new ToolStripButton();
            this.tbsSep1 = new ToolStripSeparator();
            this.tbbExpandDetail = new ToolStripButton();
            this.tbbAddDetail = new ToolStripButton();
            this.tbbAddGroup = new ToolStripButton();
            this.tbsSep2 = new ToolStripSeparator();
            this.tbbDiskList = new ToolStripButton();
            this.tbbOnlineAccess = new ToolStripButton();
            this.lstList = new ListView();
            this.colContractor = new ColumnHeader();
            this.colDescription = new ColumnHeader();
            this.colYear = new ColumnHeader();
            this.colMonth = new ColumnHeader();
            this.colStatus = new ColumnHeader();
            this.tbrSearch = new ToolStrip();
            this.tblTitle = new ToolStripLabel();
            this.tbSearchText = new ToolStripTextBox();
            this.tbbSearch = new ToolStripButton();
            this.tblSearchCount = new ToolStripLabel();
            this.tblControlSep = new ToolStripLabel();
            this.cmbFilterContractor = new EasyCompletionToolStripComboBox();
            this.tblYear = new ToolStripLabel();
            this.cmbFilterYear = new ToolStripComboBox();
            this.tblMonth = new ToolStripLabel();
            this.cmbFilterMonth = new ToolStripComboBox();
            this.tbbRefresh = new ToolStripButton();
            this.tbbVisibleControlBox = new ToolStripButton();
            this.tbbDataGridAutoFit = new ToolStripButton();
            this.stsStatusStrip.SuspendLayout();
            this.tbrToolbar.SuspendLayout();
            this.tbrSearch.SuspendLayout();
            base.SuspendLayout();
            this.stsStatusStrip.Font = new Font("B Nazanin", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.stsStatusStrip.Items.AddRange(new ToolStripItem[] { this.toolStripStatusLabel1, this.toolStripStatusLabel2 });
            this.stsStatusStrip.Location = new Point(0, 0x16d);
            this.stsStatusStrip.Name = "stsStatusStrip";
            this.stsStatusStrip.Size = new Size(0x4a3, 0x16);
            this.stsStatusStrip.TabIndex = 0;
            this.stsStatusStrip.Text = "statusStrip1";
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(0x4d, 0x11);
            this.toolStripStatusLabel1.Text = "تعداد موارد : ";
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new Size(0, 0x11);
            this.tbrToolbar.Font = new Font("B Nazanin", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tbrToolbar.ImageScalingSize = new Size(0x30, 0x30);
            this.tbrToolbar.Items.AddRange(new ToolStripItem[] { this.tbbAdd, this.tbbEdit, this.tbbDelete, this.tbbPrint, this.tbbCopy, this.tbsSep1, this.tbbExpandDetail, this.tbbAddDetail, this.tbbAddGroup, this.tbsSep2, this.tbbDiskList, this.tbbOnlineAccess });
            this.tbrToolbar.Location = new Point(0, 0);
            this.tbrToolbar.Name = "tbrToolbar";
            this.tbrToolbar.Size = new Size(0x4a3, 0x45);
            this.tbrToolbar.TabIndex = 1;
            this.tbrToolbar.Text = "toolStrip1";
            this.tbbAdd.Image = TalveBex.Properties.Resources.FolderAdd_48;
            this.tbbAdd.ImageScaling = ToolStripItemImageScaling.None;
            this.tbbAdd.ImageTransparentColor = Color.Magenta;
            this.tbbAdd.Name = "tbbAdd";
            this.tbbAdd.Size = new Size(0x34, 0x42);
            this.tbbAdd.Text = "افزودن";
            this.tbbAdd.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tbbAdd.ToolTipText = "افزودن صورتحساب جدید (Ctrl+N)";
            this.tbbAdd.Click += new EventHandler(this.tbbAdd_Click);
            this.tbbEdit.Enabled = false;
            this.tbbEdit.Image = TalveBex.Properties.Resources.FolderEdit_48;
            this.tbbEdit.ImageScaling = ToolStripItemImageScaling.None;
            this.tbbEdit.ImageTransparentColor = Color.Magenta;
            this.tbbEdit.Name = "tbbEdit";
            this.tbbEdit.Size = new Size(0x34, 0x42);
            this.tbbEdit.Text = "فيرايش";
            this.tbbEdit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tbbEdit.ToolTipText = "فيرايش صورتحساب انتخاب شده (Ctrl+E)";
            this.tbbEdit.Click += new EventHandler(this.tbbEdit_Click);
            this.tbbDelete.Enabled = false;
            this.tbbDelete.Image = TalveBex.Properties.Resources.FolderDelete_48;
            this.tbbDelete.ImageScaling = ToolStripItemImageScaling.None;
            this.tbbDelete.ImageTransparentColor = Color.Magenta;
            this.tbbDelete.Name = "tbbDelete";
            this.tbbDelete.Size = new Size(0x34, 0x42);
            this.tbbDelete.Text = "حذف";
            this.tbbDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tbbDelete.ToolTipText = "حذف صورتحساب هاي انتخاب شده (Ctrl+D)";
            this.tbbDelete.Click += new EventHandler(this.tbbDelete_Click);
            this.tbbPrint.Enabled = false;
            this.tbbPrint.Image = TalveBex.Properties.Resources.FolderPrint_48;
            this.tbbPrint.ImageScaling = ToolStripItemImageScaling.None;
            this.tbbPrint.ImageTransparentColor = Color.Magenta;
            this.tbbPrint.Name = "tbbPrint";
            this.tbbPrint.Size = new Size(0x34, 0x42);
            this.tbbPrint.Text = "چاپ";
            this.tbbPrint.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tbbPrint.ToolTipText = "چاپ صورتحساب انتخاب شده (Ctrl+P)";
            this.tbbPrint.Click += new EventHandler(this.tbbPrint_Click);
            this.tbbCopy.Enabled = false;
            this.tbbCopy.Image = TalveBex.Properties.Resources.FolderCopy_48;
            this.tbbCopy.ImageScaling = ToolStripItemImageScaling.None;
            this.tbbCopy.ImageTransparentColor = Color.Magenta;
            this.tbbCopy.Name = "tbbCopy";
            this.tbbCopy.Size = new Size(0x3e, 0x42);
            this.tbbCopy.Text = "کپی";
            this.tbbCopy.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tbbCopy.ToolTipText = "کپی از صورتحساب هاي انتخاب شده (Ctrl+C)";
            this.tbbCopy.Click += new EventHandler(this.tbbCopy_Click);
            this.tbsSep1.Name = "tbsSep1";
            this.tbsSep1.Size = new Size(6, 0x45);
            this.tbbExpandDetail.Enabled = false;
            this.tbbExpandDetail.Image = TalveBex.Properties.Resources.FolderEdit_48;
            this.tbbExpandDetail.ImageScaling = ToolStripItemImageScaling.None;
            this.tbbExpandDetail.ImageTransparentColor = Color.Magenta;
            this.tbbExpandDetail.Name = "tbbExpandDetail";
            this.tbbExpandDetail.Size = new Size(0x5d, 0x42);
            this.tbbExpandDetail.Text = "مشاهده جزئیات";
            this.tbbExpandDetail.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tbbExpandDetail.ToolTipText = "مشاهده جزئیات صورتحساب انتخاب شده (Ctrl+J)";
            this.tbbExpandDetail.Click += new EventHandler(this.tbbExpandDetail_Click);
            this.tbbAddDetail.Enabled = false;
            this.tbbAddDetail.Image = TalveBex.Properties.Resources.FolderAdd_48;
            this.tbbAddDetail.ImageScaling = ToolStripItemImageScaling.None;
            this.tbbAddDetail.ImageTransparentColor = Color.Magenta;
            this.tbbAddDetail.Name = "tbbAddDetail";
            this.tbbAddDetail.Size = new Size(80, 0x42);
            this.tbbAddDetail.Text = "افزودن ردیف";
            this.tbbAddDetail.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tbbAddDetail.ToolTipText = "افزودن ردیف جدید به صورتحساب انتخاب شده (Ctrl+R)";
            this.tbbAddDetail.Click += new EventHandler(this.tbbAddDetail_Click);
            this.tbbAddGroup.Enabled = false;
            this.tbbAddGroup.Image = TalveBex.Properties.Resources.FolderAdd_48;
            this.tbbAddGroup.ImageScaling = ToolStripItemImageScaling.None;
            this.tbbAddGroup.ImageTransparentColor = Color.Magenta;
            this.tbbAddGroup.Name = "tbbAddGroup";
            this.tbbAddGroup.Size = new Size(120, 0x42);
            this.tbbAddGroup.Text = "افزودن گروهی ردیف";
            this.tbbAddGroup.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tbbAddGroup.ToolTipText = "افزودن گروهی ردیف جدید به صورتحساب انتخاب شده (Ctrl+G)";
            this.tbbAddGroup.Click += new EventHandler(this.tbbAddGroup_Click);
            this.tbsSep2.Name = "tbsSep2";
            this.tbsSep2.Size = new Size(6, 0x45);
            this.tbbDiskList.Enabled = false;
            this.tbbDiskList.Image = TalveBex.Properties.Resources.FolderTax_48;
            this.tbbDiskList.ImageScaling = ToolStripItemImageScaling.None;
            this.tbbDiskList.ImageTransparentColor = Color.Magenta;
            this.tbbDiskList.Name = "tbbDiskList";
            this.tbbDiskList.Size = new Size(0x4b, 0x42);
            this.tbbDiskList.Text = "مالیات";
            this.tbbDiskList.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tbbDiskList.ToolTipText = "اتصال مستقيم به سامانه مودیان (Ctrl+T)";
            this.tbbDiskList.Click += new EventHandler(this.tbbDiskList_Click);
            this.tbbOnlineAccess.Image = TalveBex.Properties.Resources.FolderGreen_48;
            this.tbbOnlineAccess.ImageScaling = ToolStripItemImageScaling.None;
            this.tbbOnlineAccess.ImageTransparentColor = Color.Magenta;
            this.tbbOnlineAccess.Name = "tbbOnlineAccess";
            this.tbbOnlineAccess.Size = new Size(0x55, 0x42);
            this.tbbOnlineAccess.Text = "دستگاه صندوق";
            this.tbbOnlineAccess.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tbbOnlineAccess.ToolTipText = "امکان ورود به سایت اتصال به دستگاه هاي صندوق (Ctrl+O)";
            this.tbbOnlineAccess.Click += new EventHandler(this.tbbOnlineAccess_Click);
            this.lstList.Columns.AddRange(new ColumnHeader[] { this.colContractor, this.colDescription, this.colYear, this.colMonth, this.colStatus });
            this.lstList.Dock = DockStyle.Fill;
            this.lstList.FullRowSelect = true;
            this.lstList.GridLines = true;
            this.lstList.HideSelection = false;
            this.lstList.Location = new Point(0, 0x5e);
            this.lstList.MultiSelect = false;
            this.lstList.Name = "lstList";
            this.lstList.RightToLeftLayout = true;
            this.lstList.Size = new Size(0x4a3, 0x10f);
            this.lstList.TabIndex = 2;
            this.lstList.UseCompatibleStateImageBehavior = false;
            this.lstList.View = View.Details;
            this.lstList.ColumnClick += new ColumnClickEventHandler(this.lstList_ColumnClick);
            this.lstList.SelectedIndexChanged += new EventHandler(this.lstList_SelectedIndexChanged);
            this.lstList.DoubleClick += new EventHandler(this.tbbEdit_Click);
            this.colContractor.Text = "پیمانکار";
            this.colContractor.Width = 150;
            this.colDescription.Text = "عنوان صورتحساب";
            this.colDescription.Width = 150;
            this.colYear.Text = "سال";
            this.colMonth.Text = "ماه";
            this.colMonth.Width = 100;
            this.colStatus.Text = "وضعیت";
            this.colStatus.Width = 70;
            this.tbrSearch.Font = new Font("B Nazanin", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tbrSearch.Items.AddRange(new ToolStripItem[] { this.tblTitle, this.tbSearchText, this.tbbSearch, this.tblSearchCount, this.tblControlSep, this.cmbFilterContractor, this.tblYear, this.cmbFilterYear, this.tblMonth, this.cmbFilterMonth, this.tbbRefresh, this.tbbVisibleControlBox, this.tbbDataGridAutoFit });
            this.tbrSearch.Location = new Point(0, 0x45);
            this.tbrSearch.Name = "tbrSearch";
            this.tbrSearch.Size = new Size(0x4a3, 0x19);
            this.tbrSearch.TabIndex = 4;
            this.tbrSearch.Text = "toolStrip1";
            this.tblTitle.Name = "tblTitle";
            this.tblTitle.Size = new Size(0x31, 0x16);
            this.tblTitle.Text = "جستجو :";
            this.tbSearchText.BorderStyle = BorderStyle.FixedSingle;
            this.tbSearchText.Font = new Font("B Nazanin", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tbSearchText.Name = "tbSearchText";
            this.tbSearchText.Size = new Size(100, 0x19);
            this.tbSearchText.TextChanged += new EventHandler(this.tbSearchText_TextChanged);
            this.tbbSearch.Image = TalveBex.Properties.Resources.Search_16;
            this.tbbSearch.ImageTransparentColor = Color.Magenta;
            this.tbbSearch.Name = "tbbSearch";
            this.tbbSearch.Size = new Size(0x41, 0x16);
            this.tbbSearch.Text = "جستجو";
            this.tbbSearch.Visible = false;
            this.tbbSearch.Click += new EventHandler(this.tbbSearch_Click);
            this.tblSearchCount.Name = "tblSearchCount";
            this.tblSearchCount.Size = new Size(20, 0x16);
            this.tblSearchCount.Text = "...";
            this.tblSearchCount.Visible = false;
            this.tblControlSep.Name = "tblControlSep";
            this.tblControlSep.Size = new Size(0x2d, 0x16);
            this.cmbFilterContractor.FlatStyle = FlatStyle.Standard;
            this.cmbFilterContractor.Font = new Font("Tahoma", 8.25f);
            this.cmbFilterContractor.HighlightMatches = false;
            this.cmbFilterContractor.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbFilterContractor.Name = "cmbFilterContractor";
            this.cmbFilterContractor.Size = new Size(200, 0x19);
            this.tblYear.Name = "tblYear";
            this.tblYear.Size = new Size(0x23, 0x16);
            this.tblYear.Text = "سال :";
            this.cmbFilterYear.DropDownHeight = 200;
            this.cmbFilterYear.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFilterYear.FlatStyle = FlatStyle.Standard;
            this.cmbFilterYear.Font = new Font("B Nazanin", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmbFilterYear.IntegralHeight = false;
            this.cmbFilterYear.Name = "cmbFilterYear";
            this.cmbFilterYear.Size = new Size(90, 0x19);
            this.tblMonth.Name = "tblMonth";
            this.tblMonth.Size = new Size(0x1b, 0x16);
            this.tblMonth.Text = "ماه :";
            this.cmbFilterMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFilterMonth.FlatStyle = FlatStyle.Standard;
            this.cmbFilterMonth.Font = new Font("B Nazanin", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmbFilterMonth.Items.AddRange(new object[] { "همه", "01 - فروردین", "02 - اردیبهشت", "03 - خرداد", "04 - تير", "05 - مرداد", "06 - شهریور", "07 - مهر", "08 - آبان", "09 - آذر", "10 - دي", "11 - بهمن", "12 - اسفند" });
            this.cmbFilterMonth.Name = "cmbFilterMonth";
            this.cmbFilterMonth.Size = new Size(90, 0x19);
            this.tbbRefresh.Image = TalveBex.Properties.Resources.Refresh_16;
            this.tbbRefresh.ImageTransparentColor = Color.Magenta;
            this.tbbRefresh.Name = "tbbRefresh";
            this.tbbRefresh.Size = new Size(0x5b, 0x16);
            this.tbbRefresh.Text = "بروزرسانی";
            this.tbbRefresh.ToolTipText = "بروز رسانی";
            this.tbbRefresh.Click += new EventHandler(this.tbbRefresh_Click);
            this.tbbVisibleControlBox.Alignment = ToolStripItemAlignment.Right;
            this.tbbVisibleControlBox.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tbbVisibleControlBox.Image = TalveBex.Properties.Resources.up_1_16;
            this.tbbVisibleControlBox.ImageScaling = ToolStripItemImageScaling.None;
            this.tbbVisibleControlBox.ImageTransparentColor = Color.Magenta;
            this.tbbVisibleControlBox.Name = "tbbVisibleControlBox";
            this.tbbVisibleControlBox.Size = new Size(0x17, 0x16);
            this.tbbVisibleControlBox.Click += new EventHandler(this.tbbVisibleControlBox_Click);
            this.tbbDataGridAutoFit.Alignment = ToolStripItemAlignment.Right;
            this.tbbDataGridAutoFit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tbbDataGridAutoFit.Image = TalveBex.Properties.Resources.Resize_16;
            this.tbbDataGridAutoFit.ImageScaling = ToolStripItemImageScaling.None;
            this.tbbDataGridAutoFit.ImageTransparentColor = Color.Magenta;
            this.tbbDataGridAutoFit.Name = "tbbDataGridAutoFit";
            this.tbbDataGridAutoFit.Size = new Size(0x17, 0x16);
            this.tbbDataGridAutoFit.Text = "*";
            this.tbbDataGridAutoFit.Click += new EventHandler(this.tbbDataGridAutoFit_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x4a3, 0x183);
            base.Controls.Add(this.lstList);
            base.Controls.Add(this.tbrSearch);
            base.Controls.Add(this.tbrToolbar);
            base.Controls.Add(this.stsStatusStrip);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.Name = "TaxationListForm";
            this.Text = "فهرست صورتحساب ها";
            base.Load += new EventHandler(this.TaxationListForm_Load);
            base.KeyDown += new KeyEventHandler(this.TaxationListForm_KeyDown);
            this.stsStatusStrip.ResumeLayout(false);
            this.stsStatusStrip.PerformLayout();
            this.tbrToolbar.ResumeLayout(false);
            this.tbrToolbar.PerformLayout();
            this.tbrSearch.ResumeLayout(false);
            this.tbrSearch.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private IContainer components;
        private StatusStrip stsStatusStrip;
        private ToolStrip tbrToolbar;
        private ToolStripButton tbbAdd;
        private ToolStripButton tbbEdit;
        private ToolStripButton tbbDelete;
        private ListView lstList;
        private ColumnHeader colContractor;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStrip tbrSearch;
        private ToolStripLabel tblTitle;
        private ToolStripTextBox tbSearchText;
        private ToolStripButton tbbRefresh;
        private ColumnHeader colDescription;
        private ColumnHeader colYear;
        private ColumnHeader colMonth;
        private ColumnHeader colStatus;
        private ToolStripButton tbbPrint;
        private ToolStripButton tbbSearch;
        private ToolStripLabel tblSearchCount;
        private ToolStripLabel tblControlSep;
        private EasyCompletionToolStripComboBox cmbFilterContractor;
        private ToolStripLabel tblYear;
        private ToolStripComboBox cmbFilterYear;
        private ToolStripLabel tblMonth;
        private ToolStripComboBox cmbFilterMonth;
        private ToolStripButton tbbExpandDetail;
        private ToolStripButton tbbAddDetail;
        private ToolStripButton tbbAddGroup;
        private ToolStripSeparator tbsSep1;
        private ToolStripSeparator tbsSep2;
        private ToolStripButton tbbDiskList;
        private ToolStripButton tbbOnlineAccess;
        private ToolStripButton tbbVisibleControlBox;
        private ToolStripButton tbbDataGridAutoFit;
        private ToolStripButton tbbCopy;

        /// <summary>
        /// Combo box entry for the contractor filter; ToString returns Name so the combo shows the
        /// name while ContractorId stays available for the query.
        /// </summary>
        private struct ContractorItem {
            public int ContractorId;
            public string Name;
            public override string ToString() {
                return this.Name;
            }
        }
    }
}
