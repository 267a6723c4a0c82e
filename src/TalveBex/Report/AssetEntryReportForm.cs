/*
 * Builds a filtered asset entry report and shows it as HTML in an embedded browser, from where it
 * can be printed, exported to Excel or exported to PDF. On load the form fills the group, asset
 * and asset-code pickers from the database and checks every report column. It then restores the
 * sort levels and hidden columns saved under the form's title. reportButton_Click turns the filter
 * controls into query text, appends the sort text from GetOrderBy, and reads the records. It keeps
 * only the checked columns of each record and sums six numeric fields. The resulting columnHeaders
 * and reportRows are what the Excel export later reads. Each query opens the shared connection
 * through ValdaLor.Code.Utils.OpenConnection and closes it through SqlHelper.Connection.Close.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Report
{
    /// <summary>
    /// The window has three tool strips of filters across the top. A left panel holds the column
    /// checklist and two sort levels, and a right panel holds the browser that shows the generated
    /// report.
    /// </summary>
    public class AssetEntryReportForm : LocalForm
    {
        /// <summary>
        /// Titles of the columns that were checked when the report last ran, in checklist order. It
        /// stays null until reportButton_Click gets past its empty-selection check.
        /// </summary>
        private List<string> columnHeaders;

        /// <summary>
        /// One array per shown record, holding only the checked columns' values in checklist order,
        /// so each array's length equals columnHeaders.Count.
        /// </summary>
        private List<string[]> reportRows;

        /// <summary>
        /// Owns the tooltip and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private ToolStripButton pageSetupButton;

        private ToolStripButton printPreviewButton;

        private ToolStripButton printButton;

        private ToolStrip mainToolStrip;

        private ToolStripSeparator toolStripSeparator1;

        private ToolStripButton reportButton;

        private ToolStripComboBox paperCombo;

        private SplitContainer splitContainer;

        private CheckedListBox columnsList;

        private WebBrowser reportBrowser;

        private ToolStripButton excelButton;

        private SaveFileDialog saveExcelDialog;

        private ToolStrip filterToolStrip;

        private ToolStripLabel groupLabel;

        private ToolStripComboBox groupCombo;

        private ToolStripLabel subGroupLabel;

        private ToolStripComboBox subGroupCombo;

        private ToolStripButton pdfButton;

        private ToolStrip dateToolStrip;

        private ToolStripLabel fromDateLabel;

        private ToolStripEasyDateTime fromDatePicker;

        private ToolStripLabel toDateLabel;

        private ToolStripEasyDateTime toDatePicker;

        private ToolStripLabel periodLabel;

        private ToolStripComboBox periodCombo;

        private ToolStripComboBox searchTypeCombo;

        private EasyCompletionToolStripComboBox assetCombo;

        private EasyCompletionToolStripComboBox assetCodeCombo;

        private ToolStripButton togglePanelButton;

        private ToolStripLabel balanceLabel;

        private ToolStripComboBox balanceFilterCombo;

        private ToolStripLabel statusLabel;

        private ToolStripComboBox statusCombo;

        private ToolStripTextBox searchTextBox;

        private StatusStrip columnsStatusStrip;

        private ToolStripButton selectAllButton;

        private ToolStripButton deselectAllButton;

        private ToolStripButton selectDefaultButton;

        private Button showReportButton;

        private ToolStripButton toggleFiltersButton;

        private GroupBox sortGroupBox;

        private TableLayoutPanel sortTableLayout;

        private Button sort2DirectionButton;

        private ComboBox sort1Combo;

        private ComboBox sort2Combo;

        private Button sort1DirectionButton;

        private Label sortFieldLabel;

        private Label sortOrderLabel;

        private ToolStripButton saveSettingsButton;

        private ToolTip toolTip;

        /// <summary>
        /// The sort directions start as ascending. Change them through Asc1 and Asc2 so that the
        /// direction buttons stay in step.
        /// </summary>
        private bool asc1 = true;

        private bool asc2 = true;

        /// <summary>
        /// The setter keeps the first sort direction button's arrow image and tooltip in step with
        /// the flag. Load, saved settings and button clicks all assign through this setter, never
        /// through asc1 directly.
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
                sort1DirectionButton.Image = (value ? global::TalveBex.Properties.Resources.up_1_16 : global::TalveBex.Properties.Resources.down_1_16);
                toolTip.SetToolTip(sort1DirectionButton, value ? StringTable.Get(-226477188 << 6 ^ -1609690438) : StringTable.Get(unchecked(-(-2057710072)) ^ 2057757744));
            }
        }

        /// <summary>
        /// Does the same as Asc1 for the second sort level and its direction button.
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
                sort2DirectionButton.Image = (value ? global::TalveBex.Properties.Resources.up_1_16 : global::TalveBex.Properties.Resources.down_1_16);
                toolTip.SetToolTip(sort2DirectionButton, value ? StringTable.Get(-226477188 << 6 ^ -1609690438) : StringTable.Get(667024832 ^ 854086197 ^ 355033661));
            }
        }

        /// <summary>
        /// The fonts are applied only after InitializeComponent, because the controls must already
        /// exist. The checklist is passed by reference to a shared helper once the designer has
        /// filled its items.
        /// </summary>
        public AssetEntryReportForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            showReportButton.Font = ControlTools.GetSoftwareFont();
            sortTableLayout.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;
            ValdaLor.Code.Utils.EditCheckedListCurrency(ref columnsList);
        }

        /// <summary>
        /// The order of these steps matters. Combo defaults are set first. The lookups run on one
        /// open connection, and saved settings are applied last, once the sort combos hold their
        /// items.
        /// </summary>
        private void AssetEntryReportForm_Load(object sender, EventArgs e)
        {
            searchTypeCombo.SelectedIndex = 0;
            periodCombo.SelectedIndex = 0;
            // A stored paper size of 1 selects index 1, which reportButton_Click treats as
            // landscape. A size of 2 selects index 0 (portrait). Any other value leaves no paper
            // selection, and the report then runs as portrait.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
            {
                paperCombo.SelectedIndex = 1;
            }
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
            {
                paperCombo.SelectedIndex = 0;
            }
            // The default range runs from one year before today up to today.
            fromDatePicker.Value = DateTime.Today.AddYears(-1);
            toDatePicker.Value = DateTime.Today;
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
            {
                fromDatePicker.UsePersianFormat = false;
                toDatePicker.UsePersianFormat = false;
            }
            // Every column starts checked. The sort combos get every column except index 0, the
            // row-number column, so sort combo index i names checklist item i+1.
            for (int i = 0; i < columnsList.Items.Count; i++)
            {
                columnsList.SetItemChecked(i, value: true);
                if (i != 0)
                {
                    sort1Combo.Items.Add(columnsList.Items[i]);
                    sort2Combo.Items.Add(columnsList.Items[i]);
                }
            }
            balanceFilterCombo.SelectedIndex = 0;
            statusCombo.SelectedIndex = 0;
            // An entry with Id 0 means "no group filter", and reportButton_Click skips the group
            // condition for it.
            ListItem item = new ListItem();
            item.Title = StringTable.Get(~1037563468 ^ -1037708789);
            item.Id = 0;
            groupCombo.Items.Add(item);
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand(StringTable.Get(~-1070040343 ^ 1070266702), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                item = new ListItem();
                item.Title = reader[StringTable.Get(unchecked(1926140698 + -1047873306) ^ 878252326)].ToString();
                item.Id = (int)reader[StringTable.Get(1345605820 >> 5 ^ 42414459)];
                groupCombo.Items.Add(item);
            }
            reader.Close();
            // The first entry of each asset combo is a plain string rather than a ListItem.
            // reportButton_Click reads Id only when SelectedIndex is above 0.
            assetCombo.Items.Add(StringTable.Get(unchecked(1161954368 + -1381905580) ^ -219303258));
            assetCodeCombo.Items.Add(StringTable.Get(~1076683889 ^ -1076009284));
            reader = new OleDbCommand(StringTable.Get(unchecked(-(807976326)) ^ -807882608), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                item = new ListItem();
                item.Title = reader[StringTable.Get(-1303784569 ^ -1303802005)].ToString();
                item.Id = (int)reader[StringTable.Get(-1895174612 >> 5 ^ -59239513)];
                assetCombo.Items.Add(item);
                // An asset gets an entry in the code combo only when its code column is non-empty.
                // The code combo can therefore hold fewer items than the asset combo, and its
                // indexes don't line up with it.
                if (reader[StringTable.Get(170044174 ^ 170144614)].ToString() != "")
                {
                    item = new ListItem();
                    item.Title = reader[StringTable.Get(~104558742 ^ -104720639)].ToString();
                    item.Id = (int)reader[StringTable.Get(~-1544833299 ^ 1544820164)];
                    assetCodeCombo.Items.Add(item);
                }
            }
            reader.Close();
            // Saved sort and hidden-column settings are looked up by the form's Text.
            CustomSort savedSort = CustomSort.Get(this.Text);
            List<CustomShow> hiddenColumns = CustomShow.GetList(this.Text);
            TalveBex.Common.SqlHelper.Connection.Close();
            // The selections are set after the connection is closed.
            // groupCombo_SelectedIndexChanged opens and closes its own connection.
            groupCombo.SelectedIndex = 0;
            assetCombo.SelectedIndex = 0;
            assetCodeCombo.SelectedIndex = 0;
            // Fills the sub-group list for the "all groups" entry before the saved settings are
            // applied.
            groupCombo_SelectedIndexChanged(sender, e);
            ApplySavedSettings(savedSort, hiddenColumns);
        }

        /// <summary>
        /// With no saved sort, the defaults are sort combo entries 1 and 2, both ascending. A saved
        /// level name that isn't found by exact text keeps the default index, but its saved
        /// direction is still applied. Hidden columns are applied only when a saved sort exists and
        /// its UseCustomShow flag is set.
        /// </summary>
        private void ApplySavedSettings(CustomSort savedSort, List<CustomShow> hiddenColumns)
        {
            int sort1Index = 1;
            int sort2Index = 2;
            bool sort1Asc = true;
            bool sort2Asc = true;
            if (savedSort != null)
            {
                int index = sort1Combo.Items.IndexOf(savedSort.Level1Name);
                if (index >= 0)
                {
                    sort1Index = index;
                }
                sort1Asc = savedSort.Level1Asc;
                index = sort2Combo.Items.IndexOf(savedSort.Level2Name);
                if (index >= 0)
                {
                    sort2Index = index;
                }
                sort2Asc = savedSort.Level2Asc;
                if (savedSort.UseCustomShow)
                {
                    foreach (CustomShow column in hiddenColumns)
                    {
                        index = columnsList.Items.IndexOf(column.ColumnNameFa);
                        if (index >= 0)
                        {
                            columnsList.SetItemChecked(index, value: false);
                        }
                    }
                }
            }
            // The sort levels are assigned through Asc1 and Asc2 rather than the fields, so the
            // direction buttons show the restored state.
            sort1Combo.SelectedIndex = sort1Index;
            Asc1 = sort1Asc;
            sort2Combo.SelectedIndex = sort2Index;
            Asc2 = sort2Asc;
        }

        /// <summary>
        /// Turns the two sort combo titles into sort text for the query, or into an empty string
        /// when neither title maps to a column.
        /// </summary>
        private string GetOrderBy()
        {
            string sort1Title = sort1Combo.Text;
            string sort2Title = sort2Combo.Text;
            // If the marker string starts after the first character, the title is cut before it
            // and one more character is dropped. For example, a marker found at index 6 leaves the
            // first 5 characters. A marker at index 0, or no marker, leaves the title whole.
            int index = sort1Title.IndexOf(StringTable.Get(unchecked(-1903696146 + -114195696) ^ -2017874380));
            if (index > 0)
            {
                sort1Title = sort1Title.Substring(0, index - 1);
            }
            index = sort2Title.IndexOf(StringTable.Get(922751694 ^ 922801412));
            if (index > 0)
            {
                sort2Title = sort2Title.Substring(0, index - 1);
            }
            // GetSortColumn returns "" for an unknown title, which drops that sort level.
            string sort1Column = GetSortColumn(sort1Title);
            string sort2Column = GetSortColumn(sort2Title);
            if (sort1Column == "" && sort2Column == "")
            {
                return "";
            }
            // The text takes a fixed prefix, then level 1, then a separator only when both levels
            // exist, then level 2. Each level gets a descending suffix when its direction flag is
            // false.
            string orderBy = StringTable.Get(-253919207 ^ -253827543);
            if (sort1Column != "")
            {
                orderBy += sort1Column;
                if (!Asc1)
                {
                    orderBy += StringTable.Get(922751694 ^ 922973318);
                }
            }
            if (sort1Column != "" && sort2Column != "")
            {
                orderBy += StringTable.Get(~-1070040343 ^ 1069867892);
            }
            if (sort2Column != "")
            {
                orderBy += sort2Column;
                if (!Asc2)
                {
                    orderBy += StringTable.Get(270083595 ^ 270155843);
                }
            }
            return orderBy;
        }

        /// <summary>
        /// This and the next two handlers act on whatever document the browser currently shows,
        /// including an empty one before any report has run.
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

        /// <summary>
        /// Both the toolbar report button and the large button in the left panel run this handler.
        /// </summary>
        private void reportButton_Click(object sender, EventArgs e)
        {
            // With nothing checked the handler returns early. The previous report, columnHeaders
            // and reportRows are left as they were.
            if (columnsList.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show(StringTable.Get(491565248 ^ 490920708), StringTable.Get(unchecked(1283519245 - -1186934943) ^ -1824478568), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // The shared lists are replaced before the query runs, so the Excel export always
            // matches the latest run.
            columnHeaders = new List<string>();
            reportRows = new List<string[]>();
            ListItem groupItem = (ListItem)groupCombo.SelectedItem;
            ListItem subGroupItem = (ListItem)subGroupCombo.SelectedItem;
            DateTime? fromDate = fromDatePicker.Value;
            DateTime? toDate = toDatePicker.Value;
            bool portrait = true;
            // Paper index 1 gives landscape; any other index, including no selection, gives
            // portrait.
            if (paperCombo.SelectedIndex == 1)
            {
                portrait = false;
            }
            string condition = "";
            string groupTitle = "";
            string subGroupTitle = "";
            // A chosen sub-group takes the place of the group in the condition and the heading.
            // When the group entry is the Id 0 entry, neither is used.
            if (groupItem.Id != 0)
            {
                if (subGroupItem.Id == 0)
                {
                    condition = StringTable.Get(1079162343 ^ 1079854661) + groupItem.Id.ToString() + StringTable.Get(-1635851588 ^ -1635812940);
                    groupTitle = StringTable.Get(-1491505953 ^ -1491664081) + groupItem.Title;
                }
                else
                {
                    condition = StringTable.Get(632507157 ^ 633125113) + subGroupItem.Id.ToString() + StringTable.Get(994147409 ^ 994109273);
                    subGroupTitle = StringTable.Get(1462897363 ^ 1463575813) + subGroupItem.Title;
                }
            }
            int assetId = 0;
            string assetTitle = "";
            // Search type 0 reads the asset combo and type 1 reads the asset-code combo. Any other
            // type reads the free-text box. Only the matching input is used, whatever is visible.
            if (searchTypeCombo.SelectedIndex == 0)
            {
                if (assetCombo.SelectedIndex > 0)
                {
                    assetTitle = StringTable.Get(-253919207 ^ -254643145) + assetCombo.Text;
                    // If the selected item can't be cast to ListItem, assetId becomes -1. That
                    // still counts as an asset filter below, so the query filters on -1.
                    try
                    {
                        assetId = ((ListItem)assetCombo.SelectedItem).Id;
                    }
                    catch
                    {
                        assetId = -1;
                    }
                }
            }
            else if (searchTypeCombo.SelectedIndex == 1)
            {
                if (assetCodeCombo.SelectedIndex > 0)
                {
                    assetTitle = StringTable.Get(~-1544833299 ^ 1545222534) + assetCodeCombo.Text;
                    try
                    {
                        assetId = ((ListItem)assetCodeCombo.SelectedItem).Id;
                    }
                    catch
                    {
                        assetId = -1;
                    }
                }
            }
            else if (!string.IsNullOrEmpty(searchTextBox.Text))
            {
                assetTitle = StringTable.Get(-1884560593 ^ -1884974187) + searchTextBox.Text.Trim();
                // The free text is appended to any group condition. Single quotes are doubled so
                // that the text stays inside one SQL string literal.
                condition = condition + StringTable.Get(1088587136 ^ 1089271144) + searchTextBox.Text.Trim().Replace("'", "''") + StringTable.Get(-1915102089 ^ -1915344843);
            }
            // An asset id condition replaces, rather than extends, any group or sub-group
            // condition built above.
            if (assetId != 0)
            {
                condition = StringTable.Get(1590776606 ^ 1591650120) + assetId + StringTable.Get(275406766 ^ 275498150);
            }
            // Status index 0 adds no condition.
            string statusCondition = "";
            if (statusCombo.SelectedIndex == 1)
            {
                statusCondition = StringTable.Get(-1303784569 ^ -1302735255);
            }
            else if (statusCombo.SelectedIndex == 2)
            {
                statusCondition = StringTable.Get(2141036344 ^ 2139986192);
            }
            // An asset title replaces the whole heading, including any group or sub-group part.
            // The date range is then appended to whichever heading was chosen.
            string title = StringTable.Get(unchecked(-(-1517244830)) ^ 1518295038) + groupTitle + subGroupTitle;
            if (assetTitle != "")
            {
                title = StringTable.Get(2012715298 ^ 2011668290) + assetTitle;
            }
            if (fromDate.HasValue)
            {
                title = title + StringTable.Get(-226477188 << 6 ^ -1610531756) + DateTools.ToDisplayText(DateTools.ToDateString(fromDate.Value));
            }
            if (toDate.HasValue)
            {
                title = title + StringTable.Get(960989332 ^ 961144218) + DateTools.ToDisplayText(DateTools.ToDateString(toDate.Value));
            }
            // Cell 0 holds a label. Cells 1 to 6 sit under the last six checklist columns and stay
            // empty unless their total is filled in below.
            string[] totals = new string[7]
            {
                StringTable.Get(632507157 ^ 633157565), "", "", "", "", "", ""
            };
            ValdaLor.Code.Utils.OpenConnection();
            // The query text is the prefix, condition, status condition, a middle part and then
            // the sort text. The date range goes to GetDateCmd separately, together with a
            // looked-up column name.
            OleDbDataReader reader = ValdaLor.Code.Utils.GetDateCmd(StringTable.Get(-1877390468 ^ -1878438650) + condition + statusCondition + StringTable.Get(1307431465 ^ 1308478097) + GetOrderBy(), StringTable.Get(~-967980411 ^ 966930154), fromDate, toDate).ExecuteReader();
            foreach (object checkedItem in columnsList.CheckedItems)
            {
                columnHeaders.Add(checkedItem.ToString());
            }
            // Dates that are not after 1900-01-02 are shown as empty cells. For example, a stored
            // 1900-01-01 appears blank.
            DateTime minDate = new DateTime(1900, 1, 2);
            double sum1 = 0.0;
            double sum2 = 0.0;
            double sum3 = 0.0;
            double sum4 = 0.0;
            double sum5 = 0.0;
            double sum6 = 0.0;
            // uniformUnit goes false as soon as any kept row's unit differs from the first kept
            // row's unit. That suppresses the first five totals but not the sixth.
            bool uniformUnit = true;
            bool firstRow = true;
            string firstUnit = "";
            int rowNumber = 0;
            while (reader.Read())
            {
                // Rows removed by the balance filter are skipped before numbering and summing, so
                // row numbers stay consecutive and totals cover only the shown rows.
                if (balanceFilterCombo.SelectedIndex > 0 && IsFilteredOut(double.Parse(reader[StringTable.Get(unchecked(-(-2057710072)) ^ 2058760776)].ToString())))
                {
                    continue;
                }
                if (firstRow)
                {
                    firstUnit = reader[StringTable.Get(unchecked(-(-1898077380)) ^ 1898054030)].ToString();
                    firstRow = false;
                }
                if (firstUnit != reader[StringTable.Get(-1548764280 ^ -1548753214)].ToString())
                {
                    uniformUnit = false;
                }
                sum1 += double.Parse(reader[StringTable.Get(1168003964 ^ 1166952624)].ToString());
                sum2 += double.Parse(reader[StringTable.Get(~-1070040343 ^ 1071095526)].ToString());
                sum3 += double.Parse(reader[StringTable.Get(1088587136 ^ 1089642032)].ToString());
                sum4 += double.Parse(reader[StringTable.Get(-1444247061 << 5 ^ 1027678578)].ToString());
                sum5 += double.Parse(reader[StringTable.Get(~1076683889 ^ -1077737540)].ToString());
                sum6 += double.Parse(reader[StringTable.Get(1307431465 ^ 1306670963)].ToString());
                rowNumber++;
                int column = 0;
                // rowValues covers the full checklist, and the fill order below must match the
                // designer's item order in columnsList exactly: 24 entries, starting with the row
                // number. Adding a column means changing this sequence, the checklist,
                // GetSortColumn and the positional totals together.
                string[] rowValues = new string[columnsList.Items.Count];
                rowValues[column++] = rowNumber.ToString();
                rowValues[column++] = reader[StringTable.Get(-551650198 << 6 ^ -946922574)].ToString();
                rowValues[column++] = reader[StringTable.Get(483668412 ^ 483683690)].ToString();
                rowValues[column++] = reader[StringTable.Get(~-1046345579 ^ 1046325836)].ToString();
                rowValues[column++] = reader[StringTable.Get(811457094 >> 6 ^ 12659311)].ToString();
                rowValues[column++] = reader[StringTable.Get(1290231178 ^ 1290207590)].ToString();
                rowValues[column++] = reader[StringTable.Get(541223761 ^ 541210139)].ToString();
                rowValues[column++] = reader[StringTable.Get(247937210 ^ 248986100)].ToString();
                rowValues[column++] = reader[StringTable.Get(75937559 ^ 76985957)].ToString();
                rowValues[column++] = DateTools.ToDateString(DateTime.Parse(reader[StringTable.Get(unchecked(-(-1898077380)) ^ 1899120468)].ToString()));
                rowValues[column++] = reader[StringTable.Get(-1722123590 ^ -1723177236)].ToString();
                rowValues[column++] = StringTools.AddHiddenChar(reader[StringTable.Get(-1320466367 ^ -1319414725)].ToString());
                rowValues[column++] = StringTools.AddHiddenChar(reader[StringTable.Get(~-1544833299 ^ 1543787954)].ToString());
                DateTime rowDate = (DateTime)reader[StringTable.Get(unchecked(-1561875805 + 929472971) ^ -631353178)];
                if (rowDate > minDate)
                {
                    rowValues[column++] = DateTools.ToDateString(rowDate);
                }
                else
                {
                    rowValues[column++] = "";
                }
                rowDate = (DateTime)reader[StringTable.Get(1994744645 ^ 1995800491)];
                if (rowDate > minDate)
                {
                    rowValues[column++] = DateTools.ToDateString(rowDate);
                }
                else
                {
                    rowValues[column++] = "";
                }
                rowValues[column++] = reader[StringTable.Get(unchecked(-(1099524981)) ^ -1100576353)].ToString();
                // The flag field is parsed as a bool and shown as one of two fixed labels.
                if (bool.Parse(reader[StringTable.Get(312821437 ^ 313875337)].ToString()))
                {
                    rowValues[column++] = StringTable.Get(667024832 ^ 854086197 ^ 356102829);
                }
                else
                {
                    rowValues[column++] = StringTable.Get(1168003964 ^ 1166954008);
                }
                rowValues[column++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader[StringTable.Get(-1812476915 ^ -1813524107)].ToString()), true);
                rowValues[column++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader[StringTable.Get(-1895174612 >> 5 ^ -60271427)].ToString()), true);
                rowValues[column++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader[StringTable.Get(275406766 ^ 276448350)].ToString()), true);
                rowValues[column++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader[StringTable.Get(960989332 ^ 962040612)].ToString()), true);
                rowValues[column++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader[StringTable.Get(-321626550 ^ -322682280)].ToString()), true);
                rowValues[column++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader[StringTable.Get(922751694 ^ 923799292)].ToString()), true);
                rowValues[column++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader[StringTable.Get(-1444247061 << 5 ^ 1029625914)].ToString()), true);
                // Only the checked positions are copied, in checklist order, so each stored row
                // lines up with columnHeaders.
                int shownIndex = 0;
                string[] shownValues = new string[columnHeaders.Count];
                for (int i = 0; i < columnsList.Items.Count; i++)
                {
                    if (columnsList.GetItemChecked(i))
                    {
                        shownValues[shownIndex] = rowValues[i];
                        shownIndex++;
                    }
                }
                reportRows.Add(shownValues);
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            bool noTotals = true;
            // Totals are placed by position: Count-6 to Count-1 are the last six checklist
            // columns. Each total appears only when its column is checked. The first five also
            // need uniformUnit, while the sixth doesn't.
            if (columnsList.GetItemChecked(columnsList.Items.Count - 6) & uniformUnit)
            {
                totals[1] = ValdaLor.Code.Utils.ToNumberString(sum1, false);
                noTotals = false;
            }
            if (columnsList.GetItemChecked(columnsList.Items.Count - 5) & uniformUnit)
            {
                totals[2] = ValdaLor.Code.Utils.ToNumberString(sum2, false);
                noTotals = false;
            }
            if (columnsList.GetItemChecked(columnsList.Items.Count - 4) & uniformUnit)
            {
                totals[3] = ValdaLor.Code.Utils.ToNumberString(sum3, false);
                noTotals = false;
            }
            if (columnsList.GetItemChecked(columnsList.Items.Count - 3) & uniformUnit)
            {
                totals[4] = ValdaLor.Code.Utils.ToNumberString(sum4, false);
                noTotals = false;
            }
            if (columnsList.GetItemChecked(columnsList.Items.Count - 2) & uniformUnit)
            {
                totals[5] = ValdaLor.Code.Utils.ToNumberString(sum5, true);
                noTotals = false;
            }
            if (columnsList.GetItemChecked(columnsList.Items.Count - 1))
            {
                totals[6] = ValdaLor.Code.Utils.ToNumberString(sum6, true);
                noTotals = false;
            }
            // When no total was filled in, the builder receives null instead of a row of empty
            // cells.
            if (noTotals)
            {
                totals = null;
            }
            reportBrowser.Refresh();
            // The page's orientation comes from portrait, and the HTML is built from the same
            // header and row lists that the Excel export uses.
            reportBrowser.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(title, columnHeaders, reportRows, totals, portrait, null);
        }

        /// <summary>
        /// Rebuilds the sub-group list for the selected group. The list always starts with an Id 0
        /// entry meaning "all sub-groups" and is reset to it, so changing the group clears any
        /// sub-group filter.
        /// </summary>
        private void groupCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem groupItem = (ListItem)groupCombo.SelectedItem;
            subGroupCombo.Items.Clear();
            ListItem item = new ListItem();
            item.Title = StringTable.Get(unchecked(-1239677399 + -1004297193) ^ 2049944562);
            item.Id = 0;
            subGroupCombo.Items.Add(item);
            ValdaLor.Code.Utils.OpenConnection();
            // The group Id is an int, so it is concatenated into the query without quoting. The
            // "all groups" entry queries with 0.
            OleDbDataReader reader = new OleDbCommand(StringTable.Get(1168003964 ^ 1166955182) + groupItem.Id, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                item = new ListItem();
                item.Title = reader[StringTable.Get(unchecked(-(1312398776)) ^ -1312407730)].ToString();
                item.Id = (int)reader[StringTable.Get(unchecked(-(-1898077380)) ^ 1898236642)];
                subGroupCombo.Items.Add(item);
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            subGroupCombo.SelectedIndex = 0;
        }

        /// <summary>
        /// Exports the stored lists from the last report run, not the HTML, so the columns match
        /// whatever was checked at that time.
        /// </summary>
        private void excelButton_Click(object sender, EventArgs e)
        {
            if (reportBrowser.DocumentText == "" || columnHeaders.Count == 0)
            {
                MessageBoxFa.Show(StringTable.Get(unchecked(-(1596581626)) ^ -1596272660), StringTable.Get(993018747 >> 4 ^ 62098691), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            else if (saveExcelDialog.ShowDialog() == DialogResult.OK)
            {
                ValdaLor.Code.Utils.ExportExcel(saveExcelDialog.FileName, columnHeaders, reportRows);
            }
        }

        /// <summary>
        /// Only checks that the browser has content, then hands the browser itself to the PDF
        /// export.
        /// </summary>
        private void pdfButton_Click(object sender, EventArgs e)
        {
            if (reportBrowser.DocumentText == "")
            {
                MessageBoxFa.Show(StringTable.Get(1079162343 ^ 1079927565), StringTable.Get(812739800 ^ -1284414056 ^ -2097119116), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }
            else
            {
                ValdaLor.Code.Utils.ExportPdf(reportBrowser);
            }
        }

        /// <summary>
        /// Period index 0 leaves the date pickers untouched. For other indexes, both dates are
        /// seeded with today and SetDates overwrites them by reference before they are copied into
        /// the pickers.
        /// </summary>
        private void periodCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (periodCombo.SelectedIndex > 0)
            {
                DateTime? date = DateTime.Today;
                DateTime? endDate = DateTime.Today;
                ValdaLor.Code.Utils.SetDates(periodCombo.SelectedIndex, ref date, ref endDate);
                fromDatePicker.Value = date;
                toDatePicker.Value = endDate;
            }
        }

        /// <summary>
        /// Exactly one of the three search inputs is visible for each search type, matching the
        /// input that reportButton_Click reads.
        /// </summary>
        private void searchTypeCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (searchTypeCombo.SelectedIndex == 0)
            {
                assetCombo.Visible = true;
                assetCodeCombo.Visible = (searchTextBox.Visible = false);
            }
            else if (searchTypeCombo.SelectedIndex == 1)
            {
                assetCodeCombo.Visible = true;
                assetCombo.Visible = (searchTextBox.Visible = false);
            }
            else
            {
                searchTextBox.Visible = true;
                assetCombo.Visible = (assetCodeCombo.Visible = false);
            }
        }

        /// <summary>
        /// Collapses or restores the column and sort panel, switching the arrow icon to match the
        /// new state.
        /// </summary>
        private void togglePanelButton_Click(object sender, EventArgs e)
        {
            if (splitContainer.Panel1Collapsed)
            {
                splitContainer.Panel1Collapsed = false;
                splitContainer.Panel1.Show();
                togglePanelButton.Image = global::TalveBex.Properties.Resources.Right_1_16;
            }
            else
            {
                splitContainer.Panel1Collapsed = true;
                splitContainer.Panel1.Hide();
                togglePanelButton.Image = global::TalveBex.Properties.Resources.Left_1_16;
            }
        }

        /// <summary>
        /// Returns true when a row's balance should be hidden under the chosen filter. Index 1
        /// keeps only values below zero, 2 keeps values at or below zero, 3 keeps zero, 4 keeps
        /// values at or above zero and 5 keeps values above zero. Index 0 keeps every row.
        /// </summary>
        private bool IsFilteredOut(double value)
        {
            // The value is compared after formatting and parsing back, with a looked-up substring
            // removed first. When the original is negative the result is negated. For example, if
            // the text reads 0 for a small negative value, rounded becomes negative zero, which
            // still equals 0.0 and is kept by filter 3.
            double rounded = double.Parse(ValdaLor.Code.Utils.ToNumberStringList(value, false).Replace(StringTable.Get(unchecked(-1408756045 + -752578939) ^ 2133626354), ""));
            if (value < 0.0)
            {
                rounded *= -1.0;
            }
            if (balanceFilterCombo.SelectedIndex == 1)
            {
                if (!(rounded < 0.0))
                {
                    return true;
                }
            }
            else if (balanceFilterCombo.SelectedIndex == 2)
            {
                if (!(rounded <= 0.0))
                {
                    return true;
                }
            }
            else if (balanceFilterCombo.SelectedIndex == 3)
            {
                if (rounded != 0.0)
                {
                    return true;
                }
            }
            else if (balanceFilterCombo.SelectedIndex == 4)
            {
                if (!(rounded >= 0.0))
                {
                    return true;
                }
            }
            else if (balanceFilterCombo.SelectedIndex == 5 && !(rounded > 0.0))
            {
                return true;
            }
            return false;
        }

        private void selectAllButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < columnsList.Items.Count; i++)
            {
                columnsList.SetItemChecked(i, value: true);
            }
        }

        private void deselectAllButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < columnsList.Items.Count; i++)
            {
                columnsList.SetItemChecked(i, value: false);
            }
        }

        /// <summary>
        /// Checks everything and then unchecks the columns stored as hidden for this form's title.
        /// Unlike ApplySavedSettings, it does not look at a saved UseCustomShow flag.
        /// </summary>
        private void selectDefaultButton_Click(object sender, EventArgs e)
        {
            List<CustomShow> list = CustomShow.GetList(this.Text);
            for (int i = 0; i < columnsList.Items.Count; i++)
            {
                columnsList.SetItemChecked(i, value: true);
            }
            foreach (CustomShow item in list)
            {
                int index = columnsList.Items.IndexOf(item.ColumnNameFa);
                if (index >= 0)
                {
                    columnsList.SetItemChecked(index, value: false);
                }
            }
        }

        /// <summary>
        /// The filter and date strips are always shown or hidden together.
        /// </summary>
        private void toggleFiltersButton_Click(object sender, EventArgs e)
        {
            if (filterToolStrip.Visible)
            {
                filterToolStrip.Visible = (dateToolStrip.Visible = false);
                toggleFiltersButton.Image = global::TalveBex.Properties.Resources.down_1_16;
            }
            else
            {
                filterToolStrip.Visible = (dateToolStrip.Visible = true);
                toggleFiltersButton.Image = global::TalveBex.Properties.Resources.up_1_16;
            }
        }

        /// <summary>
        /// Goes through the property so that the button image and tooltip follow the flag.
        /// </summary>
        private void sort1DirectionButton_Click(object sender, EventArgs e)
        {
            Asc1 = !Asc1;
        }

        private void sort2DirectionButton_Click(object sender, EventArgs e)
        {
            Asc2 = !Asc2;
        }

        /// <summary>
        /// Settings are keyed by the form's Text. An existing sort record keeps its ID and is
        /// updated; otherwise a new one is inserted. The combo titles are saved whole, and
        /// GetOrderBy strips any marker part when the report runs.
        /// </summary>
        private void saveSettingsButton_Click(object sender, EventArgs e)
        {
            CustomSort customSort = CustomSort.Get(this.Text);
            CustomSort newSort = new CustomSort(0, this.Text)
            {
                Level1Name = sort1Combo.Text,
                Level1Asc = Asc1,
                Level2Name = sort2Combo.Text,
                Level2Asc = Asc2,
                UseCustomShow = true
            };
            if (customSort == null)
            {
                newSort.ID = CustomSort.Insert(newSort);
            }
            else
            {
                newSort.ID = customSort.ID;
                CustomSort.Update(newSort);
            }
            // The hidden-column list is built from the unchecked items and handed to InsertGroup
            // along with the form title.
            List<CustomShow> list = new List<CustomShow>();
            for (int j = 0; j < columnsList.Items.Count; j++)
            {
                if (!columnsList.GetItemChecked(j))
                {
                    CustomShow item = new CustomShow
                    {
                        FormName = this.Text,
                        ColumnNameFa = (columnsList.Items[j] as string)
                    };
                    list.Add(item);
                }
            }
            CustomShow.InsertGroup(this.Text, list);
            MessageBoxFa.Show(StringTable.Get(unchecked(-(2065779766)) ^ -2066650152), StringTable.Get(667024832 ^ 854086197 ^ 355018433), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Maps a sort title to the column text used in the sort clause by exact, case-sensitive
        /// comparison against twenty-three fixed pairs. Any other title returns "".
        /// </summary>
        private string GetSortColumn(string columnTitle)
        {
            string result = "";
            if (columnTitle == StringTable.Get(-777899477 ^ -777971225))
            {
                result = StringTable.Get(~-200805825 ^ 199758774);
            }
            else if (columnTitle == StringTable.Get(428726138 >> 2 ^ 107171240))
            {
                result = StringTable.Get(667024832 ^ 854086197 ^ 356101237);
            }
            else if (columnTitle == StringTable.Get(1088587136 ^ 1088531676))
            {
                result = StringTable.Get(1475742669 ^ 1475761899);
            }
            else if (columnTitle == StringTable.Get(unchecked(-1894780959 + 349886058) ^ -1544946237))
            {
                result = StringTable.Get(-777899477 ^ -777883859);
            }
            else if (columnTitle == StringTable.Get(1994744645 ^ 1994742543))
            {
                result = StringTable.Get(unchecked(856544959 - -899942162) ^ 1756463421);
            }
            else if (columnTitle == StringTable.Get(unchecked(-1704178505 - 1243417761) ^ 1347385472))
            {
                result = StringTable.Get(unchecked(1469225308 + -332738239) ^ 1136474071);
            }
            else if (columnTitle == StringTable.Get(1168003964 ^ 1166954996))
            {
                result = StringTable.Get(unchecked(-(807976326)) ^ -809024716);
            }
            else if (columnTitle == StringTable.Get(unchecked(-1408756045 + -752578939) ^ 2133823192))
            {
                result = StringTable.Get(~-1070040343 ^ 1071088740);
            }
            else if (columnTitle == StringTable.Get(unchecked(1279388893 + 1142834247) ^ -1872742934))
            {
                result = StringTable.Get(-1450206819 ^ -1449164275);
            }
            else if (columnTitle == StringTable.Get(-872298405 ^ -872222185))
            {
                result = StringTable.Get(unchecked(1546810757 + 1155095977) ^ -1592012936);
            }
            else if (columnTitle == StringTable.Get(1590776606 ^ 1590847812))
            {
                result = StringTable.Get(-793172157 ^ -794215623);
            }
            else if (columnTitle == StringTable.Get(~1436077993 ^ -1436284354))
            {
                result = StringTable.Get(-1681968941 ^ -1683018637);
            }
            else if (columnTitle == StringTable.Get(1178129529 ^ 719633607 ^ 1825338660))
            {
                result = StringTable.Get(unchecked(-1704178505 - 1243417761) ^ 1348426714);
            }
            else if (columnTitle == StringTable.Get(~-1070040343 ^ 1071093926))
            {
                result = StringTable.Get(270083595 ^ 269039803);
            }
            else if (columnTitle == StringTable.Get(-181260811 ^ -182308803))
            {
                result = StringTable.Get(~-1544833299 ^ 1543788090);
            }
            else if (columnTitle == StringTable.Get(unchecked(1926140698 + -1047873306) ^ 877220322))
            {
                result = StringTable.Get(1178129529 ^ 719633607 ^ 1825338822);
            }
            else if (columnTitle == StringTable.Get(1823214336 ^ 1824265976))
            {
                result = StringTable.Get(unchecked(1185986605 + -1007712080) ^ 179330839);
            }
            else if (columnTitle == StringTable.Get(~104558742 ^ -103509661))
            {
                result = StringTable.Get(-321626550 ^ -322666790);
            }
            else if (columnTitle == StringTable.Get(~-1384077923 ^ 1383023688))
            {
                result = StringTable.Get(270083595 ^ 269027229);
            }
            else if (columnTitle == StringTable.Get(-1812476915 ^ -1813523889))
            {
                result = StringTable.Get(~-1613724798 ^ 1614766261);
            }
            else if (columnTitle == StringTable.Get(948062718 ^ 949114788))
            {
                result = StringTable.Get(unchecked(-(-2057710072)) ^ 2058761494);
            }
            else if (columnTitle == StringTable.Get(-1416365556 ^ -1416576438))
            {
                result = StringTable.Get(75937559 ^ 76982787);
            }
            else if (columnTitle == StringTable.Get(1088587136 ^ 1088534250))
            {
                result = StringTable.Get(-1303784569 ^ -1302737229);
            }
            return result;
        }

        /// <summary>
        /// Disposes the components container, and with it the tooltip, before the base form is
        /// disposed.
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
        /// Designer-built layout. The order of the checklist items set here defines column
        /// positions for rowValues, the sort combos and the positional totals in
        /// reportButton_Click.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssetEntryReportForm));
            pageSetupButton = new ToolStripButton();
            printPreviewButton = new ToolStripButton();
            printButton = new ToolStripButton();
            mainToolStrip = new ToolStrip();
            toolStripSeparator1 = new ToolStripSeparator();
            paperCombo = new ToolStripComboBox();
            reportButton = new ToolStripButton();
            excelButton = new ToolStripButton();
            pdfButton = new ToolStripButton();
            toggleFiltersButton = new ToolStripButton();
            splitContainer = new SplitContainer();
            columnsList = new CheckedListBox();
            sortGroupBox = new GroupBox();
            sortTableLayout = new TableLayoutPanel();
            sort2DirectionButton = new Button();
            sort1Combo = new ComboBox();
            sort2Combo = new ComboBox();
            sort1DirectionButton = new Button();
            sortFieldLabel = new Label();
            sortOrderLabel = new Label();
            showReportButton = new Button();
            columnsStatusStrip = new StatusStrip();
            selectAllButton = new ToolStripButton();
            deselectAllButton = new ToolStripButton();
            selectDefaultButton = new ToolStripButton();
            saveSettingsButton = new ToolStripButton();
            reportBrowser = new WebBrowser();
            saveExcelDialog = new SaveFileDialog();
            filterToolStrip = new ToolStrip();
            groupLabel = new ToolStripLabel();
            groupCombo = new ToolStripComboBox();
            subGroupLabel = new ToolStripLabel();
            subGroupCombo = new ToolStripComboBox();
            searchTypeCombo = new ToolStripComboBox();
            assetCombo = new EasyCompletionToolStripComboBox();
            assetCodeCombo = new EasyCompletionToolStripComboBox();
            searchTextBox = new ToolStripTextBox();
            dateToolStrip = new ToolStrip();
            togglePanelButton = new ToolStripButton();
            balanceLabel = new ToolStripLabel();
            balanceFilterCombo = new ToolStripComboBox();
            statusLabel = new ToolStripLabel();
            statusCombo = new ToolStripComboBox();
            fromDateLabel = new ToolStripLabel();
            fromDatePicker = new ToolStripEasyDateTime();
            toDateLabel = new ToolStripLabel();
            toDatePicker = new ToolStripEasyDateTime();
            periodLabel = new ToolStripLabel();
            periodCombo = new ToolStripComboBox();
            toolTip = new ToolTip(components);
            mainToolStrip.SuspendLayout();
            splitContainer.Panel1.SuspendLayout();
            splitContainer.Panel2.SuspendLayout();
            splitContainer.SuspendLayout();
            sortGroupBox.SuspendLayout();
            sortTableLayout.SuspendLayout();
            columnsStatusStrip.SuspendLayout();
            filterToolStrip.SuspendLayout();
            dateToolStrip.SuspendLayout();
            SuspendLayout();
            pageSetupButton.Image = global::TalveBex.Properties.Resources.PrintSetup_16;
            pageSetupButton.ImageTransparentColor = Color.Magenta;
            pageSetupButton.Name = StringTable.Get(unchecked(1161954368 + -1381905580) ^ -219631308);
            pageSetupButton.Size = new Size(101, 22);
            pageSetupButton.Text = StringTable.Get(-846120889 >> 5 ^ -27238788);
            pageSetupButton.Click += pageSetupButton_Click;
            printPreviewButton.Image = global::TalveBex.Properties.Resources.PrintPreview_16;
            printPreviewButton.ImageTransparentColor = Color.Magenta;
            printPreviewButton.Name = StringTable.Get(-1459781741 ^ -1460272809);
            printPreviewButton.Size = new Size(87, 22);
            printPreviewButton.Text = StringTable.Get(unchecked(1546810757 + 1155095977) ^ -1593375570);
            printPreviewButton.Click += printPreviewButton_Click;
            printButton.Image = global::TalveBex.Properties.Resources.Print_16;
            printButton.ImageTransparentColor = Color.Magenta;
            printButton.Name = StringTable.Get(unchecked(-1704178505 - 1243417761) ^ 1346606914);
            printButton.Size = new Size(49, 22);
            printButton.Text = StringTable.Get(unchecked(-1704178505 - 1243417761) ^ 1346630706);
            printButton.Click += printButton_Click;
            mainToolStrip.Font = new Font(StringTable.Get(unchecked(-(-2057710072)) ^ 2057710206), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            mainToolStrip.Items.AddRange(new ToolStripItem[] { printButton, printPreviewButton, pageSetupButton, toolStripSeparator1, paperCombo, reportButton, excelButton, pdfButton, toggleFiltersButton });
            mainToolStrip.Location = new Point(0, 0);
            mainToolStrip.Name = StringTable.Get(unchecked(-1561875805 + 929472971) ^ -632357812);
            mainToolStrip.Size = new Size(1184, 25);
            mainToolStrip.TabIndex = 7;
            mainToolStrip.Text = StringTable.Get(1933921780 << 4 ^ 877948770);
            toolStripSeparator1.Name = StringTable.Get(408332891 >> 2 ^ 102337498);
            toolStripSeparator1.Size = new Size(6, 25);
            paperCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            paperCombo.FlatStyle = FlatStyle.Standard;
            paperCombo.Font = new Font(StringTable.Get(-1722123590 ^ -1722123972), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            paperCombo.Items.AddRange(new object[] { StringTable.Get(483668412 ^ 483661304), StringTable.Get(~-967980411 ^ 967971446) });
            paperCombo.Name = StringTable.Get(-1491505953 ^ -1491748091);
            paperCombo.Size = new Size(75, 25);
            reportButton.Image = global::TalveBex.Properties.Resources.Report_16;
            reportButton.ImageTransparentColor = Color.Magenta;
            reportButton.Name = StringTable.Get(980341013 ^ 979742569);
            reportButton.Size = new Size(60, 22);
            reportButton.Text = StringTable.Get(-872298405 ^ -871501735);
            reportButton.Click += reportButton_Click;
            excelButton.Image = global::TalveBex.Properties.Resources.Excel_16;
            excelButton.ImageTransparentColor = Color.Magenta;
            excelButton.Name = StringTable.Get(-1444247061 << 5 ^ 1029325704);
            excelButton.Size = new Size(102, 22);
            excelButton.Text = StringTable.Get(-1884560593 ^ -1885061917);
            excelButton.Click += excelButton_Click;
            pdfButton.Image = global::TalveBex.Properties.Resources.Pdf_16;
            pdfButton.ImageTransparentColor = Color.Magenta;
            pdfButton.Name = StringTable.Get(170044174 ^ 170469932);
            pdfButton.Size = new Size(92, 22);
            pdfButton.Text = StringTable.Get(unchecked(1988955134 + -1281636557) ^ 707005235);
            pdfButton.Click += pdfButton_Click;
            toggleFiltersButton.Alignment = ToolStripItemAlignment.Right;
            toggleFiltersButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toggleFiltersButton.Image = global::TalveBex.Properties.Resources.up_1_16;
            toggleFiltersButton.ImageScaling = ToolStripItemImageScaling.None;
            toggleFiltersButton.ImageTransparentColor = Color.Magenta;
            toggleFiltersButton.Name = StringTable.Get(unchecked(-(1596581626)) ^ -1596084482);
            toggleFiltersButton.Size = new Size(23, 22);
            toggleFiltersButton.Click += toggleFiltersButton_Click;
            splitContainer.Dock = DockStyle.Fill;
            splitContainer.FixedPanel = FixedPanel.Panel1;
            splitContainer.Location = new Point(0, 75);
            splitContainer.Name = StringTable.Get(1178129529 ^ 719633607 ^ 1826376884);
            splitContainer.Panel1.Controls.Add(columnsList);
            splitContainer.Panel1.Controls.Add(sortGroupBox);
            splitContainer.Panel1.Controls.Add(showReportButton);
            splitContainer.Panel1.Controls.Add(columnsStatusStrip);
            splitContainer.Panel1.RightToLeft = RightToLeft.Yes;
            splitContainer.Panel2.Controls.Add(reportBrowser);
            splitContainer.Panel2.RightToLeft = RightToLeft.Yes;
            splitContainer.Size = new Size(1184, 336);
            splitContainer.SplitterDistance = 200;
            splitContainer.TabIndex = 9;
            columnsList.Dock = DockStyle.Fill;
            columnsList.FormattingEnabled = true;
            columnsList.Items.AddRange(new object[]
            {
                StringTable.Get(346546972 ^ 346545014),
                StringTable.Get(346546972 ^ 346343632),
                StringTable.Get(unchecked(-1903696146 + -114195696) ^ -2017898104),
                StringTable.Get(170044174 ^ 169968210),
                StringTable.Get(-877601422 ^ -877402374),
                StringTable.Get(270083595 ^ 270081601),
                StringTable.Get(~104558742 ^ -104548353),
                StringTable.Get(2012715298 ^ 2011667370),
                StringTable.Get(312821437 ^ 312896861),
                StringTable.Get(423162119 << 6 ^ 1312572686),
                StringTable.Get(-1702711823 - -1384621116 ^ -318150559),
                StringTable.Get(520529216 >> 2 ^ 130192138),
                StringTable.Get(-1681968941 ^ -1682175301),
                StringTable.Get(483668412 ^ 482619390),
                StringTable.Get(-(-1899181560) ^ 1898130338),
                StringTable.Get(-1459781741 ^ -1459730475),
                StringTable.Get(-758537276 ^ -758476626),
                StringTable.Get(856544959 - -899942162 ^ 1755446933),
                StringTable.Get(2108210135 - 993256913 ^ 1113901980),
                StringTable.Get(-1416365556 ^ -1417418820),
                StringTable.Get(~1494061677 ^ -1495109542),
                StringTable.Get(-1435525781 ^ -1434483871),
                StringTable.Get(993018747 >> 4 ^ 61020701),
                StringTable.Get(176979950 >> 5 ^ 4472983)
            });
            columnsList.Location = new Point(0, 171);
            columnsList.Name = StringTable.Get(1927249465 ^ 1927262295);
            columnsList.Size = new Size(200, 143);
            columnsList.TabIndex = 10;
            sortGroupBox.AutoSize = true;
            sortGroupBox.Controls.Add(sortTableLayout);
            sortGroupBox.Dock = DockStyle.Top;
            sortGroupBox.Location = new Point(0, 60);
            sortGroupBox.Name = StringTable.Get(~-1544833299 ^ 1545311306);
            sortGroupBox.Size = new Size(200, 111);
            sortGroupBox.TabIndex = 34;
            sortGroupBox.TabStop = false;
            sortGroupBox.Text = StringTable.Get(960989332 ^ 961041646);
            sortTableLayout.AutoSize = true;
            sortTableLayout.ColumnCount = 2;
            sortTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            sortTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50f));
            sortTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            sortTableLayout.Controls.Add(sort2DirectionButton, 1, 2);
            sortTableLayout.Controls.Add(sort1Combo, 0, 1);
            sortTableLayout.Controls.Add(sort2Combo, 0, 2);
            sortTableLayout.Controls.Add(sort1DirectionButton, 1, 1);
            sortTableLayout.Controls.Add(sortFieldLabel, 0, 0);
            sortTableLayout.Controls.Add(sortOrderLabel, 1, 0);
            sortTableLayout.Dock = DockStyle.Fill;
            sortTableLayout.Font = new Font(StringTable.Get(-758537276 ^ -758538174), 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            sortTableLayout.Location = new Point(3, 17);
            sortTableLayout.Margin = new Padding(1);
            sortTableLayout.Name = StringTable.Get(unchecked(1275744235 - 1203576093) ^ 71495614);
            sortTableLayout.Padding = new Padding(0, 3, 0, 3);
            sortTableLayout.RowCount = 3;
            sortTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            sortTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            sortTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            sortTableLayout.Size = new Size(194, 91);
            sortTableLayout.TabIndex = 23;
            sort2DirectionButton.Dock = DockStyle.Fill;
            sort2DirectionButton.Image = global::TalveBex.Properties.Resources.up_1_16;
            sort2DirectionButton.Location = new Point(1, 59);
            sort2DirectionButton.Margin = new Padding(1);
            sort2DirectionButton.Name = StringTable.Get(-2058712238 ^ -2059053350);
            sort2DirectionButton.Size = new Size(48, 28);
            sort2DirectionButton.TabIndex = 32;
            sort2DirectionButton.UseVisualStyleBackColor = true;
            sort2DirectionButton.Click += sort2DirectionButton_Click;
            sort1Combo.Dock = DockStyle.Fill;
            sort1Combo.DropDownHeight = 300;
            sort1Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            sort1Combo.DropDownWidth = 142;
            sort1Combo.FormattingEnabled = true;
            sort1Combo.IntegralHeight = false;
            sort1Combo.Location = new Point(51, 29);
            sort1Combo.Margin = new Padding(1);
            sort1Combo.Name = StringTable.Get(~1437605499 ^ -1438630886);
            sort1Combo.Size = new Size(142, 22);
            sort1Combo.TabIndex = 30;
            sort2Combo.Dock = DockStyle.Fill;
            sort2Combo.DropDownHeight = 300;
            sort2Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            sort2Combo.FormattingEnabled = true;
            sort2Combo.IntegralHeight = false;
            sort2Combo.Location = new Point(51, 59);
            sort2Combo.Margin = new Padding(1);
            sort2Combo.Name = StringTable.Get(~1076683889 ^ -1076050372);
            sort2Combo.Size = new Size(142, 22);
            sort2Combo.TabIndex = 29;
            sort1DirectionButton.Dock = DockStyle.Fill;
            sort1DirectionButton.Image = global::TalveBex.Properties.Resources.up_1_16;
            sort1DirectionButton.Location = new Point(1, 29);
            sort1DirectionButton.Margin = new Padding(1);
            sort1DirectionButton.Name = StringTable.Get(-846120889 >> 5 ^ -27044860);
            sort1DirectionButton.Size = new Size(48, 28);
            sort1DirectionButton.TabIndex = 31;
            sort1DirectionButton.UseVisualStyleBackColor = true;
            sort1DirectionButton.Click += sort1DirectionButton_Click;
            sortFieldLabel.Dock = DockStyle.Fill;
            sortFieldLabel.Location = new Point(53, 3);
            sortFieldLabel.Name = StringTable.Get(1079162343 ^ 1079863355);
            sortFieldLabel.Size = new Size(138, 25);
            sortFieldLabel.TabIndex = 34;
            sortFieldLabel.Text = StringTable.Get(-1459781741 ^ -1460493653);
            sortFieldLabel.TextAlign = ContentAlignment.MiddleCenter;
            sortOrderLabel.AutoSize = true;
            sortOrderLabel.Dock = DockStyle.Fill;
            sortOrderLabel.Location = new Point(1, 4);
            sortOrderLabel.Margin = new Padding(1);
            sortOrderLabel.Name = StringTable.Get(176979950 >> 5 ^ 6012433);
            sortOrderLabel.Size = new Size(48, 23);
            sortOrderLabel.TabIndex = 35;
            sortOrderLabel.Text = StringTable.Get(-1877390468 ^ -1877567946);
            sortOrderLabel.TextAlign = ContentAlignment.MiddleCenter;
            showReportButton.Dock = DockStyle.Top;
            showReportButton.Image = global::TalveBex.Properties.Resources.Report_48;
            showReportButton.ImageAlign = ContentAlignment.MiddleLeft;
            showReportButton.Location = new Point(0, 0);
            showReportButton.Name = StringTable.Get(-2065875670 ^ -2066554072);
            showReportButton.Size = new Size(200, 60);
            showReportButton.TabIndex = 25;
            showReportButton.Text = StringTable.Get(~-967980411 ^ 968747874);
            showReportButton.UseVisualStyleBackColor = true;
            showReportButton.Click += reportButton_Click;
            columnsStatusStrip.Items.AddRange(new ToolStripItem[] { selectAllButton, deselectAllButton, selectDefaultButton, saveSettingsButton });
            columnsStatusStrip.Location = new Point(0, 314);
            columnsStatusStrip.Name = StringTable.Get(1307431465 ^ 1307423221);
            columnsStatusStrip.ShowItemToolTips = true;
            columnsStatusStrip.Size = new Size(200, 22);
            columnsStatusStrip.TabIndex = 20;
            columnsStatusStrip.Text = StringTable.Get(unchecked(1546810757 + 1155095977) ^ -1593069326);
            selectAllButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            selectAllButton.Image = global::TalveBex.Properties.Resources.SelectAll_16;
            selectAllButton.ImageTransparentColor = Color.Magenta;
            selectAllButton.Name = StringTable.Get(~-967980411 ^ 967988866);
            selectAllButton.Size = new Size(23, 20);
            selectAllButton.ToolTipText = StringTable.Get(unchecked(-(1596581626)) ^ -1596555990);
            selectAllButton.Click += selectAllButton_Click;
            deselectAllButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            deselectAllButton.Image = global::TalveBex.Properties.Resources.DeselectAll_16;
            deselectAllButton.ImageTransparentColor = Color.Magenta;
            deselectAllButton.Name = StringTable.Get(176979950 >> 5 ^ 5507003);
            deselectAllButton.Size = new Size(23, 20);
            deselectAllButton.ToolTipText = StringTable.Get(875061464 ^ 875037860);
            deselectAllButton.Click += deselectAllButton_Click;
            selectDefaultButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            selectDefaultButton.Image = global::TalveBex.Properties.Resources.SelectDefault_16;
            selectDefaultButton.ImageTransparentColor = Color.Magenta;
            selectDefaultButton.Name = StringTable.Get(483668412 ^ 484175756);
            selectDefaultButton.Size = new Size(23, 20);
            selectDefaultButton.ToolTipText = StringTable.Get(408332891 >> 2 ^ 102065588);
            selectDefaultButton.Click += selectDefaultButton_Click;
            saveSettingsButton.Alignment = ToolStripItemAlignment.Right;
            saveSettingsButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            saveSettingsButton.Image = global::TalveBex.Properties.Resources.Save_16;
            saveSettingsButton.ImageTransparentColor = Color.Magenta;
            saveSettingsButton.Name = StringTable.Get(~-1613724798 ^ 1612751377);
            saveSettingsButton.Size = new Size(23, 20);
            saveSettingsButton.ToolTipText = StringTable.Get(-415259143 ^ -416253073);
            saveSettingsButton.Click += saveSettingsButton_Click;
            reportBrowser.Dock = DockStyle.Fill;
            reportBrowser.Location = new Point(0, 0);
            reportBrowser.MinimumSize = new Size(20, 20);
            reportBrowser.Name = StringTable.Get(unchecked(1283519245 - -1186934943) ^ -1824520842);
            reportBrowser.Size = new Size(980, 336);
            reportBrowser.TabIndex = 9;
            saveExcelDialog.FileName = StringTable.Get(-1320466367 ^ -1320906009);
            saveExcelDialog.Filter = StringTable.Get(unchecked(-(807976326)) ^ -807937028);
            filterToolStrip.Font = new Font(StringTable.Get(1178129529 ^ 719633607 ^ 1826384696), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            filterToolStrip.Items.AddRange(new ToolStripItem[] { groupLabel, groupCombo, subGroupLabel, subGroupCombo, searchTypeCombo, assetCombo, assetCodeCombo, searchTextBox });
            filterToolStrip.Location = new Point(0, 25);
            filterToolStrip.Name = StringTable.Get(1198137904 ^ 1198166208);
            filterToolStrip.Size = new Size(1184, 25);
            filterToolStrip.TabIndex = 10;
            filterToolStrip.Text = StringTable.Get(423162119 << 6 ^ 1312617264);
            groupLabel.Name = StringTable.Get(1968068309 ^ 1967288321);
            groupLabel.Size = new Size(33, 22);
            groupLabel.Text = StringTable.Get(unchecked(-(-2057710072)) ^ 2057988502);
            groupCombo.DropDownHeight = 300;
            groupCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            groupCombo.FlatStyle = FlatStyle.Standard;
            groupCombo.Font = new Font(StringTable.Get(811457094 >> 6 ^ 12678383), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            groupCombo.IntegralHeight = false;
            groupCombo.Name = StringTable.Get(unchecked(-(1312398776)) ^ -1312190438);
            groupCombo.Size = new Size(100, 25);
            groupCombo.SelectedIndexChanged += groupCombo_SelectedIndexChanged;
            subGroupLabel.Name = StringTable.Get(unchecked(1161954368 + -1381905580) ^ -219164012);
            subGroupLabel.Size = new Size(45, 22);
            subGroupLabel.Text = StringTable.Get(-954350404 ^ -955203808);
            subGroupCombo.DropDownHeight = 300;
            subGroupCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            subGroupCombo.FlatStyle = FlatStyle.Standard;
            subGroupCombo.Font = new Font(StringTable.Get(unchecked(1546810757 + 1155095977) ^ -1593061208), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            subGroupCombo.IntegralHeight = false;
            subGroupCombo.Name = StringTable.Get(-1320466367 ^ -1319416529);
            subGroupCombo.Size = new Size(100, 25);
            searchTypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            searchTypeCombo.FlatStyle = FlatStyle.Standard;
            searchTypeCombo.Font = new Font(StringTable.Get(-1491505953 ^ -1491505319), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            searchTypeCombo.Items.AddRange(new object[] { StringTable.Get(-1217072273 ^ -1216861515), StringTable.Get(1861977500 ^ 1861649334), StringTable.Get(1861977500 ^ 1861510638) });
            searchTypeCombo.Name = StringTable.Get(1079162343 ^ 1079858557);
            searchTypeCombo.Size = new Size(100, 25);
            searchTypeCombo.SelectedIndexChanged += searchTypeCombo_SelectedIndexChanged;
            assetCombo.DropDownHeight = 300;
            assetCombo.DropDownWidth = 350;
            assetCombo.FlatStyle = FlatStyle.Standard;
            assetCombo.Font = new Font(StringTable.Get(-1435525781 ^ -1435525395), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            assetCombo.HighlightMatches = false;
            assetCombo.IntegralHeight = false;
            assetCombo.MatchingMethod = StringMatchingMethod.UseRegexs;
            assetCombo.Name = StringTable.Get(unchecked(-(-1852959844)) ^ 1852935636);
            assetCombo.Size = new Size(225, 25);
            assetCodeCombo.DropDownHeight = 300;
            assetCodeCombo.DropDownWidth = 350;
            assetCodeCombo.FlatStyle = FlatStyle.Standard;
            assetCodeCombo.Font = new Font(StringTable.Get(-877601422 ^ -877601036), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            assetCodeCombo.HighlightMatches = false;
            assetCodeCombo.IntegralHeight = false;
            assetCodeCombo.MatchingMethod = StringMatchingMethod.UseRegexs;
            assetCodeCombo.Name = StringTable.Get(1927249465 ^ 1926464323);
            assetCodeCombo.Size = new Size(225, 25);
            assetCodeCombo.Visible = false;
            searchTextBox.BorderStyle = BorderStyle.FixedSingle;
            searchTextBox.Font = new Font(StringTable.Get(unchecked(-(-1517244830)) ^ 1517244952), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            searchTextBox.Name = StringTable.Get(-415259143 ^ -416040609);
            searchTextBox.Size = new Size(225, 25);
            searchTextBox.Visible = false;
            dateToolStrip.Font = new Font(StringTable.Get(unchecked(1161954368 + -1381905580) ^ -219952110), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dateToolStrip.Items.AddRange(new ToolStripItem[] { togglePanelButton, balanceLabel, balanceFilterCombo, statusLabel, statusCombo, fromDateLabel, fromDatePicker, toDateLabel, toDatePicker, periodLabel, periodCombo });
            dateToolStrip.Location = new Point(0, 50);
            dateToolStrip.Name = StringTable.Get(1462897363 ^ 1463691759);
            dateToolStrip.Size = new Size(1184, 25);
            dateToolStrip.TabIndex = 13;
            dateToolStrip.Text = StringTable.Get(unchecked(-1894780959 + 349886058) ^ -1545149065);
            togglePanelButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            togglePanelButton.Image = global::TalveBex.Properties.Resources.Right_1_16;
            togglePanelButton.ImageTransparentColor = Color.Magenta;
            togglePanelButton.Name = StringTable.Get(-1459781741 ^ -1460608789);
            togglePanelButton.Size = new Size(23, 22);
            togglePanelButton.Click += togglePanelButton_Click;
            balanceLabel.Name = StringTable.Get(423162119 << 6 ^ 1311792452);
            balanceLabel.Size = new Size(37, 22);
            balanceLabel.Text = StringTable.Get(428726138 >> 2 ^ 108222038);
            balanceFilterCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            balanceFilterCombo.FlatStyle = FlatStyle.Standard;
            balanceFilterCombo.Font = new Font(StringTable.Get(1057651064 ^ 1057651454), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            balanceFilterCombo.Items.AddRange(new object[] { StringTable.Get(158504609 ^ -149079393 ^ -27081338), StringTable.Get(-1444247061 << 5 ^ 1029481162), StringTable.Get(-321626550 ^ -321273470), StringTable.Get(875061464 ^ 874905396), StringTable.Get(~1436077993 ^ -1435856802), StringTable.Get(994147409 ^ 994892925) });
            balanceFilterCombo.Name = StringTable.Get(464622313 ^ 465318867);
            balanceFilterCombo.Size = new Size(110, 25);
            statusLabel.Name = StringTable.Get(unchecked(-(1099524981)) ^ -1099253983);
            statusLabel.Size = new Size(46, 22);
            statusLabel.Text = StringTable.Get(-1444247061 << 5 ^ 1027677944);
            statusCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            statusCombo.FlatStyle = FlatStyle.Standard;
            statusCombo.Font = new Font(StringTable.Get(1475742669 ^ 1475741771), 8.25f);
            statusCombo.Items.AddRange(new object[] { StringTable.Get(-253919207 ^ -254744159), StringTable.Get(-1435525781 ^ -1434484685), StringTable.Get(75937559 ^ 76977343) });
            statusCombo.Name = StringTable.Get(~-1384077923 ^ 1383037400);
            statusCombo.Size = new Size(75, 25);
            fromDateLabel.Name = StringTable.Get(491565248 ^ 492614982);
            fromDateLabel.Size = new Size(44, 22);
            fromDateLabel.Text = StringTable.Get(~-1613724798 ^ 1612923949);
            fromDatePicker.BackColor = SystemColors.Window;
            fromDatePicker.CalendarRightToLeft = RightToLeft.Yes;
            fromDatePicker.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            fromDatePicker.Font = new Font(StringTable.Get(541223761 ^ 541223127), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            fromDatePicker.ForeColor = SystemColors.WindowText;
            fromDatePicker.Name = StringTable.Get(428726138 >> 2 ^ 107964668);
            fromDatePicker.RightToLeft = RightToLeft.No;
            fromDatePicker.Size = new Size(100, 22);
            fromDatePicker.UsePersianFormat = true;
            toDateLabel.Name = StringTable.Get(unchecked(-(-1693323376)) ^ 1694373336);
            toDateLabel.Size = new Size(44, 22);
            toDateLabel.Text = StringTable.Get(unchecked(-(1312398776)) ^ -1312138706);
            toDatePicker.BackColor = SystemColors.Window;
            toDatePicker.CalendarRightToLeft = RightToLeft.Yes;
            toDatePicker.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            toDatePicker.Font = new Font(StringTable.Get(-1812476915 ^ -1812476021), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            toDatePicker.ForeColor = SystemColors.WindowText;
            toDatePicker.Name = StringTable.Get(-1491505953 ^ -1491776617);
            toDatePicker.RightToLeft = RightToLeft.No;
            toDatePicker.Size = new Size(100, 22);
            toDatePicker.UsePersianFormat = true;
            periodLabel.Name = StringTable.Get(unchecked(-(1099524981)) ^ -1100574399);
            periodLabel.Size = new Size(61, 22);
            periodLabel.Text = StringTable.Get(~104558742 ^ -104290251);
            periodCombo.AutoSize = false;
            periodCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            periodCombo.FlatStyle = FlatStyle.Standard;
            periodCombo.Font = new Font(StringTable.Get(-527679507 ^ -527680405), 9f);
            periodCombo.Items.AddRange(new object[]
            {
                StringTable.Get(-1320466367 ^ -1320718537),
                StringTable.Get(~-1046345579 ^ 1045549292),
                StringTable.Get(-1895174612 >> 5 ^ -59479829),
                StringTable.Get(1345605820 >> 5 ^ 42829109),
                StringTable.Get(1079162343 ^ 1079939619),
                StringTable.Get(-(-1517244830) ^ 1516467782),
                StringTable.Get(-(2065779766) ^ -2066574298),
                StringTable.Get(~104558742 ^ -104290455)
            });
            periodCombo.Name = StringTable.Get(unchecked(-1704178505 - 1243417761) ^ 1346594830);
            periodCombo.Size = new Size(80, 22);
            periodCombo.SelectedIndexChanged += periodCombo_SelectedIndexChanged;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1184, 411);
            Controls.Add(splitContainer);
            Controls.Add(dateToolStrip);
            Controls.Add(filterToolStrip);
            Controls.Add(mainToolStrip);
            Icon = (System.Drawing.Icon)resources.GetObject(StringTable.Get(~-1070040343 ^ 1070016392));
            Name = StringTable.Get(1804126683 ^ 1804223963);
            Text = StringTable.Get(875061464 ^ 876111544);
            Load += AssetEntryReportForm_Load;
            mainToolStrip.ResumeLayout(false);
            mainToolStrip.PerformLayout();
            splitContainer.Panel1.ResumeLayout(false);
            splitContainer.Panel1.PerformLayout();
            splitContainer.Panel2.ResumeLayout(false);
            splitContainer.ResumeLayout(false);
            sortGroupBox.ResumeLayout(false);
            sortGroupBox.PerformLayout();
            sortTableLayout.ResumeLayout(false);
            sortTableLayout.PerformLayout();
            columnsStatusStrip.ResumeLayout(false);
            columnsStatusStrip.PerformLayout();
            filterToolStrip.ResumeLayout(false);
            filterToolStrip.PerformLayout();
            dateToolStrip.ResumeLayout(false);
            dateToolStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Pairs a database Id with a display Title. The combos display Title through ToString, and
        /// an Id of 0 marks the "all" entries.
        /// </summary>
        private class ListItem
        {
            public int Id;

            public string Title;

            public override string ToString()
            {
                return Title;
            }
        }
    }
}
