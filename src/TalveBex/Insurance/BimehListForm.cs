/*
 * Lists BimehTBL rows, joined with their user and customer names, in a filterable ListView, and
 * opens the add, edit, copy, print, detail and diskette forms for the selected row. On load the
 * year, month and BimehTBL pickers are filled, then InitControls builds a WHERE clause from them
 * and reads the joined rows into both the ListView and the _lookup cache. Text search never
 * queries the database: SearchList refilters the cached items held in _lookup. The add, edit,
 * copy, delete, detail, group and diskette actions call InitControls again after they succeed, so
 * the list and cache stay in step with the table. Row-dependent actions read the record Id from
 * the selected item's Tag.
 */
using TalveBex.Properties;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace TalveBex.Insurance
{
    public class BimehListForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Entry for the cmbBimeh picker: the combo box shows the ToString result, Name, while
        /// BimehId is what InitControls puts into the filter.
        /// </summary>
        private struct _BimehLookup
        {
            public int BimehId;
            public string Name;
            public override string ToString()
            {
                return Name;
            }
        }

        /// <summary>
        /// Access rules for this form, found by the form's Name; they gate add, edit, copy and
        /// delete.
        /// </summary>
        private ValdaLor.Classes.UserAccess _access;

        /// <summary>
        /// Every item from the last database load, kept so SearchList can rebuild the visible list
        /// without a new query.
        /// </summary>
        List<ListViewItem> _lookup = new List<ListViewItem>();

        public BimehListForm()
        {
            InitializeComponent();
            _access = UserAccess.GetFromTag(Name);
            ControlTools.SetFormFont(this);
            if (Utils.DisplayData.ToolbarImageSize == 1)
                ControlTools.SetToolStripImage(Toolbar);

            // Without View rights on the "DEBimeh" tag, the three detail buttons are both hidden
            // and disabled. Ctrl+J also checks Visible, so that shortcut stops working too.
            if (!UserAccess.GetFromTag("DEBimeh").HasAccess(AccessRules.View, false))
            {
                miBarDetail.Enabled = miBarDetail.Visible = false;
                miBarDetailAll.Enabled = miBarDetailAll.Visible = false;
                miBarGroup.Enabled = miBarGroup.Visible = false;
            }
        }

        private void BimehListForm_Load(object sender, EventArgs e)
        {
            cmbYearFrom.Items.Add("همه");
            // Years are Persian calendar years, matching the BimehYear values used as filters.
            int y = new PersianCalendar().GetYear(DateTime.Today);

            // Fills 31 years, from y-20 to y+10 inclusive. If y is 1403, the list runs from 1383
            // to 1413, after the leading entry at index 0, which InitControls treats as no year
            // filter.
            for (int i = y - 20; i < y + 11; i++)
                cmbYearFrom.Items.Add(i.ToString());

            cmbYearFrom.SelectedItem = y.ToString();
            cmbMonth.SelectedIndex = 0;

            #region BimehList

            cmbBimeh.Items.Add("همه");
            Utils.OpenConnection();
            // Reads the entries for the BimehTBL picker. The connection is closed right after the
            // read, so each query here opens and closes its own connection.
            OleDbDataReader dr = (OleDbDataReader)(new OleDbCommand("SELECT Id, BimehNumber, BimehDate, BimehYear FROM BimehTBL ORDER BY BimehYear, BimehNumber",
                TalveBex.Common.SqlHelper.Connection)).ExecuteReader();
            while (dr.Read())
            {
                _BimehLookup item = new _BimehLookup();
                item.BimehId = (int)dr["Id"];
                // Display text is number/date/year, for example "12/05/1402" for number 12, date
                // 05 and year 1402.
                item.Name = dr["BimehNumber"].ToString() + "/" + dr["BimehDate"].ToString() + "/" + dr["BimehYear"].ToString();
                cmbBimeh.Items.Add(item);
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // Index 0 is the entry added above, so the list starts with no BimehTBL filter.
            cmbBimeh.SelectedIndex = 0;
            #endregion

            InitControls();
        }

        /// <summary>
        /// Reloads the list from the database using the year, month and BimehTBL pickers, then
        /// reapplies any search text. Called on load, on refresh and after each change made through
        /// this form.
        /// </summary>
        private void InitControls()
        {
            #region FillBimeh

            listBimeh.Visible = false;
            bool HasWhere = false;

            string Query = "";

            //year
            if (cmbYearFrom.SelectedIndex != 0)
            {
                // Each active filter appends "condition AND ". The trailing AND is cut off below
                // once all the filters are known.
                Query = Query + " BimehTBL.BimehYear='" + cmbYearFrom.Text + "' AND ";
                HasWhere = true;
            }

            //month
            if (cmbMonth.SelectedIndex != 0)
            {
                // The month index equals the month number 1 to 12, because index 0 of cmbMonth is
                // the no-filter entry.
                Query = Query + " BimehTBL.BimehMonth=" + cmbMonth.SelectedIndex + " AND ";
                HasWhere = true;
            }

            //bimeh
            if (cmbBimeh.SelectedIndex > 0)
            {
                try
                {
                    // Items past index 0 were added as _BimehLookup. If the cast fails, the catch
                    // drops only this filter and the others still apply.
                    _BimehLookup item = (_BimehLookup)cmbBimeh.SelectedItem;
                    Query = Query + " BimehTBL.Id=" + item.BimehId.ToString() + " AND ";
                    HasWhere = true;
                }
                catch { }
            }

            if (HasWhere)
            {
                // Removes the last 4 characters, "AND ", leaving the space before it. For example,
                // " BimehTBL.BimehMonth=3 AND " becomes " WHERE BimehTBL.BimehMonth=3 ".
                Query = Query.Substring(0, Query.Length - 4);
                Query = " WHERE" + Query;
            }

            listBimeh.Items.Clear();
            // Clearing both keeps the visible list and the search cache built from the same result
            // set.
            _lookup.Clear();
            Utils.OpenConnection();
            // Both joined tables return a column called Name, so the loop below reads fields by
            // ordinal. Those ordinals follow the order of this SELECT list.
            OleDbDataReader dr = (OleDbDataReader)(new OleDbCommand("SELECT BimehTBL.Id, BimehTBL.BimehNumber, UsersTBL.Name, BimehTBL.BimehDate, BimehTBL.BimehArea, BimehTBL.BimehType, BimehTBL.BimehLocation, CustomersTBL.Name, BimehTBL.FirstDate, BimehTBL.FirstTime, BimehTBL.FirstBimang, BimehTBL.FirstWeight, BimehTBL.SecondDate, BimehTBL.SecondTime, BimehTBL.SecondBimang, BimehTBL.SecondWeight, BimehTBL.PureWeight, BimehTBL.Mablagh FROM (BimehTBL INNER JOIN UsersTBL ON BimehTBL.UserId = UsersTBL.Id) INNER JOIN CustomersTBL ON BimehTBL.CustomerId = CustomersTBL.Id " + Query + " ORDER BY BimehTBL.BimehYear DESC, BimehTBL.BimehMonth DESC, BimehTBL.BimehNumber DESC",
                TalveBex.Common.SqlHelper.Connection)).ExecuteReader();


            while (dr.Read())
            {
                int i = 0;

                // The array is sized by the 12 columns, and exactly 12 values are filled in.
                // Adding or moving a column means changing this block and the SELECT list
                // together.
                string[] s = new string[listBimeh.Columns.Count];
                s[i++] = dr[1].ToString();
                s[i++] = dr[2].ToString();
                s[i++] = dr[3].ToString();
                s[i++] = dr[4].ToString();
                // The integer time is formatted as hours:minutes, for example 930 becomes "9:30"
                // and 1445 becomes "14:45". The converted first date follows the separator.
                s[i++] = int.Parse(dr[9].ToString()).ToString("#:##") + "   ---   " + StringLib.PersianDateConvert(dr[8].ToString());
                s[i++] = int.Parse(dr[13].ToString()).ToString("#:##");
                s[i++] = dr[5].ToString();
                s[i++] = dr[7].ToString();
                // Formatted as whole numbers with group separators, for example 12345.6 becomes
                // "12,346" under a culture that groups with commas.
                s[i++] = double.Parse(dr[14].ToString()).ToString("#,0");
                s[i++] = double.Parse(dr[15].ToString()).ToString("#,0");
                s[i++] = double.Parse(dr[16].ToString()).ToString("#,0");
                s[i++] = double.Parse(dr[17].ToString()).ToString("#,0");

                ListViewItem li = new ListViewItem(s);
                // The Id stored here is what every row action later casts back to int.
                li.Tag = (int)dr[0];
                _lookup.Add(li);
                listBimeh.Items.Add(li);
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            lblCount.Text = listBimeh.Items.Count.ToString();
            // A reload drops the selection, so every row-dependent button is turned off until
            // SelectedIndexChanged turns them back on.
            miBarEdit.Enabled = miBarDelete.Enabled = miBarPrint.Enabled = miBarDetailAll.Enabled = false;
            miBarDetail.Enabled = miBarCopy.Enabled = miBarGroup.Enabled = miBarDiskette.Enabled = false;
            listBimeh.Visible = true;

            // The show-all button and its separator label appear only when SearchCount is positive
            // and the loaded rows exceed it.
            if (Utils.DisplayData.SearchCount > 0 && _lookup.Count > Utils.DisplayData.SearchCount)
                miBarPrintList.Visible = miBarShowAll.Visible = true;
            else
                miBarPrintList.Visible = miBarShowAll.Visible = false;

            // Keeps the user's search text in effect after a reload, by filtering the new cache.
            if (!string.IsNullOrEmpty(ttbSearch.Text))
                SearchList();

            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(listBimeh);
            #endregion
        }

        /// <summary>
        /// Row-dependent buttons track whether a row is selected. MultiSelect is off, so at most
        /// one row counts.
        /// </summary>
        private void listBimeh_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBimeh.SelectedItems.Count > 0)
            {
                miBarEdit.Enabled = miBarDelete.Enabled = miBarPrint.Enabled = miBarDetailAll.Enabled = true;
                miBarDetail.Enabled = miBarCopy.Enabled = miBarGroup.Enabled = miBarDiskette.Enabled = true;
            }
            else
            {
                miBarEdit.Enabled = miBarDelete.Enabled = miBarPrint.Enabled = miBarDetailAll.Enabled = false;
                miBarDetail.Enabled = miBarCopy.Enabled = miBarGroup.Enabled = miBarDiskette.Enabled = false;
            }
        }

        private void listBimeh_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // A single comparer is created on the first click. Later clicks only update it with
            // the new column, so any state it keeps carries over between sorts.
            if (listBimeh.ListViewItemSorter == null)
                listBimeh.ListViewItemSorter = new ListViewItemComparer(e.Column);
            else
                ((ListViewItemComparer)listBimeh.ListViewItemSorter).UpdateComparer(e.Column);
            listBimeh.Sort();
        }

        private void miBarAdd_Click(object sender, EventArgs e)
        {
            if (!_access.HasAccess(AccessRules.Add, true)) return;
            BimehAddForm form = new BimehAddForm(0, "Add");
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                InitControls();
        }

        private void miBarEdit_Click(object sender, EventArgs e)
        {
            if (!_access.HasAccess(AccessRules.Edit, true)) return;
            // Also wired to the list's DoubleClick. The selected row's Tag gives the Id to edit.
            BimehAddForm form = new BimehAddForm((int)listBimeh.SelectedItems[0].Tag, "Edit");
            if (form.ShowDialog() == DialogResult.OK)
                InitControls();
        }

        private void miBarDelete_Click(object sender, EventArgs e)
        {
            if (!_access.HasAccess(AccessRules.Delete, true)) return;
            int Id = (int)listBimeh.SelectedItems[0].Tag;
            // The deletion runs only when the user answers Yes.
            if (MessageBoxFa.Show("آیا مایلید ردیف مورد نظر حذف گردد؟", "حذف اطلاعات", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                // Child rows in BimehDetailTBL are removed before the parent row, so no detail
                // rows are left pointing at the deleted Id.
                TalveBex.Common.SqlHelper.ExecuteNonQuery("DELETE FROM BimehDetailTBL WHERE BimehId=" + Id.ToString());
                TalveBex.Common.SqlHelper.ExecuteNonQuery("DELETE FROM BimehTBL WHERE Id=" + Id.ToString());
                TalveBex.Common.SqlHelper.Connection.Close();
                InitControls();
            }
        }

        private void ttbSearch_TextChanged(object sender, EventArgs e)
        {
            SearchList();
        }

        private void miBarRefresh_Click(object sender, EventArgs e)
        {
            // Clearing the text raises TextChanged, which calls SearchList, and then InitControls
            // reloads from the database.
            ttbSearch.Text = "";
            InitControls();
        }

        /// <summary>
        /// KeyPreview is set, so the form sees these keys before the focused control does. The
        /// first chain handles keys that need no selection.
        /// </summary>
        private void BimehListForm_KeyDown(object sender, KeyEventArgs e)
        {
            #region KeyAct
            if (e.KeyCode == Keys.F5)
            {
                ttbSearch.Text = "";
                InitControls();
            }
            else
                if (e.Control && e.KeyCode == Keys.N)
                    miBarAdd_Click(sender, e);
                else
                    if (e.Control && e.KeyCode == Keys.S)
                        miBarShowList_Click(sender, e);
                    else
                        if (e.Control && e.KeyCode == Keys.F)
                            ttbSearch.Focus();
            
            // The second chain runs only with a row selected. It is a separate if, so a key from
            // the first chain is tested here as well.
            if(listBimeh.SelectedItems.Count > 0)
                if (e.Control && e.KeyCode == Keys.E)
                    miBarEdit_Click(sender, e);
                else
                    if (e.Control && e.KeyCode == Keys.C)
                        miBarCopy_Click(sender, e);
                    else
                        if (e.Control && e.KeyCode == Keys.D)
                            miBarDelete_Click(sender, e);
                        else
                            if (e.Control && e.KeyCode == Keys.P)
                                miBarPrint_Click(sender, e);
                            else
                                if (e.Control && e.KeyCode == Keys.J && miBarDetailAll.Visible)
                                    miBarDetailAll_Click(sender, e);
                                else
                                    if (e.Control && e.KeyCode == Keys.R)
                                        miBarDetail_Click(sender, e);
                                    else
                                        if (e.Control && e.KeyCode == Keys.G)
                                            miBarGroup_Click(sender, e);
                                        else
                                            if (e.Control && e.KeyCode == Keys.T)
                                                miBarDiskette_Click(sender, e);
            #endregion
        }

        /// <summary>
        /// Filters the cached _lookup items by the search text. A row is kept when any subitem
        /// contains the text after both are passed through PersianCharEqualizer, so character
        /// variants compare equal.
        /// </summary>
        private void SearchList()
        {
            listBimeh.Items.Clear();
            string str = StringLib.PersianCharEqualizer(ttbSearch.Text);
            if (string.IsNullOrEmpty(str))
            {
                // Empty search text restores every cached item in load order.
                listBimeh.Items.AddRange(_lookup.ToArray());
            }
            else
            {
                foreach (ListViewItem li in _lookup)
                {
                    for (int i = 0; i < li.SubItems.Count; i++)
                    {
                        string str2 = StringLib.PersianCharEqualizer(li.SubItems[i].Text);
                        if (str2.Contains(str))
                        {
                            listBimeh.Items.Add(li);
                            // One matching subitem is enough, so the loop stops before the same
                            // row could be added twice.
                            break;
                        }
                    }
                }
            }
            lblCount.Text = listBimeh.Items.Count.ToString();
            // The list was rebuilt and has no selection, so the row-dependent buttons are turned
            // off.
            miBarEdit.Enabled = miBarDelete.Enabled = miBarPrint.Enabled = miBarCopy.Enabled = false;
            miBarDetail.Enabled = miBarDiskette.Enabled = miBarGroup.Enabled = miBarDetailAll.Enabled = false;
        }

        /// <summary>
        /// Toggles the main toolbar and swaps the arrow image to show which way the next click will
        /// go.
        /// </summary>
        private void ribon_Minimized(object sender, EventArgs e)
        {
            if(Toolbar.Visible)
            {
                Toolbar.Visible = false;
                miBarBottomRibon.Image = Resources.down_1_16;
            }
            else
            {
                Toolbar.Visible = true;
                miBarBottomRibon.Image = Resources.up_1_16;
            }
        }

        private void miBarAutosize_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(listBimeh);
        }

        private void miBarShowAll_Click(object sender, EventArgs e)
        {
            // Hides the list while it is refilled, then shows it again.
            listBimeh.Visible = false;
            SearchList();
            listBimeh.Visible = true;
        }

        private void miBarPrint_Click(object sender, EventArgs e)
        {
            BimehPrintForm form = new BimehPrintForm((int)listBimeh.SelectedItems[0].Tag, 1);
            form.ShowDialog();
        }

        private void miBarDetailAll_Click(object sender, EventArgs e)
        {
            BimehDetailListForm form = new BimehDetailListForm((int)listBimeh.SelectedItems[0].Tag);
            // Opens without a dialog, as a child of this form's parent, so the list stays usable.
            form.MdiParent = this.ParentForm;
            form.Show();
        }

        private void miBarDetail_Click(object sender, EventArgs e)
        {
            // Detail entry checks Add rights on the "DEBimeh" tag, not on this form's own access
            // rules.
            if (!UserAccess.GetFromTag("DEBimeh").HasAccess(AccessRules.Add, true)) return;
            int id = (int)listBimeh.SelectedItems[0].Tag;
            // Id 0 is passed together with the selected row's Id, the same way miBarAdd_Click
            // passes 0 with "Add".
            BimehDetailAddForm form = new BimehDetailAddForm(0, id);
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                InitControls();
        }

        private void miBarGroup_Click(object sender, EventArgs e)
        {
            if (!UserAccess.GetFromTag("DEBimeh").HasAccess(AccessRules.Add, true)) return;
            BimehDetailGroupForm form = new BimehDetailGroupForm((int)listBimeh.SelectedItems[0].Tag);
            if (form.ShowDialog() == DialogResult.OK)
                InitControls();
        }

        private void miBarDiskette_Click(object sender, EventArgs e)
        {
            // Subitem 6 holds the BimehType value. When it equals this value, a message is shown
            // and the diskette form is not opened.
            if (listBimeh.SelectedItems[0].SubItems[6].Text == "مازاد")
            {
                MessageBoxFa.Show("به علت داشتن مازاد امکان ارسال دیسکت وجود ندارد", "پیام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            BimehDisketForm form = new BimehDisketForm((int)listBimeh.SelectedItems[0].Tag);
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                InitControls();
        }

        private void miBarShowList_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the log file through the shell. Any exception, such as a missing file, is
                // swallowed, so the click then does nothing.
                Process.Start("LogFiles\\info.log");
            }
            catch { }
        }

        private void miBarCopy_Click(object sender, EventArgs e)
        {
            if (!_access.HasAccess(AccessRules.Add, true)) return;
            // Uses the Add right because a copy opens BimehAddForm in "Copy" mode with the
            // selected row's Id.
            BimehAddForm form = new BimehAddForm((int)listBimeh.SelectedItems[0].Tag, "Copy");
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                InitControls();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container, then lets the base form release the
            // controls.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three strips and the ListView. The twelve column headers must match the
        /// twelve values built in InitControls.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BimehListForm));
            this.statusStrip = new StatusStrip();
            this.lblCountTitle = new ToolStripStatusLabel();
            this.lblCount = new ToolStripStatusLabel();
            this.Toolbar = new ToolStrip();
            this.miBarAdd = new ToolStripButton();
            this.miBarEdit = new ToolStripButton();
            this.miBarDelete = new ToolStripButton();
            this.miBarPrint = new ToolStripButton();
            this.miBarCopy = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.miBarDetailAll = new ToolStripButton();
            this.miBarDetail = new ToolStripButton();
            this.miBarGroup = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.miBarDiskette = new ToolStripButton();
            this.miBarShowList = new ToolStripButton();
            this.listBimeh = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.columnHeader5 = new ColumnHeader();
            this.columnHeader6 = new ColumnHeader();
            this.columnHeader7 = new ColumnHeader();
            this.columnHeader8 = new ColumnHeader();
            this.columnHeader9 = new ColumnHeader();
            this.columnHeader10 = new ColumnHeader();
            this.columnHeader11 = new ColumnHeader();
            this.columnHeader12 = new ColumnHeader();
            this.searchStrip = new ToolStrip();
            this.lblSearch = new ToolStripLabel();
            this.ttbSearch = new ToolStripTextBox();
            this.miBarShowAll = new ToolStripButton();
            this.miBarPrintList = new ToolStripLabel();
            this.lblBimeh = new ToolStripLabel();
            this.cmbBimeh = new EasyCompletionToolStripComboBox();
            this.lblYear = new ToolStripLabel();
            this.cmbYearFrom = new ToolStripComboBox();
            this.lblMonth = new ToolStripLabel();
            this.cmbMonth = new ToolStripComboBox();
            this.miBarRefresh = new ToolStripButton();
            this.miBarBottomRibon = new ToolStripButton();
            this.miBarAutosize = new ToolStripButton();
            this.statusStrip.SuspendLayout();
            this.Toolbar.SuspendLayout();
            this.searchStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip.Items.AddRange(new ToolStripItem[] {
            this.lblCountTitle,
            this.lblCount});
            this.statusStrip.Location = new Point(0, 365);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new Size(1187, 22);
            this.statusStrip.TabIndex = 0;
            this.statusStrip.Text = "statusStrip1";
            // 
            // lblCountTitle
            // 
            this.lblCountTitle.Name = "lblCountTitle";
            this.lblCountTitle.Size = new Size(77, 17);
            this.lblCountTitle.Text = "تعداد ردیف ها:";
            // 
            // lblCount
            // 
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new Size(0, 17);
            // 
            // Toolbar
            // 
            this.Toolbar.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Toolbar.ImageScalingSize = new Size(48, 48);
            this.Toolbar.Items.AddRange(new ToolStripItem[] {
            this.miBarAdd,
            this.miBarEdit,
            this.miBarDelete,
            this.miBarPrint,
            this.miBarCopy,
            this.toolStripSeparator1,
            this.miBarDetailAll,
            this.miBarDetail,
            this.miBarGroup,
            this.toolStripSeparator2,
            this.miBarDiskette,
            this.miBarShowList});
            this.Toolbar.Location = new Point(0, 0);
            this.Toolbar.Name = "Toolbar";
            this.Toolbar.Size = new Size(1187, 69);
            this.Toolbar.TabIndex = 1;
            this.Toolbar.Text = "toolStrip1";
            // 
            // miBarAdd
            // 
            this.miBarAdd.Image = Resources.FolderAdd_48;
            this.miBarAdd.ImageScaling = ToolStripItemImageScaling.None;
            this.miBarAdd.ImageTransparentColor = Color.Magenta;
            this.miBarAdd.Name = "miBarAdd";
            this.miBarAdd.Size = new Size(52, 66);
            this.miBarAdd.Text = "جدید";
            this.miBarAdd.TextImageRelation = TextImageRelation.ImageAboveText;
            this.miBarAdd.ToolTipText = "ثبت جدید (Ctrl+N)";
            this.miBarAdd.Click += new EventHandler(this.miBarAdd_Click);
            // 
            // miBarEdit
            // 
            this.miBarEdit.Enabled = false;
            this.miBarEdit.Image = Resources.FolderEdit_48;
            this.miBarEdit.ImageScaling = ToolStripItemImageScaling.None;
            this.miBarEdit.ImageTransparentColor = Color.Magenta;
            this.miBarEdit.Name = "miBarEdit";
            this.miBarEdit.Size = new Size(52, 66);
            this.miBarEdit.Text = "ویرایش";
            this.miBarEdit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.miBarEdit.ToolTipText = "ویرایش (Ctrl+E)";
            this.miBarEdit.Click += new EventHandler(this.miBarEdit_Click);
            // 
            // miBarDelete
            // 
            this.miBarDelete.Enabled = false;
            this.miBarDelete.Image = Resources.FolderDelete_48;
            this.miBarDelete.ImageScaling = ToolStripItemImageScaling.None;
            this.miBarDelete.ImageTransparentColor = Color.Magenta;
            this.miBarDelete.Name = "miBarDelete";
            this.miBarDelete.Size = new Size(52, 66);
            this.miBarDelete.Text = "حذف";
            this.miBarDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            this.miBarDelete.ToolTipText = "حذف (Ctrl+D)";
            this.miBarDelete.Click += new EventHandler(this.miBarDelete_Click);
            // 
            // miBarPrint
            // 
            this.miBarPrint.Enabled = false;
            this.miBarPrint.Image = Resources.FolderPrint_48;
            this.miBarPrint.ImageScaling = ToolStripItemImageScaling.None;
            this.miBarPrint.ImageTransparentColor = Color.Magenta;
            this.miBarPrint.Name = "miBarPrint";
            this.miBarPrint.Size = new Size(52, 66);
            this.miBarPrint.Text = "چاپ";
            this.miBarPrint.TextImageRelation = TextImageRelation.ImageAboveText;
            this.miBarPrint.ToolTipText = "چاپ (Ctrl+P)";
            this.miBarPrint.Click += new EventHandler(this.miBarPrint_Click);
            // 
            // miBarCopy
            // 
            this.miBarCopy.Enabled = false;
            this.miBarCopy.Image = Resources.FolderCopy_48;
            this.miBarCopy.ImageScaling = ToolStripItemImageScaling.None;
            this.miBarCopy.ImageTransparentColor = Color.Magenta;
            this.miBarCopy.Name = "miBarCopy";
            this.miBarCopy.Size = new Size(62, 66);
            this.miBarCopy.Text = "کپی";
            this.miBarCopy.TextImageRelation = TextImageRelation.ImageAboveText;
            this.miBarCopy.ToolTipText = "کپی (Ctrl+C)";
            this.miBarCopy.Click += new EventHandler(this.miBarCopy_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 69);
            // 
            // miBarDetailAll
            // 
            this.miBarDetailAll.Enabled = false;
            this.miBarDetailAll.Image = Resources.FolderEdit_48;
            this.miBarDetailAll.ImageScaling = ToolStripItemImageScaling.None;
            this.miBarDetailAll.ImageTransparentColor = Color.Magenta;
            this.miBarDetailAll.Name = "miBarDetailAll";
            this.miBarDetailAll.Size = new Size(93, 66);
            this.miBarDetailAll.Text = "لیست جزئیات";
            this.miBarDetailAll.TextImageRelation = TextImageRelation.ImageAboveText;
            this.miBarDetailAll.ToolTipText = "لیست جزئیات (Ctrl+J)";
            this.miBarDetailAll.Click += new EventHandler(this.miBarDetailAll_Click);
            // 
            // miBarDetail
            // 
            this.miBarDetail.Enabled = false;
            this.miBarDetail.Image = Resources.FolderAdd_48;
            this.miBarDetail.ImageScaling = ToolStripItemImageScaling.None;
            this.miBarDetail.ImageTransparentColor = Color.Magenta;
            this.miBarDetail.Name = "miBarDetail";
            this.miBarDetail.Size = new Size(80, 66);
            this.miBarDetail.Text = "ثبت جزئیات";
            this.miBarDetail.TextImageRelation = TextImageRelation.ImageAboveText;
            this.miBarDetail.ToolTipText = "ثبت جزئیات (Ctrl+R)";
            this.miBarDetail.Click += new EventHandler(this.miBarDetail_Click);
            // 
            // miBarGroup
            // 
            this.miBarGroup.Enabled = false;
            this.miBarGroup.Image = Resources.FolderAdd_48;
            this.miBarGroup.ImageScaling = ToolStripItemImageScaling.None;
            this.miBarGroup.ImageTransparentColor = Color.Magenta;
            this.miBarGroup.Name = "miBarGroup";
            this.miBarGroup.Size = new Size(120, 66);
            this.miBarGroup.Text = "ثبت گروهی جزئیات";
            this.miBarGroup.TextImageRelation = TextImageRelation.ImageAboveText;
            this.miBarGroup.ToolTipText = "ثبت گروهی جزئیات (Ctrl+G)";
            this.miBarGroup.Click += new EventHandler(this.miBarGroup_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 69);
            // 
            // miBarDiskette
            // 
            this.miBarDiskette.Enabled = false;
            this.miBarDiskette.Image = Resources.FolderBimeh_48;
            this.miBarDiskette.ImageScaling = ToolStripItemImageScaling.None;
            this.miBarDiskette.ImageTransparentColor = Color.Magenta;
            this.miBarDiskette.Name = "miBarDiskette";
            this.miBarDiskette.Size = new Size(75, 66);
            this.miBarDiskette.Text = "ارسال دیسکت";
            this.miBarDiskette.TextImageRelation = TextImageRelation.ImageAboveText;
            this.miBarDiskette.ToolTipText = "ارسال دیسکت (Ctrl+T)";
            this.miBarDiskette.Click += new EventHandler(this.miBarDiskette_Click);
            // 
            // miBarShowList
            // 
            this.miBarShowList.Image = Resources.FolderGreen_48;
            this.miBarShowList.ImageScaling = ToolStripItemImageScaling.None;
            this.miBarShowList.ImageTransparentColor = Color.Magenta;
            this.miBarShowList.Name = "miBarShowList";
            this.miBarShowList.Size = new Size(85, 66);
            this.miBarShowList.Text = "گزارش رویدادها";
            this.miBarShowList.TextImageRelation = TextImageRelation.ImageAboveText;
            this.miBarShowList.ToolTipText = "گزارش رویدادها (Ctrl+S)";
            this.miBarShowList.Click += new EventHandler(this.miBarShowList_Click);
            // 
            // listBimeh
            // 
            this.listBimeh.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12});
            this.listBimeh.Dock = DockStyle.Fill;
            this.listBimeh.FullRowSelect = true;
            this.listBimeh.GridLines = true;
            this.listBimeh.HideSelection = false;
            this.listBimeh.Location = new Point(0, 94);
            this.listBimeh.MultiSelect = false;
            this.listBimeh.Name = "listBimeh";
            this.listBimeh.RightToLeftLayout = true;
            this.listBimeh.Size = new Size(1187, 271);
            this.listBimeh.TabIndex = 2;
            this.listBimeh.UseCompatibleStateImageBehavior = false;
            this.listBimeh.View = View.Details;
            this.listBimeh.ColumnClick += new ColumnClickEventHandler(this.listBimeh_ColumnClick);
            this.listBimeh.SelectedIndexChanged += new EventHandler(this.listBimeh_SelectedIndexChanged);
            this.listBimeh.DoubleClick += new EventHandler(this.miBarEdit_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "شماره";
            this.columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "کاربر";
            this.columnHeader2.Width = 65;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "تاریخ";
            this.columnHeader3.Width = 150;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "منطقه";
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "زمان و تاریخ";
            this.columnHeader5.Width = 70;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "ساعت";
            this.columnHeader6.Width = 80;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "نوع";
            this.columnHeader7.Width = 70;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "مشتری";
            this.columnHeader8.Width = 100;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "مبلغ اول";
            this.columnHeader9.Width = 190;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "مبلغ دوم";
            this.columnHeader10.Width = 160;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "مبلغ سوم";
            this.columnHeader11.Width = 150;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "مبلغ کل";
            this.columnHeader12.Width = 140;
            // 
            // searchStrip
            // 
            this.searchStrip.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.searchStrip.Items.AddRange(new ToolStripItem[] {
            this.lblSearch,
            this.ttbSearch,
            this.miBarShowAll,
            this.miBarPrintList,
            this.lblBimeh,
            this.cmbBimeh,
            this.lblYear,
            this.cmbYearFrom,
            this.lblMonth,
            this.cmbMonth,
            this.miBarRefresh,
            this.miBarBottomRibon,
            this.miBarAutosize});
            this.searchStrip.Location = new Point(0, 69);
            this.searchStrip.Name = "searchStrip";
            this.searchStrip.Size = new Size(1187, 25);
            this.searchStrip.TabIndex = 4;
            this.searchStrip.Text = "toolStrip2";
            // 
            // lblSearch
            // 
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new Size(49, 22);
            this.lblSearch.Text = "جستجو:";
            // 
            // ttbSearch
            // 
            this.ttbSearch.BorderStyle = BorderStyle.FixedSingle;
            this.ttbSearch.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ttbSearch.Name = "ttbSearch";
            this.ttbSearch.Size = new Size(100, 25);
            this.ttbSearch.TextChanged += new EventHandler(this.ttbSearch_TextChanged);
            // 
            // miBarShowAll
            // 
            this.miBarShowAll.Image = Resources.Search_16;
            this.miBarShowAll.ImageTransparentColor = Color.Magenta;
            this.miBarShowAll.Name = "miBarShowAll";
            this.miBarShowAll.Size = new Size(65, 22);
            this.miBarShowAll.Text = "نمایش همه";
            this.miBarShowAll.Visible = false;
            this.miBarShowAll.Click += new EventHandler(this.miBarShowAll_Click);
            // 
            // miBarPrintList
            // 
            this.miBarPrintList.Name = "miBarPrintList";
            this.miBarPrintList.Size = new Size(20, 22);
            this.miBarPrintList.Text = "|";
            this.miBarPrintList.Visible = false;
            // 
            // lblBimeh
            // 
            this.lblBimeh.Name = "lblBimeh";
            this.lblBimeh.Size = new Size(41, 22);
            this.lblBimeh.Text = "بیمه:";
            // 
            // cmbBimeh
            // 
            this.cmbBimeh.DropDownWidth = 300;
            this.cmbBimeh.FlatStyle = FlatStyle.Standard;
            this.cmbBimeh.Font = new Font("Tahoma", 8.25F);
            this.cmbBimeh.HighlightMatches = false;
            this.cmbBimeh.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.cmbBimeh.Name = "cmbBimeh";
            this.cmbBimeh.Size = new Size(200, 25);
            // 
            // lblYear
            // 
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new Size(35, 22);
            this.lblYear.Text = "سال:";
            // 
            // cmbYearFrom
            // 
            this.cmbYearFrom.DropDownHeight = 200;
            this.cmbYearFrom.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbYearFrom.FlatStyle = FlatStyle.Standard;
            this.cmbYearFrom.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbYearFrom.IntegralHeight = false;
            this.cmbYearFrom.Name = "cmbYearFrom";
            this.cmbYearFrom.Size = new Size(90, 25);
            // 
            // lblMonth
            // 
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new Size(27, 22);
            this.lblMonth.Text = "ماه:";
            // 
            // cmbMonth
            // 
            this.cmbMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbMonth.FlatStyle = FlatStyle.Standard;
            this.cmbMonth.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbMonth.Items.AddRange(new object[] {
            "همه",
            "فروردین",
            "اردیبهشت",
            "خرداد",
            "تیر",
            "مرداد",
            "شهریور",
            "مهر",
            "آبان",
            "آذر",
            "دی",
            "بهمن",
            "اسفند"});
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Size = new Size(90, 25);
            // 
            // miBarRefresh
            // 
            this.miBarRefresh.Image = Resources.Refresh_16;
            this.miBarRefresh.ImageTransparentColor = Color.Magenta;
            this.miBarRefresh.Name = "miBarRefresh";
            this.miBarRefresh.Size = new Size(91, 22);
            this.miBarRefresh.Text = "بروزرسانی";
            this.miBarRefresh.ToolTipText = "بروزرسانی (F5)";
            this.miBarRefresh.Click += new EventHandler(this.miBarRefresh_Click);
            // 
            // miBarBottomRibon
            // 
            this.miBarBottomRibon.Alignment = ToolStripItemAlignment.Right;
            this.miBarBottomRibon.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.miBarBottomRibon.Image = Resources.up_1_16;
            this.miBarBottomRibon.ImageScaling = ToolStripItemImageScaling.None;
            this.miBarBottomRibon.ImageTransparentColor = Color.Magenta;
            this.miBarBottomRibon.Name = "miBarBottomRibon";
            this.miBarBottomRibon.Size = new Size(23, 22);
            this.miBarBottomRibon.Click += new EventHandler(this.ribon_Minimized);
            // 
            // miBarAutosize
            // 
            this.miBarAutosize.Alignment = ToolStripItemAlignment.Right;
            this.miBarAutosize.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.miBarAutosize.Image = Resources.Resize_16;
            this.miBarAutosize.ImageScaling = ToolStripItemImageScaling.None;
            this.miBarAutosize.ImageTransparentColor = Color.Magenta;
            this.miBarAutosize.Name = "miBarAutosize";
            this.miBarAutosize.Size = new Size(23, 22);
            this.miBarAutosize.Text = "تنظیم اندازه ستون ها";
            this.miBarAutosize.Click += new EventHandler(this.miBarAutosize_Click);
            // 
            // BimehListForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1187, 387);
            this.Controls.Add(this.listBimeh);
            this.Controls.Add(this.searchStrip);
            this.Controls.Add(this.Toolbar);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "BimehListForm";
            this.Text = "لیست بیمه";
            this.Load += new EventHandler(this.BimehListForm_Load);
            this.KeyDown += new KeyEventHandler(this.BimehListForm_KeyDown);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.Toolbar.ResumeLayout(false);
            this.Toolbar.PerformLayout();
            this.searchStrip.ResumeLayout(false);
            this.searchStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Holds designer-created components that are disposed with the form.
        /// </summary>
        private IContainer components = null;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel lblCountTitle;
        private ToolStripStatusLabel lblCount;
        private ToolStrip Toolbar;
        private ToolStripButton miBarAdd;
        private ToolStripButton miBarEdit;
        private ToolStripButton miBarDelete;
        private ToolStripButton miBarPrint;
        private ToolStripButton miBarCopy;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton miBarDetailAll;
        private ToolStripButton miBarDetail;
        private ToolStripButton miBarGroup;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton miBarDiskette;
        private ToolStripButton miBarShowList;
        private ListView listBimeh;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ToolStrip searchStrip;
        private ToolStripLabel lblSearch;
        private ToolStripTextBox ttbSearch;
        private ToolStripButton miBarShowAll;
        private ToolStripLabel miBarPrintList;
        private ToolStripLabel lblBimeh;
        /// <summary>
        /// After index 0, holds _BimehLookup entries added at load; InitControls casts the selected
        /// one.
        /// </summary>
        private EasyCompletionToolStripComboBox cmbBimeh;
        private ToolStripLabel lblYear;
        private ToolStripComboBox cmbYearFrom;
        private ToolStripLabel lblMonth;
        private ToolStripComboBox cmbMonth;
        private ToolStripButton miBarRefresh;
        private ToolStripButton miBarBottomRibon;
        private ToolStripButton miBarAutosize;
    }
}
