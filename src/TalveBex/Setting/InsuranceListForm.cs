/*
 * Shows the rows of the InsuranceData table in a details list view, where the user can filter them
 * by typing, sort them by clicking a column, and add, edit or delete entries. LoadList rebuilds
 * both the visible list and foreachList, which is the in-memory copy that the search filter reads
 * from, so filtering always works on the last load. Add, edit and delete first check the current
 * user's permission, then reload the list once the dialog returns OK or the deletes have run.
 * Keyboard shortcuts reach the same handlers because KeyPreview lets the form see keys before its
 * controls do.
 */
using System;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using ValdaLor.Forms;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;

namespace TalveBex.Setting
{
    public class InsuranceListForm : LocalForm
    {
        // Fields .................................
        private UserAccess CurrentPermission;
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private IContainer components;
        // ........................................

        // Constructors ...........................
        public InsuranceListForm()
        {
            // This must run before the permission lookup, because InitializeComponent is what sets
            // this.Name to the tag passed to UserAccess.GetFromTag.
            this.InitializeComponent();

            //جلب أذونات المستخدم الحالي
            CurrentPermission = UserAccess.GetFromTag(this.Name);
        }
        // ........................................

        // Library Functions ......................
        private void InsuranceListForm_Load(object sender, EventArgs e)
        {
            Utils.EditListViewCurrency(ref lstvInsuranceList);

            ControlTools.SetFormFont(this);

            //ضبط حجم الصورة فى شريط الأدوات
            if (Utils.DisplayData.ToolbarImageSize == 1)
            {
                ControlTools.SetToolStripImage(tlstrpInsuranceList);
            }

            //تحميل البيانات فى القائمة
            LoadList();
        }

        /// <summary>
        /// Reads every InsuranceData row into list items, then resets the counter, the row buttons
        /// and the column widths.
        /// </summary>
        private void LoadList()
        {
            // Both collections are emptied before reading so a reload never duplicates rows, and
            // every later filter draws from the fresh foreachList.
            lstvInsuranceList.Items.Clear(); foreachList.Clear();

            Utils.OpenConnection();

            // The reader runs on SqlHelper.Connection, which is closed after the loop, so the open
            // call above has to come first.
            OleDbDataReader reader = new OleDbCommand("SELECT * FROM InsuranceData", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                // The array has one slot per list column, and the ten indices filled below each
                // land in the column at that position.
                string[] itemValue = new string[lstvInsuranceList.Columns.Count];

                //Populate Data
                itemValue[0] = (reader["IsMain"]).ToString();
                itemValue[1] = (Convert.ToDouble(reader["CompanyDiscRatio"])).ToString("0.00");
                itemValue[2] = (Convert.ToDouble(reader["InsuranceValue"])).ToString("#,0.00");
                itemValue[3] = (Convert.ToDouble(reader["InsuranceRatio"])).ToString("0.00");
                itemValue[4] = (Convert.ToDouble(reader["InsuranceDiscRatio"])).ToString("0.00");
                itemValue[5] = (Convert.ToDouble(reader["DiscValue"])).ToString("0.0000");
                itemValue[6] = (Convert.ToDouble(reader["VATRatio"])).ToString("0.00");
                itemValue[7] = (Convert.ToDouble(reader["VATValue"])).ToString("0.0000");
                itemValue[8] = (Convert.ToDouble(reader["AmountNet"])).ToString("#,0.00");
                itemValue[9] = (Convert.ToDouble(reader["AmountNetAfterVAT"])).ToString("#,0.00");

                ListViewItem lstvItem = new ListViewItem(itemValue);
                // The Tag holds the InsuranceCompanyID. The edit and delete handlers cast it back
                // to Int32 to find the database row.
                lstvItem.Tag = Convert.ToInt32(reader["InsuranceCompanyID"]);

                // The same item object goes into both collections, so the filter re-adds these
                // instances rather than copies.
                foreachList.Add(lstvItem);
                lstvInsuranceList.Items.Add(lstvItem);
            }
            // The reader is closed before its connection.
            reader.Close(); TalveBex.Common.SqlHelper.Connection.Close();

            tlstripCounter.Text = lstvInsuranceList.Items.Count.ToString();
            // A reload drops the selection, so the row buttons stay disabled until
            // SelectedIndexChanged enables them again.
            tlstripBtnUpdate.Enabled = tlstripBtnRemove.Enabled = tlstripBtnAccount.Enabled = false;

            // Columns are auto-sized unless the display setting equals 2.
            if (Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(lstvInsuranceList);
            }
        }

