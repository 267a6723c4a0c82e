/*
 * Builds a printable HTML table of asset records in a Windows Forms window. On load it fills the
 * person and sub-category filters from the database, restores the saved sort levels and hidden
 * columns, and then runs a first report. Running a report checks the print options, builds one
 * OleDb query from the filter, grouping and sort choices, and turns each row into a string array
 * with one slot per entry in the column list. That array is then cut down to the checked columns.
 * The resulting _Columns and _Values lists feed both the HTML renderer and the Excel export, so an
 * export reflects the most recent report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using TalveBex.Properties;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Report {
    public class AssetPrintForm : LocalForm {
        /// <summary>
        /// Header texts of the checked columns from the last report, in list order; btn_Excel_Click
        /// reuses them for export.
        /// </summary>
        private List<string> _Columns;

        /// <summary>
        /// One array per result row, holding only the checked columns, aligned index-for-index with
        /// _Columns.
        /// </summary>
        private List<string[]> _Values;

        /// <summary>
        /// Sub-category ID passed by the caller; when nonzero, the load step looks for that ID
        /// among the sub-categories and shows its text as the current filter.
        /// </summary>
        private int _ID;

        private IContainer components;
        private ToolStripButton btn_PrintSetUp;
        private ToolStripButton btn_PrintReview;
        private ToolStripButton btn_Print;
        private ToolStrip ts_Main;
        private ToolStripSeparator sep_Main;
        private ToolStripButton btn_Report;
        private ToolStripComboBox cb_PaperSize;
        private SplitContainer SP_Main;
        private CheckedListBox cl_Columns;
        private WebBrowser wb_Report;
        private SaveFileDialog SFD_Excel;
        private ToolStrip gb_Show;
        private ToolStripLabel lbl_Info;
        private EasyCompletionToolStripComboBox cb_Info;
        private ToolStripButton btn_Pdf;
        private ToolStrip gb_Print;
        private ToolStripCheckBox cb_Repeat;
        private ToolStripSeparator sep_Print1;
        private ToolStripLabel lbl_Title;
        private ToolStripComboBox cb_Title;
        private ToolStripLabel lbl_FontStyle;
        private ToolStripComboBox cb_FontStyle;
        private ToolStripLabel lbl_Alignment;
        private ToolStripComboBox cb_Alignment;
        private ToolStripButton btn_Panel;
        private ToolStripLabel lbl_Repeat;
        private ToolStripTextBox txt_Repeat;
        private ToolStripButton btn_Font;
        private StatusStrip ss_Columns;
        private ToolStripButton btn_ShowAll;
        private ToolStripButton btn_ShowReset;
        private ToolStripButton btn_ShowDefault;
        private Button btn_Export;
        private ToolStripButton btn_Show;
        private ToolStripLabel lbl_GroupBy;
        private ToolStripComboBox cb_GroupBy;
        private ToolStripCheckBox cb_RepeatHeader;
        private ToolStripSeparator sep_Print2;
        private ToolStripLabel lbl_Freeze;
        private ToolStripTextBox txt_Freeze;
        private ToolStripLabel lbl_MarginTop;
        private ToolStripTextBox txt_MarginTop;
        private ToolStripLabel lbl_MarginBottom;
        private ToolStripTextBox txt_MarginBottom;
        private ToolStripButton btn_Save;
        private ToolTip ToolTip;
        private GroupBox gb_Sort;
        private TableLayoutPanel pl_TopMenu;
        private Button btn_Asc2;
        private ComboBox txt_Level1;
        private ComboBox txt_Level2;
        private Button btn_Asc1;
        private Label lbl_Sort;
        private Label lbl_Asc;
        private ToolStripLabel lbl_SubCategory;
        private EasyCompletionToolStripComboBox cb_SubCategory;

        /// <summary>
        /// The setter also swaps the arrow image and tooltip on btn_Asc1, so the button stays in
        /// step with the flag; assigning _Asc1 directly would leave the button showing the old
        /// direction.
        /// </summary>
        protected Boolean Asc1 {
            get { return _Asc1; }
            set {
                _Asc1 = value;
                btn_Asc1.Image = value ? Resources.up_1_16 : Resources.down_1_16;
                ToolTip.SetToolTip(btn_Asc1, value ? "صعودی" : "نزولی");
            }
        }

        /// <summary>
        /// Same pairing as Asc1, for the second sort level and btn_Asc2.
        /// </summary>
        protected Boolean Asc2 {
            get { return _Asc2; }
            set {
                _Asc2 = value;
                btn_Asc2.Image = value ? Resources.up_1_16 : Resources.down_1_16;
                ToolTip.SetToolTip(btn_Asc2, value ? "صعودی" : "نزولی");
            }
        }

        private Boolean _Asc1 = true;

        private Boolean _Asc2 = true;

        /// <summary>
        /// Display text of the sub-category whose ID equals _ID; it stays empty when _ID is zero or
        /// no row matches.
        /// </summary>
        private String _ItemName = "";

        /// <summary>
        /// The form font is applied after InitializeComponent because the designer sets its own
        /// fonts. The second column entry is replaced with a label built from the configured
        /// company type, so it no longer equals its designer text.
        /// </summary>
        public AssetPrintForm(Int32 id) {
            InitializeComponent();
            _ID = id;
            ControlTools.SetFormFont(this);
            btn_Export.Font = ControlTools.GetSoftwareFont();
            pl_TopMenu.Font = Utils.DisplayData.SoftwareFont;
            Utils.EditCheckedListCurrency(ref cl_Columns);
            cl_Columns.Items[1] = "نام" + Utils.DisplayData.CompanyType;
        }

        /// <summary>
        /// The saved paper setting maps 1 to the second combo entry and 2 to the first; any other
        /// value leaves no paper size selected, and btn_Report_Click then takes the
        /// non-professional renderer with counting on.
        /// </summary>
        private void PrintForm_Load(object sender, EventArgs e) {
            if (Utils.DisplayData.PaperSize == 1)
                cb_PaperSize.SelectedIndex = 1;
            else if (Utils.DisplayData.PaperSize == 2) cb_PaperSize.SelectedIndex = 0;

            // Every column starts checked, and LoadSort later unchecks the saved hidden ones.
            // Positions 0, 1, 18 and 19 are left out of the sort choices, so the sort combos hold
            // fewer entries than the column list.
            for (Int32 i = 0; i < cl_Columns.Items.Count; i++)
            {
                cl_Columns.SetItemChecked(i, true);
                if (i != 0 && i != 1 && i != 18 && i != 19)
                {
                    txt_Level1.Items.Add(cl_Columns.Items[i]);
                    txt_Level2.Items.Add(cl_Columns.Items[i]);
                }
            }

            // Default grouping index 1 makes the first report group by the person columns unless
            // the user changes it.
            cb_GroupBy.SelectedIndex = 1;
            cb_Title.SelectedIndex = 2;
            cb_FontStyle.SelectedIndex = 1;
            cb_Alignment.SelectedIndex = 1;
            Utils.OpenConnection();

            // Index 0 of both filter combos is a plain string meaning no filter; btn_Report_Click
            // treats only indexes above 0 as NumberItem entries.
            cb_Info.Items.Add("همه");
            cb_SubCategory.Items.Add("همه");

            // Each company row becomes a NumberItem, whose database ID is kept as Key and whose
            // name is shown in the list.
            OleDbCommand _Command = new OleDbCommand("Select ID,نام from Company", TalveBex.Common.SqlHelper.Connection);
            OleDbDataReader _Reader = _Command.ExecuteReader();
            while (_Reader.Read()) {
                cb_Info.Items.Add(
                    new NumberItem {
                        Value = _Reader["نام"].ToString(),
                        Key = (Int32) _Reader["ID"]
                    });
            }
            _Reader.Close();

            _Command = new OleDbCommand(
                "Select ID,کد,نام from SubCategory Where GroupID = 1 Order By کد", TalveBex.Common.SqlHelper.Connection);
            _Reader = _Command.ExecuteReader();
            while (_Reader.Read()) {
                // Items show as code-name, for example code 12 and name Tools give "12-Tools"; the
                // loop also records the text of the item whose ID equals _ID.
                var item = new NumberItem {
                    Value = _Reader["کد"] + "-" + _Reader["نام"] + "",
                    Key = (Int32) _Reader["ID"]
                };
                cb_SubCategory.Items.Add(item);
                if (_ID != 0 && _ID == item.Key) {
                    _ItemName = item.Value;
                }
            }
            _Reader.Close();

            // The saved sort and hidden-column settings are keyed by the form's title text, so
            // changing Text would detach this form from its stored settings.
            CustomSort _CustomSort = CustomSort.Get(Text);
            var _CustomShows = CustomShow.GetList(Text);
            TalveBex.Common.SqlHelper.Connection.Close();

            // Selecting index 0 of the sub-category combo raises its SelectedIndexChanged handler,
            // which disables the print-count box.
            cb_Info.SelectedIndex = 0;
            cb_SubCategory.SelectedIndex = 0;

            if (_ID != 0) {
                cb_SubCategory.Text = _ItemName;
            }

            // LoadSort runs after the column list is filled and fully checked, because it matches
            // saved names against existing items and only unchecks them.
            LoadSort(_CustomSort, _CustomShows);

            // Generates the first report at once, using the defaults and saved settings chosen
            // above.
            btn_Report_Click(sender, e);
        }

        /// <summary>
        /// Falls back to sort entries 1 and 2, both ascending, when nothing is saved. A saved name
        /// that is no longer in a combo keeps that level's fallback index, but its saved direction
        /// is still applied. Hidden columns are restored only when UseCustomShow is set.
        /// </summary>
        private void LoadSort(CustomSort customSort, List<CustomShow> customShows) {
            var selectIndex1 = 1;
            var selectIndex2 = 2;
            var selectAsc1 = true;
            var selectAsc2 = true;
            if (customSort != null) {
                Int32 index = txt_Level1.Items.IndexOf(customSort.Level1Name);
                if (index >= 0) {
                    selectIndex1 = index;
                }

                selectAsc1 = customSort.Level1Asc;

                index = txt_Level2.Items.IndexOf(customSort.Level2Name);
                if (index >= 0) {
                    selectIndex2 = index;
                }

                selectAsc2 = customSort.Level2Asc;

                if (customSort.UseCustomShow) {
                    foreach (CustomShow customShow in customShows) {
                        index = cl_Columns.Items.IndexOf(customShow.ColumnNameFa);
                        if (index >= 0) {
                            cl_Columns.SetItemChecked(index, false);
                        }
                    }
                }
            }

            txt_Level1.SelectedIndex = selectIndex1;
            Asc1 = selectAsc1;
            txt_Level2.SelectedIndex = selectIndex2;
            Asc2 = selectAsc2;
        }

        /// <summary>
        /// Builds the ORDER BY clause from the two sort combos. For example, level 1 set to the
        /// code entry and descending, with level 2 set to date and ascending, gives " order by f.کد
        /// Desc,c.تاریخ". A level whose name GetColumn does not map is dropped, and an empty string
        /// is returned when neither level maps.
        /// </summary>
        private String GetSort() {
            var level1 = txt_Level1.Text;
            var level2 = txt_Level2.Text;

            // Cuts a bracketed suffix together with the character before it: for "مبلغ (ریال)" the
            // bracket is found at 5, and Substring(0, 4) gives "مبلغ". A bracket at position 0 is
            // left as it is.
            var i = level1.IndexOf("(");
            if (i > 0) level1 = level1.Substring(0, i - 1);

            i = level2.IndexOf("(");
            if (i > 0) level2 = level2.Substring(0, i - 1);

            var v1 = GetColumn(level1);
            var v2 = GetColumn(level2);

            if (v1 == "" && v2 == "") {
                return "";
            }

            var sort = " order by ";
            if (v1 != "") {
                sort += v1;
                if (!Asc1) {
                    sort += " Desc";
                }
            }

            if (v1 != "" && v2 != "") {
                sort += ",";
            }

            if (v2 != "") {
                sort += v2;
                if (!Asc2) {
                    sort += " Desc";
                }
            }

            return sort;
        }

        private void btn_Print_Click(object sender, EventArgs e) {
            wb_Report.ShowPrintDialog();
        }

        private void btn_PrintReview_Click(object sender, EventArgs e) {
            wb_Report.ShowPrintPreviewDialog();
        }

        private void btn_PrintSetUp_Click(object sender, EventArgs e) {
            wb_Report.ShowPageSetupDialog();
        }

        /// <summary>
        /// Checks the options in order and stops at the first invalid one with a message, leaving
        /// the previous report and the data lists as they were. It then queries, builds the rows
        /// and renders the HTML into the browser control.
        /// </summary>
        private void btn_Report_Click(object sender, EventArgs e) {
            if (cl_Columns.CheckedItems.Count == 0) {
                MessageBoxFa.Show("لطفا یک کالمن انتخاب کنید.", "چاپ جدول", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // The print count must parse and lie between 1 and 100 even while its box is disabled;
            // its default text is "1".
            var repeat = 1;
            if (!Int32.TryParse(txt_Repeat.Text, out repeat)) {
                MessageBoxFa.Show("مقدار تعداد سرسطر باید عدد باشد.", "چاپ جدول", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            if (repeat < 1 || repeat > 100) {
                MessageBoxFa.Show("مقدار چاپ در هر صفحه باید بین 1 تا 100 باشد.", "چاپ جدول", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // Freeze stays 0 unless the repeat-header option is checked, and only then must it be
            // between 5 and 200.
            var freeze = 0;
            if (cb_RepeatHeader.Checked) {
                if (!Int32.TryParse(txt_Freeze.Text, out freeze)) {
                    MessageBoxFa.Show("مقدار فریز ردیف بالا باید عدد باشد.", "چاپ جدول", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return;
                }

                if (freeze < 5 || freeze > 200) {
                    MessageBoxFa.Show("مقدار فریز ردیف بالا باید بین 5 تا 200 باشد ", "چاپ جدول", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return;
                }
            }

            var marginTop = 30;
            if (!Int32.TryParse(txt_MarginTop.Text, out marginTop)) {
                MessageBoxFa.Show("مقدار حاشیه بالا باید عدد باشد.", "چاپ جدول", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            if (marginTop < 0 || marginTop > 50) {
                MessageBoxFa.Show("مقدار حاشیه بالا باید بین 0 تا 50 باشد.", "چاپ جدول", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // An accepted margin above 1 is reduced by one before rendering: 10 becomes 9, while 1
            // and 0 pass through unchanged. The bottom margin below is handled the same way.
            if (marginTop > 1) marginTop--;

            var marginBottom = 30;
            if (!Int32.TryParse(txt_MarginBottom.Text, out marginBottom)) {
                MessageBoxFa.Show("مقدار حاشیه پایین باید عدد باشد.", "چاپ جدول", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            if (marginBottom < 0 || marginBottom > 50) {
                MessageBoxFa.Show("مقدار حاشیه پایین باید بین 0 تا 50 باشد.", "چاپ جدول", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            if (marginBottom > 1) marginBottom--;

            _Columns = new List<string>();
            _Values = new List<string[]>();

            // Row counting is turned off only for the second paper size; it is passed only to
            // HtmlReport.Create, not to the professional renderer.
            var count = true;

            if (cb_PaperSize.SelectedIndex == 1) count = false;

            var indexname = "";

            var index = 0;

            // The selected person's key is compared with f.ID. If the selected item cannot be cast
            // to NumberItem, the key becomes -1, which is still nonzero and so still adds a where
            // clause.
            if (cb_Info.SelectedIndex > 0) {
                try {
                    index = ((NumberItem) cb_Info.SelectedItem).Key;
                }
                catch {
                    index = -1;
                }
            }

            if (index != 0) {
                indexname = " where f.ID = " + index;
            }

            int subCategory = 0;
            if (cb_SubCategory.SelectedIndex > 0)
            {
                try
                {
                    subCategory = ((NumberItem)cb_SubCategory.SelectedItem).Key;
                }
                catch
                {
                    subCategory = -1;
                }
            }

            // A chosen sub-category sets indexname to its own where clause, replacing any person
            // clause built above, so only one of the two filters reaches the query.
            if (subCategory != 0)
            {
                indexname = " where f.SubCategory1 = " + subCategory.ToString();
            }

            // Grouping index 0 adds no GROUP BY; index 1 groups on the person columns and index 2
            // on the type columns.
            var gr = "";
            if (cb_GroupBy.SelectedIndex == 1)
                gr = " group by d.ID,d.نام,d.[نام خانوادگی],d.[کد ملی] ";
            else if (cb_GroupBy.SelectedIndex == 2) gr = " group by f.ID,f.کد,f.نام ";

            foreach (var checkedItem in cl_Columns.CheckedItems) {
                _Columns.Add(checkedItem.ToString());
            }

            // Date values up to and including this cutoff are shown as empty cells instead of
            // converted dates.
            var ss = new DateTime(1900, 1, 2);

            Utils.OpenConnection();

            // The query text is made by plain string concatenation of the filter, grouping and
            // sort fragments, in that order after the joins.
            var _Reader = new OleDbCommand(
                              " select f.ID as CatID,f.کد as CatCode,f.نام as CatName,d.ID as CompanyID" +
                              ",d.نام as CompanyName,d.[نام خانوادگی] as CompanyLastName,d.[کد ملی] as CompanyNationalCode" +
                              ",c.ID as DealID,d.تلفن as CompanyTel,SubCategory1 as SubCategory1,SubCategory2 as SubCategory2" +
                              ",c.تاریخ as DealDate,c.مبلغ as Debt,c.مقدار as Value,c.توضیحات as Description,c.شماره as SerialNumber" +
                              " from c inner join d" +
                              " on d.ID = c.FreezingID" +
                              " Inner Join f on f.ID = c.FreezingKindID" + indexname +
                              gr + GetSort(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();

            while (_Reader.Read()) {
                // Slots are filled in column-list order, so slot x must match cl_Columns item x.
                // Adding or moving a column in the designer list needs the same change here. Slot
                // 0 is left empty.
                var j = 0;
                var _Temp = new string[cl_Columns.Items.Count];
                _Temp[j++] = "";
                _Temp[j++] = Utils.DisplayData.NameText;
                _Temp[j++] = _Reader["CatCode"].ToString();
                _Temp[j++] = _Reader["CatName"].ToString();
                _Temp[j++] = _Reader["CompanyID"].ToString();
                _Temp[j++] = _Reader["CompanyName"].ToString();
                _Temp[j++] = _Reader["CompanyLastName"].ToString();
                _Temp[j++] = _Reader["CompanyNationalCode"].ToString();
                _Temp[j++] = _Reader["DealID"].ToString();
                _Temp[j++] = _Reader["CompanyTel"].ToString();
                _Temp[j++] = _Reader["SubCategory1"].ToString();
                _Temp[j++] = _Reader["SubCategory2"].ToString();
                // The deal date is converted through its string form, and dates are shown with
                // ToPDate.
                _Temp[j++] = DateTime.Parse(_Reader["DealDate"].ToString()).ToPDate();
                var _Temp2 = (DateTime) _Reader["Debt"];
                if (_Temp2 > ss)
                    _Temp[j++] = _Temp2.ToPDate();
                else
                    _Temp[j++] = "";
                _Temp2 = (DateTime) _Reader["Value"];
                if (_Temp2 > ss)
                    _Temp[j++] = _Temp2.ToPDate();
                else
                    _Temp[j++] = "";
                _Temp[j++] =
                    Utils.ToNumberStringList(double.Parse(_Reader["SerialNumber"].ToString()), false);
                _Temp[j++] =
                    Utils.ToNumberStringList(double.Parse(_Reader["CompanyTel"].ToString()), true);
                _Temp[j++] = _Reader["SubCategory1"].ToString();
                _Temp[j++] = _Reader["SubCategory2"].ToString();
                _Temp[j++] = _Reader["Description"].ToString();
                // Keeps only the checked slots, in order. For example, if only items 2, 5 and 13
                // are checked, the row becomes three values. Its length equals _Columns.Count
                // because both are taken from the same checked state.
                var _Temp3 = new string[_Columns.Count];
                var _Temp4 = 0;
                for (var x = 0; x < cl_Columns.Items.Count; x++) {
                    if (cl_Columns.GetItemChecked(x)) {
                        _Temp3[_Temp4] = _Temp[x];
                        _Temp4++;
                    }
                }

                _Values.Add(_Temp3);
            }

            _Reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // Repetition applies only when a sub-category is chosen (which enables the box), the
            // count is above 1 and exactly one row came back. The same array is added again, so a
            // count of 3 prints that row three times.
            if (txt_Repeat.Enabled) {
                if (repeat > 1) {
                    if (_Values.Count == 1) {
                        for (var i = 0; i < repeat - 1; i++) {
                            _Values.Add(_Values[0]);
                        }
                    }
                }
            }

            // If the font family for the chosen style is not installed, the install dialog opens
            // before rendering. An index outside 0 to 5 maps to an empty name.
            if (!FontHelper.HasFont(GetFontName(cb_FontStyle.SelectedIndex))) {
                new FontInstallForm().ShowDialog();
            }

            wb_Report.Refresh();

            // The third paper size uses the professional renderer, which takes no counting flag.
            // The title index is shifted by one, so the combo's 0 to 9 becomes 1 to 10.
            if (cb_PaperSize.SelectedIndex == 2) {
                wb_Report.DocumentText = HtmlReport.CreateProfessional(
                    _Columns, _Values, cb_Repeat.Checked, cb_Title.SelectedIndex + 1, cb_FontStyle.SelectedIndex,
                    cb_Alignment.SelectedIndex, freeze, marginTop, marginBottom);
            }
            else {
                wb_Report.DocumentText = HtmlReport.Create(
                    _Columns, _Values, count, cb_Repeat.Checked, cb_Title.SelectedIndex + 1,
                    cb_FontStyle.SelectedIndex, cb_Alignment.SelectedIndex, freeze, marginTop,
                    marginBottom);
            }
        }

        /// <summary>
        /// Maps the font combo's index to the installed font family name checked before rendering;
        /// the order must match the combo's items.
        /// </summary>
        private string GetFontName(int index)
        {
            switch (index)
            {
                case 0:
                    return "BTraffic";
                case 1:
                    return "B Yekan";
                case 2:
                    return "B Zar";
                case 3:
                    return "B Nazanin";
                case 4:
                    return "B Titr";
                case 5:
                    return "B Mitra";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Writes the cached _Columns and _Values to the chosen .xlsx file, not the browser
        /// contents. This handler is reached through Ctrl+X in PrintForm_KeyDown.
        /// </summary>
        private void btn_Excel_Click(object sender, EventArgs e) {
            if (wb_Report.DocumentText == "" || _Columns.Count == 0) {
                MessageBoxFa.Show(
                    "ابتدا باید گزارش گیری کنید.", "چاپ جدول", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            if (SFD_Excel.ShowDialog() == DialogResult.OK) {
                Utils.ExportExcel(SFD_Excel.FileName, _Columns, _Values);
            }
        }

        /// <summary>
        /// Passes the browser control itself to the PDF export, so the output reflects what is
        /// currently rendered.
        /// </summary>
        private void btn_Pdf_Click(object sender, EventArgs e) {
            if (wb_Report.DocumentText == "") {
                MessageBoxFa.Show(
                    "ابتدا باید گزارش گیری کنید.", "چاپ جدول", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            Utils.ExportPdf(wb_Report);
        }

        /// <summary>
        /// Toggles the left panel that holds the column list and sort box, and flips the arrow
        /// image to match.
        /// </summary>
        private void btn_Panel_Click(object sender, EventArgs e) {
            if (SP_Main.Panel1Collapsed) {
                SP_Main.Panel1Collapsed = false;
                SP_Main.Panel1.Show();
                btn_Panel.Image = Resources.Right_1_16;
            }
            else {
                SP_Main.Panel1Collapsed = true;
                SP_Main.Panel1.Hide();
                btn_Panel.Image = Resources.Left_1_16;
            }
        }

        private void btn_Font_Click(object sender, EventArgs e) {
            new FontInstallForm().ShowDialog();
        }

        /// <summary>
        /// Choosing the third paper size resets the title choice to its first entry.
        /// </summary>
        private void cb_PaperSize_SelectedIndexChanged(object sender, EventArgs e) {
            if (cb_PaperSize.SelectedIndex == 2) {
                cb_Title.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// These shortcuts work anywhere on the form because KeyPreview is enabled in
        /// InitializeComponent.
        /// </summary>
        private void PrintForm_KeyDown(object sender, KeyEventArgs e) {
            if (e.Control && e.KeyCode == Keys.R) {
                btn_Report_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.P) {
                wb_Report.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q) {
                wb_Report.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X) {
                btn_Excel_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T) {
                btn_Pdf_Click(sender, e);
            }
        }

        private void cb_ShowAll_Click(object sender, EventArgs e) {
            for (var i = 0; i < cl_Columns.Items.Count; i++) {
                cl_Columns.SetItemChecked(i, true);
            }
        }

        private void cb_ShowReset_Click(object sender, EventArgs e) {
            for (var i = 0; i < cl_Columns.Items.Count; i++) {
                cl_Columns.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Checks every column, then unchecks the names saved for this form's title. It does not
        /// look at UseCustomShow, unlike LoadSort.
        /// </summary>
        private void cb_ShowDefault_Click(object sender, EventArgs e) {
            List<CustomShow> _CustomShow = CustomShow.GetList(Text);
            for (var i = 0; i < cl_Columns.Items.Count; i++) {
                cl_Columns.SetItemChecked(i, true);
            }

            foreach (var customShow in _CustomShow) {
                var index = cl_Columns.Items.IndexOf(customShow.ColumnNameFa);
                if (index >= 0) {
                    cl_Columns.SetItemChecked(index, false);
                }
            }
        }

        /// <summary>
        /// Shows or hides both option strips together and flips the arrow image.
        /// </summary>
        private void btn_Show_Click(object sender, EventArgs e) {
            if (gb_Show.Visible) {
                gb_Show.Visible = gb_Print.Visible = false;
                btn_Show.Image = Resources.down_1_16;
            }
            else {
                gb_Show.Visible = gb_Print.Visible = true;
                btn_Show.Image = Resources.up_1_16;
            }
        }

        /// <summary>
        /// Freeze input is usable only while the repeat-header box is checked, matching the check
        /// in btn_Report_Click.
        /// </summary>
        private void btn_FreeSet_CheckedChanged(object sender, EventArgs e) {
            txt_Freeze.Enabled = lbl_Freeze.Enabled = cb_RepeatHeader.Checked;
        }

        private void btn_AscDesC1_Click(object sender, EventArgs e) {
            Asc1 = !Asc1;
        }

        private void btn_AscDesC2_Click(object sender, EventArgs e) {
            Asc2 = !Asc2;
        }

        /// <summary>
        /// Inserts or updates the sort settings for this form's title, always with UseCustomShow
        /// set. It then saves the names of all unchecked columns as the hidden set. The ID stays 0
        /// until Insert returns one, or is copied from the existing record before Update.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e) {
            CustomSort _CustomSort = CustomSort.Get(Text);
            CustomSort _NewCustomSort = new CustomSort(0, Text) {Level1Name = txt_Level1.Text, Level1Asc = Asc1, Level2Name = txt_Level2.Text, Level2Asc = Asc2, UseCustomShow = true};
            if (_CustomSort == null) {
                _NewCustomSort.ID = CustomSort.Insert(_NewCustomSort);
            }
            else {
                _NewCustomSort.ID = _CustomSort.ID;
                CustomSort.Update(_NewCustomSort);
            }

            List<CustomShow> _CustomShow = new List<CustomShow>();
            for (Int32 i = 0; i < cl_Columns.Items.Count; i++) {
                if (!cl_Columns.GetItemChecked(i)) {
                    // Columns are stored by display text, so restoring depends on the list items
                    // keeping the same text.
                    CustomShow _Show = new CustomShow {FormName = Text, ColumnNameFa = (String) cl_Columns.Items[i]};
                    _CustomShow.Add(_Show);
                }
            }

            CustomShow.InsertGroup(Text, _CustomShow);
            MessageBoxFa.Show("تنظیمات با موفقیت ذخیره شد.", "چاپ جدول", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Maps a sort-combo display name to the SQL expression used in ORDER BY. Some names share
        /// a target, such as the row entry and the payment-number entry both mapping to c.ID. Any
        /// name not listed returns an empty string, and GetSort then skips that level.
        /// </summary>
        private string GetColumn(string c) {
            String txt = "";
            switch (c) {
                case "شماره پرداختی":
                    txt = "c.ID";
                    break;
                case "کد صنف":
                    txt = "f.کد";
                    break;
                case "کد نبض کالا":
                    txt = "c.SerialNumber";
                    break;
                case "نام خانوادگی":
                    txt = "d.[نام خانوادگی]";
                    break;
                case "شرح":
                    txt = "c.توضیحات";
                    break;
                case "مقدار":
                    txt = "c.مقدار";
                    break;
                case "مبلغ":
                    txt = "c.مبلغ";
                    break;
                case "کد ملی":
                    txt = "d.[کد ملی]";
                    break;
                case "شماره":
                    txt = "c.شماره";
                    break;
                case "تاریخ":
                    txt = "c.تاریخ";
                    break;
                case "تلفن":
                    txt = "d.تلفن";
                    break;
                case "کد":
                    txt = "f.کد";
                    break;
                case "نام نوع":
                    txt = "f.نام";
                    break;
                case "نام":
                    txt = "d.نام";
                    break;
                case "ردیف":
                    txt = "c.ID";
                    break;
            }

            return txt;
        }

        /// <summary>
        /// The print-count box is enabled only while a specific sub-category is selected, since
        /// repetition in btn_Report_Click needs that filter.
        /// </summary>
        private void cb_SubCategory_SelectedIndexChanged(object sender, EventArgs e) {
            lbl_Repeat.Enabled = txt_Repeat.Enabled = false;
            if (cb_SubCategory.SelectedIndex > 0) {
                lbl_Repeat.Enabled = txt_Repeat.Enabled = true;
            }
        }

        /// <summary>
        /// Disposes the designer component container, which owns the tooltip, before the base
        /// form's cleanup.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out all controls and wires their events. The order of the column list
        /// items here sets the slot order that btn_Report_Click fills. btn_Export and btn_Report
        /// both call btn_Report_Click.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AssetPrintForm));
            SFD_Excel = new SaveFileDialog();
            SP_Main = new SplitContainer();
            cl_Columns = new CheckedListBox();
            gb_Sort = new GroupBox();
            pl_TopMenu = new TableLayoutPanel();
            btn_Asc2 = new Button();
            txt_Level1 = new ComboBox();
            txt_Level2 = new ComboBox();
            btn_Asc1 = new Button();
            lbl_Sort = new Label();
            lbl_Asc = new Label();
            btn_Export = new Button();
            ss_Columns = new StatusStrip();
            btn_ShowAll = new ToolStripButton();
            btn_ShowReset = new ToolStripButton();
            btn_ShowDefault = new ToolStripButton();
            btn_Save = new ToolStripButton();
            wb_Report = new WebBrowser();
            gb_Show = new ToolStrip();
            lbl_GroupBy = new ToolStripLabel();
            cb_GroupBy = new ToolStripComboBox();
            lbl_Info = new ToolStripLabel();
            cb_Info = new EasyCompletionToolStripComboBox();
            lbl_SubCategory = new ToolStripLabel();
            cb_SubCategory = new EasyCompletionToolStripComboBox();
            lbl_Repeat = new ToolStripLabel();
            txt_Repeat = new ToolStripTextBox();
            ts_Main = new ToolStrip();
            btn_Print = new ToolStripButton();
            btn_PrintReview = new ToolStripButton();
            btn_PrintSetUp = new ToolStripButton();
            sep_Main = new ToolStripSeparator();
            cb_PaperSize = new ToolStripComboBox();
            btn_Report = new ToolStripButton();
            btn_Pdf = new ToolStripButton();
            btn_Show = new ToolStripButton();
            btn_Font = new ToolStripButton();
            gb_Print = new ToolStrip();
            btn_Panel = new ToolStripButton();
            cb_Repeat = new ToolStripCheckBox();
            sep_Print1 = new ToolStripSeparator();
            lbl_Title = new ToolStripLabel();
            cb_Title = new ToolStripComboBox();
            lbl_FontStyle = new ToolStripLabel();
            cb_FontStyle = new ToolStripComboBox();
            lbl_Alignment = new ToolStripLabel();
            cb_Alignment = new ToolStripComboBox();
            cb_RepeatHeader = new ToolStripCheckBox();
            sep_Print2 = new ToolStripSeparator();
            lbl_Freeze = new ToolStripLabel();
            txt_Freeze = new ToolStripTextBox();
            lbl_MarginTop = new ToolStripLabel();
            txt_MarginTop = new ToolStripTextBox();
            lbl_MarginBottom = new ToolStripLabel();
            txt_MarginBottom = new ToolStripTextBox();
            ToolTip = new ToolTip(components);
            SP_Main.Panel1.SuspendLayout();
            SP_Main.Panel2.SuspendLayout();
            SP_Main.SuspendLayout();
            gb_Sort.SuspendLayout();
            pl_TopMenu.SuspendLayout();
            ss_Columns.SuspendLayout();
            gb_Show.SuspendLayout();
            ts_Main.SuspendLayout();
            gb_Print.SuspendLayout();
            SuspendLayout();
            //
            // SFD_Excel
            //
            SFD_Excel.FileName = "Report";
            SFD_Excel.Filter = "Excel Files (*.xlsx)|*.xlsx";
            //
            // SP_Main
            //
            SP_Main.Dock = DockStyle.Fill;
            SP_Main.FixedPanel = FixedPanel.Panel1;
            SP_Main.Location = new Point(0, 75);
            SP_Main.Name = "SP_Main";
            SP_Main.Panel1.Controls.Add(cl_Columns);
            SP_Main.Panel1.Controls.Add(gb_Sort);
            SP_Main.Panel1.Controls.Add(btn_Export);
            SP_Main.Panel1.Controls.Add(ss_Columns);
            SP_Main.Panel1.RightToLeft = RightToLeft.Yes;
            SP_Main.Panel2.Controls.Add(wb_Report);
            SP_Main.Panel2.RightToLeft = RightToLeft.Yes;
            SP_Main.Size = new Size(1370, 330);
            SP_Main.SplitterDistance = 200;
            SP_Main.TabIndex = 9;
            //
            // cl_Columns
            //
            cl_Columns.Dock = DockStyle.Fill;
            cl_Columns.FormattingEnabled = true;
            cl_Columns.Items.AddRange(new object[] {
                "ردیف",
                "نام",
                "کد صنف",
                "نام نوع",
                "کد",
                "نام",
                "نام خانوادگی",
                "کد ملی",
                "شماره پرداختی",
                "تلفن",
                "دسته 1",
                "دسته 2",
                "تاریخ",
                "مبلغ",
                "مقدار",
                "شماره",
                "کد نبض کالا",
                "زیر دسته 1",
                "زیر دسته 2",
                "شرح"});
            cl_Columns.Location = new Point(0, 171);
            cl_Columns.Name = "cl_Columns";
            cl_Columns.Size = new Size(200, 137);
            cl_Columns.TabIndex = 10;
            //
            // gb_Sort
            //
            gb_Sort.AutoSize = true;
            gb_Sort.Controls.Add(pl_TopMenu);
            gb_Sort.Dock = DockStyle.Top;
            gb_Sort.Location = new Point(0, 60);
            gb_Sort.Name = "gb_Sort";
            gb_Sort.Size = new Size(200, 111);
            gb_Sort.TabIndex = 33;
            gb_Sort.TabStop = false;
            gb_Sort.Text = "مرتب سازی";
            //
            // pl_TopMenu
            //
            pl_TopMenu.AutoSize = true;
            pl_TopMenu.ColumnCount = 2;
            pl_TopMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            pl_TopMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            pl_TopMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            pl_TopMenu.Controls.Add(btn_Asc2, 1, 2);
            pl_TopMenu.Controls.Add(txt_Level1, 0, 1);
            pl_TopMenu.Controls.Add(txt_Level2, 0, 2);
            pl_TopMenu.Controls.Add(btn_Asc1, 1, 1);
            pl_TopMenu.Controls.Add(lbl_Sort, 0, 0);
            pl_TopMenu.Controls.Add(lbl_Asc, 1, 0);
            pl_TopMenu.Dock = DockStyle.Fill;
            pl_TopMenu.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            pl_TopMenu.Location = new Point(3, 17);
            pl_TopMenu.Margin = new Padding(1);
            pl_TopMenu.Name = "pl_TopMenu";
            pl_TopMenu.Padding = new Padding(0, 3, 0, 3);
            pl_TopMenu.RowCount = 3;
            pl_TopMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            pl_TopMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            pl_TopMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            pl_TopMenu.Size = new Size(194, 91);
            pl_TopMenu.TabIndex = 23;
            //
            // btn_Asc2
            //
            btn_Asc2.Dock = DockStyle.Fill;
            btn_Asc2.Image = Resources.up_1_16;
            btn_Asc2.Location = new Point(1, 59);
            btn_Asc2.Margin = new Padding(1);
            btn_Asc2.Name = "btn_Asc2";
            btn_Asc2.Size = new Size(48, 28);
            btn_Asc2.TabIndex = 32;
            btn_Asc2.UseVisualStyleBackColor = true;
            btn_Asc2.Click += new EventHandler(btn_AscDesC2_Click);
            //
            // txt_Level1
            //
            txt_Level1.Dock = DockStyle.Fill;
            txt_Level1.DropDownHeight = 300;
            txt_Level1.DropDownStyle = ComboBoxStyle.DropDownList;
            txt_Level1.DropDownWidth = 142;
            txt_Level1.FormattingEnabled = true;
            txt_Level1.IntegralHeight = false;
            txt_Level1.Location = new Point(51, 29);
            txt_Level1.Margin = new Padding(1);
            txt_Level1.Name = "txt_Level1";
            txt_Level1.Size = new Size(142, 22);
            txt_Level1.TabIndex = 30;
            //
            // txt_Level2
            //
            txt_Level2.Dock = DockStyle.Fill;
            txt_Level2.DropDownHeight = 300;
            txt_Level2.DropDownStyle = ComboBoxStyle.DropDownList;
            txt_Level2.FormattingEnabled = true;
            txt_Level2.IntegralHeight = false;
            txt_Level2.Location = new Point(51, 59);
            txt_Level2.Margin = new Padding(1);
            txt_Level2.Name = "txt_Level2";
            txt_Level2.Size = new Size(142, 22);
            txt_Level2.TabIndex = 29;
            //
            // btn_Asc1
            //
            btn_Asc1.Dock = DockStyle.Fill;
            btn_Asc1.Image = Resources.up_1_16;
            btn_Asc1.Location = new Point(1, 29);
            btn_Asc1.Margin = new Padding(1);
            btn_Asc1.Name = "btn_Asc1";
            btn_Asc1.Size = new Size(48, 28);
            btn_Asc1.TabIndex = 31;
            btn_Asc1.UseVisualStyleBackColor = true;
            btn_Asc1.Click += new EventHandler(btn_AscDesC1_Click);
            //
            // lbl_Sort
            //
            lbl_Sort.Dock = DockStyle.Fill;
            lbl_Sort.Location = new Point(53, 3);
            lbl_Sort.Name = "lbl_Sort";
            lbl_Sort.Size = new Size(138, 25);
            lbl_Sort.TabIndex = 34;
            lbl_Sort.Text = "ستون";
            lbl_Sort.TextAlign = ContentAlignment.MiddleCenter;
            //
            // lbl_Asc
            //
            lbl_Asc.AutoSize = true;
            lbl_Asc.Dock = DockStyle.Fill;
            lbl_Asc.Location = new Point(1, 4);
            lbl_Asc.Margin = new Padding(1);
            lbl_Asc.Name = "lbl_Asc";
            lbl_Asc.Size = new Size(48, 23);
            lbl_Asc.TabIndex = 35;
            lbl_Asc.Text = "ترتیب";
            lbl_Asc.TextAlign = ContentAlignment.MiddleCenter;
            //
            // btn_Export
            //
            btn_Export.Dock = DockStyle.Top;
            btn_Export.Image = Resources.Report_48;
            btn_Export.ImageAlign = ContentAlignment.MiddleLeft;
            btn_Export.Location = new Point(0, 0);
            btn_Export.Name = "btn_Export";
            btn_Export.Size = new Size(200, 60);
            btn_Export.TabIndex = 29;
            btn_Export.Text = "گزارش";
            btn_Export.UseVisualStyleBackColor = true;
            btn_Export.Click += new EventHandler(btn_Report_Click);
            //
            // ss_Columns
            //
            ss_Columns.Items.AddRange(new ToolStripItem[] {
                btn_ShowAll,
                btn_ShowReset,
                btn_ShowDefault,
                btn_Save});
            ss_Columns.Location = new Point(0, 308);
            ss_Columns.Name = "ss_Columns";
            ss_Columns.ShowItemToolTips = true;
            ss_Columns.Size = new Size(200, 22);
            ss_Columns.TabIndex = 28;
            ss_Columns.Text = "ss_Columns";
            //
            // btn_ShowAll
            //
            btn_ShowAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn_ShowAll.Image = Resources.SelectAll_16;
            btn_ShowAll.ImageTransparentColor = Color.Magenta;
            btn_ShowAll.Name = "btn_ShowAll";
            btn_ShowAll.Size = new Size(23, 20);
            btn_ShowAll.ToolTipText = "انتخاب همه";
            btn_ShowAll.Click += new EventHandler(cb_ShowAll_Click);
            //
            // btn_ShowReset
            //
            btn_ShowReset.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn_ShowReset.Image = Resources.DeselectAll_16;
            btn_ShowReset.ImageTransparentColor = Color.Magenta;
            btn_ShowReset.Name = "btn_ShowReset";
            btn_ShowReset.Size = new Size(23, 20);
            btn_ShowReset.ToolTipText = "حذف انتخاب همه";
            btn_ShowReset.Click += new EventHandler(cb_ShowReset_Click);
            //
            // btn_ShowDefault
            //
            btn_ShowDefault.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn_ShowDefault.Image = Resources.SelectDefault_16;
            btn_ShowDefault.ImageTransparentColor = Color.Magenta;
            btn_ShowDefault.Name = "btn_ShowDefault";
            btn_ShowDefault.Size = new Size(23, 20);
            btn_ShowDefault.ToolTipText = "پیش فرض";
            btn_ShowDefault.Click += new EventHandler(cb_ShowDefault_Click);
            //
            // btn_Save
            //
            btn_Save.Alignment = ToolStripItemAlignment.Right;
            btn_Save.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn_Save.Image = Resources.Save_16;
            btn_Save.ImageTransparentColor = Color.Magenta;
            btn_Save.Name = "btn_Save";
            btn_Save.Size = new Size(23, 20);
            btn_Save.ToolTipText = "ذخیره تنظیمات";
            btn_Save.Click += new EventHandler(btn_Save_Click);
            //
            // wb_Report
            //
            wb_Report.Dock = DockStyle.Fill;
            wb_Report.Location = new Point(0, 0);
            wb_Report.MinimumSize = new Size(20, 20);
            wb_Report.Name = "wb_Report";
            wb_Report.Size = new Size(1166, 330);
            wb_Report.TabIndex = 9;
            //
            // gb_Show
            //
            gb_Show.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            gb_Show.Items.AddRange(new ToolStripItem[] {
                lbl_GroupBy,
                cb_GroupBy,
                lbl_Info,
                cb_Info,
                lbl_SubCategory,
                cb_SubCategory,
                lbl_Repeat,
                txt_Repeat});
            gb_Show.Location = new Point(0, 25);
            gb_Show.Name = "gb_Show";
            gb_Show.Size = new Size(1370, 25);
            gb_Show.TabIndex = 10;
            gb_Show.Text = "gb_Show";
            //
            // lbl_GroupBy
            //
            lbl_GroupBy.Name = "lbl_GroupBy";
            lbl_GroupBy.Size = new Size(46, 22);
            lbl_GroupBy.Text = "گروه بندی:";
            //
            // cb_GroupBy
            //
            cb_GroupBy.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_GroupBy.FlatStyle = FlatStyle.Standard;
            cb_GroupBy.Font = new Font("Tahoma", 8.25F);
            cb_GroupBy.Items.AddRange(new object[] {
                "هیچکدام",
                "شخص",
                "نوع"});
            cb_GroupBy.Name = "cb_GroupBy";
            cb_GroupBy.Size = new Size(75, 25);
            //
            // lbl_Info
            //
            lbl_Info.Name = "lbl_Info";
            lbl_Info.Size = new Size(46, 22);
            lbl_Info.Text = "شخص:";
            //
            // cb_Info
            //
            cb_Info.DropDownHeight = 300;
            cb_Info.DropDownWidth = 350;
            cb_Info.FlatStyle = FlatStyle.Standard;
            cb_Info.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cb_Info.HighlightMatches = false;
            cb_Info.IntegralHeight = false;
            cb_Info.MatchingMethod = StringMatchingMethod.UseRegexs;
            cb_Info.Name = "cb_Info";
            cb_Info.Size = new Size(200, 25);
            //
            // lbl_SubCategory
            //
            lbl_SubCategory.Name = "lbl_SubCategory";
            lbl_SubCategory.Size = new Size(54, 22);
            lbl_SubCategory.Text = "زیر گروه:";
            //
            // cb_SubCategory
            //
            cb_SubCategory.DropDownHeight = 300;
            cb_SubCategory.DropDownWidth = 350;
            cb_SubCategory.FlatStyle = FlatStyle.Standard;
            cb_SubCategory.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cb_SubCategory.HighlightMatches = false;
            cb_SubCategory.IntegralHeight = false;
            cb_SubCategory.MatchingMethod = StringMatchingMethod.UseRegexs;
            cb_SubCategory.Name = "cb_SubCategory";
            cb_SubCategory.Size = new Size(200, 25);
            cb_SubCategory.SelectedIndexChanged += new EventHandler(cb_SubCategory_SelectedIndexChanged);
            //
            // lbl_Repeat
            //
            lbl_Repeat.Enabled = false;
            lbl_Repeat.Name = "lbl_Repeat";
            lbl_Repeat.Size = new Size(61, 22);
            lbl_Repeat.Text = "تعداد چاپ:";
            //
            // txt_Repeat
            //
            txt_Repeat.BorderStyle = BorderStyle.FixedSingle;
            txt_Repeat.Enabled = false;
            txt_Repeat.Font = new Font("Tahoma", 9F);
            txt_Repeat.MaxLength = 3;
            txt_Repeat.Name = "txt_Repeat";
            txt_Repeat.Size = new Size(50, 25);
            txt_Repeat.Text = "1";
            //
            // ts_Main
            //
            ts_Main.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            ts_Main.Items.AddRange(new ToolStripItem[] {
                btn_Print,
                btn_PrintReview,
                btn_PrintSetUp,
                sep_Main,
                cb_PaperSize,
                btn_Report,
                btn_Pdf,
                btn_Show,
                btn_Font});
            ts_Main.Location = new Point(0, 0);
            ts_Main.Name = "ts_Main";
            ts_Main.Size = new Size(1370, 25);
            ts_Main.TabIndex = 7;
            ts_Main.Text = "ts_Main";
            //
            // btn_Print
            //
            btn_Print.Image = Resources.Print_16;
            btn_Print.ImageTransparentColor = Color.Magenta;
            btn_Print.Name = "btn_Print";
            btn_Print.Size = new Size(49, 22);
            btn_Print.Text = "چاپ";
            btn_Print.ToolTipText = "چاپ (Ctrl+P)";
            btn_Print.Click += new EventHandler(btn_Print_Click);
            //
            // btn_PrintReview
            //
            btn_PrintReview.Image = Resources.PrintPreview_16;
            btn_PrintReview.ImageTransparentColor = Color.Magenta;
            btn_PrintReview.Name = "btn_PrintReview";
            btn_PrintReview.Size = new Size(87, 22);
            btn_PrintReview.Text = "پیش نمایش";
            btn_PrintReview.ToolTipText = "پیش نمایش (Ctrl+Q)";
            btn_PrintReview.Click += new EventHandler(btn_PrintReview_Click);
            //
            // btn_PrintSetUp
            //
            btn_PrintSetUp.Image = Resources.PrintSetup_16;
            btn_PrintSetUp.ImageTransparentColor = Color.Magenta;
            btn_PrintSetUp.Name = "btn_PrintSetUp";
            btn_PrintSetUp.Size = new Size(101, 22);
            btn_PrintSetUp.Text = "تنظیمات صفحه";
            btn_PrintSetUp.Click += new EventHandler(btn_PrintSetUp_Click);
            //
            // sep_Main
            //
            sep_Main.Name = "sep_Main";
            sep_Main.Size = new Size(6, 25);
            //
            // cb_PaperSize
            //
            cb_PaperSize.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_PaperSize.FlatStyle = FlatStyle.Standard;
            cb_PaperSize.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cb_PaperSize.Items.AddRange(new object[] {
                "A4",
                "A5",
                "A4 افقی"});
            cb_PaperSize.Name = "cb_PaperSize";
            cb_PaperSize.Size = new Size(75, 25);
            cb_PaperSize.SelectedIndexChanged += new EventHandler(cb_PaperSize_SelectedIndexChanged);
            //
            // btn_Report
            //
            btn_Report.Image = Resources.Report_16;
            btn_Report.ImageTransparentColor = Color.Magenta;
            btn_Report.Name = "btn_Report";
            btn_Report.Size = new Size(60, 22);
            btn_Report.Text = "گزارش";
            btn_Report.ToolTipText = "گزارش (Ctrl+R)";
            btn_Report.Click += new EventHandler(btn_Report_Click);
            //
            // btn_Pdf
            //
            btn_Pdf.Image = Resources.Pdf_16;
            btn_Pdf.ImageTransparentColor = Color.Magenta;
            btn_Pdf.Name = "btn_Pdf";
            btn_Pdf.Size = new Size(92, 22);
            btn_Pdf.Text = "PDF";
            btn_Pdf.ToolTipText = "PDF (Ctrl+T)";
            btn_Pdf.Click += new EventHandler(btn_Pdf_Click);
            //
            // btn_Show
            //
            btn_Show.Alignment = ToolStripItemAlignment.Right;
            btn_Show.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn_Show.Image = Resources.up_1_16;
            btn_Show.ImageScaling = ToolStripItemImageScaling.None;
            btn_Show.ImageTransparentColor = Color.Magenta;
            btn_Show.Name = "btn_Show";
            btn_Show.Size = new Size(23, 22);
            btn_Show.Click += new EventHandler(btn_Show_Click);
            //
            // btn_Font
            //
            btn_Font.Alignment = ToolStripItemAlignment.Right;
            btn_Font.Image = Resources.BarcodeCircle_16;
            btn_Font.ImageTransparentColor = Color.Magenta;
            btn_Font.Name = "btn_Font";
            btn_Font.Size = new Size(106, 22);
            btn_Font.Text = "نصب فونت";
            btn_Font.Click += new EventHandler(btn_Font_Click);
            //
            // gb_Print
            //
            gb_Print.Font = new Font("Tahoma", 9F);
            gb_Print.Items.AddRange(new ToolStripItem[] {
                btn_Panel,
                cb_Repeat,
                sep_Print1,
                lbl_Title,
                cb_Title,
                lbl_FontStyle,
                cb_FontStyle,
                lbl_Alignment,
                cb_Alignment,
                cb_RepeatHeader,
                sep_Print2,
                lbl_Freeze,
                txt_Freeze,
                lbl_MarginTop,
                txt_MarginTop,
                lbl_MarginBottom,
                txt_MarginBottom});
            gb_Print.Location = new Point(0, 50);
            gb_Print.Name = "gb_Print";
            gb_Print.Size = new Size(1370, 25);
            gb_Print.TabIndex = 11;
            gb_Print.Text = "gb_Print";
            //
            // btn_Panel
            //
            btn_Panel.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn_Panel.Image = Resources.Right_1_16;
            btn_Panel.ImageTransparentColor = Color.Magenta;
            btn_Panel.Name = "btn_Panel";
            btn_Panel.Size = new Size(23, 22);
            btn_Panel.Click += new EventHandler(btn_Panel_Click);
            //
            // cb_Repeat
            //
            cb_Repeat.BackColor = Color.Transparent;
            cb_Repeat.Checked = false;
            cb_Repeat.CheckState = CheckState.Unchecked;
            cb_Repeat.Font = new Font("Tahoma", 9F);
            cb_Repeat.Margin = new Padding(0, 1, 5, 2);
            cb_Repeat.Name = "cb_Repeat";
            cb_Repeat.Size = new Size(83, 22);
            cb_Repeat.Text = "تکرار سرستون";
            //
            // sep_Print1
            //
            sep_Print1.Name = "sep_Print1";
            sep_Print1.Size = new Size(6, 25);
            //
            // lbl_Title
            //
            lbl_Title.Name = "lbl_Title";
            lbl_Title.Size = new Size(69, 22);
            lbl_Title.Text = "عنوان:";
            //
            // cb_Title
            //
            cb_Title.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_Title.FlatStyle = FlatStyle.Standard;
            cb_Title.Font = new Font("Tahoma", 8.25F);
            cb_Title.Items.AddRange(new object[] {
                "1",
                "2",
                "3",
                "4",
                "5",
                "6",
                "7",
                "8",
                "9",
                "10"});
            cb_Title.Name = "cb_Title";
            cb_Title.Size = new Size(85, 25);
            //
            // lbl_FontStyle
            //
            lbl_FontStyle.Name = "lbl_FontStyle";
            lbl_FontStyle.Size = new Size(54, 22);
            lbl_FontStyle.Text = "فونت:";
            //
            // cb_FontStyle
            //
            cb_FontStyle.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_FontStyle.FlatStyle = FlatStyle.Standard;
            cb_FontStyle.Font = new Font("Tahoma", 8.25F);
            cb_FontStyle.Items.AddRange(new object[] {
                "ترافیک",
                "یکان",
                "زر",
                "نازنین",
                "تیتر",
                "میترا"});
            cb_FontStyle.Name = "cb_FontStyle";
            cb_FontStyle.Size = new Size(150, 25);
            //
            // lbl_Alignment
            //
            lbl_Alignment.Name = "lbl_Alignment";
            lbl_Alignment.Size = new Size(65, 22);
            lbl_Alignment.Text = "چینش:";
            //
            // cb_Alignment
            //
            cb_Alignment.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_Alignment.FlatStyle = FlatStyle.Standard;
            cb_Alignment.Font = new Font("Tahoma", 8.25F);
            cb_Alignment.Items.AddRange(new object[] {
                "راست",
                "وسط",
                "چپ"});
            cb_Alignment.Name = "cb_Alignment";
            cb_Alignment.Size = new Size(85, 25);
            //
            // cb_RepeatHeader
            //
            cb_RepeatHeader.BackColor = Color.Transparent;
            cb_RepeatHeader.Checked = true;
            cb_RepeatHeader.CheckState = CheckState.Checked;
            cb_RepeatHeader.Font = new Font("Tahoma", 9F);
            cb_RepeatHeader.Margin = new Padding(0, 1, 10, 2);
            cb_RepeatHeader.Name = "cb_RepeatHeader";
            cb_RepeatHeader.Size = new Size(105, 22);
            cb_RepeatHeader.Text = "تکرار سرسطر";
            cb_RepeatHeader.CheckedChanged += new EventHandler(btn_FreeSet_CheckedChanged);
            //
            // sep_Print2
            //
            sep_Print2.Name = "sep_Print2";
            sep_Print2.Size = new Size(6, 25);
            //
            // lbl_Freeze
            //
            lbl_Freeze.Name = "lbl_Freeze";
            lbl_Freeze.Size = new Size(95, 22);
            lbl_Freeze.Text = "فریز ردیف بالا:";
            //
            // txt_Freeze
            //
            txt_Freeze.BorderStyle = BorderStyle.FixedSingle;
            txt_Freeze.Font = new Font("Tahoma", 9F);
            txt_Freeze.MaxLength = 3;
            txt_Freeze.Name = "txt_Freeze";
            txt_Freeze.Size = new Size(50, 25);
            txt_Freeze.Text = "30";
            //
            // lbl_MarginTop
            //
            lbl_MarginTop.Name = "lbl_MarginTop";
            lbl_MarginTop.Size = new Size(103, 22);
            lbl_MarginTop.Text = "حاشیه بالا:";
            //
            // txt_MarginTop
            //
            txt_MarginTop.BorderStyle = BorderStyle.FixedSingle;
            txt_MarginTop.Font = new Font("Tahoma", 9F);
            txt_MarginTop.MaxLength = 3;
            txt_MarginTop.Name = "txt_MarginTop";
            txt_MarginTop.Size = new Size(50, 25);
            txt_MarginTop.Text = "10";
            //
            // lbl_MarginBottom
            //
            lbl_MarginBottom.Name = "lbl_MarginBottom";
            lbl_MarginBottom.Size = new Size(119, 22);
            lbl_MarginBottom.Text = "حاشیه پایین:";
            //
            // txt_MarginBottom
            //
            txt_MarginBottom.BorderStyle = BorderStyle.FixedSingle;
            txt_MarginBottom.Font = new Font("Tahoma", 9F);
            txt_MarginBottom.MaxLength = 3;
            txt_MarginBottom.Name = "txt_MarginBottom";
            txt_MarginBottom.Size = new Size(50, 25);
            txt_MarginBottom.Text = "10";
            //
            // AssetPrintForm
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1370, 405);
            Controls.Add(SP_Main);
            Controls.Add(gb_Print);
            Controls.Add(gb_Show);
            Controls.Add(ts_Main);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            Name = "AssetPrintForm";
            Text = "چاپ دارایی";
            Load += new EventHandler(PrintForm_Load);
            KeyDown += new KeyEventHandler(PrintForm_KeyDown);
            SP_Main.Panel1.ResumeLayout(false);
            SP_Main.Panel1.PerformLayout();
            SP_Main.Panel2.ResumeLayout(false);
            SP_Main.ResumeLayout(false);
            gb_Sort.ResumeLayout(false);
            gb_Sort.PerformLayout();
            pl_TopMenu.ResumeLayout(false);
            pl_TopMenu.PerformLayout();
            ss_Columns.ResumeLayout(false);
            ss_Columns.PerformLayout();
            gb_Show.ResumeLayout(false);
            gb_Show.PerformLayout();
            ts_Main.ResumeLayout(false);
            ts_Main.PerformLayout();
            gb_Print.ResumeLayout(false);
            gb_Print.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Combo item pairing a database ID (Key) with display text (Value); ToString returns Value
        /// so the combo lists show the text, while the report filters and the sub-category lookup
        /// use Key.
        /// </summary>
        private class NumberItem {
            public int Key;
            public string Value;

            public override string ToString() {
                return Value;
            }
        }
    }
}
