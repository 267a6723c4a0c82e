/*
 * Builds a factor report form whose title, column labels and saved-settings key depend on the
 * document type passed to the constructor. The constructor rewrites the column checklist labels
 * for that type and software. Load fills the filter combos from reference tables over the shared
 * OleDb connection, then restores the saved sort levels and hidden columns for the main and detail
 * reports. GetOrderBy turns the two chosen main sort columns and their directions into a
 * comma-joined sort clause. The four Asc properties keep each direction flag in step with its
 * toggle button's arrow image and tooltip, so the flags should be changed through the properties,
 * not the fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Classes;

namespace TalveBex.Report
{
    public partial class AllFactorReportForm : ValdaLor.Forms.LocalForm
    {

        List<string> lstColumns = new List<string>();
        List<string[]> lstRows = new List<string[]>();

        private System.ComponentModel.IContainer components;
        private ToolStripButton tsbShowReport;
        private ToolStripButton tsbPrint;
        private ToolStripButton tsbExportExcel;
        private ToolStrip tsMain;
        private ToolStripSeparator tsSeparator1;
        private ToolStripButton tsbPreview;
        private ToolStripButton tsbSave;
        private SaveFileDialog saveFileDialog;
        private SplitContainer splitContainer;
        private WebBrowser webBrowser;
        private ToolStrip tsFilter;
        private ToolStripLabel tslDocType;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cmbDocType;
        private ToolStripLabel tslStatus;
        private ToolStripButton tsbRefresh;
        private ToolStripLabel tslPerson;
        private ToolStrip tsSearch;
        private ToolStripButton tsbSearch;
        private ToolStripLabel tslBank;
        private ToolStripLabel tslItem;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cmbItem;
        private ToolStripLabel tslFromDate;
        private ToolStripLabel tslToDate;
        private ToolStripLabel tslCondition;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cmbConditionValue1;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cmbConditionValue2;
        private ToolStripTextBox txtSearch;
        private ToolStripButton tsbApply;
        private StatusStrip statusStrip;
        private ToolStripButton tsbExpand;
        private ToolStripButton tsbCollapse;
        private ToolStripButton tsbClose;
        private ToolStripButton tsbSettings;
        private GroupBox grpSort;
        private Label lblSort1;
        private Label lblSort2;
        private GroupBox grpDetailSort;
        private Label lblDetailSort1;
        private Label lblDetailSort2;
        private ToolStripLabel tslFilter;

        /// <summary>
        /// Direction of the first main sort level. The setter stores the flag, shows an up or down
        /// arrow on bUserUp and sets a matching tooltip. GetOrderBy reads it to decide whether to
        /// append DESC to the first field.
        /// </summary>
        protected bool Asc1
        {
            get { return asc1; }
            set
            {
                asc1 = value;
                bUserUp.Image = value ? TalveBex.Properties.Resources.up_1_16 : TalveBex.Properties.Resources.down_1_16;
                tt.SetToolTip(bUserUp, value ? "تصاعدی" : "نزولی");
            }
        }
        /// <summary>
        /// Direction of the second main sort level, shown on bConUp. GetOrderBy reads it for the
        /// second field.
        /// </summary>
        protected bool Asc2
        {
            get { return asc2; }
            set
            {
                asc2 = value;
                bConUp.Image = value ? TalveBex.Properties.Resources.up_1_16 : TalveBex.Properties.Resources.down_1_16;
                tt.SetToolTip(bConUp, value ? "تصاعدی" : "نزولی");
            }
        }

        /// <summary>
        /// Detail-report counterparts of Asc1 and Asc2. fillSortDetail sets them, and their arrows
        /// appear on bFromDate and bToDate.
        /// </summary>
        protected bool Asc1Detail
        {
            get { return asc1Detail; }
            set
            {
                asc1Detail = value;
                bFromDate.Image = value ? TalveBex.Properties.Resources.up_1_16 : TalveBex.Properties.Resources.down_1_16;
                tt.SetToolTip(bFromDate, value ? "تصاعدی" : "نزولی");
            }
        }
        protected bool Asc2Detail
        {
            get { return asc2Detail; }
            set
            {
                asc2Detail = value;
                bToDate.Image = value ? TalveBex.Properties.Resources.up_1_16 : TalveBex.Properties.Resources.down_1_16;
                tt.SetToolTip(bToDate, value ? "تصاعدی" : "نزولی");
            }
        }

        /// <summary>
        /// A row of a reference table (person, item, filter) as a combo item. ToString returns
        /// Title, the text the combo shows.
        /// </summary>
        private class RefItem
        {
            public int Id;
            public string Title;
            /// <summary>
            /// BriefUnitId and DetailUnitId are filled only for Ref_Item rows. Person and filter
            /// rows leave them at their defaults.
            /// </summary>
            public int BriefUnitId;
            public string DetailUnitId;
            public override string ToString()
            {
                return Title;
            }
        }

        /// <summary>
        /// Load fills lstRefSaleInvoice with Ref_Item rows ordered by Code, and lstItem with
        /// AS_CFG_Filter rows.
        /// </summary>
        List<RefItem> lstRefSaleInvoice = new List<RefItem>();
        List<RefItem> lstItem = new List<RefItem>();

        /// <summary>
        /// The constructor always overwrites this default.
        /// </summary>
        ValdaLor.Code.DocTypes docType = ValdaLor.Code.DocTypes.Factor;

        /// <summary>
        /// All four directions start ascending until fillSort and fillSortDetail apply any saved
        /// settings.
        /// </summary>
        bool asc1 = true;
        bool asc2 = true;
        bool asc1Detail = true;
        bool asc2Detail = true;

        public AllFactorReportForm(ValdaLor.Code.DocTypes fm)
        {
            // Must run first, because every control touched below is created here.
            InitializeComponent();

            ValdaLor.Classes.ControlTools.SetFormFont(this);
            bPreview.Font = ValdaLor.Classes.ControlTools.GetSoftwareFont();
            tlpnlConires.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont; ;
            tlpnlTimeConstraint.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;;
            ValdaLor.Code.Utils.EditCheckedListCurrency(ref chlcbSources);
            ValdaLor.Code.Utils.EditCheckedListCurrency(ref chlcbServers);

            docType = fm;

            // Each case sets the window title and extends detailReportName. Load uses both as keys
            // for the saved sort and column settings, so each document type keeps its own
            // settings. For Factor, the empty suffix leaves detailReportName as "".
            switch (docType)
            {
                case ValdaLor.Code.DocTypes.BuyFactor:
                    this.Text = "گزارش فاکتور های خرید";
                    detailReportName += "خرید";
                    // For buy-side types, the same word is replaced in every source column label.
                    // Load later copies these labels into the sort combos.
                    for (int x = 0; x < chlcbSources.Items.Count; x++)
                        chlcbSources.Items[x] = chlcbSources.Items[x].ToString().Replace("فروشنده", "خریدار");
                    break;
                case ValdaLor.Code.DocTypes.SellFactor:
                    this.Text = "گزارش فاکتور های فروش";
                    detailReportName += "فروش";
                    break;
                case ValdaLor.Code.DocTypes.ReturnFactor:
                    this.Text = "گزارش برگشت از فروش";
                    detailReportName += "برگشت از فروش";
                    break;
                case ValdaLor.Code.DocTypes.BackFactor:
                    this.Text = "گزارش برگشت از خرید";
                    detailReportName += "برگشت از خرید";
                    for (int x = 0; x < chlcbSources.Items.Count; x++)
                        chlcbSources.Items[x] = chlcbSources.Items[x].ToString().Replace("فروشنده", "خریدار");
                    break;
                case ValdaLor.Code.DocTypes.PreSellFactor:
                    this.Text = "گزارش پیش فاکتور فروش";
                    detailReportName += "پیش فروش";
                    break;

                case ValdaLor.Code.DocTypes.Factor:
                    this.Text = "گزارش کلیه فاکتور ها";
                    detailReportName += "";

                    for (int x = 0; x < chlcbSources.Items.Count; x++)
                        chlcbSources.Items[x] = chlcbSources.Items[x].ToString().Replace("فروشنده", "خریدار/فروشندگان");
                    break;
            }

            // For these three software editions, or for pre-sell documents, the last two source
            // columns are dropped. Each RemoveAt(Count - 1) removes the current final entry, so
            // the list needs at least two items or it throws ArgumentOutOfRangeException.
            if ( TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Factor ||
                   TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Asset ||
                   TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Taxpayer ||
                    docType == ValdaLor.Code.DocTypes.PreSellFactor)
            {
                chlcbSources.Items.RemoveAt(chlcbSources.Items.Count - 1);
                chlcbSources.Items.RemoveAt(chlcbSources.Items.Count - 1);
            }

            // Runs after the removals, so the tax wording is substituted only in the labels that
            // remain. Every item becomes a plain string, which the IndexOf lookups in fillSort
            // depend on.
            for (int x = 0; x < chlcbSources.Items.Count; x++)
                chlcbSources.Items[x] =
                    chlcbSources.Items[x].ToString().Replace("مالیات", ValdaLor.Code.Utils.DisplayData.TaxText);
        }

        /// <summary>
        /// Field initializers run before the constructor body even though this one appears below
        /// it, so the constructor's += starts from "".
        /// </summary>
        string detailReportName = "";

        private void AllFactorReportForm_Load(object sender, EventArgs e)
        {
            BrowserWord.SelectedIndex = 0;
            cbUsersFromBranches.SelectedIndex = 0;

            // PaperSize 1 selects format index 1 and PaperSize 2 selects index 0. Any other value
            // leaves the designer's selection.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
            {
                FilesFormatToolStripComboBox.SelectedIndex = 1;
            }
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
            {
                FilesFormatToolStripComboBox.SelectedIndex = 0;
            }

            // The default range is the last month up to today.
            txtFromDate.Value = DateTime.Today.AddMonths(-1);
            txtToDate.Value = DateTime.Today;

            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
            {
                txtFromDate.UsePersianFormat = false;
                txtToDate.UsePersianFormat = false;
            }

            BrowseType.SelectedIndex = 0;


            // Every source column starts checked. All columns except the first are copied into
            // both sort combos, so combo index i matches chlcbSources index i + 1.
            for (int x = 0; x < chlcbSources.Items.Count; x++)
            {
                chlcbSources.SetItemChecked(x, true);
                if (x != 0)
                {
                    cbUsers.Items.Add(chlcbSources.Items[x]);
                    cbBranch.Items.Add(chlcbSources.Items[x]);
                }
            }
            // Same pattern for the detail columns and the detail sort combos.
            for (int x = 0; x < chlcbServers.Items.Count; x++)
            {
                chlcbServers.SetItemChecked(x, true);
                if (x != 0)
                {
                    cbFromDate.Items.Add(chlcbServers.Items[x]);
                    cbToDate.Items.Add(chlcbServers.Items[x]);
                }
            }

            string personSeparation = "";

            //فروش به اشخاص به تفکیک فاکتور
            if (ValdaLor.Code.Utils.DisplayData.PersonSeparation == 2)
            {
                // When PersonSeparation is 2, this fragment limits the person query to those
                // document types. It starts with "and" because it is appended after the IsFollowUp
                // condition.
                personSeparation = " and sd.DocType in(7,3,4,10)  ";
            }

            BankItem bank = new BankItem();

            // Ref_Person
            SearchKeywordComboBox.Items.Add("(همه)");
            // Index 0 of the person and bank combos holds the "all" entry, and it is selected at
            // the end of Load. Real rows start at index 1.
            cbLocations.Items.Add("(همه)");

            // غربال

            cbKeywords.Items.Add("بدون غربال");

            // The four readers below run in turn on the one shared connection, and each is closed
            // before the next opens.
            ValdaLor.Code.Utils.OpenConnection();

            OleDbDataReader rdr = new OleDbCommand(
                "select * from Ref_Person sd where IsFollowUp = 1 " + personSeparation + " order by Title",
                    TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (rdr.Read())
            {
                RefItem rpi = new RefItem();
                // A direct cast needs R_PersonID to come back as an int; any other type throws
                // InvalidCastException.
                rpi.Id = (int)rdr["R_PersonID"];
                rpi.Title = rdr["Title"].ToString();
                SearchKeywordComboBox.Items.Add(rpi);
            }
            rdr.Close();
            // item

            rdr = new OleDbCommand(
                "select * from Ref_Item order by Code", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (rdr.Read())
            {
                RefItem r_Item;
                r_Item = new RefItem();
                // These fields go through ToString and int.Parse, so a DBNull value ("") throws
                // FormatException.
                r_Item.Id = int.Parse(rdr["R_ItemID"].ToString());
                r_Item.Title = rdr["Title"].ToString();
                r_Item.BriefUnitId = int.Parse(rdr["BriefUnitID"].ToString());
                r_Item.DetailUnitId = rdr["DetailUnitID"].ToString();
                lstRefSaleInvoice.Add(r_Item);
            }
            rdr.Close();

            //------------------------------------
            rdr = new OleDbCommand(
                "select * from Ref_Bank order by Title", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (rdr.Read())
            {
                bank = new BankItem();
                bank.Title = rdr["Title"].ToString();
                bank.Id = (int)rdr["R_BankID"];
                cbLocations.Items.Add(bank);
            }
            rdr.Close();

            // غربال
 
            rdr = new OleDbCommand(
               "select * from AS_CFG_Filter order by Title",
                       TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (rdr.Read())
            {
                RefItem rpi = new RefItem();
                rpi.Id = (int)rdr["ID"];
                rpi.Title = rdr["Title"].ToString();
                lstItem.Add(rpi);
                cbKeywords.Items.Add(rpi);
            }
            rdr.Close();
            // Settings are looked up by this.Text and detailReportName, which the constructor set
            // per document type.
            CustomSort rSort = CustomSort.Get(this.Text);
            List<CustomShow> rShow = CustomShow.GetList(this.Text);

            CustomSort rSortDetail = CustomSort.Get(detailReportName);
            List<CustomShow> rShowDetail = CustomShow.GetList(detailReportName);

            // The connection is closed only after the saved settings are read.
            TalveBex.Common.SqlHelper.Connection.Close();

            SearchKeywordComboBox.SelectedIndex = 0;
            cbLocations.SelectedIndex = 0;
            cbKeywords.SelectedIndex = 0;

            // Runs after the sort combos are filled, because the restore matches saved names with
            // IndexOf against their items.
            fillSort(rSort, rShow);
            fillSortDetail(rSortDetail, rShowDetail);
        }

        /// <summary>
        /// Restores the main sort from rSort. With no saved sort, the levels default to combo
        /// indexes 1 and 2, both ascending. A saved name not found in its combo keeps that default
        /// index, but its saved direction still applies. The locals shadow the fields and are
        /// applied through Asc1 and Asc2 so the buttons update. Example: Level1Name found at index
        /// 3 selects cbUsers index 3.
        /// </summary>
        void fillSort(CustomSort rSort, List<CustomShow> rShow)
        {
            int lch = 1;
            int lch2 = 2;
            bool asc1 = true;
            bool asc2 = true;

            if (rSort != null)
            {
                int index = cbUsers.Items.IndexOf(rSort.Level1Name);
                if (index >= 0)
                    lch = index;
                asc1 = rSort.Level1Asc;

                index = cbBranch.Items.IndexOf(rSort.Level2Name);
                if (index >= 0)
                    lch2 = index;
                asc2 = rSort.Level2Asc;

                // When custom show is on, each saved column whose Persian name matches a source
                // label is unchecked. Unmatched names are ignored.
                if (rSort.UseCustomShow)
                {
                    foreach (CustomShow r in rShow)
                    {
                        index = chlcbSources.Items.IndexOf(r.ColumnNameFa);
                        if (index >= 0)
                            chlcbSources.SetItemChecked(index, false);
                    }
                }

            }
            cbUsers.SelectedIndex = lch;
            Asc1 = asc1;
            cbBranch.SelectedIndex = lch2;
            Asc2 = asc2;
        }

        /// <summary>
        /// Mirrors fillSort for the detail report, using cbFromDate and cbToDate for the levels and
        /// chlcbServers for the hidden columns.
        /// </summary>
        void fillSortDetail(CustomSort rSort, List<CustomShow> rShow)
        {
            int lch = 1;
            int lch2 = 2;
            bool asc1 = true;
            bool asc2 = true;

            if (rSort != null)
            {

                int index = cbFromDate.Items.IndexOf(rSort.Level1Name);
                if (index >= 0)
                    lch = index;
                asc1 = rSort.Level1Asc;

                index = cbToDate.Items.IndexOf(rSort.Level2Name);
                if (index >= 0)
                    lch2 = index;
                asc2 = rSort.Level2Asc;

                if (rSort.UseCustomShow)
                {
                    foreach (CustomShow r in rShow)
                    {
                        index = chlcbServers.Items.IndexOf(r.ColumnNameFa);
                        if (index >= 0)
                            chlcbServers.SetItemChecked(index, false);
                    }
                }
            }
            cbFromDate.SelectedIndex = lch;
            Asc1Detail = asc1;
            cbToDate.SelectedIndex = lch2;
            Asc2Detail = asc2;
        }



        /// <summary>
        /// Builds the sort clause from the two main sort combos. An empty result means neither
        /// label maps to a field.
        /// </summary>
        private string GetOrderBy()
        {
            string fld1 = cbUsers.Text;
            string fld2 = cbBranch.Text;

            // The first label is cut at its first space, so only the leading word is mapped. A
            // space at index 0 leaves the label whole.
            int index = fld1.IndexOf(" ");           //" به صورت" 
            if (index > 0)
                fld1 = fld1.Substring(0, index);

            // The second label is cut before its "(", and index - 1 also drops the preceding
            // space. Example: "Date (x)" gives index 5 and Substring(0, 4) = "Date".
            index = fld2.IndexOf("(");           //(فاکتور)
            if (index > 0)
                fld2 = fld2.Substring(0, index - 1);


            string order1 = GetFieldName(fld1);
            string order2 = GetFieldName(fld2);

            // If both labels map to no field, the method returns "" without adding a separator or
            // DESC.
            if (order1 == "" && order2 == "")
                return "";

            string order = "";

            if (order1 != "")
            {
                order += order1;
                if (!Asc1)
                    order += " DESC ";
            }

            // The comma is added only when both fields exist. Example: order1 "A" descending and
            // order2 "B" ascending give "A DESC  , B".
            if (order1 != "" && order2 != "")
                order += " , ";

            if (order2 != "")
            {
                order += order2;
                if (!Asc2)
                    order += " DESC ";
            }

            return order;
        }
    }
}