        /// <summary>
        /// The three row buttons are enabled only while at least one row is selected.
        /// </summary>
        private void lstvInsuranceList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstvInsuranceList.SelectedItems.Count > 0)
                tlstripBtnUpdate.Enabled = tlstripBtnRemove.Enabled = tlstripBtnAccount.Enabled = true;
            else
                tlstripBtnUpdate.Enabled = tlstripBtnRemove.Enabled = tlstripBtnAccount.Enabled = false;
        }

        /// <summary>
        /// The first click creates the comparer for the clicked column. Later clicks pass the new
        /// column to the existing comparer, and Sort then reorders the rows.
        /// </summary>
        private void lstvInsuranceList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (lstvInsuranceList.ListViewItemSorter == null)
                lstvInsuranceList.ListViewItemSorter = new ListViewItemComparer(e.Column);
            else
                (lstvInsuranceList.ListViewItemSorter as ListViewItemComparer).UpdateComparer(e.Column);
            lstvInsuranceList.Sort();
        }

        /// <summary>
        /// The dialog gets 0 where the edit handler passes the selected row's ID. The list reloads
        /// only when the dialog returns OK.
        /// </summary>
        private void tlstripBtnAdd_Click(object sender, EventArgs e)
        {
            if (!CurrentPermission.HasAccess(AccessRules.Add, true))
                return;

            if (new InsuranceAddForm(0).ShowDialog() == DialogResult.OK)
            {
                LoadList();
            }
        }

        private void tlstripBtnUpdate_Click(object sender, EventArgs e)
        {
            // This selection check is needed because a double-click on the list also calls this
            // handler. Only the first selected row is edited.
            if (lstvInsuranceList.SelectedItems.Count == 0) return;
            if (!CurrentPermission.HasAccess(AccessRules.Edit, true))
                return;

            if (new InsuranceAddForm((Int32)lstvInsuranceList.SelectedItems[0].Tag).ShowDialog() == DialogResult.OK)
            {
                LoadList();
            }
        }

        /// <summary>
        /// The delete runs only after the user answers Yes, and it removes one database row for
        /// each selected item.
        /// </summary>
        private void tlstripBtnDlelte_Click(object sender, EventArgs e)
        {
            if (!CurrentPermission.HasAccess(AccessRules.Delete, true))
                return;

            if (MessageBoxFa.Show("تحذير: قبل الحذف، يرجى التأكد من عدم وجود أية فواتير مسجلة بإسم شركة التأمين المحددة\n" +
                "سيتم حذف الفوائير المسجلة بإسم هذه الشركة\n" +
                "هل تريد المتابعة فى الحذف ؟", "حذف", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();

                // Reading SelectedItems inside the loop works because no list item is removed
                // until LoadList runs afterwards.
                for (int i = 0; i < lstvInsuranceList.SelectedItems.Count; i++)
                {
                    int Id = (Int32)lstvInsuranceList.SelectedItems[i].Tag;
                    TalveBex.Common.SqlHelper.ExecuteNonQuery("DELETE FROM InsuranceData WHERE InsuranceCompanyID = " + Id.ToString());
                }

                TalveBex.Common.SqlHelper.Connection.Close();

                LoadList();
            }
        }

        private void tlstripBtnRefresh_Click(object sender, EventArgs e)
        {
            // Clearing the text raises TextChanged, which filters the old items, and LoadList then
            // rebuilds the list from the database.
            tlstripTxt.Text = "";

            LoadList();
        }

        private void InsuranceListForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                tlstripTxt.Text = "";

                LoadList();
            }
            else
            {
                // The single & evaluates both operands, which gives the same result here as &&.
                if (e.Control & e.KeyCode == Keys.N)
                {
                    tlstripBtnAdd_Click(sender, e);
                }
                else if (e.Control & e.KeyCode == Keys.L)
                {
                    tlstripBtnAdd_Click(sender, e);
                }
                else if (e.Control & e.KeyCode == Keys.F)
                {
                    tlstripTxt.Focus();
                }
            }

            // This block runs after the one above for every key, and Ctrl+E or Ctrl+D act only
            // when a row is selected.
            if (lstvInsuranceList.SelectedItems.Count > 0)
            {
                if (e.Control & e.KeyCode == Keys.E)
                {
                    tlstripBtnUpdate_Click(sender, e);
                }

                else if (e.Control & e.KeyCode == Keys.D)
                {
                    tlstripBtnDlelte_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Shows or hides the main toolbar and swaps the arrow image to match.
        /// </summary>
        private void tlstripBtnList_Click(object sender, EventArgs e)
        {
            if (tlstrpInsuranceList.Visible)
            {
                tlstrpInsuranceList.Visible = false;

                tlstripBtnList.Image = Properties.Resources.down_1_16;
            }
            else
            {
                tlstrpInsuranceList.Visible = true;

                tlstripBtnList.Image = Properties.Resources.up_1_16;
            }
        }

        private void tlstripBtnAutoSize_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(lstvInsuranceList);
        }
        // ........................................

        // Helping Functions ......................
        List<ListViewItem> foreachList = new List<ListViewItem>();

        /// <summary>
        /// The query and each sub-item pass through the same NormalizeText before Contains, so both
        /// sides are compared in one form. For example, the query "12" matches a row whose ratio
        /// reads "12.50". An empty query puts back every loaded row.
        /// </summary>
        private void SearchQueryChanged()
        {
            lstvInsuranceList.Items.Clear();

            string SearchQuery = Utilities.DateTools.NormalizeText(tlstripTxt.Text);

            if (string.IsNullOrEmpty(SearchQuery))
            {
                lstvInsuranceList.Items.AddRange(foreachList.ToArray());
            }
            else
            {
                foreach (ListViewItem item in foreachList)
                {
                    for (int i = 0; i < item.SubItems.Count; i++)
                    {
                        if (Utilities.DateTools.NormalizeText(item.SubItems[i].Text).Contains(SearchQuery))
                        {
                            lstvInsuranceList.Items.Add(item);
                            // The break adds a row only once, even when several of its columns
                            // match.
                            break;
                        }
                    }
                }
            }

            tlstripCounter.Text = lstvInsuranceList.Items.Count.ToString();
            tlstripBtnUpdate.Enabled = tlstripBtnAccount.Enabled = false;
        }

        private void tlstripTxt_TextChanged(object sender, System.EventArgs e)
        {
            SearchQueryChanged();
        }
        // ........................................


        // Generated code ..........................
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit Dispose, while base.Dispose
            // always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. A double-click on the list runs the edit
        /// handler, the Account button runs the add handler, and the search box's TextChanged
        /// drives the filter. Columns are added starting with columnHeader4, so itemValue index 0
        /// appears under it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InsuranceListForm));
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.lstvInsuranceList = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.tlstripBtnRemove = new System.Windows.Forms.ToolStripButton();
            this.tlstripBtnUpdate = new System.Windows.Forms.ToolStripButton();
            this.tlstripBtnAdd = new System.Windows.Forms.ToolStripButton();
            this.tlstrpInsuranceList = new System.Windows.Forms.ToolStrip();
            this.tlstripBtnAccount = new System.Windows.Forms.ToolStripButton();
            this.tlstripCounter = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblCounterText = new System.Windows.Forms.ToolStripStatusLabel();
            this.stripMain = new System.Windows.Forms.StatusStrip();
            this.strpSklTools = new System.Windows.Forms.ToolStrip();
            this.lblSearch = new System.Windows.Forms.ToolStripLabel();
            this.tlstripTxt = new System.Windows.Forms.ToolStripTextBox();
            this.tlstripBtnRefresh = new System.Windows.Forms.ToolStripButton();
            this.tlstripBtnList = new System.Windows.Forms.ToolStripButton();
            this.tlstripBtnAutoSize = new System.Windows.Forms.ToolStripButton();
            this.tlstrpInsuranceList.SuspendLayout();
            this.stripMain.SuspendLayout();
            this.strpSklTools.SuspendLayout();
            this.SuspendLayout();
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "صورة";
            this.columnHeader1.Width = 120;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "خصم الشركة%";
            this.columnHeader2.Width = 120;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "قيمة التأمين";
            this.columnHeader3.Width = 155;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "نسبة التأمين%";
            // 
            // lstvInsuranceList
            // 
            this.lstvInsuranceList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader3,
            this.columnHeader2,
            this.columnHeader1,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10});
            this.lstvInsuranceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstvInsuranceList.FullRowSelect = true;
            this.lstvInsuranceList.GridLines = true;
            this.lstvInsuranceList.HideSelection = false;
            this.lstvInsuranceList.Location = new System.Drawing.Point(0, 94);
            this.lstvInsuranceList.Name = "lstvInsuranceList";
            this.lstvInsuranceList.RightToLeftLayout = true;
            this.lstvInsuranceList.Size = new System.Drawing.Size(1236, 222);
            this.lstvInsuranceList.TabIndex = 7;
            this.lstvInsuranceList.UseCompatibleStateImageBehavior = false;
            this.lstvInsuranceList.View = System.Windows.Forms.View.Details;
            this.lstvInsuranceList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstvInsuranceList_ColumnClick);
            this.lstvInsuranceList.SelectedIndexChanged += new System.EventHandler(this.lstvInsuranceList_SelectedIndexChanged);
            this.lstvInsuranceList.DoubleClick += new System.EventHandler(this.tlstripBtnUpdate_Click);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "رقم التأمين";
            this.columnHeader5.Width = 155;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "نسبة الخصم%";
            this.columnHeader6.Width = 120;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "قيمة الخصم ر.س";
            this.columnHeader7.Width = 120;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "نسبة الضريبة%";
            this.columnHeader8.Width = 155;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "قيمة الضريبة ر.س";
            this.columnHeader9.Width = 120;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "المبلغ الصافى";
            this.columnHeader10.Width = 120;
            // 
            // tlstripBtnRemove
            // 
            this.tlstripBtnRemove.Enabled = false;
            this.tlstripBtnRemove.Image = global::TalveBex.Properties.Resources.FolderDelete_48;
            this.tlstripBtnRemove.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tlstripBtnRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlstripBtnRemove.Name = "tlstripBtnRemove";
            this.tlstripBtnRemove.Size = new System.Drawing.Size(52, 66);
            this.tlstripBtnRemove.Text = "حذف";
            this.tlstripBtnRemove.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlstripBtnRemove.ToolTipText = "حذف [ D ]";
            this.tlstripBtnRemove.Click += new System.EventHandler(this.tlstripBtnDlelte_Click);
            // 
            // tlstripBtnUpdate
            // 
            this.tlstripBtnUpdate.Enabled = false;
            this.tlstripBtnUpdate.Image = global::TalveBex.Properties.Resources.FolderEdit_48;
            this.tlstripBtnUpdate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tlstripBtnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlstripBtnUpdate.Name = "tlstripBtnUpdate";
            this.tlstripBtnUpdate.Size = new System.Drawing.Size(52, 66);
            this.tlstripBtnUpdate.Text = "تعديل";
            this.tlstripBtnUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlstripBtnUpdate.ToolTipText = "تعديل [ E ]";
            this.tlstripBtnUpdate.Click += new System.EventHandler(this.tlstripBtnUpdate_Click);
            // 
            // tlstripBtnAdd
            // 
            this.tlstripBtnAdd.Image = global::TalveBex.Properties.Resources.FolderAdd_48;
            this.tlstripBtnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tlstripBtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlstripBtnAdd.Name = "tlstripBtnAdd";
            this.tlstripBtnAdd.Size = new System.Drawing.Size(52, 66);
            this.tlstripBtnAdd.Text = "إضافة";
            this.tlstripBtnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlstripBtnAdd.ToolTipText = "إضافة [ +, N ]";
            this.tlstripBtnAdd.Click += new System.EventHandler(this.tlstripBtnAdd_Click);
            // 
            // tlstrpInsuranceList
            // 
            this.tlstrpInsuranceList.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlstrpInsuranceList.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.tlstrpInsuranceList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlstripBtnAdd,
            this.tlstripBtnUpdate,
            this.tlstripBtnRemove,
            this.tlstripBtnAccount});
            this.tlstrpInsuranceList.Location = new System.Drawing.Point(0, 0);
            this.tlstrpInsuranceList.Name = "tlstrpInsuranceList";
            this.tlstrpInsuranceList.Size = new System.Drawing.Size(1236, 69);
            this.tlstrpInsuranceList.TabIndex = 6;
            this.tlstrpInsuranceList.Text = "toolStrip1";
            // 
            // tlstripBtnAccount
            // 
            this.tlstripBtnAccount.Image = global::TalveBex.Properties.Resources.FolderDown_48;
            this.tlstripBtnAccount.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tlstripBtnAccount.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlstripBtnAccount.Name = "tlstripBtnAccount";
            this.tlstripBtnAccount.Size = new System.Drawing.Size(77, 66);
            this.tlstripBtnAccount.Text = "جديد/ تحميل";
            this.tlstripBtnAccount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlstripBtnAccount.ToolTipText = "تحميل بيانات التأمين الى فاتورة جديدة [ اضغط مرتين لتحميل فاتورة قديمة ]";
            this.tlstripBtnAccount.Click += new System.EventHandler(this.tlstripBtnAdd_Click);
            // 
            // tlstripCounter
            // 
            this.tlstripCounter.Name = "tlstripCounter";
            this.tlstripCounter.Size = new System.Drawing.Size(0, 17);
            // 
            // lblCounterText
            // 
            this.lblCounterText.Name = "lblCounterText";
            this.lblCounterText.Size = new System.Drawing.Size(77, 17);
            this.lblCounterText.Text = "العدد=";
            // 
            // stripMain
            // 
            this.stripMain.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblCounterText,
            this.tlstripCounter});
            this.stripMain.Location = new System.Drawing.Point(0, 316);
            this.stripMain.Name = "stripMain";
            this.stripMain.Size = new System.Drawing.Size(1236, 22);
            this.stripMain.TabIndex = 5;
            this.stripMain.Text = "statusStrip1";
            // 
            // strpSklTools
            // 
            this.strpSklTools.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strpSklTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblSearch,
            this.tlstripTxt,
            this.tlstripBtnRefresh,
            this.tlstripBtnList,
            this.tlstripBtnAutoSize});
            this.strpSklTools.Location = new System.Drawing.Point(0, 69);
            this.strpSklTools.Name = "strpSklTools";
            this.strpSklTools.Size = new System.Drawing.Size(1236, 25);
            this.strpSklTools.TabIndex = 8;
            this.strpSklTools.Text = "toolStrip1";
            // 
            // lblSearch
            // 
            this.lblSearch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(49, 22);
            this.lblSearch.Text = "إبحث عن";
            // 
            // tlstripTxt
            // 
            this.tlstripTxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tlstripTxt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlstripTxt.Name = "tlstripTxt";
            this.tlstripTxt.Size = new System.Drawing.Size(100, 25);
            this.tlstripTxt.TextChanged += new System.EventHandler(this.tlstripTxt_TextChanged);
            // 
            // tlstripBtnRefresh
            // 
            this.tlstripBtnRefresh.Image = global::TalveBex.Properties.Resources.Refresh_16;
            this.tlstripBtnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlstripBtnRefresh.Name = "tlstripBtnRefresh";
            this.tlstripBtnRefresh.Size = new System.Drawing.Size(91, 22);
            this.tlstripBtnRefresh.Text = "تحديث البيانات";
            this.tlstripBtnRefresh.ToolTipText = "تحديث البيانات [ F5 ]";
            this.tlstripBtnRefresh.Click += new System.EventHandler(this.tlstripBtnRefresh_Click);
            // 
            // tlstripBtnList
            // 
            this.tlstripBtnList.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tlstripBtnList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlstripBtnList.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.tlstripBtnList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tlstripBtnList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlstripBtnList.Name = "tlstripBtnList";
            this.tlstripBtnList.Size = new System.Drawing.Size(23, 22);
            this.tlstripBtnList.Click += new System.EventHandler(this.tlstripBtnList_Click);
            // 
            // tlstripBtnAutoSize
            // 
            this.tlstripBtnAutoSize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tlstripBtnAutoSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlstripBtnAutoSize.Image = global::TalveBex.Properties.Resources.Resize_16;
            this.tlstripBtnAutoSize.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tlstripBtnAutoSize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlstripBtnAutoSize.Name = "tlstripBtnAutoSize";
            this.tlstripBtnAutoSize.Size = new System.Drawing.Size(23, 22);
            this.tlstripBtnAutoSize.Text = "تعديل حجم الاعمدة الى المحتوى";
            this.tlstripBtnAutoSize.Click += new System.EventHandler(this.tlstripBtnAutoSize_Click);
            // 
            // InsuranceListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1236, 338);
            this.Controls.Add(this.lstvInsuranceList);
            this.Controls.Add(this.strpSklTools);
            this.Controls.Add(this.tlstrpInsuranceList);
            this.Controls.Add(this.stripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "InsuranceListForm";
            this.Text = " قائمة شركات التأمين ";
            this.Load += new System.EventHandler(this.InsuranceListForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InsuranceListForm_KeyDown);
            this.tlstrpInsuranceList.ResumeLayout(false);
            this.tlstrpInsuranceList.PerformLayout();
            this.stripMain.ResumeLayout(false);
            this.stripMain.PerformLayout();
            this.strpSklTools.ResumeLayout(false);
            this.strpSklTools.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// These fields are assigned only in InitializeComponent.
        /// </summary>
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ListView lstvInsuranceList;
        private ToolStripButton tlstripBtnAdd;
        private ToolStripButton tlstripBtnAutoSize;
        private ToolStripButton tlstripBtnList;
        private ToolStripButton tlstripBtnRefresh;
        private ToolStripButton tlstripBtnRemove;
        private ToolStripStatusLabel lblCounterText;
        private ToolStripStatusLabel tlstripCounter;
        private ToolStrip tlstrpInsuranceList;
        private StatusStrip stripMain;
        private ToolStrip strpSklTools;
        private ToolStripLabel lblSearch;
        private ToolStripTextBox tlstripTxt;
        private ToolStripButton tlstripBtnUpdate;
        private ToolStripButton tlstripBtnAccount;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
    }
}
