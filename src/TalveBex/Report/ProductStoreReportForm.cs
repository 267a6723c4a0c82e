/*
 * Builds a per-store stock report for products and shows it as a table in an embedded browser,
 * with print, Excel and PDF output. The constructor reads the store list into storeColumns and the
 * column checklist, and Load fills the filter and sort controls and then applies the saved sort
 * and hidden-column settings. ReportButton_Click turns the filters into text fragments and runs
 * one query per store. It merges the results by row position into reportRows, drops rows that fail
 * the total condition, and keeps only the checked columns in headers and rows. Those two lists
 * feed both the HTML table and the Excel export. Each database step opens the shared connection
 * through OpenConnection and closes SqlHelper.Connection when it is done.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Classes;
using System.Data.OleDb;
using ValdaLor;


namespace TalveBex.Report
{
    public class ProductStoreReportForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Column titles of the last report, copied from the checked checklist items in order; the
        /// Excel export reuses them.
        /// </summary>
        List<string> headers;
        /// <summary>
        /// One string array per kept report row, already cut down to the checked columns so each
        /// array lines up with headers.
        /// </summary>
        List<string[]> rows;
        /// <summary>
        /// Raw merged results of the last report, one entry per row returned for the first store,
        /// refilled on every report run.
        /// </summary>
        List<ReportRow> reportRows;

        /// <summary>
        /// InitializeComponent runs first so the checklist already holds its fixed entries before
        /// the store names are appended after them.
        /// </summary>
        public ProductStoreReportForm()
        {
            InitializeComponent();

            ValdaLor.Classes.ControlTools.SetFormFont(this);
            createReportButton.Font = ValdaLor.Classes.ControlTools.GetSoftwareFont();
            sortTableLayoutPanel.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;
            ValdaLor.Code.Utils.OpenConnection();
            // Each SettingTable row with AttrTable 'RPLineNameTable' becomes one store column:
            // AttrValue is its title and Group_ID is the id used in the per-store queries.
            OleDbDataReader reader = new OleDbCommand("SELECT * FROM SettingTable WHERE AttrTable = 'RPLineNameTable'", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                ComboItem w = new ComboItem();
                w.Name = reader["AttrValue"].ToString();
                w.ID = (int)reader["Group_ID"];
                storeColumns.Add(w);
                columnsCheckedListBox.Items.Add(w.Name);
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // This entry has to stay last in the checklist: the total row is shown only when the
            // last item is checked, and the last value slot in each row holds the total.
            columnsCheckedListBox.Items.Add("قیمت کل");
        }

        /// <summary>
        /// Store columns in checklist order; StoreQuantities in each ReportRow is filled in this
        /// same order.
        /// </summary>
        List<ComboItem> storeColumns = new List<ComboItem>();
        /// <summary>
        /// Load fills the filters, sort choices and shop list, selects the default entries, and
        /// only then applies saved settings so those override the defaults.
        /// </summary>
        private void ProductStoreReportForm_Load(object sender, EventArgs e)
        {
            // Setting SelectedIndex raises SelectedIndexChanged, so the filter-type handler also
            // sets which filter control is visible.
            filterTypeComboBox.SelectedIndex = 0;
            // PaperSize 1 selects entry 1 and 2 selects entry 0; any other value leaves nothing
            // selected, and the report then treats the paper choice like entry 0.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
                paperComboBox.SelectedIndex = 1;
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
                paperComboBox.SelectedIndex = 0;
            // Every column starts checked; ApplyCustomSettings later unchecks the saved hidden
            // ones.
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
            {
                columnsCheckedListBox.SetItemChecked(i, true);
                // Skips entry 0, the row-number column, and everything from index 11 on (store
                // columns and total), so both sort lists get the 10 fixed labels in checklist
                // order.
                if (i != 0 && i < 11)
                {
                    sort1ComboBox.Items.Add(columnsCheckedListBox.Items[i]);
                    sort2ComboBox.Items.Add(columnsCheckedListBox.Items[i]);
                }
            }

            conditionComboBox.SelectedIndex = 0;
            remainComboBox.SelectedIndex = 0;

            // The first shop entry has ID 0, which ReportButton_Click reads as "no shop filter".
            ComboItem w = new ComboItem();
            w.Name = "همه فروشگاه ها";
            w.ID = 0;
            shopComboBox.Items.Add(w);
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT * FROM ShopNameTable ORDER BY ShopNameTable", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                w = new ComboItem();
                w.Name = reader["ShopName"].ToString();
                w.ID = (int)reader["ID"];
                shopComboBox.Items.Add(w);
            }
            reader.Close();
            groupComboBox.Items.Add("همه گروه ها");
            divisionComboBox.Items.Add("همه زیر گروه ها");
            reader = new OleDbCommand("SELECT * FROM GroupTable ORDER BY ID", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                w = new ComboItem();
                w.Name = reader["_Group"].ToString();
                w.ID = (int)reader["ID"];
                groupComboBox.Items.Add(w);
                // A group row adds a division entry only when its Division text is non-empty; that
                // entry reuses the group's ID.
                if (reader["Division"].ToString() != "")
                {
                    w = new ComboItem();
                    w.Name = reader["Division"].ToString();
                    w.ID = (int)reader["ID"];
                    divisionComboBox.Items.Add(w);
                }
            }
            reader.Close();
            // Saved settings are read while the connection is still open; the connection is closed
            // right after.
            CustomSort cs = CustomSort.Get(this.Text);
            List<CustomShow> csList = CustomShow.GetList(this.Text);
            TalveBex.Common.SqlHelper.Connection.Close();
            shopComboBox.SelectedIndex = 0;
            groupComboBox.SelectedIndex = 0;
            divisionComboBox.SelectedIndex = 0;
            // Called directly so the shop-group list is built for the default shop before any
            // report runs.
            ShopComboBox_SelectedIndexChanged(sender, e);
            ApplyCustomSettings(cs, csList);
        }
        /// <summary>
        /// Applies the saved sort levels and directions. Hidden columns are unchecked only when
        /// settings exist and UseCustomShow is set.
        /// </summary>
        private void ApplyCustomSettings(CustomSort settings, List<CustomShow> hiddenColumns)
        {
            // Default sort is sort-list entries 1 and 2, both ascending; saved names that are
            // missing from the lists keep these defaults.
            int l1 = 1;
            int l2 = 2;
            bool asc1 = true;
            bool asc2 = true;
            if (settings != null)
            {
                // Looks up the saved level name by its display text, so a saved label that is no
                // longer in the list gives -1 and is ignored.
                int index = sort1ComboBox.Items.IndexOf(settings.Level1Name);
                if (index >= 0)
                {
                    l1 = index;
                }

                asc1 = settings.Level1Asc;

                index = sort2ComboBox.Items.IndexOf(settings.Level2Name);
                if (index >= 0)
                {
                    l2 = index;
                }

                asc2 = settings.Level2Asc;

                if (settings.UseCustomShow)
                {
                    foreach (CustomShow cs in hiddenColumns)
                    {
                        index = columnsCheckedListBox.Items.IndexOf(cs.ColumnNameFa);
                        if (index >= 0)
                        {
                            columnsCheckedListBox.SetItemChecked(index, false);
                        }
                    }
                }
            }
            sort1ComboBox.SelectedIndex = l1;
            // Assigned through the property so the direction button image and tooltip match the
            // loaded value.
            Asc1 = asc1;
            sort2ComboBox.SelectedIndex = l2;
            Asc2 = asc2;
        }
        /// <summary>
        /// Builds the ordering fragment from the two sort levels. It returns "" when neither label
        /// maps to a column. Otherwise it returns "##" followed by the mapped columns, with " DESC"
        /// after any descending level. Example: level 1 ProductName ascending and level 2 Division
        /// descending give "##ProductName, Division DESC".
        /// </summary>
        private string GetOrderBy()
        {
            string l1 = sort1ComboBox.Text;
            string l2 = sort2ComboBox.Text;
            // A label such as "Name (unit)" is cut before the space ahead of "(", giving "Name". A
            // "(" at position 0 is not stripped because the check needs index > 0.
            int index = l1.IndexOf("(");
            if (index > 0)
            {
                l1 = l1.Substring(0, index - 1);
            }
            index = l2.IndexOf("(");
            if (index > 0)
            {
                l2 = l2.Substring(0, index - 1);
            }
            string l1_ = GetSortColumn(l1);
            string l2_ = GetSortColumn(l2);
            if (l1_ == "" && l2_ == "")
            {
                return "";
            }
            string order = "##";
            if (l1_ != "")
            {
                order += l1_;
                if (!Asc1)
                {
                    order += " DESC";
                }
            }
            // The comma goes in only when both levels map; a single mapped level gives no
            // separator.
            if (l1_ != "" && l2_ != "")
            {
                order += ", ";
            }
            if (l2_ != "")
            {
                order += l2_;
                if (!Asc2)
                {
                    order += " DESC";
                }
            }

            return order;
        }
        private void PrintButton_Click(object sender, EventArgs e)
        {
            reportBrowser.ShowPrintDialog();
        }
        private void PrintPreviewButton_Click(object sender, EventArgs e)
        {
            reportBrowser.ShowPrintPreviewDialog();
        }
        private void PageSetupButton_Click(object sender, EventArgs e)
        {
            reportBrowser.ShowPageSetupDialog();
        }

        /// <summary>
        /// Runs the whole report: validates the column choice, builds the filter fragments, queries
        /// each store, merges the rows, applies the total condition, keeps the checked columns and
        /// renders the table.
        /// </summary>
        private void ReportButton_Click(object sender, EventArgs e)
        {

            // Reset before the empty-selection check, so an aborted run still leaves an empty
            // result list.
            reportRows = new List<ReportRow>();
            if (columnsCheckedListBox.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show("صفحه ای جهت گزارش انتخاب نشده است.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            headers = new List<string>();
            rows = new List<string[]>();

            // Both shop lists always start with an ID-0 "all" entry, so SelectedItem is a
            // ComboItem once Load has run.
            ComboItem w = (ComboItem)shopComboBox.SelectedItem;
            ComboItem w1 = (ComboItem)shopGroupComboBox.SelectedItem;
            bool yes = true;
            // Paper entry 1 sets this flag false; it is passed to BuildTableReport.
            if (paperComboBox.SelectedIndex == 1)
            {
                yes = false;
            }
            string s = "";
            string shId = "";
            string s1 = "";
            // With a shop chosen, a shop group other than "all" filters on GD.ID instead of the
            // shop's SH.ID; with shop ID 0, neither filter is added.
            if (w.ID != 0)
            {
                if (w1.ID == 0)
                {
                    s = "##SH.ID = " + w.ID.ToString();
                    shId = "فروشگاه  " + w.Name;
                }
                else
                {
                    s = "##GD.ID = " + w1.ID.ToString();
                    s1 = "گروه " + w1.Name;
                }
            }
            int ig = 0;
            string banID = "";
            string productName = null;
            if (filterTypeComboBox.SelectedIndex == 0)
            {
                if (groupComboBox.SelectedIndex > 0)
                {
                    banID = "گروه " + groupComboBox.Text;
                    try
                    {
                        // The cast fails when the selected item is not a ComboItem; ig then
                        // becomes -1, which still counts as a group filter below.
                        ig = ((ComboItem)groupComboBox.SelectedItem).ID;
                    }
                    catch
                    {
                        ig = -1;
                    }
                }
            }
            else if (filterTypeComboBox.SelectedIndex == 1)
            {
                if (divisionComboBox.SelectedIndex > 0)
                {
                    banID = "زیر گروه " + divisionComboBox.Text;
                    try
                    {
                        ig = ((ComboItem)divisionComboBox.SelectedItem).ID;
                    }
                    catch
                    {
                        ig = -1;
                    }
                }
            }
            else
            {
                // The product name is sent as an OLE DB "?" parameter, not pasted into the text,
                // and it is appended to any shop filter with AND.
                if (productTextBox.Text != "")
                {
                    banID = "کالای " + productTextBox.Text.Trim();
                    productName = productTextBox.Text.Trim();
                    if (s == "")
                    {
                        s = "##P.ProductName = ?";
                    }
                    else
                    {
                        s += " AND P.ProductName = ?";
                    }
                }
            }
            // A group or division choice replaces every earlier fragment, shop and product filters
            // included. It also clears productName so no parameter is added for a "?" that is no
            // longer in the text.
            if (ig != 0)
            {
                s = "##P.Group_ID = " + ig.ToString();
                productName = null;
            }

            string order = "";

            // Remain entry 1 keeps ASM.Remain < 0 and entry 2 keeps <= 0. The fragment starts with
            // "##" when no other filter exists, and with " AND " otherwise.
            if (remainComboBox.SelectedIndex == 1)
            {
                if (s == "")
                {
                    order = "##((ASM.Remain) < 0)";
                }
                else
                {
                    order = " AND ((ASM.Remain) < 0)";
                }
            }
            else if (remainComboBox.SelectedIndex == 2)
            {
                if (s == "")
                {
                    order = "##((ASM.Remain) <= 0)";
                }
                else
                {
                    order = " AND ((ASM.Remain) <= 0)";
                }
            }
            
            // The default title names the chosen shop or shop group. It is replaced by the group,
            // division or product text whenever either the group or the division list has a
            // selection past "all", whatever the filter type.
            string title = "##گزارش کالا / موجودی - " + shId + s1;
            if (groupComboBox.SelectedIndex > 0 || divisionComboBox.SelectedIndex > 0)
            {
                title = "##گزارش کالا / موجودی - " + banID;
            }
            // Placeholder total row; its value is filled in or the whole row dropped after all
            // rows are processed.
            string[] total = new string[] { "قیمت کل", "" };
            ValdaLor.Code.Utils.OpenConnection();
            // One query per store column, all on the same open connection; the results are joined
            // by row position.
            for (int i = 0; i < storeColumns.Count; i++)
            {
                // Three fragments put this store's ID into the store conditions of the query text.
                string storeCondition = " = " + storeColumns[i].ID.ToString();
                string priceStore = "ObtainPrice(" + storeColumns[i].ID.ToString();
                string inventoryStore = " WHERE DI.StoreID = " + storeColumns[i].ID.ToString();
                // The inner ASM table works out Remain for each product in this store's inventory
                // from TC(...) terms over quantity sums per TransType, each quantity divided by
                // its MeasureBaseUnit. Type 2 is added first, types 1, 3, 5 and 9 are subtracted,
                // and types 4 and 7 are added; the 7 and 9 sums have no store condition. The outer
                // query groups by shop name and GroupDivision and returns SUM(Remain) as Z,
                // followed by the filter, remain and ordering fragments.
                string query = "SELECT SH.ShopName, GD.GroupDivision, SUM(ASM.Remain) AS Z FROM (SELECT DI.*, TC(CommiSell, (SELECT SUM(Quantity / (SELECT MB.MeasureBaseUnit FROM MeasureBaseTable AS MB WHERE MB.Level1 = PT.MeasureBase AND MB.Level0 = PT.MeasureUnit)) FROM PurchaseTable AS PT INNER JOIN PurchaseInvoiceTable AS PIT ON PT.TableID = PIT.TableID WHERE PIT.TransType = 2 AND PIT.STS = 1 AND PT.ProductID = P.ProductID AND PT.StoreID" + storeCondition
                    + "), 0) - TC(CommiBack, (SELECT SUM(Quantity / (SELECT MB.MeasureBaseUnit FROM MeasureBaseTable AS MB WHERE MB.Level1 = PT.MeasureBase AND MB.Level0 = PT.MeasureUnit)) FROM PurchaseTable AS PT INNER JOIN PurchaseInvoiceTable AS PIT ON PT.TableID = PIT.TableID WHERE PIT.TransType = 1 AND PIT.STS = 1 AND PT.ProductID = P.ProductID AND PT.StoreID" + storeCondition
                    + "), 0) - TC(CommiMassSell, (SELECT SUM(Quantity / (SELECT MB.MeasureBaseUnit FROM MeasureBaseTable AS MB WHERE MB.Level1 = PT.MeasureBase AND MB.Level0 = PT.MeasureUnit)) FROM PurchaseTable AS PT INNER JOIN PurchaseInvoiceTable AS PIT ON PT.TableID = PIT.TableID WHERE PIT.TransType = 3 AND PIT.STS = 1 AND PT.ProductID = P.ProductID AND PT.StoreID" + storeCondition
                    + "), 0) + TC(CommiMassBack, (SELECT SUM(Quantity / (SELECT MB.MeasureBaseUnit FROM MeasureBaseTable AS MB WHERE MB.Level1 = PT.MeasureBase AND MB.Level0 = PT.MeasureUnit)) FROM PurchaseTable AS PT INNER JOIN PurchaseInvoiceTable AS PIT ON PT.TableID = PIT.TableID WHERE PIT.TransType = 4 AND PIT.STS = 1 AND PT.ProductID = P.ProductID AND PT.StoreID" + storeCondition
                    + "), 0) - TC(CommiAuction, (SELECT SUM(Quantity / (SELECT MB.MeasureBaseUnit FROM MeasureBaseTable AS MB WHERE MB.Level1 = PT.MeasureBase AND MB.Level0 = PT.MeasureUnit)) FROM PurchaseTable AS PT INNER JOIN PurchaseInvoiceTable AS PIT ON PT.TableID = PIT.TableID WHERE PIT.TransType = 5 AND PIT.STS = 1 AND PT.ProductID = P.ProductID AND PT.StoreID" + storeCondition
                    + "), 0) + TC(CommiIr, (SELECT SUM(Quantity / (SELECT MB.MeasureBaseUnit FROM MeasureBaseTable AS MB WHERE MB.Level1 = PT.MeasureBase AND MB.Level0 = PT.MeasureUnit)) FROM PurchaseTable AS PT INNER JOIN PurchaseInvoiceTable AS PIT ON PT.TableID = PIT.TableID WHERE PIT.TransType = 7 AND PIT.STS = 1 AND PT.ProductID = P.ProductID), 0) - TC(CommiWaste, (SELECT SUM(Quantity / (SELECT MB.MeasureBaseUnit FROM MeasureBaseTable AS MB WHERE MB.Level1 = PT.MeasureBase AND MB.Level0 = PT.MeasureUnit)) FROM PurchaseTable AS PT INNER JOIN PurchaseInvoiceTable AS PIT ON PT.TableID = PIT.TableID WHERE PIT.TransType = 9 AND PIT.STS = 1 AND PT.ProductID = P.ProductID), 0) AS Remain, DI.Code_FLFjnwIUS * " + priceStore
                    + ", P.ProductID, DI.Code_FLFjnwIUS, 0, 0, 0) AS RemainPrice FROM ((ProductTable AS P INNER JOIN ProductInventoryTable AS DI ON P.ProductID = DI.ProductID) INNER JOIN ShopNameTable AS SH ON DI.StoreID = SH.ID) INNER JOIN GroupTable AS GD ON P.Group_ID = GD.ID" + inventoryStore
                    + ") AS ASM INNER JOIN (ShopNameTable AS SH INNER JOIN GroupTable AS GD ON SH.Division = GD.Division) ON ASM.StoreID = SH.ID And ASM.Group_ID = GD.ID WHERE SH.ID" + storeCondition
                    + " AND ASM.StoreID" + storeCondition
                    + " GROUP BY SH.ShopName, GD.GroupDivision" + s + order + GetOrderBy();

                OleDbCommand command = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);
                // The parameter is added only when the text still holds the single "?" placeholder
                // for the product name.
                if (productName != null)
                {
                    command.Parameters.AddWithValue("?", productName);
                }
                OleDbDataReader reader = command.ExecuteReader();
                int ii = 0;
                while (reader.Read())
                {
                    // Only the first store's result creates rows. Later stores add their Z to the
                    // row at the same position, so every store's query has to return the same rows
                    // in the same order.
                    if (i == 0)
                    {
                        ReportRow row = new ReportRow();
                        row.StoreQuantities = new List<double>();
                        row.Date = DateTime.Parse(reader["ShopName"].ToString());
                        row.Number = int.Parse(reader["GroupDivision"].ToString());
                        row.Remain = reader["Remain"].ToString();
                        row.RemainPrice = reader["RemainPrice"].ToString();
                        row.Group = reader["_Group"].ToString();
                        row.ProductId = reader["ProductID"].ToString();
                        row.Description = StringTools.AddHiddenChar(reader["Description"].ToString());
                        row.CompanyProductId = StringTools.AddHiddenChar(reader["ProductCompanyID"].ToString());
                        row.MeasureUnit = reader["MeasureUnit"].ToString();
                        row.VatIncluded = bool.Parse(reader["VATIncluded"].ToString());
                        row.StoreQuantities.Add(double.Parse(reader["Z"].ToString()));
                        // Total starts at the first store's Z and gains each later store's Z.
                        // Example: Z values 5, 3 and 2 give StoreQuantities [5, 3, 2] and Total
                        // 10.
                        row.Total = double.Parse(reader["Z"].ToString());
                        reportRows.Add(row);
                    }
                    else
                    {
                        reportRows[ii].StoreQuantities.Add(double.Parse(reader["Z"].ToString()));
                        reportRows[ii].Total += double.Parse(reader["Z"].ToString());
                    }
                    ii++;
                }
                reader.Close();
            }
            TalveBex.Common.SqlHelper.Connection.Close();
            double sum = 0;
            bool yes2 = true;
            bool fi = true;
            string i1 = "";
            // Headers follow checklist order, so they line up with the columns kept from each row
            // below.
            foreach (object o in columnsCheckedListBox.CheckedItems)
            {
                headers.Add(o.ToString());
            }
            int j = 0;
            for (int i = 0; i < reportRows.Count; i++)
            {
                // Condition entry 0 keeps every row; any other entry tests the row's total against
                // 0.
                if (conditionComboBox.SelectedIndex > 0)
                {
                    if (IsFilteredOut(reportRows[i].Total, 0))
                    {
                        continue;
                    }
                }

                // The sum covers only kept rows. Each row's total is itself a sum across all
                // stores.
                sum += reportRows[i].Total;
                if (fi)
                {
                    i1 = reportRows[i].MeasureUnit;
                    fi = false;
                }
                // The overall total is shown only if every kept row has the same measure unit; one
                // different unit turns the flag off.
                if (i1 != reportRows[i].MeasureUnit)
                {
                    yes2 = false;
                }
                // Row numbers count kept rows only, so rows dropped by the condition leave no
                // gaps.
                j++;

                int counter = 0;
                // Has one slot per checklist item: 11 fixed values, then one per store, then the
                // total. Example: with 3 stores there are 15 slots, filled in exactly the
                // checklist order.
                string[] s2 = new string[columnsCheckedListBox.Items.Count];

                s2[counter++] = j.ToString();
                s2[counter++] = reportRows[i].Date.ToStringFa();
                s2[counter++] = reportRows[i].Number.ToString();
                s2[counter++] = reportRows[i].Remain;
                s2[counter++] = reportRows[i].RemainPrice;
                s2[counter++] = reportRows[i].Group;
                s2[counter++] = reportRows[i].ProductId;
                s2[counter++] = reportRows[i].Description;
                s2[counter++] = reportRows[i].CompanyProductId;
                s2[counter++] = reportRows[i].MeasureUnit;
                if (reportRows[i].VatIncluded)
                {
                    s2[counter++] ="بله";
                }
                else
                {
                    s2[counter++] = "خیر";
                }

                for (int x = 0; x < storeColumns.Count; x++)
                {
                    s2[counter++] = ValdaLor.Code.Utils.ToNumberString(reportRows[i].StoreQuantities[x], false);
                }

                s2[counter++] = ValdaLor.Code.Utils.ToNumberString(reportRows[i].Total, false);

                // Copies only the slots whose checklist item is checked, so the array length
                // equals headers.Count.
                int c = 0;
                string[] s3 = new string[headers.Count];
                for (int x = 0; x < columnsCheckedListBox.Items.Count; x++)
                {
                    if (columnsCheckedListBox.GetItemChecked(x))
                    {
                        s3[c] = s2[x];
                        c++;
                    }
                }

                rows.Add(s3);
            }
            // Checks the last checklist item, the total column; if it is unchecked, or the units
            // differ, the total row is dropped by passing null.
            if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 1) && yes2)
            {
                total[1] = ValdaLor.Code.Utils.ToNumberString(sum, false);
            }
            else
            {
                total = null;
            }

            reportBrowser.Refresh();
            // Receives the title, headers, rows, total row (or null), the paper flag and null, and
            // its result becomes the browser's HTML.
            reportBrowser.DocumentText = qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.BuildTableReport(title, headers, rows, total, yes, null);
        }
        /// <summary>
        /// Rebuilds the shop-group list for the selected shop. It keeps an ID-0 "all" entry first,
        /// adds the GroupTable rows whose Division equals the shop's ID, and selects "all".
        /// </summary>
        private void ShopComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboItem w = (ComboItem)shopComboBox.SelectedItem;
            shopGroupComboBox.Items.Clear();
            ComboItem t = new ComboItem();
            t.Name = "همه فروشگاه ها";
            t.ID = 0;
            shopGroupComboBox.Items.Add(t);
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT * FROM GroupTable WHERE Division = " + w.ID.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                t = new ComboItem();
                t.Name = reader["_Group"].ToString();
                t.ID = (int)reader["ID"];
                shopGroupComboBox.Items.Add(t);
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            shopGroupComboBox.SelectedIndex = 0;
        }
        private void ExcelButton_Click(object sender, EventArgs e)
        {

            // Export needs a rendered report and at least one header; rows comes from the same run
            // as headers.
            if (reportBrowser.DocumentText == "" || headers.Count == 0)
            {
                MessageBoxFa.Show("گزارشی جهت خروجی گرفتن در بخش مرورگر موجود نمی باشد.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                ValdaLor.Code.Utils.ExportExcel(saveFileDialog.FileName, headers, rows);
            }
        }
        private void PdfButton_Click(object sender, EventArgs e)
        {
            // PDF output works from the browser content, so only the document is checked.
            if (reportBrowser.DocumentText == "")
            {
                MessageBoxFa.Show("گزارشی جهت خروجی گرفتن در بخش مرورگر موجود نمی باشد.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            ValdaLor.Code.Utils.ExportPdf(reportBrowser);
        }
        /// <summary>
        /// Shows just the filter control for the chosen type: entry 0 group, 1 division, anything
        /// else product text. This matches how ReportButton_Click reads the filters.
        /// </summary>
        private void FilterTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (filterTypeComboBox.SelectedIndex == 0)
            {
                groupComboBox.Visible = true;
                divisionComboBox.Visible = productTextBox.Visible = false;
            }
            else if (filterTypeComboBox.SelectedIndex == 1)
            {
                divisionComboBox.Visible = true;
                groupComboBox.Visible = productTextBox.Visible = false;
            }
            else
            {
                productTextBox.Visible = true;
                groupComboBox.Visible = divisionComboBox.Visible = false;
            }
        }
        /// <summary>
        /// Returns true when a row should be dropped under the selected condition. Both numbers go
        /// through ToNumberStringList, lose the "،" separators and are parsed back; each parsed
        /// number is negated when its input was negative. Entries 1–5 compare the value with 0
        /// (&lt;, &lt;=, =, &gt;=, &gt;) and entries 6–10 compare it with the given number the same
        /// way. A failed test drops the row; any other entry keeps it.
        /// </summary>
        bool IsFilteredOut(double value, double compare)
        {
            double s1 = double.Parse(ValdaLor.Code.Utils.ToNumberStringList(value, false).Replace("،", ""));
            if (value < 0)
            {
                s1 *= -1;
            }
            double s2 = double.Parse(ValdaLor.Code.Utils.ToNumberStringList(compare, false).Replace("،", ""));
            if (compare < 0)
            {
                s2 *= -1;
            }
            if (conditionComboBox.SelectedIndex == 1)
            {
                if (!(s1 < 0))
                {
                    return true;
                }
            }
            else if (conditionComboBox.SelectedIndex == 2)
            {
                if (!(s1 <= 0))
                {
                    return true;
                }
            }
            else if (conditionComboBox.SelectedIndex == 3)
            {
                if (s1 != 0)
                {
                    return true;
                }
            }
            else if (conditionComboBox.SelectedIndex == 4)
            {
                if (!(s1 >= 0))
                {
                    return true;
                }
            }
            else if (conditionComboBox.SelectedIndex == 5)
            {
                if (!(s1 > 0))
                {
                    return true;
                }
            }
            else if (conditionComboBox.SelectedIndex == 6)
            {
                if (!(s1 < s2))
                {
                    return true;
                }
            }
            else if (conditionComboBox.SelectedIndex == 7)
            {
                if (!(s1 <= s2))
                {
                    return true;
                }
            }
            else if (conditionComboBox.SelectedIndex == 8)
            {
                if (s1 != s2)
                {
                    return true;
                }
            }
            else if (conditionComboBox.SelectedIndex == 9)
            {
                if (!(s1 >= s2))
                {
                    return true;
                }
            }
            else if (conditionComboBox.SelectedIndex == 10)
            {
                if (!(s1 > s2))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Collapses or restores the settings panel and switches the arrow icon to match the new
        /// state.
        /// </summary>
        private void TogglePanelButton_Click(object sender, EventArgs e)
        {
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
        /// The form's KeyPreview is set in the designer, so these Ctrl shortcuts work whichever
        /// control has focus: R report, P print, Q preview, X Excel, T PDF.
        /// </summary>
        private void ProductStoreReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                ReportButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                reportBrowser.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                reportBrowser.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                ExcelButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                PdfButton_Click(sender, e);
            }
        }
        private void SelectAllButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
            {
                columnsCheckedListBox.SetItemChecked(i, true);
            }
        }
        private void DeselectAllButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
            {
                columnsCheckedListBox.SetItemChecked(i, false);
            }
        }
        /// <summary>
        /// Checks all columns, then unchecks the saved hidden ones; unlike ApplyCustomSettings this
        /// does not look at UseCustomShow.
        /// </summary>
        private void SelectDefaultButton_Click(object sender, EventArgs e)
        {
            List<CustomShow> lc = CustomShow.GetList(this.Text);
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
            {
                columnsCheckedListBox.SetItemChecked(i, true);
            }
            foreach (CustomShow cl in lc)
            {
                int index = columnsCheckedListBox.Items.IndexOf(cl.ColumnNameFa);
                if (index >= 0)
                {
                    columnsCheckedListBox.SetItemChecked(index, false);
                }
            }
        }
        private void ToggleFiltersButton_Click(object sender, EventArgs e)
        {
            if (filterToolStrip.Visible == true)
            {
                filterToolStrip.Visible = conditionToolStrip.Visible = false;
                toggleFiltersButton.Image = TalveBex.Properties.Resources.down_1_16;
            }
            else
            {
                filterToolStrip.Visible = conditionToolStrip.Visible = true;
                toggleFiltersButton.Image = TalveBex.Properties.Resources.up_1_16;
            }
        }
        /// <summary>
        /// The setter also swaps the direction button's image and tooltip, so state and display
        /// stay in step; GetOrderBy reads the value.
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
                sort1DirectionButton.Image = value ? TalveBex.Properties.Resources.up_1_16 : TalveBex.Properties.Resources.down_1_16;
                toolTip.SetToolTip(sort1DirectionButton, value ? "صعودی" : "نزولی");
            }
        }
        private bool asc1 = true;
        protected bool Asc2
        {
            get
            {
                return asc2;
            }
            set
            {
                asc2 = value;
                sort2DirectionButton.Image = value ? TalveBex.Properties.Resources.up_1_16 : TalveBex.Properties.Resources.down_1_16;
                toolTip.SetToolTip(sort2DirectionButton, value ? "صعودی" : "نزولی");
            }
        }
        private bool asc2 = true;
        private void Sort2DirectionButton_Click(object sender, EventArgs e)
        {
            Asc2 = !Asc2;
        }
        private void Sort1DirectionButton_Click(object sender, EventArgs e)
        {
            Asc1 = !Asc1;
        }
        /// <summary>
        /// Saves the settings under the form's Text. It inserts a new record when none exists,
        /// otherwise it updates the old one under its ID. UseCustomShow is always set, so the
        /// hidden-column list is used on the next load.
        /// </summary>
        private void SaveSettingsButton_Click(object sender, EventArgs e)
        {
            CustomSort cs = CustomSort.Get(this.Text);
            CustomSort cs1 = new CustomSort(0, this.Text);
            cs1.Level1Name = sort1ComboBox.Text;
            cs1.Level1Asc = Asc1;
            cs1.Level2Name = sort2ComboBox.Text;
            cs1.Level2Asc = Asc2;
            cs1.UseCustomShow = true;
            if (cs == null)
            {
                cs1.ID = CustomSort.Insert(cs1);
            }
            else
            {
                cs1.ID = cs.ID;
                CustomSort.Update(cs1);
            }

            // Every unchecked checklist entry is stored as hidden, store and total columns
            // included, and InsertGroup receives the whole list for this form.
            List<CustomShow> csli = new List<CustomShow>();
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
            {
                if (columnsCheckedListBox.GetItemChecked(i) == false)
                {
                    CustomShow cs2 = new CustomShow();
                    cs2.FormName = this.Text;
                    cs2.ColumnNameFa = (string)columnsCheckedListBox.Items[i];
                    csli.Add(cs2);
                }
            }
            CustomShow.InsertGroup(this.Text, csli);
            MessageBoxFa.Show("تنظیمات با موفقیت ، ذخیره شد.", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }
        /// <summary>
        /// Maps a sort label to the column text used in the ordering fragment; an unknown label
        /// gives "", which GetOrderBy treats as no sort level.
        /// </summary>
        string GetSortColumn(string columnName)
        {
            string w1 = "";
            switch (columnName)
            {
                case "نام کالا":
                    w1 = "ProductName";
                    break;
                case "کد کالا":
                    w1 = "ProductID";
                    break;
                case "گروه":
                    w1 = "_Group";
                    break;
                case "زیر گروه":
                    w1 = "Division";
                    break;
                case "گروه/کالا":
                    w1 = "GroupDivision";
                    break;
                case "واحد کالا":
                    w1 = "MeasureUnit";
                    break;
                case "مبلغ کل":
                    w1 = "RemainPrice";
                    break;
                case "توضیحات":
                    w1 = "Description";
                    break;
                case "شماره محصول":
                    w1 = "ProductId";
                    break;
                case "شناسه داخلی":
                    w1 = "SM1.ProductCompanyID";
                    break;
                default:
                    break;
            }
            return w1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. The 11 fixed checklist entries set the slot order
        /// that ReportButton_Click fills, and the store names and total are appended after them at
        /// construction.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductStoreReportForm));
            this.pageSetupButton = new System.Windows.Forms.ToolStripButton();
            this.printPreviewButton = new System.Windows.Forms.ToolStripButton();
            this.printButton = new System.Windows.Forms.ToolStripButton();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.paperComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.reportButton = new System.Windows.Forms.ToolStripButton();
            this.excelButton = new System.Windows.Forms.ToolStripButton();
            this.pdfButton = new System.Windows.Forms.ToolStripButton();
            this.toggleFiltersButton = new System.Windows.Forms.ToolStripButton();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.columnsCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.sortGroupBox = new System.Windows.Forms.GroupBox();
            this.sortTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.sort2DirectionButton = new System.Windows.Forms.Button();
            this.sort1ComboBox = new System.Windows.Forms.ComboBox();
            this.sort2ComboBox = new System.Windows.Forms.ComboBox();
            this.sort1DirectionButton = new System.Windows.Forms.Button();
            this.sortColumnLabel = new System.Windows.Forms.Label();
            this.sortDirectionLabel = new System.Windows.Forms.Label();
            this.createReportButton = new System.Windows.Forms.Button();
            this.columnsStatusStrip = new System.Windows.Forms.StatusStrip();
            this.selectAllButton = new System.Windows.Forms.ToolStripButton();
            this.deselectAllButton = new System.Windows.Forms.ToolStripButton();
            this.selectDefaultButton = new System.Windows.Forms.ToolStripButton();
            this.saveSettingsButton = new System.Windows.Forms.ToolStripButton();
            this.reportBrowser = new System.Windows.Forms.WebBrowser();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.filterToolStrip = new System.Windows.Forms.ToolStrip();
            this.togglePanelButton = new System.Windows.Forms.ToolStripButton();
            this.shopLabel = new System.Windows.Forms.ToolStripLabel();
            this.shopComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.shopGroupLabel = new System.Windows.Forms.ToolStripLabel();
            this.shopGroupComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.filterTypeComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.groupComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.divisionComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.productTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.conditionToolStrip = new System.Windows.Forms.ToolStrip();
            this.conditionLabel = new System.Windows.Forms.ToolStripLabel();
            this.conditionComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.remainLabel = new System.Windows.Forms.ToolStripLabel();
            this.remainComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mainToolStrip.SuspendLayout();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.sortGroupBox.SuspendLayout();
            this.sortTableLayoutPanel.SuspendLayout();
            this.columnsStatusStrip.SuspendLayout();
            this.filterToolStrip.SuspendLayout();
            this.conditionToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pageSetupButton
            // 
            this.pageSetupButton.Image = TalveBex.Properties.Resources.PrintSetup_16;
            this.pageSetupButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pageSetupButton.Name = "pageSetupButton";
            this.pageSetupButton.Size = new System.Drawing.Size(101, 22);
            this.pageSetupButton.Text = "";
            this.pageSetupButton.Click += new System.EventHandler(this.PageSetupButton_Click);
            // 
            // printPreviewButton
            // 
            this.printPreviewButton.Image = TalveBex.Properties.Resources.PrintPreview_16;
            this.printPreviewButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printPreviewButton.Name = "printPreviewButton";
            this.printPreviewButton.Size = new System.Drawing.Size(87, 22);
            this.printPreviewButton.Text = "";
            this.printPreviewButton.ToolTipText = "";
            this.printPreviewButton.Click += new System.EventHandler(this.PrintPreviewButton_Click);
            // 
            // printButton
            // 
            this.printButton.Image = TalveBex.Properties.Resources.Print_16;
            this.printButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(49, 22);
            this.printButton.Text = "";
            this.printButton.ToolTipText = "";
            this.printButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printButton,
            this.printPreviewButton,
            this.pageSetupButton,
            this.toolStripSeparator1,
            this.paperComboBox,
            this.reportButton,
            this.excelButton,
            this.pdfButton,
            this.toggleFiltersButton});
            this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.Size = new System.Drawing.Size(1362, 25);
            this.mainToolStrip.TabIndex = 7;
            this.mainToolStrip.Text = "";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // paperComboBox
            // 
            this.paperComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.paperComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.paperComboBox.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paperComboBox.Items.AddRange(new object[] {
            "",
            ""});
            this.paperComboBox.Name = "paperComboBox";
            this.paperComboBox.Size = new System.Drawing.Size(75, 25);
            // 
            // reportButton
            // 
            this.reportButton.Image = TalveBex.Properties.Resources.Report_16;
            this.reportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.reportButton.Name = "reportButton";
            this.reportButton.Size = new System.Drawing.Size(60, 22);
            this.reportButton.Text = "";
            this.reportButton.ToolTipText = "";
            this.reportButton.Click += new System.EventHandler(this.ReportButton_Click);
            // 
            // excelButton
            // 
            this.excelButton.Image = TalveBex.Properties.Resources.Excel_16;
            this.excelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excelButton.Name = "excelButton";
            this.excelButton.Size = new System.Drawing.Size(102, 22);
            this.excelButton.Text = "";
            this.excelButton.ToolTipText = "";
            this.excelButton.Click += new System.EventHandler(this.ExcelButton_Click);
            // 
            // pdfButton
            // 
            this.pdfButton.Image = TalveBex.Properties.Resources.Pdf_16;
            this.pdfButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pdfButton.Name = "pdfButton";
            this.pdfButton.Size = new System.Drawing.Size(92, 22);
            this.pdfButton.Text = "";
            this.pdfButton.ToolTipText = "";
            this.pdfButton.Click += new System.EventHandler(this.PdfButton_Click);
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
            this.toggleFiltersButton.Click += new System.EventHandler(this.ToggleFiltersButton_Click);
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer.Location = new System.Drawing.Point(0, 75);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.columnsCheckedListBox);
            this.splitContainer.Panel1.Controls.Add(this.sortGroupBox);
            this.splitContainer.Panel1.Controls.Add(this.createReportButton);
            this.splitContainer.Panel1.Controls.Add(this.columnsStatusStrip);
            this.splitContainer.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.reportBrowser);
            this.splitContainer.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer.Size = new System.Drawing.Size(1362, 341);
            this.splitContainer.SplitterDistance = 200;
            this.splitContainer.TabIndex = 9;
            // 
            // columnsCheckedListBox
            // 
            this.columnsCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.columnsCheckedListBox.FormattingEnabled = true;
            this.columnsCheckedListBox.Items.AddRange(new object[] {
            "",
            "گروه/کالا",
            "زیر گروه",
            "نام کالا",
            "شماره محصول",
            "گروه",
            "کد کالا",
            "توضیحات",
            "شناسه داخلی",
            "واحد کالا",
            "مبلغ کل"});
            this.columnsCheckedListBox.Location = new System.Drawing.Point(0, 171);
            this.columnsCheckedListBox.Name = "columnsCheckedListBox";
            this.columnsCheckedListBox.Size = new System.Drawing.Size(200, 148);
            this.columnsCheckedListBox.TabIndex = 10;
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
            this.sortGroupBox.Text = "";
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
            this.sortTableLayoutPanel.Controls.Add(this.sortColumnLabel, 0, 0);
            this.sortTableLayoutPanel.Controls.Add(this.sortDirectionLabel, 1, 0);
            this.sortTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sortTableLayoutPanel.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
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
            this.sort2DirectionButton.Click += new System.EventHandler(this.Sort2DirectionButton_Click);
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
            this.sort1DirectionButton.Click += new System.EventHandler(this.Sort1DirectionButton_Click);
            // 
            // sortColumnLabel
            // 
            this.sortColumnLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sortColumnLabel.Location = new System.Drawing.Point(53, 3);
            this.sortColumnLabel.Name = "sortColumnLabel";
            this.sortColumnLabel.Size = new System.Drawing.Size(138, 25);
            this.sortColumnLabel.TabIndex = 34;
            this.sortColumnLabel.Text = "";
            this.sortColumnLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.sortDirectionLabel.Text = "";
            this.sortDirectionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // createReportButton
            // 
            this.createReportButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.createReportButton.Image = TalveBex.Properties.Resources.Report_48;
            this.createReportButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.createReportButton.Location = new System.Drawing.Point(0, 0);
            this.createReportButton.Name = "createReportButton";
            this.createReportButton.Size = new System.Drawing.Size(200, 60);
            this.createReportButton.TabIndex = 29;
            this.createReportButton.Text = "";
            this.createReportButton.UseVisualStyleBackColor = true;
            this.createReportButton.Click += new System.EventHandler(this.ReportButton_Click);
            // 
            // columnsStatusStrip
            // 
            this.columnsStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAllButton,
            this.deselectAllButton,
            this.selectDefaultButton,
            this.saveSettingsButton});
            this.columnsStatusStrip.Location = new System.Drawing.Point(0, 319);
            this.columnsStatusStrip.Name = "columnsStatusStrip";
            this.columnsStatusStrip.ShowItemToolTips = true;
            this.columnsStatusStrip.Size = new System.Drawing.Size(200, 22);
            this.columnsStatusStrip.TabIndex = 28;
            this.columnsStatusStrip.Text = "";
            // 
            // selectAllButton
            // 
            this.selectAllButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.selectAllButton.Image = TalveBex.Properties.Resources.SelectAll_16;
            this.selectAllButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.selectAllButton.Name = "selectAllButton";
            this.selectAllButton.Size = new System.Drawing.Size(23, 20);
            this.selectAllButton.ToolTipText = "";
            this.selectAllButton.Click += new System.EventHandler(this.SelectAllButton_Click);
            // 
            // deselectAllButton
            // 
            this.deselectAllButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.deselectAllButton.Image = TalveBex.Properties.Resources.DeselectAll_16;
            this.deselectAllButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deselectAllButton.Name = "deselectAllButton";
            this.deselectAllButton.Size = new System.Drawing.Size(23, 20);
            this.deselectAllButton.ToolTipText = "";
            this.deselectAllButton.Click += new System.EventHandler(this.DeselectAllButton_Click);
            // 
            // selectDefaultButton
            // 
            this.selectDefaultButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.selectDefaultButton.Image = TalveBex.Properties.Resources.SelectDefault_16;
            this.selectDefaultButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.selectDefaultButton.Name = "selectDefaultButton";
            this.selectDefaultButton.Size = new System.Drawing.Size(23, 20);
            this.selectDefaultButton.ToolTipText = "";
            this.selectDefaultButton.Click += new System.EventHandler(this.SelectDefaultButton_Click);
            // 
            // saveSettingsButton
            // 
            this.saveSettingsButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.saveSettingsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveSettingsButton.Image = TalveBex.Properties.Resources.Save_16;
            this.saveSettingsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveSettingsButton.Name = "saveSettingsButton";
            this.saveSettingsButton.Size = new System.Drawing.Size(23, 20);
            this.saveSettingsButton.ToolTipText = "";
            this.saveSettingsButton.Click += new System.EventHandler(this.SaveSettingsButton_Click);
            // 
            // reportBrowser
            // 
            this.reportBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportBrowser.Location = new System.Drawing.Point(0, 0);
            this.reportBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.reportBrowser.Name = "reportBrowser";
            this.reportBrowser.Size = new System.Drawing.Size(1158, 341);
            this.reportBrowser.TabIndex = 9;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.FileName = "";
            this.saveFileDialog.Filter = "";
            // 
            // filterToolStrip
            // 
            this.filterToolStrip.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filterToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.togglePanelButton,
            this.shopLabel,
            this.shopComboBox,
            this.shopGroupLabel,
            this.shopGroupComboBox,
            this.filterTypeComboBox,
            this.groupComboBox,
            this.divisionComboBox,
            this.productTextBox});
            this.filterToolStrip.Location = new System.Drawing.Point(0, 25);
            this.filterToolStrip.Name = "filterToolStrip";
            this.filterToolStrip.Size = new System.Drawing.Size(1362, 25);
            this.filterToolStrip.TabIndex = 10;
            this.filterToolStrip.Text = "";
            // 
            // togglePanelButton
            // 
            this.togglePanelButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.togglePanelButton.Image = TalveBex.Properties.Resources.Right_1_16;
            this.togglePanelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.togglePanelButton.Name = "togglePanelButton";
            this.togglePanelButton.Size = new System.Drawing.Size(23, 22);
            this.togglePanelButton.Click += new System.EventHandler(this.TogglePanelButton_Click);
            // 
            // shopLabel
            // 
            this.shopLabel.Name = "shopLabel";
            this.shopLabel.Size = new System.Drawing.Size(33, 22);
            this.shopLabel.Text = "";
            // 
            // shopComboBox
            // 
            this.shopComboBox.AccessibleName = "";
            this.shopComboBox.DropDownHeight = 300;
            this.shopComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.shopComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.shopComboBox.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shopComboBox.IntegralHeight = false;
            this.shopComboBox.Name = "shopComboBox";
            this.shopComboBox.Size = new System.Drawing.Size(120, 25);
            this.shopComboBox.SelectedIndexChanged += new System.EventHandler(this.ShopComboBox_SelectedIndexChanged);
            // 
            // shopGroupLabel
            // 
            this.shopGroupLabel.Name = "shopGroupLabel";
            this.shopGroupLabel.Size = new System.Drawing.Size(45, 22);
            this.shopGroupLabel.Text = "";
            // 
            // shopGroupComboBox
            // 
            this.shopGroupComboBox.AccessibleName = "";
            this.shopGroupComboBox.DropDownHeight = 300;
            this.shopGroupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.shopGroupComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.shopGroupComboBox.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shopGroupComboBox.IntegralHeight = false;
            this.shopGroupComboBox.Name = "shopGroupComboBox";
            this.shopGroupComboBox.Size = new System.Drawing.Size(120, 25);
            // 
            // filterTypeComboBox
            // 
            this.filterTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterTypeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.filterTypeComboBox.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filterTypeComboBox.Items.AddRange(new object[] {
            "",
            "",
            ""});
            this.filterTypeComboBox.Name = "filterTypeComboBox";
            this.filterTypeComboBox.Size = new System.Drawing.Size(100, 25);
            this.filterTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.FilterTypeComboBox_SelectedIndexChanged);
            // 
            // groupComboBox
            // 
            this.groupComboBox.AccessibleName = "";
            this.groupComboBox.DropDownHeight = 300;
            this.groupComboBox.DropDownWidth = 300;
            this.groupComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.groupComboBox.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupComboBox.HighlightMatches = false;
            this.groupComboBox.IntegralHeight = false;
            this.groupComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.groupComboBox.Name = "groupComboBox";
            this.groupComboBox.Size = new System.Drawing.Size(200, 25);
            // 
            // divisionComboBox
            // 
            this.divisionComboBox.AccessibleName = "";
            this.divisionComboBox.DropDownHeight = 300;
            this.divisionComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.divisionComboBox.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.divisionComboBox.HighlightMatches = false;
            this.divisionComboBox.IntegralHeight = false;
            this.divisionComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.divisionComboBox.Name = "divisionComboBox";
            this.divisionComboBox.Size = new System.Drawing.Size(200, 25);
            this.divisionComboBox.Visible = false;
            // 
            // productTextBox
            // 
            this.productTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.productTextBox.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.productTextBox.Name = "productTextBox";
            this.productTextBox.Size = new System.Drawing.Size(200, 25);
            this.productTextBox.Visible = false;
            // 
            // conditionToolStrip
            // 
            this.conditionToolStrip.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.conditionToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.conditionLabel,
            this.conditionComboBox,
            this.remainLabel,
            this.remainComboBox});
            this.conditionToolStrip.Location = new System.Drawing.Point(0, 50);
            this.conditionToolStrip.Name = "conditionToolStrip";
            this.conditionToolStrip.Size = new System.Drawing.Size(1362, 25);
            this.conditionToolStrip.TabIndex = 11;
            this.conditionToolStrip.Text = "";
            // 
            // conditionLabel
            // 
            this.conditionLabel.Name = "conditionLabel";
            this.conditionLabel.Size = new System.Drawing.Size(51, 22);
            this.conditionLabel.Text = "";
            // 
            // conditionComboBox
            // 
            this.conditionComboBox.AccessibleName = "قیمت کل";
            this.conditionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.conditionComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.conditionComboBox.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.conditionComboBox.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            ""});
            this.conditionComboBox.Name = "conditionComboBox";
            this.conditionComboBox.Size = new System.Drawing.Size(150, 25);
            // 
            // remainLabel
            // 
            this.remainLabel.Name = "remainLabel";
            this.remainLabel.Size = new System.Drawing.Size(46, 22);
            this.remainLabel.Text = "";
            // 
            // remainComboBox
            // 
            this.remainComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.remainComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.remainComboBox.Font = new System.Drawing.Font("", 8.25F);
            this.remainComboBox.Items.AddRange(new object[] {
            "",
            "",
            ""});
            this.remainComboBox.Name = "remainComboBox";
            this.remainComboBox.Size = new System.Drawing.Size(75, 25);
            // 
            // ProductStoreReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1362, 416);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.conditionToolStrip);
            this.Controls.Add(this.filterToolStrip);
            this.Controls.Add(this.mainToolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "ProductStoreReportForm";
            this.Text = "";
            this.Load += new System.EventHandler(this.ProductStoreReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductStoreReportForm_KeyDown);
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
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
            this.filterToolStrip.ResumeLayout(false);
            this.filterToolStrip.PerformLayout();
            this.conditionToolStrip.ResumeLayout(false);
            this.conditionToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripButton pageSetupButton;
        private System.Windows.Forms.ToolStripButton printPreviewButton;
        private System.Windows.Forms.ToolStripButton printButton;
        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton reportButton;
        private System.Windows.Forms.ToolStripComboBox paperComboBox;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.CheckedListBox columnsCheckedListBox;
        private System.Windows.Forms.WebBrowser reportBrowser;
        private System.Windows.Forms.ToolStripButton excelButton;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolStrip filterToolStrip;
        private System.Windows.Forms.ToolStripLabel shopLabel;
        private System.Windows.Forms.ToolStripComboBox shopComboBox;
        private System.Windows.Forms.ToolStripLabel shopGroupLabel;
        private System.Windows.Forms.ToolStripComboBox shopGroupComboBox;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox groupComboBox;
        private System.Windows.Forms.ToolStripButton pdfButton;
        private System.Windows.Forms.ToolStripComboBox filterTypeComboBox;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox divisionComboBox;
        private System.Windows.Forms.ToolStripButton togglePanelButton;
        private System.Windows.Forms.ToolStrip conditionToolStrip;
        private System.Windows.Forms.ToolStripLabel conditionLabel;
        private System.Windows.Forms.ToolStripComboBox conditionComboBox;
        private System.Windows.Forms.ToolStripLabel remainLabel;
        private System.Windows.Forms.ToolStripComboBox remainComboBox;
        private System.Windows.Forms.ToolStripTextBox productTextBox;
        private System.Windows.Forms.StatusStrip columnsStatusStrip;
        private System.Windows.Forms.ToolStripButton selectAllButton;
        private System.Windows.Forms.ToolStripButton deselectAllButton;
        private System.Windows.Forms.ToolStripButton selectDefaultButton;
        private System.Windows.Forms.Button createReportButton;
        private System.Windows.Forms.ToolStripButton toggleFiltersButton;
        private System.Windows.Forms.ToolStripButton saveSettingsButton;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.GroupBox sortGroupBox;
        private System.Windows.Forms.TableLayoutPanel sortTableLayoutPanel;
        private System.Windows.Forms.Button sort2DirectionButton;
        private System.Windows.Forms.ComboBox sort1ComboBox;
        private System.Windows.Forms.ComboBox sort2ComboBox;
        private System.Windows.Forms.Button sort1DirectionButton;
        private System.Windows.Forms.Label sortColumnLabel;
        private System.Windows.Forms.Label sortDirectionLabel;

        /// <summary>
        /// Holds a list entry's ID next to its display text; ToString returns Name, so lists show
        /// the name while code casts SelectedItem back to read the ID.
        /// </summary>
        private class ComboItem
        {
            public int ID;
            public string Name;

            public override string ToString()
            {
                return Name;
            }
        }

        /// <summary>
        /// One merged report row. StoreQuantities is index-aligned with storeColumns, and Total is
        /// their sum.
        /// </summary>
        private class ReportRow
        {
            public DateTime Date;
            public int Number;
            public string Remain;
            public string RemainPrice;
            public string Group;
            public string ProductId;
            public string Description;
            public string CompanyProductId;
            public string MeasureUnit;
            public bool VatIncluded;
            public List<double> StoreQuantities;
            public double Total;
        }
    }
}
