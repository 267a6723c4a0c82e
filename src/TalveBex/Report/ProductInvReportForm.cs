/*
 * Builds a product inventory report from the database and shows it as HTML in the embedded
 * browser. On load, the filter combos are filled from the main_nodes, storage, product and nats
 * tables, and the saved sort levels and hidden columns are restored. The report handler turns the
 * filters and the two sort levels into one SQL query. It drops rows that fail the inventory
 * condition in memory, keeps only the checked columns, sums the end-of-period totals into an
 * optional footer and renders the result. The column list and row values from the last run stay in
 * two fields, so Excel export only works after a report has been produced.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Linq.Expressions;
using System.Data;

namespace TalveBex.Report
{
    public partial class ProductInvReportForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Headers of the checked columns from the last report run; null until the first run, and
        /// Excel export checks this before writing.
        /// </summary>
        List<string> visableColList = null;
        /// <summary>
        /// One string array per report row, holding only the checked columns in checklist order; it
        /// is rebuilt on every report run and reused by Excel export.
        /// </summary>
        List<string[]> allValuesList = null;
        /// <summary>
        /// Backing fields for Asc1 and Asc2; true means ascending. Set them through the properties
        /// so the sort buttons' icon and tooltip stay in step.
        /// </summary>
        private bool asc1 = true;
        private bool asc2 = true;

        public ProductInvReportForm()
        {
            // Font and checklist adjustments below need the controls that InitializeComponent
            // creates, so they must come after it.
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
            // The checklist is passed by ref, so the helper can change or replace it before Load
            // reads its items to build the sort combos.
            ValdaLor.Code.Utils.EditCheckedListCurrency(ref columnsCheckedListBox);
            createReportButton.Font = ValdaLor.Classes.ControlTools.GetSoftwareFont();
            this.sortTableLayoutPanel.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;
        }

        private void ProductInvReportForm_Load(object sender, EventArgs e)
        {
            // Setting index 0 raises searchTypeComboBox_SelectedIndexChanged, which shows the
            // product-name combo and hides the other two search inputs.
            searchTypeComboBox.SelectedIndex = 0;

            // Stored paper size 1 selects A5 (index 1) and 2 selects A4 (index 0); any other value
            // leaves no selection, which the report treats as A4 because only index 1 means A5.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
            {
                paperSizeComboBox.SelectedIndex = 1;
            }
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
            {
                paperSizeComboBox.SelectedIndex = 0;
            }
            #region fill combo
            // Every column starts checked; ApplyCustomLayout later unchecks those the saved layout
            // hides.
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
            {
                columnsCheckedListBox.SetItemChecked(i, true);

                // Index 0 (row number) and index 14 (main-node value) are left out of the sort
                // combos, so a sort combo index is not the same as a checklist index. For example,
                // sort index 1 is checklist item 2, the product code.
                if (i == 0 || i == 14)
                {
                    continue;
                }

                level1ComboBox.Items.Add(columnsCheckedListBox.Items[i]);
                level2ComboBox.Items.Add(columnsCheckedListBox.Items[i]);
            }
            conditionComboBox.SelectedIndex = 0;
            stateComboBox.SelectedIndex = 0;

            // The placeholder entries with ID 0 go in first, so index 0 means "all" and the report
            // skips the filter whenever the selected ID is 0.
            ReportNode rptNode = new ReportNode() { Name = "همه انبار‌ها", ID = 0 };
            storageComboBox.Items.Add(rptNode);
            rptNode = new ReportNode() { Name = "همه عناوین اصلی", ID = 0 };
            mainNodeComboBox.Items.Add(rptNode);

            OleDbCommand cmd;
            OleDbDataReader rdr;

            #region open table
            // This opens the shared SqlHelper connection that the commands below use; it is closed
            // only after the custom layout has been read.
            ValdaLor.Code.Utils.OpenConnection();
            #endregion

            #region fill عناوین اصلی
            cmd = new OleDbCommand("Select main_node_name, ID From main_nodes Order By main_node_name", TalveBex.Common.SqlHelper.Connection);
            rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                // The column is cast straight to int, so the ID column must come back as a 32-bit
                // integer or the cast throws.
                rptNode = new ReportNode() { Name = rdr["main_node_name"].ToString(), ID = (int)rdr["ID"] };
                mainNodeComboBox.Items.Add(rptNode);
            }
            rdr.Close();
            #endregion

            #region fill انبار ها
            cmd = new OleDbCommand("Select storage_name, ID From storage Order By storage_name", TalveBex.Common.SqlHelper.Connection);
            rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                rptNode = new ReportNode() { Name = rdr["storage_name"].ToString(), ID = (int)rdr["ID"] };
                storageComboBox.Items.Add(rptNode);
            }
            rdr.Close();
            #endregion

            #region fill کالا ها
            // Index 0 of both product combos is a plain string, not a ReportNode, so the report
            // reads SelectedItem as a ReportNode only when the index is above 0.
            productComboBox.Items.Add("همه کالا ها");
            natsProductComboBox.Items.Add("همه کالا ها");

            cmd = new OleDbCommand("SELECT product.product_name, product.product_code, product.ID, nats.code FROM product LEFT OUTER JOIN nats ON product.product_code = nats.product_code Order By product.product_name", TalveBex.Common.SqlHelper.Connection);
            rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                ReportNode sjghajka = new ReportNode();
                sjghajka.Name = rdr["product_name"].ToString();
                sjghajka.ID = (int)rdr["ID"];

                productComboBox.Items.Add(sjghajka);

                // The left join gives an empty code for products with no nats row; only products
                // that have a code go into the nats-based combo.
                if (rdr["code"].ToString() != "")
                {
                    sjghajka = new ReportNode();
                    sjghajka.Name = rdr["product_name"].ToString();
                    sjghajka.ID = (int)rdr["ID"];

                    natsProductComboBox.Items.Add(sjghajka);
                }
            }
            rdr.Close();
            #endregion

            // The saved sort and the saved hidden columns are keyed by the form's title text, the
            // same key saveLayoutToolStripButton_Click writes under.
            var cs = ValdaLor.Classes.CustomSort.Get(this.Text);
            var css = ValdaLor.Classes.CustomShow.GetList(this.Text);

            #region close
            TalveBex.Common.SqlHelper.Connection.Close();
            #endregion

            mainNodeComboBox.SelectedIndex = 0;
            storageComboBox.SelectedIndex = 0;
            productComboBox.SelectedIndex = 0;
            natsProductComboBox.SelectedIndex = 0;
            #endregion

            // This fills the period combo for the selected storage, which is the "all storages"
            // entry here.
            storageComboBox_SelectedIndexChanged(sender, e);
            ApplyCustomLayout(cs, css);
        }

        private void ApplyCustomLayout(ValdaLor.Classes.CustomSort cs, List<ValdaLor.Classes.CustomShow> css)
        {
            // Defaults when nothing is saved are sort combo indexes 1 and 2, both ascending. With
            // the checklist as built, that means product code, then nats code.
            int level1Index = 1;
            int level2Index = 2;
            bool level1Asc = true;
            bool level2Asc = true;

            if (cs != null)
            {
                #region level1
                // The saved level name is looked up by its caption text; a caption no longer in
                // the combo leaves the default index, but the saved direction is still applied.
                int csIndex = level1ComboBox.Items.IndexOf(cs.Level1Name);
                if (csIndex >= 0)
                {
                    level1Index = csIndex;
                }
                level1Asc = cs.Level1Asc;
                #endregion

                #region level2
                csIndex = level2ComboBox.Items.IndexOf(cs.Level2Name);
                if (csIndex >= 0)
                {
                    level2Index = csIndex;
                }
                level2Asc = cs.Level2Asc;
                #endregion

                #region css
                // Saved CustomShow entries list hidden columns. Each one found in the checklist is
                // unchecked, and unknown captions are skipped.
                if (cs.UseCustomShow)
                {
                    for (var i = 0; i < css.Count; i++)
                    {
                        csIndex = columnsCheckedListBox.Items.IndexOf(css[i].ColumnNameFa);
                        if (csIndex >= 0)
                        {
                            columnsCheckedListBox.SetItemChecked(csIndex, false);
                        }
                    }
                }
                #endregion
            }

            // Direction goes through Asc1 and Asc2 rather than the fields so that the arrow icons
            // and tooltips match the loaded state.
            level1ComboBox.SelectedIndex = level1Index;
            this.Asc1 = level1Asc;
            level2ComboBox.SelectedIndex = level2Index;
            this.Asc2 = level2Asc;
        }

        #region methods
        /// <summary>
        /// Each setter stores the direction, swaps the button image to an up or down arrow and sets
        /// its tooltip, so every change of direction updates the UI as well.
        /// </summary>
        protected bool Asc1 { get { return asc1; } set { asc1 = value; level1SortButton.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16; sortToolTip.SetToolTip(level1SortButton, value ? "صعودی" : "نزولی"); } }
        protected bool Asc2 { get { return asc2; } set { asc2 = value; level2SortButton.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16; sortToolTip.SetToolTip(level2SortButton, value ? "صعودی" : "نزولی"); } }

        /// <summary>
        /// Turns the two sort combo captions into an SQL ORDER BY clause that is added to the end
        /// of the report query, or returns an empty string when neither caption maps to a column.
        /// </summary>
        private string GetSortString()
        {
            string lv1 = level1ComboBox.Text;
            string lv2 = level2ComboBox.Text;

            // The part from " (" onward is cut off so that currency-suffixed captions match the
            // switch. For "خرید پایان دوره (ریال)" the cut is at index-1, which also drops the
            // space, giving "خرید پایان دوره". A "(" at position 0 is not cut.
            int index = lv1.IndexOf("(");
            if (index > 0)
            {
                lv1 = lv1.Substring(0, index - 1);
            }

            index = lv2.IndexOf("(");
            if (index > 0)
            {
                lv2 = lv2.Substring(0, index - 1);
            }

            string sortLv1 = GetSortColumn(lv1);
            string sortLv2 = GetSortColumn(lv2);
            // Captions with no case in GetSortColumn, such as the registration date, give an empty
            // string and add no sort term.
            if (sortLv1 == "" && sortLv2 == "")
            {
                return "";
            }

            // Worked case: level 1 product code ascending and level 2 end-of-period purchase
            // descending give " order by product.product_code , end_inv_buy desc".
            string sort = " order by ";
            if (sortLv1 != "")
            {
                sort += sortLv1;

                if (Asc1 == false)
                {
                    sort += " desc ";
                }
            }
            // The separator is added only when both levels produced a column, so a single valid
            // level gives no stray comma.
            if (sortLv1 != "" && sortLv2 != "")
            {
                sort += " , ";
            }
            if (sortLv2 != "")
            {
                sort += sortLv2;

                if (Asc2 == false)
                {
                    sort += " desc";
                }
            }
            return sort;
        }
        #endregion

        #region @1 Buttons
        #region Print Buttons
        /// <summary>
        /// Printing, preview and page setup act on whatever document the browser currently holds.
        /// </summary>
        private void printToolStripButton_Click(object sender, EventArgs e)
        {
            reportWebBrowser.ShowPrintDialog();
        }
        private void printPreviewToolStripButton_Click(object sender, EventArgs e)
        {
            reportWebBrowser.ShowPrintPreviewDialog();
        }
        private void pageSetupToolStripButton_Click(object sender, EventArgs e)
        {
            reportWebBrowser.ShowPageSetupDialog();
        }
        #endregion

        #region Report Button
        /// <summary>
        /// Runs the full report. It builds the WHERE parts from the filter combos, runs one joined
        /// query, filters and projects each row in memory, computes the footer totals and sets the
        /// browser HTML. The "create report" button and Ctrl+R also land here.
        /// </summary>
        private void reportToolStripButton_Click(object sender, EventArgs e)
        {
            // With no checked column there would be nothing to render, so the method stops before
            // touching the database.
            if (columnsCheckedListBox.CheckedItems.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("هیچ ستونی جهت نمایش در گزارش انتخاب نشده است", "ستون های گزارش", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }

            // Both lists are replaced on every run, so a later Excel export always writes the last
            // report generated.
            visableColList = new List<string>();
            allValuesList = new List<string[]>();

            var mainNode = (ReportNode)mainNodeComboBox.SelectedItem;
            var storage = (ReportNode)storageComboBox.SelectedItem;
            var timeScope = (ReportNode)timeScopeComboBox.SelectedItem;

            // Only index 1 (A5) turns A4 off, so an empty paper selection still prints as A4.
            bool isA4 = true;
            if (paperSizeComboBox.SelectedIndex == 1)
            {
                isA4 = false;
            }

            #region شرط عنوان اصلی
            string mainNodeWhere = "";
            string mainNodeTitle = "";
            if (mainNode.ID != 0)
            {
                mainNodeWhere = " AND main_nodes.ID=" + mainNode.ID.ToString();
                mainNodeTitle = " - عنوان اصلی: " + mainNode.Name;
            }
            #endregion

            #region شرط انبار و دوره
            string where = "";
            string storageTitle = "";
            string timeScopeTitle = "";
            // A period filter is applied only when a specific storage is chosen. In that case the
            // period condition is used in place of the storage condition, and the title names the
            // period instead of the storage.
            if (storage.ID != 0)
            {
                if (timeScope.ID == 0)
                {
                    where = " AND product_inv.storage_id=" + storage.ID.ToString();
                    storageTitle = " - انبار: " + storage.Name;
                }
                else
                {
                    where = " AND product_inv.TimeScope_id=" + timeScope.ID.ToString();
                    timeScopeTitle = " - دوره: " + timeScope.Name;
                }
            }
            #endregion

            #region شرط کالا
            int productId = 0;
            string productTitle = "";
            string searchText = null;
            // Search mode 0 picks by product name, mode 1 by the nats-filtered list and mode 2 by
            // free text. Only the combo for the active mode is read.
            if (searchTypeComboBox.SelectedIndex == 0)
            {
                if (productComboBox.SelectedIndex > 0)
                {
                    productTitle = " - کالا: " + productComboBox.Text;
                    // If the selected item is not a ReportNode the cast throws, and productId
                    // becomes -1, which is then used in the product ID condition below.
                    try
                    {
                        productId = ((ReportNode)productComboBox.SelectedItem).ID;
                    }
                    catch
                    {
                        productId = -1;
                    }
                }
            }
            else if (searchTypeComboBox.SelectedIndex == 1)
            {
                if (natsProductComboBox.SelectedIndex > 0)
                {
                    productTitle = " - کالا: " + natsProductComboBox.Text;
                    try
                    {
                        productId = ((ReportNode)natsProductComboBox.SelectedItem).ID;
                    }
                    catch
                    {
                        productId = -1;
                    }
                }
            }
            else if (!string.IsNullOrEmpty(searchTextBox.Text))
            {
                // The trimmed text is bound later as a LIKE parameter rather than written into the
                // SQL text.
                productTitle = " - جستجو: " + searchTextBox.Text.Trim();
                searchText = searchTextBox.Text.Trim();
                where = where + " AND product.product_name LIKE ?";
            }

            // Once a product ID is set, the search text is cleared so that no parameter is bound
            // to a query without a placeholder.
            if (productId != 0)
            {
                where = " AND product.ID=" + productId.ToString();
                searchText = null;
            }
            #endregion

            #region شرط وضعیت
            string activeWhere = "";
            // State index 0 ("all") adds no condition; index 1 keeps active products and index 2
            // inactive ones.
            if (stateComboBox.SelectedIndex == 1)
            {
                activeWhere = " AND product.active=True";
            }
            else if (stateComboBox.SelectedIndex == 2)
            {
                activeWhere = " AND product.active=False";
            }
            #endregion

            string title = "گزارش موجودی کالا" + mainNodeTitle + storageTitle + timeScopeTitle;
            // When a product is picked in either combo, the title names the product and leaves out
            // the storage and period parts.
            if (productComboBox.SelectedIndex > 0 || natsProductComboBox.SelectedIndex > 0)
            {
                title = "گزارش موجودی کالا" + mainNodeTitle + productTitle;
            }

            // Slot 0 is the total label, and slots 1–3 hold the end count, incomplete value and
            // value sums. The array becomes null when none of those three columns is checked.
            string[] footer = new string[] { "جمع کل", "", "", "" };

            ValdaLor.Code.Utils.OpenConnection();
            // The nats subquery keeps one code per product (the minimum), so the join adds at most
            // one row per product. Each product_inv row gives one report row, and the inner join
            // drops products with no inventory row.
            OleDbCommand reportCmd = new OleDbCommand("SELECT product.ID, product.product_code, nats.code, product.product_name, product.short_name, product.barcode, product.reg_date, " +
                "product.shelf, product.description, product.min_inv, product.max_inv, product.active, product.buy_price, product.sale_price, product.unit_name, " +
                "main_nodes.main_node_name, nodes.node_name, storage.storage_name, product_inv.end_inv_count, product_inv.end_inv_count_n, " +
                "product_inv.end_inv_buy, product_inv.end_inv_sale, product_inv.end_inv_value, product_inv.end_inv_value_n " +
                "FROM (((((product LEFT OUTER JOIN (SELECT product_code, MIN(code) AS code FROM nats GROUP BY product_code) AS nats ON product.product_code = nats.product_code) " +
                "LEFT OUTER JOIN nodes ON product.node_id = nodes.ID) " +
                "LEFT OUTER JOIN main_nodes ON nodes.main_node_id = main_nodes.ID) " +
                "INNER JOIN product_inv ON product.ID = product_inv.product_id) " +
                "LEFT OUTER JOIN storage ON product_inv.storage_id = storage.ID) " +
                "WHERE 1=1" + mainNodeWhere + where + activeWhere + GetSortString(), TalveBex.Common.SqlHelper.Connection);
            // OleDb binds parameters by position, so the "@search" name does not matter; the value
            // fills the single "?" with the text wrapped in % wildcards.
            if (searchText != null)
            {
                reportCmd.Parameters.AddWithValue("@search", "%" + searchText + "%");
            }
            OleDbDataReader rdr = reportCmd.ExecuteReader();

            double sumCount = 0;
            double sumValueN = 0;
            double sumValue = 0;
            bool sameUnit = true;
            bool firstRow = true;
            string firstUnit = "";

            // Checked captions are collected in checklist order, which matches the order the row
            // values are projected in below.
            foreach (object item in columnsCheckedListBox.CheckedItems)
            {
                visableColList.Add(item.ToString());
            }

            int rowNumber = 0;
            while (rdr.Read())
            {
                // Numeric columns are read by parsing their string form, so a null or non-numeric
                // database value makes double.Parse throw.
                double endCountN = double.Parse(rdr["end_inv_count_n"].ToString());
                double endCount = double.Parse(rdr["end_inv_count"].ToString());
                double minCount = double.Parse(rdr["min_inv"].ToString());

                // Condition index 0 ("all") skips the check. Any other index asks IsFilteredOut,
                // comparing the end count against the minimum inventory.
                if (conditionComboBox.SelectedIndex > 0 && IsFilteredOut(endCount, minCount))
                {
                    continue;
                }

                // Totals count only rows that passed the condition filter.
                sumCount += double.Parse(rdr["end_inv_count"].ToString());
                sumValueN += double.Parse(rdr["end_inv_value_n"].ToString());
                sumValue += double.Parse(rdr["end_inv_value"].ToString());

                // The first kept row's unit is the reference; any later row with another unit
                // turns off the count total, since counts in mixed units are not summed in the
                // footer.
                if (firstRow)
                {
                    firstUnit = rdr["unit_name"].ToString();
                    firstRow = false;
                }
                if (firstUnit != rdr["unit_name"].ToString())
                {
                    sameUnit = false;
                }

                rowNumber++;
                int col = 0;
                // The full row has one slot per checklist item, filled in exactly the checklist's
                // order. Adding, removing or reordering a checklist item needs the same change
                // here.
                string[] row = new string[columnsCheckedListBox.Items.Count];
                row[col++] = rowNumber.ToString();
                row[col++] = DateTools.ToPersianDate(DateTime.Parse(rdr["reg_date"].ToString()));
                row[col++] = rdr["product_code"].ToString();
                row[col++] = rdr["code"].ToString();
                row[col++] = rdr["product_name"].ToString();
                row[col++] = rdr["short_name"].ToString();
                row[col++] = rdr["barcode"].ToString();
                row[col++] = ValdaLor.Classes.StringTools.AddHiddenChar(rdr["main_node_name"].ToString());
                row[col++] = ValdaLor.Classes.StringTools.AddHiddenChar(rdr["node_name"].ToString());
                row[col++] = ValdaLor.Classes.StringTools.AddHiddenChar(rdr["storage_name"].ToString());
                row[col++] = rdr["shelf"].ToString();
                row[col++] = rdr["description"].ToString();
                row[col++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(rdr["min_inv"].ToString()), false);
                row[col++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(rdr["max_inv"].ToString()), false);
                // Slot 14, the main-node value, starts empty and is filled below only when a
                // specific main node is selected.
                row[col++] = "";
                if (bool.Parse(rdr["active"].ToString()))
                {
                    row[col++] = "فعال";
                }
                else
                {
                    row[col++] = "غیرفعال";
                }
                row[col++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(rdr["buy_price"].ToString()), true);
                row[col++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(rdr["sale_price"].ToString()), true);
                row[col++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(rdr["end_inv_buy"].ToString()), true);
                row[col++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(rdr["end_inv_sale"].ToString()), true);
                row[col++] = rdr["unit_name"].ToString();
                row[col++] = ValdaLor.Code.Utils.ToNumberString(endCountN, false);
                row[col++] = ValdaLor.Code.Utils.ToNumberString(endCount, false);
                row[col++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(rdr["end_inv_value_n"].ToString()), true);
                row[col++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(rdr["end_inv_value"].ToString()), true);

                // For a selected main node, a query per row fetches this product's value for that
                // node. Only the first matching record is used, and with no record the slot stays
                // empty.
                if (mainNode.ID > 0)
                {
                    OleDbDataReader valueRdr = new OleDbCommand("Select node_value From main_node_values Where main_node_id=" + mainNode.ID.ToString() + " And product_id=" + rdr["ID"].ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                    if (valueRdr.HasRows)
                    {
                        valueRdr.Read();
                        row[14] = valueRdr["node_value"].ToString();
                    }
                    valueRdr.Close();
                }

                // Copies only the checked slots into a compact row. For example, with only
                // checklist items 2 and 4 checked, visibleRow holds the product code and the
                // product name.
                int visibleIndex = 0;
                string[] visibleRow = new string[visableColList.Count];
                for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
                {
                    if (columnsCheckedListBox.GetItemChecked(i))
                    {
                        visibleRow[visibleIndex] = row[i];
                        visibleIndex++;
                    }
                }
                allValuesList.Add(visibleRow);
            }

            bool noFooter = true;
            // Count-3, Count-2 and Count-1 are the end count, the incomplete value and the value
            // columns at the end of the checklist. The count total appears only when its column is
            // checked and all rows share one unit.
            if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 3) & sameUnit)
            {
                footer[1] = ValdaLor.Code.Utils.ToNumberString(sumCount, false);
                noFooter = false;
            }
            if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 2))
            {
                footer[2] = ValdaLor.Code.Utils.ToNumberString(sumValueN, true);
                noFooter = false;
            }
            if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 1))
            {
                footer[3] = ValdaLor.Code.Utils.ToNumberString(sumValue, true);
                noFooter = false;
            }
            if (noFooter)
            {
                footer = null;
            }

            rdr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            // The HTML goes into the browser as a string; the report builder receives the visible
            // headers, the rows, the footer or null, and the paper size.
            reportWebBrowser.Refresh();
            reportWebBrowser.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(title, visableColList, allValuesList, footer, isA4, null);
        }
        #endregion

        #region Export Buttons
        private void excelToolStripButton_Click(object sender, EventArgs e)
        {
            // Excel export writes the stored lists, not the HTML, so it needs a previous report
            // run that produced at least one visible column.
            if (reportWebBrowser.DocumentText == "" || visableColList == null || visableColList.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("هیچ گزارشی جهت خروجی اکسل تولید نشده است", "گزارش خالی", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }

            if (excelSaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                ValdaLor.Code.Utils.ExportExcel(excelSaveFileDialog.FileName, visableColList, allValuesList);
            }
        }
        private void pdfToolStripButton_Click(object sender, EventArgs e)
        {
            // PDF export works from the browser's current document, so it checks only that some
            // HTML has been generated.
            if (reportWebBrowser.DocumentText == "")
            {
                ValdaLor.Controls.MessageBoxFa.Show("هیچ گزارشی جهت خروجی پی دی اف تولید نشده است", "گزارش خالی", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }
            ValdaLor.Code.Utils.ExportPdf(reportWebBrowser);
        }
        #endregion

        /// <summary>
        /// Exactly one product input is visible for each search mode: index 0 shows the name combo,
        /// 1 the nats combo, and any other index the free-text box. The report reads the input that
        /// matches the same index.
        /// </summary>
        private void searchTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (searchTypeComboBox.SelectedIndex == 0)
            {
                productComboBox.Visible = true;
                natsProductComboBox.Visible = searchTextBox.Visible = false;
            }
            else if (searchTypeComboBox.SelectedIndex == 1)
            {
                natsProductComboBox.Visible = true;
                productComboBox.Visible = searchTextBox.Visible = false;
            }
            else
            {
                searchTextBox.Visible = true;
                productComboBox.Visible = natsProductComboBox.Visible = false;
            }
        }

        #region SortasdasdcsagGribBankname
        /// <summary>
        /// Hides or shows the filter and condition strips together; the arrow points down while
        /// they are hidden.
        /// </summary>
        private void toggleFiltersToolStripButton_Click(object sender, EventArgs e)
        {
            if (filterToolStrip.Visible)
            {
                filterToolStrip.Visible = conditionToolStrip.Visible = false;
                toggleFiltersToolStripButton.Image = Properties.Resources.down_1_16;
            }
            else
            {
                filterToolStrip.Visible = conditionToolStrip.Visible = true;
                toggleFiltersToolStripButton.Image = Properties.Resources.up_1_16;
            }
        }
        #endregion
        #region ColumsasdasdgGribBankName
        private void selectAllToolStripButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
            {
                columnsCheckedListBox.SetItemChecked(i, true);
            }
        }
        private void deselectAllToolStripButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
            {
                columnsCheckedListBox.SetItemChecked(i, false);
            }
        }
        /// <summary>
        /// Restores the saved default: it checks every column, then unchecks the hidden columns
        /// stored for this form's title, read again from storage on each click.
        /// </summary>
        private void selectDefaultToolStripButton_Click(object sender, EventArgs e)
        {
            var css = ValdaLor.Classes.CustomShow.GetList(this.Text);
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
            {
                columnsCheckedListBox.SetItemChecked(i, true);
            }

            foreach (var item in css)
            {
                int csIndex = columnsCheckedListBox.Items.IndexOf(item.ColumnNameFa);
                if (csIndex >= 0)
                {
                    columnsCheckedListBox.SetItemChecked(csIndex, false);
                }
            }
        }
        /// <summary>
        /// Each click flips the direction; the property setter updates the arrow and tooltip.
        /// </summary>
        private void level1SortButton_Click(object sender, EventArgs e)
        {
            Asc1 = !Asc1;
        }
        private void level2SortButton_Click(object sender, EventArgs e)
        {
            Asc2 = !Asc2;
        }
        #endregion
        #region Order grid columns
        /// <summary>
        /// Saves the current layout under the form's title: it inserts a CustomSort record if none
        /// exists and otherwise updates the existing one under its ID. The sort levels are saved as
        /// combo captions, which ApplyCustomLayout matches again by text.
        /// </summary>
        private void saveLayoutToolStripButton_Click(object sender, EventArgs e)
        {
            var cf = ValdaLor.Classes.CustomSort.Get(this.Text);

            var myCf = new ValdaLor.Classes.CustomSort(0, this.Text) { Level1Name = level1ComboBox.Text, Level1Asc = Asc1, Level2Name = level2ComboBox.Text, Level2Asc = Asc2, UseCustomShow = true };
            if (cf == null)
            {
                myCf.ID = ValdaLor.Classes.CustomSort.Insert(myCf);
            }
            else
            {
                myCf.ID = cf.ID;
                ValdaLor.Classes.CustomSort.Update(myCf);
            }

            // Only unchecked columns are stored, since ApplyCustomLayout and the default button
            // start from all checked and uncheck these.
            var css = new List<ValdaLor.Classes.CustomShow>();
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
            {
                if (columnsCheckedListBox.GetItemChecked(i) == false)
                {
                    var cs = new ValdaLor.Classes.CustomShow() { FormName = this.Text, ColumnNameFa = (string)columnsCheckedListBox.Items[i] };
                    css.Add(cs);
                }
            }
            ValdaLor.Classes.CustomShow.InsertGroup(this.Text, css);

            ValdaLor.Controls.MessageBoxFa.Show("چیدمان گزارش ذخیره گردید", "ذخیره چیدمان گزارش", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
        }
        /// <summary>
        /// Maps a sort caption, already stripped of any "(…)" suffix, to the SQL column used in
        /// ORDER BY; a caption without a case returns an empty string and is left out of the sort.
        /// </summary>
        private string GetSortColumn(string caption)
        {
            var sortCol = "";

            switch (caption)
            {
                #region Level1asdasdasdasdasd
                case "کد کالا":
                    sortCol = "product.product_code";
                    break;

                case "کد آتش":
                    sortCol = "nats.code";
                    break;

                case "نام کالا":
                    sortCol = "product.product_name";
                    break;

                case "نام اختصاری کالا":
                    sortCol = "product.short_name";
                    break;

                case "عنوان اصلی":
                    sortCol = "main_nodes.main_node_name";
                    break;

                case "گروه کالا":
                    sortCol = "nodes.node_name";
                    break;

                case "تعداد موجودی پایان دوره":
                    sortCol = "end_inv_count";
                    break;

                case "خرید پایان دوره":
                    sortCol = "end_inv_buy";
                    break;

                case "فروش پایان دوره":
                    sortCol = "end_inv_sale";
                    break;

                case "ارزش پایان دوره":
                    sortCol = "end_inv_value";
                    break;

                case "تعداد موجودی پایان دوره ناقص":
                    sortCol = "end_inv_count_n";
                    break;

                case "خرید پایان دوره ناقص":
                    sortCol = "end_inv_buy_n";
                    break;

                case "فروش پایان دوره ناقص":
                    sortCol = "end_inv_sale_n";
                    break;

                case "ارزش پایان دوره ناقص":
                    sortCol = "end_inv_value_n";
                    break;
                #endregion
            }
            return sortCol;
        }
        #endregion
        #endregion

        #region @2 tools
        /// <summary>
        /// The form has KeyPreview on, so these Ctrl shortcuts reach the form even when a child
        /// control has focus. R reports, P prints, Q previews, X exports Excel and T exports PDF.
        /// </summary>
        private void ProductInvReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                reportToolStripButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                reportWebBrowser.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                reportWebBrowser.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                excelToolStripButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                pdfToolStripButton_Click(sender, e);
            }
        }
        #endregion

        #region selected gy group
        /// <summary>
        /// Returns true when a row should be dropped under the selected inventory condition; d1 is
        /// the end count and d2 the minimum inventory.
        /// </summary>
        private bool IsFilteredOut(double d1, double d2)
        {
            #region تهیه اطلاعات لازم
            // Each number is parsed back from the text ToNumberStringList produces, with commas
            // removed, and multiplied by -1 when its source is negative. The comparisons below use
            // these values, not d1 and d2 directly.
            double num1 = double.Parse(ValdaLor.Code.Utils.ToNumberStringList(d1, false).Replace(",", ""));
            if (d1 < 0)
            {
                num1 *= -1;
            }

            double num2 = double.Parse(ValdaLor.Code.Utils.ToNumberStringList(d2, false).Replace(",", ""));
            if (d2 < 0)
            {
                num2 *= -1;
            }
            #endregion

            #region انتخاب شرط مرتب سازی
            // Indexes 1–5 test the count against zero (negative, ≤0, zero, ≥0, positive), and
            // indexes 6–10 test it against the minimum (<, ≤, =, ≥, >). For example, a count of 3
            // with a minimum of 5 under index 6 passes 3 < 5, so it is kept.
            if (conditionComboBox.SelectedIndex == 1)
            {
                if (!(num1 < 0))
                {
                    return true;
                }
            }
            else if (conditionComboBox.SelectedIndex == 2)
            {
                if (!(num1 <= 0))
                {
                    return true;
                }
            }
            else if (conditionComboBox.SelectedIndex == 3)
            {
                if (num1 != 0)
                {
                    return true;
                }
            }
            else if (conditionComboBox.SelectedIndex == 4)
            {
                if (!(num1 >= 0))
                {
                    return true;
                }
            }
            else if (conditionComboBox.SelectedIndex == 5)
            {
                if (!(num1 > 0))
                {
                    return true;
                }
            }
            else if (conditionComboBox.SelectedIndex == 6)
            {
                if (!(num1 < num2))
                {
                    return true;
                }
            }
            else if (conditionComboBox.SelectedIndex == 7)
            {
                if (!(num1 <= num2))
                {
                    return true;
                }
            }
            else if (conditionComboBox.SelectedIndex == 8)
            {
                if (num1 != num2)
                {
                    return true;
                }
            }
            else if (conditionComboBox.SelectedIndex == 9)
            {
                if (!(num1 >= num2))
                {
                    return true;
                }
            }
            else if (conditionComboBox.SelectedIndex == 10)
            {
                if (!(num1 > num2))
                {
                    return true;
                }
            }
            // Index 0 and any index without a branch keep the row.
            return false;
            #endregion
        }
        #endregion

        /// <summary>
        /// Reloads the period list for the selected storage and resets it to the "all periods"
        /// entry, so a period from another storage can't remain selected.
        /// </summary>
        private void storageComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var levelItem = (ReportNode)storageComboBox.SelectedItem;

            timeScopeComboBox.Items.Clear();

            // The "all periods" entry has ID 0, which makes the report fall back to the storage
            // condition.
            var rptNode = new ReportNode() { Name = "همه دوره ها", ID = 0 };
            timeScopeComboBox.Items.Add(rptNode);

            #region fill دوره های مالی
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader rdr = new OleDbCommand("Select TimeScope_Name, ID From TimeScope Where storage_id=" + levelItem.ID.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (rdr.Read())
            {
                rptNode = new ReportNode() { Name = rdr["TimeScope_Name"].ToString(), ID = (int)rdr["ID"] };
                timeScopeComboBox.Items.Add(rptNode);
            }
            rdr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            #endregion

            timeScopeComboBox.SelectedIndex = 0;
        }
        
        /// <summary>
        /// Collapses or restores the left panel with the column list, sort settings and report
        /// button, and swaps the arrow icon to match.
        /// </summary>
        private void sidePanelToolStripButton_Click(object sender, EventArgs e)
        {
            if (mainSplitContainer.Panel1Collapsed)
            {
                mainSplitContainer.Panel1Collapsed = false;
                mainSplitContainer.Panel1.Show();
                sidePanelToolStripButton.Image = Properties.Resources.Right_1_16;
            }
            else
            {
                mainSplitContainer.Panel1Collapsed = true;
                mainSplitContainer.Panel1.Hide();
                sidePanelToolStripButton.Image = Properties.Resources.Left_1_16;
            }
        }

        /// <summary>
        /// Combo item pairing a database ID with a display name; ToString returns the name so the
        /// combos show it and the product combo's Text carries it into the report title. ID 0 marks
        /// the "all" entries.
        /// </summary>
        private class ReportNode
        {
            public int ID;
            public string Name;

            public override string ToString()
            {
                return Name;
            }
        }
    }
}
