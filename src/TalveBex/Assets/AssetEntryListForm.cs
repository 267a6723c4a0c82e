/*
 * Shows asset entry records from the vwAssetEntryList view in a filterable list, with toolbar
 * actions that open related forms or update the AssetEntry table. On load the form sets its filter
 * defaults, drops the columns the user has hidden and calls ShowInfo. ShowInfo reads the rows into
 * ListViewItems kept in _itemList, and ApplySearch later filters the view from that cache. Header
 * titles link everything: they pick the reader field, the formatting and the sort column. Action
 * handlers take the record No from the selected item's Tag, and most of them reload through
 * ShowInfo after a change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using TalveBex.Report;
using TalveBex.Tools;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using AccessRules = ValdaLor.Classes.AccessRules;
using ControlTools = ValdaLor.Classes.ControlTools;

namespace TalveBex.Assets {
    /// <summary>
    /// Four handlers are wired under names that differ from their buttons: tsbEntryEdit opens the
    /// edit dialog through TsbEntryNew_OnClick, tsbExitEdit toggles IsActive through
    /// tsbEntryEdit_Click, tsbExitDelete opens the exit list through TsbExitEdit_OnClick, and a
    /// double-click on the list also opens the edit dialog.
    /// </summary>
    public class AssetEntryListForm : LocalForm {
        /// <summary>
        /// Permissions for this form, looked up by the form's Name; the add, edit and delete
        /// handlers check it before they act.
        /// </summary>
        private UserAccess _userAccess;
        private IContainer components;
        private StatusStrip statusStrip1;
        private ToolStrip tsNew;
        private ToolStripButton tsbEntryNew;
        private ToolStripButton tsbEntryEdit;
        private ToolStripButton tsbEntryDelete;
        private ListView lvEntryList;
        private ColumnHeader colIcon;
        private ColumnHeader colNo;
        private ColumnHeader colEntryNo;
        private ColumnHeader colEntryCode;
        private ColumnHeader colAssetCode;
        private ColumnHeader colArticleCode;
        private ColumnHeader colAssetTitle1;
        private ColumnHeader colAssetTitle2;
        private ColumnHeader colEntryDate;
        private ColumnHeader colDescription;
        private ColumnHeader colPersonelNo;
        private ColumnHeader colPersonelName;
        private ColumnHeader colAllocationCount;
        private ColumnHeader colPrice;
        private ColumnHeader colQuantity;
        private ColumnHeader colTaxValue;
        private ColumnHeader colRevaluationValue;
        private ColumnHeader colTaxCost;
        private ColumnHeader colNoTaxCost;
        private ColumnHeader colInsertDate;
        private ColumnHeader colCareDate;
        private ColumnHeader colExplanation;
        private ToolStripStatusLabel tsslInfo;
        private ToolStripStatusLabel tsslCount;
        private ToolStrip tsSearch;
        private ToolStripLabel tslSearch;
        private ToolStripTextBox searchText;
        private ToolStripButton btnRefresh;
        private ToolStripButton tsbExpand;
        private ToolStripButton tsbResize;
        private ToolStripButton tsbExitEdit;
        private ToolStripButton tsbExitDelete;
        /// <summary>
        /// Every row loaded by the last ShowInfo, whether or not the search shows it; ApplySearch
        /// rebuilds the visible list from here.
        /// </summary>
        private List<ListViewItem> _itemList = new List<ListViewItem>();
        /// <summary>
        /// Header titles of every column except the icon column, taken in the constructor before
        /// any column is hidden, so the settings dialog always gets the full set.
        /// </summary>
        private List<string> _columnNames = new List<string>();
        private ToolStripLabel tsslDateType;
        private ValdaLor.ToolStripEasyDateTime dpStartDate;
        private ToolStripLabel tsslTo;
        private ValdaLor.ToolStripEasyDateTime dpEndDate;
        private ToolStripLabel tsslSelectDay;
        private ToolStripComboBox cmbDays;
        private ToolStripButton tsbAllocate;
        private ToolStripButton tsbAddSerial;
        private ToolStripButton tsbAddBarcode;
        private ToolStripButton tsbSearch;
        private ToolStripLabel tsslShowRecordsCount;
        private ToolStripComboBox cmbRecordsCount;
        private ImageList imageList1;
        private ToolStripLabel tsslEntryNoColumn;
        private ToolStripComboBox cmbEntryNoColumn;
        private ToolStripButton tsbFavorite;
        private ToolStripButton tsbFullReport;
        private ToolStripButton tsbPrint;
        private ToolStripButton tsbColumns;

        public AssetEntryListForm() {
            InitializeComponent();

            // Name is already set by InitializeComponent, which must run first.
            _userAccess = UserAccess.GetFromTag(Name);
            ControlTools.SetFormFont(this);

            if (Utils.DisplayData.ToolbarImageSize == 1) {
                ControlTools.SetToolStripImage(tsNew);
            }

            Utils.EditListViewCurrency(ref lvEntryList);
            // Starts at 1 to skip the untitled icon column.
            for (int i = 1; i < lvEntryList.Columns.Count; i++) {
                _columnNames.Add(lvEntryList.Columns[i].Text);
            }

            // The exit-list button is hidden when the user can't view that form. Ctrl+X in the
            // KeyDown handler repeats this check, because hiding the button doesn't block the
            // shortcut.
            var acc = UserAccess.GetFromTag("AssetOutputListForm");
            if (!acc.HasAccess(AccessRules.View, false)) {
                tsbExitDelete.Enabled = tsbExitDelete.Visible = false;
            }

            acc = UserAccess.GetFromTag("AssetCodeDetailForm");
            if (!acc.HasAccess(AccessRules.View, false)) {
                tsbAllocate.Enabled = tsbAllocate.Visible = false;
            }
        }

        private void AssetEntryListForm_Load(object sender, EventArgs e) {
            // imageList1 has no images at design time, so the star becomes index 0. ShowInfo and
            // TsbFavorite_Click rely on ImageIndex 0 being this star.
            imageList1.Images.Add("Star", Properties.Resources.star);

            // Index 0 of each combo means no extra filter. Setting cmbDays here also raises its
            // SelectedIndexChanged event, but index 0 leaves the pickers untouched.
            cmbRecordsCount.SelectedIndex = cmbEntryNoColumn.SelectedIndex = cmbDays.SelectedIndex = 0;
            dpStartDate.Value = DateTime.Today.AddDays(-7);
            dpEndDate.Value = DateTime.Today;
            if (Utils.DisplayData.DateLanguage == 1) {
                dpStartDate.UsePersianFormat = false;
                dpEndDate.UsePersianFormat = false;
            }

            Utils.OpenConnection();
            var csList = CustomShow.GetList(Text);
            TalveBex.Common.SqlHelper.Connection.Close();
            
            // Runs backwards so RemoveAt doesn't shift columns that haven't been checked yet. A
            // column is removed when a CustomShow entry has the same Persian title.
            for (int i = lvEntryList.Columns.Count - 1; i >= 0; i--) {
                if (csList.FindIndex(cs => cs.ColumnNameFa == lvEntryList.Columns[i].Text) >= 0) {
                    lvEntryList.Columns.RemoveAt(i);
                }
            }

            ShowInfo();
        }

        /// <summary>
        /// Builds the text appended after "ORDER BY No". It reads the two user sort levels, cuts
        /// each title before " (" and maps it to a field with GetSortColumnPrefix. It returns ""
        /// when neither level maps. For level 1 = AssetCode ascending and level 2 = Price
        /// descending, the result is ", AssetTitle1,AssetTitle2, AssetCode , Price desc".
        /// </summary>
        private string GetAssetGroupSortQuery() {
            var cs = CustomSort.Get(Text);
            string level1 = cs.Level1Name;
            string level2 = cs.Level2Name;

            int index = level1.IndexOf('(');
            if (index > 0) {
                // index - 1 also drops the space before the parenthesis, so "X (Y)" becomes "X". A
                // '(' at position 0 is left as it is.
                level1 = level1.Substring(0, index - 1);
            }

            index = level2.IndexOf('(');
            if (index > 0) {
                level2 = level2.Substring(0, index - 1);
            }

            string level1Sort = GetSortColumnPrefix(level1);
            string level2Sort = GetSortColumnPrefix(level2);

            if (level1Sort == "" && level2Sort == "") {
                return "";
            }

            string sortQuery = ", AssetTitle1,AssetTitle2";
            if (level1Sort != "") {
                sortQuery += level1Sort;
                if (!cs.Level1Asc) {
                    sortQuery += " desc";
                }
            }

            if (level1Sort != "" && level2Sort != "") {
                sortQuery += " ";
            }

            if (level2Sort != "") {
                sortQuery += level2Sort;
                if (!cs.Level2Asc) {
                    sortQuery += " desc";
                }
            }

            return sortQuery;
        }

        /// <summary>
        /// Reloads the list from the database. The filters are the entry-number combo, the date
        /// pickers and the quantity-sign combo. Each row's cells are filled in header order, so
        /// whatever columns are visible get the right data. It then resets the buttons, shows the
        /// search controls when needed and reapplies any search text.
        /// </summary>
        private void ShowInfo() {
            // The list is hidden while it is filled and shown again after the reader closes.
            lvEntryList.Visible = false;

            var startDate = dpStartDate.Value;
            var endDate = dpEndDate.Value;

            lvEntryList.Items.Clear();
            _itemList.Clear();

            string entryNoFilter = "";
            // cmbEntryNoColumn keeps only the entries with an entry number (index 1) or only those
            // without one (index 2). Index 0 adds nothing.
            if (cmbEntryNoColumn.SelectedIndex == 1) {
                entryNoFilter = " and EntryNo<>''";
            }
            else if (cmbEntryNoColumn.SelectedIndex == 2) {
                entryNoFilter = " and (EntryNo Is Null or EntryNo='')";
            }

            // Dates at or before 2 Jan 1900 count as unset and are shown as empty cells.
            var startDateLimit = new DateTime(1900, 1, 2);
            Utils.OpenConnection();
            // The date range and the field it applies to, EntryDate, are passed to
            // Utils.GetDateCmd along with the SQL. Rows with IsDelete set never reach this list.
            var dr = Utils.GetDateCmd(
                    "SELECT No,EntryNo,EntryCode,EntryDate,InsertDate,AssetCode,ArticleCode,AssetTitle1,AssetTitle2," +
                    "Quantity,Price,TaxValue,RevaluationValue,Explanation,IsActive,Serial,PersonelCode,PersonelName,Description,To_TaxValue," +
                    "AllocationCount,TaxCost,NoTaxCost,CareDate,Favorite" +
                    " FROM [vwAssetEntryList] " +
                    "where IsDelete=False and Kind = 0" + entryNoFilter + " ORDER BY No" + GetAssetGroupSortQuery(),
                    "EntryDate", startDate, endDate)
                .ExecuteReader();
            while (dr.Read()) {
                // The sign filter is applied in code, row by row, to the Quantity field.
                if (cmbRecordsCount.SelectedIndex > 0) {
                    double quantity = double.Parse(dr["Quantity"].ToString());
                    if (ShouldSkipForTaxCondition(quantity)) {
                        continue;
                    }
                }

                bool startMoeaenDate = false;
                // Slot 0 belongs to the icon column and stays empty; the data starts at slot 1.
                var colsData = new string[lvEntryList.Columns.Count];

                int counter = 1;
                for (int i = 1; i < lvEntryList.Columns.Count; i++) {
                    string colName = lvEntryList.Columns[i].Text;
                    // Currency headers carry a "(currency)" suffix, which is cut off so the title
                    // matches the cases below.
                    if (colName.Contains("(")) {
                        int index = colName.IndexOf('(');
                        colName = colName.Substring(0, index).Trim();
                    }

                    string colNameTrue = GetColumnNameTag(colName);

                    // counter moves only when a title matches a case, so every visible title must
                    // appear here and in GetColumnNameTag.
                    switch (colName) {
                        case "شماره ردیف":
                        case "شماره بند":
                        case "شماره مسلسل":
                        case "کد کالا":
                        case "کد ماده":
                        case "عنوان 1":
                        case "عنوان 2":
                        case "واحد":
                        case "کد پرسنلی دریافت کننده":
                        case "نام و نام خانوادگی دریافت کننده":
                            colsData[counter] = dr[colNameTrue].ToString();
                            counter++;
                            break;
                        case "تاریخ بند": {
                            colsData[counter] = PersianTools.ToDateString(DateTime.Parse(dr[colNameTrue].ToString()));
                            counter++;
                            break;
                        }
                        case "تعداد تخصیص":
                        case "بهای واحد":
                        case "تعداد":
                        case "قیمت بدون ارزش افزوده":
                        case "ارزش افزوده": {
                            // The false and true arguments pick different number formats in
                            // Utils.ToNumberStringList: false for counts and plain amounts, true
                            // for the two currency columns.
                            colsData[counter] = Utils.ToNumberStringList(double.Parse(dr[colNameTrue].ToString()), false);
                            counter++;
                            break;
                        }
                        case "ج. قیمت":
                        case "ب. تعدیل قیمت": {
                            colsData[counter] = Utils.ToNumberStringList(double.Parse(dr[colNameTrue].ToString()), true);
                            counter++;
                            break;
                        }
                        case "تاریخ ثبت": {
                            var dt = (DateTime)dr[colNameTrue];
                            if (dt > startDateLimit) {
                                colsData[counter] = PersianTools.ToDateString(dt);
                            }
                            else {
                                colsData[counter] = "";
                            }

                            counter++;
                            break;
                        }
                        case "تاریخ مراقبت": {
                            var dt = (DateTime)dr[colNameTrue];
                            if (dt > startDateLimit) {
                                colsData[counter] = PersianTools.ToDateString(dt);
                                if (dt < DateTime.Today) {
                                    // A row is marked when its care date is set but already past
                                    // today.
                                    startMoeaenDate = true;
                                }
                            }
                            else {
                                colsData[counter] = "";
                            }

                            counter++;
                            break;
                        }
                        case "ملاحظات":
                            colsData[counter] = dr[colNameTrue].ToString().Replace(Environment.NewLine, " ");
                            counter++;
                            break;
                    }
                }

                var lvItem = new ListViewItem(colsData);
                // Tag holds the record No. The edit, delete, favorite, exit, allocation, print and
                // report actions all read it.
                lvItem.Tag = (int)dr["No"];
                if (startMoeaenDate) {
                    lvItem.BackColor = Color.Yellow;
                }

                // The checks run in order and each can override the last: inactive (silver) beats
                // negative quantity (pink), which beats a past care date (yellow).
                if (double.Parse(dr["Quantity"].ToString()) < 0) {
                    lvItem.BackColor = Color.Pink;
                }

                if (!bool.Parse(dr["IsActive"].ToString())) {
                    lvItem.BackColor = Color.Silver;
                }

                if ((bool)dr["Favorite"]) {
                    lvItem.ImageIndex = 0;
                }

                _itemList.Add(lvItem);
                lvEntryList.Items.Add(lvItem);
            }

            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            tsslCount.Text = lvEntryList.Items.Count.ToString();

            // Clearing the list removed the selection, so the buttons that need one are disabled
            // again.
            tsbEntryDelete.Enabled = tsbEntryEdit.Enabled = tsbExitEdit.Enabled = tsbExitDelete.Enabled = tsbAllocate.Enabled = tsbFullReport.Enabled = tsbFavorite.Enabled =
                    false;

            lvEntryList.Visible = true;
            // The search button and its label appear only when a positive SearchCount is set and
            // more rows than that were loaded.
            if (Utils.DisplayData.SearchCount > 0 && _itemList.Count > Utils.DisplayData.SearchCount) {
                tsslShowRecordsCount.Visible = tsbSearch.Visible = true;
            }
            else {
                tsslShowRecordsCount.Visible = tsbSearch.Visible = false;
            }

            if (!string.IsNullOrEmpty(searchText.Text)) {
                ApplySearch();
            }

            // With AutoSizeList set to 2, columns keep their widths; any other value resizes them
            // after each load.
            if (Utils.DisplayData.AutoSizeList != 2) {
                ControlTools.ListAutoSizeColumns(lvEntryList);
            }
        }

        /// <summary>
        /// Returns true when a row should be hidden under the sign choice in cmbRecordsCount. cond
        /// is a, formatted by Utils.ToNumberStringList, stripped of group commas and parsed back,
        /// then sign-flipped when a is negative. Indexes 1 to 5 keep only rows where cond is &lt;0,
        /// &lt;=0, ==0, &gt;=0 or &gt;0; index 0 hides nothing. For example, with index 3 a row
        /// whose cond is 0 is kept and every other row is skipped.
        /// </summary>
        private bool ShouldSkipForTaxCondition(double a) {
            double cond = double.Parse(Utils.ToNumberStringList(a, false).Replace(",", ""));
            if (a < 0) {
                cond *= -1;
            }

            if (cmbRecordsCount.SelectedIndex == 1) {
                if (!(cond < 0)) {
                    return true;
                }
            }
            else if (cmbRecordsCount.SelectedIndex == 2) {
                if (!(cond <= 0)) {
                    return true;
                }
            }
            else if (cmbRecordsCount.SelectedIndex == 3) {
                if (!(cond == 0)) {
                    return true;
                }
            }
            else if (cmbRecordsCount.SelectedIndex == 4) {
                if (!(cond >= 0)) {
                    return true;
                }
            }
            else if (cmbRecordsCount.SelectedIndex == 5) {
                if (!(cond > 0)) {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The list is single-select, so the actions that need a row turn on and off together as
        /// the selection changes.
        /// </summary>
        private void lvEntryList_SelectedIndexChanged(object sender, EventArgs e) {
            if (lvEntryList.SelectedItems.Count > 0) {
                tsbEntryDelete.Enabled = tsbEntryEdit.Enabled = tsbExitEdit.Enabled = tsbExitDelete.Enabled = tsbAllocate.Enabled = tsbFullReport.Enabled = tsbFavorite.Enabled =
                        true;
            }
            else {
                tsbEntryDelete.Enabled = tsbEntryEdit.Enabled = tsbExitEdit.Enabled = tsbExitDelete.Enabled = tsbAllocate.Enabled = tsbFullReport.Enabled = tsbFavorite.Enabled =
                        false;
            }
        }

        /// <summary>
        /// The first header click creates the comparer. Later clicks pass it the new column, so its
        /// own state decides the sort order.
        /// </summary>
        private void LvEntryList_ColumnClick(object sender, ColumnClickEventArgs e) {
            if (lvEntryList.ListViewItemSorter == null) {
                lvEntryList.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else {
                ((ListViewItemComparer)lvEntryList.ListViewItemSorter).UpdateComparer(e.Column);
            }

            lvEntryList.Sort();
        }

        private void tsbEntryNew_Click(object sender, EventArgs e) {
            if (!_userAccess.HasAccess(AccessRules.Add, true)) {
                return;
            }

            if (new AssetEntryAddForm(0).ShowDialog() == DialogResult.OK) {
                ShowInfo();
            }
        }

        /// <summary>
        /// Opens the edit dialog for the selected record's No; passing 0, as tsbEntryNew_Click
        /// does, opens an empty one. Ctrl+E calls this only when a row is selected, and a
        /// double-click also lands here.
        /// </summary>
        private void TsbEntryNew_OnClick(object sender, EventArgs e) {
            if (!_userAccess.HasAccess(AccessRules.Edit, true)) {
                return;
            }

            if (new AssetEntryAddForm((int)lvEntryList.SelectedItems[0].Tag).ShowDialog() == DialogResult.OK) {
                ShowInfo();
            }
        }

        /// <summary>
        /// Deletion is blocked when the entry is used in AllocationHeader, AssetCodeEntrySummary or
        /// AssetSerialEntry; those are checked in that order and only the first match is reported.
        /// Otherwise, after a Yes, the record is marked deleted with IsDelete rather than removed,
        /// and the reload leaves it out.
        /// </summary>
        private void tsbEntryDelete_Click(object sender, EventArgs e) {
            if (!_userAccess.HasAccess(AccessRules.Delete, true)) {
                return;
            }

            var no = (int)lvEntryList.SelectedItems[0].Tag;
            if (TalveBex.Common.SqlHelper.IsReferenced("AllocationHeader.mdb", "EntryNo", no)) {
                MessageBoxFa.Show("این ورود کالا قبلا برای تخصیص به اشخاص درنظر گرفته شده و قادر به ویرایش آن نیستید", "توجه",
                        MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            else if (TalveBex.Common.SqlHelper.IsReferenced("AssetCodeEntrySummary.mdb", "EntryNo", no)) {
                MessageBoxFa.Show("این سند حسابداری برای ورود کالا ایجاد شده و قادر به ویرایش آن نیستید", "توجه", MessageBoxFaButtons.OK,
                        MessageBoxFaIcon.Information);
            }
            else if (TalveBex.Common.SqlHelper.IsReferenced("AssetSerialEntry.mdb", "EntryNo", no)) {
                MessageBoxFa.Show("برای همه تعداد این ورود کالا، شماره شناسایی ثبت شده است", "توجه", MessageBoxFaButtons.OK,
                        MessageBoxFaIcon.Information);
            }
            else {
                if (MessageBoxFa.Show("آیا مورد جاری حذف شود؟", "پرسش", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) ==
                        MBFDialogResult.Yes) {
                    Utils.OpenConnection();
                    TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE AssetEntry SET IsDelete = TRUE WHERE No=" + no);
                    TalveBex.Common.SqlHelper.Connection.Close();
                    ShowInfo();
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e) {
            // Clearing the box raises TextChanged, which runs ApplySearch on the old cache before
            // ShowInfo reloads.
            searchText.Text = "";

            ShowInfo();
        }

        private void SearchText_TextChanged(object sender, EventArgs e) {
            ApplySearch();
        }

        /// <summary>
        /// Shows the cached rows whose cells contain the search text. Both the text and the cells
        /// pass through PersianTools.Normalize before comparing. A row is added once, on its first
        /// matching cell. An empty search restores every cached row. The same ListViewItem objects
        /// are reused, so colors and the star survive.
        /// </summary>
        private void ApplySearch() {
            lvEntryList.Items.Clear();
            string strSearch = PersianTools.Normalize(searchText.Text);
            if (string.IsNullOrEmpty(strSearch)) {
                lvEntryList.Items.AddRange(_itemList.ToArray());
            }
            else {
                foreach (var listViewItem in _itemList) {
                    for (int i = 0; i < listViewItem.SubItems.Count; i++) {
                        if (PersianTools.Normalize(listViewItem.SubItems[i].Text).Contains(strSearch)) {
                            lvEntryList.Items.Add(listViewItem);
                            break;
                        }
                    }
                }
            }

            tsslCount.Text = lvEntryList.Items.Count.ToString();

            // Rebuilding the list drops the selection, so the buttons that need one are turned off
            // again.
            tsbEntryDelete.Enabled = tsbEntryEdit.Enabled = tsbExitEdit.Enabled = tsbExitDelete.Enabled = tsbAllocate.Enabled = tsbFullReport.Enabled = tsbFavorite.Enabled =
                    false;
        }

        private void TsbExpand_Click(object sender, EventArgs e) {
            if (tsNew.Visible) {
                tsNew.Visible = false;
                tsbExpand.Image = Properties.Resources.down_1_16;
            }
            else {
                tsNew.Visible = true;
                tsbExpand.Image = Properties.Resources.up_1_16;
            }
        }

        private void TsbResize_Click(object sender, EventArgs e) {
            ControlTools.ListAutoSizeColumns(lvEntryList);
        }

        /// <summary>
        /// Flips IsActive in the database for the selected record. It paints the row silver or
        /// white at once instead of reloading, and the yellow or pink colors are set again only by
        /// the next ShowInfo.
        /// </summary>
        private void tsbEntryEdit_Click(object sender, EventArgs e) {
            if (!_userAccess.HasAccess(AccessRules.Edit, true)) {
                return;
            }

            var no = (int)lvEntryList.SelectedItems[0].Tag;
            if (lvEntryList.SelectedItems[0].BackColor == Color.Silver) {
                lvEntryList.SelectedItems[0].BackColor = Color.White;
            }
            else {
                lvEntryList.SelectedItems[0].BackColor = Color.Silver;
            }

            Utils.OpenConnection();
            TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE AssetEntry SET IsActive = NOT IsActive WHERE No=" + no);
            TalveBex.Common.SqlHelper.Connection.Close();

            // Clearing the selection raises SelectedIndexChanged, which disables the row buttons.
            lvEntryList.SelectedItems.Clear();
        }

        private void TsbExitEdit_OnClick(object sender, EventArgs e) {
            new AssetExitListForm((int)lvEntryList.SelectedItems[0].Tag) {
                    MdiParent = ParentForm
            }.Show();
        }

        /// <summary>
        /// Index 0 means a manual range, so the pickers stay as they are. Other indexes let
        /// Utils.SetDates fill both dates. The list isn't reloaded here.
        /// </summary>
        private void TsbDays_OnSelectedIndexChanged(object sender, EventArgs e) {
            if (cmbDays.SelectedIndex > 0) {
                DateTime? startDate = DateTime.Today;
                DateTime? endDate = DateTime.Today;
                Utils.SetDates(cmbDays.SelectedIndex, ref startDate, ref endDate);
                dpStartDate.Value = startDate;
                dpEndDate.Value = endDate;
            }
        }

        /// <summary>
        /// Flips Favorite in the database and toggles the star locally, using image index 0 as set
        /// up in the Load handler.
        /// </summary>
        private void TsbFavorite_Click(object sender, EventArgs e) {
            var no = (int)lvEntryList.SelectedItems[0].Tag;
            Utils.OpenConnection();
            TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE AssetEntry SET Favorite = NOT Favorite WHERE No=" + no);
            TalveBex.Common.SqlHelper.Connection.Close();

            if (lvEntryList.SelectedItems[0].ImageIndex == 0) {
                lvEntryList.SelectedItems[0].ImageIndex = -1;
            }
            else {
                lvEntryList.SelectedItems[0].ImageIndex = 0;
            }

            lvEntryList.SelectedItems.Clear();
        }

        private void TsbAllocate_Click(object sender, EventArgs e) {
            new AssetAllocListForm((int)lvEntryList.SelectedItems[0].Tag) {
                    MdiParent = ParentForm
            }.Show();
        }

        /// <summary>
        /// After the settings dialog closes with OK, all columns are rebuilt from the default set.
        /// The columns now hidden are removed, backwards as in the Load handler, and the rows are
        /// reloaded so the cells line up with the remaining headers.
        /// </summary>
        private void TsbColumns_OnClick(object sender, EventArgs e) {
            var sf = new ShowSettingsForm(Text, _columnNames);
            if (sf.ShowDialog() == DialogResult.OK) {
                var ls = new TalveBex.Tools.AutoProgressForm();
                ls.Show();

                lvEntryList.Visible = false;

                SetListColumns();

                var csList = CustomShow.GetList(Text);
                for (int i = lvEntryList.Columns.Count - 1; i >= 0; i--) {
                    if (csList.FindIndex(cs => cs.ColumnNameFa == lvEntryList.Columns[i].Text) >= 0) {
                        lvEntryList.Columns.RemoveAt(i);
                    }
                }

                ShowInfo();
                ls.Close();
            }
        }

        /// <summary>
        /// Recreates the default columns in the same order and with the same titles as the
        /// designer. The only difference is that the two currency headers use
        /// CurrencyLabel.Currency. These titles must match the cases in ShowInfo,
        /// GetSortColumnPrefix and GetColumnNameTag.
        /// </summary>
        private void SetListColumns() {
            for (int i = lvEntryList.Columns.Count - 1; i >= 0; i--) {
                lvEntryList.Columns.RemoveAt(i);
            }

            lvEntryList.Columns.Add("", 30);
            lvEntryList.Columns.Add("شماره ردیف");
            lvEntryList.Columns.Add("شماره بند", 100);
            lvEntryList.Columns.Add("شماره مسلسل", 100);
            lvEntryList.Columns.Add("کد کالا", 100);
            lvEntryList.Columns.Add("کد ماده");
            lvEntryList.Columns.Add("عنوان 1", 100);
            lvEntryList.Columns.Add("عنوان 2", 100);
            lvEntryList.Columns.Add("تاریخ بند", 90);
            lvEntryList.Columns.Add("واحد", 100);
            lvEntryList.Columns.Add("کد پرسنلی دریافت کننده", 100);
            lvEntryList.Columns.Add("نام و نام خانوادگی دریافت کننده", 100);
            lvEntryList.Columns.Add("تعداد تخصیص");
            lvEntryList.Columns.Add("بهای واحد");
            lvEntryList.Columns.Add("تعداد");
            lvEntryList.Columns.Add("ج. قیمت (" + CurrencyLabel.Currency + ")");
            lvEntryList.Columns.Add("ب. تعدیل قیمت (" + CurrencyLabel.Currency + ")");
            lvEntryList.Columns.Add("قیمت بدون ارزش افزوده");
            lvEntryList.Columns.Add("ارزش افزوده");
            lvEntryList.Columns.Add("تاریخ ثبت");
            lvEntryList.Columns.Add("تاریخ مراقبت");
            lvEntryList.Columns.Add("ملاحظات", 100);
        }

        /// <summary>
        /// Maps a header title to an ORDER BY fragment that starts with ", ". An unknown title
        /// gives "", which GetAssetGroupSortQuery treats as no sort level. Two titles sort by
        /// expressions instead of their shown field: TaxValue / Quantity and [Price] * [Quantity].
        /// </summary>
        private string GetSortColumnPrefix(string colName) {
            string query = "";
            switch (colName) {
                case "شماره ردیف":
                    query = ", No";
                    break;
                case "شماره بند":
                    query = ", EntryNo";
                    break;
                case "شماره مسلسل":
                    query = ", EntryCode";
                    break;
                case "کد کالا":
                    query = ", AssetCode";
                    break;
                case "کد ماده":
                    query = ", ArticleCode";
                    break;
                case "عنوان 1":
                    query = ", AssetTitle1";
                    break;
                case "عنوان 2":
                    query = ", AssetTitle2";
                    break;
                case "تاریخ بند":
                    query = ", EntryDate";
                    break;
                case "واحد":
                    query = ", Description";
                    break;
                case "کد پرسنلی دریافت کننده":
                    query = ", PersonelCode";
                    break;
                case "نام و نام خانوادگی دریافت کننده":
                    query = ", PersonelName";
                    break;
                case "تعداد تخصیص":
                    query = ", AllocationCount";
                    break;
                case "بهای واحد":
                    query = ", Price";
                    break;
                case "تعداد":
                    query = ", Quantity";
                    break;
                case "ج. قیمت":
                    query = ", TaxValue / Quantity";
                    break;
                case "ب. تعدیل قیمت":
                    query = ", RevaluationValue";
                    break;
                case "قیمت بدون ارزش افزوده":
                    query = ", [Price] * [Quantity]";
                    break;
                case "ارزش افزوده":
                    query = ", NoTaxCost";
                    break;
                case "تاریخ ثبت":
                    query = ", InsertDate";
                    break;
                case "تاریخ مراقبت":
                    query = ", CareDate";
                    break;
                case "ملاحظات":
                    query = ", Explanation";
                    break;
            }

            return query;
        }

        /// <summary>
        /// Maps a header title to the data reader field that ShowInfo reads for that column. An
        /// unknown title gives "".
        /// </summary>
        private string GetColumnNameTag(string colName) {
            string query = "";
            switch (colName) {
                case "شماره ردیف":
                    query = "No";
                    break;
                case "شماره بند":
                    query = "EntryNo";
                    break;
                case "شماره مسلسل":
                    query = "EntryCode";
                    break;
                case "کد کالا":
                    query = "AssetCode";
                    break;
                case "کد ماده":
                    query = "ArticleCode";
                    break;
                case "عنوان 1":
                    query = "AssetTitle1";
                    break;
                case "عنوان 2":
                    query = "AssetTitle2";
                    break;
                case "تاریخ بند":
                    query = "EntryDate";
                    break;
                case "واحد":
                    query = "Description";
                    break;
                case "کد پرسنلی دریافت کننده":
                    query = "PersonelCode";
                    break;
                case "نام و نام خانوادگی دریافت کننده":
                    query = "PersonelName";
                    break;
                case "تعداد تخصیص":
                    query = "AllocationCount";
                    break;
                case "بهای واحد":
                    query = "Price";
                    break;
                case "تعداد":
                    query = "Quantity";
                    break;
                case "ج. قیمت":
                    query = "TaxValue";
                    break;
                case "ب. تعدیل قیمت":
                    query = "RevaluationValue";
                    break;
                case "قیمت بدون ارزش افزوده":
                    query = "TaxCost";
                    break;
                case "ارزش افزوده":
                    query = "NoTaxCost";
                    break;
                case "تاریخ ثبت":
                    query = "InsertDate";
                    break;
                case "تاریخ مراقبت":
                    query = "CareDate";
                    break;
                case "ملاحظات":
                    query = "Explanation";
                    break;
            }

            return query;
        }

        private void AssetBarcodeTsb_Click(object sender, EventArgs e) {
            if (!_userAccess.HasAccess(AccessRules.Edit, true)) {
                return;
            }

            // The barcode dialog doesn't depend on the selected row; an OK result reloads the
            // list.
            if (new AssetBarcodeForm().ShowDialog() == DialogResult.OK) {
                ShowInfo();
            }
        }

        private void AssetSerialTsb_Click(object sender, EventArgs e) {
            if (!_userAccess.HasAccess(AccessRules.Edit, true)) {
                return;
            }

            if (new AssetSerialForm().ShowDialog() == DialogResult.OK) {
                ShowInfo();
            }
        }

        private void TsbPrint_Click(object sender, EventArgs e) {
            // With no row selected, the print form gets 0 instead of a record No.
            int no = 0;
            if (lvEntryList.SelectedItems.Count > 0) {
                no = (int)lvEntryList.SelectedItems[0].Tag;
            }
            new TalveBex.Report.AssetPrintForm(no) {
                    MdiParent = ParentForm
            }.Show();
        }

        private void TsbFullReport_OnClick(object sender, EventArgs e) {
            int no = (int)lvEntryList.SelectedItems[0].Tag;
            // Cells are read by position. 4 and 6 hold AssetCode and AssetTitle1 only while no
            // column before them is hidden.
            string assetCode = lvEntryList.SelectedItems[0].SubItems[4].Text;
            string assetName = lvEntryList.SelectedItems[0].SubItems[6].Text;
            new AssetFullReportForm(no, assetCode, assetName) {
                    MdiParent = ParentForm
            }.Show();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // components holds the image list; the controls are disposed by the base class.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            System.ComponentModel.ComponentResourceManager resources =
                    new System.ComponentModel.ComponentResourceManager(typeof(AssetEntryListForm));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsslInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsNew = new System.Windows.Forms.ToolStrip();
            this.tsbEntryNew = new System.Windows.Forms.ToolStripButton();
            this.tsbEntryEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbEntryDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbExitEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbExitDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbAddSerial = new System.Windows.Forms.ToolStripButton();
            this.tsbAddBarcode = new System.Windows.Forms.ToolStripButton();
            this.tsbAllocate = new System.Windows.Forms.ToolStripButton();
            this.tsbFullReport = new System.Windows.Forms.ToolStripButton();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.lvEntryList = new System.Windows.Forms.ListView();
            this.colIcon = new System.Windows.Forms.ColumnHeader();
            this.colNo = new System.Windows.Forms.ColumnHeader();
            this.colEntryNo = new System.Windows.Forms.ColumnHeader();
            this.colEntryCode = new System.Windows.Forms.ColumnHeader();
            this.colAssetCode = new System.Windows.Forms.ColumnHeader();
            this.colArticleCode = new System.Windows.Forms.ColumnHeader();
            this.colAssetTitle1 = new System.Windows.Forms.ColumnHeader();
            this.colAssetTitle2 = new System.Windows.Forms.ColumnHeader();
            this.colEntryDate = new System.Windows.Forms.ColumnHeader();
            this.colDescription = new System.Windows.Forms.ColumnHeader();
            this.colPersonelNo = new System.Windows.Forms.ColumnHeader();
            this.colPersonelName = new System.Windows.Forms.ColumnHeader();
            this.colAllocationCount = new System.Windows.Forms.ColumnHeader();
            this.colPrice = new System.Windows.Forms.ColumnHeader();
            this.colQuantity = new System.Windows.Forms.ColumnHeader();
            this.colTaxValue = new System.Windows.Forms.ColumnHeader();
            this.colRevaluationValue = new System.Windows.Forms.ColumnHeader();
            this.colTaxCost = new System.Windows.Forms.ColumnHeader();
            this.colNoTaxCost = new System.Windows.Forms.ColumnHeader();
            this.colInsertDate = new System.Windows.Forms.ColumnHeader();
            this.colCareDate = new System.Windows.Forms.ColumnHeader();
            this.colExplanation = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tsSearch = new System.Windows.Forms.ToolStrip();
            this.tslSearch = new System.Windows.Forms.ToolStripLabel();
            this.searchText = new System.Windows.Forms.ToolStripTextBox();
            this.tsbSearch = new System.Windows.Forms.ToolStripButton();
            this.tsslShowRecordsCount = new System.Windows.Forms.ToolStripLabel();
            this.cmbEntryNoColumn = new System.Windows.Forms.ToolStripComboBox();
            this.tsslEntryNoColumn = new System.Windows.Forms.ToolStripLabel();
            this.cmbRecordsCount = new System.Windows.Forms.ToolStripComboBox();
            this.tsslSelectDay = new System.Windows.Forms.ToolStripLabel();
            this.dpStartDate = new ValdaLor.ToolStripEasyDateTime();
            this.tsslTo = new System.Windows.Forms.ToolStripLabel();
            this.dpEndDate = new ValdaLor.ToolStripEasyDateTime();
            this.tsslDateType = new System.Windows.Forms.ToolStripLabel();
            this.cmbDays = new System.Windows.Forms.ToolStripComboBox();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsbExpand = new System.Windows.Forms.ToolStripButton();
            this.tsbResize = new System.Windows.Forms.ToolStripButton();
            this.tsbColumns = new System.Windows.Forms.ToolStripButton();
            this.tsbFavorite = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1.SuspendLayout();
            this.tsNew.SuspendLayout();
            this.tsSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular,
                    System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.tsslInfo,
                    this.tsslCount});
            this.statusStrip1.Location = new System.Drawing.Point(0, 389);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1184, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsslInfo
            // 
            this.tsslInfo.Name = "tsslInfo";
            this.tsslInfo.Size = new System.Drawing.Size(77, 17);
            this.tsslInfo.Text = "تعداد موجودی:";
            // 
            // tsslCount
            // 
            this.tsslCount.Name = "tsslCount";
            this.tsslCount.Size = new System.Drawing.Size(0, 17);
            // 
            // tsNew
            // 
            this.tsNew.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular,
                    System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsNew.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.tsNew.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.tsbEntryNew,
                    this.tsbEntryEdit,
                    this.tsbEntryDelete,
                    this.tsbExitEdit,
                    this.tsbExitDelete,
                    this.tsbAddSerial,
                    this.tsbAddBarcode,
                    this.tsbAllocate,
                    this.tsbFullReport,
                    this.tsbPrint});
            this.tsNew.Location = new System.Drawing.Point(0, 0);
            this.tsNew.Name = "tsNew";
            this.tsNew.Size = new System.Drawing.Size(1184, 69);
            this.tsNew.TabIndex = 1;
            this.tsNew.Text = "toolStrip1";
            // 
            // tsbEntryNew
            // 
            this.tsbEntryNew.Image = TalveBex.Properties.Resources.FolderAdd_48;
            this.tsbEntryNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbEntryNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEntryNew.Name = "tsbEntryNew";
            this.tsbEntryNew.Size = new System.Drawing.Size(52, 66);
            this.tsbEntryNew.Text = "ثبت";
            this.tsbEntryNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbEntryNew.ToolTipText = "ثبت ورود کالا";
            this.tsbEntryNew.Click += new System.EventHandler(this.tsbEntryNew_Click);
            // 
            // tsbEntryEdit
            // 
            this.tsbEntryEdit.Enabled = false;
            this.tsbEntryEdit.Image = TalveBex.Properties.Resources.FolderEdit_48;
            this.tsbEntryEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbEntryEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEntryEdit.Name = "tsbEntryEdit";
            this.tsbEntryEdit.Size = new System.Drawing.Size(52, 66);
            this.tsbEntryEdit.Text = "ویرایش";
            this.tsbEntryEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbEntryEdit.ToolTipText = "ویرایش ورود کالا";
            this.tsbEntryEdit.Click += new System.EventHandler(this.TsbEntryNew_OnClick);
            // 
            // tsbEntryDelete
            // 
            this.tsbEntryDelete.Enabled = false;
            this.tsbEntryDelete.Image = TalveBex.Properties.Resources.FolderDelete_48;
            this.tsbEntryDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbEntryDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEntryDelete.Name = "tsbEntryDelete";
            this.tsbEntryDelete.Size = new System.Drawing.Size(52, 66);
            this.tsbEntryDelete.Text = "حذف";
            this.tsbEntryDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbEntryDelete.ToolTipText = "حذف ورود کالا";
            this.tsbEntryDelete.Click += new System.EventHandler(this.tsbEntryDelete_Click);
            // 
            // tsbExitEdit
            // 
            this.tsbExitEdit.Enabled = false;
            this.tsbExitEdit.Image = TalveBex.Properties.Resources.FolderCancel_48;
            this.tsbExitEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbExitEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExitEdit.Name = "tsbExitEdit";
            this.tsbExitEdit.Size = new System.Drawing.Size(82, 66);
            this.tsbExitEdit.Text = "فعال/غیر فعال";
            this.tsbExitEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbExitEdit.ToolTipText = "فعال یا غیر فعال کردن مشخصات کالا";
            this.tsbExitEdit.Click += new System.EventHandler(this.tsbEntryEdit_Click);
            // 
            // tsbExitDelete
            // 
            this.tsbExitDelete.Enabled = false;
            this.tsbExitDelete.Image = TalveBex.Properties.Resources.FolderUp_48;
            this.tsbExitDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbExitDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExitDelete.Name = "tsbExitDelete";
            this.tsbExitDelete.Size = new System.Drawing.Size(76, 66);
            this.tsbExitDelete.Text = "درخواست کالا";
            this.tsbExitDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbExitDelete.ToolTipText = "درخواست کالا";
            this.tsbExitDelete.Click += new System.EventHandler(this.TsbExitEdit_OnClick);
            // 
            // tsbAddSerial
            // 
            this.tsbAddSerial.Image = TalveBex.Properties.Resources.FolderEdit_48;
            this.tsbAddSerial.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbAddSerial.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddSerial.Name = "tsbAddSerial";
            this.tsbAddSerial.Size = new System.Drawing.Size(69, 66);
            this.tsbAddSerial.Text = "شماره‌ها";
            this.tsbAddSerial.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbAddSerial.ToolTipText = "ثبت شماره شناسایی برای کالا‌های قابل شناسایی منفرد";
            this.tsbAddSerial.Click += new System.EventHandler(this.AssetSerialTsb_Click);
            // 
            // tsbAddBarcode
            // 
            this.tsbAddBarcode.Image = TalveBex.Properties.Resources.FolderEdit_48;
            this.tsbAddBarcode.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbAddBarcode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddBarcode.Name = "tsbAddBarcode";
            this.tsbAddBarcode.Size = new System.Drawing.Size(61, 66);
            this.tsbAddBarcode.Text = "بارکد‌ها";
            this.tsbAddBarcode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbAddBarcode.ToolTipText = "ثبت بارکد برای کالاها";
            this.tsbAddBarcode.Click += new System.EventHandler(this.AssetBarcodeTsb_Click);
            // 
            // tsbAllocate
            // 
            this.tsbAllocate.Enabled = false;
            this.tsbAllocate.Image = TalveBex.Properties.Resources.FolderDown_48;
            this.tsbAllocate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbAllocate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAllocate.Name = "tsbAllocate";
            this.tsbAllocate.Size = new System.Drawing.Size(78, 66);
            this.tsbAllocate.Text = "تخصیص‌ها";
            this.tsbAllocate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbAllocate.ToolTipText = "تخصیص‌ها";
            this.tsbAllocate.Click += new System.EventHandler(this.TsbAllocate_Click);
            // 
            // tsbFullReport
            // 
            this.tsbFullReport.Enabled = false;
            this.tsbFullReport.Image = TalveBex.Properties.Resources.FolderPrint_48;
            this.tsbFullReport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbFullReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFullReport.Name = "tsbFullReport";
            this.tsbFullReport.Size = new System.Drawing.Size(72, 66);
            this.tsbFullReport.Text = "گزارش تجمیعی";
            this.tsbFullReport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbFullReport.ToolTipText = "آمار کلی کالا";
            this.tsbFullReport.Click += new System.EventHandler(this.TsbFullReport_OnClick);
            // 
            // tsbPrint
            // 
            this.tsbPrint.Image = TalveBex.Properties.Resources.FolderPrint_48;
            this.tsbPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(62, 66);
            this.tsbPrint.Text = "پرینت";
            this.tsbPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbPrint.ToolTipText = "چاپ حواله تخصیص کالا";
            this.tsbPrint.Click += new System.EventHandler(this.TsbPrint_Click);
            // 
            // lvEntryList
            // 
            this.lvEntryList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.colIcon,
                this.colNo,
                this.colEntryNo,
                this.colEntryCode,
                this.colAssetCode,
                this.colArticleCode,
                this.colAssetTitle1,
                this.colAssetTitle2,
                this.colEntryDate,
                this.colDescription,
                this.colPersonelNo,
                this.colPersonelName,
                this.colAllocationCount,
                this.colPrice,
                this.colQuantity,
                this.colTaxValue,
                this.colRevaluationValue,
                this.colTaxCost,
                this.colNoTaxCost,
                this.colInsertDate,
                this.colCareDate,
                this.colExplanation});
            this.lvEntryList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvEntryList.FullRowSelect = true;
            this.lvEntryList.GridLines = true;
            this.lvEntryList.HideSelection = false;
            this.lvEntryList.Location = new System.Drawing.Point(0, 94);
            this.lvEntryList.MultiSelect = false;
            this.lvEntryList.Name = "lvEntryList";
            this.lvEntryList.RightToLeftLayout = true;
            this.lvEntryList.Size = new System.Drawing.Size(1184, 295);
            this.lvEntryList.SmallImageList = this.imageList1;
            this.lvEntryList.TabIndex = 2;
            this.lvEntryList.UseCompatibleStateImageBehavior = false;
            this.lvEntryList.View = System.Windows.Forms.View.Details;
            this.lvEntryList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.LvEntryList_ColumnClick);
            this.lvEntryList.SelectedIndexChanged += new System.EventHandler(this.lvEntryList_SelectedIndexChanged);
            this.lvEntryList.DoubleClick += new System.EventHandler(this.TsbEntryNew_OnClick);
            // 
            // colIcon
            // 
            this.colIcon.Text = "";
            this.colIcon.Width = 30;
            // 
            // colNo
            // 
            this.colNo.Text = "شماره ردیف";
            // 
            // colEntryNo
            // 
            this.colEntryNo.Text = "شماره بند";
            this.colEntryNo.Width = 100;
            // 
            // colEntryCode
            // 
            this.colEntryCode.Text = "شماره مسلسل";
            this.colEntryCode.Width = 100;
            // 
            // colAssetCode
            // 
            this.colAssetCode.Text = "کد کالا";
            this.colAssetCode.Width = 100;
            // 
            // colArticleCode
            // 
            this.colArticleCode.Text = "کد ماده";
            // 
            // colAssetTitle1
            // 
            this.colAssetTitle1.Text = "عنوان 1";
            this.colAssetTitle1.Width = 100;
            // 
            // colAssetTitle2
            // 
            this.colAssetTitle2.Text = "عنوان 2";
            this.colAssetTitle2.Width = 100;
            // 
            // colEntryDate
            // 
            this.colEntryDate.Text = "تاریخ بند";
            this.colEntryDate.Width = 90;
            // 
            // colDescription
            // 
            this.colDescription.Text = "واحد";
            this.colDescription.Width = 100;
            // 
            // colPersonelNo
            // 
            this.colPersonelNo.Text = "کد پرسنلی دریافت کننده";
            this.colPersonelNo.Width = 100;
            // 
            // colPersonelName
            // 
            this.colPersonelName.Text = "نام و نام خانوادگی دریافت کننده";
            this.colPersonelName.Width = 100;
            // 
            // colAllocationCount
            // 
            this.colAllocationCount.Text = "تعداد تخصیص";
            // 
            // colPrice
            // 
            this.colPrice.Text = "بهای واحد";
            // 
            // colQuantity
            // 
            this.colQuantity.Text = "تعداد";
            // 
            // colTaxValue
            // 
            this.colTaxValue.Text = "ج. قیمت (ریال)";
            // 
            // colRevaluationValue
            // 
            this.colRevaluationValue.Text = "ب. تعدیل قیمت (ریال)";
            // 
            // colTaxCost
            // 
            this.colTaxCost.Text = "قیمت بدون ارزش افزوده";
            // 
            // colNoTaxCost
            // 
            this.colNoTaxCost.Text = "ارزش افزوده";
            // 
            // colInsertDate
            // 
            this.colInsertDate.Text = "تاریخ ثبت";
            // 
            // colCareDate
            // 
            this.colCareDate.Text = "تاریخ مراقبت";
            // 
            // colExplanation
            // 
            this.colExplanation.Text = "ملاحظات";
            this.colExplanation.Width = 100;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tsSearch
            // 
            this.tsSearch.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tslSearch,
                this.searchText,
                this.tsbSearch,
                this.tsslShowRecordsCount,
                this.cmbEntryNoColumn,
                this.tsslEntryNoColumn,
                this.cmbRecordsCount,
                this.tsslSelectDay,
                this.dpStartDate,
                this.tsslTo,
                this.dpEndDate,
                this.tsslDateType,
                this.cmbDays,
                this.btnRefresh,
                this.tsbExpand,
                this.tsbResize,
                this.tsbColumns,
                this.tsbFavorite});
            this.tsSearch.Location = new System.Drawing.Point(0, 69);
            this.tsSearch.Name = "tsSearch";
            this.tsSearch.Size = new System.Drawing.Size(1184, 25);
            this.tsSearch.TabIndex = 4;
            this.tsSearch.Text = "toolStrip1";
            // 
            // tslSearch
            // 
            this.tslSearch.Name = "tslSearch";
            this.tslSearch.Size = new System.Drawing.Size(49, 22);
            this.tslSearch.Text = "جستجو:";
            // 
            // searchText
            // 
            this.searchText.AccessibleName = "جستجو";
            this.searchText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.searchText.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchText.Name = "searchText";
            this.searchText.Size = new System.Drawing.Size(100, 25);
            this.searchText.TextChanged += new System.EventHandler(this.SearchText_TextChanged);
            // 
            // tsbSearch
            // 
            this.tsbSearch.Image = TalveBex.Properties.Resources.Search_16;
            this.tsbSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSearch.Name = "tsbSearch";
            this.tsbSearch.Size = new System.Drawing.Size(65, 22);
            this.tsbSearch.Text = "جستجو";
            this.tsbSearch.Visible = false;
            // 
            // tsslShowRecordsCount
            // 
            this.tsslShowRecordsCount.Name = "tsslShowRecordsCount";
            this.tsslShowRecordsCount.Size = new System.Drawing.Size(20, 22);
            this.tsslShowRecordsCount.Text = "پیش";
            this.tsslShowRecordsCount.Visible = false;
            // 
            // cmbEntryNoColumn
            // 
            this.cmbEntryNoColumn.AutoSize = false;
            this.cmbEntryNoColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEntryNoColumn.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbEntryNoColumn.Font = new System.Drawing.Font("B Yekan", 9F);
            this.cmbEntryNoColumn.Items.AddRange(new object[] {
                "همه موارد",
                "فقط دارای شماره بند",
                "فقط بدون شماره بند"});
            this.cmbEntryNoColumn.Name = "cmbEntryNoColumn";
            this.cmbEntryNoColumn.Size = new System.Drawing.Size(80, 22);
            // 
            // tsslEntryNoColumn
            // 
            this.tsslEntryNoColumn.Name = "tsslEntryNoColumn";
            this.tsslEntryNoColumn.Size = new System.Drawing.Size(37, 22);
            this.tsslEntryNoColumn.Text = "نمایش:";
            // 
            // cmbRecordsCount
            // 
            this.cmbRecordsCount.AccessibleName = "تاریخ";
            this.cmbRecordsCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRecordsCount.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbRecordsCount.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbRecordsCount.Items.AddRange(new object[] {
                "همه موارد",
                "جمع سند کمتر از صفر",
                "جمع سند کمتر یا مساوی صفر",
                "جمع سند مساوی صفر",
                "جمع سند بزرگتر یا مساوی صفر",
                "جمع سند بزرگتر از صفر"});
            this.cmbRecordsCount.Name = "cmbRecordsCount";
            this.cmbRecordsCount.Size = new System.Drawing.Size(120, 25);
            // 
            // tsslSelectDay
            // 
            this.tsslSelectDay.Name = "tsslSelectDay";
            this.tsslSelectDay.Size = new System.Drawing.Size(44, 22);
            this.tsslSelectDay.Text = "از تاریخ:";
            // 
            // dpStartDate
            // 
            this.dpStartDate.BackColor = System.Drawing.SystemColors.Window;
            this.dpStartDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dpStartDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dpStartDate.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular,
                    System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dpStartDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dpStartDate.Name = "dpStartDate";
            this.dpStartDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dpStartDate.Size = new System.Drawing.Size(100, 22);
            this.dpStartDate.UsePersianFormat = true;
            // 
            // tsslTo
            // 
            this.tsslTo.Name = "tsslTo";
            this.tsslTo.Size = new System.Drawing.Size(44, 22);
            this.tsslTo.Text = "تا تاریخ:";
            // 
            // dpEndDate
            // 
            this.dpEndDate.BackColor = System.Drawing.SystemColors.Window;
            this.dpEndDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dpEndDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dpEndDate.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular,
                    System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dpEndDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dpEndDate.Name = "dpEndDate";
            this.dpEndDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dpEndDate.Size = new System.Drawing.Size(100, 22);
            this.dpEndDate.UsePersianFormat = true;
            // 
            // tsslDateType
            // 
            this.tsslDateType.Name = "tsslDateType";
            this.tsslDateType.Size = new System.Drawing.Size(61, 22);
            this.tsslDateType.Text = "نوع تاریخ:";
            // 
            // cmbDays
            // 
            this.cmbDays.AutoSize = false;
            this.cmbDays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDays.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbDays.Font = new System.Drawing.Font("B Yekan", 9F);
            this.cmbDays.Items.AddRange(new object[] {
                "دستی",
                "امروز",
                "هفت روز گذشته",
                "این ماه",
                "امسال",
                "امس",
                "پارسال",
                "پرینا"});
            this.cmbDays.Name = "cmbDays";
            this.cmbDays.Size = new System.Drawing.Size(80, 22);
            this.cmbDays.SelectedIndexChanged += new System.EventHandler(this.TsbDays_OnSelectedIndexChanged);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = TalveBex.Properties.Resources.Refresh_16;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(91, 22);
            this.btnRefresh.Text = "مشاهده همه";
            this.btnRefresh.ToolTipText = "نمایش همه نتایج";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // tsbExpand
            // 
            this.tsbExpand.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbExpand.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbExpand.Image = TalveBex.Properties.Resources.up_1_16;
            this.tsbExpand.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbExpand.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExpand.Name = "tsbExpand";
            this.tsbExpand.Size = new System.Drawing.Size(23, 22);
            this.tsbExpand.Click += new System.EventHandler(this.TsbExpand_Click);
            // 
            // tsbResize
            // 
            this.tsbResize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbResize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbResize.Image = TalveBex.Properties.Resources.Resize_16;
            this.tsbResize.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbResize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbResize.Name = "tsbResize";
            this.tsbResize.Size = new System.Drawing.Size(23, 22);
            this.tsbResize.Text = "اندازه";
            this.tsbResize.Click += new System.EventHandler(this.TsbResize_Click);
            // 
            // tsbColumns
            // 
            this.tsbColumns.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbColumns.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbColumns.Image = TalveBex.Properties.Resources.Settings_16;
            this.tsbColumns.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbColumns.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbColumns.Name = "tsbColumns";
            this.tsbColumns.Size = new System.Drawing.Size(23, 22);
            this.tsbColumns.Text = "تنظیمات";
            this.tsbColumns.Click += new System.EventHandler(this.TsbColumns_OnClick);
            // 
            // tsbFavorite
            // 
            this.tsbFavorite.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbFavorite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFavorite.Enabled = false;
            this.tsbFavorite.Image = TalveBex.Properties.Resources.Star_16;
            this.tsbFavorite.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbFavorite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFavorite.Name = "tsbFavorite";
            this.tsbFavorite.Size = new System.Drawing.Size(23, 22);
            this.tsbFavorite.Text = "علاقمندی‌ها";
            this.tsbFavorite.Click += new System.EventHandler(this.TsbFavorite_Click);
            // 
            // AssetEntryListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 411);
            this.Controls.Add(this.lvEntryList);
            this.Controls.Add(this.tsSearch);
            this.Controls.Add(this.tsNew);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "AssetEntryListForm";
            this.Text = "لیست ثبت‌ها";
            this.Load += new System.EventHandler(this.AssetEntryListForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AssetEntryListForm_KeyDown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tsNew.ResumeLayout(false);
            this.tsNew.PerformLayout();
            this.tsSearch.ResumeLayout(false);
            this.tsSearch.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form before the focused control. F5 works
        /// like the refresh button.
        /// </summary>
        private void AssetEntryListForm_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.F5) {
                searchText.Text = "";
                ShowInfo();
            }
            else if (e.Control && e.KeyCode == Keys.N) {
                tsbEntryNew_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.F) {
                searchText.Focus();
            }
            else if (e.Control && e.KeyCode == Keys.P) {
                TsbPrint_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.S) {
                AssetSerialTsb_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.B) {
                AssetBarcodeTsb_Click(sender, e);
            }

            // The shortcuts below act on the selected row, so they run only when one exists. Each
            // one returns after it fires.
            if (lvEntryList.SelectedItems.Count > 0) {
                if (e.Control && e.KeyCode == Keys.E) {
                    TsbEntryNew_OnClick(sender, e);
                    return;
                }

                if (e.Control && e.KeyCode == Keys.D) {
                    tsbEntryDelete_Click(sender, e);
                    return;
                }

                if (e.Control && e.KeyCode == Keys.Y) {
                    tsbEntryEdit_Click(sender, e);
                    return;
                }

                // The exit-list and allocation shortcuts repeat the view checks from the
                // constructor, because a hidden button doesn't stop a key press.
                if (e.Control && e.KeyCode == Keys.X && UserAccess.GetFromTag("AssetOutputListForm").HasAccess(AccessRules.View, false)) {
                    TsbExitEdit_OnClick(sender, e);
                    return;
                }

                if (e.Control && e.KeyCode == Keys.T && UserAccess.GetFromTag("AssetCodeDetailForm").HasAccess(AccessRules.View, false)) {
                    TsbAllocate_Click(sender, e);
                }
            }
        }
    }
}
