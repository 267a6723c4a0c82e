/*
 * Builds a production profit-and-loss report as an HTML table inside a WinForms window, reading
 * rows from an OleDb database through the shared connection in TalveBex.Common.SqlHelper. Filters
 * from the toolbars (product type, partner, customer, date ranges) and a two-level sort picked in
 * the side panel become a SQL WHERE and ORDER BY clause. One of two builders then reads the rows,
 * keeps only the columns checked in columnsCheckedListBox, and hands them to HtmlPrintBuilder. The
 * header list and row list from the last build are kept in fields so Excel export can reuse them,
 * and the print and PDF actions work on the browser's current document. Sort choices and hidden
 * columns can be saved per form title and are applied again on the next load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Report
{
    /// <summary>
    /// Report window. State shared between methods is the pair WebLines/GridLines written by the
    /// build methods and read by export, plus the Asc1/Asc2 sort directions read by the ORDER BY
    /// builders.
    /// </summary>
    public class ProfitManuProductReportForm : LocalForm
    {
        /// <summary>
        /// Header labels of the checked columns, in list order; rebuilt on every report run, and
        /// its count fixes the width of every row in GridLines.
        /// </summary>
        List<string> WebLines;

        /// <summary>
        /// One string array per data row, each already cut down to the checked columns so it lines
        /// up with WebLines.
        /// </summary>
        List<string[]> GridLines;

        /// <summary>
        /// Owns the tool tip and is released in Dispose.
        /// </summary>
        private IContainer components;
        private ToolStripButton pageSetupButton;
        private ToolStripButton printPreviewButton;
        private ToolStripButton printButton;
        private ToolStrip mainToolStrip;
        private ToolStripSeparator mainSeparator;
        private ToolStripButton reportButton;
        private ToolStripComboBox paperSizeComboBox;
        private ToolStripButton excelButton;
        private SaveFileDialog saveFileDialog;
        private ToolStrip filterToolStrip;
        private ToolStripLabel fromDateLabel;
        private ToolStripLabel toDateLabel;
        private ToolStripButton pdfButton;
        private ToolStripLabel periodLabel;
        private ToolStripComboBox periodComboBox;
        private ToolStripLabel customerLabel;
        private EasyCompletionToolStripComboBox customerComboBox;
        private ToolStrip optionsToolStrip;
        private ToolStripLabel documentFromDateLabel;
        private ToolStripLabel documentToDateLabel;
        private ToolStripLabel documentPeriodLabel;
        private ToolStripComboBox documentPeriodComboBox;
        private SplitContainer splitContainer;
        private WebBrowser reportBrowser;
        private ToolStripEasyDateTime fromDatePicker;
        private ToolStripEasyDateTime toDatePicker;
        private ToolStripEasyDateTime documentFromDatePicker;
        private ToolStripEasyDateTime documentToDatePicker;
        private StatusStrip columnsStatusStrip;
        private ToolStripButton selectAllButton;
        private ToolStripButton deselectAllButton;
        private ToolStripButton selectDefaultButton;
        private Button buildReportButton;
        private ToolStripButton toggleFiltersButton;
        private ToolStripButton togglePanelButton;
        private ToolStripLabel reportTypeLabel;
        private ToolStripComboBox reportTypeComboBox;
        private ToolStripCheckBox modeCheckBox;
        private ToolStripSeparator optionsSeparator;
        private ToolStripLabel productTypeLabel;
        private EasyCompletionToolStripComboBox productTypeComboBox;
        private ToolStripLabel partnerLabel;
        private EasyCompletionToolStripComboBox partnerComboBox;
        private ToolTip toolTip;
        private ToolStripButton saveSettingsButton;
        private GroupBox sortGroupBox;
        private TableLayoutPanel sortTableLayoutPanel;
        private Button sortDirection2Button;
        private ComboBox sortLevel1ComboBox;
        private ComboBox sortLevel2ComboBox;
        private Button sortDirection1Button;
        private Label sortFieldLabel;
        private Label sortDirectionLabel;
        private CheckedListBox columnsCheckedListBox;

        /// <summary>
        /// Receives every customer read during Load, in reader order.
        /// </summary>
        private List<CustomerData> _storagePropasal1 = new List<CustomerData>();

        /// <summary>
        /// Ascending flag for the first sort level; the setter also swaps the button icon and tool
        /// tip, so assign through the property and not the field to keep the display in sync.
        /// </summary>
        protected bool Asc1 {
            get=> _asc1; 
           set {
                _asc1 = value;
                this.sortDirection1Button.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                this.toolTip.SetToolTip(this.sortDirection1Button, value ? @"پارامترها به صورت صعودی مرتب میشوند" : @"پارامترها به صورت نزولی مرتب میشوند");
            }
        }

         /// <summary>
         /// Ascending flag for the second sort level, with the same icon and tool tip handling as
         /// Asc1; SearchKala and getOrderBy add DESC when it is false.
         /// </summary>
         protected bool Asc2 { get => _asc2;
            set {
                _asc2 = value;
                this.sortDirection2Button.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                this.toolTip.SetToolTip(this.sortDirection2Button, value ? @"پارامترها به صورت صعودی مرتب میشوند" : @"پارامترها به صورت نزولی مرتب میشوند");
            }
        }

        /// <summary>
        /// Both start ascending, which matches the up icon the designer gives both direction
        /// buttons.
        /// </summary>
        private bool _asc1 = true;
        private bool _asc2 = true;

        /// <summary>
        /// Fonts are applied after InitializeComponent so the controls they target already exist.
        /// </summary>
        public ProfitManuProductReportForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            buildReportButton.Font = ControlTools.GetSoftwareFont();
            sortTableLayoutPanel.Font = Utils.DisplayData.SoftwareFont;
            // Runs after InitializeComponent, so columnsCheckedListBox already holds its ten
            // designer items.
            Utils.EditCheckedListCurrency(ref columnsCheckedListBox);
        }

        #region لود فرم

        /// <summary>
        /// Sets default selections, fills the filter combos from the database, then applies the
        /// saved sort and column settings; ApplySavedSettings must come last because it looks up
        /// items in the sort lists filled here.
        /// </summary>
        private void ProfitManuProductReportForm_Load(object sender, EventArgs e)
        {
            // Setting this index fires reportTypeComboBox_SelectedIndexChanged, which enables the
            // document-date controls and fills the sort lists once; the loop below clears and
            // refills them.
            reportTypeComboBox.SelectedIndex = 1;
            periodComboBox.SelectedIndex = 0;
            documentPeriodComboBox.SelectedIndex = 0;

            // PaperSize 1 selects index 1 (the build methods treat it as landscape) and 2 selects
            // index 0; any other value leaves no selection, which the build methods treat as
            // portrait.
            if (Utils.DisplayData.PaperSize == 1)
            {
                paperSizeComboBox.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == 2)
            {
                paperSizeComboBox.SelectedIndex = 0;
            }

            // Checks every column and rebuilds both sort lists. For report type 1, indexes 0, 7
            // and 9 are skipped, leaving seven entries: [IG1] to [IG6] and [IG8].
            sortLevel1ComboBox.Items.Clear();
            sortLevel2ComboBox.Items.Clear();
            for (int index = 0; index < columnsCheckedListBox.Items.Count; index++)
            {
                columnsCheckedListBox.SetItemChecked(index, true);
                if (reportTypeComboBox.SelectedIndex == 0)
                {
                    if (index != 0)
                    {
                        sortLevel1ComboBox.Items.Add(columnsCheckedListBox.Items[index]);
                        sortLevel2ComboBox.Items.Add(columnsCheckedListBox.Items[index]);
                    }
                }
                else
                {
                    switch (index) {
                        case 0:
                        case 7:
                        case 9:
                            continue;
                    }

                    sortLevel1ComboBox.Items.Add(columnsCheckedListBox.Items[index]);
                    sortLevel2ComboBox.Items.Add(columnsCheckedListBox.Items[index]);
                }
            }

            // The main range defaults to the last month and the document range to the last year.
            fromDatePicker.Value = DateTime.Today.AddMonths(-1);
            toDatePicker.Value = DateTime.Today;
            if (Utils.DisplayData.DateLanguage == 1)
            {
                fromDatePicker.UsePersianFormat = false;
                toDatePicker.UsePersianFormat = false;
            }

            documentFromDatePicker.Value = DateTime.Today.AddYears(-1);
            documentToDatePicker.Value = DateTime.Today;
            if (Utils.DisplayData.DateLanguage == 1)
            {
                documentFromDatePicker.UsePersianFormat = false;
                documentToDatePicker.UsePersianFormat = false;
            }

            CbxItemDataBox item;
            // Index 0 of each filter combo is a plain string meaning "all"; the build methods only
            // cast and filter when SelectedIndex is greater than 0.
            productTypeComboBox.Items.Add(@"همه کالا ها");
            customerComboBox.Items.Add(@"همه مشتریان");

            // The shared connection stays open across both readers and the settings reads, and is
            // closed at the end of this block.
            Utils.OpenConnection();
            OleDbDataReader reader;
            reader = new OleDbCommand(@"SELECT * FROM Customer", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                CustomerData customer;
                customer = new CustomerData();
                // ID and CustMoeen1 go through int.Parse of their text, so both columns must hold
                // integer text.
                customer.ID = int.Parse(reader["ID"].ToString());
                customer.Name = reader["Name1"].ToString();
                customer.Moeen = Int32.Parse(reader["CustMoeen1"].ToString());

                _storagePropasal1.Add(customer);
                customerComboBox.Items.Add(customer);
            }

            reader.Close();

            reader = new OleDbCommand(@"SELECT * FROM Typeproduct WHERE GroupType = 1 ORDER BY Name", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                item = new CbxItemDataBox();
                item.Text = reader["Name"].ToString();
                // The direct (int) cast requires the ID column to come back as a 32-bit integer.
                item.ID = (int)reader["ID"];
                productTypeComboBox.Items.Add(item);
            }
            reader.Close();

            CustomSort savedSort;
            // Saved sort and hidden-column settings are keyed by the form's Text.
            savedSort = CustomSort.Get(this.Text);

            List<CustomShow> hiddenColumns;
            hiddenColumns = CustomShow.GetList(this.Text);

            TalveBex.Common.SqlHelper.Connection.Close();

            // Setting index 0 fires productTypeComboBox_SelectedIndexChanged, which resets the
            // partner list and returns before any database access, so running it after the
            // connection is closed is fine.
            productTypeComboBox.SelectedIndex = 0;
            customerComboBox.SelectedIndex = 0;

            ApplySavedSettings(savedSort, hiddenColumns);
        }

        //محاسبه مرتب سازی پارامترها
        private void ApplySavedSettings(CustomSort savedSort, List<CustomShow> hiddenColumns)
        {
            //سیستمی
            int level1Index; 
            // Default sort is list index 1 then index 2, both ascending; with the seven-entry type
            // 1 list that is [IG2] then [IG3]. A saved name overrides an index only if it is found
            // in the list, while saved directions are always taken, and hidden columns are
            // unchecked only when UseCustomShow is set.
            int level2Index; 
            bool level1Asc; 
            bool level2Asc; 

            //پارامتر اول
            level1Index = 1;
            //جهت پارامتر اول
            level1Asc = true;
            //پارامتر دوم
            level2Index = 2;
            //جهت پارامتر دوم
            level2Asc = true;

            if (savedSort != null)
            {
                // The sort lists hold strings, so IndexOf matches the saved text exactly; a saved
                // name no longer in the list returns -1 and the default index stays.
                int foundIndex = sortLevel1ComboBox.Items.IndexOf(savedSort.Level1Name);
                if (foundIndex >= 0)
                {
                    level1Index = foundIndex;
                }

                level1Asc = savedSort.Level1Asc;

                foundIndex = sortLevel2ComboBox.Items.IndexOf(savedSort.Level2Name);
                if (foundIndex >= 0)
                {
                    level2Index = foundIndex;
                }
                level2Asc = savedSort.Level2Asc;

                if (savedSort.UseCustomShow)
                {
                    foreach (CustomShow column in hiddenColumns)
                    {
                        // Columns are matched by their displayed label; names not found are
                        // ignored.
                        foundIndex = columnsCheckedListBox.Items.IndexOf(column.ColumnNameFa);
                        if (foundIndex >= 0)
                        {
                            columnsCheckedListBox.SetItemChecked(foundIndex, false);
                        }
                    }
                }
            }

            // Directions go through Asc1/Asc2 so the direction buttons show the restored state.
            sortLevel1ComboBox.SelectedIndex = level1Index;
            this.Asc1 = level1Asc;

            sortLevel2ComboBox.SelectedIndex = level2Index;
            Asc2 = level2Asc;
        }

        /// <summary>
        /// Builds the ORDER BY clause for BuildReport from the two sort combos and Asc1/Asc2, or
        /// returns an empty string when neither level maps to a column.
        /// </summary>
        private string SearchKala()
        {
            string level1Text = sortLevel1ComboBox.Text;
            string level2Text = sortLevel2ComboBox.Text;
            int position;

            // Text containing " ^ " after its first character is shortened to the first position-1
            // characters; for "[IG1]x ^ 2" the marker is at 6 and "[IG1]" remains.
            position = level1Text.IndexOf(@" ^ ");

            if (position > 0)
            {
                level1Text = level1Text.Substring(0, position - 1);
            }

            position = level2Text.IndexOf(@" ^ ");
            if (position > 0)
            {
                level2Text = level2Text.Substring(0, position - 1);
            }

            // Labels map to IG1..IG9, and in grouped mode every known label maps to DBT_3 instead;
            // labels outside [IG1]..[IG9] map to "" and are left out.
            string level1Column = GetSortColumn(level1Text);
            string level2Column = GetSortColumn(level2Text);

            if (modeCheckBox.Checked)
            {
                level1Column = GetGroupedSortColumn(level1Text);
                level2Column = GetGroupedSortColumn(level2Text);
            }

            // With no usable level the caller's query simply ends at "1 = 1".
            if (level1Column == "" && level2Column == "")
                return "";


            // Example: level 1 [IG2] descending and level 2 [IG5] ascending give " ORDER BY IG2
            // DESC  , IG5".
            string orderBy = @" ORDER BY ";

            if (level1Column != "")
            {
                orderBy = orderBy + level1Column;
                if (!Asc1)
                {
                    orderBy = orderBy + @" DESC ";
                }
            }
            // The comma is added only when both levels produced a column, so a single level never
            // leaves a dangling separator.
            if (level1Column != "" && level2Column != "")
            {
                orderBy = orderBy + @" , ";
            }
            if (level2Column != "")
            {
                orderBy = orderBy + level2Column;
                if (!Asc2)
                {
                    orderBy = orderBy + @" DESC ";
                }
            }

            return orderBy;
        }

        /// <summary>
        /// Same clause building as SearchKala, but for the document-date report: columns come from
        /// GetDocumentSortColumn and the grouped-mode checkbox is not consulted.
        /// </summary>
        private string getOrderBy()
        {
            string level1Text = sortLevel1ComboBox.Text;
            string level2Text = sortLevel2ComboBox.Text;
            int position;

            position = level1Text.IndexOf(@" ^ ");

            if (position > 0)
            {
                level1Text = level1Text.Substring(0, position - 1);
            }

            position = level2Text.IndexOf(@" ^ ");
            if (position > 0)
            {
                level2Text = level2Text.Substring(0, position - 1);
            }

            // [IG7] and [IG9] have no mapping here, so choosing either drops that level from the
            // clause.
            string level1Column = GetDocumentSortColumn(level1Text);
            string level2Column = GetDocumentSortColumn(level2Text);

            if (level1Column == "" && level2Column == "")
                return "";


            string orderBy = @" ORDER BY ";

            if (level1Column != "")
            {
                orderBy = orderBy + level1Column;
                if (!Asc1)
                {
                    orderBy = orderBy + @" DESC ";
                }
            }
            if (level1Column != "" && level2Column != "")
            {
                orderBy = orderBy + @" , ";
            }
            if (level2Column != "")
            {
                orderBy = orderBy + level2Column;
                if (!Asc2)
                {
                    orderBy = orderBy + @" DESC ";
                }
            }

            return orderBy;
        }

        #endregion

        /// <summary>
        /// Print, preview and page setup all act on whatever document the browser currently holds.
        /// </summary>
        private void printButton_Click(object sender, EventArgs e)
        {
            reportBrowser.ShowPrintDialog();
        }
        private void printPreviewButton_Click(object sender, EventArgs e)
        {
            reportBrowser.ShowPrintPreviewDialog();
        }
        private void pageSetupButton_Click(object sender, EventArgs e)
        {
            reportBrowser.ShowPageSetupDialog();
        }

        #region ساخت گزارش

        /// <summary>
        /// Shared by the toolbar button, the large panel button and Ctrl+R; report type 0 uses only
        /// the main date range, any other type adds the document-date range.
        /// </summary>
        private void reportButton_Click(object sender, EventArgs e)
        {
            if (reportTypeComboBox.SelectedIndex == 0)
            {
                BuildReport();
            }
            else
            {
                BuildDocumentDateReport();
            }
        }

        /// <summary>
        /// Builds the single-range report: validates the column choice, composes filter and title,
        /// reads every row, projects the checked columns and renders HTML with an optional total
        /// footer.
        /// </summary>
        private void BuildReport()
        {
            bool portrait = true;
            // Index 1 of the paper combo means landscape; any other index, including no selection,
            // stays portrait.
            if (paperSizeComboBox.SelectedIndex == 1)
            {
                portrait = false;
            }

            // Stops before touching the lists or the database when no column is checked, so the
            // previous report stays on screen.
            if (columnsCheckedListBox.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show(@"هیچ پارامتری انتخاب نشده است.", @"خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // Fresh lists on each run, so Excel export always matches the latest build.
            WebLines = new List<string>();
            GridLines = new List<string[]>();

            // The pickers return nullable dates; a null date is left out of the title.
            DateTime? fromDate = fromDatePicker.Value;
            DateTime? toDate = toDatePicker.Value;

            string condition = @"";
            string productTypeTitle = @"";
            string partnerTitle = @"";
            // A selected partner takes precedence: the query then filters by that customer ID and
            // the product type only names the group in the title, while without a partner it
            // filters by KalaTypeID. Each piece ends in " AND " so the trailing "1 = 1" closes the
            // WHERE clause.
            if (productTypeComboBox.SelectedIndex > 0)
            {
                if (partnerComboBox.SelectedIndex > 0)
                {
                    // A failed cast is swallowed and leaves that condition and title piece empty,
                    // so the report runs without that filter.
                    try
                    {
                        CbxItemDataBox partner = (CbxItemDataBox)partnerComboBox.SelectedItem;
                        condition = " [Customer].[ID] = " + partner.ID.ToString() + @" AND ";
                        partnerTitle = @" , همکار " + partner.Text;
                    }
                    catch { }
                    try
                    {
                        CbxItemDataBox productType = (CbxItemDataBox)productTypeComboBox.SelectedItem;
                        productTypeTitle = @" - گروه کالا: " + productType.Text;
                    }
                    catch { }
                }
                else
                {
                    try
                    {
                        CbxItemDataBox productType = (CbxItemDataBox)productTypeComboBox.SelectedItem;
                        condition = " [KalaTypeID] = " + productType.ID.ToString() + @" AND ";
                        productTypeTitle = @" - کالا: " + productType.Text;
                    }
                    catch { }
                }
            }
            string customerCondition = @"";
            string customerTitle = @"";
            // The customer filter is appended after the partner or product-type condition; with
            // both a partner and a customer chosen, two [Customer].[ID] tests are combined with
            // AND.
            if (customerComboBox.SelectedIndex > 0)
            {
                try
                {
                    CustomerData customer = (CustomerData)customerComboBox.SelectedItem;
                    customerCondition = " [Customer].[ID] = " + customer.ID.ToString() + @" AND ";
                    customerTitle = @" - مشتری " + customer.Name;
                }
                catch { }
            }

            string title = @"گزارش سود و زیان تولیدی" + productTypeTitle + partnerTitle + customerTitle;
            if (fromDate != null)
            {
                title = title + " تاریخ از تاریخ " + PersianDate.ToWords(PersianDate.FromDateTime((DateTime)fromDate));
            }
            if (toDate != null)
            {
                title = title + " تا تاریخ " + PersianDate.ToWords(PersianDate.FromDateTime((DateTime)toDate));
            }

            string[] footer = new string[] { "گزارش سود و زیان تولیدی", "", "", "" };
            // Headers follow CheckedItems, which lists items in their list order, so they line up
            // with the projection loop below.
            foreach (var checkedItem in columnsCheckedListBox.CheckedItems)
            {
                WebLines.Add(checkedItem.ToString());
            }

            Utils.OpenConnection();

            OleDbDataReader reader;
            // The query comes from GetReportCondition, for example "SELECT * FROM DBT_3 WHERE
            // [KalaTypeID] = 4 AND  1 = 1  ORDER BY IG1", and Utils.GetDateCmd builds the command
            // from it, the [KClassTable] column and the picked range.
            reader = Utils.GetDateCmd(GetReportCondition(condition + customerCondition), @"[KClassTable]", fromDate, toDate).ExecuteReader();

            double total = 0;
            int rowNumber = 0;
            while (reader.Read())
            {
                rowNumber++;
                // One slot per list item, indexed the same as columnsCheckedListBox: slot 0 is the
                // running row number, and slots 7 and 9 hold the formatted Amount and IG8.
                string[] values = new string[columnsCheckedListBox.Items.Count];

                values[0] = rowNumber.ToString();
                values[1] = reader["KalaName"].ToString();
                values[2] = reader["KalaCode"].ToString();
                values[3] = reader["KalaCode"].ToString();
                values[4] = reader["KalaTypeName"].ToString();
                values[5] = reader["AmountInput"].ToString();
                values[6] = reader["AmountOutput"].ToString();

                // double.Parse of the text means an empty or non-numeric Amount, IG0 or IG8 throws
                // and ends the build.
                values[7] = Utils.ToNumberString(double.Parse(reader["Amount"].ToString()), true);

                values[8] = Utils.ToNumberString(double.Parse(reader["IG0"].ToString()), false);
                values[9] = Utils.ToNumberString(double.Parse(reader["IG8"].ToString()), true);

                // The total adds raw IG8 values and is formatted once at the end; rows of 1200.5
                // and 300 give 1500.5.
                total = total + double.Parse(reader["IG8"].ToString());

                // Copies only the checked slots, in order; with items 0, 1 and 9 checked, a row
                // becomes {row number, KalaName, IG8 text}.
                int column = 0;
                string[] line = new string[WebLines.Count];
                for (int index = 0; index < columnsCheckedListBox.Items.Count; index++)
                {
                    if (columnsCheckedListBox.GetItemChecked(index))
                    {
                        line[column] = values[index];
                        column = column + 1;
                    }
                }

                GridLines.Add(line);
            }
            // The reader is closed before the shared connection it runs on.
            reader.Close();

            TalveBex.Common.SqlHelper.Connection.Close();

            bool noTotal = true;
            // The last list item is slot 9, the IG8 column; the total footer appears only when
            // that column is shown.
            if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 1))
            {
                footer[1] = Utils.ToNumberString(total, true);

                noTotal = false;
            }

            if (noTotal)
            {
                // A null footer renders the table without a total row.
                footer = null;
            }

            reportBrowser.Refresh();

            // Replacing DocumentText renders the new report; printing, PDF and the Excel guard all
            // depend on this text.
            reportBrowser.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(title, WebLines, GridLines, footer, portrait, null);
        }

        /// <summary>
        /// Picks the view from the grouped-mode checkbox (checked by default, giving DBT_3) and
        /// returns a full SELECT whose WHERE ends in "1 = 1" followed by the SearchKala clause.
        /// </summary>
        private string GetReportCondition(string condition)
        {
            string source = "";
            if (modeCheckBox.Checked)
            {
                source = @"DBT_3";
            }
            else
            {
                source = @"DBT_1";
            }

            return @"SELECT * FROM " + source + @" WHERE " + condition + @" 1 = 1 " + SearchKala();
        }

        /// <summary>
        /// Document-date variant of BuildReport: it adds a second date range, reads from a WHERE
        /// clause filtered on a [Source] column, tolerates empty or unreadable Amount and IG8
        /// values, and uses a two-cell footer.
        /// </summary>
        private void BuildDocumentDateReport()
        {
            bool portrait = true;
            if (paperSizeComboBox.SelectedIndex == 1)
            {
                portrait = false;
            }

            if (columnsCheckedListBox.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show(@"هیچ پارامتری انتخاب نشده است.", @"خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            WebLines = new List<string>();
            GridLines = new List<string[]>();

            DateTime? fromDate = fromDatePicker.Value;
            DateTime? toDate = toDatePicker.Value;
            // Taken even when the document controls are disabled; the enabled state only stops the
            // user from editing them.
            DateTime? documentFromDate = documentFromDatePicker.Value;
            DateTime? documentToDate = documentToDatePicker.Value;

            string condition = @"";
            string productTypeTitle = @"";
            string partnerTitle = @"";
            if (productTypeComboBox.SelectedIndex > 0)
            {
                if (partnerComboBox.SelectedIndex > 0)
                {
                    try
                    {
                        CbxItemDataBox partner = (CbxItemDataBox)partnerComboBox.SelectedItem;
                        condition = " [Customer].[ID] = " + partner.ID.ToString() + @" AND ";
                        partnerTitle = @" , همکار " + partner.Text;
                    }
                    catch { }
                    try
                    {
                        CbxItemDataBox productType = (CbxItemDataBox)productTypeComboBox.SelectedItem;
                        productTypeTitle = @" - گروه کالا: " + productType.Text;
                    }
                    catch { }
                }
                else
                {
                    try
                    {
                        CbxItemDataBox productType = (CbxItemDataBox)productTypeComboBox.SelectedItem;
                        condition = " [KalaTypeID] = " + productType.ID.ToString() + @" AND ";
                        productTypeTitle = @" - کالا: " + productType.Text;
                    }
                    catch { }
                }
            }

            string customerCondition = @"";
            string customerTitle = @"";
            if (customerComboBox.SelectedIndex > 0)
            {
                try
                {
                    CustomerData customer = (CustomerData)customerComboBox.SelectedItem;
                    customerCondition = " [Customer].[ID] = " + customer.ID.ToString() + @" AND ";
                    customerTitle = @" - مشتری " + customer.Name;
                }
                catch { }
            }

            string title = @"گزارش سود و زیان تولیدی" + productTypeTitle + partnerTitle + customerTitle;

            if (fromDate != null)
            {
                title = title + @" از تاریخ " + PersianDate.ToWords(PersianDate.FromDateTime((DateTime)fromDate));
            }
            if (toDate != null)
            {
                title = title + @" تا تاریخ " + PersianDate.ToWords(PersianDate.FromDateTime((DateTime)toDate));
            }

            // Two-cell footer; slot 1 receives the total below, and the whole footer is dropped
            // when the IG8 column is unchecked.
            string[] footer = new string[] { "یو وی سی", "" };

            foreach (var checkedItem in columnsCheckedListBox.CheckedItems)
            {
                WebLines.Add(checkedItem.ToString());
            }


            Utils.OpenConnection();

            OleDbDataReader reader;
            // GetDateCmd receives the WHERE/ORDER BY text plus two column-and-range pairs:
            // [KClassTable] for the main range and [LdPeriod] for the document range.
            reader = Utils.GetDateCmd(GetDocumentReportCondition(condition + customerCondition), @"[KClassTable]", fromDate, toDate, @"[LdPeriod]", documentFromDate, documentToDate).ExecuteReader();

            double total = 0;
            int rowNumber = 0;
            while (reader.Read())
            {
                rowNumber = rowNumber + 1;
                string[] values = new string[columnsCheckedListBox.Items.Count];

                values[0] = rowNumber.ToString();
                values[1] = reader["KalaName"].ToString();
                values[2] = reader["KalaCode"].ToString();
                values[3] = reader["KalaCode"].ToString();
                values[4] = reader["KalaTypeName"].ToString();
                values[5] = reader["AmountInput"].ToString();
                values[6] = reader["AmountOutput"].ToString();

                // An empty Amount shows as "0", and a value double.Parse rejects also shows "0"
                // instead of aborting the report.
                try
                {
                    if (reader["Amount"].ToString() != "")
                    {
                        values[7] = Utils.ToNumberString(double.Parse(reader["Amount"].ToString()), true);
                    }
                    else
                    {
                        values[7] = @"0";
                    }
                }
                catch
                {
                    values[7] = @"0";
                }
                values[8] = Utils.ToNumberString(double.Parse(reader["IG0"].ToString()), false);

                // An empty IG8 shows "-" and adds nothing to the total; an unreadable one shows
                // "-0-". The total is updated only after the value parsed, so the footer sums
                // readable IG8 values only.
                try
                {
                    if (reader["IG8"].ToString() != "")
                    {
                        values[9] = Utils.ToNumberString(double.Parse(reader["IG8"].ToString()), true);

                        total = total + double.Parse(reader["IG8"].ToString());
                    }
                    else
                    {
                        values[9] = @"-";
                    }
                }
                catch
                {
                    values[9] = @"-0-";
                }

                // Same projection as in BuildReport: checked slots are copied in list order so
                // each row matches WebLines.
                int column = 0;
                string[] line = new string[WebLines.Count];
                for (int index = 0; index < columnsCheckedListBox.Items.Count; index++)
                {
                    if (columnsCheckedListBox.GetItemChecked(index))
                    {
                        line[column] = values[index];
                        column = column + 1;
                    }
                }

                GridLines.Add(line);
            }
            reader.Close();

            TalveBex.Common.SqlHelper.Connection.Close();


            bool noTotal = true;
            if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 1))
            {
                footer[1] = Utils.ToNumberString(total, true);

                noTotal = false;
            }

            if (noTotal)
            {
                footer = null;
            }

            reportBrowser.Refresh();

            reportBrowser.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(title, WebLines, GridLines, footer, portrait, null);
        }

        /// <summary>
        /// Returns only a WHERE and ORDER BY tail; the mode chooses the value compared with
        /// [Source], giving for example " WHERE  1 = 1 AND [Source] = 'DBT_1'  ORDER BY DBT_1".
        /// </summary>
        private string GetDocumentReportCondition(string condition)
        {
            string source = "";
            if (modeCheckBox.Checked)
            {
                source = @"DBT_3";
            }
            else
            {
                source = @"DBT_1";
            }
            
            return @" WHERE " + condition + @" 1 = 1 AND [Source] = '" + source + @"' " + getOrderBy();
        }

        #endregion

        /// <summary>
        /// DocumentText is tested first, so WebLines is read only once a report has been rendered;
        /// the export uses the stored lists, not the HTML.
        /// </summary>
        private void excelButton_Click(object sender, EventArgs e)
        {
            if (reportBrowser.DocumentText == "" || WebLines.Count == 0)
            {
                MessageBoxFa.Show(@"هیچ گزارشی در صفحه مشاهده نمی باشد.", @"خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(saveFileDialog.FileName, WebLines, GridLines);
            }
        }
        /// <summary>
        /// Exports whatever the browser currently shows.
        /// </summary>
        private void pdfButton_Click(object sender, EventArgs e)
        {
            if (reportBrowser.DocumentText == "")
            {
                MessageBoxFa.Show(@"هیچ گزارشی در صفحه مشاهده نمی باشد.", @"خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            Utils.ExportPdf(reportBrowser);
        }

        #region سایر توابع
        
        /// <summary>
        /// Index 0 leaves the pickers as they are; any other index is passed to Utils.SetDates with
        /// both dates seeded to today, and the resulting pair is written back.
        /// </summary>
        private void periodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (periodComboBox.SelectedIndex > 0)
            {
                DateTime? startDate = new DateTime?(DateTime.Today);
                DateTime? endDate = new DateTime?(DateTime.Today);
                Utils.SetDates(periodComboBox.SelectedIndex, ref startDate, ref endDate);

                fromDatePicker.Value = startDate;
                toDatePicker.Value = endDate;
            }
        }
        /// <summary>
        /// Same preset handling for the document-date pickers.
        /// </summary>
        private void documentPeriodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (documentPeriodComboBox.SelectedIndex > 0)
            {
                DateTime? startDate = new DateTime?(DateTime.Today);
                DateTime? endDate = new DateTime?(DateTime.Today);
                Utils.SetDates(documentPeriodComboBox.SelectedIndex, ref startDate, ref endDate);

                documentFromDatePicker.Value = startDate;
                documentToDatePicker.Value = endDate;
            }
        }

        #endregion

        /// <summary>
        /// Collapses or restores the side panel and flips the arrow icon to match.
        /// </summary>
        private void togglePanelButton_Click(object sender, EventArgs e)
        {
            if (splitContainer.Panel1Collapsed)
            {
                splitContainer.Panel1Collapsed = false;
                splitContainer.Panel1.Show();
                togglePanelButton.Image = Properties.Resources.Right_1_16;
            }
            else
            {
                splitContainer.Panel1Collapsed = true;
                splitContainer.Panel1.Hide();
                togglePanelButton.Image = Properties.Resources.Left_1_16;
            }
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these Ctrl shortcuts fire even while a
        /// child control has focus; Ctrl+P and Ctrl+Q open the print and preview dialogs directly,
        /// and the others go through the button handlers and their guards.
        /// </summary>
        private void ProfitManuProductReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true && e.KeyCode == Keys.R)
            {
                reportButton_Click(sender, e);
            }
            else if (e.Control == true && e.KeyCode == Keys.P)
            {
                reportBrowser.ShowPrintDialog();
            }
            else if (e.Control == true && e.KeyCode == Keys.Q)
            {
                reportBrowser.ShowPrintPreviewDialog();
            }
            else if (e.Control == true && e.KeyCode == Keys.X)
            {
                excelButton_Click(sender, e);
            }
            else if (e.Control == true && e.KeyCode == Keys.T)
            {
                pdfButton_Click(sender, e);
            }
            
        }

        /// <summary>
        /// The filter and options toolbars are always shown or hidden together, based on the filter
        /// toolbar's current state.
        /// </summary>
        private void toggleFiltersButton_Click(object sender, EventArgs e)
        {
            bool filtersVisible = filterToolStrip.Visible;
            if (filtersVisible)
            {
                filterToolStrip.Visible = false;
                optionsToolStrip.Visible = false;
                toggleFiltersButton.Image = Properties.Resources.down_1_16;
            }
            else
            {
                filterToolStrip.Visible = true;
                optionsToolStrip.Visible = true;
                toggleFiltersButton.Image = Properties.Resources.up_1_16;
            }
        }

        #region اکشن متفرقه

        /// <summary>
        /// Checks every column; the sort lists are not changed.
        /// </summary>
        private void selectAllButton_Click(object sender, EventArgs e)
        {
            for (int index = 0; index < columnsCheckedListBox.Items.Count; index++)
            {
                columnsCheckedListBox.SetItemChecked(index, true);
            }
        }
        /// <summary>
        /// Unchecks every column; building then stops at the "no column" message until one is
        /// checked again.
        /// </summary>
        private void deselectAllButton_Click(object sender, EventArgs e)
        {
            for (int index = 0; index < columnsCheckedListBox.Items.Count; index++)
            {
                columnsCheckedListBox.SetItemChecked(index, false);
            }
        }
        /// <summary>
        /// Restores the saved default: all columns checked, then those saved as hidden unchecked by
        /// label. Unlike ApplySavedSettings, it does not check the UseCustomShow flag.
        /// </summary>
        private void selectDefaultButton_Click(object sender, EventArgs e)
        {
            List<CustomShow> hiddenColumns;
            hiddenColumns = CustomShow.GetList(this.Text);
            for (int index = 0; index < columnsCheckedListBox.Items.Count; index++)
            {
                columnsCheckedListBox.SetItemChecked(index, true);
            }

            foreach (CustomShow column in hiddenColumns)
            {
                int foundIndex = columnsCheckedListBox.Items.IndexOf(column.ColumnNameFa);
                if (foundIndex >= 0)
                {
                    columnsCheckedListBox.SetItemChecked(foundIndex, false);
                }
            }
        }

        /// <summary>
        /// Rebuilds the partner list on each product type change, with the "all" placeholder at
        /// index 0 selected first, so a partner from an earlier type is never left selected.
        /// </summary>
        private void productTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            partnerComboBox.Items.Clear();

            partnerComboBox.Items.Add(@"همه همکاران");

            partnerComboBox.SelectedIndex = 0;

            if (productTypeComboBox.SelectedIndex <= 0)
                return;

            CbxItemDataBox productType;
            productType = (CbxItemDataBox)productTypeComboBox.SelectedItem;


            Utils.OpenConnection();
            OleDbDataReader reader;
            // Lists customers of the chosen product type through the shared connection, which is
            // closed again when done.
            reader = new OleDbCommand(@"SELECT * FROM [Customer] WHERE KalaTypeID = " + productType.ID.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                CbxItemDataBox partner = new CbxItemDataBox();
                partner.Text = reader["Name1"].ToString();
                partner.ID = (int)reader["ID"];
                partnerComboBox.Items.Add(partner);
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        /// <summary>
        /// Flipping through the property updates icon and tool tip along with the value.
        /// </summary>
        private void sortDirection1Button_Click(object sender, EventArgs e)
        {
            Asc1 = !Asc1;
        }
        private void sortDirection2Button_Click(object sender, EventArgs e)
        {
            Asc2 = !Asc2;
        }

        /// <summary>
        /// Saves the current sort choices and hidden columns under the form's Text: the sort record
        /// is updated when one already exists, otherwise inserted, and the new ID is stored.
        /// </summary>
        private void saveSettingsButton_Click(object sender, EventArgs e)
        {
            CustomSort savedSort;
            savedSort = CustomSort.Get(this.Text);

            CustomSort newSort;
            // Combo texts are stored as shown, since ApplySavedSettings finds them again by exact
            // text; UseCustomShow is set so the hidden columns are applied on the next load.
            newSort = new CustomSort(0, this.Text)
            {
                Level1Name = sortLevel1ComboBox.Text,
                Level1Asc = this.Asc1,
                Level2Name = sortLevel2ComboBox.Text,
                Level2Asc = this.Asc2,
                UseCustomShow = true
            };

            if (savedSort == null)
            {
                newSort.ID = CustomSort.Insert(newSort);
            }
            else
            {
                newSort.ID = savedSort.ID;
                CustomSort.Update(newSort);
            }

            List<CustomShow> hiddenColumns;
            hiddenColumns = new List<CustomShow>();
            // Hidden columns are the unchecked items; the cast to string holds because every list
            // item is a string, and an empty list is passed when all columns are checked.
            for (int index = 0; index < columnsCheckedListBox.Items.Count; index++)
            {
                if (!(columnsCheckedListBox.GetItemChecked(index)))
                {
                    CustomShow column;
                    column = new CustomShow()
                    {
                        FormName = this.Text,
                        ColumnNameFa = (string)columnsCheckedListBox.Items[index]
                    };

                    hiddenColumns.Add(column);
                }
            }
            CustomShow.InsertGroup(this.Text, hiddenColumns);

            MessageBoxFa.Show("عملیات با موفقیت انجام شد.\r\nنتیجه در فرم های دیگر اعمال نخواهد شد.",
                "اطلاعات", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        #endregion

        /// <summary>
        /// Enables the document-date controls only for report type 1, then rebuilds both sort lists
        /// for the chosen type.
        /// </summary>
        private void reportTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (reportTypeComboBox.SelectedIndex == 1)
            {
                documentFromDateLabel.Enabled = documentToDateLabel.Enabled = documentFromDatePicker.Enabled = documentToDatePicker.Enabled = documentPeriodComboBox.Enabled = true;
            }
            else
            {
                documentFromDateLabel.Enabled = documentToDateLabel.Enabled = documentFromDatePicker.Enabled = documentToDatePicker.Enabled = documentPeriodComboBox.Enabled = false;
            }


            sortLevel1ComboBox.Items.Clear();
            sortLevel2ComboBox.Items.Clear();
            // Type 0 offers every column except the row number; other types also leave out indexes
            // 7 and 9.
            for (int index = 0; index < columnsCheckedListBox.Items.Count; index++)
            {
                if (reportTypeComboBox.SelectedIndex == 0)
                {
                    if (index != 0)
                    {
                        sortLevel1ComboBox.Items.Add(columnsCheckedListBox.Items[index]);
                        sortLevel2ComboBox.Items.Add(columnsCheckedListBox.Items[index]);
                    }
                }
                else
                {
                    switch (index)
                    {
                        case 0:
                        case 7:
                        case 9:
                        case 11:
                            continue;
                    }

                    sortLevel1ComboBox.Items.Add(columnsCheckedListBox.Items[index]);
                    sortLevel2ComboBox.Items.Add(columnsCheckedListBox.Items[index]);
                }
            }
            // Index 0 is [IG1], and index 3 is [IG4] in both the nine-entry and the seven-entry
            // list; this replaces any earlier sort choice.
            sortLevel1ComboBox.SelectedIndex = 0;
            sortLevel2ComboBox.SelectedIndex = 3;
        }

        /// <summary>
        /// Maps a sort label to the column name used by SearchKala; labels outside [IG1] to [IG9],
        /// such as the blank item, give "" and drop that level.
        /// </summary>
        private string GetSortColumn(string valueSelect)
        {
            string value = "";
            switch (valueSelect)
            {
                case @"[IG1]":
                    value = @"IG1";
                    break;

                case @"[IG2]":
                    value = @"IG2";
                    break;

                case @"[IG3]":
                    value = @"IG3";
                    break;

                case @"[IG4]":
                    value = @"IG4";
                    break;

                case @"[IG5]":
                    value = @"IG5";
                    break;

                case @"[IG6]":
                    value = @"IG6";
                    break;

                case @"[IG7]":
                    value = @"IG7";
                    break;

                case @"[IG8]":
                    value = @"IG8";
                    break;

                case @"[IG9]":
                    value = @"IG9";
                    break;
            }
            return value;
        }

        /// <summary>
        /// Used in grouped mode: every label from [IG1] to [IG9] maps to DBT_3, and any other label
        /// maps to "".
        /// </summary>
        private string GetGroupedSortColumn(string valueSelect)
        {
            string value = "";
            switch (valueSelect)
            {
                case @"[IG1]":
                    value = @"DBT_3";
                    break;

                case @"[IG2]":
                    value = @"DBT_3";
                    break;

                case @"[IG3]":
                    value = @"DBT_3";
                    break;

                case @"[IG4]":
                    value = @"DBT_3";
                    break;

                case @"[IG5]":
                    value = @"DBT_3";
                    break;

                case @"[IG6]":
                    value = @"DBT_3";
                    break;

                case @"[IG7]":
                    value = @"DBT_3";
                    break;

                case @"[IG8]":
                    value = @"DBT_3";
                    break;

                case @"[IG9]":
                    value = @"DBT_3";
                    break;
            }
            return value;
        }

        /// <summary>
        /// Used by getOrderBy: [IG1] to [IG6] and [IG8] map to DBT_1, while [IG7], [IG9] and any
        /// other label map to "".
        /// </summary>
        private string GetDocumentSortColumn(string valueSelect)
        {
            string value = "";
            switch (valueSelect)
            {
                case @"[IG1]":
                    value = @"DBT_1";
                    break;

                case @"[IG2]":
                    value = @"DBT_1";
                    break;

                case @"[IG3]":
                    value = @"DBT_1";
                    break;

                case @"[IG4]":
                    value = @"DBT_1";
                    break;

                case @"[IG5]":
                    value = @"DBT_1";
                    break;

                case @"[IG6]":
                    value = @"DBT_1";
                    break;

                case @"[IG8]":
                    value = @"DBT_1";
                    break;
            }
            return value;
        }

        /// <summary>
        /// Releases the designer components, including the tool tip, before the base form cleans
        /// up.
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
        /// Creates and lays out the controls and wires every event handler. The order of the ten
        /// items in columnsCheckedListBox (a blank entry, then [IG1] to [IG9]) fixes the slot
        /// indexes the build methods use, and KeyPreview enables the form-level shortcuts.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProfitManuProductReportForm));
            this.pageSetupButton = new ToolStripButton();
            this.printPreviewButton = new ToolStripButton();
            this.printButton = new ToolStripButton();
            this.mainToolStrip = new ToolStrip();
            this.mainSeparator = new ToolStripSeparator();
            this.paperSizeComboBox = new ToolStripComboBox();
            this.reportButton = new ToolStripButton();
            this.excelButton = new ToolStripButton();
            this.pdfButton = new ToolStripButton();
            this.toggleFiltersButton = new ToolStripButton();
            this.saveFileDialog = new SaveFileDialog();
            this.filterToolStrip = new ToolStrip();
            this.productTypeLabel = new ToolStripLabel();
            this.productTypeComboBox = new EasyCompletionToolStripComboBox();
            this.partnerLabel = new ToolStripLabel();
            this.partnerComboBox = new EasyCompletionToolStripComboBox();
            this.customerLabel = new ToolStripLabel();
            this.customerComboBox = new EasyCompletionToolStripComboBox();
            this.fromDateLabel = new ToolStripLabel();
            this.fromDatePicker = new ToolStripEasyDateTime();
            this.toDateLabel = new ToolStripLabel();
            this.toDatePicker = new ToolStripEasyDateTime();
            this.periodLabel = new ToolStripLabel();
            this.periodComboBox = new ToolStripComboBox();
            this.optionsToolStrip = new ToolStrip();
            this.togglePanelButton = new ToolStripButton();
            this.reportTypeLabel = new ToolStripLabel();
            this.reportTypeComboBox = new ToolStripComboBox();
            this.modeCheckBox = new ToolStripCheckBox();
            this.optionsSeparator = new ToolStripSeparator();
            this.documentFromDateLabel = new ToolStripLabel();
            this.documentFromDatePicker = new ToolStripEasyDateTime();
            this.documentToDateLabel = new ToolStripLabel();
            this.documentToDatePicker = new ToolStripEasyDateTime();
            this.documentPeriodLabel = new ToolStripLabel();
            this.documentPeriodComboBox = new ToolStripComboBox();
            this.splitContainer = new SplitContainer();
            this.columnsCheckedListBox = new CheckedListBox();
            this.sortGroupBox = new GroupBox();
            this.sortTableLayoutPanel = new TableLayoutPanel();
            this.sortDirection2Button = new Button();
            this.sortLevel1ComboBox = new ComboBox();
            this.sortLevel2ComboBox = new ComboBox();
            this.sortDirection1Button = new Button();
            this.sortFieldLabel = new Label();
            this.sortDirectionLabel = new Label();
            this.buildReportButton = new Button();
            this.columnsStatusStrip = new StatusStrip();
            this.selectAllButton = new ToolStripButton();
            this.deselectAllButton = new ToolStripButton();
            this.selectDefaultButton = new ToolStripButton();
            this.saveSettingsButton = new ToolStripButton();
            this.reportBrowser = new WebBrowser();
            this.toolTip = new ToolTip(this.components);
            this.mainToolStrip.SuspendLayout();
            this.filterToolStrip.SuspendLayout();
            this.optionsToolStrip.SuspendLayout();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.sortGroupBox.SuspendLayout();
            this.sortTableLayoutPanel.SuspendLayout();
            this.columnsStatusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pageSetupButton
            // 
            this.pageSetupButton.Image = Properties.Resources.PrintSetup_16;
            this.pageSetupButton.ImageTransparentColor = Color.Magenta;
            this.pageSetupButton.Name = "pageSetupButton";
            this.pageSetupButton.Size = new Size(101, 22);
            this.pageSetupButton.Text = "";
            this.pageSetupButton.Click += new EventHandler(this.pageSetupButton_Click);
            // 
            // printPreviewButton
            // 
            this.printPreviewButton.Image = Properties.Resources.PrintPreview_16;
            this.printPreviewButton.ImageTransparentColor = Color.Magenta;
            this.printPreviewButton.Name = "printPreviewButton";
            this.printPreviewButton.Size = new Size(87, 22);
            this.printPreviewButton.Text = "";
            this.printPreviewButton.ToolTipText = "";
            this.printPreviewButton.Click += new EventHandler(this.printPreviewButton_Click);
            // 
            // printButton
            // 
            this.printButton.Image = Properties.Resources.Print_16;
            this.printButton.ImageTransparentColor = Color.Magenta;
            this.printButton.Name = "printButton";
            this.printButton.Size = new Size(49, 22);
            this.printButton.Text = "";
            this.printButton.ToolTipText = "";
            this.printButton.Click += new EventHandler(this.printButton_Click);
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.mainToolStrip.Items.AddRange(new ToolStripItem[] {
            this.printButton,
            this.printPreviewButton,
            this.pageSetupButton,
            this.mainSeparator,
            this.paperSizeComboBox,
            this.reportButton,
            this.excelButton,
            this.pdfButton,
            this.toggleFiltersButton});
            this.mainToolStrip.Location = new Point(0, 0);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.Size = new Size(1170, 25);
            this.mainToolStrip.TabIndex = 7;
            this.mainToolStrip.Text = "";
            // 
            // mainSeparator
            // 
            this.mainSeparator.Name = "mainSeparator";
            this.mainSeparator.Size = new Size(6, 25);
            // 
            // paperSizeComboBox
            // 
            this.paperSizeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.paperSizeComboBox.FlatStyle = FlatStyle.Standard;
            this.paperSizeComboBox.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.paperSizeComboBox.Items.AddRange(new object[] {
            "",
            ""});
            this.paperSizeComboBox.Name = "paperSizeComboBox";
            this.paperSizeComboBox.Size = new Size(75, 25);
            // 
            // reportButton
            // 
            this.reportButton.Image = Properties.Resources.Report_16;
            this.reportButton.ImageTransparentColor = Color.Magenta;
            this.reportButton.Name = "reportButton";
            this.reportButton.Size = new Size(60, 22);
            this.reportButton.Text = "";
            this.reportButton.ToolTipText = "";
            this.reportButton.Click += new EventHandler(this.reportButton_Click);
            // 
            // excelButton
            // 
            this.excelButton.Image = Properties.Resources.Excel_16;
            this.excelButton.ImageTransparentColor = Color.Magenta;
            this.excelButton.Name = "excelButton";
            this.excelButton.Size = new Size(102, 22);
            this.excelButton.Text = "";
            this.excelButton.ToolTipText = "";
            this.excelButton.Click += new EventHandler(this.excelButton_Click);
            // 
            // pdfButton
            // 
            this.pdfButton.Image = Properties.Resources.Pdf_16;
            this.pdfButton.ImageTransparentColor = Color.Magenta;
            this.pdfButton.Name = "pdfButton";
            this.pdfButton.Size = new Size(92, 22);
            this.pdfButton.Text = "";
            this.pdfButton.ToolTipText = "";
            this.pdfButton.Click += new EventHandler(this.pdfButton_Click);
            // 
            // toggleFiltersButton
            // 
            this.toggleFiltersButton.Alignment = ToolStripItemAlignment.Right;
            this.toggleFiltersButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toggleFiltersButton.Image = Properties.Resources.up_1_16;
            this.toggleFiltersButton.ImageScaling = ToolStripItemImageScaling.None;
            this.toggleFiltersButton.ImageTransparentColor = Color.Magenta;
            this.toggleFiltersButton.Name = "toggleFiltersButton";
            this.toggleFiltersButton.Size = new Size(23, 22);
            this.toggleFiltersButton.Click += new EventHandler(this.toggleFiltersButton_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.FileName = "";
            this.saveFileDialog.Filter = "";
            // 
            // filterToolStrip
            // 
            this.filterToolStrip.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.filterToolStrip.Items.AddRange(new ToolStripItem[] {
            this.productTypeLabel,
            this.productTypeComboBox,
            this.partnerLabel,
            this.partnerComboBox,
            this.customerLabel,
            this.customerComboBox,
            this.fromDateLabel,
            this.fromDatePicker,
            this.toDateLabel,
            this.toDatePicker,
            this.periodLabel,
            this.periodComboBox});
            this.filterToolStrip.Location = new Point(0, 25);
            this.filterToolStrip.Name = "filterToolStrip";
            this.filterToolStrip.Size = new Size(1170, 25);
            this.filterToolStrip.TabIndex = 9;
            this.filterToolStrip.Text = "";
            // 
            // productTypeLabel
            // 
            this.productTypeLabel.Name = "productTypeLabel";
            this.productTypeLabel.Size = new Size(33, 22);
            this.productTypeLabel.Text = "";
            // 
            // productTypeComboBox
            // 
            this.productTypeComboBox.AccessibleName = "";
            this.productTypeComboBox.DropDownHeight = 300;
            this.productTypeComboBox.DropDownWidth = 150;
            this.productTypeComboBox.FlatStyle = FlatStyle.Standard;
            this.productTypeComboBox.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.productTypeComboBox.HighlightMatches = false;
            this.productTypeComboBox.IntegralHeight = false;
            this.productTypeComboBox.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.productTypeComboBox.Name = "productTypeComboBox";
            this.productTypeComboBox.Size = new Size(110, 25);
            this.productTypeComboBox.SelectedIndexChanged += new EventHandler(this.productTypeComboBox_SelectedIndexChanged);
            // 
            // partnerLabel
            // 
            this.partnerLabel.Name = "partnerLabel";
            this.partnerLabel.Size = new Size(45, 22);
            this.partnerLabel.Text = "";
            // 
            // partnerComboBox
            // 
            this.partnerComboBox.AccessibleName = "";
            this.partnerComboBox.DropDownHeight = 300;
            this.partnerComboBox.DropDownWidth = 150;
            this.partnerComboBox.FlatStyle = FlatStyle.Standard;
            this.partnerComboBox.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.partnerComboBox.HighlightMatches = false;
            this.partnerComboBox.IntegralHeight = false;
            this.partnerComboBox.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.partnerComboBox.Name = "partnerComboBox";
            this.partnerComboBox.Size = new Size(110, 25);
            // 
            // customerLabel
            // 
            this.customerLabel.Name = "customerLabel";
            this.customerLabel.Size = new Size(46, 22);
            this.customerLabel.Text = "";
            // 
            // customerComboBox
            // 
            this.customerComboBox.DropDownHeight = 300;
            this.customerComboBox.DropDownWidth = 300;
            this.customerComboBox.FlatStyle = FlatStyle.Standard;
            this.customerComboBox.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.customerComboBox.HighlightMatches = false;
            this.customerComboBox.IntegralHeight = false;
            this.customerComboBox.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.customerComboBox.Name = "customerComboBox";
            this.customerComboBox.Size = new Size(150, 25);
            // 
            // fromDateLabel
            // 
            this.fromDateLabel.Name = "fromDateLabel";
            this.fromDateLabel.Size = new Size(44, 22);
            this.fromDateLabel.Text = "";
            // 
            // fromDatePicker
            // 
            this.fromDatePicker.BackColor = SystemColors.Window;
            this.fromDatePicker.CalendarRightToLeft = RightToLeft.Yes;
            this.fromDatePicker.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.fromDatePicker.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fromDatePicker.ForeColor = SystemColors.WindowText;
            this.fromDatePicker.Name = "fromDatePicker";
            this.fromDatePicker.RightToLeft = RightToLeft.No;
            this.fromDatePicker.Size = new Size(100, 22);
            this.fromDatePicker.UsePersianFormat = true;
            // 
            // toDateLabel
            // 
            this.toDateLabel.Name = "toDateLabel";
            this.toDateLabel.Size = new Size(44, 22);
            this.toDateLabel.Text = "";
            // 
            // toDatePicker
            // 
            this.toDatePicker.BackColor = SystemColors.Window;
            this.toDatePicker.CalendarRightToLeft = RightToLeft.Yes;
            this.toDatePicker.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.toDatePicker.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toDatePicker.ForeColor = SystemColors.WindowText;
            this.toDatePicker.Name = "toDatePicker";
            this.toDatePicker.RightToLeft = RightToLeft.No;
            this.toDatePicker.Size = new Size(100, 22);
            this.toDatePicker.UsePersianFormat = true;
            // 
            // periodLabel
            // 
            this.periodLabel.Name = "periodLabel";
            this.periodLabel.Size = new Size(61, 22);
            this.periodLabel.Text = "";
            // 
            // periodComboBox
            // 
            this.periodComboBox.AutoSize = false;
            this.periodComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.periodComboBox.FlatStyle = FlatStyle.Standard;
            this.periodComboBox.Font = new Font("", 9F);
            this.periodComboBox.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            this.periodComboBox.Name = "periodComboBox";
            this.periodComboBox.Size = new Size(80, 22);
            this.periodComboBox.SelectedIndexChanged += new EventHandler(this.periodComboBox_SelectedIndexChanged);
            // 
            // optionsToolStrip
            // 
            this.optionsToolStrip.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.optionsToolStrip.Items.AddRange(new ToolStripItem[] {
            this.togglePanelButton,
            this.reportTypeLabel,
            this.reportTypeComboBox,
            this.modeCheckBox,
            this.optionsSeparator,
            this.documentFromDateLabel,
            this.documentFromDatePicker,
            this.documentToDateLabel,
            this.documentToDatePicker,
            this.documentPeriodLabel,
            this.documentPeriodComboBox});
            this.optionsToolStrip.Location = new Point(0, 50);
            this.optionsToolStrip.Name = "optionsToolStrip";
            this.optionsToolStrip.Size = new Size(1170, 25);
            this.optionsToolStrip.TabIndex = 10;
            this.optionsToolStrip.Text = "";
            // 
            // togglePanelButton
            // 
            this.togglePanelButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.togglePanelButton.Image = Properties.Resources.Right_1_16;
            this.togglePanelButton.ImageTransparentColor = Color.Magenta;
            this.togglePanelButton.Name = "togglePanelButton";
            this.togglePanelButton.Size = new Size(23, 22);
            this.togglePanelButton.Click += new EventHandler(this.togglePanelButton_Click);
            // 
            // reportTypeLabel
            // 
            this.reportTypeLabel.Name = "reportTypeLabel";
            this.reportTypeLabel.Size = new Size(78, 22);
            this.reportTypeLabel.Text = "";
            // 
            // reportTypeComboBox
            // 
            this.reportTypeComboBox.AutoSize = false;
            this.reportTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.reportTypeComboBox.FlatStyle = FlatStyle.Standard;
            this.reportTypeComboBox.Font = new Font("", 9F);
            this.reportTypeComboBox.Items.AddRange(new object[] {
            "",
            ""});
            this.reportTypeComboBox.Name = "reportTypeComboBox";
            this.reportTypeComboBox.Size = new Size(130, 22);
            this.reportTypeComboBox.SelectedIndexChanged += new EventHandler(this.reportTypeComboBox_SelectedIndexChanged);
            // 
            // modeCheckBox
            // 
            this.modeCheckBox.BackColor = Color.Transparent;
            this.modeCheckBox.Checked = true;
            this.modeCheckBox.CheckState = CheckState.Checked;
            this.modeCheckBox.Font = new Font("", 9F);
            this.modeCheckBox.Name = "modeCheckBox";
            this.modeCheckBox.Size = new Size(83, 22);
            this.modeCheckBox.Text = "";
            // 
            // optionsSeparator
            // 
            this.optionsSeparator.Name = "optionsSeparator";
            this.optionsSeparator.Size = new Size(6, 25);
            // 
            // documentFromDateLabel
            // 
            this.documentFromDateLabel.Name = "documentFromDateLabel";
            this.documentFromDateLabel.Size = new Size(168, 22);
            this.documentFromDateLabel.Text = "";
            // 
            // documentFromDatePicker
            // 
            this.documentFromDatePicker.BackColor = SystemColors.Window;
            this.documentFromDatePicker.CalendarRightToLeft = RightToLeft.Yes;
            this.documentFromDatePicker.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.documentFromDatePicker.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.documentFromDatePicker.ForeColor = SystemColors.WindowText;
            this.documentFromDatePicker.Name = "documentFromDatePicker";
            this.documentFromDatePicker.RightToLeft = RightToLeft.No;
            this.documentFromDatePicker.Size = new Size(100, 22);
            this.documentFromDatePicker.UsePersianFormat = true;
            // 
            // documentToDateLabel
            // 
            this.documentToDateLabel.Name = "documentToDateLabel";
            this.documentToDateLabel.Size = new Size(44, 22);
            this.documentToDateLabel.Text = "";
            // 
            // documentToDatePicker
            // 
            this.documentToDatePicker.BackColor = SystemColors.Window;
            this.documentToDatePicker.CalendarRightToLeft = RightToLeft.Yes;
            this.documentToDatePicker.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.documentToDatePicker.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.documentToDatePicker.ForeColor = SystemColors.WindowText;
            this.documentToDatePicker.Name = "documentToDatePicker";
            this.documentToDatePicker.RightToLeft = RightToLeft.No;
            this.documentToDatePicker.Size = new Size(100, 22);
            this.documentToDatePicker.UsePersianFormat = true;
            // 
            // documentPeriodLabel
            // 
            this.documentPeriodLabel.Name = "documentPeriodLabel";
            this.documentPeriodLabel.Size = new Size(61, 22);
            this.documentPeriodLabel.Text = "";
            // 
            // documentPeriodComboBox
            // 
            this.documentPeriodComboBox.AutoSize = false;
            this.documentPeriodComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.documentPeriodComboBox.FlatStyle = FlatStyle.Standard;
            this.documentPeriodComboBox.Font = new Font("", 9F);
            this.documentPeriodComboBox.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            this.documentPeriodComboBox.Name = "documentPeriodComboBox";
            this.documentPeriodComboBox.Size = new Size(80, 22);
            this.documentPeriodComboBox.SelectedIndexChanged += new EventHandler(this.documentPeriodComboBox_SelectedIndexChanged);
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = DockStyle.Fill;
            this.splitContainer.Location = new Point(0, 75);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.columnsCheckedListBox);
            this.splitContainer.Panel1.Controls.Add(this.sortGroupBox);
            this.splitContainer.Panel1.Controls.Add(this.buildReportButton);
            this.splitContainer.Panel1.Controls.Add(this.columnsStatusStrip);
            this.splitContainer.Panel1.RightToLeft = RightToLeft.Yes;
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.reportBrowser);
            this.splitContainer.Panel2.RightToLeft = RightToLeft.Yes;
            this.splitContainer.Size = new Size(1170, 325);
            this.splitContainer.SplitterDistance = 192;
            this.splitContainer.TabIndex = 14;
            // 
            // columnsCheckedListBox
            // 
            this.columnsCheckedListBox.Dock = DockStyle.Fill;
            this.columnsCheckedListBox.FormattingEnabled = true;
            this.columnsCheckedListBox.Items.AddRange(new object[] {
            "",
            "[IG1]",
            "[IG2]",
            "[IG3]",
            "[IG4]",
            "[IG5]",
            "[IG6]",
            "[IG7]",
            "[IG8]",
            "[IG9]"});
            this.columnsCheckedListBox.Location = new Point(0, 171);
            this.columnsCheckedListBox.Name = "columnsCheckedListBox";
            this.columnsCheckedListBox.Size = new Size(192, 132);
            this.columnsCheckedListBox.TabIndex = 14;
            // 
            // sortGroupBox
            // 
            this.sortGroupBox.AutoSize = true;
            this.sortGroupBox.Controls.Add(this.sortTableLayoutPanel);
            this.sortGroupBox.Dock = DockStyle.Top;
            this.sortGroupBox.Location = new Point(0, 60);
            this.sortGroupBox.Name = "sortGroupBox";
            this.sortGroupBox.Size = new Size(192, 111);
            this.sortGroupBox.TabIndex = 35;
            this.sortGroupBox.TabStop = false;
            this.sortGroupBox.Text = "";
            // 
            // sortTableLayoutPanel
            // 
            this.sortTableLayoutPanel.AutoSize = true;
            this.sortTableLayoutPanel.ColumnCount = 2;
            this.sortTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.sortTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.sortTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.sortTableLayoutPanel.Controls.Add(this.sortDirection2Button, 1, 2);
            this.sortTableLayoutPanel.Controls.Add(this.sortLevel1ComboBox, 0, 1);
            this.sortTableLayoutPanel.Controls.Add(this.sortLevel2ComboBox, 0, 2);
            this.sortTableLayoutPanel.Controls.Add(this.sortDirection1Button, 1, 1);
            this.sortTableLayoutPanel.Controls.Add(this.sortFieldLabel, 0, 0);
            this.sortTableLayoutPanel.Controls.Add(this.sortDirectionLabel, 1, 0);
            this.sortTableLayoutPanel.Dock = DockStyle.Fill;
            this.sortTableLayoutPanel.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.sortTableLayoutPanel.Location = new Point(3, 17);
            this.sortTableLayoutPanel.Margin = new Padding(1);
            this.sortTableLayoutPanel.Name = "sortTableLayoutPanel";
            this.sortTableLayoutPanel.Padding = new Padding(0, 3, 0, 3);
            this.sortTableLayoutPanel.RowCount = 3;
            this.sortTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.sortTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.sortTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.sortTableLayoutPanel.Size = new Size(186, 91);
            this.sortTableLayoutPanel.TabIndex = 23;
            // 
            // sortDirection2Button
            // 
            this.sortDirection2Button.Dock = DockStyle.Fill;
            this.sortDirection2Button.Image = Properties.Resources.up_1_16;
            this.sortDirection2Button.Location = new Point(1, 59);
            this.sortDirection2Button.Margin = new Padding(1);
            this.sortDirection2Button.Name = "sortDirection2Button";
            this.sortDirection2Button.Size = new Size(48, 28);
            this.sortDirection2Button.TabIndex = 32;
            this.sortDirection2Button.UseVisualStyleBackColor = true;
            this.sortDirection2Button.Click += new EventHandler(this.sortDirection2Button_Click);
            // 
            // sortLevel1ComboBox
            // 
            this.sortLevel1ComboBox.Dock = DockStyle.Fill;
            this.sortLevel1ComboBox.DropDownHeight = 300;
            this.sortLevel1ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sortLevel1ComboBox.DropDownWidth = 142;
            this.sortLevel1ComboBox.FormattingEnabled = true;
            this.sortLevel1ComboBox.IntegralHeight = false;
            this.sortLevel1ComboBox.Location = new Point(51, 29);
            this.sortLevel1ComboBox.Margin = new Padding(1);
            this.sortLevel1ComboBox.Name = "sortLevel1ComboBox";
            this.sortLevel1ComboBox.Size = new Size(134, 22);
            this.sortLevel1ComboBox.TabIndex = 30;
            // 
            // sortLevel2ComboBox
            // 
            this.sortLevel2ComboBox.Dock = DockStyle.Fill;
            this.sortLevel2ComboBox.DropDownHeight = 300;
            this.sortLevel2ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sortLevel2ComboBox.FormattingEnabled = true;
            this.sortLevel2ComboBox.IntegralHeight = false;
            this.sortLevel2ComboBox.Location = new Point(51, 59);
            this.sortLevel2ComboBox.Margin = new Padding(1);
            this.sortLevel2ComboBox.Name = "sortLevel2ComboBox";
            this.sortLevel2ComboBox.Size = new Size(134, 22);
            this.sortLevel2ComboBox.TabIndex = 29;
            // 
            // sortDirection1Button
            // 
            this.sortDirection1Button.Dock = DockStyle.Fill;
            this.sortDirection1Button.Image = Properties.Resources.up_1_16;
            this.sortDirection1Button.Location = new Point(1, 29);
            this.sortDirection1Button.Margin = new Padding(1);
            this.sortDirection1Button.Name = "sortDirection1Button";
            this.sortDirection1Button.Size = new Size(48, 28);
            this.sortDirection1Button.TabIndex = 31;
            this.sortDirection1Button.UseVisualStyleBackColor = true;
            this.sortDirection1Button.Click += new EventHandler(this.sortDirection1Button_Click);
            // 
            // sortFieldLabel
            // 
            this.sortFieldLabel.Dock = DockStyle.Fill;
            this.sortFieldLabel.Location = new Point(53, 3);
            this.sortFieldLabel.Name = "sortFieldLabel";
            this.sortFieldLabel.Size = new Size(130, 25);
            this.sortFieldLabel.TabIndex = 34;
            this.sortFieldLabel.Text = "";
            this.sortFieldLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // sortDirectionLabel
            // 
            this.sortDirectionLabel.AutoSize = true;
            this.sortDirectionLabel.Dock = DockStyle.Fill;
            this.sortDirectionLabel.Location = new Point(1, 4);
            this.sortDirectionLabel.Margin = new Padding(1);
            this.sortDirectionLabel.Name = "sortDirectionLabel";
            this.sortDirectionLabel.Size = new Size(48, 23);
            this.sortDirectionLabel.TabIndex = 35;
            this.sortDirectionLabel.Text = "";
            this.sortDirectionLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // buildReportButton
            // 
            this.buildReportButton.Dock = DockStyle.Top;
            this.buildReportButton.Image = Properties.Resources.Report_48;
            this.buildReportButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.buildReportButton.Location = new Point(0, 0);
            this.buildReportButton.Name = "buildReportButton";
            this.buildReportButton.Size = new Size(192, 60);
            this.buildReportButton.TabIndex = 27;
            this.buildReportButton.Text = "";
            this.buildReportButton.UseVisualStyleBackColor = true;
            this.buildReportButton.Click += new EventHandler(this.reportButton_Click);
            // 
            // columnsStatusStrip
            // 
            this.columnsStatusStrip.Items.AddRange(new ToolStripItem[] {
            this.selectAllButton,
            this.deselectAllButton,
            this.selectDefaultButton,
            this.saveSettingsButton});
            this.columnsStatusStrip.Location = new Point(0, 303);
            this.columnsStatusStrip.Name = "columnsStatusStrip";
            this.columnsStatusStrip.ShowItemToolTips = true;
            this.columnsStatusStrip.Size = new Size(192, 22);
            this.columnsStatusStrip.TabIndex = 21;
            this.columnsStatusStrip.Text = "";
            // 
            // selectAllButton
            // 
            this.selectAllButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.selectAllButton.Image = Properties.Resources.SelectAll_16;
            this.selectAllButton.ImageTransparentColor = Color.Magenta;
            this.selectAllButton.Name = "selectAllButton";
            this.selectAllButton.Size = new Size(23, 20);
            this.selectAllButton.ToolTipText = "";
            this.selectAllButton.Click += new EventHandler(this.selectAllButton_Click);
            // 
            // deselectAllButton
            // 
            this.deselectAllButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.deselectAllButton.Image = Properties.Resources.DeselectAll_16;
            this.deselectAllButton.ImageTransparentColor = Color.Magenta;
            this.deselectAllButton.Name = "deselectAllButton";
            this.deselectAllButton.Size = new Size(23, 20);
            this.deselectAllButton.ToolTipText = "";
            this.deselectAllButton.Click += new EventHandler(this.deselectAllButton_Click);
            // 
            // selectDefaultButton
            // 
            this.selectDefaultButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.selectDefaultButton.Image = Properties.Resources.SelectDefault_16;
            this.selectDefaultButton.ImageTransparentColor = Color.Magenta;
            this.selectDefaultButton.Name = "selectDefaultButton";
            this.selectDefaultButton.Size = new Size(23, 20);
            this.selectDefaultButton.ToolTipText = "";
            this.selectDefaultButton.Click += new EventHandler(this.selectDefaultButton_Click);
            // 
            // saveSettingsButton
            // 
            this.saveSettingsButton.Alignment = ToolStripItemAlignment.Right;
            this.saveSettingsButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.saveSettingsButton.Image = Properties.Resources.Save_16;
            this.saveSettingsButton.ImageTransparentColor = Color.Magenta;
            this.saveSettingsButton.Name = "saveSettingsButton";
            this.saveSettingsButton.Size = new Size(23, 20);
            this.saveSettingsButton.ToolTipText = "";
            this.saveSettingsButton.Click += new EventHandler(this.saveSettingsButton_Click);
            // 
            // reportBrowser
            // 
            this.reportBrowser.Dock = DockStyle.Fill;
            this.reportBrowser.Location = new Point(0, 0);
            this.reportBrowser.MinimumSize = new Size(20, 20);
            this.reportBrowser.Name = "reportBrowser";
            this.reportBrowser.Size = new Size(974, 325);
            this.reportBrowser.TabIndex = 9;
            // 
            // ProfitManuProductReportForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1170, 400);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.optionsToolStrip);
            this.Controls.Add(this.filterToolStrip);
            this.Controls.Add(this.mainToolStrip);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "ProfitManuProductReportForm";
            this.Text = "";
            this.Load += new EventHandler(this.ProfitManuProductReportForm_Load);
            this.KeyDown += new KeyEventHandler(this.ProfitManuProductReportForm_KeyDown);
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.filterToolStrip.ResumeLayout(false);
            this.filterToolStrip.PerformLayout();
            this.optionsToolStrip.ResumeLayout(false);
            this.optionsToolStrip.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.sortGroupBox.ResumeLayout(false);
            this.sortGroupBox.PerformLayout();
            this.sortTableLayoutPanel.ResumeLayout(false);
            this.sortTableLayoutPanel.PerformLayout();
            this.columnsStatusStrip.ResumeLayout(false);
            this.columnsStatusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Combo entry pairing a database ID with its display text; ToString returns Text so combos
        /// show the name and IndexOf lookups see it.
        /// </summary>
        private class CbxItemDataBox
        {
            public int ID;
            public string Text;

            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>
        /// Customer entry for customerComboBox; being a struct, the combo holds boxed copies that
        /// the build methods unbox with a cast, and ToString returns Name for display.
        /// </summary>
        private struct CustomerData
        {
            public int ID;
            public string Name;
            public int Moeen;

            public override string ToString()
            {
                return Name;
            }
        }
    }
}
