/*
 * Shows a filterable report of loan records per person in an embedded browser, and can print it or
 * export it to Excel or PDF. On load the form fills its filter combos from the database, checks
 * every column in the column list and restores the saved sort levels and hidden columns; choosing
 * a person type refills the person combo. SelectByConditions turns the filters into a query with
 * date parameters, builds a fixed 21-cell row for each record, keeps only the checked columns and
 * passes headers, rows and an optional totals footer to the HTML builder. The last headers and
 * rows stay in list_tabel and list_value so the Excel export can reuse them. Every positional
 * index in the report code depends on the order of the column checklist.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor;
using ValdaLor.Forms;
using ValdaLor.Controls;
using ValdaLor.Classes;
using System.Drawing;
using ValdaLor.Code;
using TalveBex.Properties;
using System.ComponentModel;

namespace TalveBex.Report
{
    /// <summary>
    /// No report data is computed until SelectByConditions runs; apart from the two result lists,
    /// all report state lives in the controls.
    /// </summary>
    public class LoanPersonReportForm : LocalForm
    {
        /// <summary>
        /// Header texts of the last report, in checklist order. SelectByConditions fills it and
        /// Export1 reuses it for the Excel file.
        /// </summary>
        private List<string> list_tabel;
        /// <summary>
        /// One array per record of the last report. Each array holds only the checked columns, so
        /// its length equals list_tabel.Count and its cells line up with those headers.
        /// </summary>
        private List<string[]> list_value;
        private IContainer components;
        private ToolStripButton tsbPageSetup;
        private ToolStripButton tsbPrintPreview;
        private ToolStripButton tsbPrint;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tsbMakeExcel;
        private ToolStripComboBox toolStripComboBox1;
        private SplitContainer splitContainer1;
        private CheckedListBox checkedListBox1;
        private WebBrowser pageBrowser;
        private ToolStripButton tsbToExcel;
        private SaveFileDialog saveFileDialog1;
        private ToolStrip toolStrip2;
        private ToolStripLabel toolStripLabel1;
        private ToolStripLabel toolStripLabel5;
        private ToolStripLabel toolStripLabel2;
        private EasyCompletionToolStripComboBox cmbFrom;
        private ToolStripButton tsbExport;
        private ToolStripLabel tssChangeDate;
        private ToolStripComboBox cmbDateZone;
        private ToolStripEasyDateTime txtFromDate;
        private ToolStripEasyDateTime txtToDate;
        private ToolStripLabel lblAccountTo;
        private EasyCompletionToolStripComboBox cmbTo;
        private ToolStripLabel toolStripLabel3;
        private EasyCompletionToolStripComboBox lblPersonType;
        private ToolStripButton tsbLeftRight;
        private Button button1;
        private StatusStrip statusStrip1;
        private ToolStripButton tslSelectAll;
        private ToolStripButton tslDeselectAll;
        private ToolStripButton tslSelectDefault;
        private ToolStripButton tslExit;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private Button button2;
        private ComboBox cmbLevel1;
        private ComboBox cmbLevel2;
        private Button button4;
        private Label label1;
        private Label label2;
        private ToolStripButton tsbSavePrint;
        private ToolTip toolTip1;

        /// <summary>
        /// Sort direction of the first level. The setter also swaps button4's arrow icon and
        /// tooltip, so assigning through the property keeps the button in step with the value.
        /// OrderByItem appends DESC when this is false.
        /// </summary>
        protected bool Asc1 { get => asc1; set { asc1 = value; button4.Image = value ? Resources.up_1_16 : Resources.down_1_16; toolTip1.SetToolTip(button4, value ? "صعودی" : "نزولی"); } }
        /// <summary>
        /// Same as Asc1, but for the second sort level and button2.
        /// </summary>
        protected bool Asc2 { get => asc2; set { asc2 = value; button2.Image = value ? Resources.up_1_16 : Resources.down_1_16; toolTip1.SetToolTip(button2, value ? "صعودی" : "نزولی"); } }

        private string[] CrPersonType = { "شماره ملی", "کد اقتصادی", "نام و نام خانوادگی", "شماره پاسپورت", "تابعیت", 
            "پایه آبی", "درصد تخفیف آبی", "اندازه گیری آبی", "ضریب آبی(x)", "پایه فاضلاب", "درصد تخفیف فاضلاب", "اندازه گیری فاضلاب", "ضریب فاضلاب(y)", 
            "تعداد مشترک زیر مجموعه", "امکان بروز رسانی مشخصات" };
        /// <summary>
        /// Backing values for Asc1 and Asc2. Both start ascending, which matches the up arrow that
        /// InitializeComponent gives the buttons.
        /// </summary>
        private bool asc1 = true;
        private bool asc2 = true;

        public LoanPersonReportForm()
        {
            // The controls must exist before the font and checklist adjustments below can touch
            // them.
            InitializeComponent();
            ControlTools.SetFormFont(this);
            button1.Font = ControlTools.GetSoftwareFont();
            tableLayoutPanel1.Font = Utils.DisplayData.SoftwareFont;
            ValdaLor.Code.Utils.EditCheckedListCurrency(ref checkedListBox1);
        }

        private void MyLoad(object sender, EventArgs e)
        {
            // Index 0 is the custom range, for which DateZoneChange leaves the dates alone. The
            // one-month default set below therefore stays in place.
            cmbDateZone.SelectedIndex = 0;
            // PaperSize 1 selects the second entry (Letter) and 2 selects the first (A4). Any
            // other value leaves the combo unselected, and SelectByConditions then keeps portrait,
            // because only index 1 turns portrait off.
            if (Utils.DisplayData.PaperSize == 1)
                toolStripComboBox1.SelectedIndex = 1;
            else if (Utils.DisplayData.PaperSize == 2)
                toolStripComboBox1.SelectedIndex = 0;
            // The default range runs from one month before today up to today.
            txtFromDate.Value = DateTime.Today.AddMonths(-1);
            txtToDate.Value = DateTime.Today;
            // DateLanguage 1 switches both pickers off the Persian format that InitializeComponent
            // turns on.
            if (Utils.DisplayData.DateLanguage == 1)
            {
                txtFromDate.UsePersianFormat = false;
                txtToDate.UsePersianFormat = false;
            }
            // Every column starts checked; FillSettings may uncheck the saved hidden ones
            // afterwards. The sort combos get every checklist item except indices 0, 17, 18 and
            // 19. With 21 items they hold 17 entries, and combo index n is not checklist index n
            // (combo 0 is checklist 1).
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                checkedListBox1.SetItemChecked(i, true);
                if (i != 0 && i != 17 && i != 18 && i != 19)
                {
                    cmbLevel1.Items.Add(checkedListBox1.Items[i]);
                    cmbLevel2.Items.Add(checkedListBox1.Items[i]);
                }
            }
            string selection = "";
            // With PersonSeparation 2, the type list is limited to the single PersonTypeShit
            // value, the same restriction FillComboCode applies to the person list.
            if (Utils.DisplayData.PersonSeparation == 2)
                selection = " WHERE نوع = " + ((int)PersonTypeShit.حقیقی).ToString();
            Utils.OpenConnection();
            // Entry 0 is a plain string meaning no type filter. SelectByConditions and
            // FillComboCode only cast entries above index 0 to mdl_m_iname.
            lblPersonType.Items.Add("همه اشخاص");
            OleDbDataReader dr = new OleDbCommand("SELECT DISTINCT نوع, نام_نوع FROM اشخاص" + selection + " ORDER BY نوع", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                mdl_m_iname a = new mdl_m_iname();
                a.id = (int)dr["نوع"];
                a.name = dr["نام_نوع"].ToString();
                lblPersonType.Items.Add(a);
            }
            dr.Close();
            // Entry 0 of the loan combo is a placeholder with id 0. SelectByConditions adds a loan
            // filter only when the index is above 0, so this entry means all loans.
            mdl_m_number b = new mdl_m_number();
            b.number = "همه وام ها";
            b.id = 0;
            cmbTo.Items.Add(b);
            dr = new OleDbCommand("SELECT کد, عنوان FROM وام ORDER BY عنوان", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                b = new mdl_m_number();
                b.number = dr["عنوان"].ToString();
                b.id = (int)dr["کد"];
                cmbTo.Items.Add(b);
            }
            dr.Close();
            // Saved sort and column settings are looked up by the form's caption text, the same
            // key tslSaveIfNotExists_Click saves under.
            CustomSort cs = CustomSort.Get(this.Text);
            var csh = CustomShow.GetList(this.Text);
            // The connection is closed before the assignments below. Setting lblPersonType's index
            // raises SelectedIndexChanged, which runs FillComboCode, and that method calls
            // Utils.OpenConnection and closes the connection itself.
            TalveBex.Common.SqlHelper.Connection.Close();
            cmbTo.SelectedIndex = 0;
            lblPersonType.SelectedIndex = 0;
            // FillSettings runs last, so the sort combos already hold their items when it looks
            // saved names up.
            FillSettings(cs, csh);
        }

        /// <summary>
        /// Applies the saved settings. When nothing is saved, or a saved name is not in the combo,
        /// it falls back to the second and third sort entries, both ascending. Hidden columns are
        /// applied only when the saved record has UseCustomShow set.
        /// </summary>
        private void FillSettings(CustomSort cs, List<CustomShow> csh)
        {
            int selindex1 = 1;
            int selindex2 = 2;
            // These locals shadow the fields. Their values reach the fields only through the Asc1
            // and Asc2 setters below, which also update the buttons.
            bool asc1 = true;
            bool asc2 = true;
            if (cs != null)
            {
                // IndexOf returns -1 for a saved name the combo no longer offers, and in that case
                // the default index is kept.
                int index = cmbLevel1.Items.IndexOf(cs.Level1Name);
                if (index >= 0) selindex1 = index;
                asc1 = cs.Level1Asc;
                index = cmbLevel2.Items.IndexOf(cs.Level2Name);
                if (index >= 0) selindex2 = index;
                asc2 = cs.Level2Asc;
                if (cs.UseCustomShow)
                    foreach (var item in csh)
                    {
                        index = checkedListBox1.Items.IndexOf(item.ColumnNameFa);
                        if (index >= 0) checkedListBox1.SetItemChecked(index, false);
                    }
            }
            // The defaults 1 and 2 rely on MyLoad having put at least three entries in each combo.
            cmbLevel1.SelectedIndex = selindex1;
            this.Asc1 = asc1;
            cmbLevel2.SelectedIndex = selindex2;
            this.Asc2 = asc2;
        }

        /// <summary>
        /// Builds the ORDER BY clause from the two sort combos. A name is looked up whole in
        /// getOrderByItem first; if it does not map, the text after the first space is cut off
        /// and the first word is used. If neither level maps to a column, the clause is empty and
        /// the query keeps the database's own order.
        /// </summary>
        private string OrderByItem()
        {
            string val1 = cmbLevel1.Text;
            string val2 = cmbLevel2.Text;
            int i = val1.IndexOf(" ");
            // Worked example: "کد حساب" maps whole to کد and is kept as is. "مبلغ وام" maps
            // neither whole nor as "مبلغ", so it adds nothing. With level 1 "کد حساب" descending
            // and level 2 "مانده" ascending, the result is " ORDER BY کد DESC, مانده". A name with
            // no space, or one starting with a space, is never cut.
            if (i > 0 && getOrderByItem(val1) == "")
                val1 = val1.Substring(0, i);
            i = val2.IndexOf(" ");
            if (i > 0 && getOrderByItem(val2) == "")
                val2 = val2.Substring(0, i);
            var item1 = getOrderByItem(val1);
            var item2 = getOrderByItem(val2);
            if (item1 == "" && item2 == "")
                return "";
            string all_items = " ORDER BY ";
            if (item1 != "")
            {
                all_items += item1;
                if (!Asc1)  {
                    all_items += " DESC";
                }
            }
            // The comma is added only when both levels map, so a single mapped level produces a
            // clause with no trailing comma.
            if (item1 != "" && item2 != "")
                all_items += ", ";
            if (item2 != "")
            {
                all_items += item2;
                if (!Asc2)  {
                    all_items += " DESC";
                }
            }
            return all_items;
        }

        /// <summary>
        /// Print, preview and page setup all work on whatever HTML the browser shows, so they
        /// reflect the last SelectByConditions run.
        /// </summary>
        private void Print(object sender, EventArgs e)
        {
            pageBrowser.ShowPrintDialog();
        }

        private void tsbPrintPreview_Click(object sender, EventArgs e)
        {
            pageBrowser.ShowPrintPreviewDialog();
        }

        private void PageSetup(object sender, EventArgs e)
        {
            pageBrowser.ShowPageSetupDialog();
        }

        /// <summary>
        /// Both the toolbar report button and the large side button route here; Ctrl+R calls
        /// SelectByConditions directly.
        /// </summary>
        private void tsbMakeExcel_Click(object sender, EventArgs e)
        {
            SelectByConditions();
        }

        /// <summary>
        /// Runs the report: builds the filters and title, loads the per-person totals, reads the
        /// matching loan rows, projects them onto the checked columns, sums the footer values and
        /// renders the HTML. It opens the connection once and closes it after both readers are
        /// done.
        /// </summary>
        private void SelectByConditions()
        {
            // With no column checked the method stops before touching the database. The previous
            // lists and page stay as they were.
            if (checkedListBox1.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show("هیچ موردی برای انتخاب وجود ندارد", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            list_tabel = new List<string>();
            list_value = new List<string[]>();
            var fromdate = txtFromDate.Value;
            var todate = txtToDate.Value;
            string typeSQL = "";
            string TypeName = "";
            // Index 0 of each filter combo is the "all" entry and adds no condition. For any other
            // entry the id goes into the WHERE text and the name into the title. A failed cast is
            // swallowed, which leaves that filter and its title part empty.
            if (lblPersonType.SelectedIndex > 0)
            {
                try
                {
                    mdl_m_iname itm = (mdl_m_iname)lblPersonType.SelectedItem;
                    typeSQL = " AND A.نوع=" + itm.id.ToString() + " ";
                    TypeName = " در خصوص " + itm.name;
                }
                catch
                {
                }
            }
            string acFrom = "";
            string fromName = "";
            if (cmbFrom.SelectedIndex > 0)
            {
                try
                {
                    mdl_m_iname itm = (mdl_m_iname)cmbFrom.SelectedItem;
                    acFrom = " AND A.کد=" + itm.id.ToString() + " ";
                    fromName = " از " + itm.name;
                }
                catch
                {
                }
            }
            string acTo = "";
            string toName = "";
            if (cmbTo.SelectedIndex > 0)
            {
                try
                {
                    mdl_m_number itm = (mdl_m_number)cmbTo.SelectedItem;
                    acTo = " AND A.کد_وام=" + itm.id.ToString() + " ";
                    toName = " تا " + itm.number;
                }
                catch
                {
                }
            }
            string title = "لیست معاملات مالی اشخاص" + TypeName + fromName + toName;
            if (fromdate.HasValue)
            {
                title += " از تاریخ " + Utilities.DateTools.ToPersianDigits(Utilities.DateTools.ToPersianDateString(fromdate.Value));
            }
            if (todate.HasValue)
            {
                title += " تا تاریخ " + Utilities.DateTools.ToPersianDigits(Utilities.DateTools.ToPersianDateString(todate.Value));
            }
            // Footer row: cell 0 is a label, and cells 1 to 6 hold up to six sums. Each sum is
            // filled only when its column is checked.
            string[] first = new string[] { "ردیف", "", "", "", "", "", ""  };
            bool portrait = true;
            // Only the second paper entry makes the report landscape; A4 or no selection keeps
            // portrait.
            if (toolStripComboBox1.SelectedIndex == 1)
                portrait = false;
            // Headers follow CheckedItems order, which is checklist order, so they match the
            // per-row projection below.
            foreach (object item in checkedListBox1.CheckedItems)
                list_tabel.Add(item.ToString());
            Utils.OpenConnection();
            // All per-person totals are read into memory first. Each loan row is then matched
            // against this list by a linear search.
            var totals = new List<PersonTotal>();
            OleDbDataReader dr = new OleDbCommand("SELECT کد_شخص, جمع_بستانکار, جمع_بدهکار, جمع_مانده FROM مانده_اشخاص", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                PersonTotal pt = new PersonTotal();
                pt.id = int.Parse(dr["کد_شخص"].ToString());
                pt.bestankar = double.Parse(dr["جمع_بستانکار"].ToString());
                pt.bedehkar = double.Parse(dr["جمع_بدهکار"].ToString());
                pt.mande = double.Parse(dr["جمع_مانده"].ToString());
                totals.Add(pt);
            }
            dr.Close();
            // The base condition A.کد > 0 lets every optional filter start with AND.
            // Utils.GetDateCmd receives the date column and both nullable dates for the @FromDate
            // and @ToDate parameters. The ORDER BY from OrderByItem is appended last.
            dr = Utils.GetDateCmd("SELECT A.* FROM وام_اشخاص AS A WHERE A.کد > 0" + acFrom + acTo + typeSQL +
                " AND A.تاریخ >= @FromDate AND A.تاریخ <= @ToDate" + OrderByItem(), "A.تاریخ", fromdate, todate).ExecuteReader();
            // The last_* sums add up the three per-row amounts (checklist 15 to 17) over all rows.
            // The total_* sums add up the matched per-person totals (checklist 18 to 20).
            double last_bedehkar = 0d;
            double last_bestankar = 0d;
            double last_mande = 0d;
            double total_bedehkar = 0d;
            double total_bestankar = 0d;
            double total_mande = 0d;
            int row = 0;
            while (dr.Read())
            {
                row++;
                int idx = 0;
                // values holds all 21 columns in checklist order, whatever is checked. The fill
                // order here must match the item order in InitializeComponent, because the
                // projection below copies values[j] for each checked item j.
                string[] values = new string[checkedListBox1.Items.Count];
                values[idx++] = row.ToString();
                values[idx++] = Utilities.DateTools.ToPersianDateString(DateTime.Parse(dr["تاریخ"].ToString()));
                values[idx++] = Utilities.DateTools.MinutesToTime((int)DateTime.Parse(dr["ساعت"].ToString()).TimeOfDay.TotalMinutes);
                values[idx++] = dr["کد"].ToString();
                values[idx++] = dr["نام_شخص"].ToString();
                values[idx++] = dr["نوع_شخص"].ToString();
                values[idx++] = dr["شماره_وام"].ToString();
                values[idx++] = dr["عنوان_وام"].ToString();
                values[idx++] = dr["شماره_سند"].ToString();
                values[idx++] = dr["شرح"].ToString();
                values[idx++] = ValdaLor.Code.Utils.ToNumberStringList(double.Parse(dr["مبلغ_وام"].ToString()), true);
                values[idx++] = ValdaLor.Code.Utils.ToNumberStringList(double.Parse(dr["مبلغ_قسط"].ToString()), true);
                values[idx++] = double.Parse(dr["تعداد_اقساط"].ToString()).ToString();
                values[idx++] = Utilities.DateTools.ToPersianDateString(DateTime.Parse(dr["تاریخ_سررسید"].ToString()));
                values[idx++] = dr["توضیحات"].ToString();
                values[idx++] = Utils.ToNumberString(double.Parse(dr["بدهکار"].ToString()), true);
                values[idx++] = Utils.ToNumberString(double.Parse(dr["بستانکار"].ToString()), true);
                values[idx++] = Utils.ToNumberString(double.Parse(dr["مانده"].ToString()), true);
                // Cells 18 to 20 default to zero and are overwritten only when a person total
                // matches this row.
                values[idx++] = Utils.ToNumberString(0d, true);
                values[idx++] = Utils.ToNumberString(0d, true);
                values[idx++] = Utils.ToNumberString(0d, true);
                // The match compares the total's id with the row's کد value as strings and stops
                // at the first hit. Totals are added once for each matching row, so a person who
                // appears in three rows adds their totals three times to total_*.
                foreach (PersonTotal pt in totals)
                {
                    if (pt.id.ToString() == dr["کد"].ToString())
                    {
                        values[18] = Utils.ToNumberString(pt.bedehkar, true);
                        values[19] = Utils.ToNumberString(pt.bestankar, true);
                        values[20] = Utils.ToNumberString(pt.mande, true);
                        total_bedehkar += pt.bedehkar;
                        total_bestankar += pt.bestankar;
                        total_mande += pt.mande;
                        break;
                    }
                }
                // Copies the checked cells, in order, into an array sized to the checked count.
                // For example, with only items 0, 4 and 17 checked, selected is {values[0],
                // values[4], values[17]}.
                int col = 0;
                string[] selected = new string[list_tabel.Count];
                for (int j = 0; j < checkedListBox1.Items.Count; j++)
                {
                    if (checkedListBox1.GetItemChecked(j))
                    {
                        selected[col] = values[j];
                        col++;
                    }
                }
                list_value.Add(selected);
                // These sums run over every row whether or not their columns are checked; only the
                // footer decides whether they are shown.
                last_bedehkar += double.Parse(dr["بدهکار"].ToString());
                last_bestankar += double.Parse(dr["بستانکار"].ToString());
                last_mande += double.Parse(dr["مانده"].ToString());
            }
            // Items.Count - 6 through Items.Count - 1 address the last six checklist items (15 to
            // 20 when there are 21), mapped in order to footer cells 1 to 6. If none of the six is
            // checked, the footer is passed as null.
            bool isempty = true;
            if (checkedListBox1.GetItemChecked(checkedListBox1.Items.Count - 6))
            {
                first[1] = Utils.ToNumberString(last_bedehkar, true);
                isempty = false;
            }
            if (checkedListBox1.GetItemChecked(checkedListBox1.Items.Count - 5))
            {
                first[2] = Utils.ToNumberString(last_bestankar, true);
                isempty = false;
            }
            if (checkedListBox1.GetItemChecked(checkedListBox1.Items.Count - 4))
            {
                first[3] = Utils.ToNumberString(last_mande, true);
                isempty = false;
            }
            if (checkedListBox1.GetItemChecked(checkedListBox1.Items.Count - 3))
            {
                first[4] = Utils.ToNumberString(total_bedehkar, true);
                isempty = false;
            }
            if (checkedListBox1.GetItemChecked(checkedListBox1.Items.Count - 2))
            {
                first[5] = Utils.ToNumberString(total_bestankar, true);
                isempty = false;
            }
            if (checkedListBox1.GetItemChecked(checkedListBox1.Items.Count - 1))
            {
                first[6] = Utils.ToNumberString(total_mande, true);
                isempty = false;
            }
            if (isempty)
            {
                first = null;
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // The builder receives the headers, rows, footer or null, and the orientation;
            // assigning DocumentText replaces the page shown.
            pageBrowser.Refresh();
            pageBrowser.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(title, list_tabel, list_value, first, portrait, null);
        }


        /// <summary>
        /// Writes the headers and rows kept from the last report to the chosen file, not the HTML.
        /// It refuses when the browser has no text or no columns were kept.
        /// </summary>
        private void Export1(object sender, EventArgs e)
        {
            if (pageBrowser.DocumentText == "" || list_tabel.Count==0)
            {
                MessageBoxFa.Show("لیست خالی می باشد", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                ValdaLor.Code.Utils.ExportExcel(saveFileDialog1.FileName, list_tabel, list_value);
            }
        }

        /// <summary>
        /// Hands the browser itself to Utils.ExportPdf, so the export comes from the rendered page.
        /// </summary>
        private void Export(object sender, EventArgs e)
        {
            if (pageBrowser.DocumentText == "")
            {
                MessageBoxFa.Show("لیست خالی می باشد", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            ValdaLor.Code.Utils.ExportPdf(pageBrowser);
        }

        /// <summary>
        /// Presets other than index 0 ask Utils.SetDates to fill both dates for the chosen index,
        /// starting from today for each. Index 0 (custom) keeps whatever dates the user entered.
        /// </summary>
        private void DateZoneChange(object sender, EventArgs e)
        {
            if (cmbDateZone.SelectedIndex > 0)
            {
                DateTime? from = DateTime.Today;
                DateTime? to = DateTime.Today;
                Utils.SetDates(cmbDateZone.SelectedIndex, ref from, ref to);
                txtFromDate.Value = from;
                txtToDate.Value = to;
            }
        }

        /// <summary>
        /// Collapses or restores the side panel that holds the column list and sort settings, and
        /// swaps the arrow icon to match.
        /// </summary>
        private void tsbLeftRight_Click(object sender, EventArgs e)
        {
            if (splitContainer1.Panel1Collapsed)
            {
                splitContainer1.Panel1Collapsed = false;
                splitContainer1.Panel1.Show();
                tsbLeftRight.Image = Properties.Resources.Right_1_16;
            }
            else
            {
                splitContainer1.Panel1Collapsed = true;
                splitContainer1.Panel1.Hide();
                tsbLeftRight.Image = Properties.Resources.Left_1_16;
            }
        }

        /// <summary>
        /// Rebuilds the person list whenever the person type changes. It applies the same
        /// PersonSeparation restriction as MyLoad plus the chosen type, then resets the selection
        /// to the "all" entry at index 0, so any earlier person choice is dropped.
        /// </summary>
        private void FillComboCode(object sender, EventArgs e)
        {
            string personSeparation = "";
            if (Utils.DisplayData.PersonSeparation == 2)
                personSeparation = " AND نوع = " + ((int)PersonTypeShit.حقیقی).ToString();
            string TypeCond = "";
            if (lblPersonType.SelectedIndex > 0)
            {
                try
                {
                    mdl_m_iname itm = (mdl_m_iname)lblPersonType.SelectedItem;
                    TypeCond = " AND نوع = " + itm.id.ToString();
                }
                catch
                {
                }
            }
            cmbFrom.Items.Clear();
            cmbFrom.Items.Add("همه اشخاص");
            Utils.OpenConnection();
            // Each name is the first and last name joined by a space, ordered by the نام column.
            // The base condition شماره > 0 lets both optional conditions start with AND.
            OleDbDataReader dr = new OleDbCommand(@"SELECT شماره, نام & ' ' & نام_خانوادگی AS نام_کامل, همراه FROM اشخاص WHERE شماره > 0" + TypeCond + personSeparation + 
                " ORDER BY نام", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                mdl_m_iname itm = new mdl_m_iname();
                itm.id = (int)dr["شماره"];
                itm.name = dr["نام_کامل"].ToString();
                // With ShowMobile 2, a stored mobile number is appended to the name, which also
                // changes the text shown and matched in the combo.
                if (Utils.DisplayData.ShowMobile == 2 && dr["همراه"].ToString() != "")
                {
                    itm.name += " - " + dr["همراه"].ToString();
                }
                cmbFrom.Items.Add(itm);
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            cmbFrom.SelectedIndex = 0;
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form even while a child control has
        /// focus.
        /// </summary>
        private void txtKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
                SelectByConditions();
            else if (e.Control && e.KeyCode == Keys.P)
                pageBrowser.ShowPrintDialog();
            else if (e.Control && e.KeyCode == Keys.Q)
                pageBrowser.ShowPrintPreviewDialog();
            else if (e.Control && e.KeyCode == Keys.X)
                Export1(sender, e);
            else if (e.Control && e.KeyCode == Keys.T)
                Export(sender, e);
        }
        
        /// <summary>
        /// Shows or hides the filter toolbar and flips this button's arrow to match.
        /// </summary>
        private void ShowLeftRight(object sender, EventArgs e)
        {
            if (toolStrip2.Visible)
            {
                toolStrip2.Visible = false;
                tslExit.Image = Properties.Resources.down_1_16;
            }
            else
            {
                toolStrip2.Visible = true;
                tslExit.Image = Properties.Resources.up_1_16;
            }
        }

        /// <summary>
        /// Checks every column; the sort settings are unchanged.
        /// </summary>
        private void tslSelectAll_Click(object sender, EventArgs e)
        {
            for (int idx = 0; idx < checkedListBox1.Items.Count; idx++)
                checkedListBox1.SetItemChecked(idx, true);
        }

        /// <summary>
        /// Unchecks every column. The next report then stops with a message until at least one
        /// column is checked again.
        /// </summary>
        private void tslDeselectAll_Click(object sender, EventArgs e)
        {
            for (int idx = 0; idx < checkedListBox1.Items.Count; idx++)
                checkedListBox1.SetItemChecked(idx, false);
        }

        /// <summary>
        /// Restores the default column set by checking everything and then unchecking the columns
        /// saved as hidden for this form. Unlike FillSettings, it does not look at UseCustomShow.
        /// </summary>
        private void tslSelectDefault_Click(object sender, EventArgs e)
        {
            var list = CustomShow.GetList(this.Text);
            for (int idx = 0; idx < checkedListBox1.Items.Count; idx++)
                checkedListBox1.SetItemChecked(idx, true);
            foreach (CustomShow item in list)
            {
                int index = checkedListBox1.Items.IndexOf(item.ColumnNameFa);
                if (index >= 0) checkedListBox1.SetItemChecked(index, false);
            }
        }

        /// <summary>
        /// Toggling through the property also updates the arrow and the tooltip.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            Asc1 = !Asc1;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Asc2 = !Asc2;
        }

        /// <summary>
        /// Saves the current sort levels and hidden columns under the form's caption. If Get finds
        /// an existing sort record, that record is updated and keeps its ID; otherwise a new one is
        /// inserted and keeps the returned ID. UseCustomShow is always set, so the next load
        /// applies the saved hidden columns.
        /// </summary>
        private void tslSaveIfNotExists_Click(object sender, EventArgs e)
        {
            CustomSort cs = CustomSort.Get(this.Text);
            CustomSort cs2 = new CustomSort(0, this.Text)
            {
                Level1Name = cmbLevel1.Text,
                Level1Asc = Asc1,
                Level2Name = cmbLevel2.Text,
                Level2Asc = Asc2,
                UseCustomShow = true
            };
            if (cs == null)
                cs2.ID = CustomSort.Insert(cs2);
            else
            {
                cs2.ID = cs.ID;
                CustomSort.Update(cs2);
            }
            // Only unchecked columns are stored, and FillSettings and tslSelectDefault_Click
            // uncheck exactly these names. With every column checked, the saved list is empty.
            var l = new List<CustomShow>();
            for (int idx = 0; idx < checkedListBox1.Items.Count; idx++)
                if (!checkedListBox1.GetItemChecked(idx))
                {
                    var cs3 = new CustomShow() { FormName = this.Text, ColumnNameFa = checkedListBox1.Items[idx].ToString() };
                    l.Add(cs3);
                }
            CustomShow.InsertGroup(this.Text, l);
            MessageBoxFa.Show("تنظیمات با موفقیت ثبت شد", "پیغام",MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Maps a sort combo's display text to the SQL expression used in ORDER BY. An unknown name
        /// yields an empty string, which OrderByItem treats as no mapping and uses to decide
        /// whether to retry with the first word.
        /// </summary>
        private string getOrderByItem(string fieldName)
        {
            string val = "";
            switch (fieldName)
            {
                case "کد حساب":
                    val = "کد";
                    break;
                case "نام حساب":
                    val = "نام";
                    break;
                case "بدهکار":
                    val = "بدهکار";
                    break;
                case "بستانکار":
                    val = "بستانکار";
                    break;
                case "مانده":
                    val = "مانده";
                    break;
                case "کد اقتصادی":
                    val = "کد_اقتصادی";
                    break;
                case "کد ملی":
                    val = "[کد_ملی_سجل]";
                    break;
                case "نام و نام خانوادگی":
                    val = "نام & نام_خانوادگی";
                    break;
                case "شماره شناسنامه":
                    val = "شماره_شناسنامه";
                    break;
                case "شماره پاسپورت":
                    val = "شماره_پاسپورت";
                    break;
                case "تابعیت":
                    val = "تابعیت";
                    break;
                case "تلفن همراه":
                    val = "همراه";
                    break;
                case "نوع شخصیت حقیقی/حقوقی":
                    val = "شخصیت_حقیقی/حقوقی";
                    break;
                case "نوع شخصیت دولتی/غیردولتی":
                    val = "شخصیت_دولتی/غیردولتی";
                    break;
                case "نوع شخصیت خصوصی/عمومی":
                    val = "شخصیت_خصوصی/عمومی";
                    break;
                case "نوع شخصیت بازرگانی":
                    val = "شخصیت_بازرگانی";
                    break;
                case "وضعیت شخصیت":
                    val = "وضیت_شخصیت";
                    break;
            }
            return val;
        }

        /// <summary>
        /// components holds only the tooltip created with it. The other controls are disposed
        /// through the form's control tree by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the events. Load runs MyLoad, KeyDown runs txtKeyDown, the
        /// person-type combo refills the person list, and the date-preset combo sets the dates. The
        /// order of the 21 checklist items defines the indices SelectByConditions fills and its
        /// last-six footer mapping, so any change to these items must be made together with that
        /// code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LoanPersonReportForm));
            this.tsbPageSetup = new ToolStripButton();
            this.tsbPrintPreview = new ToolStripButton();
            this.tsbPrint = new ToolStripButton();
            this.toolStrip1 = new ToolStrip();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripComboBox1 = new ToolStripComboBox();
            this.tsbMakeExcel = new ToolStripButton();
            this.tsbToExcel = new ToolStripButton();
            this.tsbExport = new ToolStripButton();
            this.tslExit = new ToolStripButton();
            this.splitContainer1 = new SplitContainer();
            this.checkedListBox1 = new CheckedListBox();
            this.groupBox1 = new GroupBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.button2 = new Button();
            this.cmbLevel1 = new ComboBox();
            this.cmbLevel2 = new ComboBox();
            this.button4 = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.statusStrip1 = new StatusStrip();
            this.tslSelectAll = new ToolStripButton();
            this.tslDeselectAll = new ToolStripButton();
            this.tslSelectDefault = new ToolStripButton();
            this.tsbSavePrint = new ToolStripButton();
            this.button1 = new Button();
            this.pageBrowser = new WebBrowser();
            this.saveFileDialog1 = new SaveFileDialog();
            this.toolStrip2 = new ToolStrip();
            this.tsbLeftRight = new ToolStripButton();
            this.toolStripLabel3 = new ToolStripLabel();
            this.lblPersonType = new EasyCompletionToolStripComboBox();
            this.toolStripLabel1 = new ToolStripLabel();
            this.cmbFrom = new EasyCompletionToolStripComboBox();
            this.lblAccountTo = new ToolStripLabel();
            this.cmbTo = new EasyCompletionToolStripComboBox();
            this.toolStripLabel5 = new ToolStripLabel();
            this.txtFromDate = new ToolStripEasyDateTime();
            this.toolStripLabel2 = new ToolStripLabel();
            this.txtToDate = new ToolStripEasyDateTime();
            this.tssChangeDate = new ToolStripLabel();
            this.cmbDateZone = new ToolStripComboBox();
            this.toolTip1 = new ToolTip(this.components);
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsbPageSetup
            // 
            this.tsbPageSetup.Image = Resources.PrintSetup_16;
            this.tsbPageSetup.ImageTransparentColor = Color.Magenta;
            this.tsbPageSetup.Name = "tsbPageSetup";
            this.tsbPageSetup.Size = new Size(101, 22);
            this.tsbPageSetup.Text = "تنظیمات صفحه";
            this.tsbPageSetup.Click += new EventHandler(this.PageSetup);
            // 
            // tsbPrintPreview
            // 
            this.tsbPrintPreview.Image = Resources.PrintPreview_16;
            this.tsbPrintPreview.ImageTransparentColor = Color.Magenta;
            this.tsbPrintPreview.Name = "tsbPrintPreview";
            this.tsbPrintPreview.Size = new Size(87, 22);
            this.tsbPrintPreview.Text = "پیش نمایش";
            this.tsbPrintPreview.ToolTipText = "پیش نمایش (Ctrl+Q)";
            this.tsbPrintPreview.Click += new EventHandler(this.tsbPrintPreview_Click);
            // 
            // tsbPrint
            // 
            this.tsbPrint.Image = Resources.Print_16;
            this.tsbPrint.ImageTransparentColor = Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new Size(49, 22);
            this.tsbPrint.Text = "چاپ";
            this.tsbPrint.ToolTipText = "چاپ (Ctrl+P)";
            this.tsbPrint.Click += new EventHandler(this.Print);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.tsbPrint,
            this.tsbPrintPreview,
            this.tsbPageSetup,
            this.toolStripSeparator2,
            this.toolStripComboBox1,
            this.tsbMakeExcel,
            this.tsbToExcel,
            this.tsbExport,
            this.tslExit});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(1111, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.toolStripComboBox1.FlatStyle = FlatStyle.Standard;
            this.toolStripComboBox1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStripComboBox1.Items.AddRange(new object[] {
            "A4",
            "Letter"});
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new Size(75, 25);
            // 
            // tsbMakeExcel
            // 
            this.tsbMakeExcel.Image = Resources.Report_16;
            this.tsbMakeExcel.ImageTransparentColor = Color.Magenta;
            this.tsbMakeExcel.Name = "tsbMakeExcel";
            this.tsbMakeExcel.Size = new Size(60, 22);
            this.tsbMakeExcel.Text = "گزارش";
            this.tsbMakeExcel.ToolTipText = "گزارش (Ctrl+R)";
            this.tsbMakeExcel.Click += new EventHandler(this.tsbMakeExcel_Click);
            // 
            // tsbToExcel
            // 
            this.tsbToExcel.Image = Resources.Excel_16;
            this.tsbToExcel.ImageTransparentColor = Color.Magenta;
            this.tsbToExcel.Name = "tsbToExcel";
            this.tsbToExcel.Size = new Size(102, 22);
            this.tsbToExcel.Text = "خروجی اکسل";
            this.tsbToExcel.ToolTipText = "خروجی اکسل (Ctrl+X)";
            this.tsbToExcel.Click += new EventHandler(this.Export1);
            // 
            // tsbExport
            // 
            this.tsbExport.Image = Resources.Pdf_16;
            this.tsbExport.ImageTransparentColor = Color.Magenta;
            this.tsbExport.Name = "tsbExport";
            this.tsbExport.Size = new Size(92, 22);
            this.tsbExport.Text = "خروجی PDF";
            this.tsbExport.ToolTipText = "خروجی PDF (Ctrl+T)";
            this.tsbExport.Click += new EventHandler(this.Export);
            // 
            // tslExit
            // 
            this.tslExit.Alignment = ToolStripItemAlignment.Right;
            this.tslExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tslExit.Image = Resources.up_1_16;
            this.tslExit.ImageScaling = ToolStripItemImageScaling.None;
            this.tslExit.ImageTransparentColor = Color.Magenta;
            this.tslExit.Name = "tslExit";
            this.tslExit.Size = new Size(23, 22);
            this.tslExit.Click += new EventHandler(this.ShowLeftRight);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.Location = new Point(0, 50);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.checkedListBox1);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.statusStrip1);
            this.splitContainer1.Panel1.Controls.Add(this.button1);
            this.splitContainer1.Panel1.RightToLeft = RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.pageBrowser);
            this.splitContainer1.Panel2.RightToLeft = RightToLeft.Yes;
            this.splitContainer1.Size = new Size(1111, 346);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 11;
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.Dock = DockStyle.Fill;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Items.AddRange(new object[] {
            "ردیف",
            "تاریخ",
            "ساعت",
            "کد حساب",
            "نام حساب",
            "نوع شخص",
            "شماره وام",
            "عنوان وام",
            "شماره سند",
            "شرح",
            "مبلغ وام",
            "مبلغ قسط",
            "تعداد اقساط",
            "تاریخ سررسید",
            "توضیحات",
            "بدهکار",
            "بستانکار",
            "مانده",
            "جمع بدهکار شخص",
            "جمع بستانکار شخص",
            "مانده شخص"});
            this.checkedListBox1.Location = new Point(0, 171);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new Size(200, 153);
            this.checkedListBox1.TabIndex = 10;
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new Point(0, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(200, 111);
            this.groupBox1.TabIndex = 32;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مرتب سازی";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.button2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbLevel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbLevel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.button4, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.tableLayoutPanel1.Location = new Point(3, 17);
            this.tableLayoutPanel1.Margin = new Padding(1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new Padding(0, 3, 0, 3);
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new Size(194, 91);
            this.tableLayoutPanel1.TabIndex = 23;
            // 
            // button2
            // 
            this.button2.Dock = DockStyle.Fill;
            this.button2.Image = Resources.up_1_16;
            this.button2.Location = new Point(1, 59);
            this.button2.Margin = new Padding(1);
            this.button2.Name = "button2";
            this.button2.Size = new Size(48, 28);
            this.button2.TabIndex = 32;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // cmbLevel1
            // 
            this.cmbLevel1.Dock = DockStyle.Fill;
            this.cmbLevel1.DropDownHeight = 300;
            this.cmbLevel1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbLevel1.DropDownWidth = 142;
            this.cmbLevel1.FormattingEnabled = true;
            this.cmbLevel1.IntegralHeight = false;
            this.cmbLevel1.Location = new Point(51, 29);
            this.cmbLevel1.Margin = new Padding(1);
            this.cmbLevel1.Name = "cmbLevel1";
            this.cmbLevel1.Size = new Size(142, 22);
            this.cmbLevel1.TabIndex = 30;
            // 
            // cmbLevel2
            // 
            this.cmbLevel2.Dock = DockStyle.Fill;
            this.cmbLevel2.DropDownHeight = 300;
            this.cmbLevel2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbLevel2.FormattingEnabled = true;
            this.cmbLevel2.IntegralHeight = false;
            this.cmbLevel2.Location = new Point(51, 59);
            this.cmbLevel2.Margin = new Padding(1);
            this.cmbLevel2.Name = "cmbLevel2";
            this.cmbLevel2.Size = new Size(142, 22);
            this.cmbLevel2.TabIndex = 29;
            // 
            // button4
            // 
            this.button4.Dock = DockStyle.Fill;
            this.button4.Image = Resources.up_1_16;
            this.button4.Location = new Point(1, 29);
            this.button4.Margin = new Padding(1);
            this.button4.Name = "button4";
            this.button4.Size = new Size(48, 28);
            this.button4.TabIndex = 31;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // label1
            // 
            this.label1.Dock = DockStyle.Fill;
            this.label1.Location = new Point(53, 3);
            this.label1.Name = "label1";
            this.label1.Size = new Size(138, 25);
            this.label1.TabIndex = 34;
            this.label1.Text = "ستون";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = DockStyle.Fill;
            this.label2.Location = new Point(1, 4);
            this.label2.Margin = new Padding(1);
            this.label2.Name = "label2";
            this.label2.Size = new Size(48, 23);
            this.label2.TabIndex = 35;
            this.label2.Text = "ترتیب";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.tslSelectAll,
            this.tslDeselectAll,
            this.tslSelectDefault,
            this.tsbSavePrint});
            this.statusStrip1.Location = new Point(0, 324);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new Size(200, 22);
            this.statusStrip1.TabIndex = 27;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tslSelectAll
            // 
            this.tslSelectAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tslSelectAll.Image = Resources.SelectAll_16;
            this.tslSelectAll.ImageTransparentColor = Color.Magenta;
            this.tslSelectAll.Name = "tslSelectAll";
            this.tslSelectAll.Size = new Size(23, 20);
            this.tslSelectAll.ToolTipText = "انتخاب همه";
            this.tslSelectAll.Click += new EventHandler(this.tslSelectAll_Click);
            // 
            // tslDeselectAll
            // 
            this.tslDeselectAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tslDeselectAll.Image = Resources.DeselectAll_16;
            this.tslDeselectAll.ImageTransparentColor = Color.Magenta;
            this.tslDeselectAll.Name = "tslDeselectAll";
            this.tslDeselectAll.Size = new Size(23, 20);
            this.tslDeselectAll.ToolTipText = "حذف انتخاب همه";
            this.tslDeselectAll.Click += new EventHandler(this.tslDeselectAll_Click);
            // 
            // tslSelectDefault
            // 
            this.tslSelectDefault.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tslSelectDefault.Image = Resources.SelectDefault_16;
            this.tslSelectDefault.ImageTransparentColor = Color.Magenta;
            this.tslSelectDefault.Name = "tslSelectDefault";
            this.tslSelectDefault.Size = new Size(23, 20);
            this.tslSelectDefault.ToolTipText = "انتخاب پیش فرض";
            this.tslSelectDefault.Click += new EventHandler(this.tslSelectDefault_Click);
            // 
            // tsbSavePrint
            // 
            this.tsbSavePrint.Alignment = ToolStripItemAlignment.Right;
            this.tsbSavePrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbSavePrint.Image = Resources.Save_16;
            this.tsbSavePrint.ImageTransparentColor = Color.Magenta;
            this.tsbSavePrint.Name = "tsbSavePrint";
            this.tsbSavePrint.Size = new Size(23, 20);
            this.tsbSavePrint.ToolTipText = "ذخیره تنظیمات";
            this.tsbSavePrint.Click += new EventHandler(this.tslSaveIfNotExists_Click);
            // 
            // button1
            // 
            this.button1.Dock = DockStyle.Top;
            this.button1.Image = Resources.Report_48;
            this.button1.ImageAlign = ContentAlignment.MiddleLeft;
            this.button1.Location = new Point(0, 0);
            this.button1.Name = "button1";
            this.button1.Size = new Size(200, 60);
            this.button1.TabIndex = 25;
            this.button1.Text = "گزارش (Ctrl+R)";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.tsbMakeExcel_Click);
            // 
            // pageBrowser
            // 
            this.pageBrowser.Dock = DockStyle.Fill;
            this.pageBrowser.Location = new Point(0, 0);
            this.pageBrowser.MinimumSize = new Size(20, 20);
            this.pageBrowser.Name = "pageBrowser";
            this.pageBrowser.Size = new Size(907, 346);
            this.pageBrowser.TabIndex = 9;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileName = "گزارش";
            this.saveFileDialog1.Filter = "Excel Files|*.xls";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
            this.tsbLeftRight,
            this.toolStripLabel3,
            this.lblPersonType,
            this.toolStripLabel1,
            this.cmbFrom,
            this.lblAccountTo,
            this.cmbTo,
            this.toolStripLabel5,
            this.txtFromDate,
            this.toolStripLabel2,
            this.txtToDate,
            this.tssChangeDate,
            this.cmbDateZone});
            this.toolStrip2.Location = new Point(0, 25);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new Size(1111, 25);
            this.toolStrip2.TabIndex = 12;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tsbLeftRight
            // 
            this.tsbLeftRight.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbLeftRight.Image = Resources.Right_1_16;
            this.tsbLeftRight.ImageTransparentColor = Color.Magenta;
            this.tsbLeftRight.Name = "tsbLeftRight";
            this.tsbLeftRight.Size = new Size(23, 22);
            this.tsbLeftRight.Click += new EventHandler(this.tsbLeftRight_Click);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new Size(78, 22);
            this.toolStripLabel3.Text = "نوع اشخاص:";
            // 
            // lblPersonType
            // 
            this.lblPersonType.FlatStyle = FlatStyle.Standard;
            this.lblPersonType.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonType.HighlightMatches = false;
            this.lblPersonType.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.lblPersonType.Name = "lblPersonType";
            this.lblPersonType.Size = new Size(121, 25);
            this.lblPersonType.SelectedIndexChanged += new EventHandler(this.FillComboCode);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(45, 22);
            this.toolStripLabel1.Text = "شخص:";
            // 
            // cmbFrom
            // 
            this.cmbFrom.DropDownWidth = 200;
            this.cmbFrom.FlatStyle = FlatStyle.Standard;
            this.cmbFrom.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbFrom.HighlightMatches = false;
            this.cmbFrom.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.cmbFrom.Name = "cmbFrom";
            this.cmbFrom.Size = new Size(200, 25);
            // 
            // lblAccountTo
            // 
            this.lblAccountTo.Name = "lblAccountTo";
            this.lblAccountTo.Size = new Size(26, 22);
            this.lblAccountTo.Text = "وام:";
            // 
            // cmbTo
            // 
            this.cmbTo.FlatStyle = FlatStyle.Standard;
            this.cmbTo.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbTo.HighlightMatches = false;
            this.cmbTo.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.cmbTo.Name = "cmbTo";
            this.cmbTo.Size = new Size(121, 25);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new Size(44, 22);
            this.toolStripLabel5.Text = "از تاریخ:";
            // 
            // txtFromDate
            // 
            this.txtFromDate.BackColor = SystemColors.Window;
            this.txtFromDate.CalendarRightToLeft = RightToLeft.Yes;
            this.txtFromDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.txtFromDate.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtFromDate.ForeColor = SystemColors.WindowText;
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.RightToLeft = RightToLeft.No;
            this.txtFromDate.Size = new Size(100, 22);
            this.txtFromDate.UsePersianFormat = true;
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new Size(44, 22);
            this.toolStripLabel2.Text = "تا تاریخ:";
            // 
            // txtToDate
            // 
            this.txtToDate.BackColor = SystemColors.Window;
            this.txtToDate.CalendarRightToLeft = RightToLeft.Yes;
            this.txtToDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.txtToDate.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtToDate.ForeColor = SystemColors.WindowText;
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.RightToLeft = RightToLeft.No;
            this.txtToDate.Size = new Size(100, 22);
            this.txtToDate.UsePersianFormat = true;
            // 
            // tssChangeDate
            // 
            this.tssChangeDate.Name = "tssChangeDate";
            this.tssChangeDate.Size = new Size(61, 22);
            this.tssChangeDate.Text = "بازه زمانی:";
            // 
            // cmbDateZone
            // 
            this.cmbDateZone.AutoSize = false;
            this.cmbDateZone.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDateZone.FlatStyle = FlatStyle.Standard;
            this.cmbDateZone.Font = new Font("Tahoma", 9F);
            this.cmbDateZone.Items.AddRange(new object[] {
            "دلخواه",
            "امروز",
            "دیروز",
            "هفته جاری",
            "ماه جاری",
            "ماه گذشته",
            "سال جاری",
            "سال گذشته"});
            this.cmbDateZone.Name = "cmbDateZone";
            this.cmbDateZone.Size = new Size(80, 22);
            this.cmbDateZone.SelectedIndexChanged += new EventHandler(this.DateZoneChange);
            // 
            // LoanPersonReportForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1111, 396);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "LoanPersonReportForm";
            this.Text = "گزارش وام اشخاص";
            this.Load += new EventHandler(this.MyLoad);
            this.KeyDown += new KeyEventHandler(this.txtKeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Loan combo entry: id is the loan code used in the filter, and number is the title shown,
        /// because ToString returns it.
        /// </summary>
        private class mdl_m_number
        {
            public int id;
            public string number;

            public override string ToString()
            {
                return number;
            }
        }

        /// <summary>
        /// Entry for a person or person type; ToString supplies the shown name. Because this is a
        /// struct, casting a combo item unboxes it and would throw for the plain "all" string,
        /// which is why callers cast only above index 0.
        /// </summary>
        private struct mdl_m_iname
        {
            public int id;
            public string name;

            public override string ToString()
            {
                return name;
            }
        }

        /// <summary>
        /// One record of per-person totals. SelectByConditions compares its id with each loan row's
        /// کد value.
        /// </summary>
        private struct PersonTotal
        {
            public int id;
            public double bestankar;
            public double bedehkar;
            public double mande;
        }
    }
}
