/*
 * Builds a transfer report on a form. The top strip holds the origin and end branch filters and
 * the date range, and the left panel holds the two sort choices and a checked list of columns.
 * ShowData combines these into a query on Web_Transfers, keeps only the checked columns of each
 * row and hands headers, rows and an optional grand total to an HTML builder shown in the embedded
 * browser. The colHeader and cols fields keep the last shown report for the Excel export. Load
 * fills the checklist and sort combos and applies saved sort and hidden-column settings keyed by
 * the form's Text. Activated rebuilds the branch lists, and the save button writes the settings
 * back under the same key.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System;

namespace TalveBex.Report
{
    public class TransferReportForm : ValdaLor.Forms.LocalForm
    {
        #region Fields
        /// <summary>
        /// Headers of the checked columns from the last ShowData run; the Excel export reads them
        /// and treats an empty list as no data.
        /// </summary>
        List<string> colHeader = new List<string>();
        /// <summary>
        /// One array per database row, each holding only the checked columns in checklist order, so
        /// every array has the length of colHeader.
        /// </summary>
        List<string[]> cols = new List<string[]>();
        /// <summary>
        /// Branch list reloaded on every activation; both branch combos are filled from it.
        /// </summary>
        List<TalveBex.Upgrade.SubItem> Subs;
        /// <summary>
        /// Sort directions for the two levels, true meaning ascending; change them through
        /// Asc1/Asc2 so the button image and tooltip follow.
        /// </summary>
        bool asc1 = true;
        bool asc2 = true;
        #endregion Fields
        #region Properties
        /// <summary>
        /// Stores the first-level direction and swaps btnAsc1's arrow image and tooltip text;
        /// MakeOrderBy reads it to decide whether to add DESC.
        /// </summary>
        protected bool Asc1
        {
            get
            {
                return asc1;
            }
            set
            {
                asc1 = value;
                btnAsc1.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                toolTip1.SetToolTip(btnAsc1, value ? "صعودی" : "نزولی");
            }
        }
        /// <summary>
        /// Same as Asc1, for the second sort level and btnAsc2.
        /// </summary>
        protected bool Asc2
        {
            get
            {
                return asc2;
            }
            set
            {
                asc2 = value;
                btnAsc2.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                toolTip1.SetToolTip(btnAsc2, value ? "صعودی" : "نزولی");
            }
        }
        #endregion Properties
        #region Constructors
        /// <summary>
        /// Applies the shared software font after the designer builds the controls; the checklist
        /// is handed by ref to a shared helper before Load reads its items.
        /// </summary>
        public TransferReportForm()
        {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
            ValdaLor.Code.Utils.EditCheckedListCurrency(ref clstField);
            btnShow.Font = ValdaLor.Classes.ControlTools.GetSoftwareFont();
            tlpFilter.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;
        }
        #endregion Constructors
        #region Event Handlers
        /// <summary>
        /// Setting cmbDateType to index 0 fires its change handler, which does nothing for 0, so
        /// the pickers keep the one-month-back-to-today range set below.
        /// </summary>
        private void TransferReportForm_Load(object sender, EventArgs e)
        {
            cmbDateType.SelectedIndex = 0;
            // PaperSize 1 picks the second orientation entry and 2 the first; any other value
            // leaves no selection, which ShowData reads as landscape because only index 1 counts
            // as portrait.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
                cmbSideType.SelectedIndex = 1;//A4-portrait
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
                cmbSideType.SelectedIndex = 0;//A4-Landscape
            pList1.Value = DateTime.Today.AddMonths(-1);
            pList2.Value = DateTime.Today;
            // DateLanguage 1 turns off the Persian format the designer set on both pickers.
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)//English
            {
                pList1.UsePersianFormat = false;
                pList2.UsePersianFormat = false;
            }
            // Every column starts checked; each item except the first (row number) is also offered
            // as a sort choice, so sort combo index i is checklist index i+1.
            for (int i = 0; i < clstField.Items.Count; i++)
            {
                clstField.SetItemChecked(i, true);
                if (i != 0)
                {
                    cmbAsc1.Items.Add(clstField.Items[i]);
                    cmbAsc2.Items.Add(clstField.Items[i]);
                }
            }
            // Saved settings are looked up by the form's Text, the same key tsbSaveSetting_Click
            // writes under.
            ValdaLor.Classes.CustomSort custom = ValdaLor.Classes.CustomSort.Get(this.Text);
            List<ValdaLor.Classes.CustomShow> colShows = ValdaLor.Classes.CustomShow.GetList(this.Text);
            Edit1(custom, colShows);
        }
        /// <summary>
        /// Must run after the sort combos are filled. Without a saved record it selects combo
        /// indexes 1 and 2, both ascending. With one, a saved name not found in a combo keeps that
        /// default index, but the saved direction is still applied. Saved hidden columns are
        /// unchecked only when UseCustomShow is set. The defaults need at least three sort items;
        /// the designer list gives nine.
        /// </summary>
        private void Edit1(ValdaLor.Classes.CustomSort custom, List<ValdaLor.Classes.CustomShow> colShows)
        {
            int Sort1 = 1;
            int Sort2 = 2;
            bool Sort1Asc = true;
            bool Sort2Asc = true;
            if (custom != null)
            {
                int i = cmbAsc1.Items.IndexOf(custom.Level1Name);
                if (i >= 0)
                    Sort1 = i;
                Sort1Asc = custom.Level1Asc;
                i = cmbAsc2.Items.IndexOf(custom.Level2Name);
                if (i >= 0)
                    Sort2 = i;
                Sort2Asc = custom.Level2Asc;
                if (custom.UseCustomShow)
                {
                    foreach (var colName in colShows)
                    {
                        i = clstField.Items.IndexOf(colName.ColumnNameFa);
                        if (i >= 0)
                            clstField.SetItemChecked(i, false);
                    }
                }
            }
            cmbAsc1.SelectedIndex = Sort1;
            Asc1 = Sort1Asc;
            cmbAsc2.SelectedIndex = Sort2;
            Asc2 = Sort2Asc;
        }
        /// <summary>
        /// Builds the ORDER BY clause from the two sort combos. When the text has a '(' after its
        /// first character, the text is cut from the character just before it, so 'Name (x)'
        /// becomes 'Name'. Each name is then mapped by ImplOderbyEng, and a level that maps to
        /// empty is dropped. Example: level 1 document date descending and level 2 NameSrc
        /// ascending give ' Order by  Dat  DESC , NameSrc '. If both levels are empty, it returns
        /// an empty string and no ordering is added.
        /// </summary>
        private string MakeOrderBy()
        {
            string col1;
            string col2;
            col1 = cmbAsc1.Text;
            col2 = cmbAsc2.Text;
            int t = col1.IndexOf("(");
            if (t > 0)
                col1 = col1.Substring(0, t - 1);
            t = col2.IndexOf("(");
            if (t > 0)
                col2 = col2.Substring(0, t - 1);
            string sort1 = ImplOderbyEng(col1);
            string sort2 = ImplOderbyEng(col2);
            if (sort1 == "" && sort2 == "")
                return "";
            string str = " Order by ";
            if (sort1 != "")
            {
                str += sort1;
                if (!Asc1)
                    str += " DESC ";
            }
            if (sort1 != "" && sort2 != "")
                str += ",";
            if (sort2 != "")
            {
                str += sort2;
                if (!Asc2)
                    str += " DESC ";
            }
            return str;
        }
        /// <summary>
        /// Print, preview and page setup all act on whatever HTML the browser holds at that moment.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintDialog();
        }
        private void printPreviewToolStripButton_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintPreviewDialog();
        }
        private void pageSetupToolStripButton_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPageSetupDialog();
        }
        /// <summary>
        /// Shared by the side button and the toolbar Show button, both wired here in the designer.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            ShowData();
        }
        /// <summary>
        /// Checks that a column is chosen, then builds the title and branch conditions. It queries
        /// Web_Transfers over the picked dates, projects each row onto the checked columns, sums
        /// ValueAll and renders the HTML table.
        /// </summary>
        private void ShowData()
        {
            // With nothing checked there is nothing to show, so it warns and leaves the previous
            // report and export lists untouched.
            int countEn = clstField.CheckedItems.Count;
            if (countEn == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("لطفا تعدادي فیلد مشخص نمائید", "توجه", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }
            DateTime? d1 = pList1.Value;
            DateTime? d2 = pList2.Value;
            // New lists replace the previous run's before any row is read, so the exports see only
            // this run.
            colHeader = new List<string>();
            cols = new List<string[]>();
            string Note = "گزارش کلیه حواله ها";
            // Total row: a label cell and a cell for the formatted sum; it becomes null below when
            // it is not shown.
            string[] total = { "جمع کل", "" };
            bool isLandscape = cmbSideType.SelectedIndex != 1;//A4-Landscape
            string SubIDstr = "";
            // Index 0 is the "all" entry added on activation, so only a real branch adds a SubID
            // condition and its name to the title. Any exception from the cast is swallowed, and
            // the filter stays off.
            if (cmbDestination.SelectedIndex > 0)//اگر مبدا مشخص شده باشد
            {
                try
                {
                    var curSub = (TalveBex.Upgrade.SubItem)cmbDestination.SelectedItem;
                    SubIDstr = " and SubID= " + curSub.SubID + " ";
                    Note += " " + curSub.SubName;
                }
                catch { }
            }
            string SubIDEnd = "";
            // Same as the origin filter, but on the SubIDEnd column for the end branch.
            if (cmbEnd.SelectedIndex > 0)//اگر مقصد مشخص شده باشد
            {
                try
                {
                    var curSub = (TalveBex.Upgrade.SubItem)cmbEnd.SelectedItem;
                    SubIDEnd = " and SubIDEnd= " + curSub.SubID + " ";
                    Note += " " + curSub.SubName;
                }
                catch { }
            }
            // A null picker value leaves that bound out of the title; both values, null or not,
            // are passed on to GetDateCmd.
            if (d1 != null)
                Note += " از تاریخ " + DateTools.ConvertDate(DateTools.ConvertDateTime((DateTime)d1));
            if (d2 != null)
                Note += " تا تاریخ " + DateTools.ConvertDate(DateTools.ConvertDateTime((DateTime)d2));
            // Headers keep checklist order, the same order the projection below keeps for each
            // row.
            foreach (var item in clstField.CheckedItems)
                colHeader.Add(item.ToString());
            ValdaLor.Code.Utils.OpenConnection();
            // OpenConnection runs first; the query text is the table name, then both branch
            // conditions, then the ORDER BY clause, with "Dat" given as the date column.
            OleDbDataReader dt = ValdaLor.Code.Utils.GetDateCmd("Select * from Web_Transfers" + SubIDstr + SubIDEnd + MakeOrderBy(), "Dat", d1, d2).ExecuteReader();
            double sum = 0;
            int ckojaNo = 0;
            while (dt.Read())
            {
                // The row number counts read rows from 1, so it follows the sorted order of the
                // result.
                ckojaNo++;
                int j = 0;
                // items is filled in the exact order of the ten checklist entries, so items[i]
                // matches checklist item i, and any change to the checklist needs the same change
                // here. Example: with only items 0, 5 and 9 checked, items2 is {row number,
                // NameSrc, formatted ValueAll}.
                string[] items = new string[clstField.Items.Count];
                items[j++] = ckojaNo.ToString();
                // Dat, Reg_Dat and Reg_Time are turned to text and parsed back with DateTime.Parse
                // under the current culture before formatting.
                items[j++] = DateTools.GetDate(DateTime.Parse(dt["Dat"].ToString()));
                items[j++] = dt["MoneyPrice"].ToString();
                items[j++] = DateTools.ConvertDateTime(DateTime.Parse(dt["Reg_Dat"].ToString()));
                items[j++] = DateTools.ConvertTime(DateTime.Parse(dt["Reg_Time"].ToString()));
                items[j++] = dt["NameSrc"].ToString();
                items[j++] = dt["Tell"].ToString();
                items[j++] = dt["Tell2"].ToString();
                items[j++] = dt["NameEnd"].ToString();
                items[j++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(dt["ValueAll"].ToString()), true);
                string[] items2 = new string[colHeader.Count];
                int j2 = 0;
                for (int i = 0; i < clstField.Items.Count; i++)
                    if (clstField.GetItemChecked(i))
                    {
                        items2[j2] = items[i];
                        j2 += 1;
                    }
                cols.Add(items2);
                // The sum takes ValueAll from every row whether or not that column is checked; a
                // value double.Parse cannot read throws out of the loop.
                sum += double.Parse(dt["ValueAll"].ToString());
            }
            // The total is passed only when the last checklist item, the ValueAll amount, is
            // checked together with at least one other column; otherwise the builder gets null.
            if (clstField.GetItemChecked(clstField.Items.Count - 1) && countEn > 1)
                total[1] = ValdaLor.Code.Utils.ToNumberString(sum, true);
            else total = null;
            dt.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // isLandscape picks the page orientation passed to the HTML builder.
            webBrowser1.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(Note, colHeader, cols, total, isLandscape, null);
        }
        /// <summary>
        /// Exports the lists from the last ShowData, not the current checkboxes; empty browser text
        /// or no headers counts as nothing to export.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            if (webBrowser1.DocumentText == "" || colHeader.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("داده ای برای ارسال به آکسل وجود ندارد", "خطا", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }
            if (SaveFile.ShowDialog() == DialogResult.OK)
            {
                ValdaLor.Code.Utils.ExportExcel(SaveFile.FileName, colHeader, cols);
            }
        }
        /// <summary>
        /// Only the browser text is checked here; the browser control itself is handed to the PDF
        /// export.
        /// </summary>
        private void btnExportPdf_Click(object sender, EventArgs e)
        {
            if (webBrowser1.DocumentText == "")
            {
                ValdaLor.Controls.MessageBoxFa.Show("داده ای برای ارسال به PDF وجود ندارد", "خطا", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }
            ValdaLor.Code.Utils.ExportPdf(webBrowser1);
        }
        /// <summary>
        /// Index 0 is manual entry and leaves the pickers alone; any other index lets SetDates set
        /// both bounds, starting from today in each.
        /// </summary>
        private void cmbDateType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbDateType.SelectedIndex > 0)
            {
                DateTime? from = DateTime.Today;
                DateTime? to = DateTime.Today;
                ValdaLor.Code.Utils.SetDates(cmbDateType.SelectedIndex, ref from, ref to);
                pList1.Value = from;
                pList2.Value = to;
            }
        }
        /// <summary>
        /// Runs on every activation, not once, so both branch combos are rebuilt and reset to the
        /// "all" string at index 0 each time the form regains focus. Entries after that string are
        /// SubItem objects, which is why ShowData casts only when the index is above 0.
        /// </summary>
        private void TransferReportForm_Activated(object sender, EventArgs e)
        {
            Subs = TalveBex.Upgrade.DatabaseUpgrade.GetSubs(0);
            cmbDestination.Items.Clear();
            cmbEnd.Items.Clear();
            cmbDestination.Items.Add("همه مبدا ها");
            cmbEnd.Items.Add("همه مقصد ها");
            foreach (var item in Subs)
            {
                cmbDestination.Items.Add(item);
                cmbEnd.Items.Add(item);
            }
            cmbDestination.SelectedIndex = 0;
            cmbEnd.SelectedIndex = 0;
        }
        /// <summary>
        /// Collapses or restores the left panel and swaps the arrow image between right (open) and
        /// left (collapsed).
        /// </summary>
        private void ShowFilter_Click(object sender, EventArgs e)
        {
            if (splitContainer1.Panel1Collapsed)
            {
                splitContainer1.Panel1Collapsed = false;
                splitContainer1.Panel1.Show();
                ShowFilter.Image = Properties.Resources.Right_1_16;
            }
            else
            {
                splitContainer1.Panel1Collapsed = true;
                splitContainer1.Panel1.Hide();
                ShowFilter.Image = Properties.Resources.Left_1_16;
            }
        }
        /// <summary>
        /// Works from any child control because the designer sets KeyPreview; the keys match the
        /// tooltips: R show, P print, Q preview, X Excel, T PDF.
        /// </summary>
        private void TransferReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
                ShowData();
            else if (e.Control && e.KeyCode == Keys.P)
                webBrowser1.ShowPrintDialog();
            else if (e.Control && e.KeyCode == Keys.Q)
                webBrowser1.ShowPrintPreviewDialog();
            else if (e.Control && e.KeyCode == Keys.X)
                btnExportExcel_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.T)
                btnExportPdf_Click(sender, e);
        }
        /// <summary>
        /// Shows or hides the top filter strip; the arrow points up while the strip is visible.
        /// </summary>
        private void tglFilter_Click(object sender, EventArgs e)
        {
            if (tsFilter.Visible)
            {
                tsFilter.Visible = false;
                tglFilter.Image = Properties.Resources.down_1_16;
            }
            else
            {
                tsFilter.Visible = true;
                tglFilter.Image = Properties.Resources.up_1_16;
            }
        }
        /// <summary>
        /// Select all and deselect all change only the checklist; the shown report stays until
        /// ShowData runs again.
        /// </summary>
        private void tsbSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clstField.Items.Count; i++)
                clstField.SetItemChecked(i, true);
        }
        private void tsbDeselectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clstField.Items.Count; i++)
                clstField.SetItemChecked(i, false);
        }
        /// <summary>
        /// Restores the saved default: every column is checked, then each saved hidden name found
        /// in the list is unchecked. Unlike Edit1, it ignores UseCustomShow and the sort settings.
        /// </summary>
        private void tsbDefaultSelect_Click(object sender, EventArgs e)
        {
            List<ValdaLor.Classes.CustomShow> colShows = ValdaLor.Classes.CustomShow.GetList(this.Text);
            for (int i = 0; i < clstField.Items.Count; i++)
                clstField.SetItemChecked(i, true);
            foreach (var colName in colShows)
            {
                int i = clstField.Items.IndexOf(colName.ColumnNameFa);
                if (i >= 0)
                    clstField.SetItemChecked(i, false);
            }
        }
        /// <summary>
        /// Each click flips the direction through the property, so the image and tooltip change
        /// with it.
        /// </summary>
        private void btnAsc1_Click(object sender, EventArgs e)
        {
            Asc1 = !Asc1;
        }
        private void btnAsc2_Click(object sender, EventArgs e)
        {
            Asc2 = !Asc2;
        }
        /// <summary>
        /// Saves the current sort and column choices under the form's Text. The sort record is
        /// inserted when none exists, otherwise updated under the existing ID, and UseCustomShow is
        /// saved as true here. Combo texts are stored whole, so Edit1 finds them again by exact
        /// match. Every unchecked column then becomes a hidden-column entry passed to InsertGroup
        /// for this form.
        /// </summary>
        private void tsbSaveSetting_Click(object sender, EventArgs e)
        {
            ValdaLor.Classes.CustomSort custom = ValdaLor.Classes.CustomSort.Get(this.Text);
            ValdaLor.Classes.CustomSort CustomNew = new ValdaLor.Classes.CustomSort(0, this.Text) {
                Level1Name = cmbAsc1.Text, Level1Asc = Asc1, Level2Name = cmbAsc2.Text, Level2Asc = Asc2, UseCustomShow = true };
            if (custom == null)
            {
                CustomNew.ID = ValdaLor.Classes.CustomSort.Insert(CustomNew);
            }
            else
            {
                CustomNew.ID = custom.ID;
                ValdaLor.Classes.CustomSort.Update(CustomNew);
            }
            List<ValdaLor.Classes.CustomShow> colShows = new List<ValdaLor.Classes.CustomShow>();
            for (int i = 0; i < clstField.Items.Count; i++)
            {
                if (!clstField.GetItemChecked(i))
                {
                    var customShow = new ValdaLor.Classes.CustomShow() { FormName = this.Text, ColumnNameFa = (string)clstField.Items[i] };
                    colShows.Add(customShow);
                }
            }
            ValdaLor.Classes.CustomShow.InsertGroup(this.Text, colShows);
            ValdaLor.Controls.MessageBoxFa.Show("تنظیمات با موفقیت ذخیره شدند", "پیغام", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
        }
        #endregion Event Handlers
        #region Methods
        /// <summary>
        /// This maps a displayed Persian column name to the column text used in ORDER BY. Any other
        /// name gives an empty string, and MakeOrderBy then drops that level. Registration date and
        /// registration time each map to their own column.
        /// </summary>
        private string ImplOderbyEng(string s)
        {
            // The returned names keep their surrounding spaces, and MakeOrderBy joins them as they
            // are.
            string t = "";
            switch (s)
            {
                case "تاریخ سند":
                    t = " Dat ";
                    break;
                case "کاربر":
                    t = " FullName ";
                    break;
                case "مبلغ به عدد":
                    t = " MoneyPrice ";
                    break;
                case "مبلغ حواله":
                    t = " ValueAll ";
                    break;
                case "تاریخ ثبت":
                    t = " Reg_Dat ";
                    break;
                case "زمان ثبت":
                    t = " Reg_Time ";
                    break;
                case "فرستنده":
                    t = " NameSrc ";
                    break;
                case "شماره تماس فرستنده":
                    t = " Tell ";
                    break;
                case "شماره تماس فرستنده دوم":
                    t = " Tell2 ";
                    break;
                case "گیرنده":
                    t = " NameEnd ";
                    break;
                    
            }
            return t;

        }
        #endregion
        #region Designer
        /// <summary>
        /// Owns the tooltip, so Dispose releases it along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ToolStripButton pageSetupToolStripButton;
        private ToolStripButton printPreviewToolStripButton;
        private ToolStripButton btnPrint;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbShow;
        /// <summary>
        /// Index 1 means portrait; any other index, including no selection, is landscape in
        /// ShowData.
        /// </summary>
        private ToolStripComboBox cmbSideType;
        private SplitContainer splitContainer1;
        /// <summary>
        /// Column chooser; its item order is the column order of every report row and of the sort
        /// choices.
        /// </summary>
        private CheckedListBox clstField;
        private WebBrowser webBrowser1;
        private ToolStripButton btnExportExcel;
        /// <summary>
        /// Target for the Excel export; its filter allows .xls files only.
        /// </summary>
        private SaveFileDialog SaveFile;
        private ToolStripButton btnExportPdf;
        private ToolStrip tsFilter;
        private ToolStripLabel lblDestination;
        private ToolStripComboBox cmbDestination;
        private ToolStripLabel lblEnd;
        private ToolStripComboBox cmbEnd;
        private ToolStripButton ShowFilter;
        private ToolStripLabel lblFrom;
        private ValdaLor.ToolStripEasyDateTime pList1;
        private ToolStripLabel lblTo;
        private ValdaLor.ToolStripEasyDateTime pList2;
        private ToolStripLabel lblDateType;
        /// <summary>
        /// Index 0 is manual entry; other indexes are passed to SetDates.
        /// </summary>
        private ToolStripComboBox cmbDateType;
        private ToolStripButton tglFilter;
        private StatusStrip statusStrip1;
        private ToolStripButton tsbSelectAll;
        private ToolStripButton tsbDeselectAll;
        private ToolStripButton tsbDefaultSelect;
        private Button btnShow;
        private ToolStripButton tsbSaveSetting;
        private GroupBox grpSort;
        private TableLayoutPanel tlpFilter;
        private Button btnAsc2;
        private ComboBox cmbAsc1;
        private ComboBox cmbAsc2;
        private Button btnAsc1;
        private Label lblSortColumn;
        private Label lblSortOrder;
        private ToolTip toolTip1;

        /// <summary>
        /// Disposes the designer container only when called with disposing true, then lets the base
        /// form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The checklist items set here must stay in the order ShowData fills each row, and Load
        /// builds the sort choices from them. Both tsbShow and btnShow are wired to btnShow_Click,
        /// and KeyPreview lets the form see shortcut keys before its child controls do.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransferReportForm));
            this.pageSetupToolStripButton = new ToolStripButton();
            this.printPreviewToolStripButton = new ToolStripButton();
            this.btnPrint = new ToolStripButton();
            this.toolStrip1 = new ToolStrip();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.cmbSideType = new ToolStripComboBox();
            this.tsbShow = new ToolStripButton();
            this.btnExportExcel = new ToolStripButton();
            this.btnExportPdf = new ToolStripButton();
            this.tglFilter = new ToolStripButton();
            this.splitContainer1 = new SplitContainer();
            this.clstField = new CheckedListBox();
            this.grpSort = new GroupBox();
            this.tlpFilter = new TableLayoutPanel();
            this.btnAsc2 = new Button();
            this.cmbAsc1 = new ComboBox();
            this.cmbAsc2 = new ComboBox();
            this.btnAsc1 = new Button();
            this.lblSortColumn = new Label();
            this.lblSortOrder = new Label();
            this.btnShow = new Button();
            this.statusStrip1 = new StatusStrip();
            this.tsbSelectAll = new ToolStripButton();
            this.tsbDeselectAll = new ToolStripButton();
            this.tsbDefaultSelect = new ToolStripButton();
            this.tsbSaveSetting = new ToolStripButton();
            this.webBrowser1 = new WebBrowser();
            this.SaveFile = new SaveFileDialog();
            this.tsFilter = new ToolStrip();
            this.ShowFilter = new ToolStripButton();
            this.lblDestination = new ToolStripLabel();
            this.cmbDestination = new ToolStripComboBox();
            this.lblEnd = new ToolStripLabel();
            this.cmbEnd = new ToolStripComboBox();
            this.lblFrom = new ToolStripLabel();
            this.pList1 = new ValdaLor.ToolStripEasyDateTime();
            this.lblTo = new ToolStripLabel();
            this.pList2 = new ValdaLor.ToolStripEasyDateTime();
            this.lblDateType = new ToolStripLabel();
            this.cmbDateType = new ToolStripComboBox();
            this.toolTip1 = new ToolTip(this.components);
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.grpSort.SuspendLayout();
            this.tlpFilter.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tsFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pageSetupToolStripButton
            // 
            this.pageSetupToolStripButton.Image = Properties.Resources.PrintSetup_16;
            this.pageSetupToolStripButton.ImageTransparentColor = Color.Magenta;
            this.pageSetupToolStripButton.Name = "pageSetupToolStripButton";
            this.pageSetupToolStripButton.Size = new Size(101, 22);
            this.pageSetupToolStripButton.Text = "تنظیم صفحه";
            this.pageSetupToolStripButton.Click += new EventHandler(this.pageSetupToolStripButton_Click);
            // 
            // printPreviewToolStripButton
            // 
            this.printPreviewToolStripButton.Image = Properties.Resources.PrintPreview_16;
            this.printPreviewToolStripButton.ImageTransparentColor = Color.Magenta;
            this.printPreviewToolStripButton.Name = "printPreviewToolStripButton";
            this.printPreviewToolStripButton.Size = new Size(87, 22);
            this.printPreviewToolStripButton.Text = "پیش نمایش";
            this.printPreviewToolStripButton.ToolTipText = "پیش نمایش (Ctrl+Q)";
            this.printPreviewToolStripButton.Click += new EventHandler(this.printPreviewToolStripButton_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = Properties.Resources.Print_16;
            this.btnPrint.ImageTransparentColor = Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(49, 22);
            this.btnPrint.Text = "چاپ";
            this.btnPrint.ToolTipText = "چاپ (Ctrl+P)";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.btnPrint,
            this.printPreviewToolStripButton,
            this.pageSetupToolStripButton,
            this.toolStripSeparator1,
            this.cmbSideType,
            this.tsbShow,
            this.btnExportExcel,
            this.btnExportPdf,
            this.tglFilter});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(1134, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // cmbSideType
            // 
            this.cmbSideType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSideType.FlatStyle = FlatStyle.Standard;
            this.cmbSideType.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbSideType.Items.AddRange(new object[] {
            "A4 افقی",
            "A4 عمودی"});
            this.cmbSideType.Name = "cmbSideType";
            this.cmbSideType.Size = new Size(75, 25);
            // 
            // tsbShow
            // 
            this.tsbShow.Image = Properties.Resources.Report_16;
            this.tsbShow.ImageTransparentColor = Color.Magenta;
            this.tsbShow.Name = "tsbShow";
            this.tsbShow.Size = new Size(60, 22);
            this.tsbShow.Text = "نمایش";
            this.tsbShow.ToolTipText = "نمایش گزارش (Ctrl+R)";
            this.tsbShow.Click += new EventHandler(this.btnShow_Click);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Image = Properties.Resources.Excel_16;
            this.btnExportExcel.ImageTransparentColor = Color.Magenta;
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new Size(102, 22);
            this.btnExportExcel.Text = "ارسال به اکسل";
            this.btnExportExcel.ToolTipText = "ارسال به اکسل (Ctrl+X)";
            this.btnExportExcel.Click += new EventHandler(this.btnExportExcel_Click);
            // 
            // btnExportPdf
            // 
            this.btnExportPdf.Image = Properties.Resources.Pdf_16;
            this.btnExportPdf.ImageTransparentColor = Color.Magenta;
            this.btnExportPdf.Name = "btnExportPdf";
            this.btnExportPdf.Size = new Size(92, 22);
            this.btnExportPdf.Text = "ارسال به PDF";
            this.btnExportPdf.ToolTipText = "ارسال به PDF (Ctrl+T)";
            this.btnExportPdf.Click += new EventHandler(this.btnExportPdf_Click);
            // 
            // tglFilter
            // 
            this.tglFilter.Alignment = ToolStripItemAlignment.Right;
            this.tglFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tglFilter.Image = Properties.Resources.up_1_16;
            this.tglFilter.ImageScaling = ToolStripItemImageScaling.None;
            this.tglFilter.ImageTransparentColor = Color.Magenta;
            this.tglFilter.Name = "tglFilter";
            this.tglFilter.Size = new Size(23, 22);
            this.tglFilter.Click += new EventHandler(this.tglFilter_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.Location = new Point(0, 50);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.clstField);
            this.splitContainer1.Panel1.Controls.Add(this.grpSort);
            this.splitContainer1.Panel1.Controls.Add(this.btnShow);
            this.splitContainer1.Panel1.Controls.Add(this.statusStrip1);
            this.splitContainer1.Panel1.RightToLeft = RightToLeft.Yes;
            this.splitContainer1.Panel2.Controls.Add(this.webBrowser1);
            this.splitContainer1.Panel2.RightToLeft = RightToLeft.Yes;
            this.splitContainer1.Size = new Size(1134, 361);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 11;
            // 
            // clstField
            // 
            this.clstField.Dock = DockStyle.Fill;
            this.clstField.FormattingEnabled = true;
            this.clstField.Items.AddRange(new object[] {
            "ردیف",
            "تاریخ سند",
            "مبلغ به عدد",
            "تاریخ ثبت",
            "زمان ثبت",
            "فرستنده",
            "شماره تماس فرستنده",
            "شماره تماس فرستنده دوم",
            "گیرنده",
            "مبلغ حواله"});
            this.clstField.Location = new Point(0, 171);
            this.clstField.Name = "clstField";
            this.clstField.Size = new Size(200, 168);
            this.clstField.TabIndex = 10;
            // 
            // grpSort
            // 
            this.grpSort.AutoSize = true;
            this.grpSort.Controls.Add(this.tlpFilter);
            this.grpSort.Dock = DockStyle.Top;
            this.grpSort.Location = new Point(0, 60);
            this.grpSort.Name = "grpSort";
            this.grpSort.Size = new Size(200, 111);
            this.grpSort.TabIndex = 32;
            this.grpSort.TabStop = false;
            this.grpSort.Text = "مرتب سازی";
            // 
            // tlpFilter
            // 
            this.tlpFilter.AutoSize = true;
            this.tlpFilter.ColumnCount = 2;
            this.tlpFilter.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpFilter.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.tlpFilter.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlpFilter.Controls.Add(this.btnAsc2, 1, 2);
            this.tlpFilter.Controls.Add(this.cmbAsc1, 0, 1);
            this.tlpFilter.Controls.Add(this.cmbAsc2, 0, 2);
            this.tlpFilter.Controls.Add(this.btnAsc1, 1, 1);
            this.tlpFilter.Controls.Add(this.lblSortColumn, 0, 0);
            this.tlpFilter.Controls.Add(this.lblSortOrder, 1, 0);
            this.tlpFilter.Dock = DockStyle.Fill;
            this.tlpFilter.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.tlpFilter.Location = new Point(3, 17);
            this.tlpFilter.Margin = new Padding(1);
            this.tlpFilter.Name = "tlpFilter";
            this.tlpFilter.Padding = new Padding(0, 3, 0, 3);
            this.tlpFilter.RowCount = 3;
            this.tlpFilter.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tlpFilter.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tlpFilter.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tlpFilter.Size = new Size(194, 91);
            this.tlpFilter.TabIndex = 23;
            // 
            // btnAsc2
            // 
            this.btnAsc2.Dock = DockStyle.Fill;
            this.btnAsc2.Image = Properties.Resources.up_1_16;
            this.btnAsc2.Location = new Point(1, 59);
            this.btnAsc2.Margin = new Padding(1);
            this.btnAsc2.Name = "btnAsc2";
            this.btnAsc2.Size = new Size(48, 28);
            this.btnAsc2.TabIndex = 32;
            this.btnAsc2.UseVisualStyleBackColor = true;
            this.btnAsc2.Click += new EventHandler(this.btnAsc2_Click);
            // 
            // cmbAsc1
            // 
            this.cmbAsc1.Dock = DockStyle.Fill;
            this.cmbAsc1.DropDownHeight = 300;
            this.cmbAsc1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAsc1.DropDownWidth = 142;
            this.cmbAsc1.FormattingEnabled = true;
            this.cmbAsc1.IntegralHeight = false;
            this.cmbAsc1.Location = new Point(51, 29);
            this.cmbAsc1.Margin = new Padding(1);
            this.cmbAsc1.Name = "cmbAsc1";
            this.cmbAsc1.Size = new Size(142, 22);
            this.cmbAsc1.TabIndex = 30;
            // 
            // cmbAsc2
            // 
            this.cmbAsc2.Dock = DockStyle.Fill;
            this.cmbAsc2.DropDownHeight = 300;
            this.cmbAsc2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAsc2.FormattingEnabled = true;
            this.cmbAsc2.IntegralHeight = false;
            this.cmbAsc2.Location = new Point(51, 59);
            this.cmbAsc2.Margin = new Padding(1);
            this.cmbAsc2.Name = "cmbAsc2";
            this.cmbAsc2.Size = new Size(142, 22);
            this.cmbAsc2.TabIndex = 29;
            // 
            // btnAsc1
            // 
            this.btnAsc1.Dock = DockStyle.Fill;
            this.btnAsc1.Image = Properties.Resources.up_1_16;
            this.btnAsc1.Location = new Point(1, 29);
            this.btnAsc1.Margin = new Padding(1);
            this.btnAsc1.Name = "btnAsc1";
            this.btnAsc1.Size = new Size(48, 28);
            this.btnAsc1.TabIndex = 31;
            this.btnAsc1.UseVisualStyleBackColor = true;
            this.btnAsc1.Click += new EventHandler(this.btnAsc1_Click);
            // 
            // lblSortColumn
            // 
            this.lblSortColumn.Dock = DockStyle.Fill;
            this.lblSortColumn.Location = new Point(53, 3);
            this.lblSortColumn.Name = "lblSortColumn";
            this.lblSortColumn.Size = new Size(138, 25);
            this.lblSortColumn.TabIndex = 34;
            this.lblSortColumn.Text = "ستون";
            this.lblSortColumn.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblSortOrder
            // 
            this.lblSortOrder.AutoSize = true;
            this.lblSortOrder.Dock = DockStyle.Fill;
            this.lblSortOrder.Location = new Point(1, 4);
            this.lblSortOrder.Margin = new Padding(1);
            this.lblSortOrder.Name = "lblSortOrder";
            this.lblSortOrder.Size = new Size(48, 23);
            this.lblSortOrder.TabIndex = 35;
            this.lblSortOrder.Text = "ترتیب";
            this.lblSortOrder.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnShow
            // 
            this.btnShow.Dock = DockStyle.Top;
            this.btnShow.Image = Properties.Resources.Report_48;
            this.btnShow.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnShow.Location = new Point(0, 0);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new Size(200, 60);
            this.btnShow.TabIndex = 21;
            this.btnShow.Text = "نمایش گزارش";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new EventHandler(this.btnShow_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.tsbSelectAll,
            this.tsbDeselectAll,
            this.tsbDefaultSelect,
            this.tsbSaveSetting});
            this.statusStrip1.Location = new Point(0, 339);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new Size(200, 22);
            this.statusStrip1.TabIndex = 19;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsbSelectAll
            // 
            this.tsbSelectAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbSelectAll.Image = Properties.Resources.SelectAll_16;
            this.tsbSelectAll.ImageTransparentColor = Color.Magenta;
            this.tsbSelectAll.Name = "tsbSelectAll";
            this.tsbSelectAll.Size = new Size(23, 20);
            this.tsbSelectAll.ToolTipText = "انتخاب همه";
            this.tsbSelectAll.Click += new EventHandler(this.tsbSelectAll_Click);
            // 
            // tsbDeselectAll
            // 
            this.tsbDeselectAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbDeselectAll.Image = Properties.Resources.DeselectAll_16;
            this.tsbDeselectAll.ImageTransparentColor = Color.Magenta;
            this.tsbDeselectAll.Name = "tsbDeselectAll";
            this.tsbDeselectAll.Size = new Size(23, 20);
            this.tsbDeselectAll.ToolTipText = "حذف انتخاب همه";
            this.tsbDeselectAll.Click += new EventHandler(this.tsbDeselectAll_Click);
            // 
            // tsbDefaultSelect
            // 
            this.tsbDefaultSelect.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbDefaultSelect.Image = Properties.Resources.SelectDefault_16;
            this.tsbDefaultSelect.ImageTransparentColor = Color.Magenta;
            this.tsbDefaultSelect.Name = "tsbDefaultSelect";
            this.tsbDefaultSelect.Size = new Size(23, 20);
            this.tsbDefaultSelect.ToolTipText = "انتخاب پیش فرض";
            this.tsbDefaultSelect.Click += new EventHandler(this.tsbDefaultSelect_Click);
            // 
            // tsbSaveSetting
            // 
            this.tsbSaveSetting.Alignment = ToolStripItemAlignment.Right;
            this.tsbSaveSetting.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbSaveSetting.Image = Properties.Resources.Save_16;
            this.tsbSaveSetting.ImageTransparentColor = Color.Magenta;
            this.tsbSaveSetting.Name = "tsbSaveSetting";
            this.tsbSaveSetting.Size = new Size(23, 20);
            this.tsbSaveSetting.ToolTipText = "ذخیره تنظیمات";
            this.tsbSaveSetting.Click += new EventHandler(this.tsbSaveSetting_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Location = new Point(0, 0);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new Size(930, 361);
            this.webBrowser1.TabIndex = 9;
            // 
            // SaveFile
            // 
            this.SaveFile.FileName = "گزارش حواله ها";
            this.SaveFile.Filter = "Excel Files|*.xls";
            // 
            // tsFilter
            // 
            this.tsFilter.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tsFilter.Items.AddRange(new ToolStripItem[] {
            this.ShowFilter,
            this.lblDestination,
            this.cmbDestination,
            this.lblEnd,
            this.cmbEnd,
            this.lblFrom,
            this.pList1,
            this.lblTo,
            this.pList2,
            this.lblDateType,
            this.cmbDateType});
            this.tsFilter.Location = new Point(0, 25);
            this.tsFilter.Name = "tsFilter";
            this.tsFilter.Size = new Size(1134, 25);
            this.tsFilter.TabIndex = 12;
            this.tsFilter.Text = "tsFilter";
            // 
            // ShowFilter
            // 
            this.ShowFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.ShowFilter.Image = Properties.Resources.Right_1_16;
            this.ShowFilter.ImageTransparentColor = Color.Magenta;
            this.ShowFilter.Name = "ShowFilter";
            this.ShowFilter.Size = new Size(23, 22);
            this.ShowFilter.Click += new EventHandler(this.ShowFilter_Click);
            // 
            // lblDestination
            // 
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Size = new Size(70, 22);
            this.lblDestination.Text = "شعبه مبدا:";
            // 
            // cmbDestination
            // 
            this.cmbDestination.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.cmbDestination.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cmbDestination.DropDownHeight = 300;
            this.cmbDestination.DropDownWidth = 150;
            this.cmbDestination.FlatStyle = FlatStyle.Standard;
            this.cmbDestination.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbDestination.IntegralHeight = false;
            this.cmbDestination.Name = "cmbDestination";
            this.cmbDestination.Size = new Size(130, 25);
            // 
            // lblEnd
            // 
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new Size(78, 22);
            this.lblEnd.Text = "شعبه مقصد:";
            // 
            // cmbEnd
            // 
            this.cmbEnd.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.cmbEnd.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cmbEnd.DropDownHeight = 300;
            this.cmbEnd.DropDownWidth = 150;
            this.cmbEnd.FlatStyle = FlatStyle.Standard;
            this.cmbEnd.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbEnd.IntegralHeight = false;
            this.cmbEnd.Name = "cmbEnd";
            this.cmbEnd.Size = new Size(130, 25);
            // 
            // lblFrom
            // 
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new Size(44, 22);
            this.lblFrom.Text = "از تاریخ";
            // 
            // pList1
            // 
            this.pList1.BackColor = SystemColors.Window;
            this.pList1.CalendarRightToLeft = RightToLeft.Yes;
            this.pList1.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.pList1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pList1.ForeColor = SystemColors.WindowText;
            this.pList1.Name = "pList1";
            this.pList1.RightToLeft = RightToLeft.No;
            this.pList1.Size = new Size(100, 22);
            this.pList1.UsePersianFormat = true;
            // 
            // lblTo
            // 
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new Size(44, 22);
            this.lblTo.Text = "تا تاریخ";
            // 
            // pList2
            // 
            this.pList2.BackColor = SystemColors.Window;
            this.pList2.CalendarRightToLeft = RightToLeft.Yes;
            this.pList2.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.pList2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pList2.ForeColor = SystemColors.WindowText;
            this.pList2.Name = "pList2";
            this.pList2.RightToLeft = RightToLeft.No;
            this.pList2.Size = new Size(100, 22);
            this.pList2.UsePersianFormat = true;
            // 
            // lblDateType
            // 
            this.lblDateType.Name = "lblDateType";
            this.lblDateType.Size = new Size(61, 22);
            this.lblDateType.Text = "بازه زمانی";
            // 
            // cmbDateType
            // 
            this.cmbDateType.AutoSize = false;
            this.cmbDateType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDateType.FlatStyle = FlatStyle.Standard;
            this.cmbDateType.Font = new Font("Tahoma", 9F);
            this.cmbDateType.Items.AddRange(new object[] {
            "انتخاب",
            "امروز",
            "دیروز",
            "هفته جاری",
            "هفته قبل",
            "ماه جاری",
            "ماه قبل",
            "سال جاری"});
            this.cmbDateType.Name = "cmbDateType";
            this.cmbDateType.Size = new Size(80, 22);
            this.cmbDateType.SelectedIndexChanged += new EventHandler(this.cmbDateType_SelectedIndexChanged);
            // 
            // TransferReportForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1134, 411);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.tsFilter);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "TransferReportForm";
            this.Text = "گزارش حواله ها";
            this.Activated += new EventHandler(this.TransferReportForm_Activated);
            this.Load += new EventHandler(this.TransferReportForm_Load);
            this.KeyDown += new KeyEventHandler(this.TransferReport_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.grpSort.ResumeLayout(false);
            this.grpSort.PerformLayout();
            this.tlpFilter.ResumeLayout(false);
            this.tlpFilter.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tsFilter.ResumeLayout(false);
            this.tsFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Designer
    }
}
