/*
 * Builds a tabular salary report from the OleDb database, shows it in an embedded web browser, and
 * lets the user print it, preview it, or export it to Excel or PDF. LoadFormEvent fills the filter
 * combo boxes and the checked column list from several tables, then restores any saved sort levels
 * and hidden columns. The order of _ColumnList it builds is the index map that CreateReportEvent
 * and DefaultEvent rely on: 22 designer fields, the distinct Tarakdad names, one extra entry, then
 * six fixed summary entries. CreateReportEvent turns the filter controls into one WHERE clause,
 * sums ViewColumnsSud amounts into ColumnsSudList, reads ViewPersonReport rows, keeps only the
 * checked columns and adds an optional totals row. ColumnName and ColumnValue keep the last report
 * for Excel export, and the sort and column choices can be saved under the form title.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TalveBex.Report
{
    /// <summary>
    /// Form that owns the filter, column-selection and sort controls and every report query. All of
    /// its state lives in the fields below and is rebuilt by LoadFormEvent and CreateReportEvent.
    /// </summary>
    public class SalaryTableReportForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Headers of the checked columns, in _ColumnList order. Rebuilt by each CreateReportEvent
        /// run and read again by ExportToExcelEvent.
        /// </summary>
        private List<string> ColumnName;//لیست نام ستونها
        /// <summary>
        /// One string array per person row, holding only the checked columns. Each array has the
        /// same length as ColumnName.
        /// </summary>
        private List<string[]> ColumnValue;//لیست اطلاعات ستونها
        /// <summary>
        /// Names from ColumnsDeductionMain plus eight fixed labels. DefaultEvent checks a column by
        /// default only when its text is in this list.
        /// </summary>
        private List<string> ColumnsList = new List<string>();//ستونهای بنفیت

        /// <summary>
        /// ID/name pair used as an item in _TarakdadToolComboBox and _SalaryYearComboBox. The
        /// report code casts the selected item back to this struct to read ID.
        /// </summary>
        private struct ComboPersonSext
        {
            public int ID;
            public string Name;

            /// <summary>
            /// Returning Name makes the combo boxes show the name rather than the struct type.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }

        /// <summary>
        /// One summed amount for a person, mode and column. Rows of ViewColumnsSud that share all
        /// three are merged into one entry.
        /// </summary>
        private struct ColumnsSud
        {
            /// <summary>
            /// Filled from the OhdatTolooId field of ViewColumnsSud, not from PersonID.
            /// </summary>
            public int PersonID;
            public bool IsTolyd;
            public string ColumnName;
            /// <summary>
            /// Running sum of every ColumnsSudValue read for this key.
            /// </summary>
            public double ColumnsSudValue;
        }
        
        /// <summary>
        /// Set in LoadFormEvent when any Tarakdad name contains "موظفاني". DefaultEvent reads it to
        /// decide whether one such column is checked by default.
        /// </summary>
        private bool IsOhdatToloo = false;//موظفی وجود دارد یا خیر
        /// <summary>
        /// Rebuilt on every report run. GetValueByChar searches it for each person and column.
        /// </summary>
        private List<ColumnsSud> ColumnsSudList = new List<ColumnsSud>();//ردیفها و ستونهایی که مجموع دارند

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.WebBrowser _webBrowerPreview;
        private System.Windows.Forms.ToolStrip _MenuStrip;
        private System.Windows.Forms.ToolStripButton _PrintToolStripButton;
        private System.Windows.Forms.ToolStripButton _PrintPreviewToolStripButton;
        private System.Windows.Forms.ToolStripButton _PrintSetupToolStripButton;
        private System.Windows.Forms.CheckedListBox _ColumnList;
        private System.Windows.Forms.ToolStripSeparator _toolStripSEsp1;
        private System.Windows.Forms.ToolStripButton _CreateReportToolStripButton;
        private System.Windows.Forms.ToolStripButton _ExportExcelToolStripButton;
        private System.Windows.Forms.ToolStripComboBox _PaperSizeToolStripComboBox;
        private System.Windows.Forms.SplitContainer _SplitContainer1;
        private System.Windows.Forms.SaveFileDialog _saveFileDialog;
        private System.Windows.Forms.ToolStrip _FilterStrip;
        private System.Windows.Forms.ToolStripLabel _SalaryYearLabel;
        private System.Windows.Forms.ToolStripLabel _PersonLabel;
        private System.Windows.Forms.ToolStripLabel _SexLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox _SalaryYearComboBox;
        private System.Windows.Forms.ToolStripComboBox _SexComboBox;
        private System.Windows.Forms.ToolStripComboBox _SalaryMonthComboBox;
        private System.Windows.Forms.ToolStripButton _DisplayFilterToolStripButton;
        private System.Windows.Forms.ToolStripLabel _TarakdadToolLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox _TarakdadToolComboBox;
        private System.Windows.Forms.ToolStripButton _SelectAllToolStripButton;
        private ValdaLor.Controls.ToolStripCheckBox _CurrencyToolStripButton;
        private System.Windows.Forms.Button MainButton;
        private System.Windows.Forms.StatusStrip _StatusStripReport;
        private System.Windows.Forms.ToolStripButton _CopyToolStripButton;
        private System.Windows.Forms.ToolStripButton _RefreshToolStripButton;
        private System.Windows.Forms.ToolStripButton _RemoveSelectToolStripButton;
        private System.Windows.Forms.ToolStripButton _DefaultToolStripButton;
        private System.Windows.Forms.ToolStripButton _SortToolStripButton;
        private System.Windows.Forms.GroupBox _CustomDisplayGroupBox;
        private System.Windows.Forms.TableLayoutPanel _UseCustomSortTableLayoutPanel;
        private System.Windows.Forms.Button sort2AscDescButton;
        private System.Windows.Forms.ComboBox _ComboBox2;
        private System.Windows.Forms.ComboBox _ComboBox1;
        private System.Windows.Forms.Button sort1AscDescButton;
        private System.Windows.Forms.Label _Label2;
        private System.Windows.Forms.Label _Label1;
        private System.Windows.Forms.ToolTip _ToolTip1;

        /// <summary>
        /// Sort direction of the first ORDER BY level. The setter also swaps the arrow image and
        /// tooltip on sort1AscDescButton, so the button always shows the stored value.
        /// </summary>
        protected bool Asc1
        {
            get { return _Asc1; }
            set
            {
                _Asc1 = value;
                this.sort1AscDescButton.Image = value ? TalveBex.Properties.Resources.up_1_16 : TalveBex.Properties.Resources.down_1_16;
                this._ToolTip1.SetToolTip(this.sort1AscDescButton, value ? "صعودی" : "نزولی");
            }
        }
        /// <summary>
        /// Same as Asc1, for the second sort level and sort2AscDescButton.
        /// </summary>
        protected bool Asc2
        {
            get { return _Asc2; }
            set
            {
                _Asc2 = value;
                this.sort2AscDescButton.Image = value ? TalveBex.Properties.Resources.up_1_16 : TalveBex.Properties.Resources.down_1_16;
                this._ToolTip1.SetToolTip(this.sort2AscDescButton, value ? "صعودی" : "نزولی");
            }
        }
        /// <summary>
        /// Distinct Tarakdad column names followed by "از". A position in this list is also the
        /// slot in the per-column SumCol array of CreateReportEvent.
        /// </summary>
        private List<string> StandardShowColumnNameList = new List<string>();
        /// <summary>
        /// The backing fields start as ascending, but the setters are only run when SetCustomShow
        /// assigns Asc1 and Asc2. Until then the buttons keep the designer's up arrow.
        /// </summary>
        private bool _Asc1 = true;
        private bool _Asc2 = true;

        /// <summary>
        /// InitializeComponent must run first, because the next three lines set fonts on controls
        /// it creates.
        /// </summary>
        public SalaryTableReportForm()
        {
            this.InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
            this.MainButton.Font = ValdaLor.Classes.ControlTools.GetSoftwareFont();
            this._UseCustomSortTableLayoutPanel.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;
        }

        /// <summary>
        /// Load handler. It reads three tables and the saved display settings over one open
        /// connection and closes it before selecting defaults. Selecting _TarakdadToolComboBox
        /// later runs SalaryMonthComboBoxChangeValueEvent, which opens its own connection.
        /// </summary>
        private void LoadFormEvent(object sender, EventArgs e)
        {
            // A stored PaperSize of 1 selects the second entry (A5) and 2 selects the first (A4).
            // Any other value leaves nothing selected, and CreateReportEvent then treats the page
            // as landscape.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
                // A5
                this._PaperSizeToolStripComboBox.SelectedIndex = 1;
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
                // A4
                this._PaperSizeToolStripComboBox.SelectedIndex = 0;

            // Index 0 of _SexComboBox is the "no filter" entry; CreateReportEvent adds a year
            // filter only when another index is selected.
            this._SexComboBox.Items.Add("<تمام>");

            // Years come from the Persian calendar, so the list and the default selection match
            // the stored SalaryYear values rather than Gregorian years.
            System.Globalization.PersianCalendar TodayDate = new System.Globalization.PersianCalendar();
            int TodayYear = TodayDate.GetYear(DateTime.Today);

            // Adds 31 years, from 20 before the current Persian year to 10 after it, inclusive.
            for (int Year = TodayYear - 20; Year < TodayYear + 11; Year++)
                this._SexComboBox.Items.Add(Year.ToString());

            // The first entry is a plain string, so SelectedIndex 0 means "no filter". Every later
            // entry is a ComboPersonSext.
            this._TarakdadToolComboBox.Items.Add("<تمام>");
            ValdaLor.Code.Utils.OpenConnection();

            //Sex
            System.Data.OleDb.OleDbDataReader DataReader = new System.Data.OleDb.OleDbCommand("SELECT SexId, SexName FROM Sex ORDER BY SexID", TalveBex.Common.SqlHelper.Connection).ExecuteReader();

            // Each row of the Sex table becomes a ComboPersonSext item in _TarakdadToolComboBox.
            // CreateReportEvent uses its ID for the TarakdadId filter.
            while (DataReader.Read())
            {
                ComboPersonSext sex = new ComboPersonSext();
                sex.ID = (int)DataReader["SexID"];
                sex.Name = DataReader["SexName"].ToString();

                this._TarakdadToolComboBox.Items.Add(sex);
            }
            DataReader.Close();

            //Tarakdad
            DataReader = new System.Data.OleDb.OleDbCommand("SELECT TarakdadName FROM Tarakdad ORDER BY TarakdadName", TalveBex.Common.SqlHelper.Connection).ExecuteReader();

            // Each Tarakdad name becomes a report column, both in _ColumnList and in
            // StandardShowColumnNameList, starting at _ColumnList index 22 after the 22 designer
            // items.
            while (DataReader.Read())
            {
                string str1 = DataReader["TarakdadName"].ToString();

                // Only the part before " - " is kept, so names that differ only after the
                // separator share one column. CreateReportEvent trims ViewColumnsSud column names
                // the same way so that they match.
                if (str1.Contains(" - "))
                {
                    int x = str1.IndexOf(" - ");

                    // When the separator sits at position 0 the name is left whole, which avoids
                    // an empty column name.
                    if (x > 0)
                        str1 = str1.Substring(0, x).Trim();
                }

                // Skips repeated names, so each column appears once and GetPerColumnSumArrayIndex
                // finds a single position for it.
                if (!this.StandardShowColumnNameList.Contains(str1))
                {
                    this.StandardShowColumnNameList.Add(str1);
                    this._ColumnList.Items.Add(str1);

                    if (!this.IsOhdatToloo && str1.Contains("موظفاني"))
                        this.IsOhdatToloo = true;
                }
            }
            DataReader.Close();

            // This extra entry sits right after the Tarakdad names. CreateReportEvent fills its
            // cell with the per-person sum of the "موظفاني" columns and uses the last slot of
            // SumCol for its total.
            this.StandardShowColumnNameList.Add("از");
            this._ColumnList.Items.Add("از");

            //ColumnsDeduction
            DataReader = new System.Data.OleDb.OleDbCommand("SELECT * FROM ColumnsDeductionMain ORDER BY ColumnsDeductionMainOrder", TalveBex.Common.SqlHelper.Connection).ExecuteReader();

            // Every row of ColumnsDeductionMain, in its stored order, only feeds ColumnsList. None
            // of these names are added to _ColumnList here.
            while (DataReader.Read())
            {
                this.ColumnsList.Add(DataReader["ColumnsDeductionMainName"].ToString());
            }
            DataReader.Close();

            // The first two fixed labels go only into ColumnsList. The remaining six are also
            // added to _ColumnList below.
            this.ColumnsList.Add("پرداختي براي كارته خوان");
            this.ColumnsList.Add("جزئيات پرداختي");
            this.ColumnsList.Add("زماني مانده مرخصي استحقاقی");
            this.ColumnsList.Add("زماني مانده مرخصي استعلاجی");
            this.ColumnsList.Add("زماني مرخصي استفاده شده ماه جاري");
            this.ColumnsList.Add("مجموع کسورات");
            this.ColumnsList.Add("جمع اقساط");
            this.ColumnsList.Add("حقوق خالص");

            // These six entries are always the last six items of _ColumnList. CreateReportEvent
            // and DefaultEvent address them as Items.Count - 6 through Items.Count - 1.
            this._ColumnList.Items.Add("زماني مانده مرخصي استحقاقی");
            this._ColumnList.Items.Add("زماني مانده مرخصي استعلاجی");
            this._ColumnList.Items.Add("زماني مرخصي استفاده شده ماه جاري");
            this._ColumnList.Items.Add("مجموع کسورات");
            this._ColumnList.Items.Add("جمع اقساط");
            this._ColumnList.Items.Add("حقوق خالص");

            // The saved sort and hidden-column settings are read before the connection is closed
            // on the next line. Both lookups use the form title as their key.
            ValdaLor.Classes.CustomSort CustomSort = ValdaLor.Classes.CustomSort.Get(this.Text);
            List<ValdaLor.Classes.CustomShow> CustomShowFieldList = ValdaLor.Classes.CustomShow.GetList(this.Text);

            TalveBex.Common.SqlHelper.Connection.Close();

            //مقدار دهی کامبوبکس ماه
            this._SalaryMonthComboBox.SelectedIndex = 0;

            //مقدار دهی کامبوبکس سال
            this._SexComboBox.SelectedItem = TodayYear.ToString();

            //علامت زدن کادرهای گزینه های نمایش
            for (int i = 0; i < this._ColumnList.Items.Count; i++)
                this._ColumnList.SetItemChecked(i, true);

            //پر کردن کامبوبک مشخصات بودجه پرسنلی
            for (int i = 1; i < 22; i++)
            {
                // Copies _ColumnList items 1 through 21 (index 0 is skipped) into both sort
                // combos. These are the designer fields that ConvertComboBoxItemToDatabase can map
                // to view columns.
                this._ComboBox1.Items.Add(this._ColumnList.Items[i]);
                this._ComboBox2.Items.Add(this._ColumnList.Items[i]);
            }

            //پر کردن کامبوبک مشخصات کسور
            for (int i = (this._ColumnList.Items.Count - 6); i < this._ColumnList.Items.Count; i++)
            {
                // Also offers the six fixed summary columns as sort keys, so each combo always
                // holds 27 items whatever the database contains.
                this._ComboBox1.Items.Add(this._ColumnList.Items[i]);
                this._ComboBox2.Items.Add(this._ColumnList.Items[i]);
            }

            //انتخاب آیتم اول کامبوبکس محل خدمت
            this._TarakdadToolComboBox.SelectedIndex = 0;

            // _TarakdadToolComboBox is selected first because its SelectedIndexChanged handler
            // clears and refills _SalaryYearComboBox. Selecting index 0 here, after the refill,
            // picks its "no filter" entry.
            this._SalaryYearComboBox.SelectedIndex = 0;

            // Runs after every item has been added and checked, and before SetCustomShow unchecks
            // the saved hidden columns.
            ValdaLor.Code.Utils.EditCheckedListCurrency(ref this._ColumnList);

            // Must come last: it unchecks items that have to exist already, and it selects sort
            // entries that the loops above added.
            this.SetCustomShow(CustomSort, CustomShowFieldList);
        }

        /// <summary>
        /// Applies the saved sort levels, directions and hidden columns. Without a saved record it
        /// selects combo indexes 1 and 2, the second and third sort entries, both ascending.
        /// </summary>
        private void SetCustomShow(ValdaLor.Classes.CustomSort CustomSort, List<ValdaLor.Classes.CustomShow> CustomShowFieldList)
        {
            int sort1SelectIndex = 1, sort2SelectIndex = 2;
            bool asc1 = true, asc2 = true;

            if (CustomSort != null)
            {
                // A saved name that is no longer in the combo gives -1, so the default index is
                // kept instead of throwing.
                int index = this._ComboBox1.Items.IndexOf(CustomSort.Level1Name);

                if (index >= 0)
                    sort1SelectIndex = index;

                asc1 = CustomSort.Level1Asc;

                index = this._ComboBox2.Items.IndexOf(CustomSort.Level2Name);

                if (index >= 0)
                    sort2SelectIndex = index;

                asc2 = CustomSort.Level2Asc;

                // The saved CustomShow list holds the columns that were unchecked when the
                // settings were saved, so each one found here is unchecked again. Names that no
                // longer exist are ignored.
                if (CustomSort.UseCustomShow)
                {
                    foreach (ValdaLor.Classes.CustomShow item in CustomShowFieldList)
                    {
                        index = this._ColumnList.Items.IndexOf(item.ColumnNameFa);

                        if (index >= 0)
                            this._ColumnList.SetItemChecked(index, false);
                    }
                }
            }

            // Assigning through the Asc1 and Asc2 properties also updates the arrow images and
            // tooltips, not just the backing fields.
            this._ComboBox1.SelectedIndex = sort1SelectIndex;
            this.Asc1 = asc1;
            this._ComboBox2.SelectedIndex = sort2SelectIndex;
            this.Asc2 = asc2;
        }

        /// <summary>
        /// Builds the ORDER BY clause appended to the ViewPersonReport query from the two sort
        /// combos and their directions. A level whose text has no mapped column is dropped. If
        /// neither level maps, an empty string is returned and the query keeps the view's own
        /// order.
        /// </summary>
        private string GetOrderDataString()
        {
            string levels1 = this._ComboBox1.Text;
            string levels2 = this._ComboBox2.Text;

            // When the text contains " - " after its first character, it is shortened before the
            // mapping lookup.
            int x = levels1.IndexOf(" - ");

            if (x > 0)
                levels1 = levels1.Substring(0, x - 1);

            x = levels2.IndexOf(" - ");

            if (x > 0)
                levels2 = levels2.Substring(0, x - 1);

            // Any text not listed in ConvertComboBoxItemToDatabase maps to an empty string, and
            // that level is then dropped.
            string level1=this.ConvertComboBoxItemToDatabase(levels1);
            string level2=this.ConvertComboBoxItemToDatabase(levels2);

            if (level1=="" && level2=="")
                return "";

            // Example: level1 "نام" maps to PersonName with Asc1 false, and level2 maps to
            // nothing. The result is " ORDER BY PersonName DESC".
            string result=" ORDER BY ";

            if (level1 != "")
            {
                result += level1;

                if (!this.Asc1)
                    result += " DESC";
            }

            // The comma is added only when both levels are present, so a single level never leaves
            // a dangling separator.
            if (level1 != "" && level2 != "")
                result += " , ";

            if (level2 != "")
            {
                result += level2;

                if (!this.Asc2)
                    result += " DESC";
            }

            return result;
        }

        /// <summary>
        /// Builds the report shown in the preview. It checks that a column is selected, builds the
        /// WHERE clause and a caption for the filter, sums ViewColumnsSud into ColumnsSudList, then
        /// reads ViewPersonReport one person at a time and collects the column totals. It opens and
        /// closes the shared connection itself.
        /// </summary>
        private void CreateReportEvent()
        {
            int Count = this._ColumnList.CheckedItems.Count;

            // With no checked column there is nothing to render. The message is shown and the
            // previous report, with its ColumnName and ColumnValue, is left unchanged.
            if (Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("پارامترها وارد نشده است", "خطا", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }

            // New lists are created on each run, so the Excel export always matches the latest
            // report.
            this.ColumnName = new List<string>();
            this.ColumnValue = new List<string[]>();

            bool landscape = true;

            // Only the second paper entry (A5) switches to portrait. Every other selection,
            // including none, gives landscape.
            if (this._PaperSizeToolStripComboBox.SelectedIndex == 1)
                landscape = false;

            // Set by any filter that is applied; it tells the code below to wrap the conditions in
            // WHERE.
            bool flag = false;

            string filterCondition = "";
            string filterValue1 = "";

            if (this._SexComboBox.SelectedIndex != 0)
            {
                // Each condition ends with " AND ", and the last one is trimmed after all filters
                // have been added.
                filterCondition += "SalaryYear=" + this._SexComboBox.Text + " AND ";
                filterValue1 += "سال: " + ValdaLor.Code.Utils.ToNumberString(double.Parse(this._SexComboBox.Text), false);

                flag = true;
            }

            string filterValue2 = "";

            if (this._SalaryMonthComboBox.SelectedIndex != 0)
            {
                // The selected month name is turned into its number and padded to two digits.
                filterCondition += "SalaryMonth=" + PersianDate.GetMonthNumber(this._SalaryMonthComboBox.Text).ToString("00") + " AND ";
                filterValue2 = "ماه: " + this._SalaryMonthComboBox.Text + "  ";
                flag = true;
            }

            string filterValue3 = "";

            // Index 0 is the plain-string "no filter" entry. The try block also skips the filter
            // if the selected item cannot be cast to ComboPersonSext.
            if (this._TarakdadToolComboBox.SelectedIndex > 0)
            {
                try
                {
                    ComboPersonSext ComboTarakdad = (ComboPersonSext)this._TarakdadToolComboBox.SelectedItem;
                    filterCondition += "TarakdadId=" + ComboTarakdad.ID.ToString() + " AND ";
                    filterValue3 = "محل خدمت: " + ComboTarakdad.Name + "  ";
                    flag = true;
                }
                catch
                {
                }
            }

            string filterValue4 = "";

            // Same pattern for _SalaryYearComboBox, whose entries other than the first are
            // ComboPersonSext items added by SalaryMonthComboBoxChangeValueEvent.
            if (this._SalaryYearComboBox.SelectedIndex > 0)
            {
                try
                {
                    ComboPersonSext ComboSalaryYear = (ComboPersonSext)this._SalaryYearComboBox.SelectedItem;
                    filterCondition += "SalaryYearId=" + ComboSalaryYear.ID.ToString() + " AND ";
                    filterValue4 = "دوره: " + ComboSalaryYear.Name + "  ";
                    flag = true;
                }
                catch
                {
                }
            }

            if (flag)
            {
                // Removing the last four characters drops the trailing "AND " and leaves a space.
                // Example: "TarakdadId=5 AND " becomes "TarakdadId=5 ", and then " WHERE
                // TarakdadId=5 ".
                filterCondition = filterCondition.Substring(0, filterCondition.Length - 4);
                filterCondition = " WHERE " + filterCondition;
            }

            // The caption lists the applied filters in a fixed order: Tarakdad, then period, month
            // and year, whatever order the conditions were built in.
            string filterValue = "شرایط گزارش: " + filterValue3 + filterValue4 + filterValue2 + filterValue1;

            ValdaLor.Code.Utils.OpenConnection();
            // Cleared so that sums from an earlier run are not added again.
            this.ColumnsSudList.Clear();

            // The same WHERE clause limits both queries, so the summed amounts cover the same
            // filter as the person rows.
            System.Data.OleDb.OleDbDataReader DataReader = new System.Data.OleDb.OleDbCommand("SELECT * FROM ViewColumnsSud" + filterCondition + " ORDER BY PersonID", TalveBex.Common.SqlHelper.Connection).ExecuteReader();

            while (DataReader.Read())
            {
                string columnName = DataReader["ColumnsName"].ToString();

                // The column name is trimmed the same way as in LoadFormEvent, so that it equals
                // the matching _ColumnList item.
                if (columnName.Contains(" - "))
                {
                    int x = columnName.IndexOf(" - ");

                    if (x > 0)
                        columnName = columnName.Substring(0, x).Trim();
                }

                bool add = true;

                // Linear search for an existing entry with the same person, TolydMode and column.
                // On a match the struct is replaced with one holding the added value, because an
                // element of the list is returned as a copy and cannot be changed in place.
                for (int i = 0; i < this.ColumnsSudList.Count; i++)
                {
                    if (ColumnsSudList[i].PersonID == int.Parse(DataReader["OhdatTolooId"].ToString()) &&
                        ColumnsSudList[i].IsTolyd == bool.Parse(DataReader["TolydMode"].ToString()) &&
                        ColumnsSudList[i].ColumnName == columnName)
                    {
                        ColumnsSud RecOld = ColumnsSudList[i];
                        ColumnsSud RecNew = new ColumnsSud();

                        RecNew.PersonID = int.Parse(DataReader["OhdatTolooId"].ToString());
                        RecNew.ColumnsSudValue = RecOld.ColumnsSudValue + double.Parse(DataReader["ColumnsSudValue"].ToString());
                        RecNew.IsTolyd = bool.Parse(DataReader["TolydMode"].ToString());
                        RecNew.ColumnName = columnName;
                        ColumnsSudList[i] = RecNew;

                        add = false;
                        break;
                    }
                }
                
                // First row for this key: a new entry starts the running sum.
                if (add)
                {
                    ColumnsSud Rec = new ColumnsSud();
                    Rec.PersonID = int.Parse(DataReader["OhdatTolooId"].ToString());
                    Rec.ColumnsSudValue = double.Parse(DataReader["ColumnsSudValue"].ToString());
                    Rec.IsTolyd = bool.Parse(DataReader["TolydMode"].ToString());
                    Rec.ColumnName = columnName;
                    ColumnsSudList.Add(Rec);
                }
            }
            DataReader.Close();

            // The person rows are read in the order given by GetOrderDataString. Row numbers are
            // assigned in that same order.
            DataReader = new System.Data.OleDb.OleDbCommand("SELECT * FROM ViewPersonReport" + filterCondition + GetOrderDataString(), TalveBex.Common.SqlHelper.Connection)
                .ExecuteReader();

            // CheckedItems are listed in item order, so the headers line up with the cells chosen
            // by the GetItemChecked loop below.
            foreach (object item in this._ColumnList.CheckedItems)
                ColumnName.Add(item.ToString());

            // SumCol1 to SumCol6 total the six fixed summary columns. SumCol has one slot per
            // StandardShowColumnNameList entry: the Tarakdad columns, then the last slot for the
            // "از" column.
            double SumCol1 = 0, SumCol2 = 0, SumCol3 = 0, SumCol4 = 0, SumCol5 = 0, SumCol6 = 0;
            double[] SumCol = new double[StandardShowColumnNameList.Count];

            for (int i = 0; i < StandardShowColumnNameList.Count; i++)
                SumCol[i] = 0;

            int rowNo = 0;

            // Each person builds rec in exactly the same order as _ColumnList, one cell per item,
            // so rec[i] belongs to item i. Any change to the item order needs the same change
            // here.
            while (DataReader.Read())
            {
                rowNo += 1;
                List<string> rec = new List<string>();
                // The first 22 cells match the 22 designer items, index 0 being the running row
                // number.
                rec.Add(rowNo.ToString());
                rec.Add(DataReader["PersonName"].ToString());
                rec.Add(PersianDate.fromDotNetDate(DataReader["StartWorkDate"].ToString()));
                rec.Add(DataReader["TarakdadName"].ToString());
                rec.Add(DataReader["PostName"].ToString());
                rec.Add(DataReader["SallaryPayOrder"].ToString());
                rec.Add(DataReader["IsResponsePerson"].ToString());
                rec.Add(DataReader["UserK"].ToString());
                rec.Add(DataReader["PersonID"].ToString());
                rec.Add(DataReader["KartKhanValue"].ToString());
                rec.Add(DataReader["EstehqaqiValue"].ToString());
                rec.Add(DataReader["PersonSerialSh"].ToString());
                rec.Add(DataReader["AdressName"].ToString());
                rec.Add(DataReader["PersonCodeM"].ToString());
                rec.Add(DataReader["MargDate"].ToString());
                rec.Add(ValdaLor.Classes.Zaman.GetTimeH(double.Parse(DataReader["MaxEstehqaqiValue"].ToString())));
                rec.Add(ValdaLor.Classes.Zaman.GetTimeH(double.Parse(DataReader["MaxEstehqaqiValue"].ToString())));
                rec.Add(ValdaLor.Classes.Zaman.GetTimeH(double.Parse(DataReader["MaxBaseValue"].ToString())));
                rec.Add(ValdaLor.Classes.Zaman.GetTimeH(double.Parse(DataReader["EstfadeValue"].ToString())));
                rec.Add(DataReader["LastRecord"].ToString());
                rec.Add(DataReader["PersonPishkhWari"].ToString());
                rec.Add(DataReader["Omrkhedmat"].ToString());

                double SumRow = 0;

                // Covers only the Tarakdad-name columns, indexes 22 to Items.Count - 8. Example:
                // with 3 distinct names the list has 22 + 3 + 1 + 6 = 32 items, so c runs from 22
                // to 24.
                for (int c = 22; c < this._ColumnList.Items.Count - 7; c++)
                {
                    // A person with no amount for this column gets 0, because List.Find returns a
                    // default struct when nothing matches.
                    double tempValue = GetValueByChar(int.Parse(DataReader["PersonID"].ToString()), this._ColumnList.Items[c].ToString());

                    // When the negative-amounts box is checked, negative values are shown as
                    // positive, and the column total below adds the same flipped value.
                    if (this._CurrencyToolStripButton.Checked && tempValue<0)
                        rec.Add(ValdaLor.Code.Utils.ToNumberString(tempValue * -1, true));
                    else
                        rec.Add(ValdaLor.Code.Utils.ToNumberString(tempValue, true));

                    // Returns -1 if the name is not in StandardShowColumnNameList, in which case
                    // the value is shown but not added to any total.
                    int PerColumnSumIndex = GetPerColumnSumArrayIndex(this._ColumnList.Items[c].ToString());

                    if (PerColumnSumIndex != -1)
                    {
                        if (this._CurrencyToolStripButton.Checked && tempValue < 0)
                            SumCol[PerColumnSumIndex] += tempValue * -1;
                        else
                            SumCol[PerColumnSumIndex] += tempValue;
                    }


                    // Only columns whose name contains "موظفاني" are added to the row sum, using
                    // the value before any sign flip.
                    if (this._ColumnList.Items[c].ToString().Contains("موظفاني"))
                        SumRow += tempValue;
                }

                // This cell lands at index 22 + N, the position of the "از" item, and the last
                // SumCol slot totals it over all rows.
                rec.Add(ValdaLor.Code.Utils.ToNumberString(SumRow, true));
                SumCol[SumCol.Length - 1] += SumRow;

                // The last six cells follow the order of the six fixed _ColumnList entries. The
                // checkbox decides which of them have their sign flipped.
                if (this._CurrencyToolStripButton.Checked)
                {
                    rec.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(DataReader["PayAftrCardex"].ToString()), true));
                    rec.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(DataReader["EstfadeValue"].ToString()), true));
                    rec.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(DataReader["InsDarsadKarkonan"].ToString()) + double.Parse(DataReader["InsDarsadKarfarma"].ToString()) + double.Parse(DataReader["DarsadBimehBикar"].ToString()), true));
                    rec.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(DataReader["AvarezValue"].ToString()), true));
                    rec.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(DataReader["SumMandeh"].ToString()) * -1, true));
                    rec.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(DataReader["PersonNalePasAndaz"].ToString()), true));
                }
                else
                {
                    rec.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(DataReader["PayAftrCardex"].ToString()) * -1, true));
                    rec.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(DataReader["EstfadeValue"].ToString()) * -1, true));
                    rec.Add(ValdaLor.Code.Utils.ToNumberString((double.Parse(DataReader["InsDarsadKarkonan"].ToString()) + double.Parse(DataReader["InsDarsadKarfarma"].ToString()) + double.Parse(DataReader["DarsadBimehBикar"].ToString())) * -1, true));
                    rec.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(DataReader["AvarezValue"].ToString()), true));
                    rec.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(DataReader["SumMandeh"].ToString()), true));
                    rec.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(DataReader["PersonNalePasAndaz"].ToString()), true));
                }

                int z = 0;
                // Only checked items are copied, so cols is exactly ColumnName.Count long. This
                // relies on rec having one cell for each _ColumnList item.
                string[] cols = new string[ColumnName.Count];

                for (int i = 0; i < this._ColumnList.Items.Count; i++)
                {
                    if (this._ColumnList.GetItemChecked(i))
                    {
                        cols[z] = rec[i];
                        z++;
                    }
                }

                ColumnValue.Add(cols);

                // Totals for the six fixed columns, using the same checkbox to decide signs.
                if (this._CurrencyToolStripButton.Checked)
                {
                    SumCol1 += double.Parse(DataReader["NalePasAndaz"].ToString());
                    SumCol2 += double.Parse(DataReader["SumMandeh"].ToString());
                    SumCol3 += double.Parse(DataReader["InsDarsadKarkonan"].ToString()) + double.Parse(DataReader["InsDarsadKarfarma"].ToString()) + double.Parse(DataReader["DarsadBimehBикar"].ToString());
                    SumCol4 += double.Parse(DataReader["SumTolyd"].ToString());
                    SumCol5 += double.Parse(DataReader["SumMande"].ToString()) * -1;
                    SumCol6 += double.Parse(DataReader["PayAftrCardex"].ToString());
                }
                else
                {
                    SumCol1 += double.Parse(DataReader["NalePasAndaz"].ToString()) * -1;
                    SumCol2 += double.Parse(DataReader["SumMandeh"].ToString()) * -1;
                    SumCol3 += (double.Parse(DataReader["InsDarsadKarkonan"].ToString()) + double.Parse(DataReader["InsDarsadKarfarma"].ToString()) + double.Parse(DataReader["DarsadBimehBикar"].ToString())) * -1;
                    SumCol4 += double.Parse(DataReader["SumTolyd"].ToString());
                    SumCol5 += double.Parse(DataReader["SumMande"].ToString());
                    SumCol6 += double.Parse(DataReader["PayAftrCardex"].ToString());
                }
            }

            DataReader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            // The totals row has N + 8 cells: "جمع" in cell 0, cells 1 to N + 1 for SumCol, then
            // six cells for SumCol1 to SumCol6. Cells not filled stay empty strings.
            string[] cols1 = new string[this.StandardShowColumnNameList.Count + 7];
            cols1[0] = "جمع";

            for (int i = 1; i < cols1.Length; i++)
                cols1[i] = "";

            bool flag1 = true;

            // Cell i is tied to _ColumnList item 21 + i. Example: with N = 3, i runs from 1 to 4
            // and checks items 22 to 25, the three Tarakdad columns and "از".
            for (int i = 1; i < cols1.Length - 6; i++)
            {
                // Totals are written only when more than one column is checked.
                if (this._ColumnList.GetItemChecked(21 + i) && Count > 1)
                {
                    cols1[i] = ValdaLor.Code.Utils.ToNumberString(SumCol[i - 1], true);
                    flag1 = false;
                }
            }

            if (this._ColumnList.GetItemChecked(this._ColumnList.Items.Count - 6) && Count > 1)
            {
                cols1[cols1.Length - 6] = ValdaLor.Code.Utils.ToNumberString(SumCol1, true);
                flag1 = false;
            }

            if (this._ColumnList.GetItemChecked(this._ColumnList.Items.Count - 5) && Count > 1)
            {
                cols1[cols1.Length - 5] = ValdaLor.Code.Utils.ToNumberString(SumCol2, true);
                flag1 = false;
            }

            if (this._ColumnList.GetItemChecked(this._ColumnList.Items.Count - 4) && Count > 1)
            {
                cols1[cols1.Length - 4] = ValdaLor.Code.Utils.ToNumberString(SumCol3, true);
                flag1 = false;
            }

            if (this._ColumnList.GetItemChecked(this._ColumnList.Items.Count - 3) && Count > 1)
            {
                cols1[cols1.Length - 3] = ValdaLor.Code.Utils.ToNumberString(SumCol4, true);
                flag1 = false;
            }

            if (this._ColumnList.GetItemChecked(this._ColumnList.Items.Count - 2) && Count > 1)
            {
                cols1[cols1.Length - 2] = ValdaLor.Code.Utils.ToNumberString(SumCol5, true);
                flag1 = false;
            }

            if (this._ColumnList.GetItemChecked(this._ColumnList.Items.Count - 1) && Count > 1)
            {
                cols1[cols1.Length - 1] = ValdaLor.Code.Utils.ToNumberString(SumCol6, true);
                flag1 = false;
            }

            // When no total was written, null is passed, so BuildTableReport gets no totals row.
            if (flag1)
                cols1 = null;

            this._webBrowerPreview.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(filterValue, ColumnName, ColumnValue, cols1, landscape, null);
        }

        /// <summary>
        /// Returns the summed amount for a person and column from ColumnsSudList, or 0 when there
        /// is none. The search ignores IsTolyd and takes the first entry that matches.
        /// </summary>
        private double GetValueByChar(int PersonID, string OhdatToolooFaName)
        {
            return this.ColumnsSudList.Find(n => n.PersonID == PersonID && n.ColumnName == OhdatToolooFaName).ColumnsSudValue;
        }

        /// <summary>
        /// Position of the name in StandardShowColumnNameList, or -1 when absent. This position is
        /// the SumCol slot used for the column total.
        /// </summary>
        private int GetPerColumnSumArrayIndex(string itemName)
        {
            int index = -1;

            for (int i = 0; i < StandardShowColumnNameList.Count; i++)
            {
                if (StandardShowColumnNameList[i] == itemName)
                {
                    index = i;
                    break;
                }
            }

            return index;
        }

        /// <summary>
        /// Opens the print dialog for whatever document the preview holds.
        /// </summary>
        private void PrintEvent(object sender, EventArgs e)
        {
            this._webBrowerPreview.ShowPrintDialog();
        }

        private void PrintPreviewEvent(object sender, EventArgs e)
        {
            this._webBrowerPreview.ShowPrintPreviewDialog();
        }

        private void PageSetupEvent(object sender, EventArgs e)
        {
            this._webBrowerPreview.ShowPageSetupDialog();
        }

        private void CreateReportSB1_Click(object sender, EventArgs e)
        {
            this.CreateReportEvent();
        }

        /// <summary>
        /// Export needs a built report. With an empty preview the message is shown and the save
        /// dialog never opens.
        /// </summary>
        private void ExportToExcelEvent(object sender, EventArgs e)
        {
            if (this._webBrowerPreview.DocumentText == "" || ColumnName.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("هیچ داده ای برای ارسال به اکسل وجود ندارد", "خطا", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }

            // Writes the headers and rows of the last report, not what is shown in the browser, to
            // the chosen file.
            if (this._saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                ValdaLor.Code.Utils.ExportExcel(this._saveFileDialog.FileName, ColumnName, ColumnValue);
        }

        private void ExportPdfEvent(object sender, EventArgs e)
        {
            // An empty preview gives an error message instead of an export.
            if (this._webBrowerPreview.DocumentText == "")
            {
                ValdaLor.Controls.MessageBoxFa.Show("جدول تولیدی خالی است", "خطا", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }

            ValdaLor.Code.Utils.ExportPdf(_webBrowerPreview);
        }

        /// <summary>
        /// Shows or hides the column panel. The arrow image on _DefaultToolStripButton shows which
        /// way the next click will move the panel.
        /// </summary>
        private void SplitPanelButtonEvent(object sender, EventArgs e)
        {
            if (this._SplitContainer1.Panel1Collapsed)
            {
                this._SplitContainer1.Panel1Collapsed = false;
                this._SplitContainer1.Panel1.Show();
                this._DefaultToolStripButton.Image = TalveBex.Properties.Resources.Right_1_16;
            }
            else
            {
                this._SplitContainer1.Panel1Collapsed = true;
                this._SplitContainer1.Panel1.Hide();
                this._DefaultToolStripButton.Image = TalveBex.Properties.Resources.Left_1_16;
            }
        }

        /// <summary>
        /// Runs on each selection change of _TarakdadToolComboBox. It clears and refills
        /// _SalaryYearComboBox from viewFishYear, limited by the selected item's ID when an entry
        /// other than the first is chosen, and then selects its first entry.
        /// </summary>
        private void SalaryMonthComboBoxChangeValueEvent(object sender, EventArgs e)
        {
            string filterCondition = "";

            if (this._TarakdadToolComboBox.SelectedIndex > 0)
            {
                try
                {
                    ComboPersonSext ComboTarakdad = (ComboPersonSext)this._TarakdadToolComboBox.SelectedItem;
                    filterCondition = " WHERE SalaryMonth=" + ComboTarakdad.ID.ToString();
                }
                catch
                {
                }
            }

            this._SalaryYearComboBox.Items.Clear();
            // The first entry is a plain string, so CreateReportEvent treats index 0 as "no period
            // filter".
            this._SalaryYearComboBox.Items.Add("(انتخاب متن)");

            ValdaLor.Code.Utils.OpenConnection();

            System.Data.OleDb.OleDbDataReader DataReader = new System.Data.OleDb.OleDbCommand("SELECT * FROM viewFishYear " + filterCondition + "  ORDER BY SalaryYear", TalveBex.Common.SqlHelper.Connection).ExecuteReader();

            while (DataReader.Read())
            {
                ComboPersonSext ComboSalaryYear = new ComboPersonSext();
                ComboSalaryYear.ID = (int)DataReader["SalaryYearId"];
                ComboSalaryYear.Name = DataReader["SalaryYear"].ToString();

                // When the ShowMobile setting equals 2, a non-empty ShowMonthFlag is added to the
                // name after " - ".
                if (ValdaLor.Code.Utils.DisplayData.ShowMobile == 2)
                {
                    if (DataReader["ShowMonthFlag"].ToString() != "")
                        ComboSalaryYear.Name += " - " + DataReader["ShowMonthFlag"].ToString();
                }

                this._SalaryYearComboBox.Items.Add(ComboSalaryYear);
            }
            DataReader.Close();

            TalveBex.Common.SqlHelper.Connection.Close();
            this._SalaryYearComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// KeyPreview is set on the form, so these Ctrl shortcuts work whichever control has focus:
        /// R builds the report, P prints, Q previews, X exports to Excel and T exports to PDF.
        /// </summary>
        private void F3KeyEvent(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
                this.CreateReportEvent();
            else if (e.Control && e.KeyCode == Keys.P)
                this._webBrowerPreview.ShowPrintDialog();
            else if (e.Control && e.KeyCode == Keys.Q)
                this._webBrowerPreview.ShowPrintPreviewDialog();
            else if (e.Control && e.KeyCode == Keys.X)
                this.ExportToExcelEvent(sender, e);
            else if (e.Control && e.KeyCode == Keys.T)
                this.ExportPdfEvent(sender, e);
        }

        /// <summary>
        /// Shows or hides the filter strip; the up or down arrow reflects its new state.
        /// </summary>
        private void ShowFilterControlEvent(object sender, EventArgs e)
        {
            if (this._FilterStrip.Visible)
            {
                this._FilterStrip.Visible = false;
                this._DisplayFilterToolStripButton.Image = TalveBex.Properties.Resources.down_1_16;
            }
            else
            {
                this._FilterStrip.Visible = true;
                this._DisplayFilterToolStripButton.Image = TalveBex.Properties.Resources.up_1_16;
            }
        }

        /// <summary>
        /// Checks every column; the save step treats unchecked columns as hidden ones.
        /// </summary>
        private void SelectAllEvent(object sender, EventArgs e)
        {
            for (int i = 0; i < this._ColumnList.Items.Count; i++)
                this._ColumnList.SetItemChecked(i, true);
        }

        private void RemoveSelectEvent(object sender, EventArgs e)
        {
            for (int i = 0; i < this._ColumnList.Items.Count; i++)
                this._ColumnList.SetItemChecked(i, false);
        }

        /// <summary>
        /// Restores the default column set. All items are unchecked first, then the first seven
        /// designer fields are checked, then certain columns from index 22 onward, and finally the
        /// last five fixed entries.
        /// </summary>
        private void DefaultEvent(object sender, EventArgs e)
        {
            //علامت زدن کادرهای گزینه های نمایش
            for (int i = 0; i < this._ColumnList.Items.Count; i++)
                this._ColumnList.SetItemChecked(i, false);

            for (int i = 0; i < 7; i++)
                this._ColumnList.SetItemChecked(i, true);

            // Goes from index 22 to Items.Count - 6, so it covers the Tarakdad names, "از" and the
            // first of the six fixed entries.
            for (int i = 22; i < this._ColumnList.Items.Count - 5; i++)
            {
                if (this._ColumnList.Items[i].ToString().Contains("موظفاني"))
                {
                    // Of the "موظفاني" columns, only this exact name is checked, and only when
                    // IsOhdatToloo is set. All others stay unchecked.
                    if (this._ColumnList.Items[i].ToString() == "موظفاني در رابطه با کارته خوان")
                    {
                        if (this.IsOhdatToloo)
                            this._ColumnList.SetItemChecked(i, true);
                    }
                }
                else
                {
                    // Any other column is checked only when its text is in ColumnsList.
                    if (this.ColumnsList.Contains(this._ColumnList.Items[i].ToString()))
                        this._ColumnList.SetItemChecked(i, true);
                }
            }
            
            this._ColumnList.SetItemChecked(this._ColumnList.Items.Count - 5, true);
            this._ColumnList.SetItemChecked(this._ColumnList.Items.Count - 4, true);
            this._ColumnList.SetItemChecked(this._ColumnList.Items.Count - 3, true);
            this._ColumnList.SetItemChecked(this._ColumnList.Items.Count - 2, true);
            this._ColumnList.SetItemChecked(this._ColumnList.Items.Count - 1, true);
        }

        /// <summary>
        /// Maps a sort-combo label to the view column used in ORDER BY. Labels not listed,
        /// including every Tarakdad-name column, return an empty string, and GetOrderDataString
        /// then drops that level.
        /// </summary>
        private string ConvertComboBoxItemToDatabase(string FarsiItem)
        {
            string retC="";

            switch (FarsiItem)
            {
                case "نام":
                    retC = "PersonName";
                    break;
                case "تاریخ تاسیس":
                    retC = "FirstCardexDate";
                    break;
                case "محل خدمت":
                    retC = "TarakdadName";
                    break;
                case "عنوان پست":
                    retC = "PostName";
                    break;
                case "پیشخوان واریز":
                    retC = "PersonPishkhWari";
                    break;
                case "سرپرست خانوار":
                    retC = "IsSarparastKhanevar";
                    break;
                case "آماره":
                    retC = "UserK";
                    break;
                case "شماره پرسنل":
                    retC = "PersonID";
                    break;
                case "کد پرسنلي":
                    retC = "PersonCodeM";
                    break;
                case "کارت ملی":
                    retC = "PersonCardMeliSh";
                    break;
                case "شماره شناسنامه":
                    retC = "PersonSerialSh";
                    break;
                case "تاریخ تولد":
                    retC = "BirthDate";
                    break;
                case "تاریخ شروع کار":
                    retC = "StartWorkDate";
                    break;
                case "تاریخ فوت":
                    retC = "MargDate";
                    break;
                case "تاریخ بازنشسته":
                    retC = "DateBaznesatde";
                    break;
                case "حساب پرسنل":
                    retC = "PersonPershnaliAcountSh";
                    break;
                case "بانك پرسنل":
                    retC = "PersonBankAcountName";
                    break;
                case "شماره بيمه":
                    retC = "PersonBimehSh";
                    break;
                case "سابقه بيمه":
                    retC = "YearInsSabeghe";
                    break;
                case "جمع سنوات بیمه":
                    retC = "YearSabegheBime";
                    break;
                case "كد معين محل خدمت":
                    retC = "MoeinCode";
                    break;
                case "زماني مانده مرخصي استحقاقی":
                    retC = "EstehqaqiBaseMaxValue";
                    break;
                case "زماني مانده مرخصي استعلاجی":
                    retC = "EstehqaqiMaxValue";
                    break;
                case "زماني مرخصي استفاده شده ماه جاري":
                    retC = "EstfadeValue";
                    break;
                case "مجموع کسورات":
                    retC = "SumMandeh";
                    break;
                case "جمع اقساط":
                    retC = "JemKosurat";
                    break;
                case "حقوق خالص":
                    retC = "PayAftrCardex";
                    break;
            }

            return retC;
        }

        /// <summary>
        /// Saves the current settings under the form title. Stores both sort levels with their
        /// directions and UseCustomShow set to true, then replaces the hidden-column list with
        /// every unchecked item, so SetCustomShow restores exactly this state on the next load.
        /// </summary>
        private void TarakadValueChangedEvent(object sender, EventArgs e)
        {
            ValdaLor.Classes.CustomSort customSort = ValdaLor.Classes.CustomSort.Get(this.Text);

            ValdaLor.Classes.CustomSort CustomSortTemp = new ValdaLor.Classes.CustomSort(0, this.Text)
            {
                Level1Name = this._ComboBox1.Text,
                Level2Name = this._ComboBox2.Text,
                Level1Asc = this.Asc1,
                Level2Asc = this.Asc2,
                UseCustomShow = true
            };

            // Inserts a new record when none exists yet and keeps its returned ID; otherwise it
            // updates the existing record under that record's ID.
            if (customSort == null)
                CustomSortTemp.ID = ValdaLor.Classes.CustomSort.Insert(CustomSortTemp);
            else
            {
                CustomSortTemp.ID = customSort.ID;
                ValdaLor.Classes.CustomSort.Update(CustomSortTemp);
            }

            List<ValdaLor.Classes.CustomShow> list = new List<ValdaLor.Classes.CustomShow>();

            // Only unchecked columns are stored, which is why SetCustomShow unchecks the saved
            // names after checking everything.
            for (int i = 0; i < this._ColumnList.Items.Count; i++)
            {
                if (!this._ColumnList.GetItemChecked(i))
                {
                    ValdaLor.Classes.CustomShow customShowItem = new ValdaLor.Classes.CustomShow()
                    {
                        FormName = this.Text,
                        ColumnNameFa = (string)this._ColumnList.Items[i],
                    };

                    list.Add(customShowItem);
                }
            }

            ValdaLor.Classes.CustomShow.InsertGroup(this.Text, list);
            ValdaLor.Controls.MessageBoxFa.Show("موفقيت آميز بود", "پياغام", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Flips the first level's direction; the Asc1 setter updates the button image and tooltip.
        /// </summary>
        private void OrderColumnsButton1_Click(object sender, EventArgs e)
        {
            this.Asc1 = !this.Asc1;
        }

        private void OrderColumnsButton2_Click(object sender, EventArgs e)
        {
            this.Asc2 = !this.Asc2;
        }

        /// <summary>
        /// Disposes the designer container, which owns the tooltip component, when called with
        /// disposing true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It creates the controls, fills the 22 fixed _ColumnList items and the
        /// month list, and wires each handler. Item order in _ColumnList and _SalaryMonthComboBox
        /// is relied on by the report and load code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TalveBex.Report.SalaryTableReportForm));
            this._webBrowerPreview = new System.Windows.Forms.WebBrowser();
            this._MenuStrip = new System.Windows.Forms.ToolStrip();
            this._PrintToolStripButton = new System.Windows.Forms.ToolStripButton();
            this._PrintPreviewToolStripButton = new System.Windows.Forms.ToolStripButton();
            this._PrintSetupToolStripButton = new System.Windows.Forms.ToolStripButton();
            this._toolStripSEsp1 = new System.Windows.Forms.ToolStripSeparator();
            this._PaperSizeToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this._CreateReportToolStripButton = new System.Windows.Forms.ToolStripButton();
            this._ExportExcelToolStripButton = new System.Windows.Forms.ToolStripButton();
            this._SortToolStripButton = new System.Windows.Forms.ToolStripButton();
            this._DisplayFilterToolStripButton = new System.Windows.Forms.ToolStripButton();
            this._ColumnList = new System.Windows.Forms.CheckedListBox();
            this._SplitContainer1 = new System.Windows.Forms.SplitContainer();
            this._CustomDisplayGroupBox = new System.Windows.Forms.GroupBox();
            this._UseCustomSortTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.sort2AscDescButton = new System.Windows.Forms.Button();
            this._ComboBox2 = new System.Windows.Forms.ComboBox();
            this._ComboBox1 = new System.Windows.Forms.ComboBox();
            this.sort1AscDescButton = new System.Windows.Forms.Button();
            this._Label2 = new System.Windows.Forms.Label();
            this._Label1 = new System.Windows.Forms.Label();
            this._StatusStripReport = new System.Windows.Forms.StatusStrip();
            this._CopyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this._RefreshToolStripButton = new System.Windows.Forms.ToolStripButton();
            this._DefaultToolStripButton = new System.Windows.Forms.ToolStripButton();
            this._RemoveSelectToolStripButton = new System.Windows.Forms.ToolStripButton();
            this._SelectAllToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.MainButton = new System.Windows.Forms.Button();
            this._saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this._FilterStrip = new System.Windows.Forms.ToolStrip();
            this._SalaryYearComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this._SalaryYearLabel = new System.Windows.Forms.ToolStripLabel();
            this._TarakdadToolComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this._PersonLabel = new System.Windows.Forms.ToolStripLabel();
            this._SexComboBox = new System.Windows.Forms.ToolStripComboBox();
            this._SexLabel = new System.Windows.Forms.ToolStripLabel();
            this._SalaryMonthComboBox = new System.Windows.Forms.ToolStripComboBox();
            this._TarakdadToolLabel = new System.Windows.Forms.ToolStripLabel();
            this._CurrencyToolStripButton = new ValdaLor.Controls.ToolStripCheckBox();
            this._ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this._MenuStrip.SuspendLayout();
            this._SplitContainer1.Panel1.SuspendLayout();
            this._SplitContainer1.Panel2.SuspendLayout();
            this._SplitContainer1.SuspendLayout();
            this._CustomDisplayGroupBox.SuspendLayout();
            this._UseCustomSortTableLayoutPanel.SuspendLayout();
            this._StatusStripReport.SuspendLayout();
            this._FilterStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // _webBrowerPreview
            // 
            this._webBrowerPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this._webBrowerPreview.Location = new System.Drawing.Point(0, 0);
            this._webBrowerPreview.MinimumSize = new System.Drawing.Size(20, 20);
            this._webBrowerPreview.Name = "_webBrowerPreview";
            this._webBrowerPreview.Size = new System.Drawing.Size(912, 367);
            this._webBrowerPreview.TabIndex = 0;
            // 
            // _MenuStrip
            // 
            this._MenuStrip.Font = new System.Drawing.Font("Tahoma", 9F);
            this._MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._PrintToolStripButton,
            this._PrintPreviewToolStripButton,
            this._PrintSetupToolStripButton,
            this._toolStripSEsp1,
            this._PaperSizeToolStripComboBox,
            this._CreateReportToolStripButton,
            this._ExportExcelToolStripButton,
            this._SortToolStripButton,
            this._DisplayFilterToolStripButton});
            this._MenuStrip.Location = new System.Drawing.Point(0, 0);
            this._MenuStrip.Name = "_MenuStrip";
            this._MenuStrip.Size = new System.Drawing.Size(1116, 25);
            this._MenuStrip.TabIndex = 2;
            this._MenuStrip.Text = "toolStrip1";
            // 
            // _PrintToolStripButton
            // 
            this._PrintToolStripButton.Image = TalveBex.Properties.Resources.Print_16;
            this._PrintToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._PrintToolStripButton.Name = "_PrintToolStripButton";
            this._PrintToolStripButton.Size = new System.Drawing.Size(49, 22);
            this._PrintToolStripButton.Text = "پرینت";
            this._PrintToolStripButton.ToolTipText = "پرینت صفحه";
            this._PrintToolStripButton.Click += new System.EventHandler(this.PrintEvent);
            // 
            // _PrintPreviewToolStripButton
            // 
            this._PrintPreviewToolStripButton.Image = TalveBex.Properties.Resources.PrintPreview_16;
            this._PrintPreviewToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._PrintPreviewToolStripButton.Name = "_PrintPreviewToolStripButton";
            this._PrintPreviewToolStripButton.Size = new System.Drawing.Size(87, 22);
            this._PrintPreviewToolStripButton.Text = "پیش نمایش";
            this._PrintPreviewToolStripButton.ToolTipText = "پیش نمایش چاپ";
            this._PrintPreviewToolStripButton.Click += new System.EventHandler(this.PrintPreviewEvent);
            // 
            // _PrintSetupToolStripButton
            // 
            this._PrintSetupToolStripButton.Image = TalveBex.Properties.Resources.PrintSetup_16;
            this._PrintSetupToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._PrintSetupToolStripButton.Name = "_PrintSetupToolStripButton";
            this._PrintSetupToolStripButton.Size = new System.Drawing.Size(101, 22);
            this._PrintSetupToolStripButton.Text = "پرینتر پیش فرض";
            this._PrintSetupToolStripButton.Click += new System.EventHandler(this.PageSetupEvent);
            // 
            // _toolStripSEsp1
            // 
            this._toolStripSEsp1.Name = "_toolStripSEsp1";
            this._toolStripSEsp1.Size = new System.Drawing.Size(6, 25);
            // 
            // _PaperSizeToolStripComboBox
            // 
            this._PaperSizeToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._PaperSizeToolStripComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._PaperSizeToolStripComboBox.Font = new System.Drawing.Font("Tahoma", 9F);
            this._PaperSizeToolStripComboBox.Items.AddRange(new object[] {
            "A4",
            "A5"});
            this._PaperSizeToolStripComboBox.Name = "_PaperSizeToolStripComboBox";
            this._PaperSizeToolStripComboBox.Size = new System.Drawing.Size(100, 25);
            // 
            // _CreateReportToolStripButton
            // 
            this._CreateReportToolStripButton.Image = TalveBex.Properties.Resources.Report_16;
            this._CreateReportToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._CreateReportToolStripButton.Name = "_CreateReportToolStripButton";
            this._CreateReportToolStripButton.Size = new System.Drawing.Size(60, 22);
            this._CreateReportToolStripButton.Text = "گزارش";
            this._CreateReportToolStripButton.ToolTipText = "ایجاد گزارش";
            this._CreateReportToolStripButton.Click += new System.EventHandler(this.CreateReportSB1_Click);
            // 
            // _ExportExcelToolStripButton
            // 
            this._ExportExcelToolStripButton.Image = TalveBex.Properties.Resources.Excel_16;
            this._ExportExcelToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ExportExcelToolStripButton.Name = "_ExportExcelToolStripButton";
            this._ExportExcelToolStripButton.Size = new System.Drawing.Size(102, 22);
            this._ExportExcelToolStripButton.Text = "انتقال به اکسل";
            this._ExportExcelToolStripButton.ToolTipText = "اکسل کردن";
            this._ExportExcelToolStripButton.Click += new System.EventHandler(this.ExportToExcelEvent);
            // 
            // _SortToolStripButton
            // 
            this._SortToolStripButton.Image = TalveBex.Properties.Resources.Pdf_16;
            this._SortToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SortToolStripButton.Name = "_SortToolStripButton";
            this._SortToolStripButton.Size = new System.Drawing.Size(92, 22);
            this._SortToolStripButton.Text = "انتقال به پی دی اف";
            this._SortToolStripButton.ToolTipText = "دی اف کردن";
            this._SortToolStripButton.Click += new System.EventHandler(this.ExportPdfEvent);
            // 
            // _DisplayFilterToolStripButton
            // 
            this._DisplayFilterToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this._DisplayFilterToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._DisplayFilterToolStripButton.Image = TalveBex.Properties.Resources.up_1_16;
            this._DisplayFilterToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._DisplayFilterToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._DisplayFilterToolStripButton.Name = "_DisplayFilterToolStripButton";
            this._DisplayFilterToolStripButton.Size = new System.Drawing.Size(23, 22);
            this._DisplayFilterToolStripButton.Click += new System.EventHandler(this.ShowFilterControlEvent);
            // 
            // _ColumnList
            // 
            this._ColumnList.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ColumnList.FormattingEnabled = true;
            this._ColumnList.Items.AddRange(new object[] {
            "شماره",
            "نام",
            "تاریخ تاسیس",
            "محل خدمت",
            "عنوان پست",
            "پیشخوان واریز",
            "سرپرست خانوار",
            "آماره",
            "شماره پرسنل",
            "کد پرسنلي",
            "کارت ملی",
            "شماره شناسنامه",
            "تاریخ تولد",
            "تاریخ شروع کار",
            "تاریخ فوت",
            "تاریخ بازنشسته",
            "حساب پرسنل",
            "بانك پرسنل",
            "شماره بيمه",
            "سابقه بيمه",
            "جمع سنوات بیمه",
            "كد معين محل خدمت"});
            this._ColumnList.Location = new System.Drawing.Point(0, 171);
            this._ColumnList.Name = "_ColumnList";
            this._ColumnList.Size = new System.Drawing.Size(200, 174);
            this._ColumnList.TabIndex = 3;
            // 
            // _SplitContainer1
            // 
            this._SplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._SplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this._SplitContainer1.Location = new System.Drawing.Point(0, 50);
            this._SplitContainer1.Name = "_SplitContainer1";
            // 
            // _SplitContainer1.Panel1
            // 
            this._SplitContainer1.Panel1.Controls.Add(this._ColumnList);
            this._SplitContainer1.Panel1.Controls.Add(this._CustomDisplayGroupBox);
            this._SplitContainer1.Panel1.Controls.Add(this._StatusStripReport);
            this._SplitContainer1.Panel1.Controls.Add(this.MainButton);
            this._SplitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // _SplitContainer1.Panel2
            // 
            this._SplitContainer1.Panel2.Controls.Add(this._webBrowerPreview);
            this._SplitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._SplitContainer1.Size = new System.Drawing.Size(1116, 367);
            this._SplitContainer1.SplitterDistance = 200;
            this._SplitContainer1.TabIndex = 4;
            // 
            // _CustomDisplayGroupBox
            // 
            this._CustomDisplayGroupBox.AutoSize = true;
            this._CustomDisplayGroupBox.Controls.Add(this._UseCustomSortTableLayoutPanel);
            this._CustomDisplayGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this._CustomDisplayGroupBox.Location = new System.Drawing.Point(0, 60);
            this._CustomDisplayGroupBox.Name = "_CustomDisplayGroupBox";
            this._CustomDisplayGroupBox.Size = new System.Drawing.Size(200, 111);
            this._CustomDisplayGroupBox.TabIndex = 33;
            this._CustomDisplayGroupBox.TabStop = false;
            this._CustomDisplayGroupBox.Text = "نمایش سفارشی";
            // 
            // _UseCustomSortTableLayoutPanel
            // 
            this._UseCustomSortTableLayoutPanel.AutoSize = true;
            this._UseCustomSortTableLayoutPanel.ColumnCount = 2;
            this._UseCustomSortTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._UseCustomSortTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this._UseCustomSortTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._UseCustomSortTableLayoutPanel.Controls.Add(this.sort2AscDescButton, 1, 2);
            this._UseCustomSortTableLayoutPanel.Controls.Add(this._ComboBox1, 0, 1);
            this._UseCustomSortTableLayoutPanel.Controls.Add(this._ComboBox2, 0, 2);
            this._UseCustomSortTableLayoutPanel.Controls.Add(this.sort1AscDescButton, 1, 1);
            this._UseCustomSortTableLayoutPanel.Controls.Add(this._Label2, 0, 0);
            this._UseCustomSortTableLayoutPanel.Controls.Add(this._Label1, 1, 0);
            this._UseCustomSortTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._UseCustomSortTableLayoutPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._UseCustomSortTableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            this._UseCustomSortTableLayoutPanel.Margin = new System.Windows.Forms.Padding(1);
            this._UseCustomSortTableLayoutPanel.Name = "_UseCustomSortTableLayoutPanel";
            this._UseCustomSortTableLayoutPanel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this._UseCustomSortTableLayoutPanel.RowCount = 3;
            this._UseCustomSortTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this._UseCustomSortTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this._UseCustomSortTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this._UseCustomSortTableLayoutPanel.Size = new System.Drawing.Size(194, 91);
            this._UseCustomSortTableLayoutPanel.TabIndex = 23;
            // 
            // sort2AscDescButton
            // 
            this.sort2AscDescButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sort2AscDescButton.Image = TalveBex.Properties.Resources.up_1_16;
            this.sort2AscDescButton.Location = new System.Drawing.Point(1, 59);
            this.sort2AscDescButton.Margin = new System.Windows.Forms.Padding(1);
            this.sort2AscDescButton.Name = "sort2AscDescButton";
            this.sort2AscDescButton.Size = new System.Drawing.Size(48, 28);
            this.sort2AscDescButton.TabIndex = 32;
            this.sort2AscDescButton.UseVisualStyleBackColor = true;
            this.sort2AscDescButton.Click += new System.EventHandler(this.OrderColumnsButton2_Click);
            // 
            // _ComboBox2
            // 
            this._ComboBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ComboBox2.DropDownHeight = 300;
            this._ComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._ComboBox2.FormattingEnabled = true;
            this._ComboBox2.IntegralHeight = false;
            this._ComboBox2.Location = new System.Drawing.Point(51, 59);
            this._ComboBox2.Margin = new System.Windows.Forms.Padding(1);
            this._ComboBox2.Name = "_ComboBox2";
            this._ComboBox2.Size = new System.Drawing.Size(142, 22);
            this._ComboBox2.TabIndex = 29;
            // 
            // _ComboBox1
            // 
            this._ComboBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ComboBox1.DropDownHeight = 300;
            this._ComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._ComboBox1.DropDownWidth = 142;
            this._ComboBox1.FormattingEnabled = true;
            this._ComboBox1.IntegralHeight = false;
            this._ComboBox1.Location = new System.Drawing.Point(51, 29);
            this._ComboBox1.Margin = new System.Windows.Forms.Padding(1);
            this._ComboBox1.Name = "_ComboBox1";
            this._ComboBox1.Size = new System.Drawing.Size(142, 22);
            this._ComboBox1.TabIndex = 30;
            // 
            // sort1AscDescButton
            // 
            this.sort1AscDescButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sort1AscDescButton.Image = TalveBex.Properties.Resources.up_1_16;
            this.sort1AscDescButton.Location = new System.Drawing.Point(1, 29);
            this.sort1AscDescButton.Margin = new System.Windows.Forms.Padding(1);
            this.sort1AscDescButton.Name = "sort1AscDescButton";
            this.sort1AscDescButton.Size = new System.Drawing.Size(48, 28);
            this.sort1AscDescButton.TabIndex = 31;
            this.sort1AscDescButton.UseVisualStyleBackColor = true;
            this.sort1AscDescButton.Click += new System.EventHandler(this.OrderColumnsButton1_Click);
            // 
            // _Label2
            // 
            this._Label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Label2.Location = new System.Drawing.Point(53, 3);
            this._Label2.Name = "_Label2";
            this._Label2.Size = new System.Drawing.Size(138, 25);
            this._Label2.TabIndex = 34;
            this._Label2.Text = "مرتب سازی دوم";
            this._Label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Label1
            // 
            this._Label1.AutoSize = true;
            this._Label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Label1.Location = new System.Drawing.Point(1, 4);
            this._Label1.Margin = new System.Windows.Forms.Padding(1);
            this._Label1.Name = "_Label1";
            this._Label1.Size = new System.Drawing.Size(48, 23);
            this._Label1.TabIndex = 35;
            this._Label1.Text = "جهت نمایش";
            this._Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _StatusStripReport
            // 
            this._StatusStripReport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._CopyToolStripButton,
            this._RefreshToolStripButton,
            this._RemoveSelectToolStripButton,
            this._SelectAllToolStripButton});
            this._StatusStripReport.Location = new System.Drawing.Point(0, 345);
            this._StatusStripReport.Name = "_StatusStripReport";
            this._StatusStripReport.ShowItemToolTips = true;
            this._StatusStripReport.Size = new System.Drawing.Size(200, 22);
            this._StatusStripReport.TabIndex = 29;
            this._StatusStripReport.Text = "EditStatusStrip";
            // 
            // _CopyToolStripButton
            // 
            this._CopyToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._CopyToolStripButton.Image = TalveBex.Properties.Resources.SelectAll_16;
            this._CopyToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._CopyToolStripButton.Name = "_CopyToolStripButton";
            this._CopyToolStripButton.Size = new System.Drawing.Size(23, 20);
            this._CopyToolStripButton.ToolTipText = "انتخاب همه";
            this._CopyToolStripButton.Click += new System.EventHandler(this.SelectAllEvent);
            // 
            // _RefreshToolStripButton
            // 
            this._RefreshToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._RefreshToolStripButton.Image = TalveBex.Properties.Resources.DeselectAll_16;
            this._RefreshToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._RefreshToolStripButton.Name = "_RefreshToolStripButton";
            this._RefreshToolStripButton.Size = new System.Drawing.Size(23, 20);
            this._RefreshToolStripButton.ToolTipText = "حذف انتخابها";
            this._RefreshToolStripButton.Click += new System.EventHandler(this.RemoveSelectEvent);
            // 
            // _RemoveSelectToolStripButton
            // 
            this._RemoveSelectToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._RemoveSelectToolStripButton.Image = TalveBex.Properties.Resources.SelectDefault_16;
            this._RemoveSelectToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._RemoveSelectToolStripButton.Name = "_RemoveSelectToolStripButton";
            this._RemoveSelectToolStripButton.Size = new System.Drawing.Size(23, 20);
            this._RemoveSelectToolStripButton.ToolTipText = "انتخاب پیش فرض";
            this._RemoveSelectToolStripButton.Click += new System.EventHandler(this.DefaultEvent);
            // 
            // _SelectAllToolStripButton
            // 
            this._SelectAllToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this._SelectAllToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._SelectAllToolStripButton.Image = TalveBex.Properties.Resources.Save_16;
            this._SelectAllToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SelectAllToolStripButton.Name = "_SelectAllToolStripButton";
            this._SelectAllToolStripButton.Size = new System.Drawing.Size(23, 20);
            this._SelectAllToolStripButton.ToolTipText = "ذخیره کردن تنظیمات";
            this._SelectAllToolStripButton.Click += new System.EventHandler(this.TarakadValueChangedEvent);
            // 
            // MainButton
            // 
            this.MainButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.MainButton.Image = TalveBex.Properties.Resources.Report_48;
            this.MainButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MainButton.Location = new System.Drawing.Point(0, 0);
            this.MainButton.Name = "MainButton";
            this.MainButton.Size = new System.Drawing.Size(200, 60);
            this.MainButton.TabIndex = 27;
            this.MainButton.Text = "گزارش بودجه پرسنلی";
            this.MainButton.UseVisualStyleBackColor = true;
            this.MainButton.Click += new System.EventHandler(this.CreateReportSB1_Click);
            // 
            // _saveFileDialog
            // 
            this._saveFileDialog.FileName = "budget_rep";
            this._saveFileDialog.Filter = "Excel |*.xls";
            // 
            // _FilterStrip
            // 
            this._FilterStrip.Font = new System.Drawing.Font("Tahoma", 9F);
            this._FilterStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._DefaultToolStripButton,
            this._PersonLabel,
            this._TarakdadToolComboBox,
            this._SalaryYearLabel,
            this._SalaryYearComboBox,
            this._TarakdadToolLabel,
            this._SexComboBox,
            this._SexLabel,
            this._SalaryMonthComboBox,
            this._CurrencyToolStripButton});
            this._FilterStrip.Location = new System.Drawing.Point(0, 25);
            this._FilterStrip.Name = "_FilterStrip";
            this._FilterStrip.Size = new System.Drawing.Size(1116, 25);
            this._FilterStrip.TabIndex = 5;
            this._FilterStrip.Text = "toolStrip2";
            // 
            // _DefaultToolStripButton
            // 
            this._DefaultToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._DefaultToolStripButton.Image = TalveBex.Properties.Resources.Right_1_16;
            this._DefaultToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._DefaultToolStripButton.Name = "_DefaultToolStripButton";
            this._DefaultToolStripButton.Size = new System.Drawing.Size(23, 22);
            this._DefaultToolStripButton.Click += new System.EventHandler(this.SplitPanelButtonEvent);
            // 
            // _SalaryYearComboBox
            // 
            this._SalaryYearComboBox.DropDownHeight = 300;
            this._SalaryYearComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._SalaryYearComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._SalaryYearComboBox.HighlightMatches = false;
            this._SalaryYearComboBox.IntegralHeight = false;
            this._SalaryYearComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this._SalaryYearComboBox.Name = "_SalaryYearComboBox";
            this._SalaryYearComboBox.Size = new System.Drawing.Size(200, 25);
            // 
            // _SalaryYearLabel
            // 
            this._SalaryYearLabel.Name = "_SalaryYearLabel";
            this._SalaryYearLabel.Size = new System.Drawing.Size(45, 22);
            this._SalaryYearLabel.Text = "شماره سال";
            // 
            // _TarakdadToolComboBox
            // 
            this._TarakdadToolComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._TarakdadToolComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._TarakdadToolComboBox.HighlightMatches = false;
            this._TarakdadToolComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this._TarakdadToolComboBox.Name = "_TarakdadToolComboBox";
            this._TarakdadToolComboBox.Size = new System.Drawing.Size(120, 25);
            this._TarakdadToolComboBox.SelectedIndexChanged += new System.EventHandler(this.SalaryMonthComboBoxChangeValueEvent);
            // 
            // _PersonLabel
            // 
            this._PersonLabel.Name = "_PersonLabel";
            this._PersonLabel.Size = new System.Drawing.Size(33, 22);
            this._PersonLabel.Text = "سال";
            // 
            // _SexComboBox
            // 
            this._SexComboBox.DropDownHeight = 200;
            this._SexComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._SexComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._SexComboBox.Font = new System.Drawing.Font("Tahoma", 9F);
            this._SexComboBox.IntegralHeight = false;
            this._SexComboBox.Name = "_SexComboBox";
            this._SexComboBox.Size = new System.Drawing.Size(85, 25);
            // 
            // _SexLabel
            // 
            this._SexLabel.Name = "_SexLabel";
            this._SexLabel.Size = new System.Drawing.Size(27, 22);
            this._SexLabel.Text = "ماه";
            // 
            // _SalaryMonthComboBox
            // 
            this._SalaryMonthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._SalaryMonthComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._SalaryMonthComboBox.Font = new System.Drawing.Font("Tahoma", 9F);
            this._SalaryMonthComboBox.Items.AddRange(new object[] {
            "انتخاب متن",
            "فرودين",
            "ارديبهشت",
            "خرداد",
            "تير",
            "مرداد",
            "شهريور",
            "مهر",
            "آبان",
            "آذر",
            "دي",
            "بهمن",
            "اسفند"});
            this._SalaryMonthComboBox.Name = "_SalaryMonthComboBox";
            this._SalaryMonthComboBox.Size = new System.Drawing.Size(85, 25);
            // 
            // _TarakdadToolLabel
            // 
            this._TarakdadToolLabel.Name = "_TarakdadToolLabel";
            this._TarakdadToolLabel.Size = new System.Drawing.Size(35, 22);
            this._TarakdadToolLabel.Text = "تراکد";
            // 
            // _CurrencyToolStripButton
            // 
            this._CurrencyToolStripButton.BackColor = System.Drawing.Color.Transparent;
            this._CurrencyToolStripButton.Checked = false;
            this._CurrencyToolStripButton.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this._CurrencyToolStripButton.Font = new System.Drawing.Font("Tahoma", 9F);
            this._CurrencyToolStripButton.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this._CurrencyToolStripButton.Name = "_CurrencyToolStripButton";
            this._CurrencyToolStripButton.Size = new System.Drawing.Size(168, 22);
            this._CurrencyToolStripButton.Text = "مبالغ به صورت منفی";
            // 
            // SalaryTableReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1116, 417);
            this.Controls.Add(this._SplitContainer1);
            this.Controls.Add(this._FilterStrip);
            this.Controls.Add(this._MenuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "SalaryTableReportForm";
            this.Text = "بودجه پرسنلی";
            this.Load += new System.EventHandler(this.LoadFormEvent);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F3KeyEvent);
            this._MenuStrip.ResumeLayout(false);
            this._MenuStrip.PerformLayout();
            this._SplitContainer1.Panel1.ResumeLayout(false);
            this._SplitContainer1.Panel1.PerformLayout();
            this._SplitContainer1.Panel2.ResumeLayout(false);
            this._SplitContainer1.ResumeLayout(false);
            this._CustomDisplayGroupBox.ResumeLayout(false);
            this._CustomDisplayGroupBox.PerformLayout();
            this._UseCustomSortTableLayoutPanel.ResumeLayout(false);
            this._UseCustomSortTableLayoutPanel.PerformLayout();
            this._StatusStripReport.ResumeLayout(false);
            this._StatusStripReport.PerformLayout();
            this._FilterStrip.ResumeLayout(false);
            this._FilterStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
