/*
 * Shows a list of asset exit records from the AS_AssetExit table and lets the user add, edit,
 * delete or star them. Search queries the database into listItems, which holds every loaded row,
 * and fills the list view from it. Filter then rebuilds the visible rows from that cache by text,
 * with no new query. Add and edit open AssetExitAddForm and call Search again when it returns OK.
 * Delete also reloads through Search, while the star toggle updates the database and the row's
 * icon in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Code;

namespace TalveBex.Assets
{
    public class AssetExitListForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Built from the form's Name, so it can only be read after InitializeComponent has set
        /// that name.
        /// </summary>
        private ValdaLor.Classes.UserAccess UserAccess;
        /// <summary>
        /// When above zero, Search limits the query to this one record, and the value is passed on
        /// as the second argument of AssetExitAddForm.
        /// </summary>
        private int _ID = 0;

        private IContainer components;
        private StatusStrip ssStatus;
        private ToolStripStatusLabel lblCountTitle;
        private ToolStripStatusLabel lblCount;
        private ToolStrip tbActions;
        private ToolStripButton tbAdd;
        private ToolStripButton tbEdit;
        private ToolStripButton tbDelete;
        private ListView lvList;
        private ColumnHeader chStatus;
        private ColumnHeader chPerson;
        private ColumnHeader chSerial;
        private ColumnHeader chName;
        private ColumnHeader chExitDate;
        private ColumnHeader chRef;
        private ColumnHeader chPrice;
        private ColumnHeader chCount;
        private ColumnHeader chDate;
        private ColumnHeader chPersianDate;
        private ColumnHeader chAmount;
        private ColumnHeader chDetail;
        private ImageList ilStatus;
        private ToolStrip tsSearch;
        private ToolStripLabel lblSearch;
        private ToolStripTextBox tbSearch;
        private ToolStripButton btnNextSearch;
        private ToolStripLabel lblNextSearch;
        private ToolStripComboBox cmbWhere;
        private ToolStripLabel lblFrom;
        private ValdaLor.ToolStripEasyDateTime dtpFrom;
        private ToolStripLabel lblTo;
        private ValdaLor.ToolStripEasyDateTime dtpTo;
        private ToolStripLabel lblDate;
        private ToolStripComboBox cmbDate;
        private ToolStripButton tsbRefresh;
        private ToolStripButton ShowHide;
        private ToolStripButton tsbResize;
        private ToolStripButton tsbCheck;

        /// <summary>
        /// Holds every row from the last Search. Filter copies rows from here back into lvList, so
        /// a cleared search text brings back all loaded rows.
        /// </summary>
        private List<ListViewItem> listItems = new List<ListViewItem>();

        public AssetExitListForm(int aeID)
        {
            InitializeComponent();
            // This must stay after InitializeComponent, because Name is only "AssetExitListForm"
            // once the designer code has set it.
            UserAccess = ValdaLor.Classes.UserAccess.GetFromTag(Name);
            _ID = aeID;
            ValdaLor.Classes.ControlTools.SetFormFont(this);
            
            if (ValdaLor.Code.Utils.DisplayData.ToolbarImageSize == 1)
            {
                ValdaLor.Classes.ControlTools.SetToolStripImage(tbActions);
            }

            ValdaLor.Code.Utils.EditListViewCurrency(ref lvList);
        }

        #region Form

        private void AssetExitList_Load(object sender, EventArgs e)
        {
            // The star must be at index 0 before Search runs, because rows with AS_Checked set use
            // ImageIndex 0.
            ilStatus.Images.Add("star", TalveBex.Properties.Resources.star);

            // Index 0 of cmbDate is "Custom", which its handler ignores, so the seven-day range
            // set next is the one that takes effect.
            cmbWhere.SelectedIndex = 0;
            cmbDate.SelectedIndex = 0;
            dtpFrom.Value = DateTime.Today.AddDays(-7);
            dtpTo.Value = DateTime.Today;

            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
            {
                dtpFrom.UsePersianFormat = false;
                dtpTo.UsePersianFormat = false;
            }
            
            // Runs the first query with the default range of today minus seven days up to today.
            Search();
        }

        #endregion

        private void Search()
        {
            // The list stays hidden while it is cleared and refilled, and it is shown again near
            // the end of the method.
            lvList.Visible = false;

            DateTime? from = dtpFrom.Value;
            DateTime? to = dtpTo.Value;

            lvList.Items.Clear();
            listItems.Clear();

            string whEA = "";
            // Limits the result to one exit record when the form was opened for a given ID.
            if (_ID > 0) whEA = " and AS_AssetExit.ID=" + _ID + " ";

            string whAmount = "";
            // cmbWhere index 1 keeps amounts of zero or more and index 2 keeps negative amounts,
            // so zero counts as "Positive". Index 0 adds no condition.
            if (cmbWhere.SelectedIndex == 1) whAmount = " and AS_AssetExit.AS_Amount>=0";
            else if (cmbWhere.SelectedIndex == 2) whAmount = " and AS_AssetExit.AS_Amount<0";
            
            ValdaLor.Code.Utils.OpenConnection();
            // Hands the date column name and the from/to picker values to GetDateCmd along with
            // the SQL text. Rows come back newest exit date first.
            OleDbDataReader dr = ValdaLor.Code.Utils.GetDateCmd(@"select AS_AssetExit.*,Person.Title as Person from AS_AssetExit left join Person on Person.ID=AS_AssetExit.PersonID where AS_AssetExit.Akey=1" + whEA + whAmount + @" and AS_AssetExit.PersonID!=-2 order by AS_AssetExit.AS_ExDate desc", "AS_AssetExit.AS_ExDate", from, to).ExecuteReader();
            while (dr.Read())
            {
                // Parsed as a double so it can be formatted by ToNumberStringList for the Amount
                // column.
                double total = double.Parse(dr["AS_Amount"].ToString());

                // Starts at 1 because column 0 is the status column, which holds only the star
                // icon and no text.
                int i = 1;
                // Sized to lvList's 12 columns. The eleven assignments below fill indices 1
                // through 11, so adding a column means adding a line here in the same order.
                string[] items = new string[lvList.Columns.Count];
                items[i++] = dr["Person"].ToString();
                items[i++] = dr["AS_OSerial"].ToString();
                items[i++] = dr["AS_OName"].ToString();
                items[i++] = dr["AS_ExDate"].ToString();
                items[i++] = dr["AS_ERef"].ToString();
                items[i++] = dr["AS_Price"].ToString();
                items[i++] = dr["AS_Count"].ToString();
                items[i++] = dr["AS_ExDate"].ToString();
                // Reads the same plain "AS_ExDate" column as the row above and shows it as a
                // Persian date.
                items[i++] = DateTime.Parse(dr["AS_ExDate"].ToString()).ToPersianDate();
                items[i++] = ValdaLor.Code.Utils.ToNumberStringList(total, false);
                items[i++] = dr["Detail"].ToString();

                ListViewItem lvi = new ListViewItem(items);
                // The record ID kept in Tag is what edit, delete and the star toggle use to
                // address the database row.
                lvi.Tag = (int)dr["ID"];

                if ((bool)dr["AS_Checked"]) lvi.ImageIndex = 0;

                listItems.Add(lvi);
                lvList.Items.Add(lvi);
            }
            dr.Close();
            // The reader is closed before the shared connection that OpenConnection opened.
            TalveBex.Common.SqlHelper.Connection.Close();

            lblCount.Text = lvList.Items.Count.ToString();

            // The list was just refilled with nothing selected, so actions that need a selection
            // are turned off.
            tbEdit.Enabled = tbDelete.Enabled = tsbCheck.Enabled = false;

            lvList.Visible = true;

            // For example, with SearchCount at 100 and 150 rows loaded, the Next controls become
            // visible. A SearchCount of zero never shows them.
            if (ValdaLor.Code.Utils.DisplayData.SearchCount > 0 && listItems.Count > ValdaLor.Code.Utils.DisplayData.SearchCount)
            {
                lblNextSearch.Visible = btnNextSearch.Visible = true;
            }
            else
            {
                lblNextSearch.Visible = btnNextSearch.Visible = false;
            }

            #region Filter Rows
            // Applies the current search text again, so a reload keeps the user's filter.
            if (!string.IsNullOrEmpty(tbSearch.Text)) Filter();
            #endregion

            // Columns are auto-sized unless the AutoSizeList setting is 2.
            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2) ValdaLor.Classes.ControlTools.ListAutoSizeColumns(lvList);
        }

        private void lvList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvList.SelectedItems.Count > 0)
            {
                tbDelete.Enabled = tbEdit.Enabled = tsbCheck.Enabled = true;
            }
            else
            {
                tbDelete.Enabled = tbEdit.Enabled = tsbCheck.Enabled = false;
            }
        }

        private void lvList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The comparer is created on the first header click and then only told the new column,
            // so it can keep its own state between clicks.
            if (lvList.ListViewItemSorter == null)
            {
                lvList.ListViewItemSorter = new ValdaLor.Code.ListViewItemComparer(e.Column);
            }
            else
            {
                ((ValdaLor.Code.ListViewItemComparer)lvList.ListViewItemSorter).UpdateComparer(e.Column);
            }

            lvList.Sort();
        }

        private void tbAdd_Click(object sender, EventArgs e)
        {
            if (UserAccess.HasAccess(ValdaLor.Classes.AccessRules.Add, true) == false) return;

            // Passes 0 as the first argument for a new record, where edit passes the selected
            // row's ID.
            if (new AssetExitAddForm(0, _ID).ShowDialog() == DialogResult.OK)
            {
                Search();
            }
        }

        private void tbEdit_Click(object sender, EventArgs e)
        {
            if (UserAccess.HasAccess(ValdaLor.Classes.AccessRules.Edit, true) == false) return;

            // Also wired to the list's DoubleClick. It edits only the first selected row.
            if (new AssetExitAddForm((int)lvList.SelectedItems[0].Tag, _ID).ShowDialog() == DialogResult.OK)
            {
                Search();
            }
        }

        private void tbDelete_Click(object sender, EventArgs e)
        {
            if (UserAccess.HasAccess(ValdaLor.Classes.AccessRules.Delete, true) == false) return;

            // A single confirmation covers every selected row.
            if (ValdaLor.Controls.MessageBoxFa.Show("حذف سند انتخاب شده ؟", "حذف", ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Information) == ValdaLor.Controls.MBFDialogResult.Yes)
            {
                ValdaLor.Code.Utils.OpenConnection();
                // Each selected row is deleted by its Tag ID on one open connection, and then the
                // list is reloaded from the database.
                for (int i = 0; i < lvList.SelectedItems.Count; i++)
                {
                    int ID = (int)lvList.SelectedItems[i].Tag;
                    TalveBex.Common.SqlHelper.ExecuteNonQuery("delete from AS_AssetExit where ID=" + ID);
                }
                TalveBex.Common.SqlHelper.Connection.Close();

                Search();
            }
        }

        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            Filter();
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            tbSearch.Text = "";
            Search();
        }

        private void AssetExitList_KeyDown(object sender, KeyEventArgs e)
        {
            // The form has KeyPreview set, so these shortcuts fire even when the list or a toolbar
            // has focus.
            if (e.KeyCode == Keys.F5)
            {
                // Clearing the text first fires Filter through TextChanged, and then Search
                // reloads with an empty filter.
                tbSearch.Text = "";
                Search();
            }
            else if (e.Control == true && e.KeyCode == Keys.N)
            {
                tbAdd_Click(sender, e);
            }
            else if (e.Control == true && e.KeyCode == Keys.L)
            {
                btnNextSearch_Click(sender, e);
            }
            else if (e.Control == true && e.KeyCode == Keys.F)
            {
                tbSearch.Focus();
            }

            // Edit and delete shortcuts only act when a row is selected, matching the enabled
            // state of their buttons.
            if (lvList.SelectedItems.Count > 0)
            {
                if (e.Control == true && e.KeyCode == Keys.E)
                {
                    tbEdit_Click(sender, e);
                }
                else if (e.Control == true && e.KeyCode == Keys.D)
                {
                    tbDelete_Click(sender, e);
                }
            }
        }

        private void Filter()
        {
            lvList.Items.Clear();

            // Both the search text and each cell go through PersianString before the comparison,
            // so they are matched in the same normalized form.
            string txt = tbSearch.Text.PersianString();
            if (string.IsNullOrEmpty(txt))
            {
                lvList.Items.AddRange(listItems.ToArray());
            }
            else
            {
                foreach (ListViewItem item in listItems)
                {
                    for (int i = 0; i < item.SubItems.Count; i++)
                    {
                        // The match is a substring test on any cell of the row, and the break
                        // stops a row that matches in several cells from being added more than
                        // once.
                        if (item.SubItems[i].Text.PersianString().Contains(txt))
                        {
                            lvList.Items.Add(item);
                            break;
                        }
                    }
                }
            }

            lblCount.Text = lvList.Items.Count.ToString();
            // Edit, delete and check are turned off after filtering.
            tbDelete.Enabled = tbEdit.Enabled = tsbCheck.Enabled = false;
        }

        private void ShowHide_Click(object sender, EventArgs e)
        {
            // Hides or shows the add/edit/delete toolbar and swaps the arrow icon to match.
            if (tbActions.Visible == true)
            {
                tbActions.Visible = false;
                ShowHide.Image = TalveBex.Properties.Resources.down_1_16;
            }
            else
            {
                tbActions.Visible = true;
                ShowHide.Image = TalveBex.Properties.Resources.up_1_16;
            }
        }

        private void tsbResize_Click(object sender, EventArgs e)
        {
            ValdaLor.Classes.ControlTools.ListAutoSizeColumns(lvList);
        }

        private void btnNextSearch_Click(object sender, EventArgs e)
        {
        }

        private void cmbDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any period other than "Custom" sets both pickers through SetDates. The list is not
            // reloaded until Search runs again.
            if (cmbDate.SelectedIndex > 0)
            {
                DateTime? from = DateTime.Today;
                DateTime? to = DateTime.Today;
                ValdaLor.Code.Utils.SetDates(cmbDate.SelectedIndex, ref from, ref to);
                dtpFrom.Value = from;
                dtpTo.Value = to;
            }
        }

        private void tsbCheck_Click(object sender, EventArgs e)
        {
            int ID = (int)lvList.SelectedItems[0].Tag;
            ValdaLor.Code.Utils.OpenConnection();
            // Flips AS_Checked in the database with a bitwise NOT on the field, acting only on the
            // first selected row.
            TalveBex.Common.SqlHelper.ExecuteNonQuery("update AS_AssetExit set AS_Checked =~ AS_Checked where ID=" + ID);
            TalveBex.Common.SqlHelper.Connection.Close();

            // Mirrors the database flip by toggling the star icon on the row, so no reload is
            // needed.
            if (lvList.SelectedItems[0].ImageIndex == 0)
            {
                lvList.SelectedItems[0].ImageIndex = -1;
            }
            else
            {
                lvList.SelectedItems[0].ImageIndex = 0;
            }
            // Clearing the selection raises SelectedIndexChanged, which turns edit, delete and
            // check off again.
            lvList.SelectedItems.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        /// <summary>
        /// Creates the controls and sets their layout. lvList is added first and fills the space
        /// left by the docked toolbars and status strip. The form also wires Load and KeyDown here,
        /// and its Name is set here, which the constructor relies on for access rules.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AssetExitListForm));
            ssStatus = new StatusStrip();
            lblCountTitle = new ToolStripStatusLabel();
            lblCount = new ToolStripStatusLabel();
            tbActions = new ToolStrip();
            tbAdd = new ToolStripButton();
            tbEdit = new ToolStripButton();
            tbDelete = new ToolStripButton();
            lvList = new ListView();
            chStatus = new ColumnHeader();
            chPerson = new ColumnHeader();
            chSerial = new ColumnHeader();
            chName = new ColumnHeader();
            chExitDate = new ColumnHeader();
            chRef = new ColumnHeader();
            chPrice = new ColumnHeader();
            chCount = new ColumnHeader();
            chDate = new ColumnHeader();
            chPersianDate = new ColumnHeader();
            chAmount = new ColumnHeader();
            chDetail = new ColumnHeader();
            ilStatus = new ImageList(components);
            tsSearch = new ToolStrip();
            lblSearch = new ToolStripLabel();
            tbSearch = new ToolStripTextBox();
            btnNextSearch = new ToolStripButton();
            lblNextSearch = new ToolStripLabel();
            cmbWhere = new ToolStripComboBox();
            lblFrom = new ToolStripLabel();
            dtpFrom = new ValdaLor.ToolStripEasyDateTime();
            lblTo = new ToolStripLabel();
            dtpTo = new ValdaLor.ToolStripEasyDateTime();
            lblDate = new ToolStripLabel();
            cmbDate = new ToolStripComboBox();
            tsbRefresh = new ToolStripButton();
            ShowHide = new ToolStripButton();
            tsbResize = new ToolStripButton();
            tsbCheck = new ToolStripButton();
            ssStatus.SuspendLayout();
            tbActions.SuspendLayout();
            tsSearch.SuspendLayout();
            SuspendLayout();
            // 
            // ssStatus
            // 
            ssStatus.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ssStatus.Items.AddRange(new ToolStripItem[] { lblCountTitle, lblCount });
            ssStatus.Location = new Point(0, 389);
            ssStatus.Name = "ssStatus";
            ssStatus.Size = new Size(1084, 22);
            ssStatus.TabIndex = 0;
            ssStatus.Text = "ssStatus";
            // 
            // lblCountTitle
            // 
            lblCountTitle.Name = "lblCountTitle";
            lblCountTitle.Size = new Size(77, 17);
            lblCountTitle.Text = "Count:";
            // 
            // lblCount
            // 
            lblCount.Name = "lblCount";
            lblCount.Size = new Size(0, 17);
            // 
            // tbActions
            // 
            tbActions.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tbActions.ImageScalingSize = new Size(48, 48);
            tbActions.Items.AddRange(new ToolStripItem[] { tbAdd, tbEdit, tbDelete });
            tbActions.Location = new Point(0, 0);
            tbActions.Name = "tbActions";
            tbActions.Size = new Size(1084, 69);
            tbActions.TabIndex = 1;
            tbActions.Text = "tbActions";
            // 
            // tbAdd
            // 
            tbAdd.Image = TalveBex.Properties.Resources.FolderAdd_48;
            tbAdd.ImageScaling = ToolStripItemImageScaling.None;
            tbAdd.ImageTransparentColor = Color.Magenta;
            tbAdd.Name = "tbAdd";
            tbAdd.Size = new Size(52, 66);
            tbAdd.Text = "Add";
            tbAdd.TextImageRelation = TextImageRelation.ImageAboveText;
            tbAdd.ToolTipText = "Add (Ctrl+N)";
            tbAdd.Click += new EventHandler(tbAdd_Click);
            // 
            // tbEdit
            // 
            tbEdit.Enabled = false;
            tbEdit.Image = TalveBex.Properties.Resources.FolderEdit_48;
            tbEdit.ImageScaling = ToolStripItemImageScaling.None;
            tbEdit.ImageTransparentColor = Color.Magenta;
            tbEdit.Name = "tbEdit";
            tbEdit.Size = new Size(52, 66);
            tbEdit.Text = "Edit";
            tbEdit.TextImageRelation = TextImageRelation.ImageAboveText;
            tbEdit.ToolTipText = "Edit (Ctrl+E)";
            tbEdit.Click += new EventHandler(tbEdit_Click);
            // 
            // tbDelete
            // 
            tbDelete.Enabled = false;
            tbDelete.Image = TalveBex.Properties.Resources.FolderDelete_48;
            tbDelete.ImageScaling = ToolStripItemImageScaling.None;
            tbDelete.ImageTransparentColor = Color.Magenta;
            tbDelete.Name = "tbDelete";
            tbDelete.Size = new Size(52, 66);
            tbDelete.Text = "Delete";
            tbDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            tbDelete.ToolTipText = "Delete (Ctrl+D)";
            tbDelete.Click += new EventHandler(tbDelete_Click);
            // 
            // lvList
            // 
            lvList.Columns.AddRange(new ColumnHeader[] { chStatus, chPerson, chSerial, chName, chExitDate, chRef, chPrice, chCount, chDate, chPersianDate, chAmount, chDetail });
            lvList.Dock = DockStyle.Fill;
            lvList.FullRowSelect = true;
            lvList.GridLines = true;
            lvList.HideSelection = false;
            lvList.Location = new Point(0, 94);
            lvList.Name = "lvList";
            lvList.RightToLeftLayout = true;
            lvList.Size = new Size(1084, 295);
            lvList.SmallImageList = ilStatus;
            lvList.TabIndex = 2;
            lvList.UseCompatibleStateImageBehavior = false;
            lvList.View = View.Details;
            lvList.ColumnClick += new ColumnClickEventHandler(lvList_ColumnClick);
            lvList.SelectedIndexChanged += new EventHandler(lvList_SelectedIndexChanged);
            lvList.DoubleClick += new EventHandler(tbEdit_Click);
            // 
            // columns
            // 
            chStatus.Text = "";
            chStatus.Width = 30;
            chPerson.Text = "Person";
            chPerson.Width = 80;
            chSerial.Text = "Serial";
            chName.Text = "Name";
            chName.Width = 100;
            chExitDate.Text = "Exit Date";
            chExitDate.Width = 100;
            chRef.Text = "Reference";
            chRef.Width = 100;
            chPrice.Text = "Price";
            chCount.Text = "Count";
            chCount.Width = 100;
            chDate.Text = "Date";
            chDate.Width = 100;
            chPersianDate.Text = "Persian Date";
            chPersianDate.Width = 90;
            chAmount.Text = "Amount";
            chAmount.Width = 70;
            chDetail.Text = "Detail";
            chDetail.Width = 100;
            // 
            // ilStatus
            // 
            ilStatus.ColorDepth = ColorDepth.Depth32Bit;
            ilStatus.ImageSize = new Size(16, 16);
            ilStatus.TransparentColor = Color.Transparent;
            // 
            // tsSearch
            // 
            tsSearch.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tsSearch.Items.AddRange(new ToolStripItem[] { lblSearch, tbSearch, btnNextSearch, lblNextSearch, cmbWhere, lblFrom, dtpFrom, lblTo, dtpTo, lblDate, cmbDate, tsbRefresh, ShowHide, tsbResize, tsbCheck });
            tsSearch.Location = new Point(0, 69);
            tsSearch.Name = "tsSearch";
            tsSearch.Size = new Size(1084, 25);
            tsSearch.TabIndex = 4;
            tsSearch.Text = "tsSearch";
            // 
            // lblSearch
            // 
            lblSearch.Name = "lblSearch";
            lblSearch.Size = new Size(49, 22);
            lblSearch.Text = "Search:";
            // 
            // tbSearch
            // 
            tbSearch.AccessibleName = "Search";
            tbSearch.BorderStyle = BorderStyle.FixedSingle;
            tbSearch.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tbSearch.Name = "tbSearch";
            tbSearch.Size = new Size(100, 25);
            tbSearch.TextChanged += new EventHandler(tbSearch_TextChanged);
            // 
            // btnNextSearch
            // 
            btnNextSearch.Image = TalveBex.Properties.Resources.Search_16;
            btnNextSearch.ImageTransparentColor = Color.Magenta;
            btnNextSearch.Name = "btnNextSearch";
            btnNextSearch.Size = new Size(65, 22);
            btnNextSearch.Text = "Next";
            btnNextSearch.Visible = false;
            // 
            // lblNextSearch
            // 
            lblNextSearch.Name = "lblNextSearch";
            lblNextSearch.Size = new Size(20, 22);
            lblNextSearch.Text = "...";
            lblNextSearch.Visible = false;
            // 
            // cmbWhere
            // 
            cmbWhere.AutoSize = false;
            cmbWhere.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbWhere.FlatStyle = FlatStyle.Standard;
            cmbWhere.Font = new Font("Tahoma", 9F);
            cmbWhere.Items.AddRange(new object[] { "All", "Positive", "Negative" });
            cmbWhere.Name = "cmbWhere";
            cmbWhere.Size = new Size(80, 22);
            // 
            // lblFrom
            // 
            lblFrom.Name = "lblFrom";
            lblFrom.Size = new Size(44, 22);
            lblFrom.Text = "From:";
            // 
            // dtpFrom
            // 
            dtpFrom.BackColor = SystemColors.Window;
            dtpFrom.CalendarRightToLeft = RightToLeft.Yes;
            dtpFrom.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            dtpFrom.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dtpFrom.ForeColor = SystemColors.WindowText;
            dtpFrom.Name = "dtpFrom";
            dtpFrom.RightToLeft = RightToLeft.No;
            dtpFrom.Size = new Size(100, 22);
            dtpFrom.UsePersianFormat = true;
            // 
            // lblTo
            // 
            lblTo.Name = "lblTo";
            lblTo.Size = new Size(44, 22);
            lblTo.Text = "To:";
            // 
            // dtpTo
            // 
            dtpTo.BackColor = SystemColors.Window;
            dtpTo.CalendarRightToLeft = RightToLeft.Yes;
            dtpTo.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            dtpTo.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dtpTo.ForeColor = SystemColors.WindowText;
            dtpTo.Name = "dtpTo";
            dtpTo.RightToLeft = RightToLeft.No;
            dtpTo.Size = new Size(100, 22);
            dtpTo.UsePersianFormat = true;
            // 
            // lblDate
            // 
            lblDate.Name = "lblDate";
            lblDate.Size = new Size(61, 22);
            lblDate.Text = "Period:";
            // 
            // cmbDate
            // 
            cmbDate.AutoSize = false;
            cmbDate.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbDate.FlatStyle = FlatStyle.Standard;
            cmbDate.Font = new Font("Tahoma", 9F);
            cmbDate.Items.AddRange(new object[] { "Custom", "Today", "Yesterday", "This Week", "Last Week", "This Month", "Last Month", "This Year" });
            cmbDate.Name = "cmbDate";
            cmbDate.Size = new Size(80, 22);
            cmbDate.SelectedIndexChanged += new EventHandler(cmbDate_SelectedIndexChanged);
            // 
            // tsbRefresh
            // 
            tsbRefresh.Image = TalveBex.Properties.Resources.Refresh_16;
            tsbRefresh.ImageTransparentColor = Color.Magenta;
            tsbRefresh.Name = "tsbRefresh";
            tsbRefresh.Size = new Size(91, 22);
            tsbRefresh.Text = "Refresh";
            tsbRefresh.ToolTipText = "Refresh (F5)";
            tsbRefresh.Click += new EventHandler(tsbRefresh_Click);
            // 
            // ShowHide
            // 
            ShowHide.Alignment = ToolStripItemAlignment.Right;
            ShowHide.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ShowHide.Image = TalveBex.Properties.Resources.up_1_16;
            ShowHide.ImageScaling = ToolStripItemImageScaling.None;
            ShowHide.ImageTransparentColor = Color.Magenta;
            ShowHide.Name = "ShowHide";
            ShowHide.Size = new Size(23, 22);
            ShowHide.Click += new EventHandler(ShowHide_Click);
            // 
            // tsbResize
            // 
            tsbResize.Alignment = ToolStripItemAlignment.Right;
            tsbResize.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbResize.Image = TalveBex.Properties.Resources.Resize_16;
            tsbResize.ImageScaling = ToolStripItemImageScaling.None;
            tsbResize.ImageTransparentColor = Color.Magenta;
            tsbResize.Name = "tsbResize";
            tsbResize.Size = new Size(23, 22);
            tsbResize.Text = "Resize";
            tsbResize.Click += new EventHandler(tsbResize_Click);
            // 
            // tsbCheck
            // 
            tsbCheck.Alignment = ToolStripItemAlignment.Right;
            tsbCheck.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbCheck.Enabled = false;
            tsbCheck.Image = TalveBex.Properties.Resources.Star_16;
            tsbCheck.ImageScaling = ToolStripItemImageScaling.None;
            tsbCheck.ImageTransparentColor = Color.Magenta;
            tsbCheck.Name = "tsbCheck";
            tsbCheck.Size = new Size(23, 22);
            tsbCheck.Text = "Check";
            tsbCheck.Click += new EventHandler(tsbCheck_Click);
            // 
            // AssetExitListForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1084, 411);
            Controls.Add(lvList);
            Controls.Add(tsSearch);
            Controls.Add(tbActions);
            Controls.Add(ssStatus);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "AssetExitListForm";
            Text = "Asset Exits";
            Load += new EventHandler(AssetExitList_Load);
            KeyDown += new KeyEventHandler(AssetExitList_KeyDown);
            ssStatus.ResumeLayout(false);
            ssStatus.PerformLayout();
            tbActions.ResumeLayout(false);
            tbActions.PerformLayout();
            tsSearch.ResumeLayout(false);
            tsSearch.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
