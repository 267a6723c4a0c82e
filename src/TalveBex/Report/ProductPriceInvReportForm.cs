/*
 * Builds a product price and stock report in an embedded browser, driven by store, group, product,
 * stock, comparison and price-type filters. On load it fills the filter combos from OleDb queries
 * and restores a sort order and hidden columns saved under the form's title. Execute loads inbound
 * movement rows into DtList, runs one large query shaped by the filters and GetOrders, and values
 * each row by buy price, sale price or one of three cost methods in calculateHotPrice. It then
 * keeps only the checked columns into HeaderList and DataList and renders them as HTML. Excel
 * export reuses those two lists, so it reflects the last run, not the current filter settings.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

using TalveBex.Help;
using TalveBex.Properties;

namespace TalveBex.Report
{
    public class ProductPriceInvReportForm : LocalForm
    {
        /// <summary>
        /// Titles of the checked columns from the last Execute, in list order. It stays null until
        /// the first run.
        /// </summary>
        private List<string> HeaderList;
        /// <summary>
        /// One string array per reported row, holding only the checked columns in the same order as
        /// HeaderList.
        /// </summary>
        private List<string[]> DataList;
        
        /// <summary>
        /// Owns the tooltip and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ToolStripButton tsbPageSetup;
        private ToolStripButton tsbPrintPreview;
        private ToolStripButton tsbPrint;
        private ToolStrip setupStrip;
        private ToolStripSeparator separator1;
        private ToolStripButton tsbExecute;
        private ToolStripComboBox cbPageSize;
        private SplitContainer splitContainer1;
        private CheckedListBox clbHeader;
        private WebBrowser wbView;
        private ToolStripButton tsbExportExcel;
        private SaveFileDialog sfdOutput;
        private ToolStrip filterStrip;
        private ToolStripLabel tslblStore;
        private ToolStripComboBox cmbStore;
        private ToolStripLabel tslblGroup;
        private ToolStripComboBox cmbGroup;
        private ToolStripLabel tslblSubGroup;
        private ToolStripComboBox cmbSubGroup;
        private EasyCompletionToolStripComboBox cbxProductName;
        private ToolStripButton tsbExportPdf;
        private ToolStripComboBox cbType;
        private EasyCompletionToolStripComboBox cbxProductCode;
        private ToolStrip paramsStrip;
        private ToolStripLabel tslblPriceType;
        private ToolStripComboBox cmbPriceType;
        private ToolStripButton tsbAlgorithm;
        private ToolStripButton tsbHideShowParams;
        private ToolStripLabel tslblSplit;
        private ToolStripCheckBox chkIncreasePrice;
        private ToolStripLabel tslblAmount;
        private ToolStripComboBox cmbAmount;
        private ToolStripLabel tslblStockFilter;
        private ToolStripComboBox cmbStockFilter;
        private ToolStripTextBox tstxtProductSearch;
        private ToolStripButton tsbHideShowSetup;
        private Button btnExecute;
        private StatusStrip ssFooter;
        private ToolStripButton tsbSelectAll;
        private ToolStripButton tsbDeSelectAll;
        private ToolStripButton tsbDefaultSelect;
        private GroupBox gbOrderBy;
        private TableLayoutPanel tlpOrderColumnBy;
        private Button btnDown2;
        private ComboBox cmbOrder1;
        private ComboBox cmbOrder2;
        private Button btnDown1;
        private Label lblCol1;
        private Label lblDir1;
        private ToolStripButton tsbSave;
        private ToolTip tooltip;

        #region Asc1 Property
        /// <summary>
        /// Direction of the first sort level. The setter keeps the arrow image and tooltip of
        /// btnDown1 in step with the value, so code should assign the property rather than this
        /// field. Assigning it before InitializeComponent has created tooltip and btnDown1 would
        /// throw.
        /// </summary>
        private bool asc1 = true;
        protected bool Asc1
        {
            get
            {
                return asc1;
            }
            set
            {
                asc1 = value;
                if (value)
                    this.btnDown1.Image = TalveBex.Properties.Resources.up_1_16;
                else
                    this.btnDown1.Image = TalveBex.Properties.Resources.down_1_16;
                tooltip.SetToolTip(this.btnDown1,
                    value ? "صعودی" : "نزولی");
            }
        }
        #endregion
        #region Asc2 Property
        /// <summary>
        /// Direction of the second sort level. It mirrors Asc1 but drives btnDown2.
        /// </summary>
        private bool asc2 = true;
        protected bool Asc2
        {
            get
            {
                return asc2;
            }
            set
            {
                asc2 = value;
                if (value)
                    this.btnDown2.Image = TalveBex.Properties.Resources.up_1_16;
                else
                    this.btnDown2.Image = TalveBex.Properties.Resources.down_1_16;
                tooltip.SetToolTip(this.btnDown2,
                    value ? "صعودی" : "نزولی");
            }
        }
        #endregion

        /// <summary>
        /// Pairs a database ID with display text. ToString returns Name, so combo boxes show the
        /// name while Execute reads ID. An ID of 0 is the "all" entry, which Execute treats as no
        /// filter.
        /// </summary>
        private class ComboItemInt
        {
            public int ID;
            public string Name;

            public override string ToString()
            {
                return Name;
            }
        }

        /// <summary>
        /// One inbound movement row (InOut=1) as loaded by Execute. Value is Count*UnitPrice and
        /// ValueIncreased is Count*UnitPriceIncreased, both computed in SQL.
        /// </summary>
        private struct dt
        {
            public int ItemID;
            public DateTime InvDate;
            public double Count;
            public double UnitPrice;
            public double UnitPriceIncreased;
            public double Value;
            public double ValueIncreased;
        }
        /// <summary>
        /// Rebuilt on each Execute, ordered by item and then by InvDate. calculateHotPrice depends
        /// on that order: it walks forward for oldest-first and backward for newest-first.
        /// </summary>
        private List<dt> DtList = new List<dt>();
        private string[] AlgorithmTexts =
            {"هزبینه طالا و جواهر", "مداخل وهزینه طالا و جواهر", "مداخل مصرفی وهزینه طالا و جواهر",
            "بهای تمام شده طلا و جواهر", "میزان موجودی پایان دوره طلا و جواهر",
            "میزان موجودی ابتدا دوره طلا", "میزان موجودی ابتدا دوره جواهر",
            "میزان موجودی ابتدا دوره طلا و جواهر","سایر هزینه های طلا و جواهر",
            "میزان موجودی ابتدا دوره ودریافتی طلا و جواهر",
            "میزان موجودی ابتدا دوره مداخل طلا و جواهر", "مداخل مصرفی طلا و جواهر"};

        /// <summary>
        /// InitializeComponent must run first, because the font and list calls that follow reach
        /// into controls it creates.
        /// </summary>
        public ProductPriceInvReportForm()
        {            
            InitializeComponent();
            ControlTools.SetFormFont(this);
            Utils.EditCheckedListCurrency(ref clbHeader);
            btnExecute.Font = ControlTools.GetSoftwareFont();
            tlpOrderColumnBy.Font = Utils.DisplayData.SoftwareFont;
        }

        /// <summary>
        /// Fills the combos before FormSort runs, because FormSort looks saved column names up in
        /// cmbOrder1 and cmbOrder2 and unchecks entries in clbHeader.
        /// </summary>
        private void LoadForm(object sender, EventArgs e)
        {
            // Selecting index 0 raises cbType_SelectedIndexChanged, which shows the product-name
            // combo and hides the others.
            cbType.SelectedIndex = 0;
            // PaperSize 1 selects the second entry and PaperSize 2 selects the first. Any other
            // value leaves nothing selected. Execute later reads index 1 as Rial = false.
            if (Utils.DisplayData.PaperSize == 1)
            {
                cbPageSize.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == 2)
            {
                cbPageSize.SelectedIndex = 0;
            }
            cmbPriceType.SelectedIndex = 0;
            // Checks every column. Only columns 1 to 12 become sort candidates: 0 is the row
            // counter, and 13 and 14 are computed in code and have no SQL column. With 15 columns,
            // each order combo ends up with 12 entries, where entry k is column k+1.
            for (int i = 0; i < clbHeader.Items.Count; i++)
            {
                clbHeader.SetItemChecked(i, true);
                if (i == 0 || i == 13 || i == 14)
                    continue;
                cmbOrder1.Items.Add(clbHeader.Items[i]);
                cmbOrder2.Items.Add(clbHeader.Items[i]);
            }
            
            cmbAmount.SelectedIndex = 0;
            cmbStockFilter.SelectedIndex = 0;

            // The group and store combos each get their own ID-0 entry at index 0, so
            // SelectedIndex 0 means no filter.
            ComboItemInt CISelect = new ComboItemInt();
            CISelect.Name = "همه";
            CISelect.ID = 0;
            cmbGroup.Items.Add(CISelect);
            CISelect = new ComboItemInt();
            CISelect.Name = "همه";
            CISelect.ID = 0;
            cmbStore.Items.Add(CISelect);

            OleDbDataReader reader;
            // All three readers share one connection. Each reader is closed before the next
            // command runs on it.
            Utils.OpenConnection();
            reader = new OleDbCommand(
                "SELECT anb_AnbID, anb_Name FROM anb ORDER BY anb_Name;", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                CISelect = new ComboItemInt();
                CISelect.Name = reader["anb_Name"].ToString();
                // The unboxing cast needs an Int32 column value. Any other stored type throws
                // InvalidCastException.
                CISelect.ID = (int)reader["anb_AnbID"];
                cmbStore.Items.Add(CISelect);
            }
            reader.Close();

            // Only top-level groups (parent 0) are listed here. Subgroups come from
            // cmbGroup_SelectedIndexChanged.
            reader = new OleDbCommand(
                "SELECT tsGrp_Code, tsGrp_Name FROM tsGroup WHERE tsGrp_Parent=0 ORDER BY tsGrp_Name;", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                CISelect = new ComboItemInt();
                CISelect.Name = reader["tsGrp_Name"].ToString();
                CISelect.ID = (int)reader["tsGrp_Code"];
                cmbGroup.Items.Add(CISelect);
            }
            reader.Close();

            // Index 0 of both product combos is a plain string, not a ComboItemInt. Execute only
            // casts the selection when SelectedIndex is above 0.
            cbxProductName.Items.Add("همه");
            cbxProductCode.Items.Add("همه");
            reader = new OleDbCommand(
                "SELECT tsItem_tsItemID, tsName, tsItem_Code FROM tsItem ORDER BY tsName;", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                CISelect = new ComboItemInt();
                CISelect.Name = reader["tsName"].ToString();
                CISelect.ID = (int)reader["tsItem_tsItemID"];
                cbxProductName.Items.Add(CISelect);
                // Items with an empty code are skipped, so the code combo can have fewer entries
                // than the name combo, and their indexes do not line up.
                if (reader["tsItem_Code"].ToString() != "")
                {
                    CISelect = new ComboItemInt();
                    CISelect.Name = reader["tsItem_Code"].ToString();
                    CISelect.ID = (int)reader["tsItem_tsItemID"];
                    cbxProductCode.Items.Add(CISelect);
                }
            }
            reader.Close();

            // The saved sort settings and hidden-column list are both keyed by the form's title
            // text. Changing this.Text changes which saved settings apply.
            var sm = ValdaLor.Classes.CustomSort.Get(this.Text);
            var clist = ValdaLor.Classes.CustomShow.GetList(this.Text);

            TalveBex.Common.SqlHelper.Connection.Close();

            // Selecting the "all" entries leaves the first report unfiltered.
            cmbStore.SelectedIndex = 0;
            cmbGroup.SelectedIndex = 0;
            cbxProductName.SelectedIndex = 0;
            cbxProductCode.SelectedIndex = 0;
            // Refills the subgroup combo for the selected group and selects its "all" entry. With
            // group ID 0 it lists the groups whose parent is 0. Setting cmbGroup.SelectedIndex
            // above may already have raised this handler once.
            this.cmbGroup_SelectedIndexChanged(sender, e);
            // Runs last so the saved unchecks apply on top of the all-checked state set by the
            // loop above.
            FormSort(sm, clist);
        }

        /// <summary>
        /// sort1 and sort2 are indexes into the order combos. The defaults 1 and 2 pick columns 2
        /// and 3 of clbHeader. A saved name that is no longer in the list keeps the default index,
        /// but the saved direction is still applied. Columns named in slist are unchecked only when
        /// the saved sort has UseCustomShow set. When cs is null, everything stays at its defaults.
        /// </summary>
        private void FormSort(CustomSort cs, List<CustomShow> slist)
        {
            int sort1 = 1;
            int sort2 = 2;
            bool asc1 = true;
            bool asc2 = true;
            if (cs!=null)
            {
                // The items are the strings copied from clbHeader, so IndexOf matches by string
                // equality.
                int idx = cmbOrder1.Items.IndexOf(cs.Level1Name);
                if (idx >= 0)
                    sort1 = idx;
                asc1 = cs.Level1Asc;
                idx = cmbOrder2.Items.IndexOf(cs.Level2Name);
                if (idx >= 0)
                    sort2 = idx;
                asc2 = cs.Level2Asc;
                if (cs.UseCustomShow)
                {
                    foreach (var cshow in slist)
                    {                        
                        idx = clbHeader.Items.IndexOf(cshow.ColumnNameFa);
                        if (idx >=0)
                            clbHeader.SetItemChecked(idx, false);
                    }
                }
            }
            // Assigning Asc1 and Asc2 through the properties also refreshes the arrow buttons.
            cmbOrder1.SelectedIndex = sort1;
            this.Asc1 = asc1;
            cmbOrder2.SelectedIndex = sort2;
            this.Asc2 = asc2;
        }
        
        /// <summary>
        /// Builds the ORDER BY clause from the two sort combos. Any text from " *" onward is cut
        /// off, but only when the marker is not at position 0. Names that HeaderItem does not map
        /// become "" and are dropped. For example, a product-name level ascending and an
        /// invoice-date level descending give "ORDER BY tsName , inv.inv_InvDate DESC ". If neither
        /// name maps, it returns "" and the query has no ORDER BY.
        /// </summary>
        private string GetOrders()
        {
            string ord1 = cmbOrder1.Text;
            string ord2 = cmbOrder2.Text;
            int idx = ord1.IndexOf(" *");
            if (idx > 0)
                ord1 = ord1.Substring(0, idx);
            idx = ord2.IndexOf(" *");
            if (idx > 0)
                ord2 = ord2.Substring(0, idx);
            string strItem1 = HeaderItem(ord1);
            string strItem2 = HeaderItem(ord2);

            if (strItem1 == "" && strItem2 == "")
                return "";
            string OrderString = "ORDER BY ";
            if (strItem1 != "")
            {
                OrderString += strItem1;
                if (!Asc1)
                    OrderString += " DESC ";
            }
            if (strItem1 != "" && strItem2 != "")
                OrderString += " , ";
            if (strItem2 != "")
            {
                OrderString += strItem2;
                if (!Asc2)
                    OrderString += " DESC ";
            }
            return OrderString;
        }

        /// <summary>
        /// Prints whatever the browser currently shows, which may be empty or an earlier report.
        /// </summary>
        private void Print(object sender, EventArgs e)
        {
            wbView.ShowPrintDialog();
        }

        private void PrintPreview(object sender, EventArgs e)
        {
            wbView.ShowPrintPreviewDialog();
        }

        private void PageSetup(object sender, EventArgs e)
        {
            wbView.ShowPageSetupDialog();
        }

        /// <summary>
        /// Runs the report. The steps are: check that a column is chosen, build SQL fragments from
        /// the filters, reload DtList, run the main query, value each row, project the checked
        /// columns, build the footer totals, and render HTML. It is wired to both execute buttons
        /// and to Ctrl+R.
        /// </summary>
        private void Execute(object sender, EventArgs e)
        {
            // Stops before any database work when no column is checked, leaving the earlier report
            // and lists untouched.
            if (clbHeader.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show("ستونی انتخاب نشده است.", "گزارش ساز", 
                    MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            HeaderList = new List<string>();
            DataList = new List<string[]>();
            
            // The store and group combos only ever hold ComboItemInt items, since LoadForm and
            // cmbGroup_SelectedIndexChanged fill them that way, so these casts hold.
            ComboItemInt CISelectStore = (ComboItemInt)cmbStore.SelectedItem;
            ComboItemInt CISelectGroup = (ComboItemInt)cmbGroup.SelectedItem;
            ComboItemInt CISelectSubGroup = (ComboItemInt)cmbSubGroup.SelectedItem;
            
            // Page-size index 1 sets Rial to false. That flag is passed straight to
            // BuildTableReport.
            bool Rial = true;
            if (cbPageSize.SelectedIndex == 1)
            {
                Rial = false;
            }

            string strStore = "";
            string strStore2 = "";
            string strStore3 = "";
            string strStoreTitle = "";
            // Each fragment is appended inside a correlated subquery on tabe aliased t, so the
            // store filter limits the counts, values and the last-movement join, not the item list
            // itself.
            if (CISelectStore.ID != 0)
            {
                strStore = " AND t.anb_AnbID=" + CISelectStore.ID.ToString();
                strStore2 = " AND t.anb_AnbID=" + CISelectStore.ID.ToString();
                strStore3 = " AND t.anb_AnbID=" + CISelectStore.ID.ToString();
                strStoreTitle = " - انبار: " + CISelectStore.Name;
            }
            string strGroup = "";
            string strGroupTitle = "";
            string strSubGroupTitle = "";
            // When a subgroup is chosen, it filters on tsItem_TSGroupCode and only the subgroup
            // title is shown. Otherwise the main group filters on tsItem_MainGroupCode. A subgroup
            // is ignored while the group is "all".
            if (CISelectGroup.ID != 0)
            {
                if (CISelectSubGroup.ID == 0)
                {
                    strGroup = " AND tsItem.tsItem_MainGroupCode=" + CISelectGroup.ID.ToString();
                    strGroupTitle = " - گروه: " + CISelectGroup.Name;
                }
                else
                {
                    strGroup = " AND tsItem.tsItem_TSGroupCode=" + CISelectSubGroup.ID.ToString();
                    strSubGroupTitle = " - زیرگروه: " + CISelectSubGroup.Name;
                }
            }
            // A productID of 0 means no product filter. If the selected entry is not a
            // ComboItemInt, the cast throws and the filter uses ID -1 instead.
            int productID = 0;
            string strProductTitle = "";
            string searchText = "";
            if (cbType.SelectedIndex == 0)
            {
                if (cbxProductName.SelectedIndex > 0)
                {
                    strProductTitle = " - کالا: " + cbxProductName.Text;
                    try
                    {
                        productID = ((ComboItemInt)cbxProductName.SelectedItem).ID;
                    }
                    catch
                    {
                        productID = -1;
                    }
                }
            }
            else if (cbType.SelectedIndex == 1)
            {
                if (cbxProductCode.SelectedIndex > 0)
                {
                    strProductTitle = " - کد کالا: " + cbxProductCode.Text;
                    try
                    {
                        productID = ((ComboItemInt)cbxProductCode.SelectedItem).ID;
                    }
                    catch
                    {
                        productID = -1;
                    }
                }
            }
            else if (!string.IsNullOrEmpty(tstxtProductSearch.Text))
            {
                strProductTitle = " - جستجو: " + tstxtProductSearch.Text.Trim();
                strGroup = strGroup + " AND tsItem.tsName LIKE ?";
                searchText = "%" + tstxtProductSearch.Text.Trim() + "%";
            }
            // This assignment replaces strGroup rather than appending to it, so a chosen product
            // drops the group and subgroup conditions. In search mode productID stays 0 and the
            // LIKE condition is kept.
            if (productID != 0)
            {
                strGroup = " AND tsItem.tsItem_tsItemID=" + productID.ToString();
            }
            // Stock index 1 keeps rows where tsPrice.InStock is above 0, and index 2 keeps rows
            // where it is at or below 0.
            string strStockFilter = "";
            if (cmbStockFilter.SelectedIndex == 1)
            {
                strStockFilter = " AND tsPrice.InStock>0";
            }
            else if (cmbStockFilter.SelectedIndex == 2)
            {
                strStockFilter = " AND tsPrice.InStock<=0";
            }

            // Both product combos are checked whatever cbType is, so a leftover selection in the
            // hidden combo also switches to the single-product title.
            string htmlString = "لیست قیمت و موجودی کالاها" + strStoreTitle + strGroupTitle + strSubGroupTitle;
            if (cbxProductName.SelectedIndex > 0 || cbxProductCode.SelectedIndex > 0)
                htmlString = "لیست قیمت و موجودی کالا" + strStoreTitle + strProductTitle;

            // The footer row has four cells: a label, the count total, the average unit value and
            // the total value. BuildTableReport receives null when none of the last three columns
            // is checked.
            string[] extra = new string[] { "جمع", "", "", "" };
            Utils.OpenConnection();
            // Reloads every inbound row for every item and every store. The store filter is not
            // applied here, so calculateHotPrice always works across all stores.
            this.DtList.Clear();
            OleDbDataReader reader = new OleDbCommand(
                "SELECT t.item AS tsItem_tsItemID, t.InvDate AS Ent_InvDate, t.Count AS Ent_Count, " +
                "t.UnitPriceIncreased AS Ent_UnitPriceIncreased, t.UnitPrice AS Ent_UnitPrice, " +
                "t.Count*t.UnitPrice AS Ent_Value, t.Count*t.UnitPriceIncreased AS Ent_ValueIncreased " +
                "FROM tabe AS t WHERE t.InOut=1 ORDER BY t.item, t.InvDate;", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                dt dtR = new dt();
                dtR.ItemID = (int)reader["tsItem_tsItemID"];
                // Values pass through ToString and Parse under the current culture. A NULL column
                // becomes "" and Parse throws FormatException.
                dtR.InvDate = DateTime.Parse(reader["Ent_InvDate"].ToString());
                dtR.Count = double.Parse(reader["Ent_Count"].ToString());
                dtR.UnitPriceIncreased = double.Parse(reader["Ent_UnitPriceIncreased"].ToString());
                dtR.UnitPrice = double.Parse(reader["Ent_UnitPrice"].ToString());
                dtR.Value = double.Parse(reader["Ent_Value"].ToString());
                dtR.ValueIncreased = double.Parse(reader["Ent_ValueIncreased"].ToString());
                DtList.Add(dtR);
            }
            reader.Close();
            // Returns one row per active item that has a tsPrice row and at least one tabe
            // movement, within the store when one is chosen. tsItemincomeItem_Count is
            // SUM(Count*InOut) and Start_Count is the same sum restricted to IsStart=1. BuyValue
            // sums the movement unit prices, while SaleValue multiplies the net count by the
            // current sale price. The invoice, person and InOut columns come from the item's
            // highest tabeID.
            OleDbCommand command = new OleDbCommand(
                "SELECT tsItem.tsItem_tsItemID, tsItem.tsName, tsItem.tsItem_Code, tsItem.tsItemNo, tsdMsr.tsdMsr_Sign, " +
                "prs.prs_Name, inv.inv_InvDate, inv.inv_CurrencyPriceVariable, tabe.InOut AS tabeInOut, tsPrice.InvPriceNumber, " +
                "tsPrice.InPriceAmount, tsPrice.tsItemincomeItem_Value, tsPrice.SalePrice, tsPrice.BuyPrice, " +
                "tsPrice.SalePriceIncreased, tsPrice.BuyPriceIncreased, " +
                "(SELECT SUM(t.Count*t.InOut) FROM tabe AS t WHERE t.item=tsItem.tsItem_tsItemID" + strStore +
                ") AS tsItemincomeItem_Count, (SELECT SUM(t.Count*t.InOut) FROM tabe AS t WHERE t.item=tsItem.tsItem_tsItemID AND t.IsStart=1" + strStore +
                ") AS Start_Count, (SELECT SUM(t.Count*t.InOut*t.UnitPrice) FROM tabe AS t WHERE t.item=tsItem.tsItem_tsItemID" + strStore +
                ") AS BuyValue, (SELECT SUM(t.Count*t.InOut*t.UnitPriceIncreased) FROM tabe AS t WHERE t.item=tsItem.tsItem_tsItemID" + strStore +
                ") AS BuyValueIncreased, (SELECT SUM(t.Count*t.InOut)*tsPrice.SalePrice FROM tabe AS t WHERE t.item=tsItem.tsItem_tsItemID" + strStore +
                ") AS SaleValue, (SELECT SUM(t.Count*t.InOut)*tsPrice.SalePriceIncreased FROM tabe AS t WHERE t.item=tsItem.tsItem_tsItemID" + strStore2 +
                ") AS SaleValueIncreased FROM ((((tsItem INNER JOIN tsPrice ON tsItem.tsItem_tsItemID=tsPrice.tsItem_tsItemID) " +
                "LEFT JOIN tsdMsr ON tsItem.tsItem_tsdMsrID=tsdMsr.tsdMsr_tsdMsrID) " +
                "LEFT JOIN tabe ON tabe.tabeID=(SELECT MAX(t.tabeID) FROM tabe AS t WHERE t.item=tsItem.tsItem_tsItemID" + strStore3 +
                ")) LEFT JOIN inv ON tabe.inv_InvID=inv.inv_InvID) LEFT JOIN prs ON inv.inv_PrsID=prs.prs_PrsID " +
                "WHERE tsItem.tsItem_Status=1 AND EXISTS (SELECT * FROM tabe AS t WHERE t.item=tsItem.tsItem_tsItemID" + strStore +
                ") AND (SELECT COUNT(*) FROM tabe AS t WHERE t.item=tsItem.tsItem_tsItemID" + strStore +
                ") >= 0 " + strGroup + strStockFilter + " " + GetOrders(), TalveBex.Common.SqlHelper.Connection);
            // OleDb binds parameters by position, not by name. This single value fills the one ?
            // placeholder added in search mode.
            if (searchText != "")
                command.Parameters.AddWithValue("@search", searchText);
            reader = command.ExecuteReader();
            
            // Footer accumulators. Only rows with positive final stock add to them.
            double SumCount = 0;
            double SumValue = 0;
            // Stays true only while every included row has the same tsName as the first one. The
            // count total is shown only in that case.
            bool sameItem = true;
            bool first = true;
            string firstItem = "";
            // CheckedItems follows list order, which matches the order the projection loop below
            // uses, so headers and cells line up.
            foreach (object item in clbHeader.CheckedItems)
            {
                HeaderList.Add(item.ToString());
            }
            int RowP = 0;
            while (reader.Read())
            {
                // The comparison filter always uses the base sale and buy prices, even when the
                // increased-price checkbox is on. IsExcluded is consulted only when a comparison
                // mode above 0 is chosen.
                double PriceAmount = double.Parse(reader["SalePrice"].ToString());
                double PriceAmount2 = double.Parse(reader["BuyPrice"].ToString());
                if (cmbAmount.SelectedIndex <= 0 || !IsExcluded(PriceAmount, PriceAmount2))
                {
                    if (first)
                    {
                        firstItem = reader["tsName"].ToString();
                        first = false;
                    }
                    if (firstItem != reader["tsName"].ToString())
                    {
                        sameItem = false;
                    }
                    // A NULL Start_Count, meaning no starting rows, counts as 0. The EXISTS clause
                    // guarantees at least one movement row for the total count.
                    double StartCountAmount = reader["Start_Count"] == DBNull.Value ? 0 : double.Parse(reader["Start_Count"].ToString());
                    double FinalCountAmount = double.Parse(reader["tsItemincomeItem_Count"].ToString());
                    // For example, a start of 10 and a final of 25 gives 15 units, which
                    // calculateHotPrice values for the cost methods.
                    double InCountAmount = FinalCountAmount - StartCountAmount;
                    double BuyUnitPrice = double.Parse(reader["BuyPrice"].ToString());
                    double SaleUnitPrice = double.Parse(reader["SalePrice"].ToString());
                    // Checked by default in the designer. When checked, the increased prices
                    // replace the base unit prices.
                    if (chkIncreasePrice.Checked)
                    {
                        BuyUnitPrice = double.Parse(reader["BuyPriceIncreased"].ToString());
                        SaleUnitPrice = double.Parse(reader["SalePriceIncreased"].ToString());
                    }
                    // Starting stock is valued at the current buy unit price, for example 10 ×
                    // 2,000 = 20,000.
                    double StartPriceAmount = StartCountAmount * BuyUnitPrice;
                    double FinalPriceCurrency = 0;
                    double FinalSellPriceAmount2 = 0;
                    // Index 0 uses the buy price and BuyValue, and index 1 uses the sale price and
                    // SaleValue. Indexes 2 to 4 are passed through unchanged as the algorithm
                    // number. For example, a cost of 45,000 for 15 units plus 20,000 of start
                    // value gives 65,000 over 25 units, which is a unit price of 2,600.
                    switch (cmbPriceType.SelectedIndex)
                    {
                        case 0:
                            FinalPriceCurrency = BuyUnitPrice;
                            if (chkIncreasePrice.Checked)
                                FinalSellPriceAmount2 = double.Parse(reader["BuyValueIncreased"].ToString());
                            else
                                FinalSellPriceAmount2 = double.Parse(reader["BuyValue"].ToString());
                            break;
                        case 1:
                            FinalPriceCurrency = SaleUnitPrice;
                            if (chkIncreasePrice.Checked)
                                FinalSellPriceAmount2 = double.Parse(reader["SaleValueIncreased"].ToString());
                            else
                                FinalSellPriceAmount2 = double.Parse(reader["SaleValue"].ToString());
                            break;
                        case 2:
                        case 3:
                        case 4:
                            // When final stock is zero or negative, both amounts stay 0 for the
                            // cost methods. This also avoids dividing by zero.
                            if (FinalCountAmount > 0)
                            {
                                FinalSellPriceAmount2 = calculateHotPrice(int.Parse(reader["tsItem_tsItemID"].ToString()),
                                    InCountAmount, cmbPriceType.SelectedIndex) + StartPriceAmount;
                                FinalPriceCurrency = FinalSellPriceAmount2 / FinalCountAmount;
                            }
                            break;
                    }
                    // Rows with zero or negative stock are listed but left out of the totals.
                    if (FinalCountAmount > 0)
                    {
                        SumCount += FinalCountAmount;
                        SumValue += FinalSellPriceAmount2;
                    }

                    // The row number counts only rows that passed the comparison filter.
                    RowP++;
                    int idx = 0;
                    // Holds every column. The assignments below must follow clbHeader's item order
                    // exactly, 15 in all, because the projection and the footer read these cells
                    // by position.
                    string[] StrItems = new string[clbHeader.Items.Count];
                    StrItems[idx++] = RowP.ToString();
                    StrItems[idx++] = reader["prs_Name"].ToString();
                    StrItems[idx++] = reader["inv_InvDate"].ToString();
                    StrItems[idx++] = reader["tsName"].ToString();
                    StrItems[idx++] = reader["tsdMsr_Sign"].ToString();
                    StrItems[idx++] = reader["inv_CurrencyPriceVariable"].ToString();
                    StrItems[idx++] = StringTools.AddHiddenChar(reader["tsItem_Code"].ToString());
                    StrItems[idx++] = StringTools.AddHiddenChar(reader["tsItemNo"].ToString());
                    StrItems[idx++] = reader["tsItemincomeItem_Value"].ToString();
                    StrItems[idx++] = reader["InPriceAmount"].ToString();
                    // bool.Parse accepts only "True" or "False" text. Each branch writes a fixed
                    // sign label for column 10.
                    if (bool.Parse(reader["tabeInOut"].ToString()))
                        StrItems[idx++] = "منفی";
                    else
                        StrItems[idx++] = "مثبت";
                    StrItems[idx++] = reader["InvPriceNumber"].ToString();
                    StrItems[idx++] = Utils.ToNumberString(FinalCountAmount, false);
                    
                    // Negative stock shows "-" in both price columns instead of amounts.
                    if (FinalCountAmount < 0)
                    {
                        StrItems[idx++] = "-";
                        StrItems[idx++] = "-";
                    }
                    else
                    {
                        StrItems[idx++] = Utils.ToNumberString(FinalPriceCurrency, true);
                        StrItems[idx++] = Utils.ToNumberString(FinalSellPriceAmount2, true);
                    }
                    // Copies the checked positions, in order, into an array sized to HeaderList.
                    int c2 = 0;
                    string[] SIST = new string[HeaderList.Count];
                    for (int sd = 0; sd < clbHeader.Items.Count; sd++)
                    {
                        if (clbHeader.GetItemChecked(sd))
                        {
                            SIST[c2] = StrItems[sd];
                            c2++;
                        }
                    }
                    DataList.Add(SIST);
                }
            }
            // cc stays true only when none of the last three columns is checked, and then the
            // footer is dropped.
            bool cc = true;
            // The last three positions are columns 12, 13 and 14: count, unit value and total
            // value. Counts of different products are totalled only when sameItem holds.
            if (clbHeader.GetItemChecked(clbHeader.Items.Count - 3) & sameItem)
            {
                extra[1] = Utils.ToNumberString(SumCount, false);
                cc = false;
            }
            if (clbHeader.GetItemChecked(clbHeader.Items.Count - 2))
            {
                // For example, 65,000 / 25 gives 2,600. If the formatted text, with commas
                // removed, does not parse as an int (for example it has a decimal part, or
                // SumCount was 0 and the double result is not finite), a fixed label replaces it.
                extra[2] = Utils.ToNumberString(SumValue / SumCount, true);
                int number;
                if (!int.TryParse(extra[2].Replace(",", ""), out number))
                {
                    extra[2] = "عدد کسری";
                }
                cc = false;
            }
            if (clbHeader.GetItemChecked(clbHeader.Items.Count - 1))
            {
                extra[3] = Utils.ToNumberString(SumValue, true);
                cc = false;
            }
            if (cc)
                extra = null;
            // The reader is closed only after the whole result set has been consumed.
            reader.Close();

            TalveBex.Common.SqlHelper.Connection.Close();

            // Assigning DocumentText loads the freshly built HTML. Print, preview and PDF then
            // work on this page.
            wbView.Refresh();
            wbView.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(htmlString, HeaderList, DataList, extra, Rial, null);
        }

        /// <summary>
        /// Returns the value of count units of itemID from the inbound rows in DtList. With rows
        /// 10@1,000 (10,000) and 20@2,500 (50,000) and count 15: case 2 gives the average 60,000/30
        /// = 2,000 × 15 = 30,000. Case 3 takes 10,000 and then 50,000/20 × 5 = 12,500, for 22,500.
        /// Case 4 takes 50,000/20 × 15 = 37,500. Any other algorithm returns 0.
        /// </summary>
        private double calculateHotPrice(int itemID, double count, int algorithm)
        {
            double value = 0;
            double sumCount = 0;
            switch (algorithm)
            {
                case 2:
                    foreach (dt item in DtList)
                    {
                        if (item.ItemID != itemID)
                            continue;
                        sumCount += item.Count;
                        if (chkIncreasePrice.Checked)
                            value += item.ValueIncreased;
                        else
                            value += item.Value;
                    }
                    // With no inbound rows, sumCount is 0, the average stays 0, and the result is
                    // 0.
                    double average = 0;
                    if (sumCount != 0)
                        average = value / sumCount;
                    value = average * count;
                    break;

                case 3:
                    foreach (dt item in DtList)
                    {
                        if (item.ItemID != itemID)
                            continue;
                        // Whole rows are taken while they fit. The first row that would overshoot
                        // is prorated by its per-unit value for the remaining units, and the walk
                        // ends. If count exceeds all inbound units, the result is the sum of every
                        // row.
                        if (sumCount + item.Count <= count)
                        {
                            sumCount += item.Count;
                            if (chkIncreasePrice.Checked)
                                value += item.ValueIncreased;
                            else
                                value += item.Value;
                        }
                        else
                        {
                            if (chkIncreasePrice.Checked)
                                value += item.ValueIncreased / item.Count * (count - sumCount);
                            else
                                value += item.Value / item.Count * (count - sumCount);
                            break;
                        }
                        if (sumCount >= count)
                            break;
                    }
                    break;
                case 4:
                    // Same rule as case 3, but it walks from the end of DtList, so each item's
                    // newest rows are used first.
                    for (int i = DtList.Count - 1; i >= 0; i--)
                    {
                        if (DtList[i].ItemID != itemID)
                            continue;
                        if (sumCount + DtList[i].Count <= count)
                        {
                            sumCount += DtList[i].Count;
                            if (chkIncreasePrice.Checked)
                                value += DtList[i].ValueIncreased;
                            else
                                value += DtList[i].Value;
                        }
                        else
                        {
                            if (chkIncreasePrice.Checked)
                                value += DtList[i].ValueIncreased / DtList[i].Count * (count - sumCount);
                            else
                                value += DtList[i].Value / DtList[i].Count * (count - sumCount);
                            break;
                        }
                        if (sumCount >= count)
                            break;
                    }
                    break;
            }
            return value;
        }

        /// <summary>
        /// Rebuilds the subgroup list for the chosen group, always with an ID-0 entry first, and
        /// selects it. So changing the group clears any subgroup choice. It opens and closes the
        /// shared connection itself because LoadForm has already closed it.
        /// </summary>
        private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboItemInt CISelectGroup = (ComboItemInt)cmbGroup.SelectedItem;
            cmbSubGroup.Items.Clear();
            ComboItemInt CISelect = new ComboItemInt();
            CISelect.Name = "همه";
            CISelect.ID = 0;
            cmbSubGroup.Items.Add(CISelect);
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand(
                "SELECT tsGrp_Code, tsGrp_Name FROM tsGroup WHERE tsGrp_Parent=" + CISelectGroup.ID.ToString(),
                TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                CISelect = new ComboItemInt();
                CISelect.Name = reader["tsGrp_Name"].ToString();
                CISelect.ID = (int)reader["tsGrp_Code"];
                cmbSubGroup.Items.Add(CISelect);
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            cmbSubGroup.SelectedIndex = 0;
        }

        /// <summary>
        /// Exports the lists from the last Execute. The check on DocumentText runs first, so
        /// HeaderList is not touched before a report exists.
        /// </summary>
        private void ExportExcel(object sender, EventArgs e)
        {
            if (wbView.DocumentText == "" ||
                HeaderList.Count == 0)
            {
                MessageBoxFa.Show("ابتدا گزارش را صادر نموده و سپس اقدام به خروجی اکسل نمایید.", "Excel", 
                    MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            if (sfdOutput.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(sfdOutput.FileName, HeaderList, DataList);
            }
        }

        /// <summary>
        /// Needs a rendered report and passes the browser itself to Utils.ExportPdf.
        /// </summary>
        private void ExportPDF(object sender, EventArgs e)
        {
            if (wbView.DocumentText == "")
            {
                MessageBoxFa.Show("ابتدا گزارش را صادر نموده و سپس اقدام به خروجی پی دی اف نمایید.", "گزارش ساز", 
                    MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(wbView);
        }        
        
        /// <summary>
        /// Exactly one product input is visible: name for index 0, code for index 1, and the search
        /// box otherwise. Execute reads the one that matches the same index.
        /// </summary>
        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbType.SelectedIndex == 0)
            {
                cbxProductName.Visible = true;
                cbxProductCode.Visible = tstxtProductSearch.Visible = false;
            }
            else if (cbType.SelectedIndex == 1)
            {
                cbxProductCode.Visible = true;
                cbxProductName.Visible = tstxtProductSearch.Visible = false;
            } else
            {
                tstxtProductSearch.Visible = true;
                cbxProductName.Visible = cbxProductCode.Visible = false;
            }
        }

        private void ShowAlgorithms(object sender, EventArgs e)
        {
            new AlgorithmHelpForm().ShowDialog();
        }

        /// <summary>
        /// Collapses or restores the left panel that holds the column list and sort settings, and
        /// flips the arrow icon to match.
        /// </summary>
        private void tsbHideShowParams_Click(object sender, EventArgs e)
        {
            if (splitContainer1.Panel1Collapsed)
            {
                splitContainer1.Panel1Collapsed = false;
                splitContainer1.Panel1.Show();
                tsbHideShowParams.Image = TalveBex.Properties.Resources.Right_1_16;
            }
            else
            {
                splitContainer1.Panel1Collapsed = true;
                splitContainer1.Panel1.Hide();
                tsbHideShowParams.Image = TalveBex.Properties.Resources.Left_1_16;
            }
        }

        /// <summary>
        /// Returns true when a row should be dropped. Both prices go through ToNumberStringList,
        /// have their commas removed and are parsed back, and are multiplied by -1 when the
        /// original was negative. Modes 1 to 5 compare the sale price with 0, and modes 6 to 10
        /// compare it with the buy price. For example, in mode 6 a sale of 1,500 against a buy of
        /// 2,000 is kept. Any other index returns false.
        /// </summary>
        private bool IsExcluded(double PriceAmount, double PriceAmount2)
        {
            double n1 = double.Parse(Utils.ToNumberStringList(PriceAmount, false).Replace(",", ""));
            if (PriceAmount < 0)
                n1 = n1 * -1;

            double n2 = double.Parse(Utils.ToNumberStringList(PriceAmount2, false).Replace(",", ""));
            if (PriceAmount2 < 0)
                n2 = n2 * -1;

            if (cmbAmount.SelectedIndex == 1) // کمتر از
            {
                if (!(n1 < 0))
                    return true;
            } else if (cmbAmount.SelectedIndex == 2) // کمتر یا مساوی
            {
                if (!(n1 <= 0))
                    return true;
            } else if (cmbAmount.SelectedIndex == 3) // برابر با
            {
                if (n1 != 0)
                    return true;
            } else if (cmbAmount.SelectedIndex == 4) // بزرگتر یا مساوی
            {
                if (!(n1 >= 0))
                    return true;
            } else if (cmbAmount.SelectedIndex == 5) // بزرگتر از
            {
                if (!(n1 > 0))
                    return true;
            } else if (cmbAmount.SelectedIndex == 6) // فروش کمتر از خرید
            {
                if (!(n1 < n2))
                    return true;
            } else if (cmbAmount.SelectedIndex == 7) // فروش کمتر یا مساوی خرید
            {
                if (!(n1 <= n2))
                    return true;
            } else if (cmbAmount.SelectedIndex == 8) // فروش برابر با خرید
            {
                if (n1 != n2)
                    return true;
            } else if (cmbAmount.SelectedIndex == 9) // فروش بزرگتر یا مساوی خرید
            {
                if (!(n1 >= n2))
                    return true;
            } else if (cmbAmount.SelectedIndex == 10) // فروش بزرگتر از خرید
            {
                if (!(n1 > n2))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Runs only because KeyPreview is set in InitializeComponent. Ctrl+R passes the
        /// KeyEventArgs on as plain EventArgs.
        /// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
                Execute(sender, e);
            else if (e.Control && e.KeyCode == Keys.P)
                wbView.ShowPrintDialog();
            else if (e.Control && e.KeyCode == Keys.Q)
                wbView.ShowPrintPreviewDialog();
            else if (e.Control && e.KeyCode == Keys.X)
                ExportExcel(sender, e);
            else if (e.Control && e.KeyCode == Keys.T)
                ExportPDF(sender, e);
        }

        /// <summary>
        /// Shows or hides the filter and parameter strips together, going by the current visibility
        /// of filterStrip.
        /// </summary>
        private void HideShowSetupStrip(object sender, EventArgs e)
        {
            if (filterStrip.Visible)
            {
                filterStrip.Visible = paramsStrip.Visible = false;
                tsbHideShowSetup.Image = TalveBex.Properties.Resources.down_1_16;
            }
            else
            {
                filterStrip.Visible = paramsStrip.Visible = true;
                tsbHideShowSetup.Image = TalveBex.Properties.Resources.up_1_16;
            }
        }

        private void SelectAll(object sender, EventArgs e)
        {
            for (int i = 0; i < clbHeader.Items.Count; i++)
            {
                clbHeader.SetItemChecked(i, true);
            }
        }

        private void DeSelectAll(object sender, EventArgs e)
        {
            for (int i = 0; i < clbHeader.Items.Count; i++)
            {
                clbHeader.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Checks every column and then unchecks the saved hidden ones. Unlike FormSort, it applies
        /// the saved list whether or not UseCustomShow is set.
        /// </summary>
        private void DefaultSelect(object sender, EventArgs e)
        {
            var clist = ValdaLor.Classes.CustomShow.GetList(this.Text);
            
            for (int i = 0; i < clbHeader.Items.Count; i++)
            {
                clbHeader.SetItemChecked(i, true);
            }
            foreach (var cshow in clist)
            {
                int idx = clbHeader.Items.IndexOf(cshow.ColumnNameFa);
                if (idx >= 0)
                    clbHeader.SetItemChecked(idx, false);
            }            
        }

        /// <summary>
        /// Each click flips the first direction through the property, which also swaps the arrow
        /// image.
        /// </summary>
        private void btnDown1_Click(object sender, EventArgs e)
        {
            Asc1 = !Asc1;
        }

        private void btnDown2_Click(object sender, EventArgs e)
        {
            Asc2 = !Asc2;
        }

        /// <summary>
        /// Creates or updates the sort record for this form's title, reusing the existing ID when
        /// there is one, and always sets UseCustomShow. The saved level names are the raw combo
        /// texts that FormSort later looks up. Then every unchecked column is stored as the hidden
        /// list under the same title.
        /// </summary>
        private void Save(object sender, EventArgs e)
        {                                
            var cs = ValdaLor.Classes.CustomSort.Get(this.Text);
            var ss = new CustomSort(0, this.Text) { 
                Level1Name = cmbOrder1.Text,
                Level1Asc = Asc1,
                Level2Name = cmbOrder2.Text,
                Level2Asc = Asc2,
                UseCustomShow = true                
            };
            if (cs == null)
                ss.ID = CustomSort.Insert(ss);
            else
            {
                ss.ID = cs.ID;
                CustomSort.Update(ss);
            }
            List<CustomShow> cl = new List<CustomShow>();
            for (int i = 0; i < clbHeader.Items.Count; i++)
            {
                if (clbHeader.GetItemChecked(i) == false)
                {
                    CustomShow cItem = new CustomShow()
                    {
                        FormName = this.Text,
                        ColumnNameFa = (string)clbHeader.Items[i]
                    };
                    cl.Add(cItem);                    
                }
            }
            CustomShow.InsertGroup(this.Text, cl);
            MessageBoxFa.Show("ذخیره انجام شد.", "گزارش ساز",
                MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Maps a column title to the SQL column or SELECT alias used in ORDER BY. Unknown titles
        /// return "", and GetOrders then leaves that level out.
        /// </summary>
        private string HeaderItem(string headerName)
        {
            string str = "";
            switch (headerName)
            {
                case "شماره حساب":
                    str = "prs.prs_Name";
                    break;
                case "تاریخ فاکتور":
                    str = "inv.inv_InvDate";
                    break;
                case "تعداد واحد قیمت":
                    str = "tsItemincomeItem_Count";
                    break;
                case "فی":
                    str = "tsItemincomeItem_Value";
                    break;
                case "نام کالا":
                    str = "tsName";
                    break;
                case "کد کالا":
                    str = "tsItem_Code";
                    break;
                case "بارکد":
                    str = "tsItemNo";
                    break;
                case "نرخ ارز":
                    str = "inv_CurrencyPriceVariable";
                    break;
                case "واحد شمارشی":
                    str = "tsdMsr_Sign";
                    break;
                case "آخرین قیمت خرید به ریال":
                    str = "InPriceAmount";
                    break;
                case "مثبت / منفی":
                    str = "tabe.InOut";
                    break;
                case "عدد قیمت فاکتور":
                    str = "InvPriceNumber";
                    break;
            }
            return str;
        }

        /// <summary>
        /// Disposes the container that holds the tooltip before the base form disposes.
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
        /// Creates and lays out every control and wires the events: Load, KeyDown, and both execute
        /// buttons to Execute. clbHeader's item order fixes the column positions that Execute
        /// fills, and cmbPriceType's order fixes the algorithm numbers used by calculateHotPrice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductPriceInvReportForm));
            this.tsbPageSetup = new ToolStripButton();
            this.tsbPrintPreview = new ToolStripButton();
            this.tsbPrint = new ToolStripButton();
            this.setupStrip = new ToolStrip();
            this.separator1 = new ToolStripSeparator();
            this.cbPageSize = new ToolStripComboBox();
            this.tsbExecute = new ToolStripButton();
            this.tsbExportExcel = new ToolStripButton();
            this.tsbExportPdf = new ToolStripButton();
            this.tsbHideShowSetup = new ToolStripButton();
            this.splitContainer1 = new SplitContainer();
            this.clbHeader = new CheckedListBox();
            this.gbOrderBy = new GroupBox();
            this.tlpOrderColumnBy = new TableLayoutPanel();
            this.btnDown2 = new Button();
            this.cmbOrder1 = new ComboBox();
            this.cmbOrder2 = new ComboBox();
            this.btnDown1 = new Button();
            this.lblCol1 = new Label();
            this.lblDir1 = new Label();
            this.ssFooter = new StatusStrip();
            this.tsbSelectAll = new ToolStripButton();
            this.tsbDeSelectAll = new ToolStripButton();
            this.tsbDefaultSelect = new ToolStripButton();
            this.tsbSave = new ToolStripButton();
            this.btnExecute = new Button();
            this.wbView = new WebBrowser();
            this.sfdOutput = new SaveFileDialog();
            this.filterStrip = new ToolStrip();
            this.tslblStore = new ToolStripLabel();
            this.cmbStore = new ToolStripComboBox();
            this.tslblGroup = new ToolStripLabel();
            this.cmbGroup = new ToolStripComboBox();
            this.tslblSubGroup = new ToolStripLabel();
            this.cmbSubGroup = new ToolStripComboBox();
            this.cbType = new ToolStripComboBox();
            this.cbxProductName = new EasyCompletionToolStripComboBox();
            this.cbxProductCode = new EasyCompletionToolStripComboBox();
            this.tstxtProductSearch = new ToolStripTextBox();
            this.paramsStrip = new ToolStrip();
            this.tsbHideShowParams = new ToolStripButton();
            this.tslblAmount = new ToolStripLabel();
            this.cmbAmount = new ToolStripComboBox();
            this.tslblStockFilter = new ToolStripLabel();
            this.cmbStockFilter = new ToolStripComboBox();
            this.tslblPriceType = new ToolStripLabel();
            this.cmbPriceType = new ToolStripComboBox();
            this.tslblSplit = new ToolStripLabel();
            this.chkIncreasePrice = new ToolStripCheckBox();
            this.tsbAlgorithm = new ToolStripButton();
            this.tooltip = new ToolTip(this.components);
            this.setupStrip.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbOrderBy.SuspendLayout();
            this.tlpOrderColumnBy.SuspendLayout();
            this.ssFooter.SuspendLayout();
            this.filterStrip.SuspendLayout();
            this.paramsStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsbPageSetup
            // 
            this.tsbPageSetup.Image = TalveBex.Properties.Resources.PrintSetup_16;
            this.tsbPageSetup.ImageTransparentColor = Color.Magenta;
            this.tsbPageSetup.Name = "tsbPageSetup";
            this.tsbPageSetup.Size = new Size(101, 22);
            this.tsbPageSetup.Text = "تنظیمات صفحه";
            this.tsbPageSetup.Click += new EventHandler(this.PageSetup);
            // 
            // tsbPrintPreview
            // 
            this.tsbPrintPreview.Image = TalveBex.Properties.Resources.PrintPreview_16;
            this.tsbPrintPreview.ImageTransparentColor = Color.Magenta;
            this.tsbPrintPreview.Name = "tsbPrintPreview";
            this.tsbPrintPreview.Size = new Size(87, 22);
            this.tsbPrintPreview.Text = "پیش نمایش";
            this.tsbPrintPreview.ToolTipText = "پیش نمایش چاپ (Ctrl+Q)";
            this.tsbPrintPreview.Click += new EventHandler(this.PrintPreview);
            // 
            // tsbPrint
            // 
            this.tsbPrint.Image = TalveBex.Properties.Resources.Print_16;
            this.tsbPrint.ImageTransparentColor = Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new Size(49, 22);
            this.tsbPrint.Text = "چاپ";
            this.tsbPrint.ToolTipText = "چاپ (Ctrl+P)";
            this.tsbPrint.Click += new EventHandler(this.Print);
            // 
            // setupStrip
            // 
            this.setupStrip.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.setupStrip.Items.AddRange(new ToolStripItem[] {
                this.tsbPrint,
                this.tsbPrintPreview,
                this.tsbPageSetup,
                this.separator1,
                this.cbPageSize,
                this.tsbExecute,
                this.tsbExportExcel,
                this.tsbExportPdf,
                this.tsbHideShowSetup});
            this.setupStrip.Location = new Point(0, 0);
            this.setupStrip.Name = "setupStrip";
            this.setupStrip.Size = new Size(1362, 25);
            this.setupStrip.TabIndex = 7;
            this.setupStrip.Text = "setupStrip";
            // 
            // separator1
            // 
            this.separator1.Name = "separator1";
            this.separator1.Size = new Size(6, 25);
            // 
            // cbPageSize
            // 
            this.cbPageSize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbPageSize.FlatStyle = FlatStyle.Standard;
            this.cbPageSize.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbPageSize.Items.AddRange(new object[] {
                "A4",
                "A5"});
            this.cbPageSize.Name = "cbPageSize";
            this.cbPageSize.Size = new Size(75, 25);
            // 
            // tsbExecute
            // 
            this.tsbExecute.Image = TalveBex.Properties.Resources.Report_16;
            this.tsbExecute.ImageTransparentColor = Color.Magenta;
            this.tsbExecute.Name = "tsbExecute";
            this.tsbExecute.Size = new Size(60, 22);
            this.tsbExecute.Text = "اجرا";
            this.tsbExecute.ToolTipText = "اجرای گزارش (Ctrl+R)";
            this.tsbExecute.Click += new EventHandler(this.Execute);
            // 
            // tsbExportExcel
            // 
            this.tsbExportExcel.Image = TalveBex.Properties.Resources.Excel_16;
            this.tsbExportExcel.ImageTransparentColor = Color.Magenta;
            this.tsbExportExcel.Name = "tsbExportExcel";
            this.tsbExportExcel.Size = new Size(102, 22);
            this.tsbExportExcel.Text = "خروجی اکسل";
            this.tsbExportExcel.ToolTipText = "خروجی اکسل (Ctrl+X)";
            this.tsbExportExcel.Click += new EventHandler(this.ExportExcel);
            // 
            // tsbExportPdf
            // 
            this.tsbExportPdf.Image = ((Image)(resources.GetObject("tsbExportPdf.Image")));
            this.tsbExportPdf.ImageTransparentColor = Color.Magenta;
            this.tsbExportPdf.Name = "tsbExportPdf";
            this.tsbExportPdf.Size = new Size(92, 22);
            this.tsbExportPdf.Text = "خروجی PDF";
            this.tsbExportPdf.ToolTipText = "خروجی PDF (Ctrl+T)";
            this.tsbExportPdf.Click += new EventHandler(this.ExportPDF);
            // 
            // tsbHideShowSetup
            // 
            this.tsbHideShowSetup.Alignment = ToolStripItemAlignment.Right;
            this.tsbHideShowSetup.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbHideShowSetup.Image = TalveBex.Properties.Resources.up_1_16;
            this.tsbHideShowSetup.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbHideShowSetup.ImageTransparentColor = Color.Magenta;
            this.tsbHideShowSetup.Name = "tsbHideShowSetup";
            this.tsbHideShowSetup.Size = new Size(23, 22);
            this.tsbHideShowSetup.Click += new EventHandler(this.HideShowSetupStrip);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.Location = new Point(0, 75);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.clbHeader);
            this.splitContainer1.Panel1.Controls.Add(this.gbOrderBy);
            this.splitContainer1.Panel1.Controls.Add(this.ssFooter);
            this.splitContainer1.Panel1.Controls.Add(this.btnExecute);
            this.splitContainer1.Panel1.RightToLeft = RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.wbView);
            this.splitContainer1.Panel2.RightToLeft = RightToLeft.Yes;
            this.splitContainer1.Size = new Size(1362, 295);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 9;
            // 
            // clbHeader
            // 
            this.clbHeader.Dock = DockStyle.Fill;
            this.clbHeader.FormattingEnabled = true;
            this.clbHeader.Items.AddRange(new object[] {
                "ف",
                "شماره حساب",
                "تاریخ فاکتور",
                "نام کالا",
                "واحد شمارشی",
                "نرخ ارز",
                "کد کالا",
                "بارکد",
                "فی",
                "آخرین قیمت خرید به ریال",
                "مثبت / منفی",
                "عدد قیمت فاکتور",
                "تعداد واحد قیمت",
                "بهای تمام شده ریالی",
                "فروش این دوره ریالی"});
            this.clbHeader.Location = new Point(0, 171);
            this.clbHeader.Name = "clbHeader";
            this.clbHeader.Size = new Size(200, 102);
            this.clbHeader.TabIndex = 10;
            // 
            // gbOrderBy
            // 
            this.gbOrderBy.AutoSize = true;
            this.gbOrderBy.Controls.Add(this.tlpOrderColumnBy);
            this.gbOrderBy.Dock = DockStyle.Top;
            this.gbOrderBy.Location = new Point(0, 60);
            this.gbOrderBy.Name = "gbOrderBy";
            this.gbOrderBy.Size = new Size(200, 111);
            this.gbOrderBy.TabIndex = 38;
            this.gbOrderBy.TabStop = false;
            this.gbOrderBy.Text = "مرتب سازی";
            // 
            // tlpOrderColumnBy
            // 
            this.tlpOrderColumnBy.AutoSize = true;
            this.tlpOrderColumnBy.ColumnCount = 2;
            this.tlpOrderColumnBy.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpOrderColumnBy.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.tlpOrderColumnBy.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlpOrderColumnBy.Controls.Add(this.btnDown2, 1, 2);
            this.tlpOrderColumnBy.Controls.Add(this.cmbOrder1, 0, 1);
            this.tlpOrderColumnBy.Controls.Add(this.cmbOrder2, 0, 2);
            this.tlpOrderColumnBy.Controls.Add(this.btnDown1, 1, 1);
            this.tlpOrderColumnBy.Controls.Add(this.lblCol1, 0, 0);
            this.tlpOrderColumnBy.Controls.Add(this.lblDir1, 1, 0);
            this.tlpOrderColumnBy.Dock = DockStyle.Fill;
            this.tlpOrderColumnBy.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.tlpOrderColumnBy.Location = new Point(3, 17);
            this.tlpOrderColumnBy.Margin = new Padding(1);
            this.tlpOrderColumnBy.Name = "tlpOrderColumnBy";
            this.tlpOrderColumnBy.Padding = new Padding(0, 3, 0, 3);
            this.tlpOrderColumnBy.RowCount = 3;
            this.tlpOrderColumnBy.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tlpOrderColumnBy.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tlpOrderColumnBy.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tlpOrderColumnBy.Size = new Size(194, 91);
            this.tlpOrderColumnBy.TabIndex = 23;
            // 
            // btnDown2
            // 
            this.btnDown2.Dock = DockStyle.Fill;
            this.btnDown2.Image = TalveBex.Properties.Resources.up_1_16;
            this.btnDown2.Location = new Point(1, 59);
            this.btnDown2.Margin = new Padding(1);
            this.btnDown2.Name = "btnDown2";
            this.btnDown2.Size = new Size(48, 28);
            this.btnDown2.TabIndex = 32;
            this.btnDown2.UseVisualStyleBackColor = true;
            this.btnDown2.Click += new EventHandler(this.btnDown2_Click);
            // 
            // cmbOrder1
            // 
            this.cmbOrder1.Dock = DockStyle.Fill;
            this.cmbOrder1.DropDownHeight = 300;
            this.cmbOrder1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbOrder1.DropDownWidth = 142;
            this.cmbOrder1.FormattingEnabled = true;
            this.cmbOrder1.IntegralHeight = false;
            this.cmbOrder1.Location = new Point(51, 29);
            this.cmbOrder1.Margin = new Padding(1);
            this.cmbOrder1.Name = "cmbOrder1";
            this.cmbOrder1.Size = new Size(142, 22);
            this.cmbOrder1.TabIndex = 30;
            // 
            // cmbOrder2
            // 
            this.cmbOrder2.Dock = DockStyle.Fill;
            this.cmbOrder2.DropDownHeight = 300;
            this.cmbOrder2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbOrder2.FormattingEnabled = true;
            this.cmbOrder2.IntegralHeight = false;
            this.cmbOrder2.Location = new Point(51, 59);
            this.cmbOrder2.Margin = new Padding(1);
            this.cmbOrder2.Name = "cmbOrder2";
            this.cmbOrder2.Size = new Size(142, 22);
            this.cmbOrder2.TabIndex = 29;
            // 
            // btnDown1
            // 
            this.btnDown1.Dock = DockStyle.Fill;
            this.btnDown1.Image = TalveBex.Properties.Resources.up_1_16;
            this.btnDown1.Location = new Point(1, 29);
            this.btnDown1.Margin = new Padding(1);
            this.btnDown1.Name = "btnDown1";
            this.btnDown1.Size = new Size(48, 28);
            this.btnDown1.TabIndex = 31;
            this.btnDown1.UseVisualStyleBackColor = true;
            this.btnDown1.Click += new EventHandler(this.btnDown1_Click);
            // 
            // lblCol1
            // 
            this.lblCol1.Dock = DockStyle.Fill;
            this.lblCol1.Location = new Point(53, 3);
            this.lblCol1.Name = "lblCol1";
            this.lblCol1.Size = new Size(138, 25);
            this.lblCol1.TabIndex = 34;
            this.lblCol1.Text = "ستون";
            this.lblCol1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblDir1
            // 
            this.lblDir1.AutoSize = true;
            this.lblDir1.Dock = DockStyle.Fill;
            this.lblDir1.Location = new Point(1, 4);
            this.lblDir1.Margin = new Padding(1);
            this.lblDir1.Name = "lblDir1";
            this.lblDir1.Size = new Size(48, 23);
            this.lblDir1.TabIndex = 35;
            this.lblDir1.Text = "جهت";
            this.lblDir1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // ssFooter
            // 
            this.ssFooter.Items.AddRange(new ToolStripItem[] {
                this.tsbSelectAll,
                this.tsbDeSelectAll,
                this.tsbDefaultSelect,
                this.tsbSave});
            this.ssFooter.Location = new Point(0, 273);
            this.ssFooter.Name = "ssFooter";
            this.ssFooter.ShowItemToolTips = true;
            this.ssFooter.Size = new Size(200, 22);
            this.ssFooter.TabIndex = 31;
            this.ssFooter.Text = "ssFooter";
            // 
            // tsbSelectAll
            // 
            this.tsbSelectAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbSelectAll.Image = TalveBex.Properties.Resources.SelectAll_16;
            this.tsbSelectAll.ImageTransparentColor = Color.Magenta;
            this.tsbSelectAll.Name = "tsbSelectAll";
            this.tsbSelectAll.Size = new Size(23, 20);
            this.tsbSelectAll.ToolTipText = "انتخاب همه";
            this.tsbSelectAll.Click += new EventHandler(this.SelectAll);
            // 
            // tsbDeSelectAll
            // 
            this.tsbDeSelectAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbDeSelectAll.Image = TalveBex.Properties.Resources.DeselectAll_16;
            this.tsbDeSelectAll.ImageTransparentColor = Color.Magenta;
            this.tsbDeSelectAll.Name = "tsbDeSelectAll";
            this.tsbDeSelectAll.Size = new Size(23, 20);
            this.tsbDeSelectAll.ToolTipText = "حذف انتخاب همه";
            this.tsbDeSelectAll.Click += new EventHandler(this.DeSelectAll);
            // 
            // tsbDefaultSelect
            // 
            this.tsbDefaultSelect.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbDefaultSelect.Image = TalveBex.Properties.Resources.SelectDefault_16;
            this.tsbDefaultSelect.ImageTransparentColor = Color.Magenta;
            this.tsbDefaultSelect.Name = "tsbDefaultSelect";
            this.tsbDefaultSelect.Size = new Size(23, 20);
            this.tsbDefaultSelect.ToolTipText = "انتخاب پیش فرض";
            this.tsbDefaultSelect.Click += new EventHandler(this.DefaultSelect);
            // 
            // tsbSave
            // 
            this.tsbSave.Alignment = ToolStripItemAlignment.Right;
            this.tsbSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbSave.Image = TalveBex.Properties.Resources.Save_16;
            this.tsbSave.ImageTransparentColor = Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new Size(23, 20);
            this.tsbSave.ToolTipText = "ذخیره تنظیمات";
            this.tsbSave.Click += new EventHandler(this.Save);
            // 
            // btnExecute
            // 
            this.btnExecute.Dock = DockStyle.Top;
            this.btnExecute.Image = TalveBex.Properties.Resources.Report_48;
            this.btnExecute.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExecute.Location = new Point(0, 0);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new Size(200, 60);
            this.btnExecute.TabIndex = 29;
            this.btnExecute.Text = "اجرای گزارش";
            this.btnExecute.UseVisualStyleBackColor = true;
            this.btnExecute.Click += new EventHandler(this.Execute);
            // 
            // wbView
            // 
            this.wbView.Dock = DockStyle.Fill;
            this.wbView.Location = new Point(0, 0);
            this.wbView.MinimumSize = new Size(20, 20);
            this.wbView.Name = "wbView";
            this.wbView.Size = new Size(1158, 295);
            this.wbView.TabIndex = 9;
            // 
            // sfdOutput
            // 
            this.sfdOutput.FileName = "Report";
            this.sfdOutput.Filter = "Excel Files|*.xlsx";
            // 
            // filterStrip
            // 
            this.filterStrip.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.filterStrip.Items.AddRange(new ToolStripItem[] {
                this.tslblStore,
                this.cmbStore,
                this.tslblGroup,
                this.cmbGroup,
                this.tslblSubGroup,
                this.cmbSubGroup,
                this.cbType,
                this.cbxProductName,
                this.cbxProductCode,
                this.tstxtProductSearch});
            this.filterStrip.Location = new Point(0, 25);
            this.filterStrip.Name = "filterStrip";
            this.filterStrip.Size = new Size(1362, 25);
            this.filterStrip.TabIndex = 10;
            this.filterStrip.Text = "filterStrip";
            // 
            // tslblStore
            // 
            this.tslblStore.Name = "tslblStore";
            this.tslblStore.Size = new Size(29, 22);
            this.tslblStore.Text = "انبار";
            // 
            // cmbStore
            // 
            this.cmbStore.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbStore.FlatStyle = FlatStyle.Standard;
            this.cmbStore.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Size = new Size(120, 25);
            // 
            // tslblGroup
            // 
            this.tslblGroup.Name = "tslblGroup";
            this.tslblGroup.Size = new Size(33, 22);
            this.tslblGroup.Text = "گروه";
            // 
            // cmbGroup
            // 
            this.cmbGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbGroup.FlatStyle = FlatStyle.Standard;
            this.cmbGroup.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new Size(120, 25);
            this.cmbGroup.SelectedIndexChanged += new EventHandler(this.cmbGroup_SelectedIndexChanged);
            // 
            // tslblSubGroup
            // 
            this.tslblSubGroup.Name = "tslblSubGroup";
            this.tslblSubGroup.Size = new Size(45, 22);
            this.tslblSubGroup.Text = "زیرگروه";
            // 
            // cmbSubGroup
            // 
            this.cmbSubGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSubGroup.FlatStyle = FlatStyle.Standard;
            this.cmbSubGroup.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbSubGroup.Name = "cmbSubGroup";
            this.cmbSubGroup.Size = new Size(120, 25);
            // 
            // cbType
            // 
            this.cbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbType.FlatStyle = FlatStyle.Standard;
            this.cbType.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbType.Items.AddRange(new object[] {
                "نام کالا",
                "کد کالا",
                "جستجو"});
            this.cbType.Name = "cbType";
            this.cbType.Size = new Size(100, 25);
            this.cbType.SelectedIndexChanged += new EventHandler(this.cbType_SelectedIndexChanged);
            // 
            // cbxProductName
            // 
            this.cbxProductName.DropDownHeight = 300;
            this.cbxProductName.DropDownWidth = 300;
            this.cbxProductName.FlatStyle = FlatStyle.Standard;
            this.cbxProductName.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbxProductName.HighlightMatches = false;
            this.cbxProductName.IntegralHeight = false;
            this.cbxProductName.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.cbxProductName.Name = "cbxProductName";
            this.cbxProductName.Size = new Size(225, 25);
            // 
            // cbxProductCode
            // 
            this.cbxProductCode.DropDownHeight = 300;
            this.cbxProductCode.FlatStyle = FlatStyle.Standard;
            this.cbxProductCode.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbxProductCode.HighlightMatches = false;
            this.cbxProductCode.IntegralHeight = false;
            this.cbxProductCode.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.cbxProductCode.Name = "cbxProductCode";
            this.cbxProductCode.Size = new Size(225, 25);
            this.cbxProductCode.Visible = false;
            // 
            // tstxtProductSearch
            // 
            this.tstxtProductSearch.BorderStyle = BorderStyle.FixedSingle;
            this.tstxtProductSearch.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tstxtProductSearch.Name = "tstxtProductSearch";
            this.tstxtProductSearch.Size = new Size(225, 25);
            this.tstxtProductSearch.Visible = false;
            // 
            // paramsStrip
            // 
            this.paramsStrip.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.paramsStrip.Items.AddRange(new ToolStripItem[] {
                this.tsbHideShowParams,
                this.tslblAmount,
                this.cmbAmount,
                this.tslblStockFilter,
                this.cmbStockFilter,
                this.tslblPriceType,
                this.cmbPriceType,
                this.tslblSplit,
                this.chkIncreasePrice,
                this.tsbAlgorithm});
            this.paramsStrip.Location = new Point(0, 50);
            this.paramsStrip.Name = "paramsStrip";
            this.paramsStrip.Size = new Size(1362, 25);
            this.paramsStrip.TabIndex = 15;
            this.paramsStrip.Text = "paramsStrip";
            // 
            // tsbHideShowParams
            // 
            this.tsbHideShowParams.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbHideShowParams.Image = TalveBex.Properties.Resources.Right_1_16;
            this.tsbHideShowParams.ImageTransparentColor = Color.Magenta;
            this.tsbHideShowParams.Name = "tsbHideShowParams";
            this.tsbHideShowParams.Size = new Size(23, 22);
            this.tsbHideShowParams.Click += new EventHandler(this.tsbHideShowParams_Click);
            // 
            // tslblAmount
            // 
            this.tslblAmount.Name = "tslblAmount";
            this.tslblAmount.Size = new Size(51, 22);
            this.tslblAmount.Text = "مقایسه";
            // 
            // cmbAmount
            // 
            this.cmbAmount.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAmount.FlatStyle = FlatStyle.Standard;
            this.cmbAmount.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbAmount.Items.AddRange(new object[] {
                "همه",
                "کمتر از",
                "کمتر یا مساوی",
                "برابر با",
                "بزرگتر یا مساوی",
                "بزرگتر از",
                "فروش کمتر از خرید",
                "فروش کمتر یا مساوی خرید",
                "فروش برابر با خرید",
                "فروش بزرگتر یا مساوی خرید",
                "فروش بزرگتر از خرید"});
            this.cmbAmount.Name = "cmbAmount";
            this.cmbAmount.Size = new Size(150, 25);
            // 
            // tslblStockFilter
            // 
            this.tslblStockFilter.Name = "tslblStockFilter";
            this.tslblStockFilter.Size = new Size(46, 22);
            this.tslblStockFilter.Text = "موجودی";
            // 
            // cmbStockFilter
            // 
            this.cmbStockFilter.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbStockFilter.FlatStyle = FlatStyle.Standard;
            this.cmbStockFilter.Font = new Font("Tahoma", 8.25F);
            this.cmbStockFilter.Items.AddRange(new object[] {
                "همه",
                "موجود",
                "ناموجود"});
            this.cmbStockFilter.Name = "cmbStockFilter";
            this.cmbStockFilter.Size = new Size(75, 25);
            // 
            // tslblPriceType
            // 
            this.tslblPriceType.Name = "tslblPriceType";
            this.tslblPriceType.Size = new Size(92, 22);
            this.tslblPriceType.Text = "نوع قیمت";
            // 
            // cmbPriceType
            // 
            this.cmbPriceType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPriceType.FlatStyle = FlatStyle.Standard;
            this.cmbPriceType.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbPriceType.Items.AddRange(new object[] {
                "قیمت خرید",
                "قیمت فروش",
                "میانگین موزون",
                "اولین صادره از اولین وارده",
                "اولین صادره از آخرین وارده"});
            this.cmbPriceType.Name = "cmbPriceType";
            this.cmbPriceType.Size = new Size(150, 25);
            // 
            // tslblSplit
            // 
            this.tslblSplit.Name = "tslblSplit";
            this.tslblSplit.Size = new Size(11, 22);
            this.tslblSplit.Text = "|";
            // 
            // chkIncreasePrice
            // 
            this.chkIncreasePrice.BackColor = Color.Transparent;
            this.chkIncreasePrice.Checked = true;
            this.chkIncreasePrice.CheckState = CheckState.Checked;
            this.chkIncreasePrice.Font = new Font("Tahoma", 9F);
            this.chkIncreasePrice.Name = "chkIncreasePrice";
            this.chkIncreasePrice.Size = new Size(83, 22);
            this.chkIncreasePrice.Text = "افزایش قیمت";
            // 
            // tsbAlgorithm
            // 
            this.tsbAlgorithm.Alignment = ToolStripItemAlignment.Right;
            this.tsbAlgorithm.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbAlgorithm.Image = TalveBex.Properties.Resources.info_16;
            this.tsbAlgorithm.ImageTransparentColor = Color.Magenta;
            this.tsbAlgorithm.Name = "tsbAlgorithm";
            this.tsbAlgorithm.Size = new Size(23, 22);
            this.tsbAlgorithm.Text = "الگوریتم";
            this.tsbAlgorithm.Click += new EventHandler(this.ShowAlgorithms);
            // 
            // ProductPriceInvReportForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1362, 370);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.paramsStrip);
            this.Controls.Add(this.filterStrip);
            this.Controls.Add(this.setupStrip);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "ProductPriceInvReportForm";
            this.Text = "گزارش قیمت و موجودی کالا";
            this.Load += new EventHandler(this.LoadForm);
            this.KeyDown += new KeyEventHandler(this.FormKeyDown);
            this.setupStrip.ResumeLayout(false);
            this.setupStrip.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbOrderBy.ResumeLayout(false);
            this.gbOrderBy.PerformLayout();
            this.tlpOrderColumnBy.ResumeLayout(false);
            this.tlpOrderColumnBy.PerformLayout();
            this.ssFooter.ResumeLayout(false);
            this.ssFooter.PerformLayout();
            this.filterStrip.ResumeLayout(false);
            this.filterStrip.PerformLayout();
            this.paramsStrip.ResumeLayout(false);
            this.paramsStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
