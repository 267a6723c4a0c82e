/*
 * Builds a sales-profit report for one person ID in two modes picked in cmbSortType: index 0 is
 * the items mode, which uses no date range, and index 1 is the list mode, filtered by the from/to
 * dates. Load fills the two sort combos from the filter captions, reads the person's inventory
 * figure and the saved sort and hidden-column settings keyed by the form's Text, and then renders
 * through btnReset_Click. Each render reads rows, keeps only the cells of checked captions, sums
 * three money columns and passes columns, rows, totals and inventory rows to HtmlPrintBuilder,
 * whose HTML fills wbrPrint. lisColumn and lisRow persist after rendering, so Excel export reuses
 * the last report, while print, preview and PDF work from the browser document.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace TalveBex.Report
{
    public partial class ProfitSellReportForm
    {
        /// <summary>
        /// fID is stored as PersonID and goes into every query this form builds. fName is stored as
        /// Title and joins the report heading. Both are set before Load runs, and Load is the first
        /// code that reads them.
        /// </summary>
        public ProfitSellReportForm(int fID, string fName)
        {
            InitializeComponent();
            PersonID = fID;
            Title = fName;
            ControlTools.SetFormFont(this);
            btnFilterDefault.Font = ControlTools.GetSoftwareFont();
            tableLayoutPanel1.Font = Utils.DisplayData.SoftwareFont;
            // The list is passed by ref, so the helper may change the captions. The rest of the
            // form reads them back by index and by text.
            Utils.EditCheckedListCurrency(ref cklFilter);
        }

        private void ProfitSellReportForm_Load(object sender, EventArgs e)
        {
            // If the index actually changes, this fires cmbSortType_SelectedIndexChanged. That
            // handler enables the date controls and fills the sort combos for list mode before the
            // loop below refills them.
            cmbSortType.SelectedIndex = 1;
            cmbDate.SelectedIndex = 0;
            // PaperSize 1 selects A4 (index 1) and 2 selects the receipt layout (index 0). Any
            // other value leaves cmbPaper unselected, and the Show methods then treat the report
            // as a receipt, because only index 1 turns receipt off.
            if (Utils.DisplayData.PaperSize == 1)
            {
                cmbPaper.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == 2)
            {
                cmbPaper.SelectedIndex = 0;
            }

            cmbField1.Items.Clear();
            cmbField2.Items.Clear();
            // Every filter caption starts checked here; saved hidden columns may uncheck some of
            // them later in ApplyCustomSort. In list mode the combos skip captions 0, 7, 9 and 11.
            // With the twelve designer captions that leaves eight entries: captions 1, 2, 3, 4, 5,
            // 6, 8 and 10.
            for (int i = 0; i < cklFilter.Items.Count; i++)
            {
                cklFilter.SetItemChecked(i, true);
                if (cmbSortType.SelectedIndex == 0)
                {
                    if (i != 0)
                    {
                        cmbField1.Items.Add(cklFilter.Items[i]);
                        cmbField2.Items.Add(cklFilter.Items[i]);
                    }
                }
                else
                {
                    if (i == 0 || i == 7 || i == 9 || i == 11)
                        continue;
                    cmbField1.Items.Add(cklFilter.Items[i]);
                    cmbField2.Items.Add(cklFilter.Items[i]);
                }
            }

            // The default range covers the last year up to today. cmbDate was set to index 0
            // above, which does not touch the dates, so these values stand.
            dtpFromDate.Value = DateTime.Today.AddYears(-1);
            dtpToDate.Value = DateTime.Today;
            if (Utils.DisplayData.DateLanguage == 1)
            {
                dtpFromDate.UsePersianFormat = false;
                dtpToDate.UsePersianFormat = false;
            }

            Utils.OpenConnection();
            // This reads one value for this person into Inventory. If the reader returns no row,
            // Inventory stays 0, and both Show methods then drop the inventory and remainder rows.
            OleDbDataReader reader = new OleDbCommand("" + PersonID.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            if (reader.Read())
            {
                Inventory = double.Parse(reader[""].ToString());
            }
            reader.Close();
            // The saved settings are keyed by the form's Text. btnSave_Click writes under the same
            // key, so the two must agree.
            CustomSort sort = CustomSort.Get(this.Text);
            List<CustomShow> hiddenColumns = CustomShow.GetList(this.Text);
            TalveBex.Common.SqlHelper.Connection.Close();

            // This must run after the combos are filled, because it looks up saved captions by
            // IndexOf in their current item lists.
            ApplyCustomSort(sort, hiddenColumns);
            // Renders the first report with the settings just applied.
            btnReset_Click(sender, e);
        }

        /// <summary>
        /// Starts from defaults of combo indexes 1 and 2, both ascending. A saved caption that is
        /// missing from the current combo list keeps the default index but still takes its saved
        /// direction. In list mode, for example, a saved caption 7 is not among the eight entries,
        /// so IndexOf gives -1 and index1 stays 1. Hidden columns are unchecked only when the saved
        /// sort has UseCustomShow set.
        /// </summary>
        private void ApplyCustomSort(CustomSort sort, List<CustomShow> hiddenColumns)
        {
            int index1 = 1;
            int index2 = 2;
            bool asc1 = true;
            bool asc2 = true;
            if (sort != null)
            {
                int index = cmbField1.Items.IndexOf(sort.Level1Name);
                if (index >= 0)
                    index1 = index;
                asc1 = sort.Level1Asc;

                index = cmbField2.Items.IndexOf(sort.Level2Name);
                if (index >= 0)
                    index2 = index;
                asc2 = sort.Level2Asc;

                if (sort.UseCustomShow)
                {
                    foreach (CustomShow show in hiddenColumns)
                    {
                        index = cklFilter.Items.IndexOf(show.ColumnNameFa);
                        if (index >= 0)
                            cklFilter.SetItemChecked(index, false);
                    }
                }
            }
            cmbField1.SelectedIndex = index1;
            // Assigning Asc1 and Asc2 goes through their property setters, which also swap the
            // arrow image and tooltip on btnSort1 and btnSort2.
            Asc1 = asc1;
            cmbField2.SelectedIndex = index2;
            Asc2 = asc2;
        }

        /// <summary>
        /// Builds the ORDER BY text for the items query from the two combo captions. When chkDetail
        /// is checked, the detail variant of the column lookup replaces the items variant. If
        /// neither caption maps to a column, the result is empty.
        /// </summary>
        private string GetItemsOrderBy()
        {
            string field1 = cmbField1.Text;
            string field2 = cmbField2.Text;
            int position = field1.IndexOf("");
            if (position > 0)
                field1 = field1.Substring(0, position - 1);
            position = field2.IndexOf("");
            if (position > 0)
                field2 = field2.Substring(0, position - 1);

            string column1 = GetItemsSortColumn(field1);
            string column2 = GetItemsSortColumn(field2);
            if (chkDetail.Checked)
            {
                column1 = GetDetailSortColumn(field1);
                column2 = GetDetailSortColumn(field2);
            }
            if (column1 == "" && column2 == "")
                return "";

            // Each present column gets the descending suffix when its Asc flag is false. The
            // separator is added only when both columns are present. For example, caption X with
            // Asc1 false and an empty second caption gives "[X]" plus the descending suffix and no
            // separator.
            string orderBy = "";
            if (column1 != "")
            {
                orderBy += column1;
                if (!Asc1)
                    orderBy += "";
            }
            if (column1 != "" && column2 != "")
                orderBy += "";
            if (column2 != "")
            {
                orderBy += column2;
                if (!Asc2)
                    orderBy += "";
            }
            return orderBy;
        }

        /// <summary>
        /// Same assembly as GetItemsOrderBy, but it always uses the list lookup, with no detail
        /// variant.
        /// </summary>
        private string GetListOrderBy()
        {
            string field1 = cmbField1.Text;
            string field2 = cmbField2.Text;
            int position = field1.IndexOf("");
            if (position > 0)
                field1 = field1.Substring(0, position - 1);
            position = field2.IndexOf("");
            if (position > 0)
                field2 = field2.Substring(0, position - 1);

            string column1 = GetListSortColumn(field1);
            string column2 = GetListSortColumn(field2);
            if (column1 == "" && column2 == "")
                return "";

            string orderBy = "";
            if (column1 != "")
            {
                orderBy += column1;
                if (!Asc1)
                    orderBy += "";
            }
            if (column1 != "" && column2 != "")
                orderBy += "";
            if (column2 != "")
            {
                orderBy += column2;
                if (!Asc2)
                    orderBy += "";
            }
            return orderBy;
        }

        /// <summary>
        /// The column that a sort field's caption names in the items query: the column under that
        /// caption. An empty caption names none.
        /// </summary>
        private string GetItemsSortColumn(string field)
        {
            // An empty caption gives an empty string, which the order-by builders treat as "no
            // column at this level". For example, "A" becomes "[A]".
            return field == "" ? "" : "[" + field + "]";
        }

        /// <summary>
        /// The same for the detail query.
        /// </summary>
        private string GetDetailSortColumn(string field)
        {
            return field == "" ? "" : "[" + field + "]";
        }

        /// <summary>
        /// The same for the list query.
        /// </summary>
        private string GetListSortColumn(string field)
        {
            return field == "" ? "" : "[" + field + "]";
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            wbrPrint.ShowPrintDialog();
        }

        private void btnPrintPreview_Click(object sender, EventArgs e)
        {
            wbrPrint.ShowPrintPreviewDialog();
        }

        private void btnPageSetup_Click(object sender, EventArgs e)
        {
            wbrPrint.ShowPageSetupDialog();
        }

        /// <summary>
        /// Dispatches on the report mode and is shared by btnReset, btnFilterDefault, Ctrl+R and
        /// Load. Mode 0 renders the items report; any other index, including an unselected one,
        /// renders the list report.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            if (cmbSortType.SelectedIndex == 0)
            {
                ShowItemsReport();
                return;
            }
            ShowListReport();
        }

        /// <summary>
        /// Renders the items report with no date filter, which is why GetDateCmd receives null
        /// dates. It returns early with a message when no filter caption is checked, leaving
        /// lisColumn and lisRow as they were.
        /// </summary>
        private void ShowItemsReport()
        {
            bool receipt = true;
            if (cmbPaper.SelectedIndex == 1)
                receipt = false;

            if (cklFilter.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show("", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            lisColumn = new List<string>();
            lisRow = new List<string[]>();
            string title = "" + Title;
            string[] totals = new string[] { "", "", "", "" };
            // lisColumn follows CheckedItems order. The row projection below walks the items in
            // the same index order, so each row cell lines up with its header.
            foreach (object item in cklFilter.CheckedItems)
                lisColumn.Add(item.ToString());

            Utils.OpenConnection();
            OleDbDataReader reader = Utils.GetDateCmd(GetItemsQuery(), "", null, null).ExecuteReader();
            double totalProfit = 0;
            double totalColumn9 = 0;
            double totalColumn10 = 0;
            int rowNumber = 0;
            while (reader.Read())
            {
                rowNumber++;
                // values always holds one slot per filter caption, whether or not the caption is
                // checked. Slot 0 is the running row number, not a database value.
                string[] values = new string[cklFilter.Items.Count];
                values[0] = rowNumber.ToString();
                values[1] = reader[""].ToString();
                values[2] = reader[""].ToString();
                values[3] = reader[""].ToString();
                values[4] = reader[""].ToString();
                values[5] = reader[""].ToString();
                values[6] = reader[""].ToString();
                // These numeric fields are parsed without a guard, so each must hold text that
                // double.Parse accepts in the current culture, or the render throws.
                values[7] = Utils.ToNumberString(double.Parse(reader[""].ToString()), true);
                values[8] = Utils.ToNumberString(double.Parse(reader[""].ToString()), false);
                values[9] = Utils.ToNumberString(double.Parse(reader[""].ToString()), true);
                values[10] = Utils.ToNumberString(double.Parse(reader[""].ToString()), true);
                values[11] = Utils.ToNumberString(double.Parse(reader[""].ToString()), true);
                totalProfit += double.Parse(reader[""].ToString());
                totalColumn9 += double.Parse(reader[""].ToString());
                totalColumn10 += double.Parse(reader[""].ToString());

                // Copies only the checked slots, in index order. For example, with captions 0, 1
                // and 8 checked, the row is [values[0], values[1], values[8]], which matches
                // lisColumn's three headers.
                int column = 0;
                string[] row = new string[lisColumn.Count];
                for (int i = 0; i < cklFilter.Items.Count; i++)
                {
                    if (cklFilter.GetItemChecked(i))
                    {
                        row[column] = values[i];
                        column++;
                    }
                }
                lisRow.Add(row);
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            // Each total is shown only when its caption is checked. The last three captions feed
            // totals slots 1, 2 and 3; with the twelve designer captions these are indexes 9, 10
            // and 11. Slot 0 keeps its initial value. When none of the three is checked, totals
            // becomes null.
            bool noTotals = true;
            if (cklFilter.GetItemChecked(cklFilter.Items.Count - 3))
            {
                totals[1] = Utils.ToNumberString(totalColumn9, true);
                noTotals = false;
            }
            if (cklFilter.GetItemChecked(cklFilter.Items.Count - 2))
            {
                totals[2] = Utils.ToNumberString(totalColumn10, true);
                noTotals = false;
            }
            if (cklFilter.GetItemChecked(cklFilter.Items.Count - 1))
            {
                totals[3] = Utils.ToNumberString(totalProfit, true);
                noTotals = false;
            }
            if (noTotals)
                totals = null;

            string[] inventoryRow = new string[] { "", "" };
            string[] remainRow = new string[] { "", "" };
            // The inventory and remainder rows appear only for a positive Inventory. The remainder
            // is total profit minus inventory; for example, profit 500000 and inventory 200000
            // give 300000. Otherwise both rows are passed as null.
            if (Inventory > 0)
            {
                inventoryRow[1] = Utils.ToNumberString(Inventory, true);
                remainRow[1] = Utils.ToNumberString(totalProfit - Inventory, true);
            }
            else
            {
                inventoryRow = null;
                remainRow = null;
            }

            wbrPrint.Refresh();
            // The receipt flag passed here comes from cmbPaper and chooses the page layout that
            // HtmlPrintBuilder produces.
            wbrPrint.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(title, lisColumn, lisRow, totals, receipt, null, inventoryRow, remainRow);
        }

        /// <summary>
        /// chkDetail picks between two row sources. The person filter and the ORDER BY from
        /// GetItemsOrderBy are then appended, so that clause must form valid SQL after the source.
        /// </summary>
        private string GetItemsQuery()
        {
            string source = "";
            if (chkDetail.Checked)
            {
                source = "";
            }
            else
            {
                source = "";
            }
            return "" + source + "" + PersonID.ToString() + "" + GetItemsOrderBy();
        }

        /// <summary>
        /// Renders the list report. It differs from ShowItemsReport in passing the date pickers'
        /// range to GetDateCmd and in guarding slots 7, 9 and 11 against blank or unparsable
        /// values.
        /// </summary>
        private void ShowListReport()
        {
            bool receipt = true;
            if (cmbPaper.SelectedIndex == 1)
                receipt = false;

            if (cklFilter.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show("", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            lisColumn = new List<string>();
            lisRow = new List<string[]>();
            DateTime? fromDate = dtpFromDate.Value;
            DateTime? toDate = dtpToDate.Value;
            string title = "" + Title;
            string[] totals = new string[] { "", "", "", "" };
            foreach (object item in cklFilter.CheckedItems)
                lisColumn.Add(item.ToString());

            Utils.OpenConnection();
            OleDbDataReader reader = Utils.GetDateCmd(GetListQuery(), "", null, null, "", fromDate, toDate).ExecuteReader();
            double totalProfit = 0;
            double totalColumn9 = 0;
            double totalColumn10 = 0;
            int rowNumber = 0;
            while (reader.Read())
            {
                rowNumber++;
                string[] values = new string[cklFilter.Items.Count];
                values[0] = rowNumber.ToString();
                values[1] = reader[""].ToString();
                values[2] = reader[""].ToString();
                values[3] = reader[""].ToString();
                values[4] = reader[""].ToString();
                values[5] = reader[""].ToString();
                values[6] = reader[""].ToString();

                // A blank tested value shows as zero. Otherwise the parse runs inside try, so a
                // non-numeric value leaves slot 7 blank instead of stopping the whole report.
                if (reader[""].ToString() == "")
                {
                    values[7] = Utils.ToNumberString(0, true);
                }
                else
                {
                    try
                    {
                        if (reader[""].ToString() != "")
                            values[7] = Utils.ToNumberString(double.Parse(reader[""].ToString()), true);
                        else
                            values[7] = "";
                    }
                    catch
                    {
                        values[7] = "";
                    }
                }

                // Slots 8 and 10 and the column-10 total below are parsed without a guard, so
                // those fields must always be numeric in list mode.
                values[8] = Utils.ToNumberString(double.Parse(reader[""].ToString()), false);

                if (reader[""].ToString() == "")
                {
                    values[9] = Utils.ToNumberString(0, true);
                }
                else
                {
                    try
                    {
                        if (reader[""].ToString() != "")
                            values[9] = Utils.ToNumberString(double.Parse(reader[""].ToString()), true);
                        else
                            values[9] = "";
                    }
                    catch
                    {
                        values[9] = "";
                    }
                }

                values[10] = Utils.ToNumberString(double.Parse(reader[""].ToString()), true);

                // On the blank branch, slot 11 and totalProfit come from a different reader field.
                // totalColumn9 grows only on the non-blank path, so rows that take the blank
                // branch or fail the parse add nothing to it.
                if (reader[""].ToString() == "")
                {
                    values[11] = Utils.ToNumberString(double.Parse(reader[""].ToString()), true);
                    totalProfit += double.Parse(reader[""].ToString());
                }
                else
                {
                    try
                    {
                        if (reader[""].ToString() != "")
                        {
                            values[11] = Utils.ToNumberString(double.Parse(reader[""].ToString()), true);
                            totalProfit += double.Parse(reader[""].ToString());
                            totalColumn9 += double.Parse(reader[""].ToString());
                        }
                        else
                        {
                            values[11] = "";
                        }
                    }
                    catch
                    {
                        values[11] = "";
                    }
                }
                totalColumn10 += double.Parse(reader[""].ToString());

                // Same projection as in ShowItemsReport: checked slots in index order, matching
                // lisColumn.
                int column = 0;
                string[] row = new string[lisColumn.Count];
                for (int i = 0; i < cklFilter.Items.Count; i++)
                {
                    if (cklFilter.GetItemChecked(i))
                    {
                        row[column] = values[i];
                        column++;
                    }
                }
                lisRow.Add(row);
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            // The same rules as the items report: the last three captions gate totals slots 1 to
            // 3, and totals becomes null when none is checked.
            bool noTotals = true;
            if (cklFilter.GetItemChecked(cklFilter.Items.Count - 3))
            {
                totals[1] = Utils.ToNumberString(totalColumn9, true);
                noTotals = false;
            }
            if (cklFilter.GetItemChecked(cklFilter.Items.Count - 2))
            {
                totals[2] = Utils.ToNumberString(totalColumn10, true);
                noTotals = false;
            }
            if (cklFilter.GetItemChecked(cklFilter.Items.Count - 1))
            {
                totals[3] = Utils.ToNumberString(totalProfit, true);
                noTotals = false;
            }
            if (noTotals)
                totals = null;

            string[] inventoryRow = new string[] { "", "" };
            string[] remainRow = new string[] { "", "" };
            if (Inventory > 0)
            {
                inventoryRow[1] = Utils.ToNumberString(Inventory, true);
                remainRow[1] = Utils.ToNumberString(totalProfit - Inventory, true);
            }
            else
            {
                inventoryRow = null;
                remainRow = null;
            }

            wbrPrint.Refresh();
            wbrPrint.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(title, lisColumn, lisRow, totals, receipt, null, inventoryRow, remainRow);
        }

        /// <summary>
        /// The person ID comes before the source here, the reverse of GetItemsQuery. The date range
        /// is supplied separately through GetDateCmd.
        /// </summary>
        private string GetListQuery()
        {
            string source = "";
            if (chkDetail.Checked)
            {
                source = "";
            }
            else
            {
                source = "";
            }
            return "" + PersonID.ToString() + "" + source + "" + GetListOrderBy();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // The || short-circuits, so lisColumn is read only when the browser already holds a
            // document, which means a report has been rendered. The export writes the stored
            // lists, not the HTML, so hidden columns stay out of the file.
            if (wbrPrint.DocumentText == "" || lisColumn.Count == 0)
            {
                MessageBoxFa.Show("", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            if (SFDExcel.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(SFDExcel.FileName, lisColumn, lisRow);
            }
        }

        private void btnPdf_Click(object sender, EventArgs e)
        {
            // The PDF is produced from the browser control itself, so it matches what is on
            // screen, layout included.
            if (wbrPrint.DocumentText == "")
            {
                MessageBoxFa.Show("", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(wbrPrint);
        }

        private void cmbDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 leaves the pickers alone. For higher indexes, both dates start as today and
            // Utils.SetDates adjusts them by reference for the chosen period.
            if (cmbDate.SelectedIndex > 0)
            {
                DateTime? fromDate = DateTime.Today;
                DateTime? toDate = DateTime.Today;
                Utils.SetDates(cmbDate.SelectedIndex, ref fromDate, ref toDate);
                dtpFromDate.Value = fromDate;
                dtpToDate.Value = toDate;
            }
        }

        private void cmbSortType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Date controls are enabled only in list mode, because the items query ignores the
            // range.
            bool listMode = cmbSortType.SelectedIndex == 1;
            toolStripLabel2.Enabled = toolStripLabel3.Enabled = listMode;
            dtpFromDate.Enabled = dtpToDate.Enabled = cmbDate.Enabled = listMode;

            cmbField1.Items.Clear();
            cmbField2.Items.Clear();
            for (int i = 0; i < cklFilter.Items.Count; i++)
            {
                if (cmbSortType.SelectedIndex == 0)
                {
                    if (i != 0)
                    {
                        cmbField1.Items.Add(cklFilter.Items[i]);
                        cmbField2.Items.Add(cklFilter.Items[i]);
                    }
                }
                else
                {
                    // List mode leaves captions 0, 7, 9 and 11 out of the sort choices. Items mode
                    // leaves out only caption 0.
                    if (i == 0 || i == 7 || i == 9 || i == 11)
                        continue;
                    cmbField1.Items.Add(cklFilter.Items[i]);
                    cmbField2.Items.Add(cklFilter.Items[i]);
                }
            }
            // Index 3 exists in both modes, since list mode holds eight entries and items mode
            // eleven. Load later overrides these choices with the saved sort.
            cmbField1.SelectedIndex = 0;
            cmbField2.SelectedIndex = 3;
        }

        private void btnFilterLeft_Click(object sender, EventArgs e)
        {
            // Collapsing and hiding Panel1 lets the report fill the width. The arrow image shows
            // which way the next click moves the panel.
            if (splitContainer1.Panel1Collapsed)
            {
                splitContainer1.Panel1Collapsed = false;
                splitContainer1.Panel1.Show();
                btnFilterLeft.Image = Properties.Resources.Right_1_16;
                return;
            }
            splitContainer1.Panel1Collapsed = true;
            splitContainer1.Panel1.Hide();
            btnFilterLeft.Image = Properties.Resources.Left_1_16;
        }

        private void ProfitSellReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            // The form sees these keys before the focused control because KeyPreview is set in the
            // designer. Only the Ctrl combinations R, P, Q, X and T are handled.
            if (e.Control && e.KeyCode == Keys.R)
            {
                btnReset_Click(sender, e);
                return;
            }
            if (e.Control && e.KeyCode == Keys.P)
            {
                wbrPrint.ShowPrintDialog();
                return;
            }
            if (e.Control && e.KeyCode == Keys.Q)
            {
                wbrPrint.ShowPrintPreviewDialog();
                return;
            }
            if (e.Control && e.KeyCode == Keys.X)
            {
                btnExcel_Click(sender, e);
                return;
            }
            if (e.Control && e.KeyCode == Keys.T)
            {
                btnPdf_Click(sender, e);
            }
        }

        private void btnDataLeft_Click(object sender, EventArgs e)
        {
            // Hides or shows the second toolbar, which holds the mode, detail and date controls,
            // and flips the arrow to match.
            if (toolTop2.Visible)
            {
                toolTop2.Visible = false;
                btnDataLeft.Image = Properties.Resources.down_1_16;
                return;
            }
            toolTop2.Visible = true;
            btnDataLeft.Image = Properties.Resources.up_1_16;
        }

        private void btnFilterCheckAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < cklFilter.Items.Count; i++)
                cklFilter.SetItemChecked(i, true);
        }

        private void btnFilterUnCheckAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < cklFilter.Items.Count; i++)
                cklFilter.SetItemChecked(i, false);
        }

        /// <summary>
        /// Restores the saved column choice: everything is checked, then each saved hidden caption
        /// that still exists is unchecked. Unlike Load, this ignores the saved UseCustomShow flag.
        /// </summary>
        private void btnFilterUnChecked_Click(object sender, EventArgs e)
        {
            List<CustomShow> hiddenColumns = CustomShow.GetList(this.Text);
            for (int i = 0; i < cklFilter.Items.Count; i++)
                cklFilter.SetItemChecked(i, true);
            foreach (CustomShow show in hiddenColumns)
            {
                int index = cklFilter.Items.IndexOf(show.ColumnNameFa);
                if (index >= 0)
                    cklFilter.SetItemChecked(index, false);
            }
        }

        private void btnSort1_Click(object sender, EventArgs e)
        {
            Asc1 = !Asc1;
        }

        private void btnSort2_Click(object sender, EventArgs e)
        {
            Asc2 = !Asc2;
        }

        /// <summary>
        /// Inserts the form's sort settings when none exist under this Text and otherwise updates
        /// them, reusing the stored ID. Captions are saved as text, so ApplyCustomSort later
        /// matches them by IndexOf. UseCustomShow is always saved as true, so the column choice
        /// below is applied on the next load.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            CustomSort saved = CustomSort.Get(this.Text);
            CustomSort sort = new CustomSort(0, this.Text)
            {
                Level1Name = cmbField1.Text,
                Level1Asc = Asc1,
                Level2Name = cmbField2.Text,
                Level2Asc = Asc2,
                UseCustomShow = true
            };
            if (saved == null)
            {
                sort.ID = CustomSort.Insert(sort);
            }
            else
            {
                sort.ID = saved.ID;
                CustomSort.Update(sort);
            }

            // The set of unchecked captions is handed to InsertGroup under the same form key that
            // CustomShow.GetList reads.
            List<CustomShow> hiddenColumns = new List<CustomShow>();
            for (int i = 0; i < cklFilter.Items.Count; i++)
            {
                if (!cklFilter.GetItemChecked(i))
                {
                    CustomShow show = new CustomShow { FormName = this.Text, ColumnNameFa = (string)cklFilter.Items[i] };
                    hiddenColumns.Add(show);
                }
            }
            CustomShow.InsertGroup(this.Text, hiddenColumns);
            MessageBoxFa.Show("", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }
    }
}
