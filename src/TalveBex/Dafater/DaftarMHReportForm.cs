/*
 * Builds a debit/credit report over a date range, for one item picked in QId or for all items, and
 * shows it as HTML in the embedded browser. On load the form sets default dates and paper size,
 * reads the selectable items from the database into both Qir and the QId combo, and, when
 * constructed with an ID other than -1, preselects that item and builds the report at once.
 * ___RefreshBrowser can first read an opening balance. It then reads the period rows, adding up
 * debit, credit and a running balance, and keeps headers and cells in Col and Rows, which the
 * Excel export reuses. Print, preview, page setup and PDF act on whatever document the browser
 * holds, and keyboard shortcuts route to the same actions.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;

namespace TalveBex.Dafater
{
    public partial class DaftarMHReportForm:ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Pairs a database ID with a display name; because ToString returns FullName, the combo
        /// box shows the name while SelectedItem still carries the ID.
        /// </summary>
        struct queryInfo
        {
            public int ID;
            public string FullName;
            public override string ToString()
            {
               return FullName;
            }
        }
        /// <summary>
        /// Headers and cell rows of the most recent report, replaced on every ___RefreshBrowser
        /// call; the Excel export writes these lists rather than the HTML, so the file matches the
        /// last build.
        /// </summary>
        private List<string> Col;
        private List<string[]> Rows;
        /// <summary>
        /// ID to preselect on load; -1 means none, which leaves QId on its placeholder item.
        /// </summary>
        private int BID;
        /// <summary>
        /// Holds the same items as QId apart from its placeholder, so QId index n (n &gt; 0)
        /// corresponds to Qir[n - 1]; _Report_Load searches it by ID.
        /// </summary>
        private List<queryInfo> Qir = new List<queryInfo>();
        public DaftarMHReportForm(int bID)
        {
            // InitializeComponent must come first, because SetFormFont works on the controls it
            // creates.
            InitializeComponent();
             
            BID = bID;
            ValdaLor.Classes.ControlTools.SetFormFont(this);
        }
        private void _Report_Load(object sender, EventArgs e)
        {
            // Setting SelectedIndex raises DateType_SelectedIndexChanged, but that handler ignores
            // index 0, so the default dates set below are kept.
            DateType.SelectedIndex = 0;
            // PaperSize 1 selects PageSize index 1 (detail hidden in the report) and 2 selects
            // index 0; any other value leaves no selection, which ___RefreshBrowser treats as
            // showing detail, since only index 1 turns it off.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
            {
                PageSize.SelectedIndex = 1;
            }
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
            {
                PageSize.SelectedIndex = 0;
            }
            // Default range is one month back to today, e.g. 15 March gives 15 February to 15
            // March.
            fromDate.Value = DateTime.Today.AddMonths(-1);
            toDate.Value = DateTime.Today;
            // DateLanguage 1 turns the Persian display format off on both pickers.
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
            {
                fromDate.UsePersianFormat = false;
                toDate.UsePersianFormat = false;
            }
            // Placeholder at index 0; ___RefreshBrowser treats a QId index of 0 or less as "no
            // filter".
            QId.Items.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1320899893));
            // The reader runs on the shared SqlHelper connection, which is closed explicitly once
            // the reader is done.
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader sdr = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(541223761 ^ 541134021), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            
            while (sdr.Read())
            {
                queryInfo tmpQ;
                // The direct (int) cast requires the column to hold a 32-bit integer; any other
                // stored type throws InvalidCastException.
                tmpQ.ID = (int)sdr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1161954368 + -1381905580 ^ -220047974)];
                tmpQ.FullName = sdr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59037861)].ToString();
                Qir.Add(tmpQ);
                QId.Items.Add(tmpQ);
            }
            sdr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // With a preset ID, DateType index 7 makes SetDates overwrite both pickers, and the
            // report is built right away. Find returns default(queryInfo) (ID 0, FullName null)
            // when no item matches.
            if (BID!=-1)
            {
                DateType.SelectedIndex = 7;
                QId.SelectedItem = Qir.Find(a => a.ID == BID);
                ___RefreshBrowser();
                
            }
            else
                QId.SelectedIndex = 0;
        }
        /// <summary>
        /// Print, preview and page setup all use the browser's current document, so they show the
        /// last built report, or an empty page before any build.
        /// </summary>
        private void bt_Print_Click(object sender, EventArgs e)
        {
            GnBrowser.ShowPrintDialog();
        }

        private void bt_PrintPre_Click(object sender, EventArgs e)
        {
            GnBrowser.ShowPrintPreviewDialog();
        }
        private void bt_Setup_Click(object sender, EventArgs e)
        {
            GnBrowser.ShowPageSetupDialog();
        }

        private void bt_ShowReport_Click(object sender, EventArgs e)
        {
            ___RefreshBrowser();
        }
        /// <summary>
        /// Rebuilds the whole report from the current filter, date and checkbox state. It reads the
        /// opening balance, then the period rows, then the totals, and finishes by assigning the
        /// generated HTML to the browser.
        /// </summary>
        private void ___RefreshBrowser()
        {
            Col = new List<string>();
            Rows = new List<string[]>();
            DateTime? f = fromDate.Value;
            DateTime? t = toDate.Value;
            string t1 = "";
            string query_ = "";
            string query_br = "";
            string query_gr = "";
            string query_gr1 = "";
            string query_cr1 = "";

            // Only a real item (index above 0) fills the filter fragments with its ID. Otherwise
            // every fragment stays empty, the queries run unfiltered, and the title carries no
            // name. The empty catch leaves any fragments assigned before an exception in place and
            // the rest empty.
            if (QId.SelectedIndex > 0)
            {
                try
                {
                    queryInfo itm = (queryInfo)QId.SelectedItem;
                    t1 = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 61010849) + itm.ID.ToString() + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 922847686);
                    query_cr1 = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1597509926) + itm.ID.ToString() + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59124615);
                    query_gr = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 199883316) + itm.ID.ToString();
                    query_gr1 = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 248958738) + itm.ID.ToString() + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1877421964);
                    query_br = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 961970006) + itm.ID.ToString() + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058678182);
                    query_ = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 876966516) + itm.FullName;
                }
                catch { }
            }
            // The title is a fixed prefix plus the item name, with each date added, as a localized
            // Persian date string, only when its picker has a value.
            string BaseQueryTitle = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1090435854) + query_;
            if (f != null)
                BaseQueryTitle += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1823489800) + Utilities.DateTools.LocalizeDigits(Utilities.DateTools.ToPersianDateString(f.Value));
            if (t != null)
                BaseQueryTitle += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -104144281) + Utilities.DateTools.LocalizeDigits(Utilities.DateTools.ToPersianDateString(t.Value));
            // HCol is the summary row: a label, total debit, total credit, the balance side label
            // and the absolute balance. Cells 1 to 4 are filled after the row loop.
            string[] HCol = { Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -666452647), "", "", "", "" };
            // FLastCol is the opening balance row: a label, a side label and an absolute amount.
            // It is set to null when the checkbox is off, so BuildTableReport then gets no such
            // row.
            string[] FLastCol = { Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1449941201), "", "" };
            
            bool ShowDetail = true;
            if (PageSize.SelectedIndex == 1)
            {
                ShowDetail = false;
            }
            ValdaLor.Code.Utils.OpenConnection();
            double LastBalance = 0;
            // The date-bounded part of the balance query, and the product-specific parts inside
            // it, are added only when a from date exists. The from date is passed as a command
            // parameter, not concatenated into the text.
            if (cbBalanceStart.Checked)
            {
                string bl = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1058424752) + query_gr;
                if (f != null)
                {
                    bl += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-527679507 ^ -527433701) + query_cr1 + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-925280436 ^ -926607788) + query_cr1 + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1548486196) + query_cr1 + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1899181560)) ^ 1898935944) + query_cr1 + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1967434004 ^ -1968762292) + query_cr1 + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 4728367) + query_cr1 + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1291524750) + query_gr1 + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1813281715) + query_br + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 802478222);
                    if (TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.Accounting || TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.AccountingPlus || TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.AS)
                        bl += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -956199676) + query_cr1 + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1544123179) + query_cr1 + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 131982692);
                    if (TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.Loan || TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.AS)
                        bl += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1046345579 ^ 1044494970) + query_cr1 + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 167074296) + query_cr1 + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1517244830)) ^ 1517493876);
                    if (TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.AS)
                        bl += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1637698834) + query_cr1 + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1036756835);
                }
                bl += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1883786621);
                OleDbCommand cm = new OleDbCommand(bl, TalveBex.Common.SqlHelper.Connection);
                if (f != null)
                    cm.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -26406472), f.Value);
                OleDbDataReader ldr = cm.ExecuteReader();
                // Without a from date, or with no rows, LastBalance stays 0.
                if (f != null && ldr.HasRows)
                {
                    ldr.Read();
                    // An empty value, such as a database null, leaves 0; otherwise double.Parse
                    // reads it with the current culture.
                    if (ldr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 632380113)].ToString() != "")
                        LastBalance = double.Parse(ldr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102647115)].ToString());
                }
                ldr.Close();
                // The sign becomes a side label and the amount is kept positive. For example, -250
                // gives the negative-side label and 250, while 0 keeps the default label.
                string s1__ = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 62074109);
                double s1_after = LastBalance;
                if (s1_after < 0)
                {
                    s1__ = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -104144857);
                    s1_after *= -1;
                }
                else if (s1_after > 0)
                {
                    s1__ = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079827165);
                }
                FLastCol[1] = s1__;
                FLastCol[2] = ValdaLor.Code.Utils.ToNumberString(s1_after, true);
            }
            else
                FLastCol = null;
            // The main query is a base text, plus parts chosen by product type, plus the item
            // filter t1. GetDateCmd receives the text, a column name and both nullable dates.
            string query_1 = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1078912043);
            if (TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.Accounting || TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.AccountingPlus || TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.AS)
                query_1 += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -225931715);
            if (TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.Loan || TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.AS)
                query_1 += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(541223761 ^ 543089073);
            if (TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.AS)
                query_1 += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1813293565);
            query_1 += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1449278709) + t1 + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1071326476);
            OleDbDataReader dr = ValdaLor.Code.Utils.GetDateCmd(query_1, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -254987047), f, t).ExecuteReader();
            double bounars = 0;
            double debit = 0;
            double credit = 0;
            // Eight headers, matching the eight cells each row gets below; three of them include
            // the current currency name.
            Col.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 312835799));
            Col.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166269740));
            Col.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2133853514));
            Col.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1037350109));
            Col.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1099524981)) ^ -1100603185) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(464622313 ^ 464627035));
            Col.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 482641380) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1088598578));
            Col.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 72778064));
            Col.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -665619875) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1635855090));
            // The running balance starts at the opening balance. A negative opening amount counts
            // toward the debit total and a non-negative one toward credit, e.g. -100 gives debit
            // 100 and bounars -100.
            bounars += LastBalance;
            if (LastBalance < 0)
                debit += (LastBalance * -1);
            else
                credit += LastBalance;

            int count = 0;
            while (dr.Read())
            {
                // IsDebitSide, applied to an integer column, decides whether the row's amount goes
                // in the debit cell and lowers the running balance, or in the credit cell and
                // raises it.
                bool stillv = TalveBex.Dafater.PeriodClosing.IsDebitSide(int.Parse(dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1058721032)].ToString()));
                string stille = "";
                // Only the unfiltered report appends this extra column to the description, since a
                // filtered report shows a single item.
                if (QId.SelectedIndex <= 0)
                    stille = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -26234994) + dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1058720878)].ToString();
                string stillno = "";
                // Each optional suffix is added only when its column is non-empty, so blank values
                // leave no stray wrapper text.
                if (dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(2065779766)) ^ -2066872396)].ToString() != "")
                    stillno = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1036839657) + dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1449105679)].ToString() + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1462910305);
                string Footer = "";
                if (dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1078067563)].ToString() != "")
                    Footer = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1933739638 >> 3 ^ -242437217) + dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1898077380)) ^ 1899161672)].ToString() + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 922756476);
                // The row number is 1-based, counted over the rows actually read.
                count++;
                string[] banks = new string[8];
                banks[0] = count.ToString();
                // The stored date is parsed with DateTime.Parse under the current culture, then
                // shown as a Persian date string.
                banks[1] = Utilities.DateTools.ToPersianDateString(DateTime.Parse(dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 313913981)].ToString()));
                banks[2] = TalveBex.Dafater.PeriodClosing.FormatCode(int.Parse(dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2139958088)].ToString()), int.Parse(dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1099524981)) ^ -1100603323)].ToString()));
                banks[3] = dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -255419193)].ToString() + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1494061677 ^ -1494545430) + dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -60228673)].ToString() + stille + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(994147409 ^ 994148321) + dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1878392940)].ToString() + stillno + Footer;
                // Trace: starting at 0, a debit row of 500 gives bounars -500 and debit 500; a
                // following credit row of 200 gives bounars -300, credit 200, and cells 6 and 7
                // show the negative label and 300.
                if (stillv)
                {
                    banks[4] = ValdaLor.Code.Utils.ToNumberString(double.Parse(dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1027705238)].ToString()), true);
                    banks[5] = ValdaLor.Code.Utils.ToNumberString(0, true);
                    bounars = bounars - double.Parse(dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 179369003)].ToString());
                    debit = debit + double.Parse(dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1135468139)].ToString());
                }
                else
                {
                    banks[4] = ValdaLor.Code.Utils.ToNumberString(0, true);
                    banks[5] = ValdaLor.Code.Utils.ToNumberString(double.Parse(dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1459781741 ^ -1460810907)].ToString()), true);
                    bounars = bounars + double.Parse(dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 73238072)].ToString());
                    credit = credit + double.Parse(dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1459781741 ^ -1460810907)].ToString());

                }
                if (bounars < 0)
                {
                    banks[6] = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777233051);
                    banks[7] = ValdaLor.Code.Utils.ToNumberString((bounars * -1), true);
                }
                else if (bounars > 0)
                {
                    banks[6] = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 633152559);
                    banks[7] = ValdaLor.Code.Utils.ToNumberString(bounars, true);
                }
                else
                {
                    banks[6] = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107175188);
                    banks[7] = ValdaLor.Code.Utils.ToNumberString(0, true);
                }
                string[] banks1 = new string[8];
                for (int i = 0; i < 8; i++)
                    banks1[i] = banks[i];
                Rows.Add(banks1);

            }
            // The reader and the shared connection are both closed before rendering, so nothing
            // stays open while the HTML is built.
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // The final balance gets the same sign-to-label treatment. bounars is negated when
            // negative, so HCol[4] is always non-negative and bounars no longer carries its sign
            // after this point.
            string bfback = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 75931613);
            if (bounars < 0)
            {
                bfback = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1494061677 ^ -1493433636);
                bounars *= -1;
            }
            else if (bounars > 0)
            {
                bfback = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -352041859);
            }
            HCol[1] = ValdaLor.Code.Utils.ToNumberString(debit, true);
            HCol[2] = ValdaLor.Code.Utils.ToNumberString(credit, true);
            HCol[3] = bfback;
            HCol[4] = ValdaLor.Code.Utils.ToNumberString(bounars, true);
            GnBrowser.Refresh();
            GnBrowser.DocumentText = qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.BuildTableReport(BaseQueryTitle, Col, Rows, HCol, ShowDetail, FLastCol);
        }
        /// <summary>
        /// Refuses to export when nothing has been rendered. It writes Col and Rows only, so the
        /// summary and opening-balance rows shown in HTML are not in the file.
        /// </summary>
        private void bt_excel_Click(object sender, EventArgs e)
        {
            if (GnBrowser.DocumentText == "" || Col.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(423162119 << 6 ^ 1311915274), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1367313346), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                ValdaLor.Code.Utils.ExportExcel(saveFileDialog1.FileName, Col, Rows);
            }
        }
        /// <summary>
        /// Exports from the browser itself, so the PDF includes everything rendered, summary rows
        /// too.
        /// </summary>
        private void bt_RegPdf_Click(object sender, EventArgs e)
        {
            if (GnBrowser.DocumentText == "")
            {
                ValdaLor.Controls.MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 346764790), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1804126683 ^ 1804091631), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }
            ValdaLor.Code.Utils.ExportPdf(GnBrowser);
        }

        /// <summary>
        /// Index 0 leaves the pickers as they are, for a manual range. Other indexes start both
        /// dates at today and let SetDates adjust them by the chosen index before they are written
        /// back.
        /// </summary>
        private void DateType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DateType.SelectedIndex > 0)
            {
                DateTime? _from = DateTime.Today;
                DateTime? _to = DateTime.Today;
                ValdaLor.Code.Utils.SetDates(DateType.SelectedIndex, ref _from, ref _to);
                fromDate.Value = _from;
                toDate.Value = _to;
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so the form sees these keys before the focused control
        /// does. Ctrl+R rebuilds, Ctrl+P prints, Ctrl+Q previews, Ctrl+X exports to Excel and
        /// Ctrl+T exports to PDF, the last two going through their button handlers and so keeping
        /// their empty-report checks.
        /// </summary>
        private void _weekReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
                ___RefreshBrowser();
            else if (e.Control && e.KeyCode == Keys.P)
            {
                GnBrowser.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
                GnBrowser.ShowPrintPreviewDialog();
            else if (e.Control && e.KeyCode == Keys.X)
                bt_excel_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.T)
                bt_RegPdf_Click(sender, e);
        }
        /// <summary>
        /// Toggles the filter toolstrip; the arrow icon points down while it is hidden and up while
        /// it is shown, matching the designer's initial up icon.
        /// </summary>
        private void bt_arrow_Click(object sender, EventArgs e)
        {
            if (panelgr.Visible == true)
            {
                panelgr.Visible = false;
                HideButtonbFulll.Image = TalveBex.Properties.Resources.down_1_16;
            }
            else
            {
                panelgr.Visible = true;
                HideButtonbFulll.Image = TalveBex.Properties.Resources.up_1_16;
            }
        }

    }
}
