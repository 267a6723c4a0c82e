/*
 * Builds a filtered transit report from the InfoView1_Data view and shows it as HTML in an
 * embedded browser, with print, Excel and PDF output. Form_Load fills the filter combo boxes from
 * the Transit_Reason, Transit_Region and Members tables, each list headed by a placeholder entry,
 * then restores the saved sort levels and hidden columns. ShowReport turns the filter controls
 * into SQL AND clauses, adds an ORDER BY from GetOrderBy and GetColumnName, and projects each row
 * onto the checked columns. The titles and rows it builds stay in two fields that the Excel export
 * reuses. Form_Load, ShowReport and the transiter handler each open the shared connection through
 * OpenConnection and close it once their readers are done.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace TalveBex.Report
{
    public class TransitReportForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Titles of the checked columns in list order; null until the first ShowReport call, then
        /// replaced by a new list on every call.
        /// </summary>
        private List<string> columnTitles = null;
        /// <summary>
        /// One string array per result row, each holding only the checked columns in the same order
        /// as columnTitles; the Excel export writes these, so it reflects the last report built,
        /// not the current checkbox state.
        /// </summary>
        private List<string[]> reportRows = null;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripButton pageSetupButton;
        private System.Windows.Forms.ToolStripButton printPreviewButton;
        private System.Windows.Forms.ToolStripButton printButton;
        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripComboBox paperSizeComboBox;
        private System.Windows.Forms.ToolStrip filterToolStrip;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.WebBrowser reportBrowser;
        private System.Windows.Forms.SaveFileDialog excelSaveFileDialog;
        private System.Windows.Forms.ToolStripButton showReportButton;
        private System.Windows.Forms.ToolStripButton excelButton;
        /// <summary>
        /// Item 0 is always the placeholder added in Form_Load, so SelectedIndex &gt; 0 means a
        /// real ListItem is chosen; the same holds for the other EasyCompletion filter boxes.
        /// </summary>
        private ValdaLor.Controls.EasyCompletionToolStripComboBox reasonComboBox;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox targetRegionComboBox;
        private System.Windows.Forms.ToolStripButton pdfButton;
        private System.Windows.Forms.ToolStripLabel sourceRegionLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox sourceRegionComboBox;
        private System.Windows.Forms.ToolStrip dateToolStrip;
        private System.Windows.Forms.ToolStripLabel fromDateLabel;
        private System.Windows.Forms.ToolStripLabel toDateLabel;
        private System.Windows.Forms.ToolStripLabel periodLabel;
        private System.Windows.Forms.ToolStripComboBox periodComboBox;
        private System.Windows.Forms.ToolStripComboBox targetTypeComboBox;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox targetRegionChildComboBox;
        private System.Windows.Forms.ToolStripLabel reasonLabel;
        private ValdaLor.ToolStripEasyDateTime fromDate;
        private ValdaLor.ToolStripEasyDateTime toDate;
        private System.Windows.Forms.ToolStripButton togglePanelButton;
        /// <summary>
        /// Only read when the third target type is chosen; its trimmed text becomes a LIKE pattern
        /// in ShowReport.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox transitNumberTextBox;
        private System.Windows.Forms.ToolStripLabel transiterLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox transiterComboBox;
        private System.Windows.Forms.ToolStripLabel sourceRegionChildLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox sourceRegionChildComboBox;
        private System.Windows.Forms.ToolStripButton toggleFiltersButton;
        private System.Windows.Forms.StatusStrip columnsStatusStrip;
        private System.Windows.Forms.ToolStripButton selectAllButton;
        private System.Windows.Forms.ToolStripButton deselectAllButton;
        private System.Windows.Forms.ToolStripButton selectDefaultButton;
        /// <summary>
        /// The designer's item order must match the order in which ShowReport fills its values
        /// array; index 0 is the row number and the last index is the amount column that the totals
        /// row depends on.
        /// </summary>
        private System.Windows.Forms.CheckedListBox columnsListBox;
        private System.Windows.Forms.Button reportButton;
        private System.Windows.Forms.ToolStripButton saveSettingsButton;
        private System.Windows.Forms.GroupBox sortGroupBox;
        private System.Windows.Forms.TableLayoutPanel sortTableLayoutPanel;
        private System.Windows.Forms.Button sort2DirectionButton;
        /// <summary>
        /// Holds columnsListBox items from index 1 onward, so sort item k is list item k + 1;
        /// GetColumnName maps the selected text to a view column.
        /// </summary>
        private System.Windows.Forms.ComboBox sort1ComboBox;
        private System.Windows.Forms.ComboBox sort2ComboBox;
        private System.Windows.Forms.Button sort1DirectionButton;
        private System.Windows.Forms.Label sortFieldLabel;
        private System.Windows.Forms.Label sortDirectionLabel;
        private System.Windows.Forms.ToolTip toolTip;

        /// <summary>
        /// Font setup must come after InitializeComponent, because the controls it touches exist
        /// only once that call has run.
        /// </summary>
        public TransitReportForm()
        {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
            reportButton.Font = ValdaLor.Classes.ControlTools.GetSoftwareFont();
            sortTableLayoutPanel.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;
        }
        /// <summary>
        /// Setting either direction property also swaps the button image (up for true, down for
        /// false) and its tooltip, so Asc1 and Asc2 must be set through the property, never through
        /// the backing fields, to keep the button in step.
        /// </summary>
        protected bool Asc1 { get => asc1; set { asc1 = value; sort1DirectionButton.Image = value ? TalveBex.Properties.Resources.up_1_16 : TalveBex.Properties.Resources.down_1_16; toolTip.SetToolTip(sort1DirectionButton, value ? "نزولی" : "صعودی"); } }
        /// <summary>
        /// Starts true to match the up image the designer puts on both direction buttons.
        /// </summary>
        private bool asc1 = true;
        protected bool Asc2 { get => asc2; set { asc2 = value; sort2DirectionButton.Image = value ? TalveBex.Properties.Resources.up_1_16 : TalveBex.Properties.Resources.down_1_16; toolTip.SetToolTip(sort2DirectionButton, value ? "نزولی" : "صعودی"); } }
        private bool asc2 = true;

        /// <summary>
        /// Selecting index 0 in the filter boxes fires their SelectedIndexChanged handlers: the
        /// target type handler sets which target control is visible, and the transiter handler
        /// fills sourceRegionChildComboBox with its placeholder, which nothing else does before the
        /// first report.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            targetTypeComboBox.SelectedIndex = 0;
            periodComboBox.SelectedIndex = 0;

            // PaperSize 1 selects the second paper item and 2 the first; any other value leaves no
            // selection, and ShowReport then treats SelectedIndex -1 as portrait because only
            // index 1 means landscape.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
                paperSizeComboBox.SelectedIndex = 1;
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
                paperSizeComboBox.SelectedIndex = 0;

            // These run after periodComboBox is set to 0, whose handler does nothing at index 0,
            // so the default range of one month back to today stays in place.
            fromDate.Value = DateTime.Today.AddMonths(-1);
            toDate.Value = DateTime.Today;

            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
            {
                fromDate.UsePersianFormat = false;
                toDate.UsePersianFormat = false;
            }

            // Every column starts checked; ApplySettings may uncheck some afterwards. Index 0 is
            // left out of both sort lists, which is why sort indexes are offset by one from the
            // list box.
            for (int i = 0; i < columnsListBox.Items.Count; i++)
            {
                columnsListBox.SetItemChecked(i, true);
                if (i != 0)
                {
                    sort1ComboBox.Items.Add(columnsListBox.Items[i]);
                    sort2ComboBox.Items.Add(columnsListBox.Items[i]);
                }
            }

            // The placeholder goes in first so it sits at index 0, which every later SelectedIndex
            // > 0 test relies on.
            reasonComboBox.Items.Add("(همه)");
            sourceRegionComboBox.Items.Add("(همه)");
            targetRegionComboBox.Items.Add("(همه)");
            targetRegionChildComboBox.Items.Add("(همه)");
            transiterComboBox.Items.Add("(همه)");

            // The three readers below run one after another on the shared connection, each closed
            // before the next command is executed.
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader reader;
            reader = new System.Data.OleDb.OleDbCommand("Select * From Transit_Reason Order By Transit_Reason_Title", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                ListItem item = new ListItem();
                // The displayed title is taken from the Code column while the ID comes from
                // Transit_Reason_ID.
                item.Title = reader["Code"].ToString();
                // The unboxing cast requires the field to be a 32-bit integer; any other type or a
                // DBNull throws InvalidCastException and stops the load.
                item.ID = (int)reader["Transit_Reason_ID"];
                reasonComboBox.Items.Add(item);
            }
            reader.Close();
            reader = new System.Data.OleDb.OleDbCommand("Select * From Transit_Region Order By ID,Title", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                ListItem item = new ListItem();
                item.Title = reader["ID"].ToString();
                item.ID = (int)reader["ID"];
                // The same ListItem instance is added to both the target and source lists; the
                // child list gets its own copy below.
                targetRegionComboBox.Items.Add(item);
                sourceRegionComboBox.Items.Add(item);
                // DBNull.ToString() returns an empty string, so regions with a null Parent_ID are
                // left out of the child list.
                if (reader["Parent_ID"].ToString() != "")
                {
                    item = new ListItem();
                    item.Title = reader["ID"].ToString();
                    item.ID = (int)reader["ID"];
                    targetRegionChildComboBox.Items.Add(item);
                }
            }
            reader.Close();
            reader = new System.Data.OleDb.OleDbCommand("Select * From Members Order By MemberCode", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                ListItem item = new ListItem();
                item.Title = reader["MemberCode"].ToString();
                item.ID = (int)reader["MemberID"];
                transiterComboBox.Items.Add(item);
            }
            reader.Close();
            // The saved sort and column settings are keyed by the form's Text and are read while
            // the connection is still open.
            ValdaLor.Classes.CustomSort customSort = ValdaLor.Classes.CustomSort.Get(Text);
            List<ValdaLor.Classes.CustomShow> customShows = ValdaLor.Classes.CustomShow.GetList(Text);
            TalveBex.Common.SqlHelper.Connection.Close();

            reasonComboBox.SelectedIndex = 0;
            sourceRegionComboBox.SelectedIndex = 0;
            targetRegionComboBox.SelectedIndex = 0;
            targetRegionChildComboBox.SelectedIndex = 0;
            transiterComboBox.SelectedIndex = 0;
            // Runs last so the sort combo boxes already hold their items when it looks names up by
            // IndexOf.
            ApplySettings(customSort, customShows);
        }

        /// <summary>
        /// Defaults are sort item 1 and item 2, both ascending, which is list box items 2 and 3. A
        /// saved name that is no longer in the sort list keeps the default for that level, while
        /// the saved direction is applied either way.
        /// </summary>
        private void ApplySettings(ValdaLor.Classes.CustomSort customSort, List<ValdaLor.Classes.CustomShow> customShows)
        {
            int level1Index = 1;
            int level2Index = 2;
            bool level1Asc = true;
            bool level2Asc = true;
            if (customSort != null)
            {
                int index = sort1ComboBox.Items.IndexOf(customSort.Level1Name);
                if (index >= 0)
                {
                    level1Index = index;
                }
                level1Asc = customSort.Level1Asc;
                index = sort2ComboBox.Items.IndexOf(customSort.Level2Name);
                if (index >= 0)
                {
                    level2Index = index;
                }
                level2Asc = customSort.Level2Asc;
                // Hidden columns are only applied when the saved sort says so; each saved column
                // name not found in the list is skipped.
                if (customSort.UseCustomShow == true)
                {
                    foreach (ValdaLor.Classes.CustomShow customShow in customShows)
                    {
                        index = columnsListBox.Items.IndexOf(customShow.ColumnNameFa);
                        if (index >= 0)
                            columnsListBox.SetItemChecked(index, false);
                    }
                }
            }
            sort1ComboBox.SelectedIndex = level1Index;
            Asc1 = level1Asc;
            sort2ComboBox.SelectedIndex = level2Index;
            Asc2 = level2Asc;
        }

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

        private void showReportButton_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

        /// <summary>
        /// Builds the report in five steps: validate the column choice, build filters and caption,
        /// read and project the rows, decide on the totals row, and hand everything to
        /// HtmlPrintBuilder.
        /// </summary>
        private void ShowReport()
        {
            int checkedCount = columnsListBox.CheckedItems.Count;
            // With no columns checked there is nothing to project, so the report is refused and
            // the previous columnTitles and reportRows remain.
            if (checkedCount == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("هیچ موردی برای چاپ انتخاب نشده است.", "گزارش", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }
            DateTime? dt1;
            DateTime? dt2;

            // The date controls return nullable values; a null date leaves its caption line out
            // and is passed on as null to GetDateCmd.
            dt1 = fromDate.Value;
            dt2 = toDate.Value;
            // Fresh lists each run, so a second report never appends to the first.
            columnTitles = new List<string>();
            reportRows = new List<string[]>();

            bool portrait = true;
            if (paperSizeComboBox.SelectedIndex == 1)
                portrait = false;

            string reasonFilter = "";
            string reasonCaption = "";
            // A failed cast in these try blocks leaves the filter and caption empty, so the report
            // then runs as if that filter were not set.
            if (reasonComboBox.SelectedIndex > 0)
            {
                try
                {
                    ListItem reason = (ListItem)reasonComboBox.SelectedItem;
                    reasonFilter = " AND (Transit_Reason_ID=" + reason.ID.ToString() + ")";
                    reasonCaption = "\r\nعلت ترانزیت: " + reason.Title;
                }
                catch { }
            }

            string sourceFilter = "";
            string sourceCaption = "";
            if (sourceRegionComboBox.SelectedIndex > 0)
            {
                try
                {
                    ListItem source = (ListItem)sourceRegionComboBox.SelectedItem;
                    sourceFilter = " AND (Source_Region_ID=" + source.ID.ToString() + ")";
                    sourceCaption = "\r\nحوزه عملیات مبدا: " + source.Title;
                }
                catch { }
            }

            string transiterFilter = "";
            string transiterCaption = "";
            string sourceChildCaption = "";
            // The source child filter is only looked at while a transiter is chosen, because its
            // list is filled from that transiter. When a child is chosen its filter takes the
            // place of the transiter filter instead of being added to it.
            if (transiterComboBox.SelectedIndex > 0)
            {
                if (sourceRegionChildComboBox.SelectedIndex > 0)
                {
                    try
                    {
                        ListItem sourceChild = (ListItem)sourceRegionChildComboBox.SelectedItem;
                        transiterFilter = " AND (Source_Region_Child_ID=" + sourceChild.ID.ToString() + ")";
                        sourceChildCaption = "\r\nحوزه عملیات مبدا: " + sourceChild.Title;
                    }
                    catch { }
                }
                else
                {
                    try
                    {
                        ListItem transiter = (ListItem)transiterComboBox.SelectedItem;
                        transiterFilter = " AND (Transiter_ID=" + transiter.ID.ToString() + ")";
                        transiterCaption = "\r\nترانزیت کار: " + transiter.Title;
                    }
                    catch { }
                }
            }

            string targetFilter = "";
            int targetId = 0;
            string targetCaption = "";
            // The target type decides which of three controls is read, matching the one that
            // targetTypeComboBox_SelectedIndexChanged leaves visible.
            if (targetTypeComboBox.SelectedIndex == 0)
            {
                if (targetRegionComboBox.SelectedIndex > 0)
                {
                    targetCaption = "حوزه عملیات مقصد: " + targetRegionComboBox.Text;
                    try
                    {
                        // A failed cast sets the ID to -1, so the filter is still added and
                        // matches that ID instead of being dropped.
                        targetId = ((ListItem)targetRegionComboBox.SelectedItem).ID;
                    }
                    catch
                    {
                        targetId = -1;
                    }
                    targetFilter = " AND (Target_Region_ID=" + targetId.ToString() + ")";
                }
            }
            else if (targetTypeComboBox.SelectedIndex == 1)
            {
                if (targetRegionChildComboBox.SelectedIndex > 0)
                {
                    targetCaption = "حوزه عملیات مقصد: " + targetRegionChildComboBox.Text;
                    try
                    {
                        targetId = ((ListItem)targetRegionChildComboBox.SelectedItem).ID;
                    }
                    catch
                    {
                        targetId = -1;
                    }
                    targetFilter = " AND (Target_Region_Child_ID=" + targetId.ToString() + ")";
                }
            }
            else
            if (transitNumberTextBox.Text != "")
            {
                targetCaption = "شماره ترانزیت: " + transitNumberTextBox.Text.Trim();
                // The trimmed text is wrapped in % on both sides, so it matches any transit number
                // containing it, and each single quote is doubled before it is placed in the
                // literal.
                targetFilter = " AND (Transit_Number Like '%" + transitNumberTextBox.Text.Trim().Replace("'", "''") + "%')";
            }

            string caption = "" + reasonCaption + sourceCaption + transiterCaption + sourceChildCaption + targetCaption;
            // Both dates are shown in the Persian calendar in the caption, whatever the date
            // controls' display format.
            if (dt1 != null)
                caption = caption + "\r\nتاریخ شروع: " + DateTools.FormatDate(DateTools.ToPersianDate(dt1.Value));
            if (dt2 != null)
                caption = caption + "\r\nتاریخ پایان: " + DateTools.FormatDate(DateTools.ToPersianDate(dt2.Value));
            // Holds the totals label and the summed amount; it is set to null further down when no
            // totals row should be printed.
            string[] totals = new string[2];
            totals[0] = "جمع مبالغ عوارض";
            totals[1] = "";
            foreach (object checkedItem in columnsListBox.CheckedItems)
            {
                columnTitles.Add(checkedItem.ToString());
            }

            ValdaLor.Code.Utils.OpenConnection();
            double totalAmount = 0;
            // WHERE 1 = 1 lets every filter start with AND whether or not any filter before it was
            // added; the date range is handed to GetDateCmd with Stamp_Date as the column name.
            OleDbDataReader reader = ValdaLor.Code.Utils.GetDateCmd("SELECT * FROM [InfoView1_Data] WHERE 1 = 1" + targetFilter + reasonFilter + sourceFilter + transiterFilter + GetOrderBy(), "Stamp_Date", dt1, dt2).ExecuteReader();

            bool firstRow = true;
            bool sameCurrency = true;
            string currency = "";
            int rowNumber = 0;

            while (reader.Read())
            {
                rowNumber += 1;
                int index = 0;
                // Sized to the full column list, with one value per list box item in the same
                // order, whether or not the column is checked.
                String[] values = new String[columnsListBox.Items.Count];

                // Row numbers count the rows read in this run, starting at 1, so they follow the
                // ORDER BY.
                values[index++] = rowNumber.ToString();//ردیف
                values[index++] = reader["Transit_Number"].ToString();
                // DateTime.Parse on ToString() needs a non-null, parseable date field here and in
                // the two date columns below; a DBNull gives an empty string and throws
                // FormatException.
                values[index++] = DateTools.ToPersianDateTime(DateTime.Parse(reader["Transit_Date"].ToString()));
                values[index++] = reader["Transit_Reason_Title"].ToString();
                values[index++] = reader["Target_Region_Title"].ToString();
                values[index++] = DateTools.ToPersianDate(DateTime.Parse(reader["Stamp_Date"].ToString()));
                values[index++] = DateTools.ToPersianShortDate(DateTime.Parse(reader["Last_Transit_Date"].ToString()));
                values[index++] = reader["Last_Commodity_Code"].ToString();
                values[index++] = reader["Last_Commodity_Name"].ToString();
                values[index++] = reader["Owner_Name"].ToString();
                values[index++] = reader["Owner_NationalCode"].ToString();
                values[index++] = reader["Owner_Shenasname"].ToString();
                values[index++] = reader["Owner_FatherName"].ToString();
                values[index++] = reader["Owner_Address"].ToString();
                values[index++] = reader["Source_Region_Title"].ToString();
                values[index++] = ValdaLor.Classes.StringTools.AddHiddenChar(reader["Owner_PostalCode"].ToString());
                values[index++] = ValdaLor.Classes.StringTools.AddHiddenChar(reader["Owner_Phone"].ToString());
                values[index++] = reader["Owner_Mobile"].ToString();
                values[index++] = reader["AmountType_Code"].ToString();
                // The amount is parsed as a double for display; the same field is parsed again
                // below for the running total.
                values[index++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["Transit_Amount"].ToString()), false);


                int selectedIndex = 0;
                string[] row = new string[columnTitles.Count];
                // Copies only checked columns, keeping their order. With items 0, 3 and 19
                // checked, row holds values[0], values[3] and values[19] in three cells, matching
                // the three entries in columnTitles.
                for (int i = 0; i < columnsListBox.Items.Count; i++)
                {
                    if (columnsListBox.GetItemChecked(i))
                    {
                        row[selectedIndex] = values[i];
                        selectedIndex += 1;
                    }
                }

                reportRows.Add(row);

                totalAmount = totalAmount + double.Parse(reader["Transit_Amount"].ToString());
                // The first row sets the currency code to compare against; any later row with a
                // different code turns off the totals row.
                if (firstRow)
                {
                    currency = reader["AmountType_Code"].ToString();
                    firstRow = false;
                }
                if (currency != reader["AmountType_Code"].ToString())
                    sameCurrency = false;
            }
            reader.Close();

            // A total is shown only when every row has the same currency, the amount column (the
            // last list item) is checked, and at least one other column is checked. With no rows
            // read the flag stays true and the total is 0.
            if (sameCurrency)
            {
                if (columnsListBox.GetItemChecked(columnsListBox.Items.Count - 1) && checkedCount > 1)
                    totals[1] = ValdaLor.Code.Utils.ToNumberString(totalAmount, false);
                else
                    totals = null;
            }
            else
                totals = null;
            TalveBex.Common.SqlHelper.Connection.Close();
            // DocumentText is replaced after Refresh, so the browser shows the new HTML built from
            // the caption, titles, rows and totals.
            reportBrowser.Refresh();
            reportBrowser.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(caption, columnTitles, reportRows, totals, portrait, null);
        }

        private void excelButton_Click(object sender, EventArgs e)
        {
            // The browser text test comes first, so columnTitles is only read once a report has
            // produced HTML; the export writes the stored lists, not the HTML.
            if (reportBrowser.DocumentText == "" || columnTitles.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("هیچ گزارشی تهیه نشده است.", "گزارش", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }
            if (excelSaveFileDialog.ShowDialog() == DialogResult.OK)
                ValdaLor.Code.Utils.ExportExcel(excelSaveFileDialog.FileName, columnTitles, reportRows);
        }

        private void pdfButton_Click(object sender, EventArgs e)
        {
            // Unlike the Excel export, only the browser content is checked, since the PDF is made
            // from that content.
            if (reportBrowser.DocumentText == "")
            {
                ValdaLor.Controls.MessageBoxFa.Show("هیچ گزارشی تهیه نشده است.", "گزارش", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }
            ValdaLor.Code.Utils.ExportPdf(reportBrowser);
        }

        private void periodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the placeholder entry and leaves the dates alone; other indexes are
            // passed to SetDates, which gets today as the starting value for both dates.
            if (periodComboBox.SelectedIndex > 0)
            {
                DateTime? dt1 = DateTime.Today;
                DateTime? dt2 = DateTime.Today;
                ValdaLor.Code.Utils.SetDates(periodComboBox.SelectedIndex, ref dt1, ref dt2);
                fromDate.Value = dt1;
                toDate.Value = dt2;
            }
        }

        private void targetTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Exactly one of the three target controls is visible after each branch, matching the
            // branch ShowReport takes for the same index.
            if (targetTypeComboBox.SelectedIndex == 0)
            {
                targetRegionComboBox.Visible = true;
                targetRegionChildComboBox.Visible = transitNumberTextBox.Visible = false;
            }
            else if (targetTypeComboBox.SelectedIndex == 1)
            {
                targetRegionChildComboBox.Visible = true;
                targetRegionComboBox.Visible = transitNumberTextBox.Visible = false;
            }
            else
            {
                transitNumberTextBox.Visible = true;
                targetRegionComboBox.Visible = targetRegionChildComboBox.Visible = false;
            }
        }

        private void togglePanelButton_Click(object sender, EventArgs e)
        {
            // Both the collapsed flag and the panel's visibility are set, and the arrow image
            // shows which way the next click will move the panel.
            if (splitContainer.Panel1Collapsed == true)
            {
                splitContainer.Panel1Collapsed = false;
                splitContainer.Panel1.Show();
                togglePanelButton.Image = TalveBex.Properties.Resources.Right_1_16;
            }
            else
            {
                splitContainer.Panel1Collapsed = true;
                splitContainer.Panel1.Hide();
                togglePanelButton.Image = TalveBex.Properties.Resources.Left_1_16;
            }
        }

        /// <summary>
        /// Any earlier child selection is lost here, since the list is rebuilt with its placeholder
        /// at index 0 on every transiter change, including the reset to the placeholder.
        /// </summary>
        private void transiterComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            sourceRegionChildComboBox.Items.Clear();
            sourceRegionChildComboBox.Items.Add("(همه)");
            sourceRegionChildComboBox.SelectedIndex = 0;

            if (transiterComboBox.SelectedIndex > 0)
            {
                ListItem transiter = (ListItem)transiterComboBox.SelectedItem;
                ValdaLor.Code.Utils.OpenConnection();
                // The child list comes from Masir_Region rows whose Parent_ID equals the chosen
                // transiter's ID; with no matching rows only the placeholder remains.
                OleDbDataReader reader = new System.Data.OleDb.OleDbCommand("Select * From Masir_Region Where Parent_ID=" + transiter.ID.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                while (reader.Read())
                {
                    ListItem item = new ListItem();
                    item.Title = reader["Title"].ToString();
                    item.ID = (int)reader["ID"];
                    sourceRegionChildComboBox.Items.Add(item);
                }
                reader.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so these Ctrl shortcuts reach the form before the focused
        /// control; Ctrl+R returns early and the others are tried in turn.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                showReportButton_Click(sender, e);
                return;
            }
            if (e.Control && e.KeyCode == Keys.P)
                reportBrowser.ShowPrintDialog();
            else
            if (e.Control && e.KeyCode == Keys.Q)
                reportBrowser.ShowPrintPreviewDialog();
            else
            if (e.Control && e.KeyCode == Keys.X)
                excelButton_Click(sender, e);
            else
            if (e.Control && e.KeyCode == Keys.T)
                pdfButton_Click(sender, e);
        }

        private void selectAllButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < columnsListBox.Items.Count; i++)
                columnsListBox.SetItemChecked(i, true);
        }

        private void deselectAllButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < columnsListBox.Items.Count; i++)
                columnsListBox.SetItemChecked(i, false);
        }

        /// <summary>
        /// Checks every column, then unchecks the saved hidden ones, without looking at the saved
        /// UseCustomShow flag that ApplySettings tests.
        /// </summary>
        private void selectDefaultButton_Click(object sender, EventArgs e)
        {
            List<ValdaLor.Classes.CustomShow> customShows = ValdaLor.Classes.CustomShow.GetList(Text);
            for (int i = 0; i < columnsListBox.Items.Count; i++)
                columnsListBox.SetItemChecked(i, true);
            foreach (ValdaLor.Classes.CustomShow customShow in customShows)
            {
                int index = columnsListBox.Items.IndexOf(customShow.ColumnNameFa);
                if (index >= 0)
                    columnsListBox.SetItemChecked(index, false);
            }
        }

        /// <summary>
        /// Hides or shows both filter strips together; togglePanelButton sits on dateToolStrip, so
        /// it is hidden along with them.
        /// </summary>
        private void toggleFiltersButton_Click(object sender, EventArgs e)
        {
            if (filterToolStrip.Visible == true)
            {
                filterToolStrip.Visible = dateToolStrip.Visible = false;
                toggleFiltersButton.Image = TalveBex.Properties.Resources.down_1_16;
            }
            else
            {
                filterToolStrip.Visible = dateToolStrip.Visible = true;
                toggleFiltersButton.Image = TalveBex.Properties.Resources.up_1_16;
            }
        }

        private void sort1DirectionButton_Click(object sender, EventArgs e)
        {
            Asc1 = !Asc1;
        }

        private void sort2DirectionButton_Click(object sender, EventArgs e)
        {
            Asc2 = !Asc2;
        }

        /// <summary>
        /// Writes the sort levels by their displayed titles, then replaces the form's hidden-column
        /// list. ApplySettings only runs during Form_Load, so nothing changes until the form is
        /// opened again.
        /// </summary>
        private void saveSettingsButton_Click(object sender, EventArgs e)
        {
            ValdaLor.Classes.CustomSort oldSort = ValdaLor.Classes.CustomSort.Get(Text);
            ValdaLor.Classes.CustomSort newSort = new ValdaLor.Classes.CustomSort(0, Text)
            {
                Level1Name = sort1ComboBox.Text,
                Level1Asc = Asc1,
                Level2Name = sort2ComboBox.Text,
                Level2Asc = Asc2,
                UseCustomShow = true
            };
            // An existing record for this form keeps its ID and is updated; otherwise the ID
            // returned by Insert is stored on the new object.
            if (oldSort == null)
                newSort.ID = ValdaLor.Classes.CustomSort.Insert(newSort);
            else
            {
                newSort.ID = oldSort.ID;
                ValdaLor.Classes.CustomSort.Update(newSort);
            }


            List<ValdaLor.Classes.CustomShow> customShows = new List<ValdaLor.Classes.CustomShow>();
            for (int i = 0; i < columnsListBox.Items.Count; i++)
            {

                // Only unchecked columns are stored, so an empty list means every column is shown.
                if (!columnsListBox.GetItemChecked(i))
                {
                    ValdaLor.Classes.CustomShow customShow = new ValdaLor.Classes.CustomShow()
                    {
                        FormName = Text,
                        ColumnNameFa = (string)columnsListBox.Items[i]
                    };
                    customShows.Add(customShow);
                }
            }
            ValdaLor.Classes.CustomShow.InsertGroup(Text, customShows);
            ValdaLor.Controls.MessageBoxFa.Show("تنظیمات پس از نمایش مجدد این صفحه اعمال می گردند.", "اطلاعات", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
        }
        /// <summary>
        /// Returns an empty string when neither level maps to a column, otherwise " ORDER BY " with
        /// one or two columns. For example, a level 1 that maps to Transit_Date with Asc1 false and
        /// a level 2 with no mapping give " ORDER BY Transit_Date DESC".
        /// </summary>
        private string GetOrderBy()
        {
            string level1Title = sort1ComboBox.Text;
            string level2Title = sort2ComboBox.Text;
            // No title in the designer's column list contains this suffix, so for those titles
            // both titles pass through unchanged.
            int suffixIndex = level1Title.IndexOf(" - تعداد");
            if (suffixIndex > 0)
                level1Title = level1Title.Substring(0, suffixIndex - 1);
            suffixIndex = level2Title.IndexOf(" - تعداد");
            if (suffixIndex > 0)
                level2Title = level2Title.Substring(0, suffixIndex - 1);

            string level1Column = GetColumnName(level1Title);
            string level2Column = GetColumnName(level2Title);
            if (level1Column == "" && level2Column == "")
                return "";
            else
            {
                string orderBy = " ORDER BY ";
                if (level1Column != "")
                {
                    orderBy = orderBy + level1Column;
                    if (Asc1 == false)
                        orderBy = orderBy + " DESC";
                }
                // The comma is added only when both levels map to a column, so a single level
                // never leaves a trailing or leading comma.
                if (level1Column != "" && level2Column != "")
                    orderBy = orderBy + ", ";
                if (level2Column != "")
                {
                    orderBy = orderBy + level2Column;
                    if (Asc2 == false)
                        orderBy = orderBy + " DESC";
                }
                return orderBy;
            }
        }

        /// <summary>
        /// Maps a displayed column title to a column name in InfoView1_Data. Any title without a
        /// case, such as the row number column, returns an empty string, and GetOrderBy then leaves
        /// that level out of the sort.
        /// </summary>
        private string GetColumnName(string title)
        {
            string columnName = "";
            switch (title)
            {
                case "کد حوزه عملیات مقصد":
                    columnName = "Target_Region_Code";
                    break;
                case "تاریخ":
                    columnName = "Transit_Date";
                    break;
                case "علت ترانزیت":
                    columnName = "Transit_Reason_Title";
                    break;
                case "عنوان حوزه عملیات مقصد":
                    columnName = "Target_Region_Title";
                    break;
                case "تاریخ پلمپ دفتر":
                    columnName = "Stamp_Date";
                    break;
                case "کد حوزه عملیات مبدا":
                    columnName = "Source_Region_Code";
                    break;
                case "ترخیص کالا":
                    columnName = "Last_Commodity_Code";
                    break;
                case "ترخیص کالا در گمرک خاتمه":
                    columnName = "Last_Commodity_Name";
                    break;
                case "نام صاحب کالا":
                    columnName = "Owner_Name";
                    break;
                case "کد حوزه عملیات مبدا - فرعی":
                    columnName = "Source_Region_Child_Code";
                    break;
                case "شماره شناسنامه صاحب کالا":
                    columnName = "Owner_Shenasname";
                    break;
                case "نام پدر صاحب کالا":
                    columnName = "Owner_FatherName";
                    break;
                case "آدرس صاحب کالا":
                    columnName = "Owner_Address";
                    break;
                case "عنوان حوزه عملیات مبدا":
                    columnName = "Source_Region_Title";
                    break;
                case "عنوان حوزه عملیات مبدا - فرعی":
                    columnName = "Source_Region_Child_Title";
                    break;
                case "کد حوزه عملیات مقصد - فرعی":
                    columnName = "Target_Region_Child_Code";
                    break;
                case "تلفن همراه صاحب کالا":
                    columnName = "Owner_Mobile";
                    break;
                case "رمز ارز":
                    columnName = "AmountType_Code";
                    break;
                case "مبلغ عوارض":
                    columnName = "Transit_Amount";
                    break;
                default:
                    break;
            }
            return columnName;
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the tooltip, before the base
        /// form disposes its controls.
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
        /// Creates and lays out all controls. The columnsListBox items, the eight period entries,
        /// the three target types and the two paper orientations set here carry the index meanings
        /// that Form_Load, ShowReport and the SelectedIndexChanged handlers depend on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransitReportForm));
            this.excelSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.columnsListBox = new System.Windows.Forms.CheckedListBox();
            this.sortGroupBox = new System.Windows.Forms.GroupBox();
            this.sortTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.sort2DirectionButton = new System.Windows.Forms.Button();
            this.sort1ComboBox = new System.Windows.Forms.ComboBox();
            this.sort2ComboBox = new System.Windows.Forms.ComboBox();
            this.sort1DirectionButton = new System.Windows.Forms.Button();
            this.sortFieldLabel = new System.Windows.Forms.Label();
            this.sortDirectionLabel = new System.Windows.Forms.Label();
            this.reportButton = new System.Windows.Forms.Button();
            this.columnsStatusStrip = new System.Windows.Forms.StatusStrip();
            this.selectAllButton = new System.Windows.Forms.ToolStripButton();
            this.deselectAllButton = new System.Windows.Forms.ToolStripButton();
            this.selectDefaultButton = new System.Windows.Forms.ToolStripButton();
            this.saveSettingsButton = new System.Windows.Forms.ToolStripButton();
            this.reportBrowser = new System.Windows.Forms.WebBrowser();
            this.dateToolStrip = new System.Windows.Forms.ToolStrip();
            this.togglePanelButton = new System.Windows.Forms.ToolStripButton();
            this.transiterLabel = new System.Windows.Forms.ToolStripLabel();
            this.transiterComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.sourceRegionChildLabel = new System.Windows.Forms.ToolStripLabel();
            this.sourceRegionChildComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.fromDateLabel = new System.Windows.Forms.ToolStripLabel();
            this.fromDate = new ValdaLor.ToolStripEasyDateTime();
            this.toDateLabel = new System.Windows.Forms.ToolStripLabel();
            this.toDate = new ValdaLor.ToolStripEasyDateTime();
            this.periodLabel = new System.Windows.Forms.ToolStripLabel();
            this.periodComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.filterToolStrip = new System.Windows.Forms.ToolStrip();
            this.reasonLabel = new System.Windows.Forms.ToolStripLabel();
            this.reasonComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.sourceRegionLabel = new System.Windows.Forms.ToolStripLabel();
            this.sourceRegionComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.targetTypeComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.targetRegionComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.targetRegionChildComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.transitNumberTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.printButton = new System.Windows.Forms.ToolStripButton();
            this.printPreviewButton = new System.Windows.Forms.ToolStripButton();
            this.pageSetupButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.paperSizeComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.showReportButton = new System.Windows.Forms.ToolStripButton();
            this.excelButton = new System.Windows.Forms.ToolStripButton();
            this.pdfButton = new System.Windows.Forms.ToolStripButton();
            this.toggleFiltersButton = new System.Windows.Forms.ToolStripButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.sortGroupBox.SuspendLayout();
            this.sortTableLayoutPanel.SuspendLayout();
            this.columnsStatusStrip.SuspendLayout();
            this.dateToolStrip.SuspendLayout();
            this.filterToolStrip.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer.Location = new System.Drawing.Point(0, 75);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.Controls.Add(this.columnsListBox);
            this.splitContainer.Panel1.Controls.Add(this.sortGroupBox);
            this.splitContainer.Panel1.Controls.Add(this.reportButton);
            this.splitContainer.Panel1.Controls.Add(this.columnsStatusStrip);
            this.splitContainer.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer.Panel2.Controls.Add(this.reportBrowser);
            this.splitContainer.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer.Size = new System.Drawing.Size(1370, 319);
            this.splitContainer.SplitterDistance = 200;
            this.splitContainer.TabIndex = 11;
            // 
            // columnsListBox
            // 
            this.columnsListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.columnsListBox.FormattingEnabled = true;
            this.columnsListBox.Items.AddRange(new object[] {
            "ردیف",
            "شماره ترانزیت",
            "تاریخ",
            "علت ترانزیت",
            "عنوان حوزه عملیات مقصد",
            "تاریخ پلمپ دفتر",
            "تاریخ پایان ترانزیت",
            "ترخیص کالا",
            "ترخیص کالا در گمرک خاتمه",
            "نام صاحب کالا",
            "کدملی صاحب کالا",
            "شماره شناسنامه صاحب کالا",
            "نام پدر صاحب کالا",
            "آدرس صاحب کالا",
            "عنوان حوزه عملیات مبدا",
            "کد پستی صاحب کالا",
            "تلفن ثابت صاحب کالا",
            "تلفن همراه صاحب کالا",
            "رمز ارز",
            "مبلغ عوارض"});
            this.columnsListBox.Location = new System.Drawing.Point(0, 171);
            this.columnsListBox.Name = "columnsListBox";
            this.columnsListBox.Size = new System.Drawing.Size(200, 126);
            this.columnsListBox.TabIndex = 10;
            // 
            // sortGroupBox
            // 
            this.sortGroupBox.AutoSize = true;
            this.sortGroupBox.Controls.Add(this.sortTableLayoutPanel);
            this.sortGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.sortGroupBox.Location = new System.Drawing.Point(0, 60);
            this.sortGroupBox.Name = "sortGroupBox";
            this.sortGroupBox.Size = new System.Drawing.Size(200, 111);
            this.sortGroupBox.TabIndex = 32;
            this.sortGroupBox.TabStop = false;
            // 
            // sortTableLayoutPanel
            // 
            this.sortTableLayoutPanel.AutoSize = true;
            this.sortTableLayoutPanel.ColumnCount = 2;
            this.sortTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sortTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.sortTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.sortTableLayoutPanel.Controls.Add(this.sort2DirectionButton, 1, 2);
            this.sortTableLayoutPanel.Controls.Add(this.sort1ComboBox, 0, 1);
            this.sortTableLayoutPanel.Controls.Add(this.sort2ComboBox, 0, 2);
            this.sortTableLayoutPanel.Controls.Add(this.sort1DirectionButton, 1, 1);
            this.sortTableLayoutPanel.Controls.Add(this.sortFieldLabel, 0, 0);
            this.sortTableLayoutPanel.Controls.Add(this.sortDirectionLabel, 1, 0);
            this.sortTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sortTableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            this.sortTableLayoutPanel.Margin = new System.Windows.Forms.Padding(1);
            this.sortTableLayoutPanel.Name = "sortTableLayoutPanel";
            this.sortTableLayoutPanel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.sortTableLayoutPanel.RowCount = 3;
            this.sortTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.sortTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.sortTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.sortTableLayoutPanel.Size = new System.Drawing.Size(194, 91);
            this.sortTableLayoutPanel.TabIndex = 23;
            // 
            // sort2DirectionButton
            // 
            this.sort2DirectionButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sort2DirectionButton.Image = TalveBex.Properties.Resources.up_1_16;
            this.sort2DirectionButton.Location = new System.Drawing.Point(1, 59);
            this.sort2DirectionButton.Margin = new System.Windows.Forms.Padding(1);
            this.sort2DirectionButton.Name = "sort2DirectionButton";
            this.sort2DirectionButton.Size = new System.Drawing.Size(48, 28);
            this.sort2DirectionButton.TabIndex = 32;
            this.sort2DirectionButton.UseVisualStyleBackColor = true;
            this.sort2DirectionButton.Click += new System.EventHandler(this.sort2DirectionButton_Click);
            // 
            // sort1ComboBox
            // 
            this.sort1ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sort1ComboBox.DropDownHeight = 300;
            this.sort1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sort1ComboBox.DropDownWidth = 142;
            this.sort1ComboBox.FormattingEnabled = true;
            this.sort1ComboBox.IntegralHeight = false;
            this.sort1ComboBox.Location = new System.Drawing.Point(51, 29);
            this.sort1ComboBox.Margin = new System.Windows.Forms.Padding(1);
            this.sort1ComboBox.Name = "sort1ComboBox";
            this.sort1ComboBox.Size = new System.Drawing.Size(142, 22);
            this.sort1ComboBox.TabIndex = 30;
            // 
            // sort2ComboBox
            // 
            this.sort2ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sort2ComboBox.DropDownHeight = 300;
            this.sort2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sort2ComboBox.FormattingEnabled = true;
            this.sort2ComboBox.IntegralHeight = false;
            this.sort2ComboBox.Location = new System.Drawing.Point(51, 59);
            this.sort2ComboBox.Margin = new System.Windows.Forms.Padding(1);
            this.sort2ComboBox.Name = "sort2ComboBox";
            this.sort2ComboBox.Size = new System.Drawing.Size(142, 22);
            this.sort2ComboBox.TabIndex = 29;
            // 
            // sort1DirectionButton
            // 
            this.sort1DirectionButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sort1DirectionButton.Image = TalveBex.Properties.Resources.up_1_16;
            this.sort1DirectionButton.Location = new System.Drawing.Point(1, 29);
            this.sort1DirectionButton.Margin = new System.Windows.Forms.Padding(1);
            this.sort1DirectionButton.Name = "sort1DirectionButton";
            this.sort1DirectionButton.Size = new System.Drawing.Size(48, 28);
            this.sort1DirectionButton.TabIndex = 31;
            this.sort1DirectionButton.UseVisualStyleBackColor = true;
            this.sort1DirectionButton.Click += new System.EventHandler(this.sort1DirectionButton_Click);
            // 
            // sortFieldLabel
            // 
            this.sortFieldLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sortFieldLabel.Location = new System.Drawing.Point(53, 3);
            this.sortFieldLabel.Name = "sortFieldLabel";
            this.sortFieldLabel.Size = new System.Drawing.Size(138, 25);
            this.sortFieldLabel.TabIndex = 34;
            this.sortFieldLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sortDirectionLabel
            // 
            this.sortDirectionLabel.AutoSize = true;
            this.sortDirectionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sortDirectionLabel.Location = new System.Drawing.Point(1, 4);
            this.sortDirectionLabel.Margin = new System.Windows.Forms.Padding(1);
            this.sortDirectionLabel.Name = "sortDirectionLabel";
            this.sortDirectionLabel.Size = new System.Drawing.Size(48, 23);
            this.sortDirectionLabel.TabIndex = 35;
            this.sortDirectionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // reportButton
            // 
            this.reportButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.reportButton.Image = TalveBex.Properties.Resources.Report_48;
            this.reportButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reportButton.Location = new System.Drawing.Point(0, 0);
            this.reportButton.Name = "reportButton";
            this.reportButton.Size = new System.Drawing.Size(200, 60);
            this.reportButton.TabIndex = 29;
            this.reportButton.UseVisualStyleBackColor = true;
            this.reportButton.Click += new System.EventHandler(this.showReportButton_Click);
            // 
            // columnsStatusStrip
            // 
            this.columnsStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAllButton,
            this.deselectAllButton,
            this.selectDefaultButton,
            this.saveSettingsButton});
            this.columnsStatusStrip.Location = new System.Drawing.Point(0, 297);
            this.columnsStatusStrip.Name = "columnsStatusStrip";
            this.columnsStatusStrip.ShowItemToolTips = true;
            this.columnsStatusStrip.Size = new System.Drawing.Size(200, 22);
            this.columnsStatusStrip.TabIndex = 28;
            // 
            // selectAllButton
            // 
            this.selectAllButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.selectAllButton.Image = TalveBex.Properties.Resources.SelectAll_16;
            this.selectAllButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.selectAllButton.Name = "selectAllButton";
            this.selectAllButton.Size = new System.Drawing.Size(23, 20);
            this.selectAllButton.Click += new System.EventHandler(this.selectAllButton_Click);
            // 
            // deselectAllButton
            // 
            this.deselectAllButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.deselectAllButton.Image = TalveBex.Properties.Resources.DeselectAll_16;
            this.deselectAllButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deselectAllButton.Name = "deselectAllButton";
            this.deselectAllButton.Size = new System.Drawing.Size(23, 20);
            this.deselectAllButton.Click += new System.EventHandler(this.deselectAllButton_Click);
            // 
            // selectDefaultButton
            // 
            this.selectDefaultButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.selectDefaultButton.Image = TalveBex.Properties.Resources.SelectDefault_16;
            this.selectDefaultButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.selectDefaultButton.Name = "selectDefaultButton";
            this.selectDefaultButton.Size = new System.Drawing.Size(23, 20);
            this.selectDefaultButton.Click += new System.EventHandler(this.selectDefaultButton_Click);
            // 
            // saveSettingsButton
            // 
            this.saveSettingsButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.saveSettingsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveSettingsButton.Image = TalveBex.Properties.Resources.Save_16;
            this.saveSettingsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveSettingsButton.Name = "saveSettingsButton";
            this.saveSettingsButton.Size = new System.Drawing.Size(23, 20);
            this.saveSettingsButton.Click += new System.EventHandler(this.saveSettingsButton_Click);
            // 
            // reportBrowser
            // 
            this.reportBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportBrowser.Location = new System.Drawing.Point(0, 0);
            this.reportBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.reportBrowser.Name = "reportBrowser";
            this.reportBrowser.Size = new System.Drawing.Size(1166, 319);
            this.reportBrowser.TabIndex = 9;
            // 
            // dateToolStrip
            // 
            this.dateToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.togglePanelButton,
            this.transiterLabel,
            this.transiterComboBox,
            this.sourceRegionChildLabel,
            this.sourceRegionChildComboBox,
            this.fromDateLabel,
            this.fromDate,
            this.toDateLabel,
            this.toDate,
            this.periodLabel,
            this.periodComboBox});
            this.dateToolStrip.Location = new System.Drawing.Point(0, 50);
            this.dateToolStrip.Name = "dateToolStrip";
            this.dateToolStrip.Size = new System.Drawing.Size(1370, 25);
            this.dateToolStrip.TabIndex = 12;
            // 
            // togglePanelButton
            // 
            this.togglePanelButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.togglePanelButton.Image = TalveBex.Properties.Resources.Right_1_16;
            this.togglePanelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.togglePanelButton.Name = "togglePanelButton";
            this.togglePanelButton.Size = new System.Drawing.Size(23, 22);
            this.togglePanelButton.Click += new System.EventHandler(this.togglePanelButton_Click);
            // 
            // transiterLabel
            // 
            this.transiterLabel.Name = "transiterLabel";
            this.transiterLabel.Size = new System.Drawing.Size(33, 22);
            // 
            // transiterComboBox
            // 
            this.transiterComboBox.DropDownHeight = 300;
            this.transiterComboBox.DropDownWidth = 150;
            this.transiterComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.transiterComboBox.HighlightMatches = false;
            this.transiterComboBox.IntegralHeight = false;
            this.transiterComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.transiterComboBox.Name = "transiterComboBox";
            this.transiterComboBox.Size = new System.Drawing.Size(110, 25);
            this.transiterComboBox.SelectedIndexChanged += new System.EventHandler(this.transiterComboBox_SelectedIndexChanged);
            // 
            // sourceRegionChildLabel
            // 
            this.sourceRegionChildLabel.Name = "sourceRegionChildLabel";
            this.sourceRegionChildLabel.Size = new System.Drawing.Size(45, 22);
            // 
            // sourceRegionChildComboBox
            // 
            this.sourceRegionChildComboBox.DropDownHeight = 300;
            this.sourceRegionChildComboBox.DropDownWidth = 150;
            this.sourceRegionChildComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.sourceRegionChildComboBox.HighlightMatches = false;
            this.sourceRegionChildComboBox.IntegralHeight = false;
            this.sourceRegionChildComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.sourceRegionChildComboBox.Name = "sourceRegionChildComboBox";
            this.sourceRegionChildComboBox.Size = new System.Drawing.Size(110, 25);
            // 
            // fromDateLabel
            // 
            this.fromDateLabel.Name = "fromDateLabel";
            this.fromDateLabel.Size = new System.Drawing.Size(44, 22);
            // 
            // fromDate
            // 
            this.fromDate.BackColor = System.Drawing.SystemColors.Window;
            this.fromDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fromDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.fromDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.fromDate.Name = "fromDate";
            this.fromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fromDate.Size = new System.Drawing.Size(100, 22);
            this.fromDate.UsePersianFormat = true;
            // 
            // toDateLabel
            // 
            this.toDateLabel.Name = "toDateLabel";
            this.toDateLabel.Size = new System.Drawing.Size(44, 22);
            // 
            // toDate
            // 
            this.toDate.BackColor = System.Drawing.SystemColors.Window;
            this.toDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.toDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.toDate.Name = "toDate";
            this.toDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toDate.Size = new System.Drawing.Size(100, 22);
            this.toDate.UsePersianFormat = true;
            // 
            // periodLabel
            // 
            this.periodLabel.Name = "periodLabel";
            this.periodLabel.Size = new System.Drawing.Size(61, 22);
            // 
            // periodComboBox
            // 
            this.periodComboBox.AutoSize = false;
            this.periodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.periodComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.periodComboBox.Items.AddRange(new object[] {
            "(انتخاب)",
            "امروز",
            "دیروز",
            "هفته جاری",
            "ماه جاری",
            "ماه گذشته",
            "سال جاری",
            "سال گذشته"});
            this.periodComboBox.Name = "periodComboBox";
            this.periodComboBox.Size = new System.Drawing.Size(80, 22);
            this.periodComboBox.SelectedIndexChanged += new System.EventHandler(this.periodComboBox_SelectedIndexChanged);
            // 
            // filterToolStrip
            // 
            this.filterToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reasonLabel,
            this.reasonComboBox,
            this.sourceRegionLabel,
            this.sourceRegionComboBox,
            this.targetTypeComboBox,
            this.targetRegionComboBox,
            this.targetRegionChildComboBox,
            this.transitNumberTextBox});
            this.filterToolStrip.Location = new System.Drawing.Point(0, 25);
            this.filterToolStrip.Name = "filterToolStrip";
            this.filterToolStrip.Size = new System.Drawing.Size(1370, 25);
            this.filterToolStrip.TabIndex = 9;
            // 
            // reasonLabel
            // 
            this.reasonLabel.Name = "reasonLabel";
            this.reasonLabel.Size = new System.Drawing.Size(53, 22);
            // 
            // reasonComboBox
            // 
            this.reasonComboBox.DropDownHeight = 300;
            this.reasonComboBox.DropDownWidth = 150;
            this.reasonComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.reasonComboBox.HighlightMatches = false;
            this.reasonComboBox.IntegralHeight = false;
            this.reasonComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.reasonComboBox.Name = "reasonComboBox";
            this.reasonComboBox.Size = new System.Drawing.Size(110, 25);
            // 
            // sourceRegionLabel
            // 
            this.sourceRegionLabel.Name = "sourceRegionLabel";
            this.sourceRegionLabel.Size = new System.Drawing.Size(61, 22);
            // 
            // sourceRegionComboBox
            // 
            this.sourceRegionComboBox.DropDownHeight = 300;
            this.sourceRegionComboBox.DropDownWidth = 150;
            this.sourceRegionComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.sourceRegionComboBox.HighlightMatches = false;
            this.sourceRegionComboBox.IntegralHeight = false;
            this.sourceRegionComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.sourceRegionComboBox.Name = "sourceRegionComboBox";
            this.sourceRegionComboBox.Size = new System.Drawing.Size(110, 25);
            // 
            // targetTypeComboBox
            // 
            this.targetTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.targetTypeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.targetTypeComboBox.Items.AddRange(new object[] {
            "حوزه عملیات مقصد",
            "حوزه عملیات مقصد - فرعی",
            "شماره ترانزیت"});
            this.targetTypeComboBox.Name = "targetTypeComboBox";
            this.targetTypeComboBox.Size = new System.Drawing.Size(100, 25);
            this.targetTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.targetTypeComboBox_SelectedIndexChanged);
            // 
            // targetRegionComboBox
            // 
            this.targetRegionComboBox.DropDownHeight = 300;
            this.targetRegionComboBox.DropDownWidth = 290;
            this.targetRegionComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.targetRegionComboBox.HighlightMatches = false;
            this.targetRegionComboBox.IntegralHeight = false;
            this.targetRegionComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.targetRegionComboBox.Name = "targetRegionComboBox";
            this.targetRegionComboBox.Size = new System.Drawing.Size(200, 25);
            // 
            // targetRegionChildComboBox
            // 
            this.targetRegionChildComboBox.DropDownHeight = 300;
            this.targetRegionChildComboBox.DropDownWidth = 200;
            this.targetRegionChildComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.targetRegionChildComboBox.HighlightMatches = false;
            this.targetRegionChildComboBox.IntegralHeight = false;
            this.targetRegionChildComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.targetRegionChildComboBox.Name = "targetRegionChildComboBox";
            this.targetRegionChildComboBox.Size = new System.Drawing.Size(200, 25);
            this.targetRegionChildComboBox.Visible = false;
            // 
            // transitNumberTextBox
            // 
            this.transitNumberTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.transitNumberTextBox.Name = "transitNumberTextBox";
            this.transitNumberTextBox.Size = new System.Drawing.Size(200, 25);
            this.transitNumberTextBox.Visible = false;
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printButton,
            this.printPreviewButton,
            this.pageSetupButton,
            this.toolStripSeparator1,
            this.paperSizeComboBox,
            this.showReportButton,
            this.excelButton,
            this.pdfButton,
            this.toggleFiltersButton});
            this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.Size = new System.Drawing.Size(1370, 25);
            this.mainToolStrip.TabIndex = 7;
            // 
            // printButton
            // 
            this.printButton.Image = TalveBex.Properties.Resources.Print_16;
            this.printButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(49, 22);
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // printPreviewButton
            // 
            this.printPreviewButton.Image = TalveBex.Properties.Resources.PrintPreview_16;
            this.printPreviewButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printPreviewButton.Name = "printPreviewButton";
            this.printPreviewButton.Size = new System.Drawing.Size(87, 22);
            this.printPreviewButton.Click += new System.EventHandler(this.printPreviewButton_Click);
            // 
            // pageSetupButton
            // 
            this.pageSetupButton.Image = TalveBex.Properties.Resources.PrintSetup_16;
            this.pageSetupButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pageSetupButton.Name = "pageSetupButton";
            this.pageSetupButton.Size = new System.Drawing.Size(101, 22);
            this.pageSetupButton.Click += new System.EventHandler(this.pageSetupButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // paperSizeComboBox
            // 
            this.paperSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.paperSizeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.paperSizeComboBox.Items.AddRange(new object[] {
            "عمودی",
            "افقی"});
            this.paperSizeComboBox.Name = "paperSizeComboBox";
            this.paperSizeComboBox.Size = new System.Drawing.Size(75, 25);
            // 
            // showReportButton
            // 
            this.showReportButton.Image = TalveBex.Properties.Resources.Report_16;
            this.showReportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.showReportButton.Name = "showReportButton";
            this.showReportButton.Size = new System.Drawing.Size(60, 22);
            this.showReportButton.Click += new System.EventHandler(this.showReportButton_Click);
            // 
            // excelButton
            // 
            this.excelButton.Image = TalveBex.Properties.Resources.Excel_16;
            this.excelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excelButton.Name = "excelButton";
            this.excelButton.Size = new System.Drawing.Size(102, 22);
            this.excelButton.Click += new System.EventHandler(this.excelButton_Click);
            // 
            // pdfButton
            // 
            this.pdfButton.Image = TalveBex.Properties.Resources.Pdf_16;
            this.pdfButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pdfButton.Name = "pdfButton";
            this.pdfButton.Size = new System.Drawing.Size(92, 22);
            this.pdfButton.Click += new System.EventHandler(this.pdfButton_Click);
            // 
            // toggleFiltersButton
            // 
            this.toggleFiltersButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toggleFiltersButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toggleFiltersButton.Image = TalveBex.Properties.Resources.up_1_16;
            this.toggleFiltersButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toggleFiltersButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toggleFiltersButton.Name = "toggleFiltersButton";
            this.toggleFiltersButton.Size = new System.Drawing.Size(23, 22);
            this.toggleFiltersButton.Click += new System.EventHandler(this.toggleFiltersButton_Click);
            // 
            // TransitReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 394);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.dateToolStrip);
            this.Controls.Add(this.filterToolStrip);
            this.Controls.Add(this.mainToolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "TransitReportForm";
            this.Text = "گزارش ترانزیت";
            this.Load += new System.EventHandler(this.Form_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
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
            this.dateToolStrip.ResumeLayout(false);
            this.dateToolStrip.PerformLayout();
            this.filterToolStrip.ResumeLayout(false);
            this.filterToolStrip.PerformLayout();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Combo box entry pairing a database ID with its display text; ShowReport casts
        /// SelectedItem back to this type to read the ID.
        /// </summary>
        private class ListItem
        {
            /// <summary>
            /// Row key from the source table, written into the SQL filters as a number.
            /// </summary>
            public int ID;
            /// <summary>
            /// Display text, also used in the report caption.
            /// </summary>
            public string Title;
            /// <summary>
            /// Combo boxes show ToString, so the list displays Title; a null Title shows as empty.
            /// </summary>
            public override string ToString()
            {
                return this.Title;
            }
        }
    }
}
